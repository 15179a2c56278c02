/*
 * Supplies built-in lists of place names with coordinate strings for a few country codes, and
 * merges them with extra places read from a file into a shared pair of lists. A caller first runs
 * InitializeCityQArray, which picks the parallel name and data arrays for one code and stores that
 * code. CopyCityQData then reads those arrays and that code. If it runs first on a new instance,
 * CityName is null and CityName.Length throws. The merge walks the built-in names and the file
 * rows side by side, always adding name and data together, so the output lists stay index-aligned.
 */
using System;
using System.Data;
using CityDB;
using System.Data.SQLite;

namespace CityDB
{
    public class CityQ
    {
        /// <summary>
        /// Place names for the selected code. Every branch below fills this and CityData with
        /// arrays of equal length, so index j in one matches index j in the other.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Fields are separated by '#' in the same layout CopyCityQData builds from file rows:
        /// code, district, latitude, longitude. "##25:17N#51:32E#" has empty code and district
        /// fields. Entries such as "Yaku.##58:61N#125:41E#YAK001" fill the code field and carry one
        /// extra field after the last '#'.
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Kept so CopyCityQData can ask the file reader for rows of the same code that selected
        /// the arrays.
        /// </summary>
        private string MyTempCountryCode;
        public CityQ()
        {
        }
        /// <summary>
        /// Any Lmt1 other than the value checked below leaves every field unchanged. A code that
        /// matches no branch still updates MyTempCountryCode but keeps the previous arrays, which
        /// are null on a new instance.
        /// </summary>
        public void InitializeCityQArray(string MyCountryCode, int Lmt1)
        {
            if (Lmt1 != 15026574) return;
            this.MyTempCountryCode = MyCountryCode;
            // Codes match by exact, case-sensitive equality, including the trailing period, so
            // "Qat" or "qat." selects nothing.
            if (MyCountryCode == "Qat.")
            {
                this.CityName = new string[1] { "Doha" };
                this.CityData = new string[1] { "##25:17N#51:32E#" };
            }
            else if (MyCountryCode == "Reu.")
            {
                this.CityName = new string[1] { "Saint Denis" };
                this.CityData = new string[1] { "##20:52S#55:33E#" };
            }
            else if (MyCountryCode == "Rom.")
            {
                this.CityName = new string[34] { "Alexandria", "Arad", "Bacau", "Botosani", "Braila", "Brasov", "Bucharest", "Buzau", "Calcarasi", "Cluj", "Constanta", "Craiova", "Deva", "Focsani", "Galati", "Iasi", "Mures", "Pitesti", "Ploesti", "Prut", "Resita", "Rimnicu Vilcea", "Satu Mare", "Sibiu", "Slatina", "Slovozia", "Timisoara", "Tirgoviste", "Tirgu", "Tirgu-Mures", "Transylvanian Alps", "Turnu-Severin", "Wallachia", "Zalau" };
                this.CityData = new string[34] { "##43:59N#25:19E#", "##46:10N#21:20E#", "##46:35N#26:55E#", "##47:44N#26:41E#", "##45:19N#27:59E#", "##45:38N#25:35E#", "##44:27N#26:10E#", "##45:10N#26:50E#", "##44:01N#27:01E#", "##46:47N#23:38E#", "##44:14N#28:38E#", "##44:21N#23:48E#", "##45:53N#22:55E#", "##45:41N#27:12E#", "##45:27N#28:02E#", "##47:10N#27:40E#", "##46:15N#20:13E#", "##44:52N#24:54E#", "##44:57N#26:05E#", "##46:03N#28:10E#", "##45:16N#21:55E#", "##45:09N#24:21E#", "##47:46N#22:55E#", "##45:45N#24:09E#", "##44:26N#24:22E#", "##44:34N#27:23E#", "##45:43N#21:15E#", "##46:31N#24:38E#", "##45:03N#23:18E#", "##46:33N#24:34E#", "##45:30N#25E#", "##44:39N#22:41E#", "##44:35N#25E#", "##47:10N#23:04E#" };
            }
            else if (MyCountryCode == "Rop.")
            {
                this.CityName = new string[1] { "Koror" };
                this.CityData = new string[1] { "##7:20N#134:28E#" };
            }
            else if (MyCountryCode == "Rus.")
            {
                // Some names repeat, such as "Onega" and "Prokopyevsk", each with two different
                // data strings. Both copies are passed through unchanged by CopyCityQData.
                this.CityName = new string[166] { "Aldan", "Ambarchik", "Amga", "Anadyr", "Angara", "Angarsk", "Arkhangelsk", "Astrakhan", "Barnaul", "Baikal L.", "Belomorsk", "Belukha Mt.", "Berezniki", "Biysk", "Blagoveshchensk", "Bolshevik I.", "Bratsk", "Byrranga Mts", "Central Russian", "Chelyabinsk", "Chita", "Dezhneva", "Dudinka", "Franz Josef Land", "Gorno Altaysk", "Graham Bell I.", "Groznyy", "Igarka", "Indigirka", "Irkutsk", "Irtysh", "Iturup I", "Ivanova", "Kaliningrad", "Kama", "Kamchatka Penin.", "Kanin Nos .C.", "Kanin Penin.", "Karaginski I.", "Kazan", "Kemerovo", "Khabarovsk", "Kolguyev I.", "Kolyma", "Komandorskiye I.", "Komsomolets I.", "Komsomolsk", "Kotelny I.", "Koryak Re.", "Kostroma", "Kotlas", "Kotuy", "Krasnodar", "Krasnoyarsk", "Kunashir I.", "Kurgan", "Kuril Is.", "Kursk", "Kuybyshev", "Kyzyl", "Ladoga", "Lena", "Lyakhov Is.", "Magadan", "Magnitogorsk", "Makhachkala", "Manych", "Maya", "Medvezhiy Is", "Mezen", "Moscow", "Murmansk", "N. Dvine", "Nalchik", "Nebit-Dag", "New Siberian Is.", "Nikolayevsk", "Nizhni Novgorod", "Nizhni Tagil", "Nordvik", "Norilsk", "Novaya Zemlya", "Novokuznetsk", "Novosibirsk", "Ob", "Obshchi Syrt", "OctoberRevolutionI.", "Olekma", "Olenek", "Omsk", "Onega", "Onega", "Onekotan I", "Orel", "Orenburg", "Orsk", "Panza", "Pechora", "Perm", "Petersburg", "Petrozavodsk", "Pevek", "Prokopyevsk", "Prokopyevsk", "Pskov", "Pyasina", "Pyatigorsk", "Rostov", "Ryazan", "Rybinsk Res.", "Sakhalin", "Saransk", "Saratov", "Severnaya Zemlya", "Shantar Is.", "Shilka", "Sikhoto Alin Ra.", "Simushir I.", "Smolensk", "Sochi", "Sredinny Ra.", "St. Petersburg", "Stanovoy Ra.", "Stavropol", "Stony Tunguska", "Sukhona", "Syktyvkar", "Taimyr", "Taimyr Penin", "Tambov", "Tavda", "Tiksi", "Tobolsk", "Tomsk", "Tsimlyansk Res.", "Tula", "Tunguska", "Tver", "Tyumen", "Ufa", "Uchta", "Ulan Ude", "Ulyanovsk", "Ural Mts.", "Urup l.", "Ustinov", "Verkhoyansk", "Verkhoyansk Ra.", "Vilyuy", "Vladivostok", "Volga Uplands", "Volge", "Volgograd", "Vologda", "Vorkuta", "Voronezh", "West Siberian Plain", "Wrangel I.", "Yablonovyy Ra.", "Yakutsk", "Yamal Penin.", "Yana", "Yaroslavl", "Yekaterinburg", "Yenisei", "Zeya" };
                this.CityData = new string[166] { "Yaku.##58:61N#125:41E#YAK001", "Maga.##69:62N#162:30E#MAG001", "Yaku.##62:62N#134:91E#YAK001", "Maga.##64:73N#177:51E#MAG001", "Irku.##57:95N#102:69E#IRK001", "Irku.##52:32N#103:53E#IRK001", "Mos.##64:53N#40:53E#MOS001", "Mos.##46:25N#48:05E#MOS001", "Omsk##53:50N#108:00E#OMS001", "Irku.##53N#108E#IRK001", "Mos.##64:35N#34:30E#MOS001", "Omsk##49:50N#86:50E#OMS001", "Yeka.##59:24N#56:46E#YEK001", "Omsk##52:40N#85E#OMS001", "Yaku.##50:20N#127:30E#YAK001", "Irku.##78:30N#102E#IRK001", "Irku.##56:10N#101:30E#IRK001", "Kras.##74:50N#102E#KRA001", "Mos.##54N#36E#MOS001", "Yeka.##55:01N#61:02E#YEK001", "Yaku.##52N#113:35E#YAK001", "Vlad.##66:10N#169:03E#VLA001", "Kras.##69:30N#86E#KRA001", "Mos.##80:56N#54:78E#MOS001", "Omsk##51:59N#85:56E#OMS001", "Mos.##80:05N#70E#MOS001", "Mos.##43:20N#45:45E#MOS001", "Omsk##67:30N#86:33E#OMS001", "Yaku.##70:81N#148:91E#YAK001", "Irku.##52:18N#104:20E#IRK001", "Omsk##53:36N#75:30E#OMS001", "Yaku.##45N#148E#YAK001", "Mos.##56:93N#40:94E#MOS001", "Kalin.##54:42N#20:32E#KAL001", "Yeka.##56:18N#54:11E#YEK001", "Maga.##57N#160E#MAG001", "Mos.##68:45N#43:20E#MOS001", "Mos.##68N#45E#MOS001", "Maga.##58:45N#164E#MAG001", "Mos.##55:48N#49:03E#MOS001", "Omsk##55:20N#86:05E#OMS001", "Vlad.##48:30N#135:05E#VLA001", "Mos.##69:20N#48:30E#MOS001", "Maga.##64:40N#153E#MAG001", "Maga.##55N#167E#MAG001", "Kras.##80:30N#95E#KRA001", "Vlad.##50:30N#137E#VLA001", "Vlad.##75:10N#139E#VLA001", "Maga.##61N#171E#MAG001", "Mos.##57:50N#40:58E#MOS001", "Mos.##61:15N#47E#MOS001", "Kras.##70:30N#103E#KRA001", "Mos.##45:02N#39E#MOS001", "Kras.##56:08N#93E#KRA001", "Vlad.##44N#146E#VLA001", "Yeka.##55:26N#65:15E#YEK001", "Maga.##46:50N#151:50E#MAG001", "Mos.##51:42N#36:11E#MOS001", "Mos.##53:08N#50:06E#MOS001", "Kras.##51:50N#94:30E#KRA001", "Mos.##61:15N#30:30E#MOS001", "Yaku.##72:52N#126:40E#YAK001", "Vlad.##73:40N#141E#VLA001", "Maga.##59:38N#150:50E#MAG001", "Yeka.##53:27N#59:04E#YEK001", "Mos.##43N#47:30E#MOS001", "Mos.##47N#41:15E#MOS001", "Yaku.##58:20N#135E#YAK001", "Maga.##55:25N#161:52E#MAG001", "Mos.##65:50N#44:20E#MOS001", "Mos.##55:45N#37:35E#MOS001", "Mos.##68:57N#33:10E#MOS001", "Mos.##56:15N#32:50E#MOS001", "Mos.##43:29N#43:37E#MOS001", "Mos.##39:30N#54:22E#MOS001", "Vlad.##75N#142E#VLA001", "Vlad.##54:02N#140:01E#VLA001", "Mos.##56:20N#44E#MOS001", "Yeka.##57:55N#59:57E#YEK001", "Kras.##74:02N#111:32E#KRA001", "Kras.##69:20N#88:06E#KRA001", "Kalin.##74N#56E#KAL001", "Omsk##53:45N#87:10E#OMS001", "Omsk##55:04N#83:05E#OMS001", "Omsk##54:90N#82:71E#OMS001", "Mos.##52N#53E#MOS001", "Kras.##79:30N#97E#KRA001", "Yaku.##58N#121:30E#YAK001", "Yaku.##71N#123:50E#YAK001", "Omsk##55N#73:12E#OMS001", "Mos.##62N#35:30E#MOS001", "Mos.##63:58N#37:55E#MOS001", "Vlad.##49:59N#154E#VLA001", "Mos.##52:57N#36:03E#MOS001", "Yeka.##51:45N#55:06E#YEK001", "Yeka.##51:12N#58:34E#YEK001", "Mos.##53:15N#45:05E#MOS001", "Mos.##62:30N#56:30E#MOS001", "Yeka.##58N#57:10E#YEK001", "Mos.##55:45N#37:35E#MOS001", "Mos.##61:41N#34:20E#MOS001", "Maga.##69:41N#170:19E#MAG001", "Omsk##54N#86:45E#OMS001", "Omsk##53:53N#86:45E#OMS001", "Mos.##57:50N#28:25E#MOS001", "Kras.##72:30N#90:30E#KRA001", "Mos.##44:3N#43:4E#MOS001", "Mos.##47:15N#39:45E#MOS001", "Mos.##54:40N#39:40E#MOS001", "Mos.##58:30N#38E#MOS001", "Vlad.##51N#143E#VLA001", "Mos.##54:10N#45:10E#MOS001", "Mos.##51:30N#46:02E#MOS001", "Kras.##79:50N#97:75E#KRA001", "Yaku.##55:09N#137:40E#YAK001", "Yaku.##51:55N#116:01E#YAK001", "Vlad.##48N#138E#VLA001", "Vlad.##46:50N#152:30E#VLA001", "Mos.##54:45N#32E#MOS001", "Mos.##43:35N#39:40E#MOS001", "Maga.##57N#160E#MAG001", "Mos.##59:55N#30:20E#MOS001", "Kras.##57:45N#94:50E#KRA001", "Mos.##45:05N#42E#MOS001", "Kras.##64N#95E#KRA001", "Mos.##60:04N#45E#MOS001", "Mos.##61:45N#50:40E#MOS001", "Kras.##74:20N#102E#KRA001", "Kras.##74:20N#102E#KRA001", "Mos.##52:45N#41:28E#MOS001", "Yeka.##58:05N#65:27E#YEK001", "Yaku.##71:40N#128:45E#YAK001", "Yeka.##58:10N#68:12E#YEK001", "Omsk##56:30N#85:12E#OMS001", "Mos.##48N#43E#MOS001", "Mos.##51:13N#37:38E#MOS001", "Kras.##64:20N#93E#KRA001", "Mos.##56:55N#35:55E#MOS001", "Yeka.##57:11N#65:29E#YEK001", "Yeka.##54:45N#55:55E#YEK001", "Mos.##63:55N#54E#MOS001", "Irku.##51:45N#107:40E#IRK001", "Mos.##54:20N#48:25E#MOS001", "Yeka.##60N#60E#YEK001", "Vlad.##43N#151E#VLA001", "Mos.##56:51N#53:14E#MOS001", "Vlad.##67:35N#133:25E#VLA001", "Yaku.##66N#129E#YAK001", "Yaku.##63:58N#125E#YAK001", "Vlad.##43:10N#131:53E#VLA001", "Mos.##51N#46E#MOS001", "Mos.##48:30N#46E#MOS001", "Mos.##48:40N#44:25E#MOS001", "Mos.##59:10N#40E#MOS001", "Mos.##67:48N#64:20E#MOS001", "Mos.##51:40N#39:10E#MOS001", "Yeka.##62N#76E#YEK001", "Maga.##71N#180E#MAG001", "Irku.##53N#114E#IRK001", "Yaku.##62:05N#129:50E#YAK001", "Yeka.##71N#70E#YEK001", "Maga.##59:44N#149:23E#MAG001", "Mos.##57:35N#39:55E#MOS001", "Yeka.##56:50N#60:30E#YEK001", "Kras.##52:33N#97:50E#KRA001", "Yaku.##54:02N#127:20E#YAK001" };
            }
            else if (MyCountryCode == "Rwa.")
            {
                this.CityName = new string[1] { "Kigali" };
                this.CityData = new string[1] { "##1:59S#30:04E#" };
            }
        }

        /// <summary>
        /// Rebuilds both GCity lists from scratch out of the built-in arrays plus any file rows.
        /// When both inputs are in ascending name order, the output is one ascending list. For a
        /// name found in both, the built-in entry comes first, because CompareTo returns 0 for
        /// equal strings and the file row is held back.
        /// </summary>
        public void CopyCityQData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared before anything is added, so entries from an earlier call or
            // another code never mix in.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // When no file is flagged, this empty table stays in place. The file loops then add
            // nothing, and the output is just the built-in arrays.
            System.Data.DataTable dtbtemp = new System.Data.DataTable();
            // CityFileExists is static on GlobalCityVar, so one flag governs every instance.
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity objNewAdditionOnCity = new NewAdditionOnCity();
                dtbtemp = objNewAdditionOnCity.GetDataFromFile(MyTempCountryCode);
            }
            // i counts file rows already added. Each built-in pass starts scanning at i so that
            // rows taken for earlier names are not added again.
            int i = 0, j = 0, k;
            for (j = 0; j < CityName.Length ; j++)
            {
                // The scan does not stop at the first row that sorts later; it still checks the
                // remaining rows. When rows are ascending by Place, only a contiguous run starting
                // at i passes the test, so i stays the index of the next unadded row.
                for( k = i; k < dtbtemp.Rows.Count ; k++ )
                {
                    // Example: CityName {"Doha"} with Place rows {"Ad", "Zu"}. At j=0, k=0, "Doha"
                    // sorts after "Ad", so "Ad" is added and i becomes 1. At k=1, "Zu" does not
                    // pass. "Doha" is added next, and the final loop adds "Zu", giving Ad, Doha,
                    // Zu.
                    if (CityName[j].CompareTo(dtbtemp.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dtbtemp.Rows[k]["Place"].ToString());
                        // The row is rebuilt into the built-in '#'-separated layout with a
                        // trailing '#'. For example, Code "X", district "D", Latitude "1N" and
                        // Longitude "2E" give "X#D#1N#2E#".
                        GCity.GlobalCityData.Add(dtbtemp.Rows[k]["Code"].ToString() + "#" + dtbtemp.Rows[k]["district"].ToString() + "#" + dtbtemp.Rows[k]["Latitude"].ToString() + "#" + dtbtemp.Rows[k]["Longitude"].ToString() + "#");
                        // i advances once per added row, which marks where the next name's scan
                        // and the final loop begin.
                        i++;
                    }
                }
                // The built-in entry follows every file row that sorted before it, and its name
                // and data are added together to keep the two lists aligned.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // File rows that sort after the last built-in name are added at the end.
            for (k = i; k < dtbtemp.Rows.Count; k++)
            {
                // Uses the same row-to-string layout as the merge loop, so appended rows match the
                // format of merged ones.
                GCity.GlobalCityName.Add(dtbtemp.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dtbtemp.Rows[k]["Code"].ToString() + "#" + dtbtemp.Rows[k]["district"].ToString() + "#" + dtbtemp.Rows[k]["Latitude"].ToString() + "#" + dtbtemp.Rows[k]["Longitude"].ToString() + "#");
            }
        }
    }
}
