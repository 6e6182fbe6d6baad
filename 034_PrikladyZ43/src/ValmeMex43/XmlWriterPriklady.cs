/*
 * Writes two in-memory employee records to a fixed file as a zamestnanci root holding one
 * zamestnanec element per record, each with three attributes.
 */
using System.Collections;
using System.IO;
using System.Xml;

namespace ValmeMex43 {
	public class XMLWriterPriklady {
		
		public static void ZapisZamestnance() {
			ArrayList zamestnanci = new ArrayList();
			zamestnanci.Add(new Zamestanec("Jan", "Novak", "Analytik"));
			zamestnanci.Add(new Zamestanec("Petr", "Svoboda", "Vyvojar"));

			XmlTextWriter w = null;

			try {
				w = new XmlTextWriter(new StreamWriter("C:/zamestnanci2.xml"));

				w.WriteStartDocument();
				w.WriteStartElement("zamestnanci");
				foreach (Zamestanec z in zamestnanci ) {
					w.WriteStartElement("zamestnanec");
					w.WriteAttributeString("jmeno", z.Jmeno);
					w.WriteAttributeString("prijmeni", z.Prijmeni);
					w.WriteAttributeString("pozice", z.Pozice);
					w.WriteEndElement();
				}
				// WriteEndDocument also closes the still-open root element.
				w.WriteEndDocument();
			}
			finally {
				// w stays null if opening the file throws.
				if (w != null) {
					w.Close();
				}
			}
		}
	}
}
