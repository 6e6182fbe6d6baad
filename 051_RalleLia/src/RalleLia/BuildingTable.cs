/*
 * Builds an in-memory Employees DataTable, fills it with two rows and writes each row's column
 * names and values to the console. RunBuilding calls the three steps in order, since filling needs
 * the columns defined and printing needs the rows added. The other two classes show single column
 * settings, such as a read-only column with a default value and an auto-increment seed and step.
 * They also show adding rows and then removing one while printing the row count.
 */
using System;
using System.Data;
using System.Linq;

namespace RalleLia
{
    class BuildingTable
    {
        internal static void RunBuilding()
        {
            DataTable employeesTable = BuildTable();
            FillTable(employeesTable);
            PrintTable(employeesTable);
        }
        private static DataTable BuildTable()
        {
            DataTable table= new DataTable("Employees");
            DataColumn col = table.Columns.Add("ID", typeof(int));
            col.AllowDBNull = false;
            col.Unique = true;
            // With the default seed 0 and step 1, NewRow fills ID itself, so FillTable leaves it
            // unset and the two rows get 0 and 1.
            col.AutoIncrement = true;
            table.Columns.Add("FirstName", typeof(string));
            table.Columns.Add("SurName", typeof(string));
            return table;

        }
        private static void FillTable(DataTable table)
        {
            DataRow rowTH=table.NewRow();
            rowTH["FirstName"] = "Tomas";
            rowTH["SurName"]= "Horak";
            DataRow rowLB = table.NewRow();
            rowLB["FirstName"] = "Lukas";
            rowLB["SurName"]= "Benes";
            // Pridani radku:
            table.Rows.Add(rowTH);
            table.Rows.Add(rowLB);
        }
        private static void PrintTable(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                foreach (DataColumn col in table.Columns)
                {
                    // Each row prints as one line, such as "ID - 0, FirstName - Tomas, SurName -
                    // Horak, " with a trailing separator.
                    Console.Write("{0} - {1}, ",col.ColumnName,row[col]);
                }
                Console.WriteLine();
            }

        }
    }

    public class BuildingDataColumn
    {
        public static void BuildColumn()
        {
            //definujeme sloupec jako pripominku
            DataTable table = new DataTable();
            DataColumn column = new DataColumn();
            column.ColumnName="FirstName";
            // ReadOnly blocks changes to the value once a row is in the table, and new rows start
            // with "default".
            column.ReadOnly=true;
            column.DataType = typeof(string);
            column.DefaultValue = "default";
            table.Columns.Add(column);
            // vypisujeme pocet sloupcu tabulky:
            Console.WriteLine("Tabulka obsahuje {0} sloupcu", table.Columns.Count);
        }
        public static void BuildColumnWithPK()
        {
            DataTable table = new DataTable();
            DataColumn idCol = table.Columns.Add("ID", typeof(int));

            idCol.AllowDBNull = false;
            idCol.Unique = true;
            idCol.AutoIncrement = true;
            // Generated IDs run 100, 102, 104 and so on.
            idCol.AutoIncrementSeed = 100;
            idCol.AutoIncrementStep = 2;
        }
    }


    public class ManagingDataRows
    {
        public static void Run()
        {
            DataTable table = new DataTable();
            table.Columns.Add("FirstName", typeof(string));
            table.Columns.Add("SurName", typeof(string));
            DataRow rowJN = table.NewRow();
            DataRow rowTH = table.NewRow();
            rowJN["FirstName"] = "Jan";
            rowJN["SurName"] = "Novak";
            rowTH["FirstName"] = "Tomas";
            rowTH["SurName"] = "Horak";
            table.Rows.Add(rowJN);
            table.Rows.Add(rowTH);
            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);
            // RemoveAt takes the row out of the collection at once, so this count prints 1 after
            // the earlier one printed 2.
            table.Rows.RemoveAt(0); // Odstraneni prvniho radku
            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);
        }
    }
}
