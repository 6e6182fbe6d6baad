/*
 * Wraps an employees DataSet in an XmlDataDocument and prints its XML. It then adds a row through
 * the DataTable and prints again, showing that the document tracks DataSet changes.
 */
using System;
using System.Data;
using System.Xml;

namespace BeldeZa
{
	public class XmlDataDocumentExample2
	{
		public static void Run()
		{
			DataSet ds = new DataSet("EmployeesDataSet");
			DataTable table = CreateEmployeesTable();
			CreateEmployees(table);
			ds.Tables.Add(table);
			
			XmlDataDocument xmlDoc = new XmlDataDocument(ds);

			Console.WriteLine(xmlDoc.InnerXml);

			DataRow newRow = table.NewRow();
			// The column lookup falls back to a case-insensitive match, so this sets FirstName.
			// The new row gets ID 2.
			newRow["firstName"] = "Novy";
			newRow["SurName"] = "Zamestnanec";
			
			table.Rows.Add(newRow);

			Console.WriteLine("Po zmene DataSetu :");
			Console.WriteLine(xmlDoc.InnerXml);
		}

		private static void CreateEmployees(DataTable table)
		{
			XmlDataDocumentExample.CreateEmployees(table);
		}

		private static DataTable CreateEmployeesTable()
		{
			return XmlDataDocumentExample.CreateEmployeeTable();
		}
	}
}
