using System;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// The date on which the instrument's hardware warranty ends.
    /// </summary>
    [Variable]
    public class HardwareWarranty : VariableType
    {
        public const ushort VariableId = 7095;
        private TSyncTime warrantyDate = new TSyncTime();

        public TSyncTime WarrantyDate { get { return warrantyDate; } set { warrantyDate = value; } }

        public override ushort Variable_Id { get { return VariableId; } }
        public override ushort Category { get { return 7; } }
        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override void ToBinaryStream(BinaryWriter writer) { warrantyDate.ToBinaryStream(writer); }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out warrantyDate);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }

    /// <summary>
    /// The date on which the instrument is next due for service.
    /// </summary>
    [Variable]
    public class MaintenanceNextService : VariableType
    {
        public const ushort VariableId = 7098;
        private TSyncTime nextServiceDate = new TSyncTime();

        public TSyncTime NextServiceDate { get { return nextServiceDate; } set { nextServiceDate = value; } }

        public override ushort Variable_Id { get { return VariableId; } }
        public override ushort Category { get { return 7; } }
        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override void ToBinaryStream(BinaryWriter writer) { nextServiceDate.ToBinaryStream(writer); }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out nextServiceDate);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }

    /// <summary>
    /// The oldest firmware package that the instrument may be given.
    /// </summary>
    [Variable]
    public class LowestAllowedFwVersion : VariableType
    {
        public const ushort VariableId = 7090;
        private PackageVersion current = new PackageVersion();

        public PackageVersion Current { get { return current; } set { current = value; } }

        public override ushort Variable_Id { get { return VariableId; } }
        public override ushort Category { get { return 7; } }
        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override void ToBinaryStream(BinaryWriter writer) { current.ToBinaryStream(writer); }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out current);
                Parsed = ParsedStatus.Parsed;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Fail;
                throw;
            }
        }
    }
}
