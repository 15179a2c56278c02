/*
 * Produces the Indian place entries for one letter by interleaving a hard-coded name/data set with
 * rows from an optional file into GCity's two parallel lists. Calling order matters:
 * InitializeCityInArray, given its single accepted value, creates the arrays, and only then can
 * CopyCityInData read them. After merging, the copy records "w" in gCode.
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityIndiaW
    {
        /// <summary>
        /// Names walked in order during the merge. Duplicates such as the two "Wadgaon" entries are
        /// kept and differ only in their CityData strings.
        /// </summary>
        string[] CityName;

        /// <summary>
        /// Same length and order as CityName. Fields are state#district#latitude#longitude#, and a
        /// bare "##" marks a missing district.
        /// </summary>
        string[] CityData;

        public CityIndiaW()
        {

        }

        /// <summary>
        /// Initilize the city name array and city lat/lon data array(Static)
        /// with Random number as param to call methos when required
        /// to save memory usage.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            // Only this value allocates the arrays. Otherwise they stay null and the later copy
            // fails at CityName.Length.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] {"Wadala", "Wadgaon", "Wadgaon", "Wadi", "Wadia Colony", "Wadia Nagar",
                "Waghai", "Wai", "Waidhan", "Wainganga", "Wairagarh", "Walajapet", "Walong", "Waltair",
                "Walterganj", "Wandiwash", "Wangtu", "Wani", "Wankaner", "Wanparti", "Wapt",
                "Warangal", "Waraseoni", "Wardha", "Waris Aliganj", "Waronda", "Warora", "Warsi Aliganj",
                "Warsinagar", "Warud", "Washermanpet", "Washim", "Wasi", "Watganj", "Wati", "Wavonda",
                "Wazirabad", "Wazirabad Mandirwala", "Wazirganj", "Wazirpur", "Wedaon", "Weir", "Wellington",
                "Wer", "Wesley Church", "West Enclave", "West End", "West Karawal Nagar", "West Mawbalam",
                "West Patel Nagar", "Wilson Garden", "Wilson Garden Extension", "Wokha", "Worli", 
                "Worli Fort", "Writers Colony", "Wular", "Wun"};

                CityData = new string[] {"Mah.#Mumbai#19:01N#72:52E#", "Mah.#Akola#20:32N#77E#", "Mah.#Poona#18:46N#73:41E#",
                "Kar.##17N#77E#", "Mah.#Mumbai#19:06N#72:53E#", "T.N.#Chennai#13:06N#80:15E#", "Guj.##20:47N#73:31E#",
                "Mah.##17:57N#73:57E#", "##24:04N#82:20E#", "M.P.##22:30N#80:06E#", "Mah.##20:28N#80:09E#",
                "T.N.##12:56N#79:23E#", "Ass.##28:08N#96:58E#", "A.P.##17:45N#83:25E#", "U.P.##26:51N#82:44E#",
                "T.N.##12:33N#79:35E#", "H.P.##31:32N#78:02E#", "##20:04N#78:57E#", "Guj.##22:37N#71:60E#",
                "A.P.##16:22N#78:04E#", "##20:22N#72:54E#", "A.P.##18N#79:35E#", "M.P.##21:45N#80:08E#",
                "Mah.##20:41N#78:40E#", "Bih.##25:01N#85:38E#", "Mah.##19:27N#77:59E#", "Mah.##20:15N#79:05E#",
                "##25:02N#85:39E#", "Bih.##25:57N#85:52E#", "Mah.##21:29N#78:22E#", "T.N.#Chennai#13:07N#80:17E#",
                "Mah.##20:06N#77:09E#", "Mah.##18:33N#75:50E#", "W.B.#Calcutta#22:32N#88:20E#", "##28:02N#96:59E#",
                "##19:27N#77:59E#", "Del.#Delhi#28:44N#77:13E#", "Del.#Delhi#28:44N#77:13E#", "Bih.##24:47N#85:15E#",
                "Del.#Delhi#28:42N#77:11E#", "##21:06N#77:45E#", "##27:01N#77:11E#", "##11:23N#76:47E#",
                "Raj.##27N#77:11E#", "Tel.#Hyderabad#17:25N#78:30E#", "Del.#Delhi#28:42N#77:06E#", 
                "Del.#Delhi#28:35N#77:10E#", "Del.#Delhi#28:44N#77:15E#", "T.N.#Chennai#13:02N#80:14E#",
                "Del.#Delhi#28:40N#77:10E#", "Kar.#Bangalore#12:57N#77:36E#", "Kar.#Bangalore#12:56N#77:36E#",
                "##26:06N#94:16E#", "Mah.#Mumbai#19:01N#72:49E#", "Mah.#Mumbai#19:02N#72:49E#",
                "Kar.#Bangalore#12:56N#77:32E#", "J&K.##34:20N#74:37E#", "Mah.##20N#78:58E#"};
            }
        }//End of InitializeCityInArray methos.

        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // An empty table stands in when the file flag is false, giving zero rows, so the
            // output is just the built-in set.
            DataTable dt = new DataTable();

            /// <summary>
            /// If the GetDataFromFile method from Public City will not be excuted if file in not exists.
            /// </summary>
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity City = new NewAdditionOnCity();
                dt = City.GetDataFromFile("Ind.", "W");
            }

            // Index of the first file row not yet copied. Each copied row advances it, so a row is
            // never emitted twice.
            int p = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                for (int j = p; j < dt.Rows.Count; j++) 
                {
                    // Emits file rows whose Place sorts before the current built-in name. Example:
                    // with name "Wadi" and rows "Wadh","Wadu", only "Wadh" is added (p becomes 1),
                    // and "Wadu" waits. The result stays ordered provided the file rows are
                    // themselves sorted ascending by Place.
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
                // The built-in entry follows every file row that sorted before it. A file row with
                // the same name comes after it.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // Any rows left after the last built-in name are appended in their file order.
            for (int j = p; j < dt.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" +
                    dt.Rows[j]["district"].ToString() + "#" +
                    dt.Rows[j]["Latitude"].ToString() + "#" +
                    dt.Rows[j]["Longitude"].ToString() + "#");
            }
            // Done last, once both lists hold the merged set.
            GCity.gCode = "w";
        }//End of CopyCityInData method.
    }
}
