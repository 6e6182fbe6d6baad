/*
 * Shows a dirty read. One connection inserts a row in an open transaction. A second connection,
 * running at ReadUncommitted, selects the rows, then the first connection deletes the row and
 * commits. The select therefore prints a row that is gone once the commit is done. ShowResult
 * prints the reader's rows and closes it. On failure, the first transaction is rolled back, and
 * both connections are closed in every case.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CalveLia9
{
  public class IsolationLevelExam
  {
    internal static void Run()
    {
      //kazda transakce musi pouzit jiny objekt SqlConnection - nelze pouzit spolecny
      SqlConnection sqlCon1 = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra'; integrated security='sspi'");
      SqlConnection sqlCon2 = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra'; integrated security='sspi'");

      //commandy se na konkrntni objekty SqlConnection navazuji pres metodu createCommand
      SqlCommand cmInsert = sqlCon1.CreateCommand();
      SqlCommand cmSelect = sqlCon2.CreateCommand();
      SqlCommand cmDelete = sqlCon1.CreateCommand();

      cmInsert.CommandText = "insert into employee (FirstName, SurName, BirthDate) values('Jan', 'Novak', @BirthDate)";
      cmSelect.CommandText = "select * from employee where SurName='Novak'";
      cmDelete.CommandText = "delete from employee where SurName='Novak'";
      cmInsert.Parameters.Add("@BirthDate", SqlDbType.DateTime).Value = DateTime.Now;
      SqlTransaction sqlTra1 = null;
      SqlTransaction sqlTra2 = null;

      try
      {
        sqlCon1.Open();
        sqlCon2.Open();
        // The writing transaction uses the default isolation level, so its inserted row stays
        // uncommitted until Commit.
        sqlTra1 = sqlCon1.BeginTransaction();
        // ReadUncommitted lets the select see sqlTra1's uncommitted insert instead of waiting for
        // it to finish.
        sqlTra2 = sqlCon2.BeginTransaction(IsolationLevel.ReadUncommitted);
        cmInsert.Transaction = sqlTra1;
        cmSelect.Transaction = sqlTra2;
        cmDelete.Transaction = sqlTra1;

        cmInsert.ExecuteNonQuery();
        Console.WriteLine("Transakce 1 vlozila zaznam");
        Console.WriteLine("Transakce 2 ziskala tato data :");
        // The select runs between the insert and the delete, so its output includes the
        // uncommitted 'Novak' row.
        ShowResult(cmSelect.ExecuteReader());
        // Every row with SurName 'Novak' is deleted, not only the one inserted above.
        cmDelete.ExecuteNonQuery();
        Console.WriteLine("Transakce 1 odstranila zaznam");
        sqlTra1.Commit();
      }
      catch(Exception exc)
      {
        Console.WriteLine(exc);
        // The null check skips the rollback when the failure happens before BeginTransaction.
        // sqlTra2 is never committed and ends only when sqlCon2 is closed.
        if(sqlTra1 != null)
          sqlTra1.Rollback();
      }
      finally
      {
        if(sqlCon1 != null)
          sqlCon1.Close();
        if(sqlCon2 != null)
          sqlCon2.Close();
      }

    }

    //vypise zaznamy nactene readerem
    private static void ShowResult(IDataReader reader)
    {
      try
      {
        while(reader.Read())
        {
          // Each row prints as its values, each followed by " - ". A three-column row with values
          // a, b and c prints "a - b - c - ".
          for(int i = 0; i < reader.FieldCount; i++)
            Console.Write("{0} - ", reader[i]);
          Console.WriteLine();
        }
      }
      catch(Exception exc)
      {
        // Read errors are printed here and do not reach Run.
        Console.WriteLine(exc);
      }
      finally
      {
        // The reader is closed whether or not reading failed, because an open reader keeps its
        // connection busy.
        if (reader != null)
          reader.Close();
      }
    }
  }
}
