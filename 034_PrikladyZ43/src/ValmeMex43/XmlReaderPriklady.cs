/*
 * Prints attributes from an XML file at a fixed path, read node by node. One method prints three
 * named attributes of each zamestnanec element; the other lists every attribute of any node that
 * has them. Each closes its reader in finally, even if parsing throws.
 */
using System;
using System.Xml;

namespace ValmeMex43 {
	public class XMLReaderPriklady {	

		public static void VypisZamestnance() {
			XmlTextReader reader = new XmlTextReader("C:/zamestnanci.xml");
			reader.XmlResolver = null;
			
			try {
				while (reader.Read()) {
					XmlNodeType nType = reader.NodeType;
					if (nType == XmlNodeType.Element) {
						if (reader.Name.Equals("zamestnanec") && reader.HasAttributes)
						{
							Console.WriteLine("Jmeno : {0}",reader["jmeno"]);
							Console.WriteLine("Prijmeni : {0}",reader["prijmeni"]);
							Console.WriteLine("Pozice : {0}",reader["pozice"]);
							Console.WriteLine();
						}
					}
				}
			}
			finally {
				reader.Close();
			}
		}

		public static void VypsaniAtributu() {
			XmlTextReader reader = new XmlTextReader("C:/zamestnanci.xml");
			reader.XmlResolver = null;
						
			try {
				while (reader.Read()) {
					if (reader.HasAttributes) {
						Console.WriteLine("Element : {0}",reader.Name);
						for (int i=0; i<reader.AttributeCount; i++) {
							// After this move, Name and Value describe the attribute rather than
							// the element.
							reader.MoveToAttribute(i);
							Console.WriteLine("Nazev : {0} - Hodnota : {1}", reader.Name, reader.Value);	
						}
					}
				}
			}
			finally {
				reader.Close();
			}
		}

	}




}
