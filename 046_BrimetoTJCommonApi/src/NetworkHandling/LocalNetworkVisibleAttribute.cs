/*
 * Marks FiName enum members. GetWhiteList walks every value that Enum.GetValues returns for FiName
 * and collects, in that order, the values whose enum field carries this attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Brimeto.TJ.CommonApi.FiNames;

namespace Brimeto.TJ.CommonApi.NetworkHandling
{
  [Obsolete("Use FiListBase derived mapping class to create a product dependent mapping")]
  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
  public class LocalNetworkVisibleAttribute : Attribute
  {
    public static List<FiName> GetWhiteList()
    {
      var whiteList = new List<FiName>();
      var fiNameType = typeof (FiName);
      var availableFiNames = Enum.GetValues(fiNameType);

      foreach (FiName fiName in availableFiNames)
      {
        var name = Enum.GetName(fiNameType, fiName);
        var memInfos = fiNameType.GetMember(name).ToList();

        // The attribute is read from the member found by name, because attributes sit on the field
        // that declares the enum constant and not on the value itself.
        if (memInfos.FirstOrDefault() is MemberInfo && Attribute.GetCustomAttribute(memInfos.First(),typeof (LocalNetworkVisibleAttribute)) != null)
        {
          whiteList.Add(fiName);
        }
      }

      return whiteList;
    }
  }
}
