/*
 * Runs one query for employee rows with a fixed first name and prints each row to the console,
 * then waits for Enter; Run opens the connection, reads rows and closes the reader and connection
 * in its finally block.
 */
using System;

using System.Data.SqlClient;

namespace CalveLia4
{
    class App
    {
        static void Main(string[] args)
        {
           
            DataReaderExample.Run();
            Console.ReadLine();

        }

    }

//připojení k databázi obritra
   


public class DataReaderExample
{
   
    internal static void Run()
    {
        string connectionString = @"data source='dbserver.example\sql1';initial catalog='obritra';integrated security=sspi";
        SqlConnection connection = new SqlConnection(connectionString);
        SqlCommand command = new SqlCommand("select * from employee where FirstName='Jan'", connection);
        // Starts as null so the finally block can tell whether ExecuteReader returned a reader.
        SqlDataReader dataReader = null;

        try
        {
            connection.Open();
            dataReader = command.ExecuteReader();

            while (dataReader.Read())
            {
                // Writes " - " after every column except the last, so three columns print as "a -
                // b - c".
                for (int i=0; i < dataReader.FieldCount; i++)
                    if (i < dataReader.FieldCount - 1)
                        Console.Write(string.Format("{0} - ", dataReader[i]));
                    else
                        Console.Write(dataReader[i]);
                Console.WriteLine();
            }
        }
        catch (SqlException e)
        {
            // Only SqlException is caught here; other exceptions still pass through the finally
            // block and propagate.
            Console.WriteLine("Doslo k vyjimce : {0}", e);
        }

        finally
        {
            if (dataReader != null)
                dataReader.Close();

            if (connection != null)
                connection.Close();
        }
    }
}
}
