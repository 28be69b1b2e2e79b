/*
 * Looks up a field's help text in an XML file named after the document type in the Hlp folder
 * under the program directory, and follows one GoTo redirect; every failure returns an empty
 * string.
 */
using System;
using System.IO;
using System.Xml;
using Pit.Types;

namespace Pity.Base
{
    /// <summary>
    /// The program help.
    /// </summary>
    public class ProgramHelp
    {
        public static string GetHelp(DocType docType, string fieldName)
        {
            // E.g. field "12.a" becomes the element name "p12_a".
            fieldName = string.Format("p{0}", fieldName).Replace(".", "_").ToLower();

            string s = string.Empty;
            string sDocType = docType.ToString();
            string sPath = sDocType + ".xml";
            string path = string.Empty;

            path = Path.Combine(Variables.APP_PATH, "Hlp");
            path = Path.Combine(path, sPath);
            if(!File.Exists(path))
            {
                return string.Empty;
            }

            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;

            try
            {
                xml.Load(path);
                XmlNode nd = xml.SelectSingleNode(sDocType + "//" + fieldName);
                // A nonempty GoTo attribute names another element, whose text is returned instead.
                // A missing node or attribute throws, and the catch returns the still-empty
                // result.
                if(nd.Attributes["GoTo"].InnerText != string.Empty)
                {
                    nd = xml.SelectSingleNode(sDocType + "//" + nd.Attributes["GoTo"].InnerText);
                }

                s = nd.InnerText;

                xml = null;
                nd = null;
            }
            catch (Exception)
            {
                return s;
            }

            return s;
        }
    }
}
