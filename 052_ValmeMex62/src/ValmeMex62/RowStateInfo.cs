/*
 * Prints how a new employee row's state changes as it is added, accepted, edited and deleted, and
 * supplies the employee table that RejectingChangesExample reuses.
 */
using System;
using System.Data;

namespace ValmeMex62
{
    public class RowStateInfo
    {
        public static void PrintStateInfo()
        {
            DataTable table = MakeTable();

            DataRow row = table.NewRow();

            // Prints Detached here, then Added, Unchanged, Modified and Deleted as the row moves
            // on.
            Console.WriteLine("Stav radku : {0}", row.RowState);
            table.Rows.Add(row);
            Console.WriteLine("Stav radku : {0}", row.RowState);
            table.AcceptChanges();
            Console.WriteLine("Stav radku : {0}", row.RowState);
        
            row["FirstName"] = "Petr";
            Console.WriteLine("Stav radku : {0}", row.RowState);
            row.Delete();
            Console.WriteLine("Stav radku : {0}", row.RowState);
            // A deleted row stays in Rows until AcceptChanges removes it, so this prints 1 and the
            // next line prints 0.
            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);
            table.AcceptChanges();
            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);

        }

        static internal DataTable MakeTable()
        {
            DataTable table = new DataTable("Employees");

            DataColumn column;

            column = table.Columns.Add("ID", typeof(Int32));
            column.AllowDBNull = false;
            column.Unique = true;
            // ID is required, unique and filled automatically, so rows that set only FirstName
            // still get distinct keys.
            column.AutoIncrement = true;

            table.Columns.Add("FirstName", typeof(string));
            table.Columns.Add("SurName", typeof(string));

            return table;

        }
    }
}
