/*
 * Supplies named places with coordinate strings for a set of country codes and merges them with
 * place rows read from a file into shared global lists. InitializeCityTArray, given Lmt1 equal to
 * 15026574, fills two parallel arrays (names and hash-separated coordinate strings) for one
 * recognised code and remembers that code. CopyCityTData then clears the GCity name and data lists
 * and refills them, putting each file row before the first built-in name it sorts ahead of.
 * InitializeCityTArray must run before CopyCityTData, because the copy reads the arrays and the
 * remembered code that the initializer sets.
 */
using System;

namespace CityDB
{
    public class CityT
    {
        //-------------------------------------------
        //--This is City name array.
        //-------------------------------------------
        private String[] CityName;
        /// <summary>
        /// Holds the coordinate string for the name at the same index in CityName. Both arrays must
        /// stay the same length, because CopyCityTData reads CityData[i] for every index of
        /// CityName.
        /// </summary>
        private String[] CityData;
        /// <summary>
        /// Country code from the last InitializeCityTArray call that passed the Lmt1 check.
        /// CopyCityTData passes it to GetDataFromFile, and it is null until such a call.
        /// </summary>
        private string MyTempCountryCode;

        /// <summary>
        /// Starts with one-element arrays whose single entry is null. Calling CopyCityTData before
        /// a successful initialization therefore adds a null name and data pair when there are no
        /// file rows, and throws on CityName[0].CompareTo when there are.
        /// </summary>
        public CityT()
        {
            CityName = new String[1];
            CityData = new String[1];


        }
        /// <summary>
        /// Replaces CityName and CityData with the fixed list for MyCountryCode. Codes are matched
        /// by exact, case-sensitive string equality, so "thai", for example, matches no branch.
        /// </summary>
        public void InitializeCityTArray(string MyCountryCode, int Lmt1)
        {

            // Any Lmt1 other than 15026574 returns at once, leaving the arrays and
            // MyTempCountryCode unchanged.
            if (Lmt1 != 15026574)
            {
                return;

            }
             // The code is stored before the branches are tested. An unrecognised code therefore
             // still changes MyTempCountryCode, while both arrays stay as the constructor or an
             // earlier call left them.
             MyTempCountryCode = MyCountryCode;
             if (MyCountryCode == "T&C.")
            {
                // Names here are not in alphabetical order, and the merge tests file rows against
                // names in array order. A file row "Dover" would be emitted before "Grand Turk"
                // even though it sorts after "Caicos Is.".
                CityName = new String[3];
                CityName[0] = "Grand Turk";
                CityName[1] = "Caicos Is.";
                CityName[2] = "Turks Is.";


                CityData = new String[3];
                // Each coordinate string has two empty leading fields, then latitude and longitude
                // as degrees:minutes with a hemisphere letter, each followed by '#'. Split on '#'
                // this gives five fields, the same layout CopyCityTData builds for file rows.
                CityData[0] = "##21:28N#71:08W#";
                CityData[1] = "##21:56N#71:58W#";
                CityData[2] = "##21:24N#71:07W#";

            }
            else if (MyCountryCode == "T&T.")
            {
                CityName = new String[2];
                CityName[0] = "Port of Spain";
                CityName[1] = "San Fernando";

                CityData = new String[2];
                CityData[0] = "##10:40N#61:31W#";
                CityData[1] = "##10:17N#61:28W#";

            }
            else if (MyCountryCode == "Taiw")
            {
                CityName = new String[1];
                CityName[0] = "Taipei";
                
                CityData = new String[1];
                CityData[0] = "##25:02N#121:30E#";
            }
            else if (MyCountryCode == "Taji")
            {
                CityName = new String[2];
                CityName[0] = "Communism Peak";
                CityName[1] = "Dushanbe";

                CityData = new String[2];
                CityData[0] = "##38:40N#72:20E#";
                CityData[1] = "##38:33N#68:48E#";

            }
            else if (MyCountryCode == "Tanz")
            {
                CityName = new String[7];
                CityName[0] = "Bukoba";
                CityName[1] = "Dar-es-Salaam";
                CityName[2] = "Dodoma";
                CityName[3] = "Kilimanjaro";
                CityName[4] = "Mwanza";
                CityName[5] = "Pemba";
                CityName[6] = "Zanzibar";

                CityData = new String[7];
                CityData[0] = "##1:20S#31:49E#";
                CityData[1] = "##6:50S#39:12E#";
                CityData[2] = "##6:08S#35:45E#";
                CityData[3] = "##3:07S#37:20E#";
                CityData[4] = "##2:30S#32:58E#";
                // Some values give whole degrees with no minutes part, as "5S" does here, so
                // anything reading these strings must accept both forms.
                CityData[5] = "##5S#39:45E#";
                CityData[6] = "##6:12S#39:12E#";

            }
            else if (MyCountryCode == "Tasm")
            {
                CityName = new String[1];
                CityName[0] = "Tasmania";

                CityData = new String[1];
                CityData[0] = "##42:53S#147:19E#";
            }
            else if (MyCountryCode == "Thai")
            {
                CityName = new String[35];
                CityName[0] = "Ayutthaya";
                CityName[1] = "Bangkok";
                CityName[2] = "Chanthaburi";
                CityName[3] = "Chao Phraoyae";
                CityName[4] = "Chi";
                CityName[5] = "Chiang Mal";
                CityName[6] = "Chiang Rai";
                CityName[7] = "Chumphon";
                CityName[8] = "Hat Yai";
                CityName[9] = "Istmus of Kra";
                CityName[10] = "Khon Kaen";
                CityName[11] = "Ko Samui";
                CityName[12] = "Lampang";
                CityName[13] = "Mae Klong";
                CityName[14] = "Mal Hong Son";
                CityName[15] = "Nakhon Phanom";
                CityName[16] = "Nakhon Ratchasima";
                CityName[17] = "Nakhon Sawan";
                CityName[18] = "NakhonSI Thammarat";
                CityName[19] = "Nan";
                // A second "Nan" with different coordinates. Both pairs are copied, so
                // GlobalCityName can hold the same name twice.
                CityName[20] = "Nan";
                CityName[21] = "P a Sak";
                CityName[22] = "Pattani";
                CityName[23] = "Phitsanuloka";
                CityName[24] = "Ping";
                CityName[25] = "Samut Songkhram";
                CityName[26] = "Sisaket";
                CityName[27] = "Songkhla";
                CityName[28] = "Surat Thani";
                CityName[29] = "Tak";
                CityName[30] = "Thon Buri";
                CityName[31] = "Trang";
                CityName[32] = "Ubon Ratchathani";
                CityName[33] = "Udon Thani";
                CityName[34] = "Uttaradit";
               



                CityData = new String[35];
                CityData[0] = "##14:25N#100:30E#";
                CityData[1] = "##13:45N#100:35E#";
                CityData[2] = "##12:35N#102:08E#";
                CityData[3] = "##13:32N#100:36E#";
                CityData[4] = "##15:11N#104:43E#";
                CityData[5] = "##18:48N#98:59E#";
                CityData[6] = "##19:56N#99:51E#";
                CityData[7] = "##10:35N#99:14E#";
                CityData[8] = "##7:01N#100:27E#";
                CityData[9] = "##10:15N#99:30E#";
                CityData[10] = "##16:30N#102:47E#";
                CityData[11] = "##9:30N#100E#";
                CityData[12] = "##18:18N#99:31E#";
                CityData[13] = "##13:24N#100E#";
                CityData[14] = "##19:16N#98:08E#";
                CityData[15] = "##18:02N#105E#";
                CityData[16] = "##14:59N#102:12E#";
                CityData[17] = "##15:35N#100:10E#";
                CityData[18] = "##8:29N#100E#";
                CityData[19] = "##15:42N#100:09E#";
                CityData[20] = "##18:48N#100:46E#";
                CityData[21] = "##15:30N#101E#";
                CityData[22] = "##6:48N#101:15E#";
                CityData[23] = "##17N#100E#";
                CityData[24] = "##15:42N#100:09E#";
                CityData[25] = "##13:25N#100:01E#";
                CityData[26] = "##15:08N#104:23E#";
                CityData[27] = "##7:13N#100:37E#";
                CityData[28] = "##9:06N#99:14E#";
                CityData[29] = "##16:52N#99:08E#";
                CityData[30] = "##13:50N#100:36E#";
                CityData[31] = "##7:33N#99:38E#";
                CityData[32] = "##15:15N#104:50E#";
                CityData[33] = "##17:29N#102:46E#";
                CityData[34] = "##17:36N#100:05E#";
               
            }
            else if (MyCountryCode == "Tls.")
            {
                CityName = new String[1];
                CityName[0] = "Dili";

                CityData = new String[1];
                CityData[0] = "##08:34S#125:34E#";
            }
            else if (MyCountryCode == "Togo")
            {
                CityName = new String[1];
                CityName[0] = "Lome";

                CityData = new String[1];
                CityData[0] = "##6:09N#1:20E#";
            }
            else if (MyCountryCode == "Tong")
            {
                CityName = new String[1];
                CityName[0] = "Nukualofa";

                CityData = new String[1];
                CityData[0] = "##21:08S#175:12W#";
            }
            else if (MyCountryCode == "TokIs")
            {
                CityName = new String[1];
                CityName[0] = "Tokelau Island";

                CityData = new String[1];
                CityData[0] = "##08:31S#172:31W#";
            }
            else if (MyCountryCode == "Tun.")
            {
                CityName = new String[3];
                CityName[0] = "Bon";
                CityName[1] = "Sfax";
                CityName[2] = "Tunis";


                CityData = new String[3];
                CityData[0] = "##37:01N#11:02E#";
                CityData[1] = "##34:49N#10:48E#";
                CityData[2] = "##36:50N#10:11E#";

            }
            else if (MyCountryCode == "Trank")
            {
                CityName = new String[1];
                CityName[0] = "Transkei";

                CityData = new String[1];
                CityData[0] = "##31:33S#28:40E#";

            }
            else if (MyCountryCode == "Tur.")
            {
                CityName = new String[36];
                CityName[0] = "Adana";
                CityName[1] = "Adapazari";
                CityName[2] = "Ankara";
                CityName[3] = "Antalya";
                CityName[4] = "Ararat";
                CityName[5] = "Balikesir";
                CityName[6] = "Beysehir Golu";
                CityName[7] = "Bursa";
                CityName[8] = "Denizli";
                CityName[9] = "Diyarbakir";
                CityName[10] = "Elazig";
                CityName[11] = "Erciyas Dagi";
                CityName[12] = "Erzururm";
                CityName[13] = "Eskisehir";
                CityName[14] = "Gaziantep";
                CityName[15] = "Isparta";
                CityName[16] = "Istanbul";
                CityName[17] = "Izmir";
                CityName[18] = "Izmit";
                CityName[19] = "Kackar";
                CityName[20] = "Kayseri";
                CityName[21] = "Konya";
                CityName[22] = "Kutahya";
                CityName[23] = "Matatya";
                CityName[24] = "Menderes";
                CityName[25] = "Mersin";
                CityName[26] = "Sakarya";
                CityName[27] = "Samsun";
                CityName[28] = "Sivas";
                CityName[29] = "Taurus Mts";
                CityName[30] = "Trabzon";
                CityName[31] = "Tuz Golu";
                CityName[32] = "Urfa";
                CityName[33] = "Van";
                CityName[34] = "Van.L.";
                CityName[35] = "Zonguldak";


                CityData = new String[36];
                CityData[0] = "##37N#35:16E#";
                CityData[1] = "##40:48N#30:25E#";
                CityData[2] = "##40N#32:54E#";
                CityData[3] = "##36:52N#30:45E#";
                CityData[4] = "##39:50N#44:15E#";
                CityData[5] = "##39:35N#27:58E#";
                CityData[6] = "##37:40N#31:45E#";
                CityData[7] = "##40:15N#29:05E#";
                CityData[8] = "##37:42N#29:02E#";
                CityData[9] = "##37:55N#40:18E#";
                CityData[10] = "##38:37N#39:22E#";
                CityData[11] = "##38:30N#35:30E#";
                CityData[12] = "##39:57N#41:15E#";
                CityData[13] = "##39:50N#30:35E#";
                CityData[14] = "##37:06N#37:23E#";
                CityData[15] = "##37:47N#30:30E#";
                CityData[16] = "##41N#29E#";
                CityData[17] = "##38:25N#27:08E#";
                CityData[18] = "##40:45N#29:50E#";
                CityData[19] = "##40:45N#41:30E#";
                CityData[20] = "##38:45N#35:30E#";
                CityData[21] = "##37:52N#35:35E#";
                CityData[22] = "##39:30N#30:02E#";
                CityData[23] = "##38:25N#38:20E#";
                CityData[24] = "##37:25N#28:45E#";
                CityData[25] = "##36:51N#34:36E#";
                CityData[26] = "##40:05N#31E#";
                CityData[27] = "##41:15N#36:15E#";
                CityData[28] = "##39:43N#36:58E#";
                CityData[29] = "##37N#35E#";
                CityData[30] = "##41N#39:45E#";
                CityData[31] = "##38:45N#33:30E#";
                CityData[32] = "##37:12N#38:50E#";
                CityData[33] = "##37:01N#44E#";
                CityData[34] = "##38:30N#43E#";
                CityData[35] = "##41:28N#31:50E#";

            }
            else if (MyCountryCode == "Turk")
            {
                CityName = new String[4];
                CityName[0] = "Ashkhabad";
                CityName[1] = "Krasnovodsk";
                CityName[2] = "Kum";
                CityName[3] = "Mary";

                CityData = new String[4];
                CityData[0] = "##38N#57:50E#";
                CityData[1] = "##40N#52:52E#";
                CityData[2] = "##39:30N#60E#";
                CityData[3] = "##37:40N#61:50E#";

            }
            else if (MyCountryCode == "Tuva")
            {
                CityName = new String[2];
                CityName[0] = "Fongafalo";
                CityName[1] = "Funafati";

                CityData = new String[2];
                CityData[0] = "##8S#178W#";
                CityData[1] = "##8:30S#179E#";
            }
        }
        /// <summary>
        /// Rebuilds GCity's name and data lists from the arrays set by InitializeCityTArray. It
        /// adds rows from GetDataFromFile when GlobalCityVar.CityFileExists is set. The two lists
        /// grow in step, one data string per name.
        /// </summary>
        public void CopyCityTData(ref GlobalCityVar GCity)
        {

            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Without the file this table has no rows, so both file loops are skipped and only the
            // built-in pairs are copied.
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity objNew = new NewAdditionOnCity();
                dtTemp = objNew.GetDataFromFile(MyTempCountryCode);
            }

            //---------------------------------------------
            //--This code is to copy CityName and CityData
            //--into the Global variable.
            //-----------------------------------------------
            int j = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                // Scans file rows from j onward and emits each row whose Place sorts before
                // CityName[i] (CompareTo at least 1). An equal Place does not qualify and lands
                // after the built-in name. The scan does not stop at the first failing row.
                // Example with the Tanz list and file rows "Arusha" then "Moshi": "Arusha" is
                // emitted before "Bukoba". "Moshi" fails against Bukoba through Kilimanjaro and is
                // emitted before "Mwanza".
                for (int k = j; k < dtTemp.Rows.Count; k++)
                {
                    //---First Get Txt file data.
                    if (CityName[i].CompareTo(dtTemp.Rows[k]["Place"].ToString()) >= 1)
                    {
                        GCity.GlobalCityName.Add(dtTemp.Rows[k]["Place"].ToString());
                        // File rows become Code#district#Latitude#Longitude#, so Code and district
                        // fill the two fields the built-in strings leave empty. The table needs
                        // all five named columns, or the row indexer throws.
                        GCity.GlobalCityData.Add(dtTemp.Rows[k]["Code"].ToString() + "#" + dtTemp.Rows[k]["district"].ToString() + "#" + dtTemp.Rows[k]["Latitude"].ToString() + "#" + dtTemp.Rows[k]["Longitude"].ToString() + "#");
                        // j counts rows emitted so far and is where the next name's scan begins.
                        // With rows sorted by Place, the rows emitted for one name form a leading
                        // run from j, so j then points at the first row not yet emitted.
                        j = j + 1;
                    }
                }
                //---Then Start Cs object data.
                GCity.GlobalCityName.Add(CityName[i]);
                // The built-in pair follows the file rows that sort before it, keeping each name
                // and its data at matching positions in the two lists.
                GCity.GlobalCityData.Add(CityData[i]);
            }
            //---Then add file rows that sort after the last built-in name.
            for (int k = j; k < dtTemp.Rows.Count; k++)
            {
                // Starting at j skips the rows already emitted during the merge when the rows are
                // ordered by Place. With no file rows this loop does nothing.
                GCity.GlobalCityName.Add(dtTemp.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dtTemp.Rows[k]["Code"].ToString() + "#" + dtTemp.Rows[k]["district"].ToString() + "#" + dtTemp.Rows[k]["Latitude"].ToString() + "#" + dtTemp.Rows[k]["Longitude"].ToString() + "#");
            }
        }
    }
}
