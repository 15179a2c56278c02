/*
 * Exercises CityDBModule's SQL helpers on two new SQLite files, one opened without a password and
 * one with a key. The files sit in the temporary folder that TempDBPath provides. RunSql writes
 * through each call form: database name with the HasPassword flag, raw connection string, and
 * explicit password. It then reads back as a scalar, a table, a data set and a schema. The test
 * ends by checking that the keyed file refuses a connection made without the password.
 */
using System.Data.SQLite;
using System.IO;
using Xunit;

namespace CityDB.Tests
{
    public class CityDBModuleTests : TempDBPath
    {
        private static void RunSql(string DBName, bool HasPassword, string constr)
        {
            string file = CityDBModule.DBPath + "\\" + DBName + ".db";
            CityDBModule.CreateSqLiteDB(file);
            Assert.True(File.Exists(file));

            // After the create, the insert, the connection-string insert and the update, Pune
            // keeps rank 1 and Agra ends at rank 3.
            CityDBModule.GetExecuteNonQuery("create table Place(Name TEXT, Rank INTEGER)", DBName, HasPassword);
            CityDBModule.GetExecuteNonQuery("insert into Place values(@n, @r)", new[] { "@n", "@r" }, new object[] { "Pune", 1 }, DBName, HasPassword);
            // The raw connection string must name the same file and, for Keyed, carry the same
            // Password as the HasPassword calls. Otherwise it could not read or write that file.
            CityDBModule.GetExecuteNonQuery("insert into Place values(@n, @r)", new[] { "@n", "@r" }, new object[] { "Agra", 2 }, constr);
            CityDBModule.GetExecuteNonQuery("update Place set Rank = 3 where Name = 'Agra'", DBName, HasPassword, CityDBModule.DBPassword);

            // System.Data.SQLite returns INTEGER columns as long, so the expected value is 3L, not
            // 3.
            Assert.Equal(3L, CityDBModule.GetExecuteScalar("select Rank from Place where Name = 'Agra'", DBName, HasPassword));
            // A query that matches no row gives null from the scalar call.
            Assert.Null(CityDBModule.GetExecuteScalar("select Rank from Place where Name = 'Goa'", DBName, HasPassword));
            Assert.Equal(2, CityDBModule.GetDataTable("select * from Place", DBName, HasPassword).Rows.Count);
            // "Agra" sorts before "Pune", so it is row 0.
            Assert.Equal("Agra", CityDBModule.GetDataTable("select Name from Place order by Name", DBName, HasPassword, CityDBModule.DBPassword).Rows[0]["Name"]);
            Assert.Single(CityDBModule.GetDataTable("select * from Place where Rank = 1", constr).Rows);
            Assert.Equal(2, CityDBModule.GetDataSet("select * from Place", DBName, HasPassword).Tables[0].Rows.Count);
            // The "Tables" schema collection lists one row per table; the filter must find Place
            // exactly once.
            Assert.Single(CityDBModule.GetDataTableSchema("Tables", DBName, HasPassword, CityDBModule.DBPassword).Select("TABLE_NAME = 'Place'"));
        }

        [Fact]
        public void RunsSqlWithAndWithoutAPassword()
        {
            RunSql("Plain", false, "Data Source=" + CityDBModule.DBPath + "\\Plain.db");
            // Set before the keyed run so the HasPassword calls use the same key as the
            // "Password=test-key" connection string.
            CityDBModule.DBPassword = "test-key";
            RunSql("Keyed", true, "Data Source=" + CityDBModule.DBPath + "\\Keyed.db;Password=test-key");

            // Opening the keyed file with HasPassword false fails with SQLiteException.
            Assert.Throws<SQLiteException>(() => CityDBModule.GetDataTable("select * from Place", "Keyed", false));
        }
    }
}
