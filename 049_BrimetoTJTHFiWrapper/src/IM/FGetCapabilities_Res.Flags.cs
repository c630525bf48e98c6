using System;

namespace Brimeto.TJ.THFiWrapper.IM
{
    public partial class FGetCapabilities_Res
    {
        // The flag words 2 to 4 carry no named flags yet; their bits read as numbers.
        [Flags]
        public enum EFunctionSupportFlags2
        {
        }

        [Flags]
        public enum EFunctionSupportFlags3
        {
        }

        [Flags]
        public enum EFunctionSupportFlags4
        {
        }
    }
}
