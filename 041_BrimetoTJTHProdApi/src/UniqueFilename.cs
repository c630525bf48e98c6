using System;
using System.IO;

namespace Brimeto.TJ.THProdApi
{
    public static class UniqueFileName
    {
        /// <summary>
        /// Creates a unique filename with year,month,day, hour and minute, ar path given and default extension "log"
        /// </summary>
        public static string FileName(string path, string pBaseName, string pExt = "log")
        {
            // Resolution is one minute, so two calls within the same minute produce the same name;
            // DateTime.Now is read separately for each part. For example, "run" at 2:05 pm gives
            // run_YYYYMMDD__1405.log.
            return Path.Combine(path, pBaseName + "_" + DateTime.Now.Year.ToString("D4") +
                DateTime.Now.Month.ToString("D2") +
                DateTime.Now.Day.ToString("D2") +
                "__" +
                DateTime.Now.Hour.ToString("D2") +
                DateTime.Now.Minute.ToString("D2") + "." + pExt);
        }
    }
}
