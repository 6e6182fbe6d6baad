using System.Data;

namespace QuasaTra
{
    public class UniqueExample
    {
        public static void Run()
        {
            //Create a new dataset
            DataSet dataset = new DataSet();
            //Create the table and add to the DataSet.Tables collection.
            DataTable table = new DataTable();
            dataset.Tables.Add(table);
            //enable constraints enforcement (ForeignKey constraints are also affected)
            dataset.EnforceConstraints = true;

            //Create the column that will have the UniqueConstraint.
            DataColumn column = table.Columns.Add("ID", typeof(int));
            // The constraint is added while the table is empty, so there are no existing rows to
            // check.
            UniqueConstraint uniqueConstraint = new UniqueConstraint("ID_con", column);
            //  add UC to table constraints
            table.Constraints.Add(uniqueConstraint);

            //  insert row with ID == 1
            DataRow row = table.NewRow();
            row["ID"] = 1;
            table.Rows.Add(row);

            //  insert another row with same ID == 1 - exception will be thrown with message - Column 'ID' is constrained to be unique. Value '1' is already present.
            DataRow row2 = table.NewRow();
            row2["ID"] = 1;
            //ERROR - no 2 rows may have same values in column with Unique constraint
            table.Rows.Add(row2);
        }
    }
}
