/*
 * Fills a GlobalCityVar's parallel name and data lists with US place entries for one letter,
 * merged from a built-in table and an optional file. InitializeCityUSAArray must be called first
 * with its one accepted value. CopyCityUSAData then interleaves, appends the leftovers and records
 * "v" in gCode.
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityUSAV
    {
        /// <summary>
        /// Walked in order by the merge. Entries such as "Valley" and "Van buren" repeat and pair
        /// with CityData by index.
        /// </summary>
        string[] CityName;

        /// <summary>
        /// Each string is state#district#latitude#longitude# plus a trailing code field such as
        /// "TX0001".
        /// </summary>
        string[] CityData;

        public CityUSAV()
        {

        }

        /// <summary>
        /// Initilize the city name array and city lat/lon data array(Static)
        /// with Random number as param to call methos when required
        /// to save memory usage.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            // No other value creates the arrays, so a copy without this call throws a
            // NullReferenceException.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] {"Val verde", "Valdez-cordova", "Valencia", "Valley",
                    "Valley", "Valley", "Van buren", "Van buren", "Van buren", "Van buren",
                    "Van wert", "Vance", "Vega alta", "Vega baja", "Venango",
                    "Ventura", "Vermilion", "Vermilion", "Vermillion", "Vernon", "Vernon",
                    "Vernon", "Victoria", "Viennna", "Vieques", "Vigo", "Vilas", "Villalba",
                    "Vinton", "Virginia beach", "Volusia"};

                CityData = new string[] {"TX##26:10N#98:04W#TX0001",
                    "AK##61:07N#146:17W#AK0001", "NM##34:47N#106:41W#NM0001",
                    "NE##41:18N#96:20W#NE0001", "MT##48:42N#107:14W#MT0001",
                    "ID##46:25N#116:58W#ID0001", "IA##42:05N#90:21W#IA0001",
                    "MI##42:13N#83:29W#MI0001", "AR##35:26N#94:20W#AR0001",
                   "TN##35:07N#89:04W#TN0001", "OH##40:52N#84:35W#OH0001",
                   "NC##35:20N#77:08W#NC0001", "PR##18:24N#66:19W#PR0001",
                   "PR##18:26N#66:23W#PR0001", "PA##41:22N#79:48W#PA0001",
                   "CA##34:16N#119:17W#CA0001", "IL##39:34N#87:35W#IL0001",
                   "LA##30N#92:50W#LA0001", "IN##39:53N#87:27W#IN0001",
                   "MO##40:21N#91:29W#MO0001", "WI##42:54N#88:15W#WI0001", 
                   "LA##32:23N#92:34W#LA0001", "TX##28:48N#97W#TX0001",
                   "VA##38:54N#77:15W#VA0001", "PR##18:25N#65:50W#PR0001",
                   "IN##38:48N#87:15W#IN0001", "WI##45:15N#89:21W#WI0001",
                   "PR##18:07N#66:29W#PR0001", "OH##39:14N#82:26W#OH0001",
                   "VA##36:51N#75:58W#VA0001", "FL##29:10N#81:31W#FL0001"};
            }
        }//End of InitializeCityUSAArray methos.

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Remains row-less when the file flag is false, leaving only built-in entries in the
            // output.
            DataTable dt = new DataTable();

            /// <summary>
            /// If the GetDataFromFile method from Public City will not be excuted if file in not exists.
            /// </summary>
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity City = new NewAdditionOnCity();
                dt = City.GetDataFromFile("USA", "V");
            }

            // Counts copied file rows so later scans resume past them.
            int p = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                for (int j = p; j < dt.Rows.Count; j++) 
                {
                    // A file row precedes the current built-in name when that name compares
                    // greater than its Place. Order is kept only for file rows sorted ascending by
                    // Place.
                    if (CityName[i].CompareTo(dt.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                        GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" +
                            dt.Rows[j]["district"].ToString() + "#" +
                            dt.Rows[j]["Latitude"].ToString() + "#" +
                            dt.Rows[j]["Longitude"].ToString() + "#");
                        p++;
                    }
                }
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // Adds the file rows that sort after the final built-in name.
            for (int j = p; j < dt.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" +
                    dt.Rows[j]["district"].ToString() + "#" +
                    dt.Rows[j]["Latitude"].ToString() + "#" +
                    dt.Rows[j]["Longitude"].ToString() + "#");
            }
            // Written once both lists are filled.
            GCity.gCode = "v";
        }//End of CopyCityUSAData method.
    }
}
