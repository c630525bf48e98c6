/*
 * Builds request number 153 with a two-byte payload: the axis enum cast to one byte, then 1 for
 * true or 0 for false.
 */
using System;
using SNPMasterMCPP;
using Brimeto.TJ.Common.FiWrapper.Common;

namespace Brimeto.TJ.THFiWrapper.TAMTool
{
    public class FSnoopStartStopAngle_Req : SNPFIMsg
    {
        public FSnoopStartStopAngle_Req(F_TAM_TOOL_SNOOP_START_STOP_ANGLE_AXIS axis, bool startStop) : base(EMsgType.SNP_MESSAGE, (ushort)153)

        {
            AddSNPData(new Byte[] { (Byte)(axis) });

            AddSNPData(new Byte[] { startStop ? (Byte)1 : (Byte)0 });
        }

    }
}
