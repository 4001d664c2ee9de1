// Stand-in for BizTalk Server's Microsoft.XLANGs.BaseTypes (the host): only the members ErrorExtractor calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Microsoft.XLANGs.BaseTypes
{
    public class XLANGMessage : Dictionary<string, XLANGPart> { }

    public class XLANGPart(byte[] content)
    {
        public object RetrieveAs(Type t)
        {
            if (t != typeof(XmlDocument))
                return new MemoryStream(content);
            XmlDocument doc = new XmlDocument();
            doc.Load(new MemoryStream(content));
            return doc;
        }
    }
}
