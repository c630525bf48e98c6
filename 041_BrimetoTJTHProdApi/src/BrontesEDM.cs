namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// The EDM (Brontes) of a Hurricane. Its commands go through the Tracker (F_BRONTES_CMD); the
    /// component takes part in the instrument's synchronisation context.
    /// </summary>
    public class BrontesEDM : InstrumentComponent
    {
        public BrontesEDM(HurricaneInstrument instr) : base(instr)
        {
        }
    }
}
