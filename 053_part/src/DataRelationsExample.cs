using System;
using System.Data;

namespace QuasaTra
{
    /// <summary>
    /// Builds categories and products, links them by a named relation, then reads child and parent
    /// rows through that relation.
    /// </summary>
    public class DataRelationsExample
    {
        public static void Run()
        {
            //Create a new dataset
            DataSet dataset = new DataSet();
            //Create product and category tables
            DataTable productTable = MakeProductTable();
            DataTable categoryTable = MakeCategoryTable();
            // Categories get IDs 1 and 2 here. The Category values set in AddProducts must match
            // these IDs.
            AddCategories(categoryTable);
            AddProducts(productTable);
            //Add tables to dataset.Tables
            dataset.Tables.Add(productTable);
            // Both tables must be in the same DataSet before a relation between them can be added.
            dataset.Tables.Add(categoryTable);
            // create data relation between tables - category ID and product Category
            DataRelation relation = new DataRelation("ProductCategory", categoryTable.Columns["ID"], productTable.Columns["Category"]);
            //  Add relation to dataset relations
            dataset.Relations.Add(relation);
            //  get products of first category
            DataRow[] result = categoryTable.Rows[0].GetChildRows("ProductCategory");
            PrintResult(result);

            //  get category of each product
            foreach (DataRow row in productTable.Rows)
            {
                // This returns null when no category matches. Every product here has one, so the
                // next line can read parent["Name"].
                DataRow parent = row.GetParentRow("ProductCategory");
                Console.WriteLine("Produkt {0} patri do kategorie {1}", row["Name"], parent["Name"]);
            }
        }

        /// <summary>
        /// Prints each row's columns as "name - value, ", one row per line. An empty array prints
        /// nothing.
        /// </summary>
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
                    Console.Write("{0} - {1}, ", column.ColumnName, selectedRow[column]);
                }
                Console.WriteLine();
            }
        }

        #region HelperMethods
        /// <summary>
        /// creates product table - ID | Name | Price | Category 
        /// </summary>
        /// <returns>product table</returns>
        internal static DataTable MakeProductTable()
        {
            DataTable table = new DataTable("Products");
            DataColumn column;

            //Create a new DataColumn. Set DataType and ColumnName properties and add to Products
            column = table.Columns.Add("ID", typeof(System.Int32));
            table.Columns.Add("Name", typeof(System.String));
            table.Columns.Add("Price", typeof(System.Int32));
            table.Columns.Add("Category", typeof(System.Int32));
            //  set unique ID and Autoincrement seed to 1
            column.Unique = true;
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            column.AllowDBNull = false;
            return table;
        }

        /// <summary>
        /// creates category table - ID | Name  
        /// </summary>
        /// <returns>category table</returns>
        internal static DataTable MakeCategoryTable()
        {
            DataTable table = new DataTable("Categories");
            DataColumn column;

            //Create a new DataColumn. Set DataType and ColumnName properties and add to Categories
            column = table.Columns.Add("ID", typeof(System.Int32));
            table.Columns.Add("Name", typeof(System.String));
            //  set unique ID and Autoincrement seed to 1
            column.Unique = true;
            column.AllowDBNull = false;
            column.AutoIncrement = true;
            column.AutoIncrementSeed = 1;
            return table;
        }
        /// <summary>
        /// adds rows to product table
        /// </summary>
        /// <param name="table">product table</param>
        internal static void AddProducts(DataTable table)
        {
            // ID comes from the auto-increment column, so these rows get 1, 2 and 3 in this order.
            DataRow row1 = table.NewRow();
            DataRow row2 = table.NewRow();
            DataRow row3 = table.NewRow();
            row1["Name"] = "Product 1";
            row1["Price"] = 1000;
            // Category values refer to category IDs 1 and 2 created by AddCategories.
            row1["Category"] = 1;
            row2["Name"] = "Product 2";
            row2["Price"] = 2000;
            row2["Category"] = 1;
            row3["Name"] = "Product 3";
            row3["Price"] = 3000;
            row3["Category"] = 2;

            table.Rows.Add(row1);
            table.Rows.Add(row2);
            table.Rows.Add(row3);
        }

        /// <summary>
        /// adds rows to category table
        /// </summary>
        /// <param name="table">category table</param>
        internal static void AddCategories(DataTable table)
        {
            DataRow row1 = table.NewRow();
            DataRow row2 = table.NewRow();
            row1["Name"] = "Category 1";
            row2["Name"] = "Category 2";

            table.Rows.Add(row1);
            table.Rows.Add(row2);
        }
        #endregion

    }

}
