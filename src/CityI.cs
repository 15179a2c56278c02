/*
 * Holds built-in place names and coordinates for a few countries and merges them with extra places
 * read from a file into shared global lists. A caller first runs InitializeCityIArray with a
 * country code. That call fills two parallel arrays of names and '#'-separated data strings and
 * remembers the code. CopyCityIData then clears the GlobalCityVar lists and, when
 * GlobalCityVar.CityFileExists is set, fetches that country's rows through NewAdditionOnCity. It
 * then interleaves those rows with the built-in entries by name order. CopyCityIData reads
 * CityName, so it depends on an earlier initialization that matched a code.
 */
using System;

namespace CityDB
{
    public class CityI
    {
        /// <summary>
        /// Built-in names for the current country; index i here pairs with index i in CityData, and
        /// a matching initialization replaces both arrays together.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Each entry has four '#'-separated fields (code, district, latitude, longitude) and a
        /// trailing '#', the same layout CopyCityIData builds from file rows; the code field is
        /// empty except in the Indonesian entries, and the district field is empty in every
        /// built-in entry.
        /// </summary>
        string[] CityData;
        /// <summary>
        /// Country code from the last call that passed the guard in InitializeCityIArray, later
        /// handed to the file reader to choose which rows to merge.
        /// </summary>
        string MyTempCountryCode;
        public CityI()
        {

        }
        /// <summary>
        /// Fills CityName and CityData for one country code using exact, case-sensitive string
        /// matches; a code that matches no branch is still stored, but both arrays keep their
        /// previous contents, which are null if no earlier call matched.
        /// </summary>
        public void InitializeCityIArray(string MyCountryCode, int Lmt1)
        {
            // Any other Lmt1 value returns at once, before the country code is stored, so neither
            // the code nor the arrays change.
            if (Lmt1 != 15026574)
                return;
            MyTempCountryCode=MyCountryCode;
            if (MyCountryCode == "I.C")
            { CityName = new string[4] { "Abidjan", "Bouake", "Daloa", "Yamoussoukro" }; 
                CityData = new string[4] { "##5:26N#3:58W#", "##7:40N#5:02W#", "##7N#6:30W#", "##6:04N#6:04W#" }; }
            else if (MyCountryCode == "Iot.")
            {  
                CityName = new string[1] { "Diego Garcia" };
            CityData = new string[1] { "##07:18S#72:24E#" };
            }
            else if (MyCountryCode == "I.M")
            {
                CityName = new string[1] {"Douglas"};
                CityData = new string[1] {"##54:09N#4:29W#"};
            }
            else if (MyCountryCode == "Ice.")
            { CityName = new string[8]{"Akureyri","Digranes","Hvita","Isfjorour","Reykjavik","Sauoarkrokur","Seyoisfjorour","Stokksnes"};
            CityData = new string[8] { "##65:40N#18:06W#", "##66:04N#14:44W#", "##64N#28:58W#", "##66:01N#23:54W#", "##64:10N#21:57W#", 
            "##65:45N#19:40W#", "##65N#14W#", "##64:14N#14:58W#" };}
            else if (MyCountryCode == "Indo")
            {
                // The list holds "Jambi" twice, and CityData holds a matching pair of identical
                // entries, so the two arrays stay aligned at 138 entries.
                CityName = new string[138] {"Alor","Ambon","Aru Is", "Babar", "Bacon Gr.", "Bali", "Balikpapan", "Banda", "Banda Acch",
    "Bandung", "Banggai Arch.", "Bangka", "Banjarmasin", "Barisan Mts", "Baturaja", "Baubau", "Bawean", "Beliton Is",
    "Bengkulu", "Beo", "Besar Mt.", "Bogor", "Bukittinggi", "Buru", "Ceram", "Cirebon", "Damar", "Dempo Mt.", "Denpasar",
    "Ende", "Enggano", "Fakfak", "Flores", "Gebe", "Gorontalo", "Halmahera", "Irian Jaya", "Jakarta", "Jambi", "Jambi",
    "Java", "Jayapura", "Jayawijaya Ra.", "Kabaena", "Kai Is.", "Kaimana", "Kalimanton", "Kapuas", "Karimata Is.",
    "Kediri", "Kendari", "Kobroor", "Kolaka", "Krakatau", "Kualakapuas", "Kupang", "Larantuka", "Laut I.", "Leti Is.",
    "Lingga Arch", "Lombok", "Longiram", "Luwuk", "Mahakam", "Majene", "Malang", "Maling Mt.", "Manado", "Manokwari",
    "Mapia", "Martapura", "Mataram", "Medan", "Memberamo", "Merauke", "Misool", "Morotai", "Muarateweh",
    "N. Bunguran Is.", "Namlea", "Nias", "Obi Is.", "Padang", "Pakanbaru", "Palembang", "Palopo", "Palu", "Payakumbah",
    "Pematang Siantar", "Pontianak", "Poso", "Purwakarta", "Raba", "Rantauprapat", "Riniani Mt.", "Romang", "Roti",
    "Selayar", "Salembu Is.", "Samarinda", "Sambas", "Sangihe Is.", "Sangkulirang", "Sarmi", "Sawu", "Selaru", "Selatan",
    "Semarang", "Sibolga", "Simeulue", "Singkawang", "Sintang", "Sorong", "Sudirman Ra.", "Sulawesi", "Sumba", "Sumbawa",
    "Surabaya", "Surakarta", "Tahuna", "Talaud Is.", "Tanah Merah", "Tanimbar Is", "Tanjung Pandan", "Tanjung Redeb", "Tarakan",
    "Teluk Betung", "Tolitoli", "Ujung Pandang", "Wahai", "Waigeo", "Waingapu", "Watampone", "Weda", "Wetar", "Wokam",
    "Yamdena", "Yogyakarta" };
                // Each Indonesian entry puts a prefix such as "Indo W" in the code field; both
                // initializers must keep the same length and order, since CopyCityIData reads
                // CityData with CityName's indices.
                CityData = new string[138] {
                                        "Indo C##8:15S#124:30E#","Indo E##3:35S#128:20E#","Indo E##6S#134:30E#","Indo C##8S#129:30E#","Indo C##0:50S#127:30E#","Indo C##8:20S#115E#", "Indo C##1:10S#116:55E#","Indo W##5:30N#95:20E#","Indo W##5:35N#95:20E#","Indo W##6:54S#107:36E#",
    "Indo C##1:46S#123:31E#","Indo W##2:30S#105:30E#","Indo C##3:20S#114:35E#","Indo W##3:30S#102:15E#","Indo W##4:11S#104:15E#","Indo C##5:25S#123:50E#",
    "Indo W##5:46S#112:35E#","Indo W##3:10S#107:50E#","Indo W##3:50S#102:12E#","Indo C##4:25N#126:50E#","Indo C##2:40S#116E#","Indo W##6:36S#106:48E#",
    "Indo W##0:20S#100:20E#","Indo W##3:30S#126:30E#","Indo E##3:10S#129E#","Indo W##6:45S#108:32E#","Indo E##7:15S#128:30E#",
    "Indo W##4:10S#103:15E#","Indo C##8:01S#115:01E#","Indo C##8:45S#121:30E#","Indo W##5:20S#102:40E#","Indo C##3S#132:15E#","Indo C##8:35S#121E#",
    "Indo E##0:05N#129:25E#","Indo C##0:35N#123:13E#","Indo E##0:40N#128E#","Indo E##4S#137E#","Indo W##6:09S#106:49E#","Indo W##1:38S#103:30E#","Indo W##1:38S#103:30E#","Indo W##7S#110E#",
    "Indo E##2:37S#140:39E#","Indo E##7S#139E#","Indo C##5:15S#122E#","Indo E##5:55S#132:45E#","Indo E##3:39S#133:44E#","Indo W##0:36N#114E#","Indo W##0:20N#111:40E#","Indo W##1:40S#109E#",
    "Indo W##7:51S#112:11E#","Indo C##3:50S#122:30E#","Indo E##6:10S#134:30E#","Indo C##4:03S#121:46E#","Indo W##6:10S#105:20E#","Indo W##2:55S#114:20E#",
    "Indo C##10:19S#123:39E#","Indo C##8:05S#122:55E#","Indo W##4:45S#115:40E#","Indo E##8:10S#128E#","Indo W##0:10S#104:30E#","Indo C##8:35S#116:20E#",
    "Indo C##0:05S#115:45E#","Indo C##0:56S#122:47E#","Indo W##1N#114:40E#","Indo C##3:27S#118:57E#","Indo W##7:59S#112:45E#","Indo C##1N#121E#","Indo C##1:29N#124:51E#",
    "Indo C##0:54S#134E#","Indo E##0:50N#134:20E#","Indo W##3:22S#114:56E#","Indo C##8:41S#116:10E#","Indo W##3:40N#98:38E#","Indo E##2S#137:50E#",
    "Indo C##8:29S#140:24E#","Indo E##2S#130E#","Indo E##2:10N#128:30E#","Indo W##0:50S#115E#","Indo W##4:45N#108E#","Indo E##3:15S#127:07E#",
    "Indo W##1N#97:40E#","Indo E##1:30S#127:30E#","Indo W##1S#100:21E#","Indo W##0:03N#102E#","Indo W##3S#104:50E#","Indo C##3S#120:16E#",
    "Indo C##1S#119:59E#","Indo W##0:20S#100:35E#","Indo W##2:57N#99:50E#","Indo W##0:03S#109:15E#","Indo C##1:20S#120:55E#","Indo W##6:34S#107:26E#",
    "Indo C##8:36S#118:55E#","Indo W##2:15N#99:50E#","Indo C##8:20S#116:30E#","Indo E##7:30S#127:20E#","Indo C##10:50S#123E#","Indo C##6:15S#120:30E#",
    "Indo C##5:35S#114:30E#","Indo C##0:30S#117:09E#","Indo W##1:20N#109:20E#","Indo C##3N#126E#","Indo C##0:55N#118:01E#","Indo E##1:49S#138:38E#","Indo C##10:35S#121:50E#",
    "Indo E##8:18S#131E#","Indo E##4:09S#114:36E#","Indo W##7S#110:26E#","Indo W##1:50N#98:45E#","Indo W##2:45N#95:45E#","Indo W##1N#109:05E#","Indo W##0:05N#111:35E#",
    "Indo E##0:55S#131:15E#","Indo W##4:30S#137E#","Indo C##2:05N#120E#","Indo C##9:45S#119:35E#","Indo C##8:26S#117:30E#","Indo W##7:17S#112:45E#","Indo W##7:35S#110:48E#",
    "Indo C##3:45N#125:30E#","Indo W##4:30N#127:10E#","Indo E##6:08S#140:18E#","Indo E##7:30S#131:30E#","Indo W##2:44S#107:37E#","Indo C##2:09N#117:29E#","Indo C##3:20N#117:35E#",
    "Indo W##5:20S#105:10E#","Indo C##1:05N#120:50E#","Indo C##5:10S#119:20E#","Indo E##2:48S#129:35E#","Indo E##0:20S#130:40E#","Indo C##9:35S#120:11E#","Indo C##4:29S#120:25E#",
    "Indo E##0:30N#127:50E#","Indo E##7:30S#126:30E#","Indo E##5:45S#134:28E#","Indo E##7:45S#131:20E#","Indo W##7:49S#110:22E#" };
            }
            else if (MyCountryCode == "Iran")
            {
                CityName = new string[35] { "Abadan", "Ahvaz", "Bandar-abbas", "Birjand", "Burujird", "Bushehr", "Daryacheh-ye-Sistan", 
    "Dasht-I-Kavir", "Dasht-I-Lut", "Elburz Mts.", "Esfahan", "Hamadan", "Karaj", "Kerman", 
    "Khorramabad", "Khorramshahr","Khvoy","Kuh-E-Hazaran","Kuh-I-Taftan",
    "Mahabad", "Mashhad", "Qazvin", "Qom", "Rasht", "Samnan", "Sanandaj", "Shahr Kord", "Shiraz",
    "Tabriz", "Tehran", "Urmia L.", "Yazd", "Zagros Mts.","Zahidan","Zanjan" };
            // Names and data pair by position, so a new place must be inserted at the same index
            // in both arrays, and both declared sizes raised by one.
            CityData = new string[35] {
            "##30:22N#48:20E#","##31:20N#48:40E#","##27:15N#56:15E#","##32:57N#59:10E#","##33:58N#48:41E#","##28:20N#51:45E#","##31N#61E#","##34:30N#55E#","##31:30N#58E#",
    "##36N#52E#","##33N#53E#","##34:52N#48:32E#","##35:04N#51E#","##30:15N#57:01E#","##33:30N#48:25E#","##30:29N#48:15E#","##38:35N#45E#",
    "##29:35N#57:20E#","##28:40N#61E#","##36:50N#45:45E#","##36:20N#59:35E#","##36:15N#50E#","##34:40N#51E#","##37:20N#49:40E#","##35:30N#53:25E#",
    "##35:25N#47:07E#","##32:15N#50:55E#","##29:42N#52:30E#","##38:07N#46:20E#","##35:44N#51:30E#","##37:50N#45:30E#","##31:55N#54:27E#",
    "##33:45N#47E#","##29:30N#60:50E#","##36:40N#48:35E#" };
            }
            else if (MyCountryCode == "Iraq")
            {
                CityName = new string[14] { "Al Basrah", "Amara", "Baghdad", "Baquba", "Erbil", "Hilla", "Karbaia", "Kirkuk", "Kut",
    "Mosul", "Ramadi", "Samarra","Sulaimaniya","Tigris" };
                CityData = new string[14] { "##30:30N#47:50E#", "##31:57N#47:12E#", "##33:20N#44:30E#", "##33:45N#44:50E#", "##36:12N#44:01E#", "##32:30N#44:27E#",
    "##32:36N#44:03E#", "##35:30N#44:21E#", "##33:02N#46E#", "##36:15N#43:05E#", "##33:28N#43:15E#", "##34:16N#43:55E#","##35:32N#45:27E#","##37N#42:30E#" };
            }
            else if (MyCountryCode == "Ire.")
            {
                CityName = new string[28] { "Achill Is.", "Aran Is.", "Barrow", "Blackwater", "Bray", "C.onn L.", "Carlow", "Clonmei", 
                "Cork", "Corrib L.", "Derg L.", "Drcgheda", "Dublin", "Dun Laoghaire", "Dundalk", "Galway", "Golden Vale", 
                "Lee", "Limerick", "Mask L.", "Ree L.", "Shannon", "Sligo", "Suir", "Tralee", "Waterford", "Wexford", "Wicklow Mts." };
                CityData = new string[28] { "##53:58N#10:05W#", "##55N#8:30W#", "##52:10N#6:57W#", "##51:55N#7:50W#", "##53:12N#6:06W#", 
                "##54:03N#9:15W#", "##52:50N#6:58W#", "##52:22N#7:42W#", "##51:54N#8:30W#", "##53:05N#9:10W#", "##53N#8:20W#", 
                "##53:45N#6:20W#", "##53:20N#6:18W#", "##53:17N#6:09W#", "##54:01N#6:25W#", "##53:16N#9:04W#", "##52:33N#8:17W#", 
                "##51:50N#8:30W#", "##52:40N#8:38W#", "##53:36N#9:24W#", "##53:35N#8W#", "##52:35N#9:30W#", "##54:17N#8:28W#", 
                "##52:15N#7:10W#", "##52:16N#9:42W#", "##52:16N#7:08W#", "##52:20N#6:28W#", "##53N#6:30W#" };
            }
            else if (MyCountryCode == "Isr.")
            {
                CityName = new string[4] { "Beersheba", "Haifa", "Jerusalem", "Tel Aviv-Jaffa" };
                CityData = new string[4] {"##31:15N#34:48E#", "##32:46N#35E#", "##31:47N#35:10E#", "##32:04N#34:48E#" };
            }
            else if (MyCountryCode == "Ital")
            {
                // This list is in alphabetical order, which lets the merge in CopyCityIData slot
                // sorted file rows between the built-in names.
                CityName = new string[60] { "Andria", "Apennines", "Bari", "Barletta", "Bergamo", "Bologna",
 "Bolzano", "Brescia", "Brindisi", "Cagliari", "Calabria", "Capri I.", "Catania", "Cosenza", "Dolomites",
 "Elba", "Etna Mt.", "Foggia", "Garde L.", "Gennargentu", "Gran Sasso", "Grosseto", "La Spezia", "Latina", 
 "Lecce", "Leghorn", "Lipari Is.", "Lucca", "Messina", "Milan", "Modena", "Monza", "Naples", "Novara",
 "Padua", "Palermo", "Pantelleria", "Parma", "Pescara", "Pisa", "Po", "Prato", "Reggio", "Rimini", "Rome",
 "Salerno", "Sardinia", "Sassari", "Savona", "Siracusa", "Taranto", "Terni", "Tiber", "Trapani", "Trieste",
 "Turin", "Tuscan Arch.", "Udine", "Venice", "Verona" };
                CityData = new string[60] { "##41:13N#16:17E#","##44:20N#10:20E#","##41:06N#16:52E#","##41:20N#16:17E#","##45:42N#9:40E#",
 "##44:30N#11:20E#","##46:30N#11:22E#","##45:33N#10:13E#","##40:39N#17:55E#","##39:15N#9:06E#","##39:24N#16:30E#",
 "##40:34N#14:15E#","##37:31N#15E#","##39:17N#16:14E#","##46:30N#11:40E#","##42:48N#10:15E#","##37:45N#15E#","##41:28N#15:31E#",
 "##45:40N#10:40E#","##40N#9:10E#","##42:25N#13:30E#","##43:04N#11E#","##44:08N#9:50E#","##41:26N#12:53E#","##40:20N#18:10E#","##43:32N#10:18E#",
 "##38:30N#14:50E#","##43:50N#10:29E#","##38:10N#15:32E#","##45:28N#9:10E#","##44:39N#10:55E#","##45:35N#9:15E#","##40:50N#14:17E#",
 "##45:27N#8:37E#","##45:24N#11:52E#","##38:08N#13:20E#","##36:52N#12E#","##44:50N#10:20E#","##42:28N#14:13E#","##43:43N#10:23E#",
 "##44:57N#12:04E#","##43:53N#11:05E#","##44:42N#10:38E#","##44:03N#12:33E#","##41:54N#12:30E#","##40:40N#14:44E#","##40N#9E#","##41N#8:05E#",
 "##44:18N#8:28E#","##37:04N#15:18E#","##40:30N#17:11E#","##42:34N#12:38E#","##41:44N#12:14E#","##38:01N#12:30E#","##45:39N#13:45E#",
 "##45:04N#7:40E#","##43:28N#11:15E#","##46:05N#13:10E#","##45:27N#12:20E#","##45:27N#11E#" };
            }

        }

        /// <summary>
        /// Rebuilds GCity's name and data lists as one combined sequence: file rows for the stored
        /// country code interleaved with the built-in entries, each name added together with its
        /// data string so the two lists stay index-aligned.
        /// </summary>
        public void CopyCityIData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared first, so repeated calls do not accumulate entries from an
            // earlier country.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts as an empty table with no rows, so when no city file exists the merge loops
            // see zero rows and copy only the built-in arrays.
            System.Data.DataTable DataTbl = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity Cityfile = new NewAdditionOnCity();
                // Rows must carry Place, Code, district, Latitude and Longitude columns, which are
                // read by name below.
                DataTbl = Cityfile.GetDataFromFile(MyTempCountryCode);
            }
            int ii, jj, I;

            // jj counts file rows already emitted; each inner scan and the trailing loop start
            // from it.
            jj = 0;
            ii = 0;
            // Example with built-in names Bari, Rome and file rows Asti, Pisa: for Bari the scan
            // emits Asti (jj becomes 1), skips Pisa, then adds Bari. For Rome it emits Pisa (jj
            // becomes 2), then adds Rome. The result is Asti, Bari, Pisa, Rome, and nothing is
            // left for the trailing loop.
            while (ii < CityName.Length)
            {
                I = jj;
                // Scans every remaining row from jj, not only the next one. It emits each row
                // whose Place sorts before the current built-in name under the culture-sensitive
                // string.CompareTo. When rows are sorted by Place, those rows form a run starting
                // at jj, so jj ends just past them and later rows wait for the next name.
                while (I < DataTbl.Rows.Count)
                {
                    if (CityName[ii].CompareTo(DataTbl.Rows[I]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(DataTbl.Rows[I]["Place"].ToString());
                        // Builds the same code#district#latitude#longitude# layout the built-in
                        // CityData entries use, so consumers of GlobalCityData can split both
                        // kinds alike.
                        GCity.GlobalCityData.Add(DataTbl.Rows[I]["Code"].ToString() + "#" + DataTbl.Rows[I]["district"].ToString() + "#"
                            + DataTbl.Rows[I]["Latitude"].ToString() + "#" + DataTbl.Rows[I]["Longitude"].ToString() + "#");
                        jj++;
                    }
                    I++;
                }
                // A file row whose Place equals this name is not emitted before it, because
                // CompareTo returns 0, so that row lands after the built-in entry.
                GCity.GlobalCityName.Add(CityName[ii]);
                GCity.GlobalCityData.Add(CityData[ii]);
                ii++;
            }
            // Appends rows that sort after the last built-in name, starting at jj; with rows
            // sorted by Place, these are exactly the rows not yet emitted.
            while (jj < DataTbl.Rows.Count)
            {
                GCity.GlobalCityName.Add(DataTbl.Rows[jj]["Place"].ToString());
                GCity.GlobalCityData.Add(DataTbl.Rows[jj]["Code"].ToString() + "#" + DataTbl.Rows[jj]["district"].ToString() + "#"
                    + DataTbl.Rows[jj]["Latitude"].ToString() + "#" + DataTbl.Rows[jj]["Longitude"].ToString() + "#");
                jj++;
            }

        }
    }
}
