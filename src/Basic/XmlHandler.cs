/*
 * Delegate shapes for loading from and saving to XML documents.
 */
namespace CalnoNix.Code.Basic {
    using System.Xml;

    public delegate void XmlLoadMethod(XmlDocument doc, XmlNode node, string documentName);
    public delegate void XmlSaveMethod(XmlWriter writer);
}
