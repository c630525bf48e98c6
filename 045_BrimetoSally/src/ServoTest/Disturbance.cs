namespace Brimeto.Sally.ServoTest
{
    // The kind, injection point and axis of a servo test disturbance (EnableDisturbance_Request).
    // The files name no value of them; 0 is the default that the request sends.

    public enum DisturbanceType
    {
    }

    public enum DisturbanceInjectionPosition
    {
    }

    public enum DisturbanceAxis
    {
    }
}
