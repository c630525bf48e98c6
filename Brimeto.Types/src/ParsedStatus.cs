namespace Brimeto.Types
{
    /// <summary>
    /// The outcome of parsing a value: not (or not fully) parsed, or parsed. The message sets
    /// spell each of the two outcomes in several ways; every spelling has its outcome's value.
    /// </summary>
    public enum ParsedStatus
    {
        No = 0,
        UNPARSED = No,
        Fail = No,
        Failed = No,
        FAILED = No,
        Error = No,
        Invalid = No,
        ParseError = No,
        ParseFailed = No,
        ParsingError = No,
        CRCError = No,

        YesNoErrors = 1,
        COMPLETE = YesNoErrors,
        FullFrame = YesNoErrors,
        FullyParsed = YesNoErrors,
        OK = YesNoErrors,
        Ok = YesNoErrors,
        Parsed = YesNoErrors,
        ParsedOK = YesNoErrors,
        ParseIsOK = YesNoErrors,
        Success = YesNoErrors,
    }
}
