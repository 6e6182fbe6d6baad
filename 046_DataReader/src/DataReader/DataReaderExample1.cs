/*
 * Prints every row of the employee table to the console through the IDbConnection, IDbCommand and
 * IDataReader interfaces, backed by SQL Server classes. The connection is opened, the reader walks
 * the rows, and both are closed in finally whether or not a SqlException was reported.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace VelmeFen
{
  public class DataReaderExample1
  {
    public static void PrintAllEmployees()
    {
      IDbConnection con = new SqlConnection("data source='sqlhost.example\\sql1';initial catalog='obritra';integrated security='sspi'");
      IDbCommand com = new SqlCommand("select * from employee");

      com.Connection = con;

      IDataReader reader = null;

      try
      {
        con.Open();

        reader = com.ExecuteReader();

        while (reader.Read())
        {
          // Columns are read by position, so the table must hold id, first name, surname and birth
          // date in that order; a NULL in any of them makes the typed getter throw.
          int id = reader.GetInt32(0);
          string jmeno = reader.GetString(1);
          string prijmeni = reader.GetString(2);
          DateTime datumNaroz = reader.GetDateTime(3);

          Console.WriteLine("{0} - {1} - {2} - {3}", id, jmeno, prijmeni, datumNaroz);
        }
      }
      catch (SqlException ex)
      {
        Console.WriteLine("Nastala vyjimka : {0}", ex.ToString());
      }
      finally
      {
        // The reader is closed before the connection; the null check covers a failure before
        // ExecuteReader assigned it.
        if (reader!=null && !reader.IsClosed)
          reader.Close();

        if (con != null && !con.State.Equals(ConnectionState.Closed))
          con.Close();
      }
    }
  }
}
