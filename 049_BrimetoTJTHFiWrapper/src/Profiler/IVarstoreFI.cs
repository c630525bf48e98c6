/*
 * Describes a variable store by two read-only values: a sequence of CVarDefinition entries and a
 * string subsystem ID.
 */
namespace Brimeto.TJ.THFiWrapper.Profiler
{
    using System.Collections.Generic;
    using Brimeto.TJ.Common.FiWrapper.Common;

    public interface IVarstoreFI
    {
        IEnumerable<CVarDefinition> VariableDefinitions { get; }

        string SubsystemID { get; }
    }
}
