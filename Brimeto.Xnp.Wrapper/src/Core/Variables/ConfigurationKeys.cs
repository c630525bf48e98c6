using System;
using System.IO;
using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Variables
{
    /// <summary>
    /// Option keys for the instrument: each key is checked by the instrument, which installs the
    /// option that a valid key opens and refuses the keys it can't verify.
    /// </summary>
    [Variable]
    public class ConfigurationKeys : VariableType
    {
        public const ushort VariableId = 7001;
        private TBool enabled = new TBool();
        private TArray<TStringA> keyArray = new TArray<TStringA>();

        public TBool Enabled { get { return enabled; } set { enabled = value; } }
        public TArray<TStringA> KeyArray { get { return keyArray; } set { keyArray = value; } }

        public override ushort Variable_Id { get { return VariableId; } }
        public override ushort Category { get { return 25; } }
        public override byte Func_InterfaceId { get { return SupervisorInterface.Id; } }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            enabled.ToBinaryStream(writer);
            keyArray.ToBinaryStream(writer);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out enabled);
                Globals.UnPack(reader, out keyArray);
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
