/*
 * Loads the employee table into an in-memory DataSet and writes its rows to the console. The
 * constructor attaches the select query to the adapter, and LoadEmployees must run before
 * PrintEmployees, or there is no "emps" table to read.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;

namespace ValmeMex60
{
    public class DataSetExample
    {
        SqlConnection connection;
        SqlDataAdapter adapter;
        DataSet ds;
        SqlCommand selectCmd;
        public DataSetExample()
        {
            connection = new SqlConnection("data source='dbserver.example\\sql1'; initial catalog='obritra'; integrated security='sspi'");
            adapter = new SqlDataAdapter();
            ds = new DataSet();
            // Without this the adapter has no SelectCommand, and Fill has no query to run.
            InitAdapter();
        }
        public void LoadEmployees()
        {
            if (adapter != null)
            {
                // Fill opens the closed connection for the query and closes it afterwards, then
                // creates the "emps" table or appends to it.
                adapter.Fill(ds, "emps");
            }
        }
        private void InitAdapter()
        {
            selectCmd = new SqlCommand("select * from employee", connection);
            adapter.SelectCommand = selectCmd;
        }
        public void PrintEmployees()
        {
            DataTable dt = ds.Tables["emps"];
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    // Every value, the last one included, is followed by a space.
                    Console.Write(row[col] + " ");
                }
                Console.WriteLine();
            }
        }
    }
    public class DataSetExampleMain
    {
        public static void Run()
        {
            DataSetExample dse = new DataSetExample();
            dse.LoadEmployees();
            dse.PrintEmployees();
        }
    }
}
