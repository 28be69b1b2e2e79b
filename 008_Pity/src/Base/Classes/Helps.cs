/*
 * Reads help entries from the embedded helps resource, an XML list of Item elements that each have
 * a Name attribute and text content. A resource that cannot be read or deserialized does not
 * throw; Load returns an empty HelpItems whose Items is null.
 */
using Pity.Base.Properties;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Pity.Base.Classes
{
    [Serializable()]
    [XmlRoot("Items")]
    public class HelpItems
    {
        [XmlElement("Item")]
        public HelpItem[]? Items { get; set; }

        public static HelpItems Load()
        {
            try
            {
                string xml = new StreamReader(new MemoryStream(Resources.helps)).ReadToEnd();

                XmlSerializer ser = new(typeof(HelpItems));

                using StringReader sr = new(xml);
                using XmlReader xr = XmlReader.Create(sr);

                return (HelpItems)ser.Deserialize(xr);
            }
            catch
            {
                // Every failure ends here, so callers must allow Items to be null.
                return new HelpItems();
            }
        }
    }

    public class HelpItem
    {
        [XmlAttribute("Name")]
        public string? Name { get; set; }

        [XmlText]
        public string? Value { get; set; }
    }
}
