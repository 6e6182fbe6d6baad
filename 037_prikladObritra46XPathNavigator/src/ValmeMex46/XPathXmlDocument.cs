/*
 * Looks up employees by surname in zamestnanci.xml in two ways. One walks the root's child nodes
 * and compares attributes by hand. The other runs an XPath query and prints only the first match.
 * XPathLiteral turns any value into a quoted XPath literal, and XPathNavigatorExam uses it too.
 * Each search reloads the file from the application's base directory.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;

using System.Xml.XPath;

namespace ValmeMex46
{
    public class XPathXmlDocument
    {
        internal static void HledaniZamestnanceBezXPath(String Prijmeni)
        {
            String SouborXml = AppDomain.CurrentDomain.BaseDirectory + "zamestnanci.xml";


            XmlDocument Dokument = new XmlDocument();

            //nacteni xml dokumentu
            Dokument.Load(SouborXml);

            XmlNode CelyDokument = Dokument.DocumentElement;

            // Only the root's direct children are visited, unlike the descendant axis in the XPath
            // version.
            foreach (XmlNode Uzel in CelyDokument)
            {
                if (Uzel.Name.Equals("zamestnanec"))
                {
                    foreach (XmlAttribute atribut in Uzel.Attributes)
                    {
                        // A line is printed for each matching prijmeni attribute on an element.
                        if (atribut.Name.Equals("prijmeni") && atribut.Value.Equals(Prijmeni))
                        {
                            Console.WriteLine("Hledany zamestanec : {0} {1} - {2}", Uzel.Attributes["jmeno"].Value
                                , Uzel.Attributes["prijmeni"].Value,
                                Uzel.Attributes["pozice"].Value);
                        }
                    }

                }
            }
        }

        public static void HledaniBezXPath() { XPathXmlDocument.HledaniZamestnanceBezXPath("Joudek"); }


        public static void HledaniXPath() { XPathXmlDocument.HledaniZamestnanceXPath("Joudek"); }


        // dotaz pomoci XPath
        internal static void HledaniZamestnanceXPath(String Prijmeni)
        {
            String SouborXml = AppDomain.CurrentDomain.BaseDirectory + "zamestnanci.xml";


            XmlDocument Dokument = new XmlDocument();

            //nacteni xml dokumentu
            Dokument.Load(SouborXml);

            // With "Joudek" this gives descendant::zamestnanec[@prijmeni='Joudek'].
            String path = "descendant::zamestnanec" + "[@prijmeni=" + XPathLiteral(Prijmeni) + "]";


            XmlNodeList nodes = Dokument.SelectNodes(path);

            // nalezne jen prvni nalezeneho zamestanance
            if (nodes.Count > 0)
            {
                // nodes[0] is the first match in document order.
                XmlNode item = nodes[0];

                Console.WriteLine("Hledany zamestanec : {0} {1} - {2}", item.Attributes["jmeno"].Value,
                    item.Attributes["prijmeni"].Value,
                    item.Attributes["pozice"].Value);
            }
        }

        // vytvori retezcovy literal XPath pro libovolnou hodnotu
        internal static String XPathLiteral(String Hodnota)
        {
            // A null value is treated as empty, which gives ''.
            if (Hodnota == null)
                Hodnota = "";

            // If there is no apostrophe, the value goes in single quotes, for example 'Joudek'.
            if (!Hodnota.Contains("'"))
                return "'" + Hodnota + "'";

            if (!Hodnota.Contains("\""))
                return "\"" + Hodnota + "\"";

            // When the value has both quote kinds, it is split on apostrophes. Each piece goes in
            // single quotes and the pieces are joined with "'" inside concat. For example, a'b"c
            // gives concat('a', "'", 'b"c'). There are always at least two pieces here, as concat
            // needs.
            String[] casti = Hodnota.Split('\'');
            StringBuilder sb = new StringBuilder("concat(");
            for (int i = 0; i < casti.Length; i++)
            {
                if (i > 0)
                    sb.Append(", \"'\", ");
                sb.Append("'").Append(casti[i]).Append("'");
            }
            sb.Append(")");
            return sb.ToString();
        }
    }
}
