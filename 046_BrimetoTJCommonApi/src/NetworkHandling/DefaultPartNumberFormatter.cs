/*
 * Splits an eight-digit part number into a dashed 1-4-3 form, so "12345678" becomes "1-2345-678".
 * Whitespace-only input yields an empty string, and any other input that is not exactly eight
 * digits throws ArgumentException.
 */
using System;
using System.Text.RegularExpressions;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  public static class DefaultPartNumberFormatter
  {
    public static string FormatPartNumber(string partNumber)
    {
      if (string.IsNullOrEmpty(partNumber.Trim()))
      {
        return string.Empty;
      }

      var pattern = @"^[0-9]{8}$";
      var regex = new Regex(pattern);
      if (!regex.IsMatch(partNumber))
      {
        throw new ArgumentException(string.Format("InvalidPartNumber: '{0}'. Expected format is '{1}' ", partNumber, pattern));
      }
      return partNumber.Substring(0,1) + "-" +
             partNumber.Substring(1, 4) + "-" +
             partNumber.Substring(5, 3);
    }
  }
}
