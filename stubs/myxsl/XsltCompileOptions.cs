// Stand-in for the outside library myxsl (not served by NuGet here): the members EFaturaConsole
// calls, handing on to System.Xml.
using System;
using System.Xml;

namespace myxsl.net.common
{
    /// <summary>
    /// Options of a stylesheet compile. The default resolver resolves a stylesheet's relative
    /// includes and imports against BaseUri when the stylesheet itself has no base URI.
    /// </summary>
    public class XsltCompileOptions
    {
        public XsltCompileOptions()
        {
            XmlResolver = new BaseUriResolver(this);
        }

        public Uri BaseUri { get; set; }

        public XmlResolver XmlResolver { get; set; }

        private class BaseUriResolver : XmlUrlResolver
        {
            private readonly XsltCompileOptions _options;

            public BaseUriResolver(XsltCompileOptions options)
            {
                _options = options;
            }

            public override Uri ResolveUri(Uri baseUri, string relativeUri)
            {
                return base.ResolveUri(baseUri ?? _options.BaseUri, relativeUri);
            }
        }
    }
}
