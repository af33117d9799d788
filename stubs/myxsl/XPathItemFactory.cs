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
            return new XPathDocument(reader);
        }

        public IXPathNavigable CreateNodeReadOnly(TextReader reader)
        {
            return new XPathDocument(reader);
        }
    }
}
