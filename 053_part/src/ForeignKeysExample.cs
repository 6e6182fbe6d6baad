using System;
using System.Data;

namespace QuasaTra
{
    public class ForeignKeysExample
    {
        public static void Run()
        {
            //create a new dataset
            DataSet dataset = new DataSet();
            // create tables
            DataTable table = MakeProductTable();
            // table holds products (the child) and table2 holds categories (the parent).
            DataTable table2 = MakeCategoryTable(); // table to relate

            //  add tables to dataset.tables
            dataset.Tables.Add(table);
            // Both tables must be in this DataSet before a foreign key between them is added to
            // the child table.
            dataset.Tables.Add(table2);

            //  insert data
            AddProducts(table);
            AddCategories(table2);
            // create foreign key
            ForeignKeyConstraint fk = new ForeignKeyConstraint("FK_Product_Category", table2.Columns["ID"], table.Columns["Category"]);
            //  add foreign key to table
            table.Constraints.Add(fk);
            //  specify action on primary key update(value) - cascade will change the value for child table (Category) as well
            fk.UpdateRule = Rule.Cascade;
            //  specify action on primary key delete - setnull will set the values of child (Category) to null
            fk.DeleteRule = Rule.SetNull;
            // enable constraints
            dataset.EnforceConstraints = true;

            //  print values
            Console.WriteLine("Pred zmenou tabulky categories :");
            PrintTable(table);

            //  select row with ID == 1 from table2
            DataRow row = table2.Select("ID = 1")[0];
            // update id 
            row["ID"] = 10;

            //  print values
            Console.WriteLine("Po zmene tabulky categories :");
            PrintTable(table);
        }

        // print table
        private static void PrintTable(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn column in table.Columns)
                    Console.Write("{0} - {1}, ", column.ColumnName, row[column]);

                Console.WriteLine();
            }
        }

        #region HelperMethods
        /// <summary>
        /// Makes product table - ID | Name | Price | Category
        /// </summary>
        /// <returns>Product table</returns>
        private static DataTable MakeProductTable()
        {
            return DataRelationsExample.MakeProductTable();
        }

        /// <summary>
        /// creates category table - ID | Name  
        /// </summary>
        /// <returns>category table</returns>
        private static DataTable MakeCategoryTable()
        {
            return DataRelationsExample.MakeCategoryTable();
        }

        /// <summary>
        /// adds rows to product table
        /// </summary>
        /// <param name="table">product table</param>
        private static void AddProducts(DataTable table)
        {
            DataRelationsExample.AddProducts(table);
        }

        /// <summary>
        /// adds rows to category table
        /// </summary>
        /// <param name="table">category table</param>
        private static void AddCategories(DataTable table)
        {
            DataRelationsExample.AddCategories(table);
        }
        #endregion

    }
}
