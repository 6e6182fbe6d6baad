/*
 * Validates XML files on disk against XSD schemas, found either through the document itself or
 * registered on the reader by namespace, and prints each problem to the console.
 */
using System;
using System.Xml;
using System.Xml.Schema;

namespace ValmeMex45
{
	/// <summary>
	/// Trida demonstrující různé způsoby validace XML dokumentu
	/// v závislosti na zadání validačních schemat
	/// </summary>
	public class XMLValidace
	{
		public static void ValidaceDokumentu()
		{
			XmlTextReader lXmlReader = new XmlTextReader("C:/vyvojari.xml");
			XmlValidatingReader lValReader = new XmlValidatingReader(lXmlReader);
			lValReader.ValidationType = ValidationType.Schema;
			lValReader.ValidationEventHandler+= new ValidationEventHandler(lValReader_ValidationEventHandler);

			// Validation happens only as nodes are read, so this empty loop drains the whole
			// document to surface every error.
			while (lValReader.Read())
			{ };
			lValReader.Close();

			Console.WriteLine("Validace XML dokumentu dokoncena");
		}

		/// <summary>
		/// With this handler attached, validation errors arrive here and reading continues instead
		/// of an exception being thrown.
		/// </summary>
		private static void lValReader_ValidationEventHandler(object sender, ValidationEventArgs e)
		{
			Console.WriteLine(e.Severity);
			Console.WriteLine(e.Message);
		}

		public static void ValidaceDokumentUrcenimSchemat()
		{
			XmlTextReader lXmlReader = new XmlTextReader("C:/vyvojari_bezXSD.xml");
			XmlValidatingReader lValReader = new XmlValidatingReader(lXmlReader);
			lValReader.ValidationType = ValidationType.Schema;
			
			// Registers the schema for this namespace before the first Read, so the document need
			// not reference it itself.
			lValReader.Schemas.Add("http://tempuri.org/Zamestnanci.xsd", "C:/zamestnanci.xsd");
			lValReader.ValidationEventHandler += new ValidationEventHandler(lValReader_ValidationEventHandler);

			while (lValReader.Read())
			{ };
			lValReader.Close();

			Console.WriteLine("Validace XML dokumentu dokoncena");
		}
	}
}
