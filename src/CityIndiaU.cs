/*
 * Combines a fixed set of place names beginning with U with extra places read from a file, and
 * writes the result into the shared name and data lists in GCity. Each built-in name is paired
 * with a '#'-separated record of state code, district, latitude and longitude.
 * InitializeCityInArray must run first with its expected key, because it is the only code that
 * fills the two parallel arrays. CopyCityInData then clears GCity's lists, interleaves the file
 * rows with the built-in names by string comparison, and stores the code "u" on GCity.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB
{
    /// <summary>
    /// Holds the built-in entries as two parallel arrays: the name at index i belongs with the
    /// record at the same index. Repeated names, such as the four Udaipur entries, stay distinct
    /// only through that index.
    /// </summary>
    public class CityIndiaU
    {
        /// <summary>
        /// Stays null until InitializeCityInArray receives its expected key. Names repeat, so an
        /// index, not a name, identifies an entry.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Each record has four fields, each followed by '#': state code, district, latitude,
        /// longitude. An empty field leaves two '#' in a row, so "##22:59N#77:36E#" has no state
        /// and no district.
        /// </summary>
        string[] CityData;

        /// <summary>
        /// Leaves both arrays null; no data is loaded at construction.
        /// </summary>
        public CityIndiaU()
        {
        }

        /// <summary>
        /// Fills both arrays only when Lmt1 equals the expected value. Any other value leaves them
        /// unchanged, which is null on a new object, and CopyCityInData would then fail when it
        /// reads CityName.Length.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            if (Lmt1 == 0x00E5498E)
            {
                // This is the order in which built-in names are emitted, and CopyCityInData
                // compares file rows against these names one at a time in this order.
                this.CityName = new string[]{
                                "Ubaidullah Ganj", 
                                "Uchana", 
                                "Udagamandalam", 
                                "Udai Park", 
                                "Udainagar", 
                                "Udaipur", 
                                "Udaipur", 
                                "Udaipur", 
                                "Udaipur", 
                                "Udaiyarpalayam", 
                                "Udala", 
                                "Udalguri", 
                                "Udamalpet", 
                                "Udankudi", 
                                "Udayagiri", 
                                "Udayagiri", 
                                "Udayagiri", 
                                "Udayagiri Hill", 
                                "Udayapur", 
                                "Udgir", 
                                "Udhampur", 
                                "Udi", 
                                "Udipi", 
                                "Udit River", 
                                "Udumalaipettai", 
                                "Udyog Nagar", 
                                "Udyog Vihar", 
                                "Ugu", 
                                "Ujhani", 
                                "Ujjain", 
                                "Ukadapalya", 
                                "Ukhimat", 
                                "Ukhra", 
                                "Ukhrul", 
                                "Ula", 
                                "Uldan", 
                                "Ulhasnagar", 
                                "Ulsoor", 
                                "Ultadanga", 
                                "Ultadonga", 
                                "Ulubaria", 
                                "Uludangar", 
                                "Ulva", 
                                "Umar Khed", 
                                "Umaria", 
                                "Umarkot", 
                                "Umarpada", 
                                "Umbargaon", 
                                "Umbarpada", 
                                "Umbroli", 
                                "Umda Bazar", 
                                "Umlaiteng", 
                                "Ummarkota", 
                                "Ummerrhed", 
                                "Umrer", 
                                "Umreth", 
                                "Umri", 
                                "Umri", 
                                "Una", 
                                "Unao", 
                                "Unarsi", 
                                "Unaul", 
                                "Unawal", 
                                "Unchahra", 
                                "Uncholia", 
                                "Uniara", 
                                "Uniara Tonk", 
                                "United India Colony", 
                                "University", 
                                "University Campus", 
                                "University Campus", 
                                "Universsity U.I.S.&Grounds", 
                                "Unjha", 
                                "Unnao", 
                                "Uperbada", 
                                "Upleta", 
                                "Uppinangadi", 
                                "Uprara", 
                                "Upshi", 
                                "Uraghum", 
                                "Urakam", 
                                "Uran", 
                                "Uran", 
                                "Uravanonda", 
                                "Uri", 
                                "Urma", 
                                "Urmar Tanda", 
                                "Urun  Islampur", 
                                "Usaihat", 
                                "Usas", 
                                "Uska", 
                                "Usmanpur", 
                                "Usmanpura", 
                                "Usrahar", 
                                "Uterlai", 
                                "Utgir", 
                                "Utraula", 
                                "Uttamapalaiyam", 
                                "Uttangarai", 
                                "Uttar Bantra", 
                                "Uttarkashi", 
                                "Uttarpara"
                 };
                // Must keep the same length and order as CityName, since CopyCityInData reads both
                // arrays with one index j.
                this.CityData = new string[]{
                                "##22:59N#77:36E#", 
                                "##29:28N#76:10E#", 
                                "T.N.##11:28N#76:42E#", 
                                "Del.#Delhi#28:34N#77:13E#", 
                                "M.P.##22:33N#76:13E#", 
                                "Raj.#Udaipur#24:36N#73:47E#", 
                                "Raj.#Jhunjhunu#27:40N#75:32E#", 
                                "Ori.##21:41N#85:58E#", 
                                "Raj.##24:30N#75:50E#", 
                                "T.N.##11:15N#79:20E#", 
                                "##21:35N#86:34E#", 
                                "Ass.##26:46N#92:08E#", 
                                "T.N.##10:37N#77:16E#", 
                                "##8:26N#78:01E#", 
                                "Ori.##19:08N#84:25E#", 
                                "A.P.##14:54N#79:18E#", 
                                "M.P.##23:31N#77:47E#", 
                                "Ori.##20:18N#85:51E#", 
                                "M.P.##23:55N#78:03E#", 
                                "##18:26N#77:11E#", 
                                "J&K.##32:56N#75:08E#", 
                                "U.P.##26:43N#78:56E#", 
                                "Kar.##13:23N#74:45E#", 
                                "Raj.##27:32N#72:45E#", 
                                "T.N.##10:37N#77:16E#", 
                                "Del.#Delhi#28:41N#77:06E#", 
                                "Del.#Delhi#28:44N#77:10E#", 
                                "U.P.##26:48N#80:19E#", 
                                "U.P.##28N#79E#", 
                                "M.P.##23:11N#75:50E#", 
                                "Kar.#Bangalore#12:57N#77:37E#", 
                                "##30:31N#79:06E#", 
                                "##23:39N#87:14E#", 
                                "Man.##25:08N#94:24E#", 
                                "##22:43N#88:33E#", 
                                "U.P.##25:24N#79:02E#", 
                                "Mah.##19:13N#73:07E#", 
                                "Kar.#Bangalore#12:59N#77:38E#", 
                                "W.B.#Calcutta#22:36N#88:23E#", 
                                "W.B.#Calcutta#22:36N#88:24E#", 
                                "##22:28N#88:06E#", 
                                "##22:51N#88:31E#", 
                                "##18:59N#73:02E#", 
                                "Mah.##19:36N#77:46E#", 
                                "M.P.##23:30N#80:52E#", 
                                "Ori.##19:39N#82:18E#", 
                                "Guj.##21:26N#73:33E#", 
                                "Guj.##20:12N#72:48E#", 
                                "Guj.##21:26N#73:27E#", 
                                "##19:11N#73:06E#", 
                                "Tel.#Hyderabad#17:20N#78:27E#", 
                                "Ass.##25:48N#92:03E#", 
                                "##19:39N#82:18E#", 
                                "Mah.##19:32N#77:38E#", 
                                "Raj.##20:50N#79:24E#", 
                                "Guj.##22:42N#73:07E#", 
                                "M.P.##24:48N#77:18E#", 
                                "Mah.##19N#77:38E#", 
                                "H.P.##31:28N#76:19E#", 
                                "M.P.##25:36N#78:36E#", 
                                "M.P.##24:18N#77:21E#", 
                                "##26:28N#83:17E#", 
                                "U.P.##26:38N#83:17E#", 
                                "M.P.##24:22N#80:46E#", 
                                "U.P.##27:48N#80:05E#", 
                                "Raj.#Tonk#26:08N#75:16E#", 
                                "Raj.##25:54N#76:03E#", 
                                "T.N.#Chennai#13:03N#80:14E#", 
                                "Guj.#Ahmedabad#23:02N#72:33E#", 
                                "T.N.#Chennai#13:04N#80:17E#", 
                                "Raj.#Jaipur#26:56N#75:50E#", 
                                "T.N.#Chennai#13:04N#80:15E#", 
                                "Guj.##23:48N#72:24E#", 
                                "U.P.##26:32N#80:30E#", 
                                "Ori.##22:10N#86:07E#", 
                                "Guj.##21:47N#70:21E#", 
                                "Kar.##12:50N#75:13E#", 
                                "M.P.##22:39N#82:48E#", 
                                "J&K.##33:50N#72:26E#", 
                                "##10:26N#76:15E#", 
                                "Ker.##10:26N#76:15E#", 
                                "Mah.#Mumbai#18:53N#72:57E#", 
                                "Mah.##18:51N#72:59E#", 
                                "A.P.##14:57N#77:15E#", 
                                "J&K.##34:05N#74:03E#", 
                                "##23:10N#86:15E#", 
                                "##31:42N#75:38E#", 
                                "##17:03N#74:16E#", 
                                "U.P.##27:22N#79:14E#", 
                                "Bih.##25:03N#84:45E#", 
                                "U.P.##27:12N#83:07E#", 
                                "Del.#Delhi#28:42N#77:15E#", 
                                "Guj.#Ahmedabad#23:02N#72:34E#", 
                                "U.P.##26:57N#79:18E#", 
                                "Raj.##25:50N#71:30E#", 
                                "Raj.##26:08N#76:57E#", 
                                "U.P.##27:20N#82:25E#", 
                                "T.N.##9:48N#77:20E#", 
                                "T.N.##12:16N#78:35E#", 
                                "W.B.#Calcutta#22:36N#88:19E#", 
                                "Utr.##30:44N#78:19E#", 
                                "##22:40N#88:21E#"
                 };
            }
        }

        /// <summary>
        /// Rebuilds GCity's name and data lists from scratch, so anything in them before is lost.
        /// Each built-in entry and each file row adds one item to both lists at the same position.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared together so that their positions keep lining up.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // Starts as an empty table. Without a city file both merge loops see zero rows, and
            // the output is just the built-in arrays in order.
            DataTable datatable1 = new DataTable();
           
            NewAdditionOnCity newCity;

            // The file is read only when the global flag is set. Rows are requested with the
            // arguments "Ind." and "U", and the code below reads their Place, Code, district,
            // Latitude and Longitude columns.
            if (GlobalCityVar.CityFileExists)
            {
                newCity = new NewAdditionOnCity();
                datatable1 = newCity.GetDataFromFile("Ind.", "U");
            }

            // k counts the file rows already emitted and is where each inner scan resumes; j walks
            // the built-in arrays.
            int k; int j;

            // Example: with file rows "Ubai" and "Uch", j=0 ("Ubaidullah Ganj") emits "Ubai" (k=1)
            // and then itself. j=1 ("Uchana") scans from m=1, emits "Uch" (k=2) and then itself,
            // giving Ubai, Ubaidullah Ganj, Uch, Uchana.
            for (k = 0, j = 0; j < CityName.Length; j++)
            {
                int m;
                // Scans from k to the last row; each row whose Place sorts before the current name
                // is emitted and advances k. String.CompareTo uses the current culture's ordering,
                // so placement can depend on culture settings.
                for (m = k; m < datatable1.Rows.Count; m++)
                {
                    // A row whose Place equals the built-in name is not placed here. It can only
                    // be placed before a later name that sorts higher than it, or after the last
                    // name.
                    if (CityName[j].CompareTo(datatable1.Rows[m]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(datatable1.Rows[m]["Place"].ToString());
                        // Builds the same four-field record shape as CityData, with Code in the
                        // state position, so file rows and built-in rows can be read the same way.
                        GCity.GlobalCityData.Add(datatable1.Rows[m]["Code"].ToString() + "#" + datatable1.Rows[m]["district"].ToString() + "#" + datatable1.Rows[m]["Latitude"].ToString() + "#" + datatable1.Rows[m]["Longitude"].ToString() + "#");
                        // Advancing k keeps the next built-in name's scan, and the final tail
                        // loop, from starting at rows already counted.
                        k++;
                    }
                }
       
                // The built-in name is emitted after every file row emitted for it in this pass,
                // together with its record from the same index.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // File rows that sort after, or equal to, the last built-in name are added at the end.
            for (; k < datatable1.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(datatable1.Rows[k]["Place"].ToString());
                // Uses the same record layout as the merge loop, so the data list keeps one
                // consistent format.
                GCity.GlobalCityData.Add(datatable1.Rows[k]["Code"].ToString() + "#" + datatable1.Rows[k]["district"].ToString() + "#" + datatable1.Rows[k]["Latitude"].ToString() + "#" + datatable1.Rows[k]["Longitude"].ToString() + "#");
            }
            // Set only after both lists are complete, storing the code "u" on GCity next to the
            // lists just built.
            GCity.gCode = "u";
        }
    }
}
