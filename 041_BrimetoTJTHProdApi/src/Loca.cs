namespace Brimeto.TJ.THProdApi
{
    /// <summary>
    /// Localisation of the texts shown to the user. The texts are written in English and no other
    /// language is shipped, so the text comes back as it stands.
    /// </summary>
    public static class Loca
    {
        public static string lize(string text)
        {
            return text;
        }
    }
}
