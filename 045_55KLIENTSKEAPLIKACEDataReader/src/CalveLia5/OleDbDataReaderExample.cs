/*
 * Prints every row of the employee table from a Jet database file, one line per row with fields
 * joined by " - ". Any exception is printed instead, and the reader and connection are closed in
 * either case.
 */
using System;
using System.Data.OleDb;

namespace CalveLia5 {
    public class OleDbDataReaderExample {
        
        internal static void Run() {
            
            // The file path is built from the application base directory, so the db folder must
            // sit next to the running executable.
            string connectionString =
                string.Format(
                    "provider='Microsoft.JET.OLEDB.4.0';data source='{0}'",
                      AppDomain.CurrentDomain.BaseDirectory + "db\\obritra.mdb");

            OleDbConnection conn = new OleDbConnection(connectionString);

            OleDbCommand cmd = new OleDbCommand(
                              "select * from employee", conn);

            OleDbDataReader dr = null;
            try {
                conn.Open();

                dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    // Every field but the last gets a trailing separator, so a row of three fields
                    // prints as a - b - c.
                    for (int i = 0; i < dr.FieldCount; i++)
                        if (i < dr.FieldCount - 1)
                            Console.Write(string.Format("{0} - ", dr[i]));
                        else
                            Console.Write(dr[i]);

                    Console.WriteLine();
                }
            }
            catch ( Exception e) {
                Console.WriteLine("Doslo k vyjimce : {0}", e);
            }
            finally {
                // The reader is still null here if Open or ExecuteReader threw.
                if (dr != null) dr.Close();

                if (conn != null) conn.Close();
            }
        }
    }
}
