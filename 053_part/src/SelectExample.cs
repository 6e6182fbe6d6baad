/*
 * Builds an in-memory product table, fills it with nine rows, filters them with a DataTable.Select
 * expression and writes each matching row to the console. MakeTable must run before AddProducts,
 * which fills the Name and Price columns it creates.
 */
using System;
using System.Data;

namespace QuasaTra
{
    public class SelectExample
    {
        public static void Run()
        {
            DataTable table = MakeTable();
            AddProducts(table);

            // select all items with price greater than 3000
            DataRow[] result = table.Select("Price > 3000");

            // Prices run from 1000 to 9000, so six rows match: Product No.4 through Product No.9.
            PrintResult(result);
        }

        private static void PrintResult(DataRow[] result)
        {
            for (int i = 0; i < result.Length; i++)
            {
                // select row in result
                DataRow selectedRow = result[i];
                // print columns in row
                for (int j = 0; j < selectedRow.Table.Columns.Count; j++)
                {
                    DataColumn column = selectedRow.Table.Columns[j];
                    // Each line lists Name, Price, then ID, in column creation order.
                    Console.Write("{0} - {1}, ", column.ColumnName, selectedRow[column]);
                }
                Console.WriteLine();
            }
        }

        private static DataTable MakeTable()
        {
            DataTable table = new DataTable("Products");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Price", typeof(int));
            DataColumn column = table.Columns.Add("ID", typeof(int));
            column.Unique = true;
            //sets values 0, 1, 2,... when inserting new data
            column.AutoIncrement = true;

            return table;
        }
        private static void AddProducts(DataTable table)
        {
            // Nine rows, i from 1 to 9; ID is left unset, so Product No.1 gets 0.
            for (int i = 1; i < 10; i++)
            {
                DataRow row = table.NewRow();
                row["Name"] = String.Format("Product No.{0}", i.ToString());
                row["Price"] = i * 1000;

                table.Rows.Add(row);
            }
        }
    }

}
