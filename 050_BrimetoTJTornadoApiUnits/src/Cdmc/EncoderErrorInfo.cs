/*
 * Holds the four encoder error sets that TornadoCdmc.GetEncoderErrorInfo returns for one sensor.
 * The properties are getter-only, so the values are fixed once the constructor assigns them.
 */
namespace Brimeto.TJ.TornadoApi.Units.Cdmc
{
    public class EncoderErrorInfo
    {
        public EncoderErrors FirstError { get; }
        public EncoderErrors LastError { get; }
        public EncoderErrors AllErrors { get; }
        public EncoderErrors IntermediateErrors { get; }

        public EncoderErrorInfo(EncoderErrors firstError, EncoderErrors lastError, EncoderErrors allErrors, EncoderErrors intermediateErrors)
        {
            FirstError = firstError;
            LastError = lastError;
            AllErrors = allErrors;
            IntermediateErrors = intermediateErrors;
        }

    }
}
