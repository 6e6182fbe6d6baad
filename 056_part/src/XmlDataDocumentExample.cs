/*
 * Builds an employees DataSet, wraps it in an XmlDataDocument and runs the XSLT in stylesheet.xslt
 * over it, writing the result to the console. The other examples reuse the table and row builders.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Xsl;

namespace BeldeZa
{
	public class XmlDataDocumentExample
	{
		public static void Run()
		{
			DataSet ds = new DataSet("EmployeesDataSet");
			DataTable table = CreateEmployeeTable();
			CreateEmployees(table);
			ds.Tables.Add(table);
			
			XmlDataDocument xmlDoc = new XmlDataDocument(ds);

			XslTransform xt = new XslTransform();
			xt.Load("stylesheet.xslt");

			xt.Transform(xmlDoc, null, Console.Out, null);
		}

		internal static DataTable CreateEmployeeTable()
		{
			DataTable employees = new DataTable("Employees");
			
			DataColumn id = employees.Columns.Add("ID", typeof(Int32));
			employees.Columns.Add("FirstName", typeof(String));
			employees.Columns.Add("SurName", typeof(String));

			// ID is filled by auto-increment from seed 0, so the two employees get IDs 0 and 1.
			id.Unique = true;
			id.AutoIncrement = true;
			id.AllowDBNull = false;
			return employees;
		}

		internal static void CreateEmployees(DataTable table)
		{
			DataRow dr1 = table.NewRow();

			dr1["FirstName"] = "Tomas";
			dr1["SurName"] = "Svoboda";

			DataRow dr2 = table.NewRow();
			
			dr2["FirstName"] = "Jana";
			dr2["SurName"] = "Horakova";			

			table.Rows.Add(dr1);
			table.Rows.Add(dr2);
		}
	}
}
