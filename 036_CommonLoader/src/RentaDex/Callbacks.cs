/*
 * Declares callback delegates for integer progress values and string result or status.
 */
namespace RentaDex
{
    public delegate void ProgressCallback(int value);
    public delegate void ResultCallback(string resultXML);
    public delegate void StatusCallback(string statusXML);
}
