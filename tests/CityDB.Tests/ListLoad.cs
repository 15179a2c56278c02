using System;
using Xunit;

namespace CityDB.Tests
{
    /// <summary>
    /// Loads a list class as the calling program does: a new GlobalCityVar, the documented value,
    /// then the copy into the shared lists, which must come out in pairs.
    /// </summary>
    public static class ListLoad
    {
        public const int Lmt1 = 15026574;

        public delegate void Copy(ref GlobalCityVar GCity);

        public static GlobalCityVar Load(Action<int> initialize, Copy copy)
        {
            GlobalCityVar gCity = new GlobalCityVar();
            initialize(Lmt1);
            copy(ref gCity);
            Assert.NotEmpty(gCity.GlobalCityName);
            Assert.Equal(gCity.GlobalCityName.Count, gCity.GlobalCityData.Count);
            return gCity;
        }

        /// <summary>
        /// Every record gives whole degrees, or degrees and minutes below 60, with the hemisphere.
        /// </summary>
        public static void CheckDegreesAndMinutes(GlobalCityVar gCity)
        {
            foreach (string record in gCity.GlobalCityData)
            {
                string[] field = record.Split('#');
                Assert.Matches("^[0-9]+(:[0-5]?[0-9])?[NS]$", field[2]);
                Assert.Matches("^[0-9]+(:[0-5]?[0-9])?[EW]$", field[3]);
            }
        }
    }
}
