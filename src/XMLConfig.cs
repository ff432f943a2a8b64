/*
 * Keeps configuration as an ordered list of name, value and comment entries and maps it to a flat
 * XML file under a configuration root. To write, callers add entries with SetConfigValue and then
 * call SaveConfigFile, which replaces the file with one element per entry. To read,
 * ReadConfiguration loads the file into the same list, and GetConfigValue looks names up in that
 * list, so it needs ReadConfiguration to have run on the same instance.
 */
using System.Collections.Generic;
using System.Xml;

namespace eMarkBasic
{
    /// <summary>
    /// Configuration stored in an XML file
    /// </summary>
    public class XMLConfig
    {
        #region Class: SettingsEntry
        /// <summary>
        /// Configuration entry
        /// </summary>
        public class SettingsEntry
        {
            //-----------------------------------
            //Variables
            private string _name;
            private string _value;
            private string _comment;

            //-----------------------------------
            //Constructor
            public SettingsEntry(string name, string value, string comment)
            {
                // The entry is fixed once built; the properties below only expose these three
                // values.
                _name = name;
                _value = value;
                _comment = comment;
            }

            public string Name
            { get { return _name; } }
            public string Value
            { get { return _value; } }
            public string Comment
            { get { return _comment; } }
        }
        #endregion

        //-----------------------------------
        //Variables
        private string _configurationFile = null;

        /// <summary>
        /// Entries are only added or cleared, never replaced, so duplicate names are kept: saving
        /// writes each of them, and GetConfigValue returns the first.
        /// </summary>
        private List<SettingsEntry> settingsEntries =
            new List<SettingsEntry>();

        //-----------------------------------
        //Constructor
        public XMLConfig(string configFile)
        {
            _configurationFile = configFile;
        }

        #region Write XML Config File
        /// <summary>
        /// Saves configuration in the file in the XML format
        /// </summary>
        public void SaveConfigFile(string comment)
        {
            try
            {
                //Save to configuration file
                XmlDocument xmlDoc = new XmlDocument();

                //<?xml version="1.0"?> 
                XmlDeclaration dec = xmlDoc.CreateXmlDeclaration("1.0", null, null);
                // The declaration gives only the version, so no encoding or standalone attribute
                // is written into it.
                xmlDoc.AppendChild(dec);

                //<Configuration File>
                XmlComment xmlComment = xmlDoc.CreateComment(comment);
                xmlDoc.AppendChild(xmlComment);

                //<configuration>
                XmlElement confElem = xmlDoc.CreateElement("configuration");
                xmlDoc.AppendChild(confElem);

                // Entries are written in list order; an entry with a comment gets that comment
                // just before its element, and a null or empty value gives an empty element.
                foreach (SettingsEntry se in settingsEntries)
                {
                    //<TAG>
                    XmlElement elem = xmlDoc.CreateElement(se.Name);
                    //<TAG>Value</TAG>
                    if (se.Value != null && se.Value.Length > 0)
                        elem.InnerText = se.Value;
                    //<!--Comment-->
                    if (!string.IsNullOrEmpty(se.Comment))
                    {
                        xmlComment = xmlDoc.CreateComment(se.Comment);
                        confElem.AppendChild(xmlComment);
                    }

                    confElem.AppendChild(elem);
                    //</TAG>
                }
                // Overwrites any file already at this path; a failure here or above, such as an
                // entry name that is not a valid XML element name, is rethrown.
                xmlDoc.Save(_configurationFile);
            }
            catch { throw; }
        }

        public void SetConfigValue(string name, string value)
        {
            // Adds an entry with no comment, so SaveConfigFile writes no comment before it.
            settingsEntries.Add(new SettingsEntry(name, value, string.Empty));
        }

        public void SetConfigValue(string name, string value, string comment)
        {
            settingsEntries.Add(new SettingsEntry(name, value, comment));
        }

        #endregion

        #region Read XML Config File
        /// <summary>
        /// Restores configuration from the file in the XML format
        /// </summary>
        public void ReadConfiguration()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(_configurationFile);

                XmlElement root = xmlDoc.DocumentElement;
                // GetElementsByTagName("*") returns every element below the root in document
                // order, nested ones included but not the root itself; comments are not elements
                // and are skipped.
                XmlNodeList nodeList = root.GetElementsByTagName("*");

                // Clearing first makes a repeated call replace the entries instead of appending
                // them again.
                settingsEntries.Clear();

                //Read parameters and read into the static Settings object
                foreach (XmlNode Node in nodeList)
                    settingsEntries.Add(
                        new SettingsEntry(Node.Name, Node.InnerText.Trim(), string.Empty));
            }
            catch { throw; }
        }

        public string GetConfigValue(string name)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(_configurationFile);

                XmlElement root = xmlDoc.DocumentElement;
                XmlNodeList nodeList = root.GetElementsByTagName("*");
                // Searches the entries in list order, so when two elements share a name, the value
                // of the first one in the file is returned.
                foreach (SettingsEntry entry in settingsEntries)
                {
                    if (entry.Name == name)
                        return entry.Value;
                }
                // Settings.ReadConfiguration catches this so that an absent name leaves the
                // matching field at its current value.
                throw new System.Exception("Not found");
            }
            catch { throw; }
        }

        #endregion
    }
}
