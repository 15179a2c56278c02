/*
 * Supplies the US place entries for one letter by merging a built-in table with rows from an
 * optional file into the parallel name and data lists of a GlobalCityVar. InitializeCityUSAArray
 * has to be called first with its single accepted value. CopyCityUSAData then interleaves file
 * rows by name order, appends the remainder and sets gCode to "e".
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityUSAE
    {
        /// <summary>
        /// Names compared in sequence against file rows. Repeats such as "Essex" appear as separate
        /// entries matched by position to CityData.
        /// </summary>
        string[] CityName;

        /// <summary>
        /// Format is state#district#latitude#longitude# followed by one more field, e.g. "CO0001".
        /// Rows built from the file end at the longitude separator and carry no such field.
        /// </summary>
        string[] CityData;

        public CityUSAE()
        {

        }

        /// <summary>
        /// Initilize the city name array and city lat/lon data array(Static)
        /// with Random number as param to call methos when required
        /// to save memory usage.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Any other argument leaves both arrays null, and the copy method then throws on
            // CityName.Length.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] {"Eagle", "East baton rouge", "Eastland",
                    "Eaton", "Eau claire", "Ector", "Edgar", "Edgecombe", "Edgefield",
                    "Edwards", "Edwards", "Edwards", "Effingham", "El paso", "Elbert",
                    "Elbert", "Elk", "Elk", "Elkhart", "Elko", "Elliott", "Ellis",
                    "Ellsworth", "Elmore", "Emery", "Emmet", "Emmet", "Emporia", "Erath",
                    "Erie", "Erie", "Erie", "Escambia", "Escambia", "Esmeralda", "Essex",
                    "Essex", "Essex", "Essex", "Essex", "Estill", "Etowah", "Eureka",
                    "Evangeline", "Evans"};

                CityData = new string[] {"CO##39:39N#106:49W#CO0001", "LA##29:03N#89:18W#LA0001",
                    "TX##32:24N#98:49W#TX0001", "MI##42:33N#84:46W#MI0001", "WI##44:48N#91:29W#WI0001",
                   "TX##33:34N#96:16W#TX0001", "IL##39:45N#87:42W#IL0001", "NC##34:27N#77:35W#NC0001",
                   "SC##33:47N#81:55W#SC0001", "TX##33:49N#98:01W#TX0001", "IL##40:44N#89:44W#IL0001",
                   "KS##38:37N#101:14W#KS0001", "IL##39:07N#88:32W#IL0001", "TX##31:45N#106:49W#TX0002",
                   "GA##32:39N#83:37W#GA0001", "CO##39:13N#104:32W#CO0001",
                   "KS##37:17N#95:54W#KS0001", "PA##41:14N#79:30W#PA0001", "IN##41:40N#85:58W#IN0001",
                   "NV##40:49N#115:45W#NV0001", "KY##38:10N#83:16W#KY0001", "KS##38:56N#99:33W#KS0001", 
                   "KS##38:43N#98:13W#KS0001", "AL##32:32N#86:18W#AL0001", "UT##38:55N#111:14W#UT0001",
                   "IA##43:28N#94:49W#IA0001", "MI##42:59N#82:45W#MI0001", "VA##36:41N#77:32W#VA0001",
                   "TX##31:37N#97:15W#TX0001", "NY##42:51N#75:45W#NY0001", "PA##42:07N#80:06W#PA0001",
                   "OH##41:32N#83:01W#OH0001", "FL##30:57N#86:37W#FL0001", "AL##30:50N#87:50W#AL0001",
                   "NV##38:51N#117:07W#NV0001", "NY##44:18N#73:21W#NY0001", "MA##42:37N#70:47W#MA0001",
                   "NJ##40:49N#74:17W#NJ0001", "VA##37:51N#76:49W#VA0001", "VT##44:30N#73:03W#VT0001",
                   "KY##37:27N#82:49W#KY0001", "AL##35:20N#84:30W#AL0001", "NV##39:30N#115:57W#NV0001",
                   "LA##30:15N#92:34W#LA0001", "GA##33:32N#82:07W#GA0001"};
            }
        }//End of InitializeCityUSAArray methos.

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // The lists are cleared so they end up holding only this merged set, name and data
            // kept at matching indexes.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Stays empty with zero rows when no file exists, so only the built-in entries are
            // produced.
            DataTable dt = new DataTable();

            /// <summary>
            /// If the GetDataFromFile method from Public City will not be excuted if file in not exists.
            /// </summary>
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity City = new NewAdditionOnCity();
                dt = City.GetDataFromFile("USA", "E");
            }

            // Number of file rows already emitted, so each inner scan skips them.
            int p = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                for (int j = p; j < dt.Rows.Count; j++) 
                {
                    // Inserts a file row ahead of the built-in name it sorts below
                    // (culture-sensitive CompareTo). Equal names are not inserted here. With rows
                    // in ascending Place order, e.g. "Eagle" against rows "Eads","Ebert", only
                    // "Eads" goes before "Eagle".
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

            // Appends file rows that sorted after every built-in name.
            for (int j = p; j < dt.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" +
                    dt.Rows[j]["district"].ToString() + "#" +
                    dt.Rows[j]["Latitude"].ToString() + "#" +
                    dt.Rows[j]["Longitude"].ToString() + "#");
            }
            // Set after the merge completes.
            GCity.gCode = "e";
        }//End of CopyCityUSAData method.
    }
}
