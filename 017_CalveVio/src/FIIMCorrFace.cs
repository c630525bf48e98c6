/*
 * Two-valued enum in which IMCorrFaceOne is 0 and IMCorrFaceTwo is 1.
 */
namespace CalveVio {
    public enum FIIMCorrFace {
        
        IMCorrFaceOne = 0,
        
        IMCorrFaceTwo = 1,
    }
}
