/*
 * Callback signatures: status and result as XML strings, progress as an integer.
 */
using System;

namespace Lanravan
{
    public delegate void StatusCallback(string statusXML);
    public delegate void ProgressCallback(int value);
    public delegate void ResultCallback(String resultXML);
}
