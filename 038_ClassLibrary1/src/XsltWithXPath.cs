/*
 * Transforms zamestnanci.xml in the application's base directory into zamestanci.html with an XSLT
 * stylesheet, and prints either a completion message or an exception from loading or transforming.
 * Both methods follow the same order: read the input into a read-only XPathDocument, open the
 * output writer, then load the stylesheet and transform inside a try whose finally closes the
 * writer. DoTransformWithArgs differs only in using the sorting stylesheet and passing one
 * parameter.
 */
using System;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.IO;

namespace TorneNo
{
    public class XsltWithXPath
    {
        public static void DoTransform()
        {
            //Zde budou chybet testy na existenci uvedenych souboru
            string inFileName = System.AppDomain.CurrentDomain.BaseDirectory + "zamestnanci.xml";
            string styleFileName = System.AppDomain.CurrentDomain.BaseDirectory + "ZamestnanciToHtml.xslt";
            string outFileName = System.AppDomain.CurrentDomain.BaseDirectory + "zamestanci.html";

            XPathDocument myXPathDoc = new XPathDocument( inFileName );

            XslTransform myXslTransform = new XslTransform();

            // The writer creates or overwrites the output file before the stylesheet loads, so a
            // failed load still leaves an empty output file.
            StreamWriter writer = new StreamWriter(outFileName);

            try
            {
                //Uziti metody Load
                myXslTransform.Load( styleFileName );
                //Transformace
                myXslTransform.Transform( myXPathDoc, null, writer, null );

                Console.WriteLine( "Transformace byla dokoncena" );
            }
            catch ( Exception e )
            {
                Console.WriteLine( "Nastala vyjimka {0} ", e.ToString() );
            }
            finally
            {
                // Closing in finally flushes the buffered output even when the transform throws.
                writer.Close();
            }
        }

        public static void DoTransformWithArgs()
        {
            //Zde budou chybet testy na existenci uvedenych souboru
            string inFileName = System.AppDomain.CurrentDomain.BaseDirectory + "zamestnanci.xml";
            string styleFileName = System.AppDomain.CurrentDomain.BaseDirectory + "ZamestnanciToHtmlWithSorting.xslt";
            string outFileName = System.AppDomain.CurrentDomain.BaseDirectory + "zamestanci.html";

            XPathDocument myXPathDoc = new XPathDocument( inFileName );

            XslTransform myXslTransform = new XslTransform();

            StreamWriter writer = new StreamWriter( outFileName );

            XsltArgumentList args = new XsltArgumentList();
            // Passes prijmeni as the parameter sorting, with an empty namespace URI; it takes
            // effect only if the stylesheet declares a matching top-level xsl:param.
            args.AddParam( "sorting", "", "prijmeni" );

            try
            {
                //Uziti metody Load
                myXslTransform.Load( styleFileName );
                //Transformace
                myXslTransform.Transform( myXPathDoc, args, writer, null );

                Console.WriteLine( "Transformace byla dokoncena" );
            }
            catch ( Exception e )
            {
                Console.WriteLine( "Nastala vyjimka {0} ", e.ToString() );
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
