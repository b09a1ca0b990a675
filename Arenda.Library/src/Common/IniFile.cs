/*
 * Keeps name/value settings in memory as setting elements with name and value attributes under a
 * settings root, loaded from the given file when it exists. The indexer reads a value, and
 * AddSetting inserts a setting or overwrites it. Nothing reaches disk until Save runs, either
 * directly or through AddSetting's save flag.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Arenda.Library.Common
{
    /// <summary>
    /// Simple XML based implementation of ini reader &amp; writer
    /// </summary>
    public class IniFile
    {
        XElement iniXml;
        string path;

        public string this[string key]
        {
            get
            {
                if (iniXml != null)
                {
                    // An absent key and a key stored with an empty value both return an empty
                    // string.
                    var xele = (from e in iniXml.Elements("setting") where e.Attribute("name").Value == key select e).FirstOrDefault();

                    if (xele != null)
                        return xele.Attribute("value").Value;
                }

                return string.Empty;
            }
        }

        public IniFile(string filePath)
        {
            path = filePath;
            // A missing file is not created here; the first Save writes it to this path.
            if (!File.Exists(filePath))
            {
                iniXml = new XElement("settings");
            }
            else
            {
                iniXml = XElement.Load(filePath);
            }
        }

        public void AddSetting(string name, string value, bool save)
        {
            var xele = (from e in iniXml.Elements("setting") where e.Attribute("name").Value == name select e).FirstOrDefault();
            if (xele != null)
            {
                xele.Attribute("value").SetValue(value);
            }
            else
            {
                iniXml.Add(new XElement("setting", new XAttribute("name", name), new XAttribute("value", value)));
            }
            if (save)
                Save();
        }

        public void Save()
        {
            iniXml.Save(path);
        }
    }
}
