/*
 * Calls the FindEmployee stored procedure with a surname parameter through the provider-neutral
 * ADO.NET interfaces and prints every returned row as name - value pairs, reporting SQL errors to
 * the console.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CalveLia7
{
    public class StoredProcedureCall
    {
        public static void Run()
        {
            IDbConnection conn = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra';integrated security='sspi'");            
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = "FindEmployee";
            cmd.CommandType = CommandType.StoredProcedure;
            IDataParameterCollection parameters = cmd.Parameters;
            IDbDataParameter param = cmd.CreateParameter();
            param.ParameterName = "@surname";
            param.Value = "Novak";
            param.DbType = DbType.String;
            parameters.Add(param);
            IDataReader r = null;
            try
            {
                conn.Open();
                // CloseConnection ties the connection to the reader, so closing the reader in
                // finally also closes the connection.
                r = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                while (r.Read())
                {
                    for (int i = 0; i < r.FieldCount; i++)
                        Console.Write("{0} - {1}, ", r.GetName(i), r.GetValue(i));
                    Console.WriteLine();
                }
            }
            catch (SqlException ex) 
            {
                Console.WriteLine("Nastala vyjimka : {0}", ex);
            }
            finally{
                if (r != null && !r.IsClosed) r.Close();
                // If ExecuteReader never returned, no reader owns the connection, so it is closed
                // here directly.
                if (r == null) conn.Close();
            }
        }
    }
}
