/*
 * Prints every row of the employee table from a SQL Server catalog, one line per row with fields
 * joined by " - ". Reader and connection are closed in the finally block.
 */
using System;
using System.Data.SqlClient;

namespace CalveLia5 {
    public class SqlDataReaderExample {

        internal static void Run() {
            
            // Integrated security logs in as the Windows account running the process, so no user
            // name or password is needed.
            string connectionString = 
                "data source='sqlhost.example\\sql1';initial catalog='obritra';" +
                "integrated security=sspi";

            
            SqlConnection conn = new SqlConnection(connectionString);

            SqlCommand cmd = new SqlCommand("select * from employee", conn);

            SqlDataReader dr = null;
            try {
                conn.Open();

                dr = cmd.ExecuteReader();
                while (dr.Read()) {
                    for (int i = 0; i < dr.FieldCount; i++)
                        if (i < dr.FieldCount - 1) 
                            Console.Write(string.Format("{0} - ", dr[i]));
                        else 
                            Console.Write(dr[i]);

                    Console.WriteLine();
                }
            }
            catch (SqlException e) {
                Console.WriteLine("Doslo k vyjimce : {0}", e);
            }
            finally {
                // The reader is closed before its connection.
                if (dr != null) dr.Close();
               
                if (conn != null) conn.Close();
            }
        }


    }
}
