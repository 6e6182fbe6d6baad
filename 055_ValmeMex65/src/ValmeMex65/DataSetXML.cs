/*
 * Builds an in-memory employees table with two rows and saves its data to an XML file. It then
 * empties the DataSet and reloads the rows from that file, printing the row count after each step.
 */
using System;
using System.Data;

namespace ValmeMex65
{
    public class DataSetXML
    {
        public static void Run()
        {
            DataSet dataset = new DataSet("DataSetObritra");

            DataTable table = CreateEmployeeTable();
            CreateEmployees(table);
            dataset.Tables.Add(table);
            dataset.WriteXml("employees.xml");

            // Clear removes the rows but keeps the table and its columns, so the lookup still
            // works and prints 0.
            dataset.Clear();
            Console.WriteLine("Pocet zaznamu v tabulce employees : {0}",
                dataset.Tables["employees"].Rows.Count);

            // WriteXml above saved data without a schema, so the rows load into the table that is
            // still defined; the count should be 2 again.
            dataset.ReadXml("employees.xml", XmlReadMode.ReadSchema);
            Console.WriteLine("Pocet zaznamu v tabulce employees po precteni XML: {0}",
                dataset.Tables["employees"].Rows.Count);




        }

        static DataTable CreateEmployeeTable()
        {
            DataTable table = new DataTable("employees");
            DataColumn dcId = table.Columns.Add("ID", typeof(int));
            table.Columns.Add("FirstName", typeof(string));
            table.Columns.Add("SurName", typeof(string));

            dcId.Unique = true;
            // NewRow assigns IDs from seed 0 with step 1, so Karel gets 0 and Tomas gets 1.
            dcId.AutoIncrement = true;
            dcId.AllowDBNull = false;

            return table;
        }

        static void CreateEmployees(DataTable table)
        {
            DataRow rowKD;

            rowKD = table.NewRow();
            rowKD["FirstName"] = "Karel";
            rowKD["SurName"] = "Dvorak";

            DataRow rowTH;
            rowTH = table.NewRow();
            rowTH["FirstName"] = "Tomas";
            rowTH["SurName"] = "Horak";
            table.Rows.Add(rowKD);
            table.Rows.Add(rowTH);
        }
    }
}
