/*
 * Loads every row of the employee table into a DataSet, renames the first employee and writes the
 * change back. The database update SQL is not written by hand but generated from the select query.
 */
using System.Data.SqlClient;
using System.Data;

namespace ValmeMex65
{
    public sealed class CommandBuilderExample
    {
        public static void Run()
        {
            SqlConnection connection = new SqlConnection("data source='sqlhost.example\\sql1';initial catalog='obritra';integrated security='sspi'");
            SqlDataAdapter adapter = GetAdapter(connection);
            DataSet dataset = new DataSet();
            adapter.Fill(dataset, "employees");

            DataRow editrow = dataset.Tables["Employees"].Rows[0];
            editrow["FirstName"] = "Upravene jmeno";

            adapter.Update(dataset, "employees");

        }

        static SqlDataAdapter GetAdapter(SqlConnection connection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();

            adapter.SelectCommand = new SqlCommand(
                "select * from employee",connection);

            // Creating the builder attaches it to the adapter, which lets Update generate the
            // UPDATE statement even though the variable is never read; the select result must
            // contain a primary key or unique column.
            SqlCommandBuilder builder = new SqlCommandBuilder(adapter);
            return adapter;
        }

    }
}
