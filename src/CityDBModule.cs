/*
 * Wraps System.Data.SQLite access to .db files kept in one shared folder. Most methods build a
 * connection string from the static DBPath, a database name and either the static DBPassword, a
 * caller-supplied password or no password. Each call then opens a fresh connection, runs one
 * command and closes the connection again. Some overloads take a ready connection string instead.
 * CreateTable and CheckTableExist manage tables in LeoUser.db: CreateTable creates and
 * password-protects that file on first use, and CheckTableExist finds table names through
 * GetDataTableSchema.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.IO;
using System.Data.Common;
namespace CityDB
{
    public class CityDBModule
    {
        /// <summary>
        /// Folder holding the database files and read by every call that builds its own connection
        /// string, so it must be set first; DBPath "data" with DBName "LeoUser" opens
        /// data\LeoUser.db.
        /// </summary>
        public static string DBPath;
        /// <summary>
        /// Used by the HasPassword overloads that take no password argument; GetDataTable uses it
        /// only for databases other than LeoCity1 and LeoCity2.
        /// </summary>
        public static string DBPassword;
        /// <summary>
        /// Returns the first column of the first row, or null when there is no row or the value's
        /// text is empty; a database NULL also comes back as null because DBNull's text is "".
        /// </summary>
        public static object GetExecuteScalar(string str, string DBName, bool HasPassword)
        {
            object Obj = null;
            string strConnection = "";
            // With a password the connection string carries only the source and the password;
            // without one it carries the Version, New and Compress settings instead.
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + DBPassword;

            }
            else
            {

                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";

            }
            SQLiteConnection cnn = new SQLiteConnection(strConnection);
            cnn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str, cnn);
            if (cmd.ExecuteScalar() != null && cmd.ExecuteScalar().ToString() != "")
                Obj = cmd.ExecuteScalar();
            cnn.Close();
            return Obj;
        }

        /// <summary>
        /// Runs a statement that returns no rows, such as CREATE or INSERT; the count of affected
        /// rows is discarded.
        /// </summary>
        public static void GetExecuteNonQuery(string str, string DBName, bool HasPassword)
        {
            string strConnection = "";
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + DBPassword;
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteConnection cnn = new SQLiteConnection(strConnection);
            cnn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str, cnn);
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        /// <summary>
        /// Same as the overload above, except that strPassword replaces DBPassword; CreateTable
        /// relies on this overload to reach LeoUser.db.
        /// </summary>
        public static void GetExecuteNonQuery(string str, string DBName, bool HasPassword, string strPassword)
        {
            string strConnection = "";
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + strPassword;
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteConnection cnn = new SQLiteConnection(strConnection);
            cnn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str, cnn);
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        public static void GetExecuteNonQuery(string str, string[] Param, object[] obj1, string DBName, bool HasPassword)
        {
            string strConnection = "";
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + DBPassword;
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteConnection cnn = new SQLiteConnection(strConnection);
            cnn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str, cnn);
            for (int inCount = 0; inCount < Param.Length; inCount++)
            {
                cmd.Parameters.AddWithValue(Param[inCount], obj1[inCount]);
            }
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        /// <summary>
        /// Uses constr as the whole connection string, so DBPath and DBPassword play no part.
        /// </summary>
        public static void GetExecuteNonQuery(string str, string[] Param, object[] obj1, string constr)
        {
            SQLiteConnection cnn = new SQLiteConnection(constr);
            cnn.Open();
            SQLiteCommand cmd = new SQLiteCommand(str, cnn);
            for (int inCount = 0; inCount < Param.Length; inCount++)
            {
                cmd.Parameters.AddWithValue(Param[inCount], obj1[inCount]);
            }
            cmd.ExecuteNonQuery();
            cnn.Close();
        }

        /// <summary>
        /// The adapter opens and closes the connection itself during Fill, so no explicit Open or
        /// Close is needed here.
        /// </summary>
        public static DataTable GetDataTable(string CommandText, string DBName, bool HasPassword)
        {
            DataTable dtable = new DataTable();
            string strConnection = "";
            string password = "<CITY_DB_PASSWORD>";
            if (HasPassword)
            {
                // The name check is case-sensitive: LeoCity1 and LeoCity2 get the local password,
                // and any other name, even "leocity1", gets DBPassword.
                if (DBName == "LeoCity1" || DBName == "LeoCity2")
                {
                    strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + password;
                }
                else
                {
                    strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + DBPassword;
                }
                
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteDataAdapter sda = new SQLiteDataAdapter(CommandText, new SQLiteConnection(strConnection));
            sda.Fill(dtable);
            return dtable;
        }

        /// <summary>
        /// Same as the overload above, but databases other than LeoCity1 and LeoCity2 use
        /// strPassword.
        /// </summary>
        public static DataTable GetDataTable(string CommandText, string DBName, bool HasPassword, string strPassword)
        {
            DataTable dtable = new DataTable();
            string strConnection = "";
            string password = "<CITY_DB_PASSWORD>";
            if (HasPassword)
            {
                if (DBName == "LeoCity1" || DBName == "LeoCity2")
                {
                    strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + password;
                }
                else
                {
                    strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + strPassword;
                }
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteDataAdapter sda = new SQLiteDataAdapter(CommandText, new SQLiteConnection(strConnection));
            sda.Fill(dtable);
            return dtable;
        }

        public static DataTable GetDataTable(string CommandText, string ConnectionString)
        {
            DataTable dtable = new DataTable();
            SQLiteDataAdapter sda = new SQLiteDataAdapter(CommandText, new SQLiteConnection(ConnectionString));
            sda.Fill(dtable);
            return dtable;
        }

        /// <summary>
        /// Filling a DataSet names the first result table "Table".
        /// </summary>
        public static DataSet GetDataSet(string CommandText, string DBName, bool HasPassword)
        {
            DataSet dset = new DataSet();
            string strConnection = "";
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + DBPassword;
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }
            SQLiteDataAdapter sda = new SQLiteDataAdapter(CommandText, new SQLiteConnection(strConnection));
            sda.Fill(dset);
            return dset;

        }

        /// <summary>
        /// The table gets six TEXT columns; "if not exists" leaves an existing table of that name
        /// untouched.
        /// </summary>
        public static void CreateTable(string TableName)
        {
            String Param = "";
            Param = "[country code] TEXT,[district] TEXT,[latitude] TEXT,[longitude] TEXT,[place] TEXT,[state code] TEXT";
            string DBName = "LeoUser";
            // A new file is opened without a password so that ChangePassword can set one. From
            // then on, the file opens only with that same string, so it must stay equal to the
            // password passed in the CREATE TABLE call below.
            if (!File.Exists(DBPath + "\\" + DBName + ".db"))
            {
                CreateSqLiteDB(DBPath + "\\" + DBName + ".db");
                string connectionString = "Data Source=" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
                
                SQLiteConnection cnn = new SQLiteConnection(connectionString);
                cnn.Open();
                cnn.ChangePassword("<USER_DB_PASSWORD>");// Protect Password
                cnn.Close();
            }
            // Each ] in the name is doubled so it cannot close the bracketed identifier early,
            // e.g. a]b becomes [a]]b]; a null name leaves the brackets empty.
            string qry = "Create Table if not exists [" + (TableName == null ? TableName : TableName.Replace("]", "]]")) + "](" + Param + ")";

            GetExecuteNonQuery(qry, "LeoUser", true, "<USER_DB_PASSWORD>");
        }

        public static void CreateSqLiteDB(string filename)
        {
            SQLiteConnection.CreateFile(filename);
        }

        /// <summary>
        /// A missing LeoUser.db yields false without opening any connection.
        /// </summary>
        public static bool CheckTableExist(string TableName)
        {
            bool isExist = false;
            if (File.Exists(DBPath + "\\LeoUser.db"))
            {
                DataTable TableSchema = new DataTable();
                // The Columns collection has one row per column along with its TABLE_NAME, so a
                // table is found through any of its columns.
                TableSchema = GetDataTableSchema("Columns", "LeoUser", true, "<USER_DB_PASSWORD>");
                if (TableSchema.Columns.Contains("TABLE_NAME"))
                {
                    DataRow[] LNSTNO;
                    // Single quotes are doubled for DataTable.Select filter syntax, so a'b becomes
                    // TABLE_NAME='a''b'.
                    LNSTNO = TableSchema.Select("TABLE_NAME='" + (TableName == null ? TableName : TableName.Replace("'", "''")) + "'");
                    if (LNSTNO.Length > 0)
                        isExist = true;
                }
            }
            return isExist;
        }

        /// <summary>
        /// Returns the SQLite metadata collection named CollectionName, such as "Columns", as a
        /// DataTable.
        /// </summary>
        public static DataTable GetDataTableSchema(string CollectionName, string DBName, bool HasPassword, string strPassword)
        {
            DataTable dtblSchema = new DataTable();
            string strConnection = "";
            if (HasPassword)
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Password=" + strPassword;
            }
            else
            {
                strConnection = "Data Source =" + DBPath + "\\" + DBName + ".db;Version=3;New=False;Compress=True;";
            }

            SQLiteConnection cnn = new SQLiteConnection(strConnection);
            cnn.Open();
            dtblSchema = cnn.GetSchema(CollectionName);
            cnn.Close();
            return dtblSchema;
        }

    }
}
