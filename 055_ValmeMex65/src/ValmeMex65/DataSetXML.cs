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

            dataset.Clear();
            Console.WriteLine("Pocet zaznamu v tabulce employees : {0}",
                dataset.Tables["employees"].Rows.Count);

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
            dcId.AutoIncrement = true;
            dcId.AllowDBNull = false;

            return table;
        }

        static void CreateEmployees(DataTable table)
        {
            DataRow rekR;

            rekR = table.NewRow();
            rekR["FirstName"] = "Karel";
            rekR["SurName"] = "Dvorak";

            DataRow rekR2;
            rekR2 = table.NewRow();
            rekR2["FirstName"] = "Tomas";
            rekR2["SurName"] = "Horak";
            table.Rows.Add(rekR);
            table.Rows.Add(rekR2);
        }
    }
}
