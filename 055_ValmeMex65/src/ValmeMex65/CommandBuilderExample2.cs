/*
 * Prints the INSERT, UPDATE and DELETE statements that a command builder derives from a single
 * select query against the employee table.
 */
using System;
using System.Data.SqlClient;

namespace ValmeMex65
{
    public sealed class CommandBuilderExample2
    {
        public static void Run()
        {
            SqlConnection connection = new SqlConnection("data source='sqlhost.example\\sql1'; initial catalog='obritra';integrated security='sspi';");
            SqlDataAdapter adapter = 
                new SqlDataAdapter("select * from employee",connection);

            SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
            // Each Get...Command call builds its SQL text from the schema that the adapter's
            // select command returns from the server.
            Console.WriteLine("Insert command : {0}",
                builder.GetInsertCommand().CommandText);
            Console.WriteLine("Update command : {0}",
                builder.GetUpdateCommand().CommandText);
            Console.WriteLine("Delete command : {0}",
                builder.GetDeleteCommand().CommandText);
        }
    }
}
