/*
 * A StringWriter that reports UTF-8, so an XmlWriter over it declares UTF-8 instead of UTF-16.
 */
using System.IO;
using System.Text;

namespace Pity.Base.Classes
{
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding => Encoding.UTF8;
    }
}
