/*
 * Builds a product table whose tax-inclusive price comes from an expression column, adds two rows
 * with only name and price set, and prints each row's columns to the console.
 */
using System;
using System.Data;

namespace ValmeMex62
{
    public class ExpressionExample
    {
        public static void Run()
        {
            DataTable table = MakeTable();
            FillTable(table);
            PrintTable(table);
        }

        static DataTable MakeTable()
        {
            DataTable table = new DataTable("Products");

            DataColumn nameColumn = table.Columns.Add("Name", typeof(string));
            DataColumn priceColumn = table.Columns.Add("Price", typeof(Int32));

            DataColumn priceWithTaxColumn = table.Columns.Add("PriceWithTax", typeof(Int32));
            // The value is computed from Price and stored as Int32, so 2000 gives 2380 and 3000
            // gives 3570. FillTable never assigns this column.
            priceWithTaxColumn.Expression = "Price * 1.19";

            return table;
        }

        static void FillTable(DataTable table)
        {
            DataRow row1 = table.NewRow();
            DataRow row2 = table.NewRow();

            row1["Name"] = "Vyrobek 1";
            row1["Price"] = 2000;

            row2["Name"] = "Vyrobek 2";
            row2["Price"] = 3000;

            table.Rows.Add(row1);
            table.Rows.Add(row2);
        }

        static void PrintTable(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn column in table.Columns)
                    Console.Write("{0} - {1}, ", column.ColumnName, row[column]);
                Console.WriteLine();
            }
        }
    }
}
