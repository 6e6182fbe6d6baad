/*
 * Keeps a list of zamestnanec elements in an XML file at a fixed path on drive C. VypisZamestnance
 * prints the attributes of each such element, and PridejZamestnance appends one new element built
 * from a Zamestanec and saves the whole document back to the same path. Each method loads the file
 * afresh, so no document state is shared between calls.
 */
using System;
using System.Xml;
using ValmeMex43;

namespace ValmeMex44
{
    public class XMLPriklady
    {
        static public void VypisZamestnance()
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            doc.XmlResolver = null;
            doc.Load("C:/zamestnanci.xml");
            XmlNode root = doc.DocumentElement;
            foreach( XmlNode node in root.ChildNodes)
            {
                if( node.Name.Equals("zamestnanec"))
                {
                    XmlAttributeCollection collection = node.Attributes;
                    foreach (XmlNode atribut in collection)
                        Console.WriteLine("{0} - {1}",atribut.Name, atribut.Value);
                }
                // This line is outside the if, so a blank line follows every child node, whether
                // or not it matched.
                Console.WriteLine();
            }
        }

        static internal void PridejZamestnance(Zamestanec Zam)
        {
            // Load XML doc
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            string Soubor = @"C:/zamestnanci.xml";
            // Load throws if the file is missing or malformed, before anything is changed or
            // saved.
            doc.Load(Soubor);
            XmlNode root = doc.DocumentElement;

            //Vytvoreni elementu a atributu
            XmlElement elem = doc.CreateElement("zamestnanec");
            XmlAttribute jmeno = doc.CreateAttribute("jmeno");
            XmlAttribute prijmeni = doc.CreateAttribute("prijmeni");
            XmlAttribute pozice = doc.CreateAttribute("pozice");

            //naplneni atributu
            jmeno.Value = Zam.Jmeno;
            prijmeni.Value = Zam.Prijmeni;
            pozice.Value = Zam.Pozice;
            //pripojeni k elementu
            elem.Attributes.Append(jmeno);
            elem.Attributes.Append(prijmeni);
            elem.Attributes.Append(pozice);
            //pripojeni do roota
            root.AppendChild(elem);
            //ulozeni zmeny
            doc.Save(Soubor);
            Console.WriteLine("Zamestanec {0} {1} byl uspesne pridan",Zam.Jmeno,Zam.Prijmeni);
        }

        public static void PridaniZamestance()
        {
            Zamestanec zam = new Zamestanec("Petr", "Svoboda", "Vyvojar");
            PridejZamestnance(zam);
        }
    }
}
