/*
 * Builds the Indian place entries for one letter by merging a fixed built-in set with rows from an
 * optional file into two parallel lists held by a GlobalCityVar. InitializeCityInArray must run
 * first with its one accepted value, because it alone fills the arrays that CopyCityInData walks.
 * The copy places each file row ahead of the first built-in name that sorts after it, appends the
 * leftover rows, then sets gCode to "f".
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityIndiaF
    {
        /// <summary>
        /// Built-in names, which file rows are compared against in sequence. Entry i pairs with
        /// CityData[i], and repeated names such as "Fatehpur" stay separate entries.
        /// </summary>
        string[] CityName;

        /// <summary>
        /// Each string is state#district#latitude#longitude#. An empty field is just two adjacent
        /// separators, so "U.P.##26:46N#82:08E#" has no district.
        /// </summary>
        string[] CityData;

        public CityIndiaF()
        {

        }

        /// <summary>
        /// Initilize the city name array and city lat/lon data array(Static)
        /// with Random number as param to call methos when required
        /// to save memory usage.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            // Any other value leaves both arrays null, and CopyCityInData then throws a
            // NullReferenceException on CityName.Length.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] {"Faizabad", "Fakharpur", "Fakhr-ul-mulks Palace", "Fakirganj", "Fakirgram",
                "Falakata", "Falaknuma Palace", "False Pt", "Falta", "Family Planning Centre", "Fantasy World",
                "Farah", "Farakka", "Farakka Barrage", "Faridabad", "Faridkot", "Faridnagar", "Faridpur",
                "Farkawn", "Farrukhabad", "Farrukhnagar", "Fatahpur", "Fatakata", "Fateh Nagar", "Fateh Teeba",
                "Fatehabad", "Fatehbad", "Fatehgarh", "Fatehgarh", "Fatehgarh Churian", "Fatehgarj Sharki",
                "Fatehpur", "Fatehpur", "Fatehpur", "Fatehpur", "Fatehpur", "Fatehpur", "Fatehpur Sikri",
                "Fathkhelda", "Fatwa", "Fazilka", "Fedusar", "Ferokh", "Ferozeshalir", "Film City",
                "Fine Art Society Hall", "Firozabad", "Firozabad", "Firozpur", "Firozpur Jhirka", "Forbesganj",
                "Foreshore Estate", "Fort", "Fort", "Fort Songad", "Fort St David", "Fort St George",
                "Fort William", "Fraser Town", "Friends Colony", "Funde"};

                CityData = new string[] {"U.P.##26:46N#82:08E#", "U.P.##27:25N#81:32E#", "Tel.#Hyderabad#17:25N#78:27E#",
                "##25:58N#90:02E#", "Ass.##26:22N#90:15E#", "W.B.##26:32N#89:16E#", "Tel.#Hyderabad#17:19N#78:28E#",
                "Ori.##20:22N#86:52E#", "##22:18N#88:08E#", "Del.#Delhi#28:34N#77:11E#", "Mah.#Mumbai#19:09N#72:52E#",
                "U.P.##27:20N#77:47E#", "W.B.##24:50N#87:54E#", "W.B.##24:43N#87:55E#", "Har.##28:24N#77:18E#",
                "Pun.##30:42N#74:47E#", "##28:46N#77:37E#", "U.P.##28:12N#79:32E#", "Miz.##23:08N#93:16E#",
                "U.P.##27:23N#79:35E#", "Har.##28:28N#76:51E#", "U.P.##30:03N#77:45E#", "##26:32N#79:16E#",
                "Del.#Delhi#28:38N#77:06E#", "Raj.#Jaipur#26:55N#75:51E#", "Har.##29:31N#75:27E#",
                "U.P.##27:01N#78:18E#", "M.P.##24:47N#77E#", "U.P.##27:22N#79:38E#", "##31:52N#74:58E#",
                "##28:06N#79:38E#", "U.P.#Fatehpur#25:56N#80:55E#", "Bih.##24:38N#85:14E#", "Guj.#Ahmedabad#23N#72:34E#",
                "Bih.#Shahba#25:32N#85:20E#", "Raj.##27:59N#75:01E#", "U.P.##27:10N#87:12E#", "U.P.##27:06N#77:39E#",
                "Mah.##20:13N#76:29E#", "##25:30N#85:18E#", "Pun.##30:26N#74:04E#", "Raj.##26:14N#72:59E#",
                "Ker.##11:10N#75:50E#", "Pun.##30:54N#74:50E#", "Mah.#Mumbai#19:10N#72:53E#", "Mah.#Mumbai#19:06N#72:50E#",
                "Del.##28:38N#77:14E#", "U.P.##27:09N#78:24E#", "Pun.##30:55N#74:38E#", "Har.##27:45N#76:58E#",
                "Bih.##26:18N#87:16E#", "T.N.#Chennai#13:02N#80:17E#", "Mah.#Mumbai#18:56N#72:50E#", "T.N.#Chennai#13:05N#80:17E#",
                "Guj.##21:12N#73:42E#", "T.N.##11:46N#79:46E#", "T.N.##13:03N#80:17E#", "W.B.##22:33N#88:20E#",
                "Kar.#Bangalore#13N#77:38E#", "Del.#Delhi#28:35N#77:16E#", "##18:54N#72:58E#"};
            }
        }//End of InitializeCityInArray methos.

        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Both lists are emptied and then grow in step, so index k of the name list always
            // matches index k of the data list.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Without the file this table has no rows, so both row loops do nothing and only the
            // built-in entries are copied.
            DataTable dt = new DataTable();

            /// <summary>
            /// If the GetDataFromFile method from Public City will not be excuted if file in not exists.
            /// </summary>
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity City = new NewAdditionOnCity();
                dt = City.GetDataFromFile("Ind.", "F");
            }

            // p counts the file rows already copied, so the scan for each later built-in name
            // starts after them.
            int p = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                for (int j = p; j < dt.Rows.Count; j++) 
                {
                    // A row goes in before the built-in name when that name sorts after its Place
                    // under culture-sensitive comparison. An equal Place waits until later. Order
                    // holds when the rows ascend by Place: built-ins "Faizabad","Fakharpur" with
                    // rows "Fabric","Fakir" give Fabric, Faizabad, Fakharpur, and the tail loop
                    // adds Fakir.
                    if (CityName[i].CompareTo(dt.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                        // Flattens the row into the same four-field #-separated shape as the
                        // built-in strings. The DataRow indexer throws if a named column is
                        // missing.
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

            // Rows that sort after the last built-in name were never passed, so they are appended
            // here in file order.
            for (int j = p; j < dt.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" +
                    dt.Rows[j]["district"].ToString() + "#" +
                    dt.Rows[j]["Latitude"].ToString() + "#" +
                    dt.Rows[j]["Longitude"].ToString() + "#");
            }
            GCity.gCode = "f";
        }//End of CopyCityInData method.
    }
}
