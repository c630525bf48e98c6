/*
 * Reads or writes a flat XML file whose Root element holds one child per named section.
 * OpenXmlFile picks the mode. In write mode it creates the target folder and opens Root, then
 * WriteSection and WriteAttribute add content until CloseXmlFile ends Root and releases the
 * writer. In read mode it loads Root's children once, and the Read methods look them up by element
 * name. The mode-specific methods return early, or give an empty string, when called in the other
 * mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace XScannerForTIM.Instrument.Simulation
{
    public class SimulationXmlManager
    {
        private bool readMode;
        private XmlWriter xmlWriter;
        private IEnumerable<XElement> xElements;

        public void OpenXmlFile(string path, bool read)
        {
            readMode = read;

            if (!read)
            {
                // Rebuilds every backslash-separated part except the last, so C:\sim\a.xml gives
                // C:\sim\ as the folder; a path with no backslash gives an empty string, and no
                // folder is created.
                string[] dirs = Regex.Split(path, @"\\");
                string fileDirs = string.Empty;
                for (int i = 0; i < dirs.Length - 1; i++)
                {
                    fileDirs += dirs[i];
                    fileDirs += @"\";
                }                

                if (fileDirs.Length > 0 && !Directory.Exists(fileDirs))
                {
                    Directory.CreateDirectory(fileDirs);
                }

                xmlWriter = null;
                // XmlWriter.Create replaces any existing file at this path.
                xmlWriter = XmlWriter.Create(path);

                xmlWriter?.WriteStartDocument();
                // Root stays open until CloseXmlFile, so every section written in between becomes
                // its child.
                xmlWriter?.WriteStartElement("Root");
            }
            else
            {
                // A missing or unreadable file is only written to the console; xElements keeps its
                // earlier value (null before any successful read), so reads then return empty
                // strings.
                try
                {
                    using (XmlReader xmlReader = XmlReader.Create(path))
                    {
                        xmlReader.MoveToContent();
                        var root = XElement.Load(xmlReader, LoadOptions.SetLineInfo);
                        // Elements() is evaluated lazily but walks the loaded tree, which stays in
                        // memory after the reader is disposed.
                        xElements = root.Elements();
                        
                    }
                }                
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                }
            }
        }

        public void CloseXmlFile()
        {
            if (readMode) return;

            // Ends Root before closing, so the file is complete without the caller ending it.
            CloseWriteSection();
            xmlWriter?.Close();
            xmlWriter = null;
        }

        public void WriteSection(string name, string value)
        {
            if (readMode) return;

            xmlWriter?.WriteElementString(name, value);
        }

        public void CloseWriteSection()
        {
            if (readMode) return;

            // Ends whatever element the writer has open, which is Root when only WriteSection has
            // been used.
            xmlWriter?.WriteEndElement();
        }

        public string ReadSectionValue(string key)
        {
            if (!readMode) return string.Empty;

            // Returns the text of the first child whose name matches key with no namespace; a
            // missing section or an unloaded file gives an empty string.
            return xElements?.FirstOrDefault(t => t.Name == key)?.Value.Clone() as string ?? string.Empty;
        }

        public string ReadSectionAttribute(string section, string attribute)
        {
            if (!readMode) return string.Empty;

            // Both a missing section and a missing attribute give an empty string.
            return xElements?.FirstOrDefault(t => t.Name == section)?.Attribute(attribute)?.Value.Clone() as string ?? string.Empty;
        }

        public void WriteAttribute(string key, string value)
        {
            // There is no mode check here; the null-conditional call skips the write when no
            // writer exists. An attribute is only accepted before the open element gets content,
            // for example right after OpenXmlFile starts Root.
            xmlWriter?.WriteAttributeString(key, value);
        }
    }
}
