using System;
using System.Text;
using System.Xml;
namespace valdevo
{
    internal class xmlwrite
    {
        /// <summary>
        /// Writes LANRONOR &gt; SEÇENEKLER with three child elements. The date uses the current
        /// culture's format, so a reader must parse it with the same culture.
        /// </summary>
        public xmlwrite(string url, string heading, string text, DateTime dt)
        {
            XmlTextWriter xmlTextWriter = new XmlTextWriter(url, Encoding.UTF8);
            xmlTextWriter.WriteStartDocument();
            xmlTextWriter.WriteStartElement("LANRONOR");
            xmlTextWriter.WriteStartElement("SEÇENEKLER");
            xmlTextWriter.WriteElementString("heading", heading);
            xmlTextWriter.WriteElementString("text", text);
            xmlTextWriter.WriteElementString("date", dt.ToString());
            xmlTextWriter.WriteEndElement();
            // Also closes the still-open LANRONOR element.
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Close();
        }

        /// <summary>
        /// Nests every name in startelement. writeelementstring must be at least as long as
        /// writeelementhead.
        /// </summary>
        public xmlwrite(string url, string[] startelement, string[] writeelementhead, string[] writeelementstring)
        {
            XmlTextWriter xmlTextWriter = new XmlTextWriter(url, Encoding.UTF8);
            xmlTextWriter.WriteStartDocument();
            foreach (string localName in startelement)
                xmlTextWriter.WriteStartElement(localName);
            for (int index = 0; index < writeelementhead.Length; ++index)
                xmlTextWriter.WriteElementString(writeelementhead[index], writeelementstring[index]);
            // Closes the innermost element, and WriteEndDocument closes the rest.
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Close();
        }
    }
}
