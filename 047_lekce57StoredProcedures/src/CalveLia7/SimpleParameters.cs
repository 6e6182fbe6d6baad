using System;
using System.Data;
using System.Data.SqlClient;

namespace CalveLia7
{
    /// <summary>
    /// Runs one parameterized query twice: once through the provider-independent interfaces, once
    /// through the SqlClient types.
    /// </summary>
    public class SimpleParameters
    {
        public static void Run()
        {
            // Vytvorit vsechny zakladni objekty
            IDbConnection conn = new SqlConnection("data source='dbserver.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
            IDbCommand cmd = conn.CreateCommand();
            // The surname is bound through @surname and not pasted into the SQL text, so the value
            // is sent as data, never as part of the statement.
            cmd.CommandText = "select * from employee where SurName=@surname";
            // This is the command's own collection, so adding to it attaches the parameter to cmd.
            IDataParameterCollection parameters = cmd.Parameters;
            // vytvoreni parametru (vazba na redradky)
            IDbDataParameter param = cmd.CreateParameter();
            // Must match the placeholder in CommandText exactly, including the @ prefix.
            param.ParameterName = "@surname";
            param.Value = "Novak";
            param.DbType = DbType.String;
            // pridani parametru do kolekce parameteru objektu reprezentujiho prikaz v DB
            parameters.Add(param);
            // reader pro nacteni dat z DB
            IDataReader r = null;
            try
            {
                conn.Open();
                // pomoci metod reprezentujicich prikaz. vlozime data do  resource
                r = cmd.ExecuteReader();
                // nacteni dat z resource
                while (r.Read())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        Console.Write("{0} - {1}, ", r.GetName(i), r.GetValue(i));
                    Console.WriteLine();
                }
            }
            catch (SqlException ex) // k predchozi vazbe byl pouzit typ konktretni API specificke pro RelDB
            {
                Console.WriteLine("Nastala vyjimka : {0}", ex);
            }
            finally{
                // r stays null when Open or ExecuteReader threw, so the reader is closed only if
                // one exists, and always before the connection.
                if (r != null && !r.IsClosed) r.Close();
                // Close runs even when Open failed; closing a connection that is not open has no
                // effect.
                conn.Close();
            }
        }
        public static void RunConcrete()
        {
            SqlConnection conn = new SqlConnection("data source='dbserver.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
            SqlCommand cmd = new SqlCommand("select * from employee where SurName=@surname", conn);
            // vytvoreni parametru a pridani 
            SqlParameter param = new SqlParameter("@surname", "Novak");
            // Overrides the type that the SqlParameter(name, value) constructor would infer from
            // the value.
            param.SqlDbType = SqlDbType.NVarChar;
            cmd.Parameters.Add(param);
            // reader pro nacteni dat z DB
            IDataReader r = null;
            try
            {
                conn.Open();
                // With CloseConnection, closing the reader also closes conn.
                r = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (r.Read())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        Console.Write("{0} - {1}, ", r.GetName(i), r.GetValue(i));
                    Console.WriteLine();
                }
            }
            catch (SqlException ex) // k predchozi vazbe byl pouzit typ konktretni API specificke pro RelDB
            {
                Console.WriteLine("Nastala vyjimka : {0}", ex);
            }
            finally
            {
                if (r != null && !r.IsClosed) r.Close();
                // Only when no reader was created does conn need closing here; otherwise r.Close
                // has already closed it.
                if (r == null) conn.Close();
            }
        }
    }
}
