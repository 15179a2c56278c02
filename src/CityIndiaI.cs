using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB {
    public class CityIndiaI {
        /// <summary>
        /// Names in merge order. Some repeat with different records (Indargarh at 35 and 36,
        /// Isanagar, Islampur), so a name alone does not pick one entry; the index does.
        /// </summary>
        private String[] CityName;
        /// <summary>
        /// Record for the CityName at the same index, with fields in the order the merge writes
        /// them from table rows: Code, district, Latitude, Longitude, each followed by '#'. An
        /// empty field leaves adjacent '#', e.g. "Bih.##24:08N#85:26E#" has no district.
        /// </summary>
        private String[] CityData;
        public CityIndiaI() { }

        /// <summary>
        /// Fills both arrays only when Lmt1 equals 15026574. Any other value leaves them null, and
        /// a later CopyCityInData then throws a NullReferenceException at CityName.Length.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                // This size must equal the CityData size below, since CopyCityInData reads
                // CityData with CityName's indices.
                CityName = new String[79];
                CityName[0] = "I C F Colony";
                CityName[1] = "I G N O U";
                CityName[2] = "I I T Campus";
                CityName[3] = "I N A Colony";
                CityName[4] = "I S B T";
                CityName[5] = "I T D C";
                CityName[6] = "IA Residential Colony";
                CityName[7] = "Ibbalur";
                CityName[8] = "Ichak";
                CityName[9] = "Ichallkaranji";
                CityName[10] = "Ichapur";
                CityName[11] = "Ichauli";
                CityName[12] = "Ichchapuram";
                CityName[13] = "Ichhawar";
                CityName[14] = "Ichwaro";
                CityName[15] = "Idakki";
                CityName[16] = "Idappadi";
                CityName[17] = "Idar";
                CityName[18] = "IFCI Colony";
                CityName[19] = "Igatpuri";
                CityName[20] = "Iglas";
                CityName[21] = "Ihinjak";
                CityName[22] = "IIT Colony";
                CityName[23] = "Ikauna";
                CityName[24] = "Ikra";
                CityName[25] = "Ilaiyankudi";
                CityName[26] = "Ilam Bazar";
                CityName[27] = "Ilayangudi";
                CityName[28] = "Ilkal";
                CityName[29] = "Ilong";
                CityName[30] = "Iluppur";
                CityName[31] = "Imis Pass";
                CityName[32] = "Imphal";
                CityName[33] = "Indapur";
                CityName[34] = "Indara";
                CityName[35] = "Indargarh";
                CityName[36] = "Indargarh";
                CityName[37] = "Indas";
                CityName[38] = "Inderlok";
                CityName[39] = "Indi";
                CityName[40] = "India Gate";
                CityName[41] = "Indian Inst. of Science";
                CityName[42] = "Indian Nagar";
                CityName[43] = "Indira Nagar I Stage";
                CityName[44] = "Indira Nagar II Stage";
                CityName[45] = "Indore";
                CityName[46] = "Indra Nagar";
                CityName[47] = "Indra Park";
                CityName[48] = "Indra Vihar";
                CityName[49] = "Indragarh";
                CityName[50] = "Indrapuri";
                CityName[51] = "Indri";
                CityName[52] = "Indupur";
                CityName[53] = "Indurti";
                CityName[54] = "Ingraj Bazar";
                CityName[55] = "Inhauna";
                CityName[56] = "Institutional Area";
                CityName[57] = "Instt. of Basic Medi.";
                CityName[58] = "IOC Nagar";
                CityName[59] = "Irinjalakkuda";
                CityName[60] = "Isagarh";
                CityName[61] = "Isanagar";
                CityName[62] = "Isanagar";
                CityName[63] = "Isanpur";
                CityName[64] = "Isauli";
                CityName[65] = "Ishar Lat";
                CityName[66] = "Ishkuman";
                CityName[67] = "Ishwar Nagar";
                CityName[68] = "Islamnagar";
                CityName[69] = "Islampur";
                CityName[70] = "Islampur";
                CityName[71] = "Italia Pass";
                CityName[72] = "Itanagar";
                CityName[73] = "Itarsi";
                CityName[74] = "Itaunia";
                CityName[75] = "Itiathok";
                CityName[76] = "Itimadpur";
                CityName[77] = "Itkhari";
                CityName[78] = "Itwa";
                CityData = new String[79];
                CityData[0] = "T.N.#Chennai#13:06N#80:13E#";
                CityData[1] = "Del.#Delhi#28:30N#77:14E#";
                CityData[2] = "T.N.#Chennai#12:59N#80:14E#";
                CityData[3] = "Del.#Delhi#28:35N#77:12E#";
                CityData[4] = "Del.#Delhi#28:41N#77:14E#";
                CityData[5] = "T.N.#Chennai#13:04N#80:15E#";
                CityData[6] = "Del.#Delhi#28:33N#77:08E#";
                CityData[7] = "Kar.#Bangalore#12:55N#77:41E#";
                CityData[8] = "Bih.##24:08N#85:26E#";
                CityData[9] = "Mah.##16:40N#74:33E#";
                CityData[10] = "U.P.##22:47N#88:23E#";
                CityData[11] = "U.P.##25:32N#80:10E#";
                CityData[12] = "Ori.##19:10N#84:43E#";
                CityData[13] = "##23:01N#77:01E#";
                CityData[14] = "##25:42N#77:32E#";
                CityData[15] = "Ker.##9:55N#76:58E#";
                CityData[16] = "##11:35N#77:51E#";
                CityData[17] = "Guj.##23:47N#73:03E#";
                CityData[18] = "Del.#Delhi#28:40N#77:06E#";
                CityData[19] = "Mah.##19:41N#77:38E#";
                CityData[20] = "U.P.##27:43N#77:56E#";
                CityData[21] = "##26:33N#79:44E#";
                CityData[22] = "Mah.#Mumbai#19:08N#72:55E#";
                CityData[23] = "##27:32N#81:58E#";
                CityData[24] = "##23:42N#87:07E#";
                CityData[25] = "T.N.##9:38N#78:38E#";
                CityData[26] = "##23:38N#87:32E#";
                CityData[27] = "##9:37N#78:40E#";
                CityData[28] = "Kar.##15:58N#76:08E#";
                CityData[29] = "Ass.##27:31N#93:51E#";
                CityData[30] = "T.N.##10:32N#78:37E#";
                CityData[31] = "##32:19N#79:05E#";
                CityData[32] = "Man.##24:47N#93:55E#";
                CityData[33] = "Mah.##18N#74:50E#";
                CityData[34] = "U.P.##26N#83:38E#";
                CityData[35] = "M.P.##25:55N#78:34E#";
                CityData[36] = "Raj.##25:40N#76:14E#";
                CityData[37] = "W.B.##23:07N#87:40E#";
                CityData[38] = "Del.#Delhi#28:41N#77:10E#";
                CityData[39] = "Kar.##17:13N#76:01E#";
                CityData[40] = "Del.#Delhi#28:37N#77:14E#";
                CityData[41] = "Kar.#Bangalore#13:01N#77:34E#";
                CityData[42] = "T.N.#Chennai#13N#80:15E#";
                CityData[43] = "Kar.#Bangalore#12:59N#77:39E#";
                CityData[44] = "Kar.#Bangalore#12:59N#77:39E#";
                CityData[45] = "M.P.##22:42N#75:54E#";
                CityData[46] = "Del.#Delhi#28:30N#77:14E#";
                CityData[47] = "Del.#Delhi#28:36N#77:06E#";
                CityData[48] = "Del.#Delhi#28:43N#77:13E#";
                CityData[49] = "U.P.##26:56N#79:40E#";
                CityData[50] = "Del.#Delhi#28:38N#77:09E#";
                CityData[51] = "Har.##29:51N#77:02E#";
                CityData[52] = "W.B.##23:10N#86:57E#";
                CityData[53] = "A.P.##17:01N#78:55E#";
                CityData[54] = "W.B.##25N#88:10E#";
                CityData[55] = "U.P.##26:31N#81:28E#";
                CityData[56] = "Del.#Delhi#28:33N#77:11E#";
                CityData[57] = "T.N.#Chennai#12:59N#80:15E#";
                CityData[58] = "T.N.#Chennai#13:07N#80:17E#";
                CityData[59] = "Ker.##10:22N#76:14E#";
                CityData[60] = "M.P.##24:50N#77:53E#";
                CityData[61] = "M.P.##24:51N#79:22E#";
                CityData[62] = "U.P.##27:54N#81:13E#";
                CityData[63] = "Guj.#Ahmedabad#22:58N#72:36E#";
                CityData[64] = "U.P.##26:25N#81:51E#";
                CityData[65] = "Raj.#Jaipur#26:54N#75:50E#";
                CityData[66] = "J&K.##36:35N#73:50E#";
                CityData[67] = "Del.#Delhi#28:34N#77:14E#";
                CityData[68] = "U.P.##28:19N#78:42E#";
                CityData[69] = "Bih.#Purnea#26:17N#88:11E#";
                CityData[70] = "Bih.#Patna#25:09N#85:13E#";
                CityData[71] = "J&K.##35:27N#77:18E#";
                CityData[72] = "Aru.##27:02N#93:38E#";
                CityData[73] = "M.P.##22:39N#77:48E#";
                CityData[74] = "U.P.##27:05N#80:53E#";
                CityData[75] = "U.P.##27:18N#82:02E#";
                CityData[76] = "##27:14N#78:12E#";
                CityData[77] = "Bih.##24:19N#85:11E#";
                CityData[78] = "U.P.##27:20N#82:42E#";
            }
        }

        /// <summary>
        /// Each built-in name is preceded by the remaining table rows that sort before it. Rows
        /// still unused after the last name are appended at the end, so both sources end up in one
        /// pair of lists.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Clearing both lists makes each call replace whatever letter was loaded before,
            // rather than extend it.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear(); 
            // Starts as an empty table. Without the extra file both row loops then add nothing,
            // and the output is exactly the 79 built-in entries in array order.
            DataTable DT = new DataTable();
            NewAdditionOnCity NEWCity;
            if (GlobalCityVar.CityFileExists == true)
            {
                NEWCity = new NewAdditionOnCity();
                // The merge reads the Place, Code, district, Latitude and Longitude columns of the
                // returned table, so it must supply all five.
                DT = NEWCity.GetDataFromFile("Ind.", "I");
            }

            int i = 0;
            for (int j = 0; j < CityName.Length; j++)
            {
                // Scanning starts at i, the count of rows already emitted, and does not stop at
                // the first row that fails the test.
                for (int k = i; k < DT.Rows.Count; k++)
                {
                    // A result > 0 means the built-in name sorts after Place under the
                    // culture-sensitive CompareTo. With a table sorted by Place, the rows added
                    // are exactly the run starting at i. For rows ["Ibz", "Ichha"], "Ibz" goes in
                    // before "Ichak" (j = 8). "Ichha" waits until "Ichhawar" (j = 13), because
                    // "Ichha" is a prefix of it and so sorts first.
                    if (CityName[j].CompareTo(DT.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
                        // Rebuilds a record in the same Code#district#Latitude#Longitude# shape as
                        // CityData, so entries from either source read alike.
                        GCity.GlobalCityData.Add(DT.Rows[k]["Code"].ToString() + "#" + DT.Rows[k]["district"].ToString() + "#" + DT.Rows[k]["Latitude"].ToString() + "#" + DT.Rows[k]["Longitude"].ToString() + "#");
                        i = i + 1;
                    }
                }
                // Every built-in name is added exactly once. Each name Add is paired with a data
                // Add, so both lists keep matching indices.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // Appends rows from i onward that the loop above never emitted. With a sorted table
            // these are the rows sorting after "Itwa".
            for (int k = i; k < DT.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(DT.Rows[k]["Code"].ToString() + "#" + DT.Rows[k]["district"].ToString() + "#" + DT.Rows[k]["Latitude"].ToString() + "#" + DT.Rows[k]["Longitude"].ToString() + "#");
            }
            // Lowercase letter for the list now held; it is set only after both lists are filled.
            GCity.gCode = "i";
        }
    }
}
