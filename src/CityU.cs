/*
 * Holds built-in place lists for a few countries and merges them with user-added places into a
 * shared GlobalCityVar. InitializeCityUArray picks one country's parallel name and coordinate
 * arrays and remembers the country code. CopyCityUData must be called afterwards: it reads those
 * arrays and, when GlobalCityVar.CityFileExists is set, passes the remembered code to
 * NewAdditionOnCity to fetch user rows. The copy walks the built-in names in order and puts each
 * user row in front of the first built-in name that sorts after it, so two name-ordered sources
 * come out as one ordered list. Both kinds of entry end up in the same '#'-separated shape: code,
 * district, latitude, longitude.
 */
using System;
using System.Data;

namespace CityDB
{
    /// <summary>
    /// InitializeCityUArray fills the instance state and CopyCityUData reads it. A fresh instance
    /// holds null arrays until a recognised country code is loaded through the gated initializer.
    /// </summary>
    public class CityU
    {
        /// <summary>
        /// Place names for the loaded country. Index i pairs with CityData[i], so both arrays must
        /// keep the same length and the same order.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Entries take the form '##lat#lon#'. The two empty slots before the first two '#' stand
        /// for the code and district fields that user rows fill, so '##57:09N#2:06W#' reads as code
        /// '', district '', latitude 57:09N and longitude 2:06W. Minutes may be left out, as in
        /// '##52N#2:09W#'.
        /// </summary>
        string[] CityData;
        /// <summary>
        /// Country code from the last gated call to InitializeCityUArray. It is set even when the
        /// code matches no branch, and CopyCityUData passes it to the user-file lookup.
        /// </summary>
        string MyTempCountryCode;
        /// <summary>
        /// Does no setup. InitializeCityUArray must run before CopyCityUData, or the arrays are
        /// still null.
        /// </summary>
        public CityU()
        {

        }
        /// <summary>
        /// Replaces CityName and CityData with the set for MyCountryCode, chosen by exact,
        /// case-sensitive string equality. A code that matches no branch leaves both arrays as they
        /// were, which on a new instance means null.
        /// </summary>
        public void InitializeCityUArray(string MyCountryCode, int Lmt1)
        {
            // Nothing below runs unless Lmt1 equals this exact value. For any other value the call
            // returns with all three fields unchanged.
            if (Lmt1 == 0x0E5498E)
            {
                // Stored before the branch tests. An unrecognised code therefore still changes
                // what CopyCityUData looks up, while the arrays keep the previous country's
                // entries.
                MyTempCountryCode = MyCountryCode;
                // Code strings differ in form between branches: most are four characters, some end
                // in a period, and "UMI" has three. Callers must pass the exact spelling used
                // here.
                if (MyCountryCode == ("U.K."))
                {
                    // Written in alphabetical order, which the merge in CopyCityUData uses to
                    // place user rows. Repeated names such as the two Tay entries stay separate,
                    // each with its own coordinates.
                    CityName = new string[] {
                    "Aberdeen",//0
                    "Arran Is.",//1
                    "Avon",//2
                    "Bala L.",//3
                    "Bann",//4
                    "Barnet",//5
                    "Barra Is.",//6
                    "Basildon",//7 
                    "Belfast",//8 
                     "Ben Macdui.Mt.",//9
                     "Ben Nevis Mt.",//10
                    "Berkshire",//11 
                    "Bermuda",//12
                    "Bexley",//13
                    "Birkenhead",//14
                    "Birmingham",//15
                    "Blackpool",//16 
                     "Bournemouth",//17
                    "Bradford",//18
                     "Brighton",//19 
                     "Bristol",//20
                    "Bromley",//21
                     "Cambrian Mts.",//22
                     "Cambridge",//23 
                     "Canna I.",//24
                     "Cardiff",//25
                     "Carlisle",//26
                     "Carn Eige",//27
                     "Channel Is.",//28
                     "Cheviot Hills",//29
                     "Chiltern Hills",//30
                     "Clyde",//31
                     "Coll I.",//32
                     "Colonsay I.",//33
                     "Cotswold Hills",//34
                     "Coventry",//35
                     "Croydon",//36
                     "Cuillin Hills",//37
                     "Dartmoor",//38
                     "Dee",//39
                     "Derby",//40
                     "Derwent",//41
                     "Don",//42
                     "Dover",//43
                     "Dudley",//44
                     "Dundee",//45
                     "Durham",//46
                     "East Kilbride",//47
                     "Eastbourne",//48
                     "Eden",//49
                     "Edinburgh",//50
                     "Eigg I.",//51
                     "England",//52
                     "Exe",//53
                     "Fife Ness",//54
                     "Flannan Is.",//55
                     "Forth",//56
                     "Glasgow",//57 
                     "Gloucester",//58
                     "Greenock",//59
                     "Greenwich",//60
                     "Gt.Ouse",//61
                    "Harrow",//62
                    "Hartlepool",//63
                     "Hilingdon" ,//64
                     "Hoy I.",//65
                     "Hull" ,//66
                     "Ipswich",//67  
                    "Islay I",//68 
                    "Isle of Man",//69
                     "Jura I",//70 
                     "Kintyre",//71
                     "Lands End",//72
                     "Leeds",//73
                     "Leicester",//74
                     "Lewis I.",//75
                     "Little Minch",//76
                     "Liverpool",//77
                     "Lizard Point",//78
                     "Lochnagar",//79
                     "Lomond L.",//80
                     "London",//81
                     "Lorn",//82
                     "Mainland I.",//83
                     "Manchester",//84
                     "Middlesbrough",//85
                     "Moray Firth",//86
                     "Mulli",//87
                     "Neagh L.",//88
                     "Nene",//89 
                     "Ness L.",//90
                     "Newcastle",//91
                     "Newport",//92
                     "North Downs",//93
                     "North Foreland",//94
                     "North Minch",//95  
                     "North Uist I.",//96
                     "Northwest Highlands",//97
                     "Norwich",//98
                     "Orkney Is.",//99
                     "Pennine Chain",//100
                     "Peterborough",//101
                     "Plymouth",//102
                     "Poole",//103
                     "Portland Bill",//104
                     "Portsmouth",//105
                     "Preston",//106
                     "Reading",//107
                     "Redhill",//108
                     "Rhum I.",//109
                     "Rousay I.",//110 
                     "Scotland",//111
                     "Severn",//112 
                     "Sheffield",//113 
                     "Shetland Is.",//114 
                     "Shin L.",//115
                     "Shrewsburg",//116
                     "Skye I.",//117 
                     "Sleat",//118
                     "Solway Firth",//119  
                     "South Downs",//120
                     "South Shields",//121
                     "South Uist I.",//122 
                     "Southampton",//123
                     "Southend-On-Sea",//124
                     "Southern Uplands",//125
                     "Spey",//126
                     "Spurn Hd.",//127
                     "St. Catherins Pt.",//128
                     "St. Georges Channel",//129
                     "Stockton-on-Tees",//130 
                     "Stoke-on-Trent",//131
                     "Stroud",//132
                     "Swansea",//133
                     "Tamar",//134
                     "Tarbat Ness",//135
                     "Tay",//136
                     "Tay",//137
                     "Tay L.",//138
                     "Tees",//139 
                     "Tiree I.",//140
                     "Trent",//141 
                     "Tweed",//142 
                     "Tyne",//143 
                     "Wales",//144
                     "Warminster",//145
                     "Western Is.",//146
                     "Westray I.",//147
                     "Wharfe",//148
                     "Wight",//149
                     "Witham",//150
                     "Wolverhampton",//151
                     "Wrath C."//152
                    };
                    // Holds one entry per name above, in the same order; entry 81, London, is
                    // '##51:30N#0:05W#'. Adding or removing a name without the matching entry here
                    // shifts every later pairing.
                    CityData = new string[] {
                    "##57:09N#2:06W#",//0
                    "##55:34N#5:12W#",//1
                    "##52N#2:09W#", //2
                    "##52:53N#3:38W#",//3
                    "##55:10N#6:34W#",//4
                    "##51:37N#0:15W#", //5
                    "##57N#7:30W#",//6
                    "##51:34N#0:29E#",//7
                    "##54:35N#5:56W#", //8
                    "##57:04N#3:40W#",//9
                    "##56:48N#5W#",//10
                    "##51:30N#0:5W#",//11
                    "##32:45N#65W#",//12
                    "##51:26N#0:10E#", //13
                    "##53:24N#3:01W#",//14
                    "##52:30N#1:50W#",//15
                    "##53:48N#3:03W#",//16
                    "##50:43N#1:53W#", //17
                    "##53:47N#1:45W#",//18
                    "##50:50N#0:09W#",//19
                    "##51:26N#2:35W#",//20
                    "##51:20N#0:05E#",//21
                    "##52:25N#3:52W#",//22
                    "##52:13N#0:08E#",//23
                     "##57:03N#6:33W#",//24
                    "##51:28N#3:11W#",//25
                     "##54:54N#2:55W#", //26
                    "##57:17N#5:09W#",//27
                    "##49:30N#2:40W#",//28
                    "##55:20N#2:30W#",//29
                     "##51:44N#0:42W#", //30
                    "##55:20N#5W#",//31
                    "##56:40N#6:35W#",//32
                    "##56:04N#6:12W#",//33
                    "##51:42N#2:10W#",//34
                    "##52:25N#1:31W#",//35
                     "##51:18N#0:05W#",//36
                  "##57:14N#6:15W#",//37
                    "##50:36N#4W#",//38
                    "##53:15N#3:07W#",//39
                     "##52:55N#1:28W#", //40
                    "##54:58N#1:40W#",//41
                    "##57:14N#2:05W#",//42
                    "##51:07N#1:19E#",//43
                    "##52:30N#2:05W#",//44
                    "##56:29N#3W#",//45
                    "##54:47N#1:34W#",//46
                    "##55:46N#4:10W#",//47
                 "##50:46N#0:18W#",//48
                    "##54:57N#3:02W#",//49
                    "##55:57N#3:12W#",//50
                     "##56:54N#6:10W#",//51
                    "##54N#2W#",//52
                    "##50:38N#3:27W#",//53
                        "##56:13N#3:02W#",//54
                        "##58:09N#7:52W#",//55
                        "##56:05N#2:55W#",//56
                        "##55:52N#4:14W#",//57
                        "##51:52N#2:15W#",//58
                        "##55:57N#4:46W#",//59
                        "##51:28N#0E#",//60
                        "##52:47N#0:22W#",//61
                        "##51:35N#0:15W#",//62
                        "##54:42N#1:11W#",//63
                        "##51:33N#0:29W#",//64
                        "##58:50N#3:15W#",//65
                        "##53:45N#0:20W#",//66
                        "##52:04N#1:09E#",//67
                        "##55:46N#6:10W#",//68
                        "##54:15N#4:30W#",//69
                        "##56N#5:50W#",//70
                        "##55:17N#5:04W#",//71
                        "##50:04N#5:43W#",//72
                        "##53:48N#1:34W#",//73
                        "##52:39N#1:09W#",//74
                        "##58:10N#6:40W#",//75
                        "##57:35N#6:45W#",//76
                        "##53:25N#3W#",//77
                        "##49:57N#5:11W#",//78
                        "##56:57N#3:14W#",//79
                        "##56:08N#4:38W#",//80
                        "##51:30N#0:05W#",//81
                        "##56:20N#5:40W#",//82
                        "##59N#3:10W#", //83
                        "##53:30N#2:15W#",//84
                        "##54:35N#1:14W#",//85
                        "##57:50N#3:30W#",//86
                        "##56:27N#6W#",//87  
                     "##54:35N#6:25W#",//88
                     "##52:38N#0:13E#",//89
                     "##57:15N#4:30W#",//90
                     "##54:13N#5:54W#",//91
                        "##51:35N#3W#",//92
                        "##51:17N#0:30E#",//93
                        "##51:22N#1:28E#",//94 
                        "##58:05N#5:55W#",//95
                        "##57:40N#7:15W#",//96
                        "##57:35N#5:02W#",//97
                     "##52:38N#1:17E#",//98
                        "##59N#3W#",//99
                        "##54:50N#2:20W#",//100
                        "##52:35N#00:15W#",//101
                        "##50:23N#4:09W#",//102
                        "##50:42N#1:58W#",//103
                        "##50:31N#2:27W#",//104
                        "##50:48N#1:06W#",//105
                        "##53:46N#2:42W#",//106
                     "##51:27N#0:57W#",//107
                     "##51:14N#0:11W#",//108
                        "##57N#6:20W#",//109
                        "##59:10N#3:02W#",//110
                        "##57N#5W#",//111  
                        "##51:35N#2:38W#",//112
                        "##53:23N#1:28W#",//113
                        "##60:30N#1:30W#",//114
                        "##58:07N#4:30W#",//115
                     "##52:43N#2:45W#",//116
                     "##57:15N#6:10W#",//117
                        "##57:05N#5:47W#",//118
                        "##54:45N#3:38W#",//119
                        "##50:53N#0:10W#",//120
                        "##54:59N#1:26W#",//121
                     "##57:20N#7:01W#",//122
                        "##50:54N#1:23W#",//123
                        "##51:32N#0:42E#",//124
                        "##55:30N#3:03W#",//125
                     "##57:26N#3:25W#",//126
                        "##53:34N#0:08E#",//127
                        "##50:34N#1:18W#",//128
                     "##51:21N#0:27W#",//129
                        "##54:34N#1:20W#",//130
                        "##53:01N#2:11W#",//131
                        "##51:45N#2:12W#",//132
                        "##51:37N#3:57W#",//133
                        "##50:33N#4:15W#",//134
                        "##57:52N#3:48W#",//135
                        "##56:25N#3:08W#",//136
                        "##56:37N#3:38W#",//137
                        "##56:30N#4:10W#",//138
                        "##54:36N#1:25W#",//139
                        "##56:31N#6:55W#",//140
                     "##53:33N#0:44W#",//141
                     "##55:42N#2:10W#",//142
                     "##54:55N#1:35W#",//143
                        "##52N#4W#",//144
                        "##51:13N#2:12W#",//145
                     "##57:30N#7:10W#",//146
                        "##59:18N#3W#",//147
                     "##53:55N#1:30W#",//148
                        "##50:40N#1:20W#",//149
                        "##53:03N#0:08W#",//150
                        "##52:35N#2:06W#",//151
                        "##58:38N#5W#"//152
                                      };
                }
                else if (MyCountryCode == ("UAE."))
                {
                    // Same parallel layout as the U.K. set: entry 2 here, Dubai, is
                    // '##25:18N#55:20E#'.
                    CityName = new string[] {
                    "Abu Dhabi",//0
                    "Buraimi",//1
                     "Dubai"//2
                    };

                    // Eastern longitudes carry an E suffix and northern latitudes an N, in the
                    // same positions as the western U.K. values.
                    CityData = new string[] {
                    "##24:28N#54:36E#",//0
                    "##24:15N#55:43E#",//1
                    "##25:18N#55:20E#"//2
                    };
                }
                else if (MyCountryCode == ("Ugan"))
                {
                    // Single-entry arrays still pass through the full merge, so user rows sort
                    // before or after Kampala.
                    CityName = new string[] { "Kampala" };
                    CityData = new string[] { "##0:20N#32:30E#" };
                }
                else if (MyCountryCode == ("Ukr."))
                {
                    // Kiev occurs twice, as entries 7 and 8. Each keeps its own coordinates and
                    // both are copied, so the merged list holds two Kiev rows.
                    CityName = new string[] {
                    "Bug",//0
                    "Crimea",//1
                    "Dnepr",//2
                    "Dnepropetrovsk",//3
                    "Kerch", //4
                    "Kharkov",//5
                    "Kherson", //6
                    "Kiev",//7
                    "Kiev",//8
                    "Lugansk",//9
                    "Odessa",//10
                    "Sevastopol", //11
                    "Simferopol",//12
                    "Sumy",//13
                    "Vinnitsa",//14
                    "Zhitomir"//15
                    };
                    // Paired by index with the names above; entry 10, Odessa, is
                    // '##46:30N#30:45E#'.
                    CityData = new string[] {
                    "##46:59N#31:58E#",//0
                    "##45N#34E#",//1
                    "##46:30N#32:18E#", //2
                    "##48:30N#35E#",//3
                    "##45:22N#36:27E#",//4
                    "##49:58N#36:20E#", //5
                    "##46:35N#32:35E#",//6
                    "##50:30N#30:28E#",//7
                    "##50:26N#30:31E#",//8
                    "##48:35N#39:20E#",//9
                    "##46:30N#30:45E#",//10
                    "##44:35N#33:30E#",//11
                    "##44:55N#34:03E#",//12
                    "##50:55N#34:49E#",//13
                    "##49:15N#28:30E#",//14
                    "##50:20N#28:40E#"//15
                    };
                }
                else if (MyCountryCode == ("Uru."))
                {
                    CityName = new string[] {
                    "Artigas",//0
                    "Mercedes",//1
                    "Montevideo",//2
                    "Paysandu",//3
                    "Rivera",//4
                    "Rocha",//5
                     "Salto"//6
                    };
                    // Latitudes here use the S suffix for the southern hemisphere, for example
                    // '##34:50S#56:11W#' for Montevideo.
                    CityData = new string[] {
                    "##30:20S#56:30W#",//0
                    "##33:12S#58W#",//1
                    "##34:50S#56:11W#",//2
                    "##32:19S#58:08W#",//3
                    "##31S#55:50W#",//4
                    "##34:30S#54:25W#", //5
                    "##31:27S#57:50W#"//6
                    };
                }
                else if (MyCountryCode == ("USA."))
                {
                    CityName = new string[] {
                    "Anvers ls.",//0
                    "Caroline Is.",//1
                    "Horlick Mts",//2
                    "Koror",//3
                    "Marshall Is.",//4
                    "Palau Is.",//5
                    "Truk", //6
                    "Yap"//7
                    };
                    // Whole-degree values such as '##8N#150E#' omit the minutes part entirely,
                    // like the U.K. entries.
                    CityData = new string[] {
                    "##64:30S#63:40W#",//0
                    "##8N#150E#",//1
                    "##84S#102W#",//2
                    "##7:20N#134:28E#",//3
                    "##9N#171E#",//4
                    "##7:30N#134:30E#", //5
                    "##7:25N#151:46E#",//6
                     "##9:30N#138:10E#"//7
                    };
                }
                else if (MyCountryCode == ("UMI"))
                {
                    // Shares the one-name, one-entry layout of the Ugan branch.
                    CityName = new string[] { "Wake Island" };
                    CityData = new string[] { "##19:18N#166:38E#" };
                }
                else if (MyCountryCode == ("Uzbe"))
                {
                    CityName = new string[] {
                    "Kyzyl Kum",//0
                    "Nukus",//1
                    "Samarkand",//2
                    "Tashkent"//3
                    };
                    // Entry 0, Kyzyl Kum, has whole degrees for latitude and longitude:
                    // '##42:30N#65E#'.
                    CityData = new string[] {
                    "##42:30N#65E#",//0
                    "##42:28N#59:07E#",//1
                    "##39:20N#66:57E#",//2
                    "##41:20N#69:10E#"//3
                    };
                }
            }
        }
        /// <summary>
        /// Rebuilds GCity's two lists from scratch as one name-ordered sequence of built-in and
        /// user places. It throws NullReferenceException if no arrays were loaded, because
        /// CityName.Length is read unconditionally.
        /// </summary>
        public void CopyCityUData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared here and afterwards only appended in pairs, so index n of
            // GlobalCityName matches index n of GlobalCityData throughout this method.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts empty so that, without the user file, the row count is zero: the inner and
            // tail loops do nothing and only the built-in arrays are copied.
            DataTable MyDataTable = new DataTable();
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NACity = new NewAdditionOnCity();
                // The rows must carry Place, Code, district, Latitude and Longitude columns. A
                // missing column makes the DataRow indexer throw when the first row is read.
                MyDataTable = NACity.GetDataFromFile(MyTempCountryCode);
            }
            // j counts user rows already emitted and marks where each scan starts; k is the scan
            // position.
            int i = 0, j = 0, k;
            for (; i < CityName.Length; i++)
            {
                // Scans every remaining row and does not stop at the first one that sorts later.
                // When Place values are in ascending order, the qualifying rows form a prefix
                // starting at j, and advancing j by one per emitted row emits each row once.
                for (k = j; k < MyDataTable.Rows.Count; k++)
                {
                    // String.CompareTo is culture-sensitive. A row is emitted only when the
                    // built-in name sorts strictly after it, so on equal names the built-in entry
                    // comes first. Example with UAE names Abu Dhabi, Buraimi, Dubai and rows
                    // Ajman, Sharjah: Ajman goes before Buraimi, nothing goes before Dubai, and
                    // Sharjah waits for the tail loop, giving Abu Dhabi, Ajman, Buraimi, Dubai,
                    // Sharjah.
                    if (CityName[i].CompareTo(MyDataTable.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(MyDataTable.Rows[k]["Place"].ToString());
                        // Builds code#district#latitude#longitude#, the same shape as the built-in
                        // entries with their empty code and district, so consumers can split both
                        // kinds the same way.
                        GCity.GlobalCityData.Add(MyDataTable.Rows[k]["Code"].ToString() + "#" + MyDataTable.Rows[k]["district"].ToString() + "#" + MyDataTable.Rows[k]["Latitude"].ToString() + "#" + MyDataTable.Rows[k]["Longitude"].ToString() + "#");
                        // Counts emitted rows rather than copying k. The next scan resumes just
                        // past them only when they were the leading rows of the table.
                        j = j + 1;
                    }
                }
                // Each built-in name is added once, after the user rows that sorted before it
                // during this pass.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // User rows that sort after the last built-in name are added at the end.
            for (k = j; k < MyDataTable.Rows.Count; k++)
            {
                // Rows that never sorted below any built-in name land here in table order,
                // including one whose Place equals the last built-in name.
                GCity.GlobalCityName.Add(MyDataTable.Rows[k]["Place"].ToString());
                // Same field layout as the in-loop append, so tail rows cannot be told apart from
                // merged rows by format.
                GCity.GlobalCityData.Add(MyDataTable.Rows[k]["Code"].ToString() + "#" + MyDataTable.Rows[k]["district"].ToString() + "#" + MyDataTable.Rows[k]["Latitude"].ToString() + "#" + MyDataTable.Rows[k]["Longitude"].ToString() + "#");
            }

        }
    }
}
