/*
 * Writes the schema of a one-table employees DataSet to EmployeesDataSet.xsd and reads it back
 * into an empty DataSet, printing the table count before and after. WritingSchema must run first
 * so that the file exists.
 */
using System;
using System.Data;
using System.Xml.Xsl;

namespace BeldeZa
{
	public class DataSetXMLSchemaExample
	{
		
		public static void WritingSchema()
		{
			DataSet ds = new DataSet("EmployeesDataSet");
			DataTable table = CreateEmployeesTable();
			ds.Tables.Add(table);
			ds.WriteXmlSchema("EmployeesDataSet.xsd");
		}

		public static void ReadingSchema()
		{
			DataSet ds = new DataSet();
			Console.WriteLine(ds.Tables.Count);
			ds.ReadXmlSchema("EmployeesDataSet.xsd");
			Console.WriteLine(ds.Tables.Count);
			Console.WriteLine(ds.Tables[0].TableName);
		}

		private static DataTable CreateEmployeesTable()
		{
			return XmlDataDocumentExample.CreateEmployeeTable();
		}
	}
}
