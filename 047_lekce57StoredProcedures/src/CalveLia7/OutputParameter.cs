using System;
using System.Data;
using System.Data.SqlClient;

namespace CalveLia7
{
    public class OutputParameter
    {
        public static void Run()
        {
            // Vytvorit vsechny zakladni objekty
            IDbConnection conn = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra';integrated security='sspi'");
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "GetCount";
            cmd.CommandType = CommandType.StoredProcedure;
            IDataParameterCollection parameters = cmd.Parameters;
            // vytvoreni parametru (vazba na redradky)
            IDbDataParameter param = cmd.CreateParameter();
            // The name must match the output parameter declared by GetCount.
            param.ParameterName = "@result";
            param.Direction = ParameterDirection.Output;
            param.DbType = DbType.Int32;
            // pridani parametru do kolekce parameteru objektu reprezentujiho prikaz v DB
            parameters.Add(param);
            // reader pro nacteni dat z DB
            IDataReader r = null;
            try
            {
                conn.Open();
                // pomoci metod reprezentujicich prikaz. vlozime data do  resource
                r = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // vystupni parametr je naplnen az po uzavreni readeru
                r.Close();
                Console.WriteLine("Vysledek : {0}", param.Value);
            }
            catch (SqlException ex) // k predchozi vazbe byl pouzit typ konktretni API specificke pro RelDB
            {
                Console.WriteLine("Nastala vyjimka : {0}", ex);
            }
            finally{
                if (r != null && !r.IsClosed) r.Close();
                // CloseConnection means closing the reader also closes conn, so conn is closed
                // here only when no reader was created.
                if (r == null) conn.Close();
            }
        }
    }
}
