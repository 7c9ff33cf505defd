// Replacement for myxsl.net (not served by any registry here): the members EFaturaConsole's XMLProvider calls; XslCompiledTransform does the work.
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace myxsl.net.common
{
    public class XsltCompileOptions
    {
        public Uri BaseUri { get; set; }

        public XmlResolver XmlResolver { get; set; } = new XmlUrlResolver();
    }
}

namespace myxsl.net.system
{
    using myxsl.net.common;

    public class SystemXsltProcessor
    {
        public XsltSettings Settings { get; } = XsltSettings.TrustedXslt;

        public SystemItemFactory ItemFactory { get; } = new SystemItemFactory();

        /// <summary>
        /// Compiles the stylesheet (an invalid one throws XsltException).
        /// </summary>
        public XslCompiledTransform Compile(XmlReader stylesheet, XsltCompileOptions options)
        {
            var transform = new XslCompiledTransform();
            transform.Load(stylesheet, Settings, options.XmlResolver);
            return transform;
        }
    }

    public class SystemItemFactory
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
