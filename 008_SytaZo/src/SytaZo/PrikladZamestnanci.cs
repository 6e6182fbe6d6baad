/*
 * Reads a fixed XML file node by node and echoes element tags and text to the console, silently
 * skipping every other node kind.
 */
using System;
using System.Xml;
using System.IO;

namespace SytaZo
{
    public class PrikladZamestnanci
    {
        static public void VypisXML()
        {
            // With XmlResolver null, external references such as a DTD are not fetched.
            using (XmlReader Reader = new XmlTextReader(new StreamReader("C:\\zamestnanci.xml")) { XmlResolver = null })
            while (Reader.Read())
            {
                switch (Reader.NodeType)
                {
                    
                    case XmlNodeType.Element:
                        // Self-closing elements raise no EndElement, so only an opening tag
                        // prints.
                        Console.Write("<{0}>", Reader.Name);
                        break;

                    case XmlNodeType.Text:
                        if (Reader.HasValue)
                            Console.Write(Reader.Value);
                        break;

                    case XmlNodeType.EndElement:
                        // Only closing tags end a console line.
                        Console.WriteLine("</{0}>", Reader.Name);
                        break;

                    case XmlNodeType.Attribute:
                        break;
                        
                }
            }
        }
    }
}
