/*
 * Tests NewAdditionOnCity against the NewCityAdded table in a temporary folder. Add writes rows as
 * literal SQL. The tests read them back through GetDataFromFile by country, by name prefix and by
 * state. They also check that CityIndiaA's copy step merges added places in name order, and that
 * the database file needs the right password.
 */
using System.Data;
using System.Data.SQLite;
using Xunit;

namespace CityDB.Tests
{
    public class NewAdditionOnCityTests : TempDBPath
    {
        /// <summary>
        /// Values are pasted straight into the SQL text, so a quote in a name must be doubled by
        /// the caller, as with "O''Hare". Every row gets 18:31N and 73:51E.
        /// </summary>
        private static void Add(string country, string district, string place, string state)
        {
            new NewAdditionOnCity().ExecuteNonQuery(
                "insert into NewCityAdded([country code],[district],[latitude],[longitude],[place],[state code]) values('" +
                country + "','" + district + "','18:31N','73:51E','" + place + "','" + state + "')");
        }

        private static string[] Places(DataTable table)
        {
            string[] places = new string[table.Rows.Count];
            for (int i = 0; i < places.Length; i++)
                places[i] = table.Rows[i]["Place"].ToString();
            return places;
        }

        [Fact]
        public void AddedAndEditedPlacesAreReadBackByEachForm()
        {
            NewAdditionOnCity city = new NewAdditionOnCity();
            Add("Ind.", "Pune", "Bhor", "Mah.");
            Add("Ind.", "Pune", "Baramati", "Mah.");
            Add("Ind.", "Patna", "Bakhtiyarpur", "Bih.");
            Add("USA", "Cook", "Berwyn", "IL");
            city.ExecuteNonQuery("update NewCityAdded set district='Satara' where place='Bhor'");

            // Only Ind. rows come back, so Berwyn is absent, and they are sorted by place name.
            Assert.Equal(new[] { "Bakhtiyarpur", "Baramati", "Bhor" }, Places(city.GetDataFromFile("Ind.")));
            // The second argument is a name prefix: "Ba" keeps both Ba... names and drops Bhor.
            Assert.Equal(new[] { "Bakhtiyarpur", "Baramati" }, Places(city.GetDataFromFile("Ind.", "Ba")));
            // An empty prefix matches every name; the state "Mah." drops Bakhtiyarpur, which is in
            // Bih.
            DataTable mah = city.GetDataFromFile("Ind.", "", "Mah.");
            Assert.Equal(new[] { "Baramati", "Bhor" }, Places(mah));
            Assert.Equal("Mah.", mah.Rows[1]["Code"]);
            // Row 1 is Bhor, showing the updated district. These rows expose Code and District
            // columns.
            Assert.Equal("Satara", mah.Rows[1]["District"]);
        }

        [Fact]
        public void MergedListHoldsTheAddedPlaceInNameOrder()
        {
            Add("Ind.", "Pune", "Abhi", "Mah.");
            Add("Ind.", "Pune", "Azizpur", "Mah.");
            GlobalCityVar gCity = new GlobalCityVar();
            // Set after the constructor, as in the example, so the copy step merges the
            // NewCityAdded rows.
            GlobalCityVar.CityFileExists = true;
            CityIndiaA cityA = new CityIndiaA();
            cityA.InitializeCityInArray(15026574);

            cityA.CopyCityInData(ref gCity);

            int i = gCity.GlobalCityName.IndexOf("Abhi");
            // The 538 names include both added places. Abhi falls between Abhayapuri and Abhudaya
            // Nagar, and Azizpur sorts last at index 537.
            Assert.Equal(538, gCity.GlobalCityName.Count);
            Assert.Equal(gCity.GlobalCityName.Count, gCity.GlobalCityData.Count);
            Assert.Equal("Abhayapuri", gCity.GlobalCityName[i - 1]);
            Assert.Equal("Abhudaya Nagar", gCity.GlobalCityName[i + 1]);
            Assert.Equal("Mah.#Pune#18:31N#73:51E#", gCity.GlobalCityData[i]);
            Assert.Equal("Azizpur", gCity.GlobalCityName[537]);
        }

        [Fact]
        public void ReadsFindQuotedNamesAndNoFileGivesAnEmptyTable()
        {
            NewAdditionOnCity city = new NewAdditionOnCity();
            // Before any row exists, the read returns an empty table, even with a quote in the
            // prefix.
            Assert.Equal(0, city.GetDataFromFile("USA", "O'H").Rows.Count);

            // The doubled quote stores O'Hare, which the prefix "O'H" then finds.
            Add("USA", "Cook", "O''Hare", "IL");

            Assert.Equal(new[] { "O'Hare" }, Places(city.GetDataFromFile("USA", "O'H")));
        }

        [Fact]
        public void FileOnDiskIsKeyed()
        {
            Add("Ind.", "Pune", "Bhor", "Mah.");

            // A wrong password and no password both fail, so the file on disk is keyed.
            Assert.Throws<SQLiteException>(() => CityDBModule.GetDataTable("select * from NewCityAdded", "LeoUser", true, "wrong"));
            Assert.Throws<SQLiteException>(() => CityDBModule.GetDataTable("select * from NewCityAdded", "LeoUser", false));
        }
    }
}
