/*
 * Prints the number of employee rows by running a count query, reporting SQL errors to the console
 * and closing the connection in finally.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace VelmeFen
{
  public class SelectCountExam
  {
    public static void PrintCount()
    {
      IDbConnection con = new SqlConnection("data source='sqlhost.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
      IDbCommand com = con.CreateCommand();

      com.CommandText = "select count(*) from employee";

      try
      {
        con.Open();
        // ExecuteScalar returns the first column of the first row, here the single count(*) value,
        // boxed as object and printed unconverted.
        object count = com.ExecuteScalar();
        Console.WriteLine("Pocet evidovanych zamestnancu : {0}", count);
      }
      catch (SqlException ex)
      {
        Console.WriteLine("Nastala vyjimka : {0}", ex);
      }
      finally
      {
        if (con != null && !con.State.Equals(ConnectionState.Closed))
          con.Close();
      }
    }
  }
}
