/*
 * Binds a production-data object to the public fields of its type, found by reflection, and moves
 * their values between that object and XML. ExportXpdaFile and ExportXmlDoc write one Field
 * element per field, with its index, type name, name and text value. The Import methods read such
 * elements back, match each one to a field by name or by index, and parse the text into the
 * field's type. The file, XmlDocument and encrypted-file imports all pass their document to
 * ImportXmlDoc. Every export and import first calls ForceCommonCulture, so numbers are written and
 * read with '.' as the decimal separator. The field list is built only by the constructor that
 * takes an object, so that constructor must be used before any export, import or ModifyField.
 */
using Brimeto.TJ.CommonFiWrapper.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;

namespace Brimeto.TJ.Common.FiWrapper.Common
{
    public class ProdDataObject : IEnumerable
    {
        /// <summary>
        /// Fields are written into this object through reflection. If it is a boxed struct, the box
        /// itself is changed, so callers must read the result back through ProdData and not from
        /// their own copy.
        /// </summary>
        private Object _ProdData;
        /// <summary>
        /// Public fields of the wrapped object's type, in GetFields order. A field's position in
        /// this array is the Idx written on export and its index in the status array that
        /// ImportXmlDoc returns.
        /// </summary>
        private FieldInfo[] _Fields;

        public Object ProdData
        {
            get { return _ProdData; }
            // Assigning a new object here doesn't rebuild _Fields, which keeps describing the type
            // given to the constructor.
            set { _ProdData = value; }
        }

        /// <summary>
        /// Leaves both the object and the field list null.
        /// </summary>
        public ProdDataObject()
        {
            this._ProdData = null;
            this._Fields = null;
        }

        public ProdDataObject(Object ProdData)
        {
            this._ProdData = ProdData;
            // ProdData must not be null here, since its runtime type supplies the field list.
            this._Fields = this._ProdData.GetType().GetFields();
        }

        public void ModifyField(string Name, string Value)
        {
            bool found = false;
            foreach (FieldInfo fi in _Fields)
            {
                if (fi.Name == Name)
                {
                    try
                    {
                        // Calls the field type's static Parse(string); the 0 passed as target is
                        // ignored for a static method. Parse runs under the thread's current
                        // culture, which this method doesn't set. A failure inside Parse arrives
                        // as TargetInvocationException and is rethrown with the value and field
                        // name, keeping the parse error as its inner exception.
                        Object parsed = fi.FieldType.GetMethod("Parse", new Type[] { typeof(string) }).Invoke(0, new Object[] { Value });
                        fi.SetValue(this._ProdData, parsed);
                        found = true;
                    }
                    catch (TargetInvocationException E)
                    { throw new TargetInvocationException(String.Format("Failed to parse new value {0} for field {1}", Value, fi.Name), E.InnerException); }
                    // Only the first field with that name is changed.
                    break;
                }
            }
            // An unknown name throws only after the whole list was searched, and nothing has been
            // changed.
            if (found == false)
            { throw new Exception(String.Format("Field {0} could not be found in ProdData structure {1}", Name, ProdData)); }
        }

        /// <summary>
        /// Writes a whole file: a TH root stamped with the creating application and the local time,
        /// one Subsystem whose ID is FIID, and under it a ProdData element named after the object's
        /// full type.
        /// </summary>
        public void ExportXpdaFile(string FileName, string FIID, string AppProductName, string AppProductVersion)
        {
            ProdDataObject.ForceCommonCulture();

            XmlDocument doc = new XmlDocument();

            XmlDeclaration xmlDeclaration = doc.CreateXmlDeclaration("1.0", "UTF-8", null);

            doc.AppendChild(xmlDeclaration);

            XmlElement xTH = doc.CreateElement("TH");
            xTH.SetAttribute("CreatedBy", AppProductName + " " + AppProductVersion);
            // Date and time are formatted by the de-de culture forced above.
            xTH.SetAttribute("CreatedAt", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());
            doc.AppendChild(xTH);

            XmlElement xSubsystem = doc.CreateElement("Subsystem");
            xSubsystem.SetAttribute("ID", FIID);
            doc.DocumentElement.AppendChild(xSubsystem);

            XmlElement xProdData = doc.CreateElement("ProdData");
            xProdData.SetAttribute("PDAType", this._ProdData.GetType().ToString());
            xSubsystem.AppendChild(xProdData);

            // Idx counts every field, placeholders included, so it equals the field's position in
            // _Fields.
            int iField = 0;
            foreach (FieldInfo fi in this._Fields)
            {
                // Only nested field types are written as a placeholder; a plain array field, not
                // being nested, records its items separated by ';'.
                if (!fi.FieldType.IsNested)
                {
                    XmlElement xField = doc.CreateElement("Field");
                    xField.SetAttribute("Idx", iField.ToString());
                    xField.SetAttribute("Type", fi.FieldType.Name);
                    xField.SetAttribute("Name", fi.Name);
                    object fieldValue = fi.GetValue(this._ProdData);
                    // Arrays are joined with ';' using each item's ToString, e.g. int[] {4, 5}
                    // gives "4;5". Other values use ToString under the forced culture, so 2.5 is
                    // written "2.5".
                    xField.SetAttribute("Value", fi.FieldType.IsArray ? String.Join(";", ((IEnumerable)fieldValue).Cast<object>()) : fieldValue.ToString());

                    // The ignore markers are copied into the file so a reader can see which fields
                    // an import will skip.
                    if (fi.IsDefined(typeof(IgnoreOnImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnImportAttribute", "true");
                    }
                    if (fi.IsDefined(typeof(IgnoreOnServiceImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnServiceImportAttribute", "true");
                    }

                    xProdData.AppendChild(xField);
                    iField++;
                }
                else
                {
                    // A nested field type gets only a placeholder with Type "fixed Array" and
                    // Value "---"; its content is not exported.
                    XmlElement xField = doc.CreateElement("Field");
                    xField.SetAttribute("Idx", iField.ToString());
                    xField.SetAttribute("Type", "fixed Array");
                    xField.SetAttribute("Name", fi.Name);
                    xField.SetAttribute("Value", "---");

                    if (fi.IsDefined(typeof(IgnoreOnImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnImportAttribute", "true");
                    }
                    if (fi.IsDefined(typeof(IgnoreOnServiceImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnServiceImportAttribute", "true");
                    }

                    xProdData.AppendChild(xField);
                    iField++;
                }
            }

            // Save replaces any existing file of that name.
            doc.Save(FileName);
        }

        /// <summary>
        /// Builds the same kind of Field elements in memory, but with ProdData itself as the root
        /// and no TH or Subsystem wrappers. ImportXmlDoc looks for Subsystem children of the root,
        /// so this document must be wrapped that way before it can be read back.
        /// </summary>
        public XmlDocument ExportXmlDoc()
        {
            ProdDataObject.ForceCommonCulture();

            XmlDocument doc = new XmlDocument();

            XmlElement xProdData = doc.CreateElement("ProdData");
            xProdData.SetAttribute("PDAType", this._ProdData.GetType().ToString());
            doc.AppendChild(xProdData);

            int iField = 0;
            foreach (FieldInfo fi in this._Fields)
            {
                // Here the split is on arrays rather than on nested types, so a nested non-array
                // type is written with its ToString value.
                if (!fi.FieldType.IsArray)
                {
                    XmlElement xField = doc.CreateElement("Field");
                    xField.SetAttribute("Idx", iField.ToString());
                    xField.SetAttribute("Type", fi.FieldType.Name);
                    xField.SetAttribute("Name", fi.Name);
                    if (fi.FieldType == typeof(float))
                    { 
                        // The "R" format writes text that parses back to the identical float or
                        // double, so an export-import cycle keeps full precision.
                        xField.SetAttribute("Value", ((float)fi.GetValue(this._ProdData)).ToString("R")); 
                    }
                    else if (fi.FieldType == typeof(double))
                    { 
                        xField.SetAttribute("Value", ((double)fi.GetValue(this._ProdData)).ToString("R")); 
                    }
                    else
                    { 
                        xField.SetAttribute("Value", fi.GetValue(this._ProdData).ToString()); 
                    }

                    if (fi.IsDefined(typeof(IgnoreOnImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnImportAttribute", "true");
                    }
                    if (fi.IsDefined(typeof(IgnoreOnServiceImportAttribute), false))
                    {
                        xField.SetAttribute("IgnoreOnServiceImportAttribute", "true");
                    }

                    xProdData.AppendChild(xField);
                    iField++;
                }
                else
                {
                    // Array fields get no IgnoreOnImport or IgnoreOnServiceImport markers in this
                    // output.
                    XmlElement xField = doc.CreateElement("Field");
                    xField.SetAttribute("Idx", iField.ToString());
                    xField.SetAttribute("Type", fi.FieldType.Name);
                    xField.SetAttribute("Name", fi.Name);

                    object value = fi.GetValue(this._ProdData);
                    string str = "";

                    // Every array is IEnumerable, so this branch runs for any array field; an
                    // empty array leaves Value empty.
                    if (typeof(IEnumerable).IsAssignableFrom(value.GetType()))
                    {
                        // Every non-string item is converted to double; string items are written
                        // as they are. Example: int[] {1, 2,
                        // 3} becomes "1;2;3".
                        var itemsList = ((IEnumerable)value).Cast<object>().Select(d => d is string ? d : (object)Convert.ToDouble(d)).ToList();

                        // Joins the items with ';' and adds no trailing separator. Doubles are
                        // printed under the forced culture, so 1.5 stays "1.5".
                        for (int i = 0; i < itemsList.Count; i++)
                        {
                            str += itemsList[i].ToString();
                            if (i < itemsList.Count - 1)
                            {
                                str += ";";
                            }
                        }
                    }

                    xField.SetAttribute("Value", str.ToString());

                    xProdData.AppendChild(xField);
                    iField++;
                }
            }

            return doc;
        }

        /// <summary>
        /// Returns one flag per entry of _Fields, true where a value was written. Every Subsystem
        /// whose ID equals FIID is read. A Field element that matches no field has its name
        /// collected, and an exception is thrown after all of that subsystem's elements were
        /// processed, so values set before it remain in ProdData.
        /// </summary>
        public bool[] ImportXmlDoc(XmlDocument doc, string FIID, bool ServiceImport, bool OverrideIgnoreOnImport = false)
        {
            ProdDataObject.ForceCommonCulture();

            bool[] _ImportStatus = new bool[this._Fields.Length];

            bool FIFound = false;

            foreach (XmlNode xSubsystemNode in doc.DocumentElement.SelectNodes("Subsystem"))
            {
                if (xSubsystemNode.Attributes["ID"].Value == FIID)
                {
                    FIFound = true;

                    XmlNode xProdData = xSubsystemNode.SelectSingleNode("ProdData");
                    if (xProdData != null)
                    {
                        string wrongValues = "";
                        foreach (XmlElement xField in xProdData)
                        {
                            // Idx is parsed for every element, so it must be an integer even when
                            // Name is used for matching.
                            int idx = int.Parse(xField.GetAttribute("Idx"));
                            string name = xField.GetAttribute("Name");
                            string value = xField.GetAttribute("Value");
                            string ftype = xField.GetAttribute("Type");

                            int iField = 0;
                            bool found = false;

                            foreach (FieldInfo fi in this._Fields)
                            {
                                // A non-empty Name selects the field by name; only an empty Name
                                // falls back to position. Example: Name "" with Idx 2 selects the
                                // third entry of _Fields.
                                if ((name != "" && fi.Name == name) || (name == "" && idx == iField))
                                {
                                    if (fi.FieldType.IsArray)
                                    {
                                        // Array fields are written without checking either ignore
                                        // attribute.
                                        try
                                        {
                                            // The element's Type attribute, not the field's
                                            // declared type, picks the converter. Values are split
                                            // on ';' as the exports join them, e.g. "1;2;3" under
                                            // Int32[] becomes int[] {1, 2, 3}.
                                            switch (ftype)
                                            {
                                                case "Single[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToSingle(n)).ToArray());
                                                    break;
                                                case "Double[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToDouble(n)).ToArray());
                                                    break;
                                                case "Int16[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToInt16(n)).ToArray());
                                                    break;
                                                case "Int32[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToInt32(n)).ToArray());
                                                    break;
                                                case "UInt16[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToUInt16(n)).ToArray());
                                                    break;
                                                case "UInt32[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToUInt32(n)).ToArray());
                                                    break;
                                                case "Byte[]":
                                                    fi.SetValue(this._ProdData, value.Split(';').Select(n => Convert.ToByte(n)).ToArray());
                                                    break;
                                                case "String[]":
                                                    // String items are kept as split, so an item that
                                                    // itself contains ';' comes back as several items.
                                                    fi.SetValue(this._ProdData, value.Split(';'));
                                                    break;
                                            }
                                            // The status index is the field's position in _Fields,
                                            // the same count that Idx uses.
                                            _ImportStatus[iField] = true;
                                            found = true;
                                        }
                                        catch (TargetInvocationException E)
                                        { throw new TargetInvocationException(String.Format("Failed to parse new value {0} for field {1}", value, fi.Name), E.InnerException); }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            bool dontImport = false;
                                            // IgnoreOnImport blocks the field unless
                                            // OverrideIgnoreOnImport is true.
                                            if (OverrideIgnoreOnImport == false && fi.IsDefined(typeof(IgnoreOnImportAttribute), false))
                                            {
                                                dontImport = true;
                                            }
                                            bool dontServiceImport = false;
                                            if (fi.IsDefined(typeof(IgnoreOnServiceImportAttribute), false))
                                            {
                                                dontServiceImport = true;
                                            }

                                            // IgnoreOnServiceImport blocks the field only when
                                            // ServiceImport is true, and the override doesn't lift
                                            // it. A skipped field still counts as found, so it
                                            // raises no error but keeps false in the returned
                                            // array.
                                            if (dontImport == false && !(dontServiceImport && ServiceImport))
                                            {
                                                // Parse runs under the culture forced above, so
                                                // "2.5" parses as 2.5.
                                                Object parsed = fi.FieldType.GetMethod("Parse", new Type[] { typeof(string) }).Invoke(0, new Object[] { value });
                                                fi.SetValue(this._ProdData, parsed);
                                                _ImportStatus[iField] = true;
                                            }
                                            found = true;
                                        }
                                        catch (TargetInvocationException E)
                                        { throw new TargetInvocationException(String.Format("Failed to parse new value {0} for field {1}", value, fi.Name), E.InnerException); }
                                    }
                                    // Stops at the first matching field.
                                    break;
                                }
                                iField++;
                            }
                            // Unmatched elements are gathered and reported together instead of
                            // stopping at the first one.
                            if (found == false)
                            { wrongValues = wrongValues + name + ", "; }
                        }
                        if (wrongValues != "")
                        { throw new Exception(String.Format("Could not import the following values: {0}! Check imported xpda file!", wrongValues)); }
                    }
                    else
                    { throw new Exception("Imported xpda file does not contain a ProdData section for: " + FIID); }
                }
            }
            // Thrown only when no Subsystem carried the ID, after every subsystem was checked.
            if (FIFound == false)
            { throw new Exception("Imported xpda file does not contain a section for: " + FIID); }

            return _ImportStatus;
        }

        /// <summary>
        /// Plain import: ignore attributes are honoured and it is not a service import.
        /// </summary>
        public bool[] ImportXmlDoc(XmlDocument doc, string FIID)
        {
            return this.ImportXmlDoc(doc, FIID, false, false);
        }

        public bool[] ImportXpdaFile(string FileName, string FIID, bool ServiceImport, bool OverrideIgnoreOnImport = false)
        {
            XmlDocument doc = new XmlDocument();
            // Load throws for a missing or malformed file before any field is touched.
            doc.Load(FileName);
            return this.ImportXmlDoc(doc, FIID, ServiceImport, OverrideIgnoreOnImport);
        }

        public bool[] ImportXpdaFile(string FileName, string FIID)
        {
            return this.ImportXpdaFile(FileName, FIID, false, false);
        }

        public bool[] ImportIRepFile(string FileName, string FIID, bool ServiceImport, bool OverrideIgnoreOnImport = false)
        {
            // IRepFileHelper turns the encrypted file into an XmlDocument, which is then imported
            // like an xpda document.
            XmlDocument doc = IRepFileHelper.DecryptIRepFile(FileName);
            return this.ImportXmlDoc(doc, FIID, ServiceImport, OverrideIgnoreOnImport);
        }

        public bool[] ImportIRepFile(string FileName, string FIID)
        {
            return this.ImportIRepFile(FileName, FIID, false, false);
        }

        /// <summary>
        /// Enumeration yields the FieldInfo entries, not the field values.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this._Fields.GetEnumerator();
        }

        /// <summary>
        /// Replaces the calling thread's culture with a fresh de-de culture whose decimal separator
        /// is '.', so 1.5 is formatted and parsed as "1.5" rather than "1,5". A new CultureInfo is
        /// writable, which lets its NumberFormat be changed. The change stays on the thread after
        /// the call and affects all later formatting and parsing there.
        /// </summary>
        public static void ForceCommonCulture()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-de");
            Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator = ".";
        }
    }
}
