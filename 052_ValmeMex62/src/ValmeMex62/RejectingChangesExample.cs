/*
 * Moves one employee row through adding, rejecting, re-adding, accepting, deleting and rejecting
 * again, printing the row count three times.
 */
using System;
using System.Data;

namespace ValmeMex62
{
    public class RejectingChangesExample
    {
        public static void Run()
        {
            DataTable table = MakeTable();
            DataRow row = table.NewRow();

            row["FirstName"] = "Petr";
            table.Rows.Add(row);

            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);
            // Rejecting drops the still-Added row, so the count goes from 1 to 0. The row becomes
            // detached, which lets it be added again.
            table.RejectChanges();
            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);

            table.Rows.Add(row);
            table.AcceptChanges();

            table.Rows[0].Delete();
            // Rejecting a delete made after AcceptChanges restores the row, so the final count is
            // 1.
            table.RejectChanges();

            Console.WriteLine("Pocet radku v tabulce : {0}", table.Rows.Count);
        }

        static DataTable MakeTable() => RowStateInfo.MakeTable();
    }
}
