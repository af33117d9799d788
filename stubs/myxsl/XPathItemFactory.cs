// Stand-in for the outside library myxsl (not served by NuGet here): the members EFaturaConsole
// calls, handing on to System.Xml.
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace myxsl.net.common
{
    public class XPathItemFactory
    {
        public IXPathNavigable CreateNodeReadOnly(XmlReader reader)
        {
            return new XPathDocument(reader, XmlSpace.Preserve);
        }

        public IXPathNavigable CreateNodeReadOnly(TextReader reader)
        {
            using (XmlReader xml = new XmlTextReader(reader))
            {
                return new XPathDocument(xml, XmlSpace.Preserve);
            }
        }
    }
}
