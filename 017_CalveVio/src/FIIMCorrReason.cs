namespace CalveVio {
    /// <summary>
    /// Zero is the "no reason" value, so a default-initialized field reads as None.
    /// </summary>
    public enum FIIMCorrReason {
        
        // no episode could be detected 
        IMCorrReasonNone = 0,
        
        IMCorrReasonTrunnWrongVA = 1,
    }
}
