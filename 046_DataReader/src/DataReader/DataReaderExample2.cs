/*
 * Reads the whole employee table without using the rows, to show that
 * CommandBehavior.CloseConnection closes the connection together with the reader. The connection
 * state is printed afterwards.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace VelmeFen
{
  public class DataReaderExample2
  {
    public static void PrintAllEmployees()
    {
      IDbConnection con = new SqlConnection("data source='sqlhost.example\\sql1';initial catalog='obritra';integrated security='sspi'");
      IDbCommand com = con.CreateCommand();

      com.CommandText = "select * from employee";

      IDataReader reader = null;

      try
      {
        con.Open();

        // With CloseConnection, closing this reader in finally also closes con.
        reader = com.ExecuteReader(CommandBehavior.CloseConnection);

        while (reader.Read()) ;
      }
      finally
      {
        if (reader != null && !reader.IsClosed)
          reader.Close();
        // If ExecuteReader never returned, no reader owns the connection, so it is closed
        // directly.
        if (reader == null)
          con.Close();
      }

      Console.WriteLine("Stav pripojeni : {0}", con.State);
    }
  }
}
