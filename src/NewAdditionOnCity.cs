/*
 * Reads and writes places saved in the NewCityAdded table through CityDBModule. The three
 * GetDataFromFile overloads build SELECT text for one country, narrowed by a place prefix or by a
 * state code. Each returns an empty DataTable when the table does not exist. ExecuteNonQuery
 * creates the table on demand, then runs caller-supplied SQL.
 */
using System;
using System.Data;

namespace CityDB
{
    /// 
    ///     <summary>
    ///     
    /// This class is for Country City and StateCity Addition and Editing
    /// 
    ///     </summary>
    public class NewAdditionOnCity
    {
        public NewAdditionOnCity()
        {

        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted SQL literal, e.g. O'Leary
        /// becomes O''Leary; null becomes the empty string.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public DataTable GetDataFromFile(string MyTempCountryCode, string PlaceLike)
        {
            DataTable MyDataTable = new DataTable();

            // Only quotes are escaped, so % or _ in PlaceLike still act as LIKE wildcards; an
            // empty PlaceLike gives '%' and matches every place for the country.
            string MyString = "Select Place,[State Code] as code,District,Latitude,Longitude from NewCityAdded where [country code]='" + EscapeSqlValue(MyTempCountryCode) + "' and Place like '" + EscapeSqlValue(PlaceLike) + "%' order by place";

            if (CityDBModule.CheckTableExist("NewCityAdded"))
                MyDataTable = CityDBModule.GetDataTable(MyString, "LeoUser", true, "<USER_DB_PASSWORD>");

            return MyDataTable;
        }

        public DataTable GetDataFromFile(string MyTempCountryCode)
        {
            DataTable MyDataTable = new DataTable();

            string MyString = "Select Place,[State Code] as code,District,Latitude,Longitude from NewCityAdded where [country code]='" + EscapeSqlValue(MyTempCountryCode) + "' order by place";

            if (CityDBModule.CheckTableExist("NewCityAdded"))
                MyDataTable = CityDBModule.GetDataTable(MyString, "LeoUser", true, "<USER_DB_PASSWORD>");

            return MyDataTable;
        }

        /// <summary>
        /// PlaceLike is unused here; rows are filtered by country and state code.
        /// </summary>
        public DataTable GetDataFromFile(string MyTempCountryCode, string PlaceLike, string Code)
        {
            DataTable MyDataTable = new DataTable();

            string MyString = "Select Place,[State Code] as code,District,Latitude,Longitude from NewCityAdded where [country code]='" + EscapeSqlValue(MyTempCountryCode) + "' and [State code]='" + EscapeSqlValue(Code) + "' order by place";

            if (CityDBModule.CheckTableExist("NewCityAdded"))
                MyDataTable = CityDBModule.GetDataTable(MyString, "LeoUser", true, "<USER_DB_PASSWORD>");

            return MyDataTable;
        }

        public void ExecuteNonQuery(string strSql)
        {
            if (!CityDBModule.CheckTableExist("NewCityAdded"))
            {
                CityDBModule.CreateTable("NewCityAdded");
            }
            // Runs after the existence check, so the statement finds NewCityAdded in place.
            CityDBModule.GetExecuteNonQuery(strSql, "LeoUser", true, "<USER_DB_PASSWORD>");
        }
    }
}
