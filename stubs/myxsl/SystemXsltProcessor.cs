// Stand-in for the outside library myxsl (not served by NuGet here): the members EFaturaConsole
// calls, handing on to System.Xml.Xsl.
using System.Xml;
using System.Xml.Xsl;
using myxsl.net.common;

namespace myxsl.net.system
{
    /// <summary>
    /// XSLT 1.0 through XslCompiledTransform.
    /// </summary>
    public class SystemXsltProcessor
    {
        public SystemXsltProcessor()
        {
            ItemFactory = new XPathItemFactory();
            Settings = new XsltSettings(true, false);
        }

        public XPathItemFactory ItemFactory { get; private set; }

        /// <summary>
        /// The document() function is allowed, embedded scripts are not.
        /// </summary>
        public XsltSettings Settings { get; private set; }

        /// <summary>
        /// Compiles the stylesheet; a stylesheet that does not compile throws XsltException.
        /// </summary>
        public XslCompiledTransform Compile(XmlReader stylesheet, XsltCompileOptions options)
        {
            var transform = new XslCompiledTransform();
            transform.Load(stylesheet, Settings, options.XmlResolver);
            return transform;
        }
    }
}
