/*
 * Checks the country classes that hold one state at a time. After InitializeCityArray with a state
 * code and ListLoad.Lmt1, GetCityOnState lists that state's places, GetCityData gives each place a
 * record that starts with the state code, and CopyCityData adds one name and one record for each
 * listed place. CheckEveryState walks the states that the State class lists for a country and
 * reuses one instance for all of them. Unknown names and codes give empty results. The last class
 * shows that when GlobalCityVar.CityFileExists is set, places inserted into NewCityAdded are
 * appended to the copy.
 */
using Xunit;

namespace CityDB.Tests
{
    public class StateListTests
    {
        /// <summary>
        /// Every listed place has a record of the loaded state, and the copy gives one record a name; it returns the copy.
        /// </summary>
        private static GlobalCityVar CheckOnState(string MyStateCode, string[] names, System.Func<string, string> getCityData, ListLoad.Copy copy)
        {
            // An empty list fails here, so unknown state codes are tested separately.
            Assert.NotEmpty(names);
            foreach (string name in names)
                Assert.StartsWith(MyStateCode + "#", getCityData(name));
            GlobalCityVar gCity = new GlobalCityVar();
            copy(ref gCity);
            // The counts equal names.Length only when the copy appends nothing beyond the list;
            // with CityFileExists set, added places raise them.
            Assert.Equal(names.Length, gCity.GlobalCityName.Count);
            Assert.Equal(names.Length, gCity.GlobalCityData.Count);
            return gCity;
        }

        [Fact]
        public void IndiaLoadsOneStateFromTheLetterLists()
        {
            CityIndia india = new CityIndia();
            india.InitializeCityArray("Mah.", ListLoad.Lmt1);

            CheckOnState("Mah.", india.GetCityOnState(), india.GetCityData, india.CopyCityData);
            // Unlike the country records, this state record fills the second field, here with a
            // district name.
            Assert.Equal("Mah.#Mumbai#19:09N#72:52E#", india.GetCityData("Aarey Colony"));
            // A name that is not in the loaded state's list gives an empty string, not null.
            Assert.Equal("", india.GetCityData("Patna"));
        }

        [Fact]
        public void USALoadsOneStateFromTheLetterLists()
        {
            CityUSA usa = new CityUSA();
            usa.InitializeCityArray("CA", ListLoad.Lmt1);

            CheckOnState("CA", usa.GetCityOnState(), usa.GetCityData, usa.CopyCityData);
            // USA records leave the second field empty and carry an extra field after the
            // longitude, so they have five fields in all.
            Assert.Equal("CA##36:41N#119:47W#CA0001", usa.GetCityData("Fresno"));
        }

        private static void CheckEveryState(string MyCountryCode, System.Action<string, int> initialize, System.Func<string[]> getCityOnState,
            System.Func<string, string> getCityData, ListLoad.Copy copy)
        {
            State state = new State();
            state.InitializeStateArray(MyCountryCode, ListLoad.Lmt1);
            // The loop starts at 1, so entry 0 of the state list is never loaded. Each pass
            // reloads the same instance, and the delegates read its newest contents.
            for (int i = 1; i < state.GetStateName().Length; i++)
            {
                initialize(state.GetStateCode(i), ListLoad.Lmt1);
                ListLoad.CheckDegreesAndMinutes(CheckOnState(state.GetStateCode(i), getCityOnState(), getCityData, copy));
            }
            // This is checked after the last state has been loaded.
            Assert.Equal("", getCityData("Nowhere"));
        }

        [Fact]
        public void BuiltInStateListsLoadEveryStateOfTheirCountry()
        {
            CityAstr astr = new CityAstr();
            CheckEveryState("Astr", astr.InitializeCityArray, astr.GetCityOnState, astr.GetCityData, astr.CopyCityData);
            CityCanada canada = new CityCanada();
            CheckEveryState("Can.", canada.InitializeCityArray, canada.GetCityOnState, canada.GetCityData, canada.CopyCityData);
            CityDroc droc = new CityDroc();
            CheckEveryState("Droc", droc.InitializeCityArray, droc.GetCityOnState, droc.GetCityData, droc.CopyCityData);
            CityFed fed = new CityFed();
            CheckEveryState("F.S.", fed.InitializeCityArray, fed.GetCityOnState, fed.GetCityData, fed.CopyCityData);
        }

        [Fact]
        public void UnknownStateGivesAnEmptyList()
        {
            CityIndia india = new CityIndia();
            india.InitializeCityArray("Xyz.", ListLoad.Lmt1);
            CityUSA usa = new CityUSA();
            usa.InitializeCityArray("XX", ListLoad.Lmt1);

            // Assert.Empty fails on null, so both classes must return an empty array for an
            // unknown code.
            Assert.Empty(india.GetCityOnState());
            Assert.Empty(usa.GetCityOnState());
        }
    }

    public class StateListAddedPlaceTests : TempDBPath
    {
        [Fact]
        public void AddedPlaceIsMergedOnceAndTheFlagStays()
        {
            new NewAdditionOnCity().ExecuteNonQuery(
                "insert into NewCityAdded([country code],[district],[latitude],[longitude],[place],[state code]) values('Ind.','Pune','18:45N','73:24E','Khandala Ghat','Mah.')");
            new NewAdditionOnCity().ExecuteNonQuery(
                "insert into NewCityAdded([country code],[district],[latitude],[longitude],[place],[state code]) values('Ind.','Nagpur','21:09N','79:05E','Zilpi','Mah.')");
            GlobalCityVar gCity = new GlobalCityVar();
            // The static flag is set before loading, so InitializeCityArray and CopyCityData run
            // with it on, and the test then checks that it is still set.
            GlobalCityVar.CityFileExists = true;
            CityIndia india = new CityIndia();

            india.InitializeCityArray("Mah.", ListLoad.Lmt1);
            india.CopyCityData(ref gCity);

            Assert.True(GlobalCityVar.CityFileExists);
            // Both inserted places are appended after the listed ones, once each, with Zilpi last
            // as it was inserted last. Each record is built from its row as
            // state#district#latitude#longitude#.
            Assert.Equal(india.GetCityOnState().Length + 2, gCity.GlobalCityName.Count);
            Assert.Equal("Zilpi", gCity.GlobalCityName[gCity.GlobalCityName.Count - 1]);
            int i = gCity.GlobalCityName.IndexOf("Khandala Ghat");
            Assert.Equal(i, gCity.GlobalCityName.LastIndexOf("Khandala Ghat"));
            Assert.Equal("Mah.#Pune#18:45N#73:24E#", gCity.GlobalCityData[i]);
        }
    }
}
