/*
 * Deletes the employee whose ID equals the argument through a parameterised command and prints how
 * many rows were affected. SQL errors are printed rather than rethrown, and the connection is
 * closed in finally.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace VelmeFen
{
  public class DeletingDataExample
  {
    public static void DeleteRow(int id)
    {
      IDbConnection con = new SqlConnection("data source='sqlhost.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
      IDbCommand com = con.CreateCommand();

      com.CommandText = "delete from employee where ID=@ID";
      // The id is bound as the @ID parameter rather than pasted into the text, so its value is
      // never parsed as SQL.
      IDbDataParameter idParameter = com.CreateParameter();
      idParameter.ParameterName = "@ID";
      idParameter.Value = id;
      com.Parameters.Add(idParameter);

      try
      {
        con.Open();
        // The affected-row count is 0 when no row has that ID.
        int rows = com.ExecuteNonQuery();
        Console.WriteLine("Pocet zasazenych radku : {0}", rows);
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
