/*
 * Shows a savepoint. Two inserts run in one transaction, with the savepoint "point" set between
 * them. Rolling back to that savepoint undoes only the second insert, and the commit then keeps
 * the first. On failure, the whole transaction is rolled back, and the connection is closed in
 * every case.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CalveLia9
{
  class SavePointExam
  {
    internal static void Run()
    {
      SqlConnection cn = new SqlConnection("data source='dbserver.example\\sql1';initial catalog='obritra'; integrated security='sspi'");
      SqlCommand cmInsert1 = cn.CreateCommand();
      SqlCommand cmInsert2 = cn.CreateCommand();

      cmInsert1.CommandText = "insert into employee (FirstName, SurName, BirthDate) values ('Prvni', 'Zaznam', @BirthDate)";
      cmInsert2.CommandText = "insert into employee (FirstName, SurName, BirthDate) values ('Druhy', 'Zaznam', @BirthDate)";

      cmInsert1.Parameters.Add("@BirthDate", SqlDbType.DateTime).Value = DateTime.Now;
      cmInsert2.Parameters.Add("@BirthDate", SqlDbType.DateTime).Value = DateTime.Now;

      SqlTransaction st = null;

      try
      {
        cn.Open();
        st = cn.BeginTransaction();
        cmInsert1.Transaction = st;
        cmInsert2.Transaction = st;

        cmInsert1.ExecuteNonQuery();
        st.Save("point");
        cmInsert2.ExecuteNonQuery();
        // Rolling back to "point" undoes only the work done after Save, and the transaction stays
        // open, so after Commit only the 'Prvni' row remains.
        st.Rollback("point");
        st.Commit();
        Console.WriteLine("Transakce byla ukoncena");        
      }
      catch(Exception exc)
      {
        if(st != null)
        {
          // Rollback errors are caught separately so that the first exception is still printed
          // below.
          try
          {
            st.Rollback();
          }
          catch(Exception exc2)
          {
            Console.WriteLine("Chyba pri rollbacku : {0}", exc2);
          }
        }              
        Console.WriteLine(exc);        
      }
      finally
      {
        if (cn != null)
          cn.Close();
      }

    }
  }
}
