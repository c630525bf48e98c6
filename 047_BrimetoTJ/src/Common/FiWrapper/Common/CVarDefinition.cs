using System;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    /// <summary>
    /// Describes one variable of an FI: its name, its id on the wire, its type and flags, and the
    /// unit and description shown to a user.
    /// </summary>
    public class CVarDefinition
    {
        public CVarDefinition(string Name, ushort ID, VarTypeID Type, EFLAGS Flags, string Unit, string Description)
        {
            this.Name = Name;
            this.ID = ID;
            this.Type = Type;
            this.Flags = Flags;
            this.Unit = Unit;
            this.Description = Description;
        }

        public string Name { get; }
        public ushort ID { get; }
        public VarTypeID Type { get; }
        public EFLAGS Flags { get; }
        public string Unit { get; }
        public string Description { get; }
    }
}
