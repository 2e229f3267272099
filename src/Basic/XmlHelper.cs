/*
 * saveData creates an indented writer and lets the callback write the content, starting with its
 * own root element. It then closes one element itself, so the callback must leave exactly that
 * element open. The writer is closed in finally even when the callback throws. loadData parses
 * with XmlResolver null, so no external resources are fetched. It then passes the root's first
 * child to the callback, and it sends any exception to gui.handleException instead of the caller.
 */
using System;
using System.Xml;

namespace CalnoNix.Code.Basic
{
    public static class XmlHelper
    {
        public static void saveData(string fileName, XmlSaveMethod callback)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.NewLineOnAttributes = true;
            settings.NewLineHandling = NewLineHandling.Entitize;
            settings.Indent = true;
            settings.IndentChars = ("  ");

            XmlWriter writer = XmlWriter.Create(fileName, settings);

            try
            {
                callback(writer);

                writer.WriteEndElement();
                writer.Flush();
            }
            finally
            {
                writer.Close();
            }
        }

        public static void loadData(GUI gui, string fileName, XmlLoadMethod callback)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(fileName);

                // An empty root gives null here, which the callback receives as its start node.
                XmlNode node = doc.DocumentElement.FirstChild;

                callback(doc, node, doc.DocumentElement.Name);
            }
            catch (Exception e)
            {
                gui.handleException(e);
            }
        }
    }
}
