/*
 * Loads zamestnanci.xml from the application's base directory and prints the first and last name
 * of every zamestnanec element whose pozice attribute matches the given value. The query string is
 * built with XPathXmlDocument.XPathLiteral, compiled on a navigator over the whole document, and
 * then walked with a node iterator.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.XPath;

namespace ValmeMex46
{
    public class XPathNavigatorExam
    {
        internal static void HledaniZamestnance(String Pozice)
        {
            String SouborXml = AppDomain.CurrentDomain.BaseDirectory + "zamestnanci.xml";


            XmlDocument Dokument = new XmlDocument();

            //nacteni xml dokumentu
            Dokument.Load(SouborXml);

            XPathNavigator nav = Dokument.CreateNavigator();

            // With "Vyvojar" this gives descendant::zamestnanec[@pozice='Vyvojar'], which matches
            // elements at any depth below the root.
            String xpExpress = "descendant::zamestnanec" + "[@pozice=" + XPathXmlDocument.XPathLiteral(Pozice) + "]";

            
            XPathExpression zamestnanci = nav.Compile(xpExpress);
            
            XPathNodeIterator iterator = nav.Select(zamestnanci);
            while (iterator.MoveNext())
            {
                // The clone takes the attribute moves, so the iterator's own current node stays
                // where it is for the next MoveNext.
                XPathNavigator xpAtt = iterator.Current.Clone();
                
                String jmeno;
                String prijmeni;
                xpAtt.MoveToAttribute("jmeno","");
                jmeno = xpAtt.Value;

                 // The surname is read from whatever attribute comes right after jmeno in the
                 // element's attribute order.
                 xpAtt.MoveToNextAttribute();
                 prijmeni = xpAtt.Value;

                 Console.WriteLine("{0} {1}", jmeno, prijmeni);
            }
                

        }

        public static void NajdiZamestnance() { HledaniZamestnance("Vyvojar"); }     
    }
}
