/*
 * Translates between the identities a receiver product can have: the ProductTypesEnum value, a
 * display name, a short RID name, the enum member name as text, box part numbers, a backslash path
 * segment, tar upgrade file patterns, and a separate set of integer model IDs. Every member is a
 * static lookup with no shared state, so calls can come in any order. Unknown input falls back to
 * a per-method default: NONE, an empty string, an empty list, "\UNK" or "*.tar". The enum and the
 * integer model IDs are two parallel numberings, joined only by GetProductEnum(int),
 * GetProductList and the IsReceiverModelType* checks. Several methods come in pairs that invert
 * each other, such as GetProductName with GetProductEnum(string) and GetRIDName with
 * GetProductEnumWithRIDName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.IO.Ports;
using System.Security;
using Microsoft.Win32;


namespace CommonLoader
{
    /// <summary>
    /// Holds only constants, nested enums and static methods, with no instance fields, so an
    /// instance carries nothing and every lookup works without one.
    /// </summary>
    public class Receiver
    {
        /// <summary>
        /// Integer model IDs run from 0 to 11 and are a numbering separate from ProductTypesEnum.
        /// ModelSP80Serie is 0 while ProductTypesEnum.SP80 is 11, so casting between the two gives
        /// the wrong product; convert with GetProductEnum(int) or GetProductList instead.
        /// </summary>
        public const int ModelSP80Serie = 0;
        public const int ModelSP60Serie = 1;
        public const int ModelBP4Serie = 2;
        public const int ModelR4sSerie = 3;
        public const int ModelMPS865Serie = 4;
        public const int ModelSPS785Serie = 5;
        public const int ModelSP20Serie = 6;
        public const int ModelTDC150Serie = 7;
        public const int ModelSP85Serie = 8;
        public const int ModelSP30Serie = 9;
        public const int ModelTDC650Serie = 10;
        /// <summary>
        /// This ID has a name in GetModelName only. GetProductEnum(int) maps it to NONE,
        /// GetProductName(int) to an empty string and GetProductList to an empty list, because it
        /// has no ProductTypesEnum member.
        /// </summary>
        public const int ModelTyphoonSerie = 11;

        /// <summary>
        /// No method of this class reads these radio name constants.
        /// </summary>
        public const string radioModelNameTR49B = "TR49B";
        public const string radioModelNameTR4 = "TR4+";
        public const string radioModelNameTyphoon = "Typhoon";

        /// <summary>
        /// NONE is 0 and is both the default value of the type and the result of every failed
        /// string or ID lookup. Later members take implicit values counted up from it, so MBOne is
        /// 1 and R750_2 is 29. Inserting or reordering a member shifts the numeric value of every
        /// member after it.
        /// </summary>
        public enum ProductTypesEnum
        {
            NONE = 0,
            MBOne,
            MBTwo,
            SP20,
            SP30,
            TDC150,
            TDC650,
            SP60,
            SMAXGEO,
            R4s,
            SPS785,
            SP80,
            SP85,
            /// <summary>
            /// BP4 is shown to users as "SP90m" and carries "SP90M" as its RID name and path
            /// segment, so text lookups for this member never use "BP4" except
            /// GetProductEnumWithProductTypeString.
            /// </summary>
            BP4,
            MPS865,
            FAZA2,
            R4sLE,
            /// <summary>
            /// Members from PM700 down have a display name, and PM700 and MM300 also have a path
            /// segment. They have no box part number, RID name, tar pattern or family membership,
            /// so those lookups return their empty defaults.
            /// </summary>
            PM700,
            MM300,
            SPS855T,
            R780,
            R781,
            R980,
            SNB900,
            R10,
            SPS855,
            SP100,
            R12i,
            MPS566_2,
            R750_2
        }

        /// <summary>
        /// No explicit values are given, so Spectra is 0, Brimeto 1 and RNG 2.
        /// </summary>
        public enum BrandTypesEnum
        {
            Spectra,
            Brimeto,
            RNG
        }

        /// <summary>
        /// NONE is 0 and AUTO is 1; the remaining members count up from there in declaration order.
        /// </summary>
        public enum RadioTypesEnum
        {
            NONE = 0,
            AUTO,
            WAMPA,
            XDL,
            ADLVantage,
            MIKIMOTO,
            SPS855_900,
            MDS_400,
            UHF_MP,
            LEGACY
        }

        /// <summary>
        /// Unknown is 0, so a default-initialised value of this type reads as Unknown.
        /// </summary>
        public enum SerialPortTypesEnum
        {
            Unknown = 0,
            Serial,
            Bluetooth,
            USB
        }

        /// <summary>
        /// Builds a new list on every call, so callers may change it freely. Most types give one
        /// entry, while BP4 and FAZA2 give two. R4s and R4sLE share the same number, so a reverse
        /// lookup from box number to product cannot tell them apart. NONE and every member from
        /// PM700 on fall through the switch and give an empty list, not null.
        /// </summary>
        public static List<string> GetBoxPartNumberList(ProductTypesEnum productType)
        {
            List<string> boxPartNumberList = new List<string>();

            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    boxPartNumberList.Add("97768");
                    break;
                case ProductTypesEnum.MBTwo:
                    boxPartNumberList.Add("106960");
                    break;
                case ProductTypesEnum.SP20:
                    boxPartNumberList.Add("114816-00");
                    break;
                case ProductTypesEnum.TDC150:
                    boxPartNumberList.Add("115930-00");
                    break;
                case ProductTypesEnum.SP30:
                    boxPartNumberList.Add("123029-00");
                    break;
                case ProductTypesEnum.TDC650:
                    boxPartNumberList.Add("123432-00");
                    break;
                case ProductTypesEnum.SP60:
                    boxPartNumberList.Add("104234");
                    break;
                case ProductTypesEnum.SMAXGEO:
                    boxPartNumberList.Add("101861");
                    break;
                case ProductTypesEnum.R4s:
                    boxPartNumberList.Add("114083");
                    break;
                case ProductTypesEnum.SPS785:
                    boxPartNumberList.Add("116377");
                    break;
                case ProductTypesEnum.SP80:
                    boxPartNumberList.Add("94334");
                    break;
                case ProductTypesEnum.SP85:
                    boxPartNumberList.Add("119786");
                    break;
                case ProductTypesEnum.BP4:
                    boxPartNumberList.Add("112436");
                    boxPartNumberList.Add("121095");
                    break;
                case ProductTypesEnum.MPS865:
                    boxPartNumberList.Add("201865");
                    break;
                case ProductTypesEnum.FAZA2:
                    boxPartNumberList.Add("108701");
                    boxPartNumberList.Add("120241");
                    break;
                case ProductTypesEnum.R4sLE:
                    boxPartNumberList.Add("114083");
                    break;
            }

            return boxPartNumberList;
        }

        /// <summary>
        /// Returns the display name, which is the text GetProductEnum(string) accepts back, so the
        /// two form a round trip for every member except NONE. BP4 gives "SP90m" and SMAXGEO gives
        /// "S-Max GEO", not their enum names. NONE and any value outside the enum give an empty
        /// string.
        /// </summary>
        public static string GetProductName(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    return "MB-One";
                case ProductTypesEnum.MBTwo:
                    return "MB-Two";
                case ProductTypesEnum.SP20:
                    return "SP20";
                case ProductTypesEnum.SP30:
                    return "SP30";
                case ProductTypesEnum.TDC150:
                    return "TDC150";                    
                case ProductTypesEnum.TDC650:
                    return "TDC650";
                case ProductTypesEnum.SP60:
                    return "SP60";
                case ProductTypesEnum.SMAXGEO:
                    return "S-Max GEO";
                case ProductTypesEnum.R4s:
                    return "R4s";
                case ProductTypesEnum.R4sLE:
                    return "R4s LE";
                case ProductTypesEnum.SPS785:
                    return "SPS785";
                case ProductTypesEnum.SP80:
                    return "SP80";
                case ProductTypesEnum.SP85:
                    return "SP85";
                case ProductTypesEnum.BP4:
                    return "SP90m";
                case ProductTypesEnum.MPS865:
                    return "MPS865";
                case ProductTypesEnum.FAZA2:
                    return "FAZA2";
                case ProductTypesEnum.PM700:
                    return "ProMark700";
                case ProductTypesEnum.MM300:
                    return "MM300";
                case ProductTypesEnum.SPS855T:
                    return "SPS855T";
                case ProductTypesEnum.R780:
                    return "R780";
                case ProductTypesEnum.R781:
                    return "R781";
                case ProductTypesEnum.R980:
                    return "R980";
                case ProductTypesEnum.SNB900:
                    return "SNB900";
                case ProductTypesEnum.R10:
                    return "R10";
                case ProductTypesEnum.SPS855:
                    return "SPS855";
                case ProductTypesEnum.SP100:
                    return "SP100";
                case ProductTypesEnum.R12i:
                    return "R12i";
                case ProductTypesEnum.MPS566_2:
                    return "MPS566-2";
                case ProductTypesEnum.R750_2:
                    return "R750-2";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Inverse of GetProductName(ProductTypesEnum). Most tests are exact, case-sensitive
        /// equality, but R780, R781, SNB900, R10, SP100 and R12i use Contains. For example, "R780
        /// base" maps to R780, and any other unmatched name holding "R10", such as "R100", maps to
        /// R10. Tests run top to bottom and the first match wins. An unmatched name, including an
        /// empty one, gives NONE. A null name passes the equality tests and then throws at the
        /// first Contains call.
        /// </summary>
        public static ProductTypesEnum GetProductEnum(string productName)
        {
            if (productName == "MB-One")
                return ProductTypesEnum.MBOne;
            else if (productName == "MB-Two")
                return ProductTypesEnum.MBTwo;
            else if (productName == "SP20")
                return ProductTypesEnum.SP20;
            else if (productName == "SP30")
                return ProductTypesEnum.SP30;
            else if (productName == "TDC150")
                return ProductTypesEnum.TDC150;
            else if (productName == "TDC650")
                return ProductTypesEnum.TDC650;
            else if (productName == "SP60")
                return ProductTypesEnum.SP60;
            else if (productName == "S-Max GEO")
                return ProductTypesEnum.SMAXGEO;
            else if (productName == "R4s")
                return ProductTypesEnum.R4s;
            else if(productName == "R4s LE")
                return ProductTypesEnum.R4sLE;
            else if (productName == "SPS785")
                return ProductTypesEnum.SPS785;
            else if (productName == "SP80")
                return ProductTypesEnum.SP80;
            else if (productName == "SP85")
                return ProductTypesEnum.SP85;
            else if (productName == "SP90m")
                return ProductTypesEnum.BP4;
            else if (productName == "MPS865")
                return ProductTypesEnum.MPS865;
            else if (productName == "FAZA2")
                return ProductTypesEnum.FAZA2;
            else if (productName == "ProMark700")
                return ProductTypesEnum.PM700;
            else if (productName == "MM300")
                return ProductTypesEnum.MM300;
            else if (productName == "SPS855T")
                return ProductTypesEnum.SPS855T;
            else if (productName.Contains("R780"))
                return ProductTypesEnum.R780;
            else if (productName.Contains("R781"))
                return ProductTypesEnum.R781;
            else if (productName == "R980")
                return ProductTypesEnum.R980;
            else if (productName.Contains("SNB900"))
                return ProductTypesEnum.SNB900;
            else if (productName.Contains("R10"))
                return ProductTypesEnum.R10;
            else if (productName == "SPS855")
                return ProductTypesEnum.SPS855;
            else if (productName.Contains("SP100"))
                return ProductTypesEnum.SP100;
            else if (productName.Contains("R12i"))
                return ProductTypesEnum.R12i;
            else if (productName == "MPS566-2")
                return ProductTypesEnum.MPS566_2;
            else if (productName == "R750-2")
                return ProductTypesEnum.R750_2;
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// Gives the short RID name. SP20, SP30, TDC150 and TDC650 all share "MB2" with MBTwo, so
        /// the RID name alone loses which of the five it was; GetProductEnumWithRIDName needs a
        /// part number to recover it. Members from PM700 on give an empty string.
        /// </summary>
        public static string GetRIDName(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    return "MB1";
                case ProductTypesEnum.MBTwo:
                    return "MB2";
                case ProductTypesEnum.SP20:
                case ProductTypesEnum.SP30:
                case ProductTypesEnum.TDC150:
                case ProductTypesEnum.TDC650:
                    return "MB2";
                case ProductTypesEnum.SP60:
                    return "SP60";
                case ProductTypesEnum.SMAXGEO:
                    return "SMAX";
                case ProductTypesEnum.R4s:
                    return "R4S";
                case ProductTypesEnum.R4sLE:
                    return "R4SLE";
                case ProductTypesEnum.SPS785:
                    return "SPS785";
                case ProductTypesEnum.SP80:
                    return "SP80";
                case ProductTypesEnum.SP85:
                    return "SP85";
                case ProductTypesEnum.BP4:
                    return "SP90M";
                case ProductTypesEnum.MPS865:
                    return "MPS865";
                case ProductTypesEnum.FAZA2:
                    return "FAZA2";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Inverse of GetRIDName. For "MB2" the optional part number picks the member by suffix:
        /// GetPartNumber(TDC150) is "106960-21", whose "-21" selects TDC150. The check uses
        /// Contains rather than EndsWith, and "-20" is tested first, so the first listed suffix
        /// found anywhere in the string wins. A null ridName fails every equality test and gives
        /// NONE.
        /// </summary>
        public static ProductTypesEnum GetProductEnumWithRIDName(string ridName, string partNumber = null)
        {
            if (ridName == "MB1")
                return ProductTypesEnum.MBOne;
            else if (ridName == "MB2")
            {
                if (partNumber != null)
                {
                    if (partNumber.Contains("-20"))
                        return ProductTypesEnum.SP20;
                    else if (partNumber.Contains("-30"))
                        return ProductTypesEnum.SP30;
                    else if (partNumber.Contains("-21"))
                        return ProductTypesEnum.TDC150;
                    else if (partNumber.Contains("-31"))
                        return ProductTypesEnum.TDC650;
                }
                // Reached when no part number was given or it holds none of the four suffixes,
                // including the "106960" box number with no suffix.
                return ProductTypesEnum.MBTwo;
            }
            else if (ridName == "SP60")
                return ProductTypesEnum.SP60;
            else if (ridName == "SMAX")
                return ProductTypesEnum.SMAXGEO;
            else if (ridName == "R4S")
                return ProductTypesEnum.R4s;
            else if (ridName == "R4SLE")
                return ProductTypesEnum.R4sLE;
            else if (ridName == "SPS785")
                return ProductTypesEnum.SPS785;
            else if (ridName == "SP80")
                return ProductTypesEnum.SP80;
            else if (ridName == "SP85")
                return ProductTypesEnum.SP85;
            else if (ridName == "SP90M")
                return ProductTypesEnum.BP4;
            else if (ridName == "MPS865")
                return ProductTypesEnum.MPS865;
            else if (ridName == "FAZA2")
                return ProductTypesEnum.FAZA2;
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// Accepts the enum member names spelled exactly as declared, such as "BP4" and "SMAXGEO".
        /// GetProductEnum(string) expects the display names "SP90m" and "S-Max GEO" instead. Only
        /// the members from MBOne through R4sLE are recognised; "PM700", "NONE" or any other text
        /// gives NONE.
        /// </summary>
        public static ProductTypesEnum GetProductEnumWithProductTypeString(string productTypeString)
        {
            if (productTypeString == "MBOne")
                return ProductTypesEnum.MBOne;
            else if (productTypeString == "MBTwo")
                return ProductTypesEnum.MBTwo;
            else if (productTypeString == "SP20")
                return ProductTypesEnum.SP20;
            else if (productTypeString == "SP30")
                return ProductTypesEnum.SP30;
            else if (productTypeString== "TDC150")
                return ProductTypesEnum.TDC150;
            else if (productTypeString == "TDC650")
                return ProductTypesEnum.TDC650;
            else if (productTypeString == "SP80")
                return ProductTypesEnum.SP80;
            else if (productTypeString == "SP85")
                return ProductTypesEnum.SP85;
            else if (productTypeString == "SP60")
                return ProductTypesEnum.SP60;
            else if (productTypeString == "SMAXGEO")
                return ProductTypesEnum.SMAXGEO;
            else if (productTypeString == "R4s")
                return ProductTypesEnum.R4s;
            else if (productTypeString == "R4sLE")
                return ProductTypesEnum.R4sLE;
            else if (productTypeString == "SPS785")
                return ProductTypesEnum.SPS785;
            else if (productTypeString == "BP4")
                return ProductTypesEnum.BP4;
            else if (productTypeString == "MPS865")
                return ProductTypesEnum.MPS865;
            else if (productTypeString == "FAZA2")
                return ProductTypesEnum.FAZA2;
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// Returns a single path segment that starts with one backslash, which the verbatim strings
        /// keep literal, for a caller to append to a parent path. Every type without a case,
        /// including NONE and the members after MM300, shares the "\UNK" segment, so their data
        /// would land in the same place.
        /// </summary>
        public static string GetSubRegisteryPath(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                        return @"\MB1";
                case ProductTypesEnum.MBTwo:
                    return @"\MB2";
                case ProductTypesEnum.SP20:
                    return @"\SP20";
                case ProductTypesEnum.SP30:
                    return @"\SP30";
                case ProductTypesEnum.TDC150:
                    return @"\TDC150";
                case ProductTypesEnum.TDC650:
                    return @"\TDC650";
                case ProductTypesEnum.SP60:
                    return @"\SP60";
                case ProductTypesEnum.SMAXGEO:
                    return @"\SMAXGEO";
                case ProductTypesEnum.R4s:
                    return @"\R4s";
                case ProductTypesEnum.R4sLE:
                    return @"\R4sLE";
                case ProductTypesEnum.SPS785:
                    return @"\SPS785";
                case ProductTypesEnum.SP80:
                    return @"\SP80";
                case ProductTypesEnum.SP85:
                    return @"\SP85";
                case ProductTypesEnum.BP4:
                    return @"\SP90M";
                case ProductTypesEnum.MPS865:
                    return @"\MPS865";
                case ProductTypesEnum.FAZA2:
                    return @"\FAZA2";
                case ProductTypesEnum.PM700:
                    return @"\PM700";
                case ProductTypesEnum.MM300:
                    return @"\MM300";
                default:
                    return @"\UNK";
            }
        }

        /// <summary>
        /// Gives a lowercase wildcard pattern for file searches. R4s and R4sLE share "r4s*.tar".
        /// The default "*.tar" matches every tar file, so a type without a case gets no filtering
        /// at all rather than an empty match.
        /// </summary>
        public static string GetTarFilterName(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    return "mb1*.tar";
                case ProductTypesEnum.MBTwo:
                    return "mb2*.tar";
                case ProductTypesEnum.SP20:
                    return "sp20*.tar";
                case ProductTypesEnum.SP30:
                    return "sp30*.tar";
                case ProductTypesEnum.TDC150:
                    return "tdc150*.tar";
                case ProductTypesEnum.TDC650:
                    return "tdc650*.tar";
                case ProductTypesEnum.SP60:
                    return "sp60*.tar";
                case ProductTypesEnum.SMAXGEO:
                    return "smaxgeo*.tar";
                case ProductTypesEnum.R4s:
                    return "r4s*.tar";
                case ProductTypesEnum.R4sLE:
                    return "r4s*.tar";
                case ProductTypesEnum.SPS785:
                    return "sps785*.tar";
                case ProductTypesEnum.SP80:
                    return "sp80*.tar";
                case ProductTypesEnum.SP85:
                    return "sp85*.tar";
                case ProductTypesEnum.BP4:
                    return "sp90m*.tar";
                case ProductTypesEnum.MPS865:
                    return "mps865*.tar";
                case ProductTypesEnum.FAZA2:
                    return "faza2*.tar";
                default:
                    return "*.tar";
            }
        }

        /// <summary>
        /// Gives a lowercase file name prefix ending in "_v". A name that starts with it, such as
        /// "sp20_upgrade_v" followed by more text and ".tar", matches the pattern from
        /// GetTarFilterName for the same type. The default here is an empty string, unlike the
        /// "*.tar" default of the filter method.
        /// </summary>
        public static string GetTarFileName(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    return "mb1_upgrade_v";
                case ProductTypesEnum.MBTwo:
                    return "mb2_upgrade_v";
                case ProductTypesEnum.SP20:
                    return "sp20_upgrade_v";
                case ProductTypesEnum.SP30:
                    return "sp30_upgrade_v";
                case ProductTypesEnum.TDC150:
                    return "tdc150_upgrade_v";
                case ProductTypesEnum.TDC650:
                    return "tdc650_upgrade_v";
                case ProductTypesEnum.SP60:
                    return "sp60_upgrade_v";
                case ProductTypesEnum.SMAXGEO:
                    return "smaxgeo_upgrade_v";
                case ProductTypesEnum.SPS785:
                    return "sps785_upgrade_v";
                case ProductTypesEnum.R4s:
                    return "r4s_upgrade_v";
                case ProductTypesEnum.R4sLE:
                    return "r4s_upgrade_v";
                case ProductTypesEnum.SP80:
                    return "sp80_upgrade_v";
                case ProductTypesEnum.SP85:
                    return "sp85_upgrade_v";
                case ProductTypesEnum.BP4:
                    return "sp90m_upgrade_v";
                case ProductTypesEnum.MPS865:
                    return "mps865_upgrade_v";
                case ProductTypesEnum.FAZA2:
                    return "faza2_upgrade_v";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The BP4 family is BP4, MPS865 and FAZA2. It shares no member with the SP60, SP80 or
        /// Trotter checks below, and MBOne, MBTwo and the members from PM700 on belong to none of
        /// the four.
        /// </summary>
        public static bool IsReceiverTypeBP4(ProductTypesEnum productType)
        {
            if (productType == ProductTypesEnum.BP4 || productType == ProductTypesEnum.MPS865 || productType == ProductTypesEnum.FAZA2)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The SP60 family has five members, including SMAXGEO and R4sLE, which have no integer
        /// model ID of their own.
        /// </summary>
        public static bool IsReceiverTypeSP60(ProductTypesEnum productType)
        {
            if (productType == ProductTypesEnum.SP60
                || productType == ProductTypesEnum.SMAXGEO
                || productType == ProductTypesEnum.SPS785
                || productType == ProductTypesEnum.R4s
                || productType == ProductTypesEnum.R4sLE)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The SP80 family is SP80 and SP85. Together with the BP4 family it makes up exactly the
        /// set for which IsOLEDScreen returns true.
        /// </summary>
        public static bool IsReceiverTypeSP80(ProductTypesEnum productType)
        {
            if (productType == ProductTypesEnum.SP80 || productType == ProductTypesEnum.SP85)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The Trotter family is the four types that share the "MB2" RID name with MBTwo and are
        /// the only ones with a part number in GetPartNumber.
        /// </summary>
        public static bool IsReceiverTypeTrotter(ProductTypesEnum productType)
        {
            
            if (productType == ProductTypesEnum.SP20
                || productType == ProductTypesEnum.TDC150
                || productType == ProductTypesEnum.SP30
                || productType == ProductTypesEnum.TDC650)
                return true;
            else
                return false;
            
        }

        /// <summary>
        /// Only the Trotter family has a part number: the base "106960" followed by the suffix
        /// GetProductEnumWithRIDName decodes. Every other type, MBTwo included, gives an empty
        /// string.
        /// </summary>
        public static string GetPartNumber(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.SP20:
                    return "106960-20";
                case ProductTypesEnum.TDC150:
                    return "106960-21";
                case ProductTypesEnum.SP30:
                    return "106960-30";
                case ProductTypesEnum.TDC650:
                    return "106960-31";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the Bluetooth device name in one of three formats chosen by product type. Types
        /// without a case return an empty string straight away, without touching serialNumber or
        /// firmwareVersion.
        /// </summary>
        public static string GetBluetoothName(ProductTypesEnum productType, string serialNumber, string firmwareVersion)
        {
            string bluetoothName;

            switch (productType)
            {
                // BT name: SP_MMPPPP
                case ProductTypesEnum.SP60:
                case ProductTypesEnum.SMAXGEO:
                case ProductTypesEnum.SP80:
                case ProductTypesEnum.SP85:
                    {
                        // Takes serial characters at indexes 2–3 and 6–9, so a serial "ABCDEFGHIJ"
                        // gives "SP_CDGHIJ". A serial shorter than 10 characters makes the string
                        // constructor throw, and a null serial throws as well. Neither is caught,
                        // because only the third format has a try block.
                        char[] Serial = serialNumber.ToCharArray();
                        bluetoothName = string.Format("SP_{0}{1}", new string(Serial, 2, 2), new string(Serial, 6, 4));
                        break;
                    }
                // BT name: type_MMPPPP
                case ProductTypesEnum.BP4:
                case ProductTypesEnum.FAZA2:
                    {
                        char[] Serial = serialNumber.ToCharArray();
                        // The prefix is the display name, so BP4 gives "SP90m_CDGHIJ" for serial
                        // "ABCDEFGHIJ" and FAZA2 gives "FAZA2_CDGHIJ". The length rule on the
                        // serial is the same as in the case above.
                        bluetoothName = string.Format("{0}_{1}{2}", GetProductName(productType), new string(Serial, 2, 2), new string(Serial, 6, 4));
                        break;
                    }
                // BT name: type,serial:Brimeto
                case ProductTypesEnum.R4s:
                case ProductTypesEnum.SPS785:
                case ProductTypesEnum.MPS865:
                case ProductTypesEnum.R4sLE:
                    {
                        // Firmware up to 2.x and 3.0-3.79 use the compact form, such as
                        // "R4s,S:Brimeto". From 3.80 on, spaces follow the comma and the colon.
                        // For example, "3.79" gives the compact form and "3.80" or "4.0" gives the
                        // spaced one.
                        try
                        {
                            // The minor part is compared as an integer, so "3.8" reads as 8 and
                            // gives the compact form, while "3.80" gives the spaced one. "3.79.1"
                            // reads major 3 and minor 79, giving compact. For major 3 with no dot,
                            // firmware[1] throws and the catch gives compact; "4" with no dot is
                            // never indexed there and gives the spaced form.
                            string[] firmware = firmwareVersion.Split('.');
                            if (Convert.ToInt32(firmware[0]) <= 2 || (Convert.ToInt32(firmware[0]) == 3 && Convert.ToInt32(firmware[1]) < 80))
                                bluetoothName = string.Format("{0},{1}:Brimeto", GetProductName(productType), serialNumber);
                            else
                                bluetoothName = string.Format("{0}, {1}: Brimeto", GetProductName(productType), serialNumber);
                        }
                        catch
                        {
                            // Catches any parse failure, such as a null version, a non-numeric
                            // part or a missing minor part for major 3, and falls back to the
                            // compact form. The serial is inserted whole and is never indexed, so
                            // this case has no length rule.
                            bluetoothName = string.Format("{0},{1}:Brimeto", GetProductName(productType), serialNumber);
                        }
                        break;
                    }
                default:
                    // Returning here skips the final return. MBOne, MBTwo, the Trotter family and
                    // NONE all get an empty name.
                    return "";

            }
            return bluetoothName;
        }

        /// <summary>
        /// Model-ID counterpart of IsReceiverTypeBP4. FAZA2 has no model ID, so only two IDs
        /// qualify.
        /// </summary>
        public static bool IsReceiverModelTypeBP4(int modelID)
        {
            if (modelID == ModelBP4Serie || modelID == ModelMPS865Serie)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Model-ID counterpart of IsReceiverTypeSP60, limited to the three families that have a
        /// model ID of their own.
        /// </summary>
        public static bool IsReceiverModelTypeSP60(int modelID)
        {
            if (modelID == ModelSP60Serie || modelID == ModelR4sSerie || modelID == ModelSPS785Serie)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Covers the four model IDs whose products make up the Trotter family in
        /// IsReceiverTypeTrotter.
        /// </summary>
        public static bool IsReceiverModelTypeTrotter(int modelID)
        {
            if (modelID == ModelSP20Serie || modelID == ModelTDC150Serie || modelID == ModelSP30Serie || modelID == ModelTDC650Serie)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Gives a longer display name with a " GNSS" suffix. ModelBP4Serie gives "SP90 GNSS", and
        /// Typhoon gets a radio name. An ID outside 0–11 gives an empty string.
        /// </summary>
        public static string GetModelName(int modelID)
        {
            if (modelID == ModelSP80Serie)
                return "SP80 GNSS";
            else if (modelID == ModelSP60Serie)
                return "SP60 GNSS";
            else if (modelID == ModelBP4Serie)
                return "SP90 GNSS";
            else if (modelID == ModelR4sSerie)
                return "R4s GNSS";
            else if (modelID == ModelMPS865Serie)
                return "MPS865 GNSS";
            else if (modelID == ModelSPS785Serie)
                return "SPS785 GNSS";
            else if (modelID == ModelSP20Serie)
                return "SP20 GNSS";
            else if (modelID == ModelTDC150Serie)
                return "TDC150 GNSS";
            else if (modelID == ModelSP85Serie)
                return "SP85 GNSS";
            else if (modelID == ModelSP30Serie)
                return "SP30 GNSS";
            else if (modelID == ModelTDC650Serie)
                return "TDC650 GNSS";
            else if (modelID == ModelTyphoonSerie)
                return "TDL450B radio";
            else
                return "";
        }

        /// <summary>
        /// Overload of GetProductEnum(string) that maps each model ID to one primary product. For
        /// example, ModelR4sSerie (3) gives R4s, never R4sLE; use GetProductList for every type
        /// under an ID. Typhoon and out-of-range IDs give NONE.
        /// </summary>
        public static ProductTypesEnum GetProductEnum(int modelID)
        {
            if (modelID == ModelSP80Serie)
                return ProductTypesEnum.SP80;
            else if (modelID == ModelSP60Serie)
                return ProductTypesEnum.SP60;
            else if (modelID == ModelBP4Serie)
                return ProductTypesEnum.BP4;
            else if (modelID == ModelR4sSerie)
                return ProductTypesEnum.R4s;
            else if (modelID == ModelMPS865Serie)
                return ProductTypesEnum.MPS865;
            else if (modelID == ModelSPS785Serie)
                return ProductTypesEnum.SPS785;
            else if (modelID == ModelSP20Serie)
                return ProductTypesEnum.SP20;
            else if (modelID == ModelTDC150Serie)
                return ProductTypesEnum.TDC150;
            else if (modelID == ModelSP85Serie)
                return ProductTypesEnum.SP85;
            else if (modelID == ModelSP30Serie)
                return ProductTypesEnum.SP30;
            else if (modelID == ModelTDC650Serie)
                return ProductTypesEnum.TDC650;
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// These names differ from GetProductName(ProductTypesEnum) for the BP4 ID. "SP90" here
        /// versus "SP90m" there means GetProductEnum(GetProductName(ModelBP4Serie)) matches nothing
        /// and returns NONE.
        /// </summary>
        public static string GetProductName(int modelID)
        {
            if (modelID == ModelSP80Serie)
                return "SP80";
            else if (modelID == ModelSP60Serie)
                return "SP60";
            else if (modelID == ModelBP4Serie)
                return "SP90";
            else if (modelID == ModelR4sSerie)
                return "R4s";
            else if (modelID == ModelMPS865Serie)
                return "MPS865";
            else if (modelID == ModelSPS785Serie)
                return "SPS785";
            else if (modelID == ModelSP20Serie)
                return "SP20";
            else if (modelID == ModelTDC150Serie)
                return "TDC150";
            else if (modelID == ModelSP85Serie)
                return "SP85";
            else if (modelID == ModelSP30Serie)
                return "SP30";
            else if (modelID == ModelTDC650Serie)
                return "TDC650";
            else
                return "";
        }

        /// <summary>
        /// Expands a model ID into every product type that shares it. ModelR4sSerie (3) passes
        /// IsReceiverModelTypeSP60 and yields five types, SP60 first, even though the ID names R4s.
        /// ModelMPS865Serie yields the BP4 family. Typhoon and unknown IDs yield an empty list.
        /// </summary>
        public static List<ProductTypesEnum> GetProductList(int modelID)
        {
            List<ProductTypesEnum> productList = new List<ProductTypesEnum>();
            if (modelID == ModelSP80Serie)
                productList.Add(ProductTypesEnum.SP80);
            else if (IsReceiverModelTypeSP60(modelID))
            {
                productList.Add(ProductTypesEnum.SP60);
                productList.Add(ProductTypesEnum.SMAXGEO);
                productList.Add(ProductTypesEnum.R4s);
                productList.Add(ProductTypesEnum.R4sLE);
                productList.Add(ProductTypesEnum.SPS785);
            }
            else if (IsReceiverModelTypeBP4(modelID))
            {
                productList.Add(ProductTypesEnum.BP4);
                productList.Add(ProductTypesEnum.FAZA2);
                productList.Add(ProductTypesEnum.MPS865);
            }
            else if (IsReceiverModelTypeTrotter(modelID))
            {
                productList.Add(ProductTypesEnum.SP20);
                productList.Add(ProductTypesEnum.TDC150);
                productList.Add(ProductTypesEnum.SP30);
                productList.Add(ProductTypesEnum.TDC650);
            }
            else if (modelID == ModelSP85Serie)
            {
                productList.Add(ProductTypesEnum.SP85);
            }
            return productList;
        }

        /// <summary>
        /// Returns a fixed string per model ID, with an empty string for Typhoon and any unlisted
        /// ID.
        /// </summary>
        public static string GetPredefinedDownloadFirmwareURL(int modelID)
        {
            if (modelID == ModelSP60Serie)
                return "http://partners.vendor-portal.example/ShowContent.asp?C=113884";
            else if (modelID == ModelSP80Serie)
                return "http://partners.vendor-portal.example/ShowContent.asp?C=103056";
            else if (modelID == ModelBP4Serie)
                return "http://partners.vendor-portal.example/ShowContent.asp?C=122080&frame=true&sync=true";
            else if (modelID == ModelR4sSerie)
                return "http://survey.dealer-portal.example/ShowContent.asp?C=124697";
            else if (modelID == ModelMPS865Serie)
                return "http://civil.dealer-portal.example/ShowContent.asp?C=127070\t";
            else if (modelID == ModelSPS785Serie)
                return "http://civil.dealer-portal.example/ShowContent.asp?C=127071";
            else if (modelID == ModelSP20Serie || modelID == ModelTDC150Serie || modelID == ModelSP30Serie || modelID == ModelTDC650Serie)
                return "To be defined";
            else if (modelID == ModelSP85Serie)
                return "To be defined";
            else
                return "";
        }

        /// <summary>
        /// Returns true only for SP80, SP85, BP4, MPS865 and FAZA2, the union of the SP80 and BP4
        /// families. The explicit false cases give the same answer as the default, so every other
        /// member is false.
        /// </summary>
        public static bool IsOLEDScreen(ProductTypesEnum productType)
        {
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                case ProductTypesEnum.MBTwo:
                case ProductTypesEnum.SP20:
                case ProductTypesEnum.SP30:
                case ProductTypesEnum.TDC150:
                case ProductTypesEnum.TDC650:
                case ProductTypesEnum.SP60:
                case ProductTypesEnum.SMAXGEO:
                case ProductTypesEnum.R4s:
                case ProductTypesEnum.SPS785:
                case ProductTypesEnum.R4sLE:
                case ProductTypesEnum.PM700:
                case ProductTypesEnum.MM300:
                    return false;
                case ProductTypesEnum.SP80:
                case ProductTypesEnum.SP85:
                case ProductTypesEnum.BP4:
                case ProductTypesEnum.MPS865:
                case ProductTypesEnum.FAZA2:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// True for MBOne, MBTwo and the Trotter family, which are exactly the types whose RID name
        /// is "MB1" or "MB2".
        /// </summary>
        public static bool IsOEMBoard(ProductTypesEnum productType)
        {
            if (productType == ProductTypesEnum.MBOne ||
                productType == ProductTypesEnum.MBTwo ||
                productType == ProductTypesEnum.SP20 ||
                productType == ProductTypesEnum.SP30 ||
                productType == ProductTypesEnum.TDC150 ||
                productType == ProductTypesEnum.TDC650)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Does not follow the family groups: SP85 is supported but SP80 is not, R4sLE is supported
        /// but R4s is not, and two of the three BP4 family members are supported.
        /// </summary>
        public static bool IsReceiverIDSupported(ProductTypesEnum productType)
        {
            if (productType == ProductTypesEnum.SP85
                || productType == ProductTypesEnum.MPS865
                || productType == ProductTypesEnum.FAZA2
                || productType == ProductTypesEnum.R4sLE)
                return true;
            else
                return false;
        }

    }

    
}
