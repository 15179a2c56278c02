/*
 * Runs as a command-line program over the CityDB library. It checks the argument count and points
 * the library at the current folder. It then looks up the country, prints its name and zone, and
 * lists the codes and names of its states. With two or five arguments it also checks the state
 * code. With five arguments it stores a new place in the NewCityAdded table first. Last, it loads
 * that state's place list through the matching per-country class and prints each name beside its
 * data record. Exit code 2 means wrong usage, 1 means an unknown country, an unknown state or no
 * per-state list, and 0 means success.
 */
using System;
using System.IO;
using CityDB;

namespace CityDBExample
{
    /// <summary>
    /// Does the calling program's part: COUNTRY [STATE] [PLACE LATITUDE LONGITUDE].
    /// </summary>
    public class Example
    {
        // The value that every loader of the library checks.
        const int Lmt1 = 15026574;

        public static int Main(string[] args)
        {
            // One argument lists the states only, two also lists the places of one state, and five
            // adds a place to that state before listing.
            if (args.Length != 1 && args.Length != 2 && args.Length != 5)
            {
                Console.WriteLine("Usage: COUNTRY [STATE] [PLACE LATITUDE LONGITUDE]");
                return 2;
            }
            // Set before any database call below. The tests build each database file as
            // DBPath\Name.db.
            CityDBModule.DBPath = Directory.GetCurrentDirectory();
            // The user database's password, which the HasPassword calls then pass to LeoUser.db.
            CityDBModule.DBPassword = "<USER_DB_PASSWORD>";

            string MyCountryCode = args[0];
            Country MyCountry = new Country(Lmt1);
            string MyCountryName = MyCountry.GetCountryOnCountryCode(MyCountryCode);
            // An empty string marks a code with no match. The lookup is case-sensitive: the tests
            // get "" for "ind.".
            if (MyCountryName == "")
            {
                Console.WriteLine("Unknown country code: " + MyCountryCode);
                return 1;
            }
            Console.WriteLine(MyCountryName + ", zone " + MyCountry.GetZoneOnCountryCode(MyCountryCode));

            State MyState = new State();
            MyState.InitializeStateArray(MyCountryCode, Lmt1);
            string[] MyStateName = MyState.GetStateName();
            bool StateFound = false;
            // Starts at 1 because index 0 holds the "Any State" entry, as the State tests show for
            // Ind. An unknown country yields the array {""}, so nothing is printed and StateFound
            // stays false.
            for (int i = 1; i < MyStateName.Length; i++)
            {
                Console.WriteLine("  " + MyState.GetStateCode(i) + "  " + MyStateName[i]);
                // The match is exact and case-sensitive, and it is made during the printing pass
                // so no second loop is needed.
                if (args.Length > 1 && args[1] == MyState.GetStateCode(i))
                    StateFound = true;
            }
            if (args.Length == 1)
                return 0;

            string MyStateCode = args[1];
            if (!StateFound)
            {
                Console.WriteLine(MyCountryName + " has no state " + MyStateCode);
                return 1;
            }

            // Argument order is COUNTRY STATE PLACE LATITUDE LONGITUDE, so @Place takes args[2]
            // and the coordinates take args[3] and args[4]; district is always stored empty. For
            // example, "Ind. Mah. Bhor 18:31N 73:51E" adds Bhor to Mah., and the place is in the
            // table before the list below is built.
            if (args.Length == 5)
            {
                // Creates the table the insert writes to; it has the same name that
                // CheckTableExist looks for below.
                CityDBModule.CreateTable("NewCityAdded");
                CityDBModule.GetExecuteNonQuery(
                    "insert into NewCityAdded([country code],[district],[latitude],[longitude],[place],[state code]) values(@Country,'',@Latitude,@Longitude,@Place,@State)",
                    new string[] { "@Country", "@Latitude", "@Longitude", "@Place", "@State" },
                    new object[] { MyCountryCode, args[3], args[4], args[2], MyStateCode }, "LeoUser", true);
            }

            // A new GlobalCityVar clears the flag, so it is set afterwards.
            GlobalCityVar GCity = new GlobalCityVar();
            // When true, the copy step can merge places from NewCityAdded into the list. The tests
            // show this for CityIndiaA: added places land among the built-in ones in name order.
            GlobalCityVar.CityFileExists = CityDBModule.CheckTableExist("NewCityAdded");
            // Country codes are compared exactly. Every branch runs the same three steps in order:
            // construct, InitializeCityArray with the state code and Lmt1, then CopyCityData into
            // GCity.
            if (MyCountryCode == "Astr")
            {
                CityAstr MyCity = new CityAstr(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else if (MyCountryCode == "Can.")
            {
                CityCanada MyCity = new CityCanada(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else if (MyCountryCode == "Droc")
            {
                CityDroc MyCity = new CityDroc(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else if (MyCountryCode == "F.S.")
            {
                CityFed MyCity = new CityFed(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else if (MyCountryCode == "Ind.")
            {
                CityIndia MyCity = new CityIndia(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else if (MyCountryCode == "USA")
            {
                CityUSA MyCity = new CityUSA(); MyCity.InitializeCityArray(MyStateCode, Lmt1); MyCity.CopyCityData(ref GCity);
            }
            else
            {
                // Reached for a country that Country knows but that has no per-state class here,
                // after its states have already been printed.
                Console.WriteLine(MyCountryName + " has no place list by state");
                return 1;
            }

            // GlobalCityName and GlobalCityData are parallel, so entry i of one belongs to entry i
            // of the other. The tests hold them to equal counts and show records such as
            // "Mah.#Pune#18:31N#73:51E#".
            Console.WriteLine(GCity.GlobalCityName.Count + " places in " + MyStateCode);
            for (int i = 0; i < GCity.GlobalCityName.Count; i++)
                Console.WriteLine("  " + GCity.GlobalCityName[i] + "  " + GCity.GlobalCityData[i]);
            return 0;
        }
    }
}
