/*
 * Keys for FIDistVenusDrvClass.GetTestVariable, SetTestVariable and StoreTestVariable, each with
 * an explicit value from 130 to 194.
 */
namespace CalveVio {
    /// <summary>
    /// The values are explicit and sparse, skipping 132, 148 and 173 to 176. Reordering members
    /// changes nothing, but renumbering one changes the id the COM object receives.
    /// </summary>
    public enum FIDistVenusTestVars {
        
        VenusMode0 = 130,
        
        VenusMeasureStatus = 131,
        
        VenusElCrossTalk = 133,
        
        VenusAmpSample = 134,
        
        VenusFreq = 135,
        
        VenusAmplitude = 136,
        
        VenusPhaInText = 137,
        
        VenusDistF06 = 138,
        
        VenusVelKorrOff = 139,
        
        VenusPPM = 140,
        
        VenusGwDisable = 141,
        
        VenusGkMemo = 142,
        
        VenusHighVolt = 143,
        
        VenusAmpInt = 144,
        
        VenusAmpMinReq = 145,
        
        VenusVelocity = 146,
        
        VenusGWState = 147,
        
        VenusAmpExt = 149,
        
        /// <summary>
        /// The VenusPD* keys start here at 150 and run to 172, then reappear from 178 to 180 and at
        /// 194.
        /// </summary>
        VenusPDLength = 150,
        
        VenusPDVersPD = 151,
        
        VenusPDSernMB = 152,
        
        VenusPDVersHW = 153,
        
        VenusPDAddKo = 154,
        
        VenusPDPpm0 = 155,
        
        VenusPDTcx0 = 156,
        
        /// <summary>
        /// VenusPDSinKorr0 to VenusPDSinKorr15 run from 157 to 172 in steps of one, so member n is
        /// 157 + n. For example, VenusPDSinKorr9 is 157 + 9 = 166.
        /// </summary>
        VenusPDSinKorr0 = 157,
        
        VenusPDSinKorr1 = 158,
        
        VenusPDSinKorr2 = 159,
        
        VenusPDSinKorr3 = 160,
        
        VenusPDSinKorr4 = 161,
        
        VenusPDSinKorr5 = 162,
        
        VenusPDSinKorr6 = 163,
        
        VenusPDSinKorr7 = 164,
        
        VenusPDSinKorr8 = 165,
        
        VenusPDSinKorr9 = 166,
        
        VenusPDSinKorr10 = 167,
        
        VenusPDSinKorr11 = 168,
        
        VenusPDSinKorr12 = 169,
        
        VenusPDSinKorr13 = 170,
        
        VenusPDSinKorr14 = 171,
        
        VenusPDSinKorr15 = 172,
        
        /// <summary>
        /// Numbering resumes at 177 after the gap from 173 to 176, which FIDistVenusVars uses.
        /// </summary>
        VenusLaserStatus = 177,
        
        VenusPDModuleVersion = 178,
        
        VenusPDUsedIn = 179,
        
        VenusPDOffsRefPos = 180,
        
        VenusMaxAngleDr = 181,
        
        VenusMaxAnglePr = 182,
        
        VenusMaxSpeed = 183,
        
        VenusMaxRamp = 184,
        
        VenusLastPosDr = 185,
        
        VenusLastPosPr = 186,
        
        VenusIndexWidth = 187,
        
        VenusOptoRaise = 188,
        
        VenusOptoFall = 189,
        
        VenusMotPlay = 190,
        
        VenusWidthInPath = 191,
        
        VenusDeltOffsetint = 192,
        
        VenusGWStatus = 193,
        
        VenusPDLaserClass = 194,
    }
}
