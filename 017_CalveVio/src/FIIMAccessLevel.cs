namespace CalveVio {
    /// <summary>
    /// Access levels are sparse integers, so new tiers can be placed between existing ones without
    /// renumbering.
    /// </summary>
    public enum FIIMAccessLevel {
        
        // All driver reads are barred 
        IMAccessBarred = 1,
        
        // Base drivers lock all (writes) but the user level 
        IMAccessLocked = 2,
        
        // Third Party Construction Level 1 user has access. 
        IMAccessThirdPartyConstructionLevel1 = 75,
        
        // SCS900 when enabled for Machine have this level 
        IMAccessSCS900Level = 80,
        
        // DC Tools has this level 
        IMAccessDCToolsLevel = 85,
        
        // SurveyPro has this level 
        IMAccessSurveyProLevel = 90,
        
        // Third Party Survey Level 1 user has access. 
        IMAccessThirdPartySurveyLevel1 = 95,
        
        // Survey Controller and Layout Elevation has this level 
        IMAccessSurveyControllerLevel = 100,
        
        // Instrument Library has this level 
        IMAccessInstrumentLib = 150,
        
        // Brimeto service has this level 
        IMAccessServiceLevel = 200,
        
        // Brimeto production has this level 
        IMAccessProductionLevel = 300,
        
        // Unlocked 
        IMAccessUnlocked = 400,
    }
}
