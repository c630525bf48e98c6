/*
 * Static lookup tables that translate a product enum to and from several string forms: display
 * name, radio setting name, enum identifier, registry sub-path, tar filter and tar prefix. They
 * also translate a separate set of integer model IDs. Each Get method is a fixed switch or if
 * chain with a fallback for anything it does not list, such as an empty string, NONE, "\UNK" or
 * "*.tar", so callers must handle those fallbacks. GetProductName and GetProductEnum(string)
 * round-trip every member, while GetRIDName and GetProductEnumWithRIDName need the part number
 * from GetPartNumber to tell SP20 and TDC150 apart from MBTwo. The Is methods group products or
 * model IDs into families, and GetProductList expands a model ID into the products of its family.
 * Every method is static and depends only on its arguments and constants, so calls can come in any
 * order.
 */
using System;
using System.Collections.Generic;

namespace CommonLoader
{
    /// <summary>
    /// This class contains the list of currecntly supported brand in the loader.
    /// </summary>
    public class Receiver
    {

        #region enum

        /// <summary>
        /// Common part numbers list for all models
        /// </summary>
        public static string[] CommonPartNumber = new string[] { "",
                                                                 "97768",
                                                                 "106960",
                                                                 "114816-00",
                                                                 "115930-00",
                                                                 "104234",
                                                                 "101861",
                                                                 "114083",
                                                                 "116377",
                                                                 "94334",
                                                                 "119786",
                                                                 "112436",
                                                                 "201865",
                                                                 "108701",
                                                                 "114083",
                                                                 "",
                                                                 ""};

        /// <summary>
        /// Supported Products
        /// </summary>
        public enum ProductTypesEnum
        {
            /// <summary>
            /// Members take implicit values from 0 in declaration order, so NONE is 0 and MM300 is
            /// 16. Inserting a member in the middle renumbers every member after it, which matters
            /// anywhere these values are stored or cast to int.
            /// </summary>
            NONE,
            MBOne,
            MBTwo,
            SP20,
            TDC150,
            SP60,
            SMAXGEO,
            R4s,
            SPS785,
            SP80,
            SP85,
            BP4,
            MPS865,
            FAZA2,
			/// <summary>
			/// R4sLE is declared after FAZA2, so its value is 14 and not next to R4s (7).
			/// </summary>
			R4sLE,
            /// <summary>
            /// PM700 and MM300 have display names and registry paths. They have no radio setting
            /// name, tar filter, tar prefix or type-string mapping, so those methods return their
            /// fallback values for them.
            /// </summary>
            PM700,
            MM300,
        }

        /// <summary>
        /// Supported Radios
        /// </summary>
        public enum RadioTypesEnum
        {
            /// <summary>
            /// NONE is 0, so it is also the default value of an uninitialised field of this type.
            /// </summary>
            NONE,
            AUTO,
            WAMPA,
            XDL
        }

        /// <summary>
        /// Receiver Brand
        /// </summary>
        public enum BrandTypesEnum
        {
            Spectra,
            Brimeto,
            RNG,
        }

        /// <summary>
        /// Supported serial ports
        /// </summary>
        public enum SerialPortTypesEnum
        {
            /// <summary>
            /// Unknown is 0, so it is the default value of an uninitialised field of this type.
            /// </summary>
            Unknown,
            Serial,
            Bluetooth,
            USB
        }

        /// <summary>
        /// Receiver Models identification
        /// </summary>
        public const int ModelSP80Serie = 0;
        /// <summary>
        /// These model IDs are separate from ProductTypesEnum values: model 0 maps to SP80, which
        /// is 9 in the enum. Converting between them needs GetProductEnum(int) rather than a cast.
        /// </summary>
        public const int ModelSP60Serie = 1;
        public const int ModelBP4Serie = 2;
        public const int ModelR4sSerie = 3;
        public const int ModelMPS865Serie = 4;
        public const int ModelSPS785Serie = 5;
        public const int ModelSP20Serie = 6;
        public const int ModelTDC150Serie = 7;
        /// <summary>
        /// Model IDs run 0 through 8 with no gaps; any other int falls through to the fallback
        /// branch of every model-ID method below.
        /// </summary>
        public const int ModelSP85Serie = 8;

        #endregion //enum

        /// <summary>
        /// Product name for the specified product type
        /// </summary>
        public static string GetProductName(ProductTypesEnum productType)
        {
            // Most display names equal the enum identifier, but MBOne, MBTwo, SMAXGEO, R4sLE, BP4
            // and PM700 get a different spelling. GetProductEnum(string) must be changed with the
            // same text so the two methods stay inverse.
            string name;
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    name = "MB-One";
                    break;

                case ProductTypesEnum.MBTwo:
                    name = "MB-Two";
                    break;

                case ProductTypesEnum.SP20:
                    name = "SP20";
                    break;

                case ProductTypesEnum.TDC150:
                    name = "TDC150";
                    break;

                case ProductTypesEnum.SP60:
                    name = "SP60";
                    break;

                case ProductTypesEnum.SMAXGEO:
                    name = "S-Max GEO";
                    break;

                case ProductTypesEnum.R4s:
                    name = "R4s";
                    break;

                case ProductTypesEnum.R4sLE:
                    name = "R4s LE";
                    break;
                
                case ProductTypesEnum.SPS785:
                    name = "SPS785";
                    break;

                case ProductTypesEnum.SP80:
                    name = "SP80";
                    break;

                case ProductTypesEnum.SP85:
                    name = "SP85";
                    break;

                // BP4 is shown as SP90m. The same product appears as SP90M in GetRIDName and
                // GetSubRegisteryPath and as sp90m in the tar names.
                case ProductTypesEnum.BP4:
                    name = "SP90m";
                    break;

                case ProductTypesEnum.MPS865:
                    name = "MPS865";
                    break;

                case ProductTypesEnum.FAZA2:
                    name = "FAZA2";
                    break;

                case ProductTypesEnum.PM700:
                    name = "ProMark700";
                    break;

                case ProductTypesEnum.MM300:
                    name = "MM300";
                    break;

                // NONE and any value outside the enum get an empty string, which
                // GetProductEnum(string) turns back into NONE.
                default:
                    name = "";
                    break;
            }
            return name;
        }



        /// <summary>
        /// Inverse of GetProductName(ProductTypesEnum): each display name it produces comes back to
        /// its member, for example "S-Max GEO" to SMAXGEO and "SP90m" to BP4. The comparison is
        /// ordinal and case-sensitive, so "sp90m", a name with extra spaces, or null all give NONE.
        /// </summary>
        public static ProductTypesEnum GetProductEnum(string productName)
        {
            if(productName == "MB-One")
            {
                return ProductTypesEnum.MBOne;
            }
            else if (productName == "MB-Two")
            {
                return ProductTypesEnum.MBTwo;
            }
            else if (productName == "SP20")
            {
                return ProductTypesEnum.SP20;
            }
            else if (productName == "TDC150"  )
            {
                return ProductTypesEnum.TDC150;
            }
            else if (productName == "SP60")
            {
                return ProductTypesEnum.SP60;
            }
            else if (productName == "S-Max GEO")
            {
                return ProductTypesEnum.SMAXGEO;
            }
            else if (productName == "R4s")
            {
                return ProductTypesEnum.R4s;
            }
            else if (productName == "R4s LE")
            {
                return ProductTypesEnum.R4sLE;
            }
            else if (productName == "SPS785")
            {
                return ProductTypesEnum.SPS785;
            }
            else if (productName == "SP80")
            {
                return ProductTypesEnum.SP80;
            }
            else if (productName == "SP85")
            {
                return ProductTypesEnum.SP85;
            }
            else if (productName == "SP90m")
            {
                return ProductTypesEnum.BP4;
            }
            else if (productName == "MPS865")
            {
                return ProductTypesEnum.MPS865;
            }
            else if (productName == "FAZA2")
            {
                return ProductTypesEnum.FAZA2;
            }
            else if (productName == "ProMark700")
            {
                return ProductTypesEnum.PM700;
            }
            else if (productName == "MM300")
            {
                return ProductTypesEnum.MM300;
            }
            else
                return ProductTypesEnum.NONE;
        }
        /// <summary>
        /// Gat radio setting name
        /// </summary>
        public static string GetRIDName(ProductTypesEnum productType)
        {
            // Radio setting names are short upper-case codes. SP20 and TDC150 share "MB2" with
            // MBTwo, so the name alone cannot identify them on the way back. PM700, MM300 and NONE
            // fall to the empty default.
            string RIDName;
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    RIDName = "MB1";
                    break;

                case ProductTypesEnum.MBTwo:
                    RIDName = "MB2";
                    break;

                case ProductTypesEnum.SP20:
                    RIDName = "MB2";
                    break;

                case ProductTypesEnum.TDC150:
                    RIDName = "MB2";
                    break;

                 case ProductTypesEnum.SP60:
                    RIDName = "SP60";
                    break;

                case ProductTypesEnum.SMAXGEO:
                    RIDName = "SMAX";
                    break;

                case ProductTypesEnum.R4s:
                    RIDName = "R4S";
                    break;

                case ProductTypesEnum.R4sLE:
                    RIDName = "R4SLE";
                    break;

                case ProductTypesEnum.SPS785:
                    RIDName = "SPS785";
                    break;

                case ProductTypesEnum.SP80:
                    RIDName = "SP80";
                    break;

                case ProductTypesEnum.SP85:
                    RIDName = "SP85";
                    break;

                case ProductTypesEnum.BP4:
                    RIDName = "SP90M";
                    break;

                case ProductTypesEnum.MPS865:
                    RIDName = "MPS865";
                    break;

                case ProductTypesEnum.FAZA2:
                    RIDName = "FAZA2";
                    break;

                default:
                    RIDName = "";
                    break;
            }
            return RIDName;
        }



        /// <summary>
        /// Get product enum for a specified RID name
        /// </summary>
        public static ProductTypesEnum GetProductEnumWithRIDName(string ridName, string partNumber = null)
        {
            // Exact, case-sensitive match against the names GetRIDName produces; anything else,
            // including an empty string or null, gives NONE.
            if(ridName == "MB1")
                return ProductTypesEnum.MBOne;
            else if(ridName == "MB2")
            {
                // Within "MB2" the part number decides. With GetPartNumber's values, "106960-20"
                // contains "-20" and gives SP20, "106960-21" gives TDC150, and null, empty or any
                // other number gives MBTwo. The test is a substring match with "-20" tried first,
                // so "X-205" would also read as SP20.
                if(partNumber == null)
                    return ProductTypesEnum.MBTwo;
                else if (partNumber.Contains("-20"))
                    return ProductTypesEnum.SP20;
                else if(partNumber.Contains("-21"))
                    return ProductTypesEnum.TDC150;
                else
                    return ProductTypesEnum.MBTwo;
            }
            else if(ridName == "SP60")
                return ProductTypesEnum.SP60;
            else if(ridName == "SMAX")
                return ProductTypesEnum.SMAXGEO;
            else if(ridName == "R4S")
                return ProductTypesEnum.R4s;
            else if(ridName == "R4SLE")
                return ProductTypesEnum.R4sLE;
            else if(ridName == "SPS785")
                return ProductTypesEnum.SPS785;
            else if(ridName == "SP80")
                return ProductTypesEnum.SP80;
            else if (ridName == "SP85")
                return ProductTypesEnum.SP85;
            else if(ridName == "SP90M")
                return ProductTypesEnum.BP4;
            else if(ridName == "MPS865")
                return ProductTypesEnum.MPS865;
            else if(ridName == "FAZA2")
                return ProductTypesEnum.FAZA2;
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// Get product enum for a specified product type string
        /// </summary>
        public static ProductTypesEnum GetProductEnumWithProductTypeString(string productTypeString)
        {
            // Matches the C# identifiers of the enum members, the same text ToString() gives for
            // them, so this parses 14 members. PM700 and MM300 are not listed and give NONE, like
            // any unknown or null string.
            if (productTypeString == "MBOne")
                return ProductTypesEnum.MBOne;
            else if (productTypeString == "MBTwo")
                return ProductTypesEnum.MBTwo;
            else if (productTypeString == "SP20")
                return ProductTypesEnum.SP20;
            else if (productTypeString == "TDC150")
                return ProductTypesEnum.TDC150;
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

        #region   tar file stuff 
        /// <summary>
        /// Covers every member including PM700 and MM300, and each result starts with one
        /// backslash; BP4, for example, gives "\SP90M". The result is never empty.
        /// </summary>
        public static string GetSubRegisteryPath(ProductTypesEnum productType)
        {
            string subRegPath;
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                    subRegPath = "\\MB1";
                    break;
                case ProductTypesEnum.MBTwo:
                    subRegPath = "\\MB2";
                    break;
                case ProductTypesEnum.SP20:
                    subRegPath = "\\SP20";
                    break;
                case ProductTypesEnum.TDC150:
                    subRegPath = "\\TDC150";
                    break;
                case ProductTypesEnum.SP60:
                    subRegPath = "\\SP60";
                    break;
                case ProductTypesEnum.SMAXGEO:
                    subRegPath = "\\SMAXGEO";
                    break;
                case ProductTypesEnum.R4s:
                    subRegPath = "\\R4s";
                    break;
                case ProductTypesEnum.R4sLE:
                    subRegPath = "\\R4sLE";
                    break;
                 case ProductTypesEnum.SPS785:
                    subRegPath = "\\SPS785";
                    break;
                case ProductTypesEnum.SP80:
                    subRegPath = "\\SP80";
                    break;
                case ProductTypesEnum.SP85:
                    subRegPath = "\\SP85";
                    break;
                case ProductTypesEnum.BP4:
                    subRegPath = "\\SP90M";
                    break;
                case ProductTypesEnum.MPS865:
                    subRegPath = "\\MPS865";
                    break;
                case ProductTypesEnum.FAZA2:
                    subRegPath = "\\FAZA2";
                    break;
                case ProductTypesEnum.PM700:
                    subRegPath = "\\PM700";
                    break;
                case ProductTypesEnum.MM300:
                    subRegPath = "\\MM300";
                    break;

                // NONE or a value outside the enum gives "\UNK" rather than an empty string.
                default:
                    subRegPath = "\\UNK";
                    break;          
            }

            return subRegPath;
        }


        /// <summary>
        /// Builds a wildcard pattern of the form lower-case code followed by "*.tar". R4s and R4sLE
        /// share "r4s*.tar", so filtering for either lists the other's files too.
        /// </summary>
        public static string GetTarFilterName( ProductTypesEnum productType )
        {
            string productFilter;
            switch (productType)
            {
                case ProductTypesEnum.MBOne:
                                 {
                                     productFilter = "mb1*.tar";
                                 }
                    break;
                case ProductTypesEnum.MBTwo:
                                  {
                                      productFilter = "mb2*.tar";
                                  }
                    break;
                case ProductTypesEnum.SP20:
                    {
                        productFilter = "sp20*.tar";
                    }
                    break;
                 case ProductTypesEnum.TDC150:
                                  {
                                      productFilter = "tdc150*.tar";
                                  }
                    break;
                 case ProductTypesEnum.SP60:
                    {
                        productFilter = "sp60*.tar";
                    }
                    break;

                case ProductTypesEnum.SMAXGEO:
                                  {
                                      productFilter = "smaxgeo*.tar";
                                  }
                    break;
                case ProductTypesEnum.R4s:
                                  {
                                      productFilter = "r4s*.tar";
                                  }
                    break;

                case ProductTypesEnum.R4sLE:
                    {
                        productFilter = "r4s*.tar";
                    }
                    break;

                 case ProductTypesEnum.SPS785:
                    {
                        productFilter = "sps785*.tar";
                    }
                    break;

                case ProductTypesEnum.SP80:
                                  {
                                      productFilter = "sp80*.tar";
                                  }
                    break;
                case ProductTypesEnum.SP85:
                                  {
                                      productFilter = "sp85*.tar";
                                  }
                    break;
                case ProductTypesEnum.BP4:
                                  {
                                      productFilter = "sp90m*.tar";
                                  }
                    break;
                case ProductTypesEnum.MPS865:
                                  {
                                      productFilter = "mps865*.tar";
                                  }
                    break;
                case ProductTypesEnum.FAZA2:
                                  {
                                      productFilter = "faza2*.tar";
                                  }
                    break;
                // NONE, PM700 and MM300 get "*.tar", which matches every tar file rather than
                // none.
                default:
                    {
                        productFilter = "*.tar";
                    }
                    break;         
            }
            return productFilter;
        }

         /// <summary>
         /// Returns a lower-case prefix ending in "_upgrade_v"; each prefix starts with the same
         /// code as the pattern from GetTarFilterName, so "sp20_upgrade_v" followed by anything and
         /// ".tar" matches "sp20*.tar". R4s and R4sLE share "r4s_upgrade_v".
         /// </summary>
         public static string GetTarFileName( ProductTypesEnum productType )
         {
             string productTarFileName;
             switch (productType)
             {
                 case ProductTypesEnum.MBOne:
                                  {
                                      productTarFileName = "mb1_upgrade_v";
                                  }
                     break;
                 case ProductTypesEnum.MBTwo:
                                   {
                                       productTarFileName = "mb2_upgrade_v";
                                   }
                     break;
                 case ProductTypesEnum.SP20:
                     {
                         productTarFileName = "sp20_upgrade_v";
                     }
                     break;
                  case ProductTypesEnum.TDC150:
                                   {
                                       productTarFileName = "tdc150_upgrade_v";
                                   }
                     break;
                  case ProductTypesEnum.SP60:
                     {
                         productTarFileName = "sp60_upgrade_v";
                     }
                     break;
                 case ProductTypesEnum.SMAXGEO:
                                   {
                                       productTarFileName = "smaxgeo_upgrade_v";
                                   }
                     break;

                   case ProductTypesEnum.SPS785:
                    {
                        productTarFileName = "sps785_upgrade_v";
                    }
                    break;
                  case ProductTypesEnum.R4s:
                                   {
                                       productTarFileName = "r4s_upgrade_v";
                                   }
                     break;

                 case ProductTypesEnum.R4sLE:
                     {
                         productTarFileName = "r4s_upgrade_v";
                     }
                     break;

                 case ProductTypesEnum.SP80:
                                   {
                                       productTarFileName = "sp80_upgrade_v";
                                   }
                     break;
                 case ProductTypesEnum.SP85:
                                   {
                                       productTarFileName = "sp85_upgrade_v";
                                   }
                     break;
                 case ProductTypesEnum.BP4:
                                   {
                                       productTarFileName = "sp90m_upgrade_v";
                                   }
                     break;
                 case ProductTypesEnum.MPS865:
                                   {
                                       productTarFileName = "mps865_upgrade_v";
                                   }
                     break;
                 case ProductTypesEnum.FAZA2:
                                   {
                                       productTarFileName = "faza2_upgrade_v";
                                   }
                     break;

                 // Unlisted types (NONE, PM700, MM300) get an empty string here, unlike
                 // GetTarFilterName, which falls back to a catch-all pattern.
                 default:
                     {
                         productTarFileName = "";
                     }
                     break;  
             }

             return productTarFileName;
         }
         #endregion


        #region   
        /// <summary>
        /// This function use return true if receiver is BP4 type.
        /// </summary>
        public static bool IsReceiverTypeBP4(ProductTypesEnum productType)
        {
            // The BP4 family is BP4, MPS865 and FAZA2. IsReceiverModelTypeBP4 has no FAZA2
            // counterpart because no model ID constant exists for it.
            if (productType == ProductTypesEnum.BP4 || productType == ProductTypesEnum.MPS865 || productType == ProductTypesEnum.FAZA2)
                return true;
            return false;
        }

        /// <summary>
        /// This function use return true if receiver is SP60 type.
        /// </summary>
        public static bool IsReceiverTypeSP60(ProductTypesEnum productType)
        {
            // These five products are the same ones GetProductList returns for any model ID in the
            // SP60 model family.
            if (productType == ProductTypesEnum.SP60 || productType == ProductTypesEnum.SMAXGEO 
                || productType == ProductTypesEnum.SPS785 || productType == ProductTypesEnum.R4s || productType == ProductTypesEnum.R4sLE)
                return true;
            return false;
        }     
        /// <summary>
        /// This function use return true if receiver is SP80 type.
        /// </summary>
        public static bool IsReceiverTypeSP80(ProductTypesEnum productType)
        {
            // SP85 counts as SP80 type here, but on the model-ID side ModelSP85Serie is handled on
            // its own in GetProductList and yields only SP85.
            if (productType == ProductTypesEnum.SP80 || productType == ProductTypesEnum.SP85)
                return true;
            return false;
        }     
        /// <summary>
        /// This function use return true if receiver is SP20/TDC150 type.
        /// </summary>
        public static bool IsReceiverTypeTrotter(ProductTypesEnum productType)
        {
            // SP20 and TDC150 are also the only products that get a part number from
            // GetPartNumber, and both map to the radio setting name "MB2".
            if (productType == ProductTypesEnum.SP20 || productType == ProductTypesEnum.TDC150)
                return true;
            return false;
        }     
          /// <summary>
        /// Get part number
        /// </summary>
        public static string GetPartNumber(ProductTypesEnum productType)
        {
            // Only SP20 and TDC150 get a number, and their "-20" and "-21" suffixes are what
            // GetProductEnumWithRIDName looks for. So GetProductEnumWithRIDName(GetRIDName(p),
            // GetPartNumber(p)) returns p for both, and MBTwo's empty number leads back to MBTwo.
            string partNumber = "";
            switch (productType)
            {
                case ProductTypesEnum.SP20:
                    partNumber = "106960-20";
                    break;
                case ProductTypesEnum.TDC150:
                    partNumber = "106960-21";
                    break;
                default:
                    break;
            }
            return partNumber;
        }      
        /// <summary>
        /// Get bluetooth radio name
        /// </summary>
        public static string GetBluetoothName(ProductTypesEnum productType, string serialNumber, string firmwareVersion)
        {
            // Builds a Bluetooth name from the serial number in one of three layouts chosen by
            // product family; unlisted products keep the empty string.
            string name = "";
          
            switch (productType)
            {
                case ProductTypesEnum.SP60:
                case ProductTypesEnum.SMAXGEO:
                case ProductTypesEnum.SP80:
                case ProductTypesEnum.SP85:
                {
                    // Takes two characters at index 2 and four at index 6, so the serial must have
                    // at least 10 characters. A shorter or null serial throws here, outside any
                    // try. For serial "ABCDEFGHIJ" the name is "SP_CDGHIJ".
                    char[] serial = serialNumber.ToCharArray();
                    name = String.Format("SP_{0}{1}", new String(serial, 2, 2), new String(serial, 6, 4));
                    break;
                }
                case ProductTypesEnum.BP4:
                case ProductTypesEnum.FAZA2:
                {
                    char[] serial = serialNumber.ToCharArray();
                    // Uses the same slices as above, prefixed by the display name: with
                    // "ABCDEFGHIJ", BP4 gives "SP90m_CDGHIJ" and FAZA2 gives "FAZA2_CDGHIJ".
                    name = String.Format("{0}_{1}{2}", GetProductName(productType), new String(serial, 2, 2), new String(serial, 6, 4));
                    break;
                }
                case ProductTypesEnum.R4s:
                case ProductTypesEnum.SPS785:
                case ProductTypesEnum.MPS865:
                case ProductTypesEnum.R4sLE:
                {
                    try
                    {
                        // Only the first two dot-separated parts of the version are read. For
                        // example, "3.79" gives the compact form "R4s,123:Brimeto", while "3.80"
                        // or "4.0" gives the spaced form "R4s, 123: Brimeto".
                        string[] versionDigit = firmwareVersion.Split('.');

                        // The minor part is read only when the major part is exactly 3. So "4"
                        // alone gives the spaced form, "2" alone gives the compact form, and "3"
                        // alone throws an index error that lands in the catch.
                        if (Convert.ToInt32(versionDigit[0]) <= 2 || (Convert.ToInt32(versionDigit[0]) == 3 && Convert.ToInt32(versionDigit[1]) < 80))
                        {
                            name = String.Format("{0},{1}:Brimeto", GetProductName(productType), serialNumber);
                        }
                        else
                        {
                            name = String.Format("{0}, {1}: Brimeto", GetProductName(productType), serialNumber);
                        }
                    }
                    catch
                    {
                        // Any parse failure falls back to the compact form: a null version, a
                        // non-numeric part such as "3.8a", or a missing minor part after 3.
                        name = String.Format("{0},{1}:Brimeto", GetProductName(productType), serialNumber);
                    }

                    break;
                }

                // MBOne, MBTwo, SP20, TDC150, PM700, MM300 and NONE reach here and get an empty
                // name.
                default:
                    break;
            }
            return name;
        }      
       #endregion
        #region Receiver model stuff 

           /// <summary>
        /// This function use return true if receiver is BP4 type.
        /// </summary>
        public static bool IsReceiverModelTypeBP4(int modelID)
        {
            // Accepts ModelBP4Serie (2) and ModelMPS865Serie (4).
            if (modelID == ModelBP4Serie || modelID == ModelMPS865Serie)
                return true;
            return false;
        }
        /// <summary>
        /// This function use return true if receiver is SP60 type.
        /// </summary>
        public static bool IsReceiverModelTypeSP60(int modelID)
        {
            // Accepts IDs 1, 3 and 5. GetProductList returns the same five SP60-family products
            // for any of them.
            if (modelID == ModelSP60Serie || modelID == ModelR4sSerie 
                || modelID == ModelSPS785Serie )
                return true;
            return false;
        }     

        /// <summary>
        /// This function use return true if receiver is SP20/TDC150 type.
        /// </summary>
        public static bool IsReceiverModelTypeTrotter(int modelID)
        {
            // Accepts ModelSP20Serie (6) and ModelTDC150Serie (7).
            if (modelID == ModelSP20Serie || modelID == ModelTDC150Serie)
                return true;
            return false;
        }

        /// <summary>
        /// Get model name
        /// </summary>
        public static string GetModelName(int modelID)
        {
            // Appends " GNSS" to a product label, so ModelBP4Serie gives "SP90 GNSS", without the
            // "m" that GetProductName(BP4) uses. Unknown IDs give an empty string.
            if(modelID == ModelSP80Serie)
                return "SP80 GNSS";
            else if(modelID == ModelSP60Serie)
                return "SP60 GNSS";
            else if(modelID == ModelBP4Serie)
                return "SP90 GNSS";
            else if (modelID == ModelR4sSerie)
                return "R4s GNSS";
            else if (modelID == ModelMPS865Serie)
                return "MPS865 GNSS";
            else if(modelID == ModelSPS785Serie)
                return "SPS785 GNSS";
            else if (modelID == ModelSP20Serie)
                return "SP20 GNSS";
            else if (modelID == ModelTDC150Serie)
                return "TDC150 GNSS";
             else if (modelID == ModelSP85Serie)
                return "SP85 GNSS";  
            else
                return "";
        }

        /// <summary>
        /// Get product enum for a specified model
        /// </summary>
        public static ProductTypesEnum GetProductEnum(int modelID)
        {
            // Maps each of the nine model IDs to one product, so it never returns SMAXGEO, R4sLE,
            // FAZA2, MBOne, MBTwo, PM700 or MM300. GetProductList gives every member of a family.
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
            else
                return ProductTypesEnum.NONE;
        }

        /// <summary>
        /// Get product name for a specified model
        /// </summary>
        public static string GetProductName(int modelID)
        {
            // Gives "SP90" for ModelBP4Serie, while GetProductName(ProductTypesEnum.BP4) gives
            // "SP90m". This result therefore does not round-trip through GetProductEnum(string),
            // where "SP90" gives NONE.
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
            else
                return "";
        }

        /// <summary>
        /// Get the product list for a specified model
        /// </summary>
        public static List<ProductTypesEnum> GetProductList(int modelID)
        {
            // Always returns a new list, never null; an unknown ID gives an empty list.
            List<ProductTypesEnum> products = new List<ProductTypesEnum>();
            
            // The branches test disjoint ID sets, so their order does not change results. For
            // ModelR4sSerie (3), IsReceiverModelTypeSP60 is true, so the list holds all five
            // SP60-family products rather than just R4s.
            if (modelID == ModelSP80Serie)
                products.Add(ProductTypesEnum.SP80);
            else if (IsReceiverModelTypeSP60(modelID))
            {
                products.Add(ProductTypesEnum.SP60);
                products.Add(ProductTypesEnum.SMAXGEO);
                products.Add(ProductTypesEnum.R4s);
                products.Add(ProductTypesEnum.R4sLE);
                products.Add(ProductTypesEnum.SPS785);
            }
            else if (IsReceiverModelTypeBP4(modelID))
            {
                // Order inside each list is fixed by these Add calls: BP4, FAZA2, MPS865 here,
                // which differs from the enum order where MPS865 comes before FAZA2.
                products.Add(ProductTypesEnum.BP4);
                products.Add(ProductTypesEnum.FAZA2);
                products.Add(ProductTypesEnum.MPS865);
            }
            else if (IsReceiverModelTypeTrotter(modelID))
            {
                products.Add(ProductTypesEnum.SP20);
                products.Add(ProductTypesEnum.TDC150);
            }
            else if (modelID == ModelSP85Serie)
                products.Add(ProductTypesEnum.SP85);

            return products;
        }

        /// <summary>
        /// Get Predefined Download Firmware web site url for a specified model
        /// </summary>
        public static string GetPredefinedDownloadFirmwareURL(int modelID)
        {
            
            // Each model ID maps to one fixed string; IDs outside 0 to 8 give an empty string.
            if (modelID == ModelSP60Serie)
                return "http://partners.vendor-one.example/ShowContent.asp?C=113884";
            else if (modelID == ModelSP80Serie)
                return "http://partners.vendor-one.example/ShowContent.asp?C=103056";
            else if (modelID == ModelBP4Serie)
                return "http://partners.vendor-one.example/ShowContent.asp?C=122080&frame=true&sync=true";
            else if (modelID == ModelR4sSerie)
                return "http://surveypartners.vendor-two.example/ShowContent.asp?C=124697";
            else if (modelID == ModelMPS865Serie)
                return "http://heavycivilpartners.vendor-two.example/ShowContent.asp?C=127070	";
            else if (modelID == ModelSPS785Serie)
                return "http://heavycivilpartners.vendor-two.example/ShowContent.asp?C=127071";
            else if (modelID == ModelSP20Serie)
                return "To be defined";
            else if (modelID == ModelTDC150Serie)
                return "To be defined";
            else if (modelID == ModelSP85Serie)
                return "To be defined";
            else
                return "";
        }
        #endregion

        #region internal use
        /// <summary>
        /// This function is used to determine if the current selected product type
        /// has the OLED screen, we differenciate model with small LCD one
        /// </summary>
        public static bool IsOLEDScreen(ProductTypesEnum productType)
        {
            // True only for SP80, SP85, BP4, MPS865 and FAZA2, which is exactly the union of the
            // SP80 and BP4 families from IsReceiverTypeSP80 and IsReceiverTypeBP4. NONE and values
            // outside the enum reach default and get false.
            switch(productType)
            {
                case ProductTypesEnum.MBOne:
                case ProductTypesEnum.MBTwo:
                case ProductTypesEnum.SP20:
                case ProductTypesEnum.TDC150:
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
        /// This function is used to determine if the current selected product type
        /// is a OEM borad
        /// </summary>
        public static bool IsOEMBoard(ProductTypesEnum productType)
        {
            // True for MBOne, MBTwo, SP20 and TDC150, the four products GetRIDName maps to "MB1"
            // or "MB2". Every other value drops out of the switch to false.
            switch(productType)
            {
               case ProductTypesEnum.MBOne:
               case ProductTypesEnum.MBTwo:
               case ProductTypesEnum.SP20:
               case ProductTypesEnum.TDC150:
                    return true;
            }
            
            return false;
        }

		/// <summary>
        /// This function is used to determine if the current selected product type
        /// has the ability to make Receiver ID loading
        /// </summary>
        public static bool IsReceiverIDSupported(ProductTypesEnum productType)
        {
            // The set cuts across families: SP85 from the SP80 family, MPS865 and FAZA2 from the
            // BP4 family, and R4sLE from the SP60 family. No family check can stand in for it, and
            // R4s itself returns false.
            switch(productType)
            {
                case ProductTypesEnum.SP85:
                case ProductTypesEnum.MPS865:
                case ProductTypesEnum.FAZA2:
                case ProductTypesEnum.R4sLE:
                    return true;
            }
            
            return false;
        }
        #endregion
    }
}
