/*
 * Creates, reads and updates a small XML file named VersionInfo.xml with a VersionInfo root and
 * DatasetVersionId and IsModified child elements. Create takes a folder and adds the file name
 * itself, while ReadFromElement and WriteToElement take the full file path. Reading and writing
 * both move to the root element and pick its first child with the requested name. A missing file
 * is not an error for either of them.
 */
using Siemens.Automation.ComponentContracts;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Text;
using Siemens.Automation.Basics.Xml;

namespace Siemens.Automation.TcGateway.Basic
{
    [InternalUse]
    public class VersionInfoManager : IVersionInfoManager
    {
        /// <summary>
        /// Set only by Create; the read and write methods use their own path argument.
        /// </summary>
        private string m_FilePath = string.Empty;

        public void Create(string filePath, string dataSetVersionId, string isModified)
        {
            m_FilePath = Path.Combine(filePath, "VersionInfo.xml");

            // Overwrites any existing file of that name; WriteStartDocument(true) marks the
            // declaration as standalone.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(m_FilePath, UTF8Encoding.UTF8);
            xmlTextWriter.WriteStartDocument(true);
            xmlTextWriter.Formatting = Formatting.Indented;
            xmlTextWriter.Indentation = 2;
            xmlTextWriter.WriteStartElement("VersionInfo");
            CreateElements(dataSetVersionId, isModified, xmlTextWriter);
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Flush();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Returns null when the file or the element is missing, and otherwise the text of the
        /// first matching child of the root. For example, the element name DatasetVersionId returns
        /// the id written by Create. The element name is used as a relative XPath expression.
        /// </summary>
        public string ReadFromElement(string filePath, string element)
        {
            if (!File.Exists(filePath))
            {
                return null;
            }
            string elementValue = null;
            SecureXmlDocument xmlDocument = new SecureXmlDocument();
            xmlDocument.Load(filePath);
            XPathNavigator navigator = xmlDocument.CreateNavigator();
            //Traverse the xml
            navigator.MoveToRoot();
            navigator.MoveToFirstChild();
            XPathNodeIterator iterator = navigator.Select(element);
            if (iterator.Count > 0)
            {
                while (iterator.MoveNext())
                {
                    if (iterator.Current.Name == element)
                    {
                        elementValue = iterator.Current.Value;
                        break;
                    }
                }
            }
            return elementValue;
        }

        /// <summary>
        /// Does nothing when the file or the element is missing; when found, it sets the first
        /// match and saves the whole document back to the same path.
        /// </summary>
        public void WriteToElement(string filePath, string element, string value)
        {
            if (!File.Exists(filePath))
            {
                return;
            }
            SecureXmlDocument xmlDocument = new SecureXmlDocument();
            xmlDocument.Load(filePath);
            XPathNavigator navigator = xmlDocument.CreateNavigator();
            navigator.MoveToRoot();
            navigator.MoveToFirstChild();
            XPathNodeIterator iterator = navigator.Select(element);
            if (iterator.Count > 0)
            {
                while (iterator.MoveNext())
                {
                    if (iterator.Current.Name == element)
                    {
                        iterator.Current.SetValue(value);
                        xmlDocument.Save(filePath);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Writes DatasetVersionId first and then IsModified, both as plain text.
        /// </summary>
        private void CreateElements(string versionId, string modified, XmlTextWriter writer)
        {
            writer.WriteStartElement("DatasetVersionId");
            writer.WriteString(versionId);
            writer.WriteEndElement();

            writer.WriteStartElement("IsModified");
            writer.WriteString(modified);
            writer.WriteEndElement();
        }
    }
}
