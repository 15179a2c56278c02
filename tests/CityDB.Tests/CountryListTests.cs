/*
 * Checks that each single-country list class, loaded with a country code and ListLoad.Lmt1, copies
 * a known place with its expected record into the shared name and data lists, and that the records
 * of further codes give latitude and longitude in degrees and minutes. A last test shows that a
 * value other than Lmt1 leaves the class unloaded, so its copy throws.
 */
using System;
using Xunit;

namespace CityDB.Tests
{
    public class CountryListTests
    {
        /// <summary>
        /// Finds the place's position in the name list and compares the data record at that same
        /// position, which relies on the copy keeping both lists in step.
        /// </summary>
        private static void CheckPlace(GlobalCityVar gCity, string name, string record)
        {
            Assert.Equal(record, gCity.GlobalCityData[gCity.GlobalCityName.IndexOf(name)]);
        }

        [Fact]
        public void EachCountryClassCopiesItsCountry()
        {
            // Country records leave the first two '#' fields empty and hold latitude then
            // longitude; the minutes may be missing, as in Rio de Janeiro's "23S".
            CityA a = new CityA(); CheckPlace(ListLoad.Load(v => a.InitializeCityAArray("Arge", v), a.CopyCityAData), "Buenos Aires", "##34:30S#58:20W#");
            CityB b = new CityB(); CheckPlace(ListLoad.Load(v => b.InitializeCityBArray("Braz", v), b.CopyCityBData), "Rio de Janeiro", "##23S#43:12W#");
            CityC c = new CityC(); CheckPlace(ListLoad.Load(v => c.InitializeCityCArray("Chin", v), c.CopyCityCData), "Shanghai", "##31:15N#121:26E#");
            CityD d = new CityD(); CheckPlace(ListLoad.Load(v => d.InitializeCityDArray("Fran", v), d.CopyCityDData), "Paris", "##48:50N#2:20E#");
            CityI i = new CityI(); CheckPlace(ListLoad.Load(v => i.InitializeCityIArray("Ital", v), i.CopyCityIData), "Rome", "##41:54N#12:30E#");
            CityJ j = new CityJ(); CheckPlace(ListLoad.Load(v => j.InitializeCityJArray("Jap.", v), j.CopyCityJData), "Tokyo", "##35:45N#139:45E#");
            CityM m = new CityM(); CheckPlace(ListLoad.Load(v => m.InitializeCityMArray("Mex.", v), m.CopyCityMData), "Mexico City", "##19:24N#99:9W#");
            CityN n = new CityN(); CheckPlace(ListLoad.Load(v => n.InitializeCityNArray("N.Z.", v), n.CopyCityNData), "Wellington", "##41:17S#174:47E#");
            CityO o = new CityO(); CheckPlace(ListLoad.Load(v => o.InitializeCityOArray("Pak.", v), o.CopyCityOData), "Karachi", "##24:53N#67E#");
            CityQ q = new CityQ(); CheckPlace(ListLoad.Load(v => q.InitializeCityQArray("Rom.", v), q.CopyCityQData), "Bucharest", "##44:27N#26:10E#");
            CityS s = new CityS(); CheckPlace(ListLoad.Load(v => s.InitializeCitySArray("Spai", v), s.CopyCitySData), "Madrid", "##40:25N#3:45W#");
            CityT t = new CityT(); CheckPlace(ListLoad.Load(v => t.InitializeCityTArray("Thai", v), t.CopyCityTData), "Bangkok", "##13:45N#100:35E#");
            CityU u = new CityU(); CheckPlace(ListLoad.Load(v => u.InitializeCityUArray("U.K.", v), u.CopyCityUData), "London", "##51:30N#0:05W#");
            // The CityV instance is named w because v is already the lambda's parameter.
            CityV w = new CityV(); CheckPlace(ListLoad.Load(v => w.InitializeCityVArray("Viet", v), w.CopyCityVData), "Hanoi", "##21:05N#105:55E#");
        }

        [Fact]
        public void RecordsGiveDegreesAndMinutes()
        {
            // CheckDegreesAndMinutes splits each record on '#', so "##24:53N#67E#" gives field 2
            // "24:53N" and field 3 "67E", and both match.
            CityD d = new CityD(); ListLoad.CheckDegreesAndMinutes(ListLoad.Load(v => d.InitializeCityDArray("F.S.", v), d.CopyCityDData));
            CityM m = new CityM();
            // One CityM instance is reloaded for each code, and each Load copies into a fresh
            // GlobalCityVar.
            foreach (string code in new string[] { "Mad.", "Made", "Maur", "Mong" })
                ListLoad.CheckDegreesAndMinutes(ListLoad.Load(v => m.InitializeCityMArray(code, v), m.CopyCityMData));
            CityN n = new CityN(); ListLoad.CheckDegreesAndMinutes(ListLoad.Load(v => n.InitializeCityNArray("Nep.", v), n.CopyCityNData));
            CityO o = new CityO(); ListLoad.CheckDegreesAndMinutes(ListLoad.Load(v => o.InitializeCityOArray("Pale", v), o.CopyCityOData));
            CityV w = new CityV(); ListLoad.CheckDegreesAndMinutes(ListLoad.Load(v => w.InitializeCityVArray("Ven.", v), w.CopyCityVData));
        }

        [Fact]
        public void AnotherValueLoadsNothing()
        {
            CityA a = new CityA();
            // Lmt1 plus one leaves CityName null, and the copy then throws NullReferenceException,
            // which the test expects.
            a.InitializeCityAArray("Arge", ListLoad.Lmt1 + 1);
            GlobalCityVar gCity = new GlobalCityVar();

            Assert.Null(a.CityName);
            Assert.Throws<NullReferenceException>(() => a.CopyCityAData(ref gCity));
        }
    }
}
