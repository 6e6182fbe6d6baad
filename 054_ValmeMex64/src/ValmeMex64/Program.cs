/*
 * Loads the employee table into an in-memory DataSet, edits it offline, and writes the changes
 * back through a SqlDataAdapter. ShowEmployees fills the "employees" table on first use.
 * AddEmployee and DeleteEmployee only change rows in memory. Synchronize pushes added and deleted
 * rows to the database and then reloads the table. The in-memory table exists only after the first
 * fill, so ShowEmployees must run before the edit methods.
 */
using System.Data.SqlClient;
using System.Data;

namespace ValmeMex64
{
    public class AdapterUsing
    {
        private SqlConnection connection;
        private SqlDataAdapter adapter;
        private DataSet dataset;

        public AdapterUsing()
        {
            connection = new SqlConnection(
            "data source='sqlhost.example\\sql1';initial catalog='obritra';integrated security='sspi'");
            dataset = new DataSet();
            adapter = new SqlDataAdapter();
            // Fill uses this query, and its column names become the DataTable's column names.
            adapter.SelectCommand = new SqlCommand(
                                          "select ID, FirstName, SurName, " +
                                          "BirthDate from employee",
                                          connection
                                    );
            adapter.InsertCommand = new SqlCommand(
                                          "insert into employee" +
                                          "(FirstName, SurName, BirthDate) " +
                                          "values(@FirstName, @SurName, " +
                                          "@BirthDate)", connection
                                    );
            adapter.DeleteCommand = new SqlCommand(
                                          "delete from employee " +
                                          "where ID=@ID", connection
                                    );
            // The last argument names the source column, so during Update each parameter takes its
            // value from that column of the row being inserted.
            adapter.InsertCommand.Parameters.Add(
                                          "@FirstName", SqlDbType.NVarChar,
                                          30, "FirstName"
                                    );
            adapter.InsertCommand.Parameters.Add(
                                          "@SurName", SqlDbType.NVarChar,
                                          30, "SurName"
                                    );
            adapter.InsertCommand.Parameters.Add(
                                          "@BirthDate", SqlDbType.DateTime,
                                          30, "BirthDate"
                                    );
            adapter.DeleteCommand.Parameters.Add("@ID", SqlDbType.Int,
                                    4, "ID"
            );
        }

        public void ShowEmployees()
        {
            // The adapter fills only once, so later calls print the cached rows, including edits
            // not yet sent to the database.
            if (dataset.Tables.Count == 0)
                adapter.Fill(dataset, "employees");
            foreach (DataRow row in dataset.Tables["employees"].Rows)
            {
                foreach (DataColumn col in dataset.Tables["employees"].Columns)
                    System.Console.Write(row[col] + " ");
                System.Console.WriteLine();
            }
        }

        public void AddEmployee(string firstName, string surName,
                                System.DateTime birthDate
                               )
        {
            // Without an earlier Fill, Tables["employees"] is null and this throws.
            DataRow newRow = dataset.Tables["employees"].NewRow();
            newRow["FirstName"] = firstName;
            newRow["SurName"] = surName;
            newRow["BirthDate"] = birthDate;
            dataset.Tables["employees"].Rows.Add(newRow);
        }

        public void DeleteEmployee(string firstName, string surName)
        {
            // Single quotes are doubled so a name like O'Neil becomes 'O''Neil' and stays one
            // literal in the filter expression.
            string condition =
                string.Format("FirstName='{0}' and SurName='{1}'",
                                EscapeFilterValue(firstName),
                                EscapeFilterValue(surName)
                             );
            DataRow[] rows = dataset.Tables["employees"].Select(condition);
            // Only the first match is removed, and Delete only marks the row; the DELETE runs on
            // the next Update.
            if (rows.Length != 0)
                rows[0].Delete();
        }

        private static string EscapeFilterValue(string value)
        {
            // A null value passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        public void Synchronize()
        {
            if (dataset.Tables.Count != 0)
            {
                // Added rows run InsertCommand and deleted rows run DeleteCommand.
                adapter.Update(dataset, "employees");
                // The insert does not return the new ID, so the table is cleared and refilled to
                // load the IDs the database assigned.
                dataset.Clear();
                adapter.Fill(dataset, "employees");
            }
        }

        public static void Run()
        {
            AdapterUsing au = new AdapterUsing();
            au.ShowEmployees();
            au.AddEmployee("Novy", "Zamestnanec", System.DateTime.Now);
            au.Synchronize();
            // This delete searches the rows loaded by the previous refill.
            au.DeleteEmployee("Stary", "Zamestnanec");
            au.Synchronize();
            au.ShowEmployees();
        }
    }

    class App
    {
        static void Main(string[] args)
        {
            AdapterUsing.Run();
            System.Console.ReadLine();
        }
    }
}
