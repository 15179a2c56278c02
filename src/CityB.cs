/*
 * Builds the city list for one country from built-in data and merges it with cities saved in a
 * file. InitializeCityBArray must run first with the expected key value. It records the country
 * code and fills two parallel arrays for that code, one of names and one of data strings.
 * CopyCityBData then clears the GlobalCityVar lists and, when the city file exists, reads saved
 * rows for the recorded code. It interleaves those rows with the built-in entries by string
 * comparison and appends any leftover rows at the end. Both calls share the arrays and the
 * recorded code through instance fields.
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityB
    {
        /// <summary>
        /// Built-in place names for the current country. Index i pairs with CityData[i], and every
        /// branch replaces both arrays together. The array is null until some branch has run.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Entries have the form "##latitude#longitude#". The two empty leading fields sit where
        /// saved rows put Code and district, so both kinds split into the same four fields. A value
        /// such as "12:26N" gives degrees and minutes with a hemisphere letter, and the minutes may
        /// be left out, as in "21N".
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Set by every accepted initialize call, even when no branch matches the code. In that
        /// case it can disagree with arrays left over from an earlier call, and CopyCityBData would
        /// read saved rows for this code while merging the older arrays.
        /// </summary>
        private string MyTempCountryCode;

        public CityB()
        {
        }

        /// <summary>
        /// The built-in list is chosen by an exact, case-sensitive string match on the code. Codes
        /// are four characters, and some end in a dot, such as "B&amp;F." or "Bvt.". A code that
        /// matches no branch leaves both arrays as they were.
        /// </summary>
        public void InitializeCityBArray(string MyCountryCode, int Lmt1)
        {
            // Unless Lmt1 equals this exact value, the whole call is skipped. Neither the code nor
            // the arrays change, so a later CopyCityBData works on whatever state came before.
            if (Lmt1 == 15026574)
            {
                // The code is stored before any branch is tested, so it is recorded even for codes
                // with no built-in list.
                MyTempCountryCode = MyCountryCode;
                if (MyCountryCode == "B&F.")
                {
                    // Each branch writes the array size out explicitly. C# requires that size to
                    // equal the initializer count, so adding a city means updating the size in
                    // both arrays of the branch.
                    CityName = new string[2] {"Bobo-Dioulasso", "Ouagadougou"};
                    CityData = new string[2] {"##11:08N#4:13E#", "##12:26N#1:30W#"};
                }
                else if (MyCountryCode == "B&H.")
                {
                    CityName = new string[6]
                        {"Banja Luka", "Dubrovnik", "Mostar", "Sarajevo", "Tuzla", "Zenica"};
                    CityData = new string[6]
                    {
                        "##44:47N#17:11E#", "##42:39N#18:06E#", "##43:22N#17:50E#", "##43:52N#18:26E#", "##44:34N#18:41E#",
                        "##44:11N#17:53E#"
                    };
                }
                else if (MyCountryCode == "Baha")
                {
                    // This list is not in alphabetical order, for example Nassau comes before
                    // Andros I. CopyCityBData keeps the built-in order and only slots saved rows
                    // in around each name, so the merged list for this code cannot come out fully
                    // alphabetical.
                    CityName = new string[6]
                    {
                        "Nassau", "Andros I.", "Eleuthera I.", "Freeport", "Grand Bahama I.", "Abaco I."
                    };
                    CityData = new string[6]
                    {
                        "##25:05N#77:21W#", "##24:26N#77:57W#", "##25:10N#76:14W#", "##26:32N#78:42W#", "##26:38N#78:25W#",
                        "##26:28N#77:05W#"
                    };
                }
                else if (MyCountryCode == "Bahr")
                {
                    CityName = new string[6]
                    {
                        "Acklins I.", "Cat I.", "Gt.Inagua I.", "Long I.", "Manama", "Mayaguana"
                    };
                    CityData = new string[6]
                    {
                        "##22:30N#74W#", "##24:30N#75:30W#", "##21N#73:20W#", "##23:20N#75:10W#", "##26:11N#50:35E#",
                        "##21:30N#72:44W#"
                    };
                }
                else if (MyCountryCode == "Bang")
                {
                    // Names here are not unique. "Chittagong" appears twice with different
                    // coordinates, and each copy becomes its own entry in the merged output.
                    CityName = new string[50]
                    {
                        "Bagherhat", "Barisal", "Bhairab Bazar", "Bhola", "Bogra",
                        "Brahmanbaria", "C.Omilia", "Chandpur", "Chittagong", "Chittagong",
                        "Coxs Bazar", "Dhaka", "Dinajpur", "Dohazari", "Faridpur",
                        "Fernando", "Gaibanda", "Ganga", "Gopalganj", "Jessore",
                        "Khulna", "Kishorganj", "Kushtia", "Kustia", "Laksham",
                        "Madaripur", "Madhumati", "Maijdi", "Manikganj", "Meghna",
                        "Munshiganj", "Mymensingh", "Naogaon", "Narayanganj", "Nazir Hat",
                        "Pabna", "Padma", "Patuakhali", "Pirojpur", "Rajshahi",
                        "Rangamati", "Rangpur", "Ruhea", "Santahar", "Sirajganj",
                        "Sundarbans", "Sylhet", "Tangail", "Thakurgaon", "Tsangpo"
                    };
                    // Kushtia and Kustia carry the identical string "##23:55N#89:7E#". Because the
                    // minutes field can have a single digit, code that parses these strings cannot
                    // assume fixed widths.
                    CityData = new string[50]
                    {
                        "##22:40N#89:47E#", "##22:45N#90:20E#", "##24:04N#90:58E#", "##22:45N#90:35E#", "##24:51N#89:22E#",
                        "##23:50N#91:15E#", "##23:28N#91:10E#", "##22:08N#90:55E#", "##22:20N#91:50E#", "##22:19N#91:55E#",
                        "##21:25N#91:59E#", "##23:43N#90:26E#", "##25:33N#88:43E#", "##22:10N#92:05E#", "##23:15N#90E#",
                        "##4S#33:10W#", "##25:20N#89:36E#", "##21:30N#90E#", "##23:01N#89:50E#", "##23:10N#89:10E#",
                        "##22:45N#89:34E#", "##24:26N#90:40E#", "##23:55N#89:7E#", "##23:55N#89:7E#", "##23:14N#91:08E#",
                        "##23:09N#90:11E#", "##22:53N#89:52E#", "##22:48N#91:10E#", "##23:52N#90E#", "##23:45N#90:40E#",
                        "##23:33N#90:32E#", "##24:45N#90:24E#", "##24:52N#88:52E#", "##23:31N#90:33E#", "##22:35N#91:55E#",
                        "##24:01N#89:18E#", "##23:22N#90:32E#", "##22:20N#90:25E#", "##22:35N#90:01E#", "##24:22N#88:39E#",
                        "##22:38N#92:12E#", "##25:42N#89:22E#", "##26:10N#88:25E#", "##24:48N#88:59E#", "##24:25N#89:47E#",
                        "##22N#89E#", "##24:54N#91:52E#", "##24:15N#89:59E#", "##26:02N#88:28E#", "##24:02N#90:59E#"
                    };
                }
                else if (MyCountryCode == "Barb")
                {
                    CityName = new string[6]
                    {
                        "Anguilla", "Bridgetown", "Greater Antilles", "Leeward is.", "Mona Pass.",
                        "Windward Is."
                    };
                    CityData = new string[6]
                    {
                        "##18:14N#63:05W#", "##13N#59:30W#", "##17:40N#74W#", "##16:30N#63:30W#", "##18N#67:40W#",
                        "##13N#63W#"
                    };
                }
                else if (MyCountryCode == "Bela")
                {
                    CityName = new string[1] {"Mensk"};
                    CityData = new string[1] {"##53:52N#27:30E#"};
                }
                else if (MyCountryCode == "Belg")
                {
                    CityName = new string[12]
                    {
                        "Antwerp", "Antwerpen", "Bruges", "Brugge", "Brussels",
                        "Charleroi", "Ghent", "Gomel", "Grodno", "Liege",
                        "Mogilev", "Namur"
                    };
                    CityData = new string[12]
                    {
                        "##51:13N#4:25E#", "##51:13N#4:25E#", "##51:13N#3:13E#", "##51:13N#3:14E#", "##50:51N#4:21E#",
                        "##50:24N#4:27E#", "##51:02N#3:42E#", "##52:28N#31E#", "##53:42N#23:52E#", "##50:38N#5:35E#",
                        "##53:55N#30:18E#", "##50:27N#4:52E#"
                    };
                }
                else if (MyCountryCode == "Beli")
                {
                    CityName = new string[2] {"Belize City", "Belmopan"};
                    CityData = new string[2] {"##17:25N#88W#", "##17:18N#88:30W#"};
                }
                else if (MyCountryCode == "Beni")
                {
                    CityName = new string[2] {"Cotonou", "Porto Novo"};
                    CityData = new string[2] {"##6:27N#2:27E#", "##6:23N#2:42E#"};
                }
                else if (MyCountryCode == "Berm")
                {
                    CityName = new string[1] {"Hamilton"};
                    CityData = new string[1] {"##32:18N#64:47W#"};
                }
                else if (MyCountryCode == "Bhut")
                {
                    CityName = new string[5] {"Gola Bazar", "Hindang Gang Jung", "Lhuntsi Dzong", "Punakha", "Thimphu"};
                    CityData = new string[5]
                    {
                        "##27:31N#89:45E#", "##27:02N#91E#", "##27:39N#91:10E#", "##27:42N#89:52E#", "##27:31N#89:45E#"
                    };
                }
                else if (MyCountryCode == "Boli")
                {
                    CityName = new string[11]
                    {
                        "Cobija", "Cochabamba", "La Paz", "Oruro", "Potosi", "Riberatta",
                        "Santa Cruz", "Sucre", "Tarija", "Trinidad", "Villa Montes"
                    };
                    CityData = new string[11]
                    {
                        "##11S#68:50W#", "##17:26S#66:10W#", "##16:20S#68:10W#", "##18S#67:09W#", "##19:38S#65:50W#",
                        "##11S#66W#", "##17:43S#63:10W#", "##19S#65:15W#", "##21:30S#64:40W#", "##14:54S#64:50W#",
                        "##21:10S#63:30W#"
                    };
                }
                else if (MyCountryCode == "Bes.")
                {
                    CityName = new string[1] {"Kralendijk"};
                    CityData = new string[1] {"##12:15N#68:27W#"};
                }
                else if (MyCountryCode == "Bots")
                {
                    CityName = new string[5] {"Francistown", "Gaborone", "Lobatse", "Mahalapye", "Serowe"};
                    CityData = new string[5]
                    {
                        "##21:07S#27:33E#", "##24:45S#25:57E#", "##25:11S#25:40E#", "##23:01S#26:51E#", "##22:25S#26:43E#"
                    };
                }
                else if (MyCountryCode == "Bvt.")
                {
                    CityName = new string[1] {"Bouvet Island"};
                    CityData = new string[1] {"##54:25S#03:23E#"};
                }
                else if (MyCountryCode == "Braz")
                {
                    // This list has seventy-nine entries, with "Benjamin Constant" listed twice at
                    // the same coordinates. Both copies are kept.
                    CityName = new string[79]
                    {
                        "Almelcim", "Altamira", "Amapa", "Aracaju", "Araguaia",
                        "Araguari", "Arinos", "Aripuana", "Bacabal", "Baido",
                        "Barcelos", "Belem", "Belo Horizonte", "Benjamin Constant", "Benjamin Constant",
                        "Boa Vista", "Borba", "Borborema", "Brasilia", "Campinas",
                        "Campo Grande", "Campos", "Carolina", "Coxim", "Cucil",
                        "Cuiaba", "Curitiba", "Eirunepe", "Florianopolis", "Formosa",
                        "Fortaleza", "Goiania", "Goias", "Guapore", "Januaria",
                        "Japura", "Joao Pessoa", "Joinvile", "Juruti", "Leticia",
                        "Macapa", "Maceio", "Madeira", "Manaus", "Manicore",
                        "Maraba", "Maraghen", "Mato Grosso", "Natal", "Niteroi",
                        "Obidos", "Parintins", "Parnaiba", "Pelotas", "Porto Alegre",
                        "Porto Velho", "Purus", "Recife", "Rio Branco", "Rio de Janeiro",
                        "Rio Grande", "Salvador", "Santa Maria", "Santarem", "Santos",
                        "Sao Francisco", "Sao Luis", "Sao Paulo", "Selvas", "Soure",
                        "Tapajos", "Teles Pires", "Teresina", "Tocantins", "Uaupes",
                        "Urucui", "Viana", "Vitoria", "Xingu"
                    };
                    // Some entries give whole degrees only, such as "##3S#60W#", and others give a
                    // leading zero, such as "##0:59S#62:58W#". Parsers must accept both forms.
                    CityData = new string[79]
                    {
                        "##1:30S#52:35W#", "##3:13S#52:15W#", "##10:20S#69:35W#", "##10:55S#37:04W#", "##5:21S#48:41W#",
                        "##18:38S#48:11W#", "##11:15S#57W#", "##7:30S#60:25W#", "##4:15S#44:45W#", "##2S#49:09W#",
                        "##0:59S#62:58W#", "##1:20S#48:30W#", "##19:55S#43:56W#", "##4:23S#69:59W#", "##4:23S#69:59W#",
                        "##2:48N#60:30W#", "##4:39S#59:35W#", "##7S#37W#", "##15:47S#47:55W#", "##22:50S#47W#",
                        "##20:25S#54:40W#", "##21:50S#41:20W#", "##8:01S#48:02W#", "##18:28S#54:45W#", "##2:06N#68:01W#",
                        "##15:30S#56W#", "##25:20S#49:10W#", "##6:38S#69:53W#", "##27:30S#40:30W#", "##15:30S#47:22W#",
                        "##3:45S#38:35W#", "##16:43S#49:20W#", "##15:57S#50:07W#", "##11:55S#65:04W#", "##15:28S#44:23W#",
                        "##3:08S#64:46W#", "##7:10S#34:52W#", "##26:15S#48:55W#", "##2:10S#56W#", "##4:09S#69:57W#",
                        "##0:05N#51:04W#", "##9:40S#35:41W#", "##3:22S#58:45W#", "##3S#60W#", "##5:48S#61:16W#",
                        "##5:23S#49:10W#", "##37:25N#46:13E#", "##15:05S#59:57W#", "##5:47S#35:33W#", "##22:52S#43W#",
                        "##1:52S#55:30W#", "##2:38S#56:45W#", "##3S#41:50W#", "##31:42S#52:23W#", "##30:05S#51:10W#",
                        "##8:46S#63:54W#", "##3:42S#61:28W#", "##8S#35W#", "##9:58S#67:49W#", "##23S#43:12W#",
                        "##32S#52:20W#", "##13S#38:30W#", "##29:40S#53:48W#", "##2:26S#54:41W#", "##24S#46:20W#",
                        "##10:30S#36:24W#", "##2:39S#44:15W#", "##23:32S#46:37W#", "##6:30S#67W#", "##0:40S#48:30W#",
                        "##2:24S#54:41W#", "##8:40S#57W#", "##5:09S#42:45W#", "##1:45S#49:10W#", "##0:07S#67:05W#",
                        "##7:14S#44:30W#", "##3:15S#44:59W#", "##20:20S#40:22W#", "##1:30S#51:53W#"
                    };
                }
                else if (MyCountryCode == "Brun")
                {
                    CityName = new string[3] {"Bandar Seri Begawan", "Brunei", "Seria"};
                    CityData = new string[3] {"##4:52N#115E#", "##4:50N#115E#", "##4:37N#114:30E#"};
                }
                else if (MyCountryCode == "Bulg")
                {
                    CityName = new string[19]
                    {
                        "Balkans", "Burgas", "Gabrovo", "Khaskovo", "Kyustendil", "Oryakhovo",
                        "Pernik", "Pleven", "Ruse", "Silistra", "Sliven", "Sofia",
                        "Stara Zagora", "Sumen", "Svishtov", "Tolbukhin", "Tutrakan", "Varna", "Vidin"
                    };
                    CityData = new string[19]
                    {
                        "##43:15N#23E#", "##42:33N#27:29E#", "##42:52N#25:19E#", "##41:56N#25:30E#", "##42:16N#22:40E#",
                        "##43:44N#23:56E#", "##42:36N#23:03E#", "##43:26N#24:37E#", "##43:48N#25:59E#", "##44:06N#27:17E#",
                        "##42:42N#26:19E#", "##42:45N#23:20E#", "##42:26N#25:39E#", "##43N#26:05E#", "##43:36N#25:22E#",
                        "##43:37N#27:49E#", "##44:02N#26:40E#", "##43:13N#27:56E#", "##44N#22:50E#"
                    };
                }
                else if (MyCountryCode == "Burm")
                {
                    CityName = new string[4] {"Lashio", "Mogok", "Monywa", "Rangoon"};
                    // The last two entries use one-digit minutes ("22:5N", "96:9E"), again unlike
                    // the two-digit form elsewhere.
                    CityData = new string[4] {"##22:56N#97:45E#", "##22:55N#96:30E#", "##22:5N#95:8E#", "##16:48N#96:9E#"};
                }
                else if (MyCountryCode == "Buru")
                {
                    // This is the last code handled. Any later code falls through with the arrays
                    // unchanged.
                    CityName = new string[1] {"Bujumbura"};
                    CityData = new string[1] {"##3:16S#29:18E#"};
                }
            }
        }

        /// <summary>
        /// Rebuilds GCity's two lists from scratch, so anything they held before is lost. It needs
        /// a prior successful InitializeCityBArray: if CityName is still null, CityName.Length
        /// throws a NullReferenceException.
        /// </summary>
        public void CopyCityBData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared together so that matching positions keep pairing a name with
            // its data string.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // The table starts empty, so when the city file is absent both row loops do nothing
            // and the output is just the built-in arrays in their own order.
            var MyDataTable = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                var MyClass = new NewAdditionOnCity();
                // The rows are read through the column names Place, Code, district, Latitude and
                // Longitude. A DataRow indexer throws ArgumentException if the returned table
                // lacks any of these columns.
                MyDataTable = MyClass.GetDataFromFile(MyTempCountryCode);
            }

            // si counts the saved rows already written. Each later scan starts at that count, so
            // rows placed ahead of an earlier name are not scanned again.
            int si = 0;
            for (var i = 0; i < CityName.Length; ++i)
            {
                // Example: built-in names are Cotonou and Porto Novo, and the rows are Abomey and
                // Parakou. For Cotonou, Abomey sorts earlier, so it is added and si becomes 1,
                // while Parakou does not qualify. For Porto Novo, the scan starts at row 1, and
                // Parakou is added with si becoming 2. The result is Abomey, Cotonou, Parakou,
                // Porto Novo.
                for (var j = si; j < MyDataTable.Rows.Count; ++j)
                {
                    // String.CompareTo uses the current culture, so a result above zero means the
                    // built-in name sorts after the row's Place. A row with the same name as the
                    // built-in one does not qualify here, so it lands after that built-in entry.
                    if (CityName[i].CompareTo(MyDataTable.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(MyDataTable.Rows[j]["Place"].ToString());
                        // A saved row is flattened to Code#district#Latitude#Longitude#, the same
                        // four-field layout as the built-in strings. Any null or DBNull field
                        // becomes an empty field.
                        GCity.GlobalCityData.Add(MyDataTable.Rows[j]["Code"] + "#" + MyDataTable.Rows[j]["district"] + "#" +
                                                 MyDataTable.Rows[j]["Latitude"] + "#" + MyDataTable.Rows[j]["Longitude"] + "#");
                        // si grows by one for each row added, and the next built-in name resumes
                        // its scan from this count.
                        ++si;
                    }
                }
                // The built-in pair is added after whatever rows were placed ahead of it, and it
                // is added even when no rows were.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // Saved rows that sort after the last built-in name are written at the end.
            for (var j = si; j < MyDataTable.Rows.Count; ++j)
            {
                // Trailing rows use the same name and data layout as in the main loop, so every
                // entry in the output lists splits the same way.
                GCity.GlobalCityName.Add(MyDataTable.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(MyDataTable.Rows[j]["Code"] + "#" + MyDataTable.Rows[j]["district"] + "#" +
                                         MyDataTable.Rows[j]["Latitude"] + "#" + MyDataTable.Rows[j]["Longitude"] + "#");
            }
        }

    }
}
