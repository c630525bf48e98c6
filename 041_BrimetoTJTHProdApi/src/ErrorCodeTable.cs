namespace Brimeto.TJ.THProdApi
{
    /// <summary>Issue codes of the procedures: 0 means no issue.</summary>
    public static class ErrorCodeTable
    {
        public const int Ok = 0;
    }
}
