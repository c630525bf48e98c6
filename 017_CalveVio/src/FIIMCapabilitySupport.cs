namespace CalveVio {
    /// <summary>
    /// Three-valued result. NotValid keeps "cannot tell" apart from "unsupported", so callers
    /// should not treat the value as a bool.
    /// </summary>
    public enum FIIMCapabilitySupport {
        
        // given feature in current project true is not supported 
        IMCapabUnSupported = 0,
        
        // given feature in current project true anbd is supported 
        IMCapabSupported = 1,
        
        // no project or unknown instrument reutrns this value 
        IMCapabNotValid = 2,
    }
}
