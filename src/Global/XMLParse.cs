using System;
using System.Xml;

namespace Global
{
	public class XMLParse
	{
		public XmlDocument doc = new XmlDocument();

		public bool LoadXML(string fileName)
		{
			try
			{
				doc.Load(fileName);
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}

		public string GetAttributeValue(XmlNode node, string attribute)
		{
			if(node == null || node.Attributes[attribute] == null)
				return "";
			return node.Attributes[attribute].Value;
		}
	}
}
