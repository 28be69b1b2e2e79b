using System;
using System.IO;
using System.Xml;

namespace Pity.Base
{
    /// <summary>
    /// The tool tips class.
    /// </summary>
    public class ToolTipsClass
    {
        /// <summary>
        /// The get tool tip.
        /// </summary>
        /// <param name="id">
        /// The id.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string GetToolTip(string id)
        {
            string s = string.Empty;
            string path = Path.Combine(Variables.APP_PATH, "ToolTip.xml");

            if(!File.Exists(path))
            {
                return string.Empty;
            }

            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            xml.Load(path);
            // The id is inserted straight into the XPath, so an id containing an apostrophe breaks
            // the query. Only the first matching item is used.
            XmlNodeList nds = xml.SelectNodes(String.Format("/ToolTips/item[@id='{0}']", id));

            if(nds.Count>0)
            {
                s = nds[0].InnerText;
            }

            return s;
        }
    }
}
