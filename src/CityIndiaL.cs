/*
 * Builds a table of place names that start with L, each paired with a data string, and merges it
 * with rows that GetDataFromFile returns for "Ind." and "L" into the two lists of a GlobalCityVar.
 * InitializeCityInArray must run first with the value it checks, because CopyCityInData reads both
 * arrays and would throw on null ones. CopyCityInData walks the built-in names in order and
 * inserts each file row in front of the first built-in name that compares greater than it. File
 * rows that no built-in name passes are appended at the end.
 */
using System;

namespace CityDB
{
    public class CityIndiaL
    {
        /// <summary>
        /// Built-in place names in alphabetical order, duplicates included (Lalganj appears three
        /// times); the merge in CopyCityInData relies on this order.
        /// </summary>
        String[] CityName;
        /// <summary>
        /// Data for CityName at the same index, in the form state#district#latitude#longitude#,
        /// where state or district may be empty ("##23:50N#87:49E#").
        /// </summary>
        String[] CityData;

        /// <summary>
        /// Leaves both arrays null until InitializeCityInArray fills them.
        /// </summary>
        public CityIndiaL()
        {
            
        }

        public void InitializeCityInArray(int Lmt1)
        {
            // Any other argument leaves the arrays as they were, so a first call with another
            // value leaves them null.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] {"L Colony","Labpur","Lachen","Lachhmangarh","Lachmangarh","Lachung","Ladania","Laddakh",
                "Ladhuria","Ladhurka","Ladnun","Lado Sarai","Ladu Mount","Ladwa","Lady Amptinll Nurse Instt.","Lady Wellington Nurs. Home",
                "Lagaragawan","Laggere","Lagucha","Lahar","Lahara","Laharibo","Laharpur","Lahchurghat","Laheria Sarai","Laheria Sarai","Lahir",
                "Lahri Colony","Lai","Laichanpur","Laimkuri","Lajpat Nagar","Laju","Lajwanti Garden","Lakadiya","Lakdi Ka Pul","Lake Town",
                "Lakh","Lakha","Lakheri","Lakhimpur","Lakhimpur(North)","Lakhipur","Lakhisarai","Lakhmeswar","Lakhna","Lakhnadon","Lakhnauti",
                "Lakhpat","Lakhsetipet","Lakhtar","Lakhuara","Lakhuti","Laksandra","Laksar","Lakshamannath","Lakshmanpur","Lakshmeshwar",
                "Lakshmi Bai Nagar","Lakshmi Nagar","Lakshmi Narayan Society","Lakshmikantapur","Lakshminarayana Temple","Lakshminarayanpuri",
                "Lakshmipura","Lakshmipura","Lakshmisagar","Lal Bagh","Lal Bahadur Nagar","Lal Bahadur Stadium","Lal Bazar","Lal Darwaja","Lal Dhang",
                "Lal Masjid","Lal Quila","Lala Ghat","Lala Gudi","Lalam","Lalauli","Lalbairo","Lalbara","Lalganj","Lalganj","Lalganj","Lalgarh",
                "Lalgopalganj","Lalgudi","Lalitpur","Lalkua","Lalkuan","Lalpur","Lalpura","Lalsot","Lambhua","Lambi","Lamta","Landour","Langting",
                "Lanji","Lanka La Pass","Lanka Ransar","Lansdowne","Lapchaura","Lar","Larji","Laruri","Lashkar","Laswari","Latehar","Lathi","Lathi",
                "Latho","Latur","Laukaha","Laukahi","Laungowal","Lauri","Lauriya","Lavara","Lawa","Lawan","Lawrence Road Ind Area","Laxmi Garden",
                "Laxmi Nagar","Laxmi Super Bazar","Lebong","Ledo","Leh","Lehra","Lehra Gaga","Lekhu Nagar","Lepakshi","Lephori","Liakzun","LIC Colony",
                "Likhi","Likma","Liluah","Limbda","Limbdi","Lingagiri","Lingampeth","Lingaparthi","Lingapur","Lingarajapuram","Linsugur","Lisket","Litipara",
                "Lobang","Lodhesuli","Lodhi Colony","Lodhika","Lodhikeda","Lodi Road Complex","Lodrani","Logai","Lohardaga","Loharu","Lohawt","Lohba",
                "Lohia Marti Seva Sadan","Lohian","Lohra","Lohria","Lok Vihar","Lokapur","Lokar","Lokbar","Lokhandwala Complex","Lokmanya Tilak Nagar",
                "Lonar","Lonawale","Londa","Loni","Losar","Lotus Nagar","Lowada","Lower Parel","Luckeesarai","Lucknow","Lucknow","Ludhiana","Lugasi",
                "Lugu Hill","Lukwasa","Lumding","Lunavada","Lundra","Lungleh","Luni","Lunkaransar","Lunkha","Lusa" };

                // Must stay in step with CityName: CopyCityInData reads CityData[i1] for
                // CityName[i1], so inserting or removing an entry in one array alone shifts every
                // later pairing.
                CityData = new string[] {"Guj.#Ahmedabad#23:01N#72:33E#","##23:50N#87:49E#","Sik.##27:46N#88:36E#","Raj.##27:49N#75:02E#","Raj.#Alwar#27:20N#76:51E#",
                "Sik.##27:42N#88:48E#","Bih.##26:37N#86:20E#","J&K.##34N#77:15E#","##25:04N#78:51E#","##23:22N#86:32E#","Raj.##27:36N#74:26E#","Del.#Delhi#28:31N#77:12E#",
                "Ass.##27:55N#93:44E#","Har.##30N#77:02E#","T.N.#Chennai#13:03N#80:15E#","T.N.#Chennai#13:03N#80:15E#","M.P.##24:26N#80:48E#",
                "Kar.#Bangalore#13:01N#77:31E#","##27:49N#80:49E#","M.P.##26:12N#78:56E#","##21:21N#85:18E#","Raj.##23:56N#75:52E#","U.P.##27:43N#80:54E#","U.P.##25:21N#79:16E#",
                "##26:07N#85:54E#","Bih.#Darbhanga#26:7N#85:54E#","Mah.##19:25N#80:48E#","Del.#Delhi#28:40N#77:17E#","Bih.##25:31N#84:48E#","Ori.##21:12N#86:42E#","Ass.##27:42N#95:01E#",
                "Del.#Delhi#28:35N#77:15E#","Ass.##26:55N#95:36E#","Del.#Delhi#28:37N#77:07E#","##23:22N#70:39E#","Tel.#Hyderabad#17:23N#78:27E#","W.B.#Calcutta#22:36N#88:25E#",
                "Raj.##29:32N#73:20E#","Raj.##26:09N#70:54E#","##25:40N#76:10E#","U.P.##27:57N#80:47E#","Ass.##27:14N#94:15E#","##26:02N#90:18E#","##25:12N#86:06E#",
                "##15:10N#75:16E#","U.P.##26:39N#79:09E#","M.P.##22:34N#79:38E#","U.P.##29:48N#77:12E#","Guj.##23:49N#68:54E#","A.P.##18:57N#79:06E#","Guj.##22:53N#70:53E#",
                "Bih.##26:46N#84:58E#","Nag.##26:16N#94:19E#","Kar.#Bangalore#12:56N#77:36E#","U.P.##29:48N#77:32E#","##21:51N#87:13E#","##22:38N#88:16E#","Kar.##15:08N#75:28E#",
                "Del.#Delhi#28:22N#77:13E#","Raj.#Jaipur#26:55N#75:48E#","Guj.#Ahmedabad#22:59N#72:37E#","W.B.##22:05N#88:19E#","Tel.#Hyderabad#17:25N#78:29E#","Raj.#Jaipur#26:54N#75:52E#",
                "A.P.##18:23N#82:28E#","Kar.#Bangalore#12:59N#77:38E#","##22:55N#87:01E#","Kar.#Bangalore#12:57N#77:35E#","Kar.#Bangalore#13:05N#77:39E#","Tel.#Hyderabad#17:23N#78:28E#",
                "W.B.#Calcutta#22:38N#88:20E#","Guj.#Ahmedabad#23:01N#72:35E#","U.P.##29:50N#78:19E#","Tel.#Hyderabad#17:22N#78:25E#","Del.#Delhi#28:40N#77:14E#","Ass.##24:34N#92:35E#",
                "Tel.#Hyderabad#17:25N#78:29E#","Ker.##9:42N#76:46E#","U.P.##25:49N#80:33E#","Bih.##24:53N#86:32E#","M.P.##21:58N#80:08E#","Bih.##25:52N#82:10E#",
                "U.P.#Mirzapur#25:01N#82:21E#","U.P.#Rai Barielly#26:10N#80:58E#","##22:35N#87:03E#","##25:39N#81:37E#","T.N.##10:52N#78:52E#","U.P.##24:42N#78:24E#",
                "U.P.##29:04N#79:31E#","Del.#Delhi#28:30N#77:17E#","##22:12N#69:58E#","U.P.##25:51N#80:03E#","Raj.##26:31N#76:22E#","U.P.##26:08N#82:14E#","Pun.##30:03N#74:35E#",
                "M.P.##22:06N#80:10E#","U.P.##30:27N#78:06E#","Ass.##25:28N#93:10E#","M.P.##21:30N#80:36E#","##34:27N#79:32E#","Pun.##28:27N#73:48E#","U.P.##29:49N#78:42E#",
                "M.P.##24:56N#77:10E#","U.P.##26:11N#83:57E#","H.P.##31:43N#77:13E#","##25:44N#94:29E#","M.P.##26:12N#78:08E#","Raj.##27:32N#76:50E#","##23:45N#84:30E#",
                "Raj.##26:59N#71:37E#","Guj.##21:45N#71:28E#","J&K.##33:42N#77:43E#","Mah.##18:24N#76:34E#","Bih.##26:33N#86:28E#","Bih.##26:28N#86:33E#","##30:13N#75:41E#",
                "M.P.##25:09N#80E#","Bih.#Nandangarh#26:59N#84:24E#","Mah.##18N#76:23E#","Raj.##26:20N#75:38E#","M.P.##21:40N#82:27E#","Del.#Delhi#28:42N#77:09E#",
                "Del.#Delhi#28:44N#77:18E#","Del.#Delhi#28:39N#77:17E#","Tel.#Hyderabad#17:23N#78:28E#","W.B.##27:03N#88:25E#","##27:18N#95:42E#","J&K.##34:09N#77:35E#",
                "Bih.##26:09N#86:07E#","##29:55N#75:49E#","Del.#Delhi#28:41N#77:10E#","Tel.#Hyderabad#17:22N#78:28E#","Nag.##25:35N#94:40E#","J&K.##34:35N#77:40E#",
                "Mah.#Mumbai#19:15N#72:50E#","##28:8N#77:14E#","M.P.##20:12N#82:02E#","##22:35N#88:23E#","Guj.##21:49N#71:43E#","Guj.##22:36N#72E#","##16:53N#79:53E#",
                "A.P.##18:13N#78:05E#","A.P.##17:20N#82:11E#","A.P.##19:03N#78:08E#","Kar.#Bangalore#13:01N#77:38E#","Kar.##16:11N#76:33E#","U.P.##29:48N#79:10E#",
                "##24:42N#87:37E#","Ass.##25:29N#92:39E#","##22:19N#87:03E#","Del.#Delhi#28:35N#77:13E#","Guj.##22:05N#70:41E#","M.P.##21:35N#78:56E#",
                "Del.#Delhi#28:26N#77:14E#","Guj.##23:52N#70:40E#","Bih.##24:56N#87:35E#","Jha.##23:27N#84:42E#","Har.##28:28N#75:50E#","Raj.##26:57N#72:30E#",
                "U.P.##30:03N#79:17E#","W.B.#Calcutta#22:35N#88:22E#","##31:10N#75:11E#","U.P.##25:29N#80:58E#","Pun.##23:46N#74:12E#","Del.#Delhi#28:42N#77:08E#",
                "Kar.##16:09N#75:25E#","##30:55N#81:08E#","U.P.##30:50N#77:57E#","Mah.#Mumbai#19:08N#72:50E#","Mah.#Mumbai#19:06N#72:53E#","Mah.##19:59N#76:38E#",
                "Mah.##18:45N#73:27E#","Kar.##15:38N#74:32E#","##28:45N#77:17E#","H.P.##32:25N#77:50E#","Mah.#Mumbai#19:05N#72:56E#","##22:27N#87:37E#","Mah.#Mumbai#19N#72:49E#",
                "Bih.##25:11N#86:05E#","U.P.##26:50N#80:54E#","U.P.##26:50N#80:54E#","Pun.##30:56N#75:52E#","##25:06N#79:35E#","##23:46N#85:40E#","##25:07N#77:36E#",
                "Ass.##25:46N#93:10E#","Guj.##23:08N#73:37E#","J&K.##33:07N#75:10E#","Miz.##22:55N#92:49E#","Raj.##26:02N#73:09E#","Raj.##28:32N#73:50E#","Raj.##28:42N#72:56E#",
                "U.P.##24:56N#82:49E#"};
            }//end if
        }

        /// <summary>
        /// Rebuilds GCity's name and data lists as a sorted merge of the built-in arrays and any
        /// file rows, then sets gCode. The two lists are filled in step, so index k in
        /// GlobalCityData always describes index k in GlobalCityName.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Clearing first makes a repeated call replace the lists instead of appending a second
            // copy.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // When no city file exists, this empty table stays in use; its zero rows skip both row
            // loops, so only the built-in entries are copied.
            System.Data.DataTable dtbl = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                // The file's rows must come back sorted by Place for the merge below to put them
                // in order.
                NewAdditionOnCity NAC = new NewAdditionOnCity();
                dtbl = NAC.GetDataFromFile("Ind.", "L");
            }


            // j1 counts file rows already added, and it is also the index of the next file row
            // still waiting to be placed.
            int j1 = 0;
            for (int i1 = 0; i1 < CityName.Length; i1++)
            {
                // The scan starts at j1, the count of file rows already emitted, so each file row
                // is added at most once; rows that sort after the last built-in name are added
                // after this loop.
                for (int j = j1; j < dtbl.Rows.Count; j++)
                {
                    // String.CompareTo uses a culture-sensitive comparison. Example: "Lachen"
                    // compares greater than a file row "Lachamp" ('e' after 'a'), so that row is
                    // added just before Lachen. At "Labpur" the same row is not added, because 'b'
                    // comes before 'c'.
                    if (CityName[i1].CompareTo(dtbl.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dtbl.Rows[j]["Place"].ToString());
                        // Rebuilds the row in the built-in code#district#latitude#longitude# form,
                        // so file entries and built-in entries can be read the same way.
                        GCity.GlobalCityData.Add(
                            dtbl.Rows[j]["Code"].ToString() + "#" +
                            dtbl.Rows[j]["district"].ToString() + "#" +
                            dtbl.Rows[j]["Latitude"].ToString() + "#" +
                            dtbl.Rows[j]["Longitude"].ToString() + "#");
                        // Advances past the added row so the next built-in name starts its scan
                        // after it.
                        j1++;
                    }
                }

                // The built-in entry follows every file row that sorts before it.
                GCity.GlobalCityName.Add(CityName[i1]);
                GCity.GlobalCityData.Add(CityData[i1]);
            }

            // Rows from j1 onward sort at or after every built-in name, for example "Zeta" after
            // "Lusa", so they go at the end in file order.
            for (int j = j1; j < dtbl.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(dtbl.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(
                    dtbl.Rows[j]["Code"].ToString() + "#" +
                    dtbl.Rows[j]["district"].ToString() + "#" +
                    dtbl.Rows[j]["Latitude"].ToString() + "#" +
                    dtbl.Rows[j]["Longitude"].ToString() + "#");
            }

            // Set only after both lists are complete.
            GCity.gCode = "l";
        }//end fun CopyCityInData
    }
}
