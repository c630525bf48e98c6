/*
 * Four keys, 173 to 176, passed as VarID to FIDistVenusDrvClass.GetVariable, SetVariable and
 * StoreVariable.
 */
namespace CalveVio {
    public enum FIDistVenusVars {
        
        VenusMinSampleTime = 173,
        
        VenusMaxSampleTime = 174,
        
        VenusDrIntermediateTime = 175,
        
        VenusPrismIntermediateTime = 176,
    }
}
