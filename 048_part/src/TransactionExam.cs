/*
 * Runs two SQL Server transaction demos against an employee table. Run deletes every row and
 * inserts one new row inside a single transaction, so both changes commit together or are rolled
 * back when a SqlException occurs. RollbackAfterCommit deletes matching rows, commits, then calls
 * Rollback on the finished transaction. It has no catch, so an exception reaches its caller after
 * the connection is closed.
 */
using System;
using System.Data.SqlClient;

namespace CalveLia8
{
    class TransactionExam
    {
        internal static void Run()
        {
            SqlConnection connection = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra'; integrated security='sspi'");
             SqlCommand deleteCommand = connection.CreateCommand();
             SqlCommand insertCommand = connection.CreateCommand();
             deleteCommand.CommandText = "delete from employee";
             insertCommand.CommandText = "insert into employee(FirstName, SurName, BirthDate) values(@FirstName, @SurName, @BirthDate)";
             SqlParameter firstParameter = new SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar);
             SqlParameter secondParameter = new SqlParameter("@SurName", System.Data.SqlDbType.NVarChar);
             SqlParameter thirdParameter = new SqlParameter("@BirthDate", System.Data.SqlDbType.DateTime);
             insertCommand.Parameters.Add(firstParameter).Value = "Jan";
             insertCommand.Parameters.Add(secondParameter).Value = "Novak";
             // DateTime.Now is read once here, so BirthDate holds the local time at setup, not at
             // execution.
             insertCommand.Parameters.Add(thirdParameter).Value = DateTime.Now;

             // Starts as null so the catch can tell whether BeginTransaction was reached.
             SqlTransaction transaction = null;
             try
             {
                 connection.Open();

                 transaction = connection.BeginTransaction();
                 // SqlClient requires every command on a connection with a pending local
                 // transaction to carry that transaction, or ExecuteNonQuery throws.
                 deleteCommand.Transaction = transaction;
                 insertCommand.Transaction = transaction;

                 // Delete runs before insert, so after commit the table holds only the new row.
                 deleteCommand.ExecuteNonQuery();
                 insertCommand.ExecuteNonQuery();

                 transaction.Commit();
                 Console.WriteLine("Oba prikazy byly uspesne vykonany");

             }
             catch(SqlException ex) {
                 if(transaction != null)
                 {
                     // Rollback can fail too, for example on a broken connection, so it is caught
                     // here and the original error is still printed.
                     try {
                         transaction.Rollback();
                     }
                     catch(Exception ex2)
                     {
                         Console.WriteLine("Pri rollbacku transakce doslo k chybe : {0}", ex2);
                     }
                 }
                 Console.WriteLine(ex);
             }

             finally
             {
                 // Close runs on success and failure alike, including exceptions other than
                 // SqlException, which are not caught.
                 if(connection != null)
                 {
                     connection.Close();
                 }
             }
        }
        
    }

    class ErrorsExam
    {
        internal static void RollbackAfterCommit()
        {
            SqlConnection connection = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra'; integrated security='sspi'");
            SqlCommand deleteCommand = connection.CreateCommand();
            deleteCommand.CommandText = "delete from employee where SurName='Pus'";
            SqlTransaction transaction = null;

            try
            {
                connection.Open();

                transaction = connection.BeginTransaction();
                deleteCommand.Transaction = transaction;

                deleteCommand.ExecuteNonQuery();

                transaction.Commit();
                // The transaction has already completed, so SqlTransaction throws
                // InvalidOperationException here and the committed delete stays.
                transaction.Rollback();

            }
            finally
            {
                if(connection != null)
                {
                    connection.Close();
                }
            }
        }
    }

}
