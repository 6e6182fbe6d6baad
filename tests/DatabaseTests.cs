/*
 * Runs the database example parts against a local MariaDB database named obritra, then checks both
 * their printed text and the table contents afterward. xUnit creates a new instance for each test,
 * so the constructor feeds db/obritra.sql to the mariadb client before every test, and each test
 * starts from the script's data whatever earlier tests inserted or dropped. Query reads rows back
 * through the same client. Employees drops blank lines, so array lengths equal the number of
 * printed employees.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>The database parts against the local MariaDB (db/setup.sh), each test from the script's data.</summary>
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            Part.Command("mariadb", "", File.ReadAllText(Path.Combine(Part.Root, "db", "obritra.sql")));
        }

        /// <summary>The rows of a query, their columns apart by tabs.</summary>
        static string[] Query(string sql)
        {
            // -N drops the column header and -B prints tab-separated rows. The SQL is wrapped in
            // double quotes, so the queries here use only single quotes inside it.
            return Part.Lines(Part.Command("mariadb", "-N -B obritra -e \"" + sql + "\""));
        }

        static string[] Employees(string printed)
        {
            return Part.Lines(printed).Where(l => l.Length > 0).ToArray();
        }

        [Fact]
        public void ReadThroughDataReader044()
        {
            string[] printed = Employees(Part.Program("044_CalveLia4", "CalveLia4"));
            // Only one employee line is printed, the row for Jan Novak, although the table holds
            // four surnames that stay unchanged after reading.
            Assert.Single(printed);
            Assert.StartsWith("1 - Jan - Novak - ", printed[0]);
            Assert.Equal(new[] { "Novak", "Svoboda", "Dvorakova", "Zamestnanec" }, Query("select SurName from employee"));
        }

        [Fact]
        public void SqlAndOleDbReaders045()
        {
            // The OleDb classes open the MariaDB database named after the data source file, so the
            // OleDb and Sql readers must print the same four lines.
            string[] oleDb = Employees(Part.Program("045_55KLIENTSKEAPLIKACEDataReader", "CalveLia5"));
            Assert.Equal(4, oleDb.Length);
            Assert.StartsWith("1 - Jan - Novak - ", oleDb[0]);
            Assert.Equal(oleDb, Employees(Part.Example(CalveLia5.SqlDataReaderExample.Run)));
        }

        [Fact]
        public void PrintInsertCountDelete046()
        {
            // After the program runs, the fourth printed line is the row with ID 4.
            string[] printed = Employees(Part.Program("046_DataReader", "VelmeFen"));
            Assert.Equal(4, printed.Length);
            Assert.StartsWith("4 - Stary - Zamestnanec - ", printed[3]);

            // The insert example first prints its parameterised SQL and then the confirmation, and
            // both lines are compared.
            Assert.Equal(new[] { "insert into employee (FirstName, SurName, BirthDate) values (@FirstName, @SurName, @BirthDate)", "Zaznam byl pridan" },
                Part.Lines(Part.Example(VelmeFen.InsertingDataExample.Run)));
            // The insert raised the count from four to five, and the new row got ID 5, which the
            // Query that follows confirms.
            Assert.Equal("Pocet evidovanych zamestnancu : 5", Part.Example(VelmeFen.SelectCountExam.PrintCount).Trim());
            Assert.Equal(new[] { "5\tJan\tNovak" }, Query("select ID, FirstName, SurName from employee where ID = 5"));

            // Deleting ID 2 affects one row the first time and none the second, because the row is
            // already gone, so the count falls back from five to four.
            Assert.Equal("Pocet zasazenych radku : 1", Part.Example(() => VelmeFen.DeletingDataExample.DeleteRow(2)).Trim());
            Assert.Equal("Pocet zasazenych radku : 0", Part.Example(() => VelmeFen.DeletingDataExample.DeleteRow(2)).Trim());
            Assert.Equal(new[] { "4" }, Query("select count(*) from employee"));
        }

        [Fact]
        public void ReaderClosesItsConnection046()
        {
            // After reading, the example prints the connection state, which must be Closed.
            Assert.Equal("Stav pripojeni : Closed", Part.Example(VelmeFen.DataReaderExample2.PrintAllEmployees).Trim());
        }

        [Fact]
        public void ServerDown046IsReportedAsSqlException()
        {
            // OBRITRA_DB_SERVER points at a socket path inside a new empty folder, so nothing
            // answers there, and the program must print the error as a SqlException.
            string printed = Part.Program("046_DataReader", "VelmeFen", environment: "OBRITRA_DB_SERVER=" + Path.Combine(Part.NewFolder(), "none.sock"));
            Assert.StartsWith("Nastala vyjimka : System.Data.SqlClient.SqlException", printed);
        }

        [Fact]
        public void MissingTable046IsReportedAsSqlException()
        {
            // Dropping the table affects only this test, because the constructor's script runs
            // again before the next one.
            Query("drop table employee");
            string printed = Part.Example(VelmeFen.SelectCountExam.PrintCount);
            Assert.StartsWith("Nastala vyjimka : System.Data.SqlClient.SqlException", printed);
            // The server's own error text, naming the missing table, is passed through into the
            // printed message.
            Assert.Contains("Table 'obritra.employee' doesn't exist", printed);
        }

        [Fact]
        public void StoredProceduresAndParameters047()
        {
            // The birth date is formatted by DateTime.ToString under the current culture, so the
            // expected text follows whatever date format the machine uses.
            string novak = "ID - 1, FirstName - Jan, SurName - Novak, BirthDate - " + new DateTime(1984, 2, 9) + ", ";
            Assert.Equal(novak, Part.Lines(Part.Program("047_lekce57StoredProcedures", "CalveLia7"))[0]);
            Assert.Equal("Vysledek : 4", Part.Example(CalveLia7.OutputParameter.Run).Trim());
            // the example leaves no connection open: the server has as many as before it
            MySqlConnector.MySqlConnection.ClearAllPools();
            string[] connections = Query("select count(*) from information_schema.processlist");
            Assert.Equal(novak, Part.Example(CalveLia7.SimpleParameters.Run).TrimEnd('\n'));
            MySqlConnector.MySqlConnection.ClearAllPools();
            // The process count after the run must equal the count before it.
            Assert.Equal(connections, Query("select count(*) from information_schema.processlist"));
            Assert.Equal(novak, Part.Example(CalveLia7.SimpleParameters.RunConcrete).TrimEnd('\n'));
        }

        [Fact]
        public void Transaction048()
        {
            Assert.Equal("Oba prikazy byly uspesne vykonany", Part.Program("048_part", "CalveLia8").Trim());
            // Both commands were committed, and afterward the table holds only Jan Novak.
            Assert.Equal(new[] { "Jan\tNovak" }, Query("select FirstName, SurName from employee"));
        }

        [Fact]
        public void RollbackAfterCommit048Throws()
        {
            // A row for Pus is inserted first, and none of it may remain after the call that
            // throws.
            Query("insert into employee (FirstName, SurName, BirthDate) values ('Petr', 'Pus', now())");
            Assert.Throws<InvalidOperationException>(() => CalveLia8.ErrorsExam.RollbackAfterCommit());
            Assert.Equal(new[] { "0" }, Query("select count(*) from employee where SurName = 'Pus'"));
        }

        [Fact]
        public void DirtyReadAndSavePoint049()
        {
            // Transaction 2 lists rows 1 and 5, then transaction 1 removes its record, and
            // afterward no Novak remains in the table.
            string[] printed = Part.Lines(Part.Program("049_part", "CalveLia9"));
            Assert.Equal("Transakce 2 ziskala tato data :", printed[1]);
            Assert.StartsWith("1 - Jan - Novak - ", printed[2]);
            Assert.StartsWith("5 - Jan - Novak - ", printed[3]);
            Assert.Equal("Transakce 1 odstranila zaznam", printed[4]);
            Assert.Equal(new[] { "0" }, Query("select count(*) from employee where SurName = 'Novak'"));

            // After the savepoint example, only the row with first name Prvni carries the surname
            // Zaznam.
            Assert.Equal("Transakce byla ukoncena", Part.Example(CalveLia9.SavePointExam.Run).Trim());
            Assert.Equal(new[] { "Prvni" }, Query("select FirstName from employee where SurName = 'Zaznam'"));
        }

        [Fact]
        public void DataSetFill050()
        {
            string[] printed = Employees(Part.Program("050_ValmeMex60", "ValmeMex60"));
            Assert.Equal(4, printed.Length);
            // The columns are separated by single spaces, so the second line starts with ID 2 and
            // the name.
            Assert.StartsWith("2 Petr Svoboda ", printed[1]);
        }

        [Fact]
        public void AdapterUpdate054()
        {
            string[] printed = Employees(Part.Program("054_ValmeMex64", "ValmeMex64"));
            // The first four lines are the rows before the update and the last four the rows after
            // it. Row 4, Stary, is replaced by a new row 5, Novy, with the same surname.
            Assert.Equal(8, printed.Length);
            Assert.StartsWith("4 Stary Zamestnanec ", printed[3]);
            Assert.StartsWith("5 Novy Zamestnanec ", printed[7]);
            // Split(' ')[2] picks the third space-separated field, which is the surname.
            Assert.Equal(new[] { "Novak", "Svoboda", "Dvorakova", "Zamestnanec" }, printed.Skip(4).Select(l => l.Split(' ')[2]));
            Assert.Equal(new[] { "Novy" }, Query("select FirstName from employee where SurName = 'Zamestnanec'"));
        }

        [Fact]
        public void CommandBuilder055()
        {
            string[] commands = Part.Lines(Part.Example(ValmeMex65.CommandBuilderExample2.Run));
            // The generated commands name the table as `obritra`.`employee` and put backticks
            // around the column names.
            Assert.StartsWith("Insert command : INSERT INTO `obritra`.`employee` (`FirstName`, `SurName`, `BirthDate`) VALUES (", commands[0]);
            Assert.StartsWith("Update command : UPDATE `obritra`.`employee` SET `FirstName` = ", commands[1]);
            Assert.StartsWith("Delete command : DELETE FROM `obritra`.`employee` WHERE ((`ID` = ", commands[2]);

            Part.Example(ValmeMex65.CommandBuilderExample.Run);
            // Only row 1 gets the changed first name, and row 2 is left as it was.
            Assert.Equal(new[] { "1\tUpravene jmeno\tNovak", "2\tPetr\tSvoboda" }, Query("select ID, FirstName, SurName from employee where ID < 3"));
        }
    }
}
