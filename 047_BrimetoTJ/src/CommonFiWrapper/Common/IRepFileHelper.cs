using System;
using System.Xml;

namespace Brimeto.TJ.CommonFiWrapper.Common
{
    /// <summary>
    /// IRep files are encrypted by the maker; their decrypter is not part of this code base, so
    /// they cannot be read here.
    /// </summary>
    public static class IRepFileHelper
    {
        public static XmlDocument DecryptIRepFile(string fileName)
        {
            throw new NotSupportedException("IRep files cannot be decrypted here: " + fileName);
        }
    }
}
