/*
 * Adds one employee row through a parameterised insert. Run supplies a sample name and a birth
 * date twenty years before now. AddParameter is the shared helper that builds each named parameter
 * and maps a null value to DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace VelmeFen
{
  public class InsertingDataExample
  {
    public static void Run()
    {
      // AddYears keeps the current time of day, so the birth date is not midnight.
      InsertRow("Jan", "Novak", DateTime.Now.AddYears(-20));
    }

    public static void InsertRow(string firstName, string surName, DateTime birthDate)
    {
      IDbConnection con = new SqlConnection("data source='sqlhost.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
      IDbCommand com = con.CreateCommand();

      com.CommandText = "insert into employee (FirstName, SurName, BirthDate) values (@FirstName, @SurName, @BirthDate)";
      AddParameter(com, "@FirstName", firstName);
      AddParameter(com, "@SurName", surName);
      AddParameter(com, "@BirthDate", birthDate);

      // Only the text with its placeholders is printed, not the bound values.
      Console.WriteLine(com.CommandText);

      try
      {
        con.Open();
        com.ExecuteNonQuery();
        Console.WriteLine("Zaznam byl pridan");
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

    private static void AddParameter(IDbCommand com, string name, object value)
    {
      IDbDataParameter parameter = com.CreateParameter();
      parameter.ParameterName = name;
      // A parameter whose Value is null counts as not supplied, so null becomes DBNull.Value to
      // send SQL NULL; for example, a null surName stores NULL in SurName.
      parameter.Value = value ?? DBNull.Value;
      com.Parameters.Add(parameter);
    }
  }
}
