// Stand-in for the GarteTo.Reporting document XML: the shared model XML, the root carrying the file's version attribute.
using System.Xml.Linq;
using GarteTo.Framework.Serialization;
using GarteTo.Reporting.DOM;

namespace GarteTo.Reporting.Components
{
	static class DocumentXml
	{
		public static Document Read(string xml)
		{
			var document = new Document { Version = (string)XElement.Parse(xml).Attribute("version") };
			XSerializationManager.FillFromXml(document, xml);
			return document;
		}

		public static string Write(Document document)
		{
			XElement root = XElement.Parse(XSerializationManager.ToXml(document));
			root.SetAttributeValue("version", document.Version);
			return root.ToString();
		}

		public static Document Clone(Document document) => Read(Write(document));
	}
}
