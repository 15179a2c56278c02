/*
 * Supplies place names and coordinates for a group of country codes, then merges them with rows
 * from a city file into shared name and data lists. InitializeCityMArray must run first. It stores
 * the country code and, when its numeric argument matches, loads two parallel arrays for that
 * code. CopyCityMData then clears the caller's GlobalCityVar lists and loads extra rows for the
 * stored code if a city file exists. It interleaves those rows with the built-in entries in name
 * order. Each data string holds '#'-separated fields for code, district, latitude and longitude,
 * and the built-in entries leave the first two fields empty.
 */
using System;
using System.Data;
namespace CityDB
{
    public class CityM
    {
        /// <summary>
        /// Built-in place names for the current country code. Entry i pairs with CityData[i], so
        /// both arrays must keep the same length and order. The field stays null until
        /// InitializeCityMArray matches a code.
        /// </summary>
        private string[] CityName;
       /// <summary>
       /// Coordinate strings such as "##22:14N#113:35E#". The two leading '#' leave the code and
       /// district fields empty, so these strings share the Code#district#Latitude#Longitude#
       /// layout that CopyCityMData builds for file rows.
       /// </summary>
       private string[] CityData;
        /// <summary>
        /// Country code stored by InitializeCityMArray and later passed by CopyCityMData to the
        /// file reader. Both calls must go to the same instance, in that order.
        /// </summary>
        string MyTempCountryCode;

        public CityM() { }
        /// <summary>
        /// Picks the built-in arrays by an exact, case-sensitive match on the country code. A code
        /// that matches no branch leaves both arrays as they were, which on a new instance means
        /// null.
        /// </summary>
        public void InitializeCityMArray(string MyCountryCode, int Lmt1)
        {
            // Any other value returns at once, before the country code is even stored. A later
            // CopyCityMData call then works with whatever state the instance already had.
            if (Lmt1 != 15026574)
            {
                return;
            }
            // Stored before a branch is chosen, so an unmatched code is still kept and still
            // drives the file lookup in CopyCityMData.
            MyTempCountryCode = MyCountryCode;
            if (MyCountryCode == "Mac.")//Macau
            {
                CityName = new String[] { "Macau" };
                CityData = new String[] { "##22:14N#113:35E#" };
            }
            //Macedonia
            else if (MyCountryCode == "Mace")
            {
                CityName = new String[] { "Bitola", "Kumanovo", "Skopje" };
                CityData = new String[] { "##41:05N#21:10E#", "##42:09N#21:42E#", "##42:01N#21:32E#" };
            }

            //Madagascar
            else if (MyCountryCode == "Mad.")
            {
                // Several names may share one coordinate string. For example, "Antananarivo" and
                // "Tananarive" both map to "##18:56S#47:31E#", because pairing depends only on
                // position.
                CityName = new String[] { "Ambre D C.", "Antananarivo", "Antsiranana", "Fianarantsoa", "Mahajanga", "Ste-Marie", "Tananarive", "Toamasina" };
                CityData = new String[] { "##11:58S#49:14E#", "##18:56S#47:31E#", "##12:26S#49:28E#", "##21:26S#47:05E#", "##15:43S#46:19E#", "##25:36S#45:08E#", "##18:56S#47:31E#", "##18:15S#49:41E#" };
            }
            else if (MyCountryCode == "Made")//Madeira
            {
                CityName = new String[] { "Funchal" };
                CityData = new String[] { "##32:39N#16:55W#" };
            }

            else if (MyCountryCode == "Maf.")//Maf.
            {
                CityName = new String[] { "Saint Martin" };
                CityData = new String[] { "##18:04N#63:03W#" };
            }
            //Malaysia
            else if (MyCountryCode == "Mal.")
            {
                // These names run in ascending order. That lets CopyCityMData slot file rows
                // between them in a single forward pass.
                CityName = new String[] { "Alor Setar", "Banggi", "Cukai", "George Town", "Ipoh", "Johor Baharu", "Kapuas Hulu Ra.", "Keluang", "Kinabalu Mt.", "Kota Baharu", "Kota Kinabalu", "Kuala Dungan", "Kuala Lumpur", "Kuala Selangor", "Kuala Terengganu", "Kuantan", "Kucing", "Kudat", "Malaka", "Miri", "Peninsular", "Pinang", "Rejang", "Sabah", "Sandakan", "Sarawak", "Sibu", "Simanggang", "Taiping", "Tama Abu Ra.", "Weston" };
                CityData = new String[] { "##6:7N#100:22E#", "##7:50N#117E#", "##4:16N#103:26E#", "##5:25N#100:15E#", "##4:35N#101:05E#", "##1:28N#103:46E#", "##1:30N#113:30E#", "##2:03N#103:18E#", "##6N#116E#", "##6:07N#102:14E#", "##6N#116:04E#", "##4:45N#103:25E#", "##3:09N#101:41E#", "##3:20N#101:15E#", "##5:20N#103:08E#", "##3:49N#103:20E#", "##1:33N#110:25E#", "##6:55N#116:55E#", "##2:12N#102:15E#", "##4:18N#114E#", "##4N#102E#", "##5:25N#100:15E#", "##2:30N#113:30E#", "##6N#117E#", "##5:53N#118:10E#", "##2N#113E#", "##2:18N#111:49E#", "##1:10N#111:32E#", "##4:51N#100:44E#", "##3:10N#115E#", "##5:10N#115:35E#" };
            }
            //Maldive Is
            else if (MyCountryCode == "Mald")
            {
                CityName = new String[] { "Faaf", "Gan", "Hulule", "Male" };
                CityData = new String[] { "##04:02N#74:52E#", "##00:41S#73:09E#", "##04:52N#74:52E#", "##03:20N#73:20E#" };
            }
            else if (MyCountryCode == "Mali")//Mali
            {
                CityName = new String[] { "Bamako", "Gao", "Kayes", "Mopti", "Timbuktu" };
                CityData = new String[] { "##12:34N#7:55W#", "##16:10N#0:05W#", "##14:25N#11:30W#", "##14:30N#4W#", "##16:49N#2:59W#" };
            }
            else if (MyCountryCode == "Malt")
            {
                CityName = new String[] { "Malta", "Valetta", "Valletta" };
                CityData = new String[] { "##36:01N#14E#", "##35:54N#14:30E#", "##35:54N#14:30E#" };
            }
            else if (MyCountryCode == "Mars")
            {
                CityName = new String[] { "Dalap Vliga Darrit" };
                CityData = new String[] { "##7N#170E#" };
            }
            else if (MyCountryCode == "Mart")
            {
                CityName = new String[] { "Fort de France" };
                CityData = new String[] { "##14:36N#61:02W#" };
            }
            else if (MyCountryCode == "Maur")
            {
                CityName = new String[] { "Atar", "Bir Mogrein", "Blanc", "Fderik", "Kaedi", "Nema", "Nouakchott", "Zouerate" };
                CityData = new String[] { "##20:30N#13:05W#", "##25:10N#11:25W#", "##20:50N#17W#", "##22:40N#12:41W#", "##16:09N#13:28W#", "##16:37N#7:15W#", "##18:09N#15:58W#", "##22:35N#12:30W#" };
            }
            else if (MyCountryCode == "Maus") //Mauritius
            {
                CityName = new String[] { "Pamplemousses", "Port Louis" };
                CityData = new String[] { "##20:6S#57:34E#", "##20:9S#57:30E#" };
            }

            else if (MyCountryCode == "Mayo")
            {
                CityName = new String[] { "Dzaoudzi" };
                CityData = new String[] { "##12:48S#45:18E#" };
            }

            else if (MyCountryCode == "Mel.")
            {
                CityName = new String[] { "Melila" };
                CityData = new String[] { "##35:20N#3W#" };
            }
            else if (MyCountryCode == "Mex.") //Mex.
            {
                CityName = new String[] { "Aguascalientes", "Catoche C.", "Chihuahua", "Chilpancingo", "Citlaltepeti", "Ciudad Victoria", "Cludad Juarez", "Culiacan", "Frontera", "Guadalajara", "Guadalajara", "Hermositio", "Jalapa Enriquez",
"Lower California", "Macuspana", "Merida", "Mexico", "Mexico City", "Monterrey", "Morelia", "Oaxaca", "Popocatepett", "Puebla", "Puerto Morelos", "Revilla Gigedo Is.", "Saltillo", "San Lucas C.", "San Luis Potosi", "Sierra Madre", "Temax", "Yucatan Penin."};
                // The entries are spread over several source lines but form one array. It holds
                // one entry per name, in the same order as CityName, including a separate entry
                // for each repeated name.
                CityData = new String[] { "##23N#101:06W#", "##21:40N#87W#","##28:40N#106:03W#","##17:33N#99:30W#",
"##19N#97:20W#","##23:43N#99:10W#","##31:42N#106:29W#","##24:50N#107:23W#","##18:37N#92:38W#","##20:40N#103:20W#",
     
"##20:40N#103:20W#","##29:15N#110:59W#","##19:32N#96:56W#","##31:10N#115:12W#","##17:46N#92:36W#","##20:59N#89:39W#","##19:20N#99:10W#","##19:24N#99:9W#","##25:40N#100:30W#","##19:40N#101:11W#",
       
"##17:05N#96:41W#","##19:10N#98:40W#","##19:03N#98:12W#","##20:51N#86:52W#","##18:40N#112W#","##25:30N#101W#","##22:50N#110W#","##22:09N#100:59W#","##16N#93W#","##21:01N#88:05W#","##19:30N#89W#"
};

            }
            else if (MyCountryCode == "Mol.") //Mol.
            {
                CityName = new String[] { "Kishinev" };
                CityData = new String[] { "##47N#28:50E#" };
            }
            else if (MyCountryCode == "Mon.") //Mon.
            {
                CityName = new String[] { "Monaco" };
                CityData = new String[] { "##43:46N#7:23E#" };
            }
            else if (MyCountryCode == "Mont") //Montserrat
            {
                CityName = new String[] { "Montserrat" };
                CityData = new String[] { "##16:44N#62:11W#" };
            }

            else if (MyCountryCode == "Mong") //Mongolia
            {
                CityName = new String[] { "Arvayheer", "Bulgan", "Choybalsan", "Dalandzadgad", "Darkhan", "Doroo Nuur", "Dzamin Uud", "Dzuumcod", "Hangayn Nuruu", "Har us Nuur", "Hatgal", "Hentiyn Nuruu", "Hovd", "Hovsgol", "Hyargas Nuur", "Kerulen", "Kyakhta", "Mandalgovi", "Olgiy", "Ondorhaan", "Saynshand", "Ulaangom", "Ulan Bator", "Uvs Nuur" };
                CityData = new String[] { "##46:15N#102:48E#", "##48:45N#103:34E#","##48:04N#114:30E#","##43:27N#104:30E#","##49:29N#105:55E#","##47:40N#93:30E#","##43:43N#111:54E#",
"##47:02N#106:04E#","##47:30N#100E#","##48N#92:10E#","##50:26N#100:09E#","##48:30N#108:30E#","##48:02N#91:37E#","##51N#100:30E#",
"##49:12N#93:34E#","##48:48N#117E#","##50:30N#106:25E#","##45:46N#106:16E#","##48:58N#90:04E#","##47:19N#110:39E#","##44:55N#110:11E#",
"##49:58N#92:02E#","##47:55N#106:53E#","##50:20N#92:45E#"};
            }
            else if (MyCountryCode == "Mne.")//Montenegro
            {
                CityName = new String[] { "Podgorica" };
                CityData = new String[] { "##42:26N#19:16E#" };
            }

            else if (MyCountryCode == "Mor.")//Morocco
            {
                CityName = new String[] { "Casablanca", "Fes", "High Atlas", "Marrakesh", "Meknes", "Rabat", "Safi", "Sale", "Tangier", "Toubkal Mt." };
                CityData = new String[] { "##33:36N#7:36W#", "##34N#5W#", "##32:30N#5W#", "##31:09N#8W#", "##33:57N#5:33W#", "##34:02N#6:48W#","##32:18N#9:20W#","##34:03N#6:48W#","##35:50N#5:49W#","##31N#8W#"};
            }

            else if (MyCountryCode == "Moz.") //Mozambique
            {
                CityName = new String[] { "Beira", "Limpopo", "Maputo", "Mozambique", "Nampula" };
                CityData = new String[] { "##19:50S#34:52E#", "##25:15S#33:30E#", "##25:58S#32:32E#", "##15:3S#40:42E#", "##15:06S#39:15E#" };
            }
            else if (MyCountryCode == "Mwi.")
            {
                CityName = new String[] { "Blantyre", "Lilongwe"};
                CityData = new String[] { "##15:45S#35E#", "##14S#33:48E#"};
            }
            else if (MyCountryCode == "Myan") //Myanmar
            {
                CityName = new String[] { "Arakan Yoma", "Bassein", "Bhamo", "Chaukan Pass", "Chedube I.", "Gwa", "Haka", "Henzada", "Homatin", "Hpungan Pass", "Insein", "Irrawaddy", "Kaladan", "Kalagauk I.", "Keng Tung", "Kumon Bum", "Lashio", "Letpadan", "Loi-Kaw", "Magwe", "Mandalay", "Maungdaw", "Meiktila", "Mergui", "Mergui Arch.", "Mong Ton", "Monywa", "Moscos Is.", "Moulmein", "Mouths thelrrawaddy", "Myanaung", "Myingyan", "Myitkyina", "Namtu", "Negrais C.", "Pegu", "Pegu Yoma", "Prome", "Pyapon", "Pyinmana", "Ramree I.", "Sagaing", "Salween", "Sandoway", "Shingbwiyang", "Shwebo", "Shweli", "Sittwe", "Taungdwingyi", "Taunggyi", "Tavoy", "Thala Pass", "Thaton", "Thayetmyo", "Toungoo", "Yamethin", "Yangon" };
                CityData = new String[] { "##20N#94:40E#", "##16:45N#94:30E#" ,"##24:15N#97:15E#","##27:08N#97:10E#","##18:45N#93:40E#"
,"##17:30N#94:40E#","##22:39N#93:37E#","##17:38N#95:26E#","##24:55N#95E#","##27:30N#96:55E#","##17:15N#96E#","##15:50N#95:06E#",
             "##21:30N#92:45E#","##15:33N#97:35E#","##21N#99:30E#","##26:30N#97:15E#","##22:56N#97:45E#","##17:45N#96E#","##19:40N#97:17E#",
                  "##20:10N#95E#","##22N#96:04E#","##20:50N#92:35E#","##21N#96E#","##12:30N#98:35E#","##11:30N#97:30E#","##20:25N#98:45E#",
           "##22:07N#95:11E#","##14N#97:30E#","##16:30N#97:40E#","##15:03N#94E#","##18:25N#95:10E#","##21:30N#95:30E#","##25:24N#97:26E#",
            "##23:05N#97:28E#","##16N#94:30E#","##17:20N#96:29E#","##19N#96E#","##18:49N#95:13E#","##16:05N#95:50E#","##19:45N#96:20E#","##19N#94E#",
            "##23:30N#95:30E#","##16:31N#97:37E#","##18:20N#94:30E#","##26:41N#96:13E#","##22:30N#95:45E#","##23:45N#96:45E#","##20:18N#92:45E#","##20:01N#95:40E#",
            "##20:50N#97E#","##14:02N#98:12E#","##28:25N#97:23E#","##16:55N#97:22E#","##19:20N#95:18E#","##19N#96:30E#","##20:29N#96:18E#","##16:45N#96:20E#"
                };
            }

        }
        /// <summary>
        /// Rebuilds the caller's lists as an ordered merge of the built-in arrays and the file
        /// rows. CityName must have been set by InitializeCityMArray first, or CityName.Length
        /// throws a NullReferenceException.
        /// </summary>
        public void CopyCityMData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared first, so repeated calls replace the earlier contents instead
            // of appending to them.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // The table starts empty. When no city file exists, every loop over its rows runs zero
            // times and only the built-in entries are copied.
            DataTable DBStringTable = new DataTable();
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NNA1 = new NewAdditionOnCity();
                // Loads rows for the stored country code. The code below reads the Place, Code,
                // district, Latitude and Longitude columns from them.
                DBStringTable = NNA1.GetDataFromFile(MyTempCountryCode);
            }
            // Counts the file rows already emitted. Each inner scan starts from this count so
            // earlier rows are not added again, and the tail loop picks up from it as well.
            int AddCity1 = 0;
            for (int i3 = 0; i3 < CityName.Length; i3++)
            {
                // Example: names Bitola, Kumanovo, Skopje and rows Gostivar, Ohrid. Bitola adds no
                // rows. Kumanovo adds Gostivar (AddCity1 = 1). Skopje scans from index 1 and adds
                // Ohrid (AddCity1 = 2). The result is Bitola, Gostivar, Kumanovo, Ohrid, Skopje.
                // The result is only in name order when the rows arrive sorted by Place, because
                // the scan does not stop at a row that sorts later.
                for (int j3 = AddCity1; j3 < DBStringTable.Rows.Count; j3++)
                {
                    // A positive result means the built-in name sorts after this row's Place under
                    // the current culture's string comparison. An equal Place returns 0, so that
                    // file row lands after the matching built-in entry instead.
                    if (CityName[i3].CompareTo(DBStringTable.Rows[j3]["Place"].ToString()) > 0)
                    {

                        GCity.GlobalCityName.Add(DBStringTable.Rows[j3]["Place"].ToString());
                        // Builds Code#district#Latitude#Longitude#, with a trailing '#', so file
                        // rows and built-in entries can be read the same way.
                        GCity.GlobalCityData.Add(DBStringTable.Rows[j3]["Code"].ToString() + "#" + DBStringTable.Rows[j3]["district"].ToString() + "#" + DBStringTable.Rows[j3]["Latitude"].ToString() + "#" + DBStringTable.Rows[j3]["Longitude"].ToString() + "#");
                        AddCity1 += 1;

                    }
                }
                // Each built-in entry is appended right after the file rows that sorted before it
                // in this pass.
                GCity.GlobalCityName.Add(CityName[i3]);
                GCity.GlobalCityData.Add(CityData[i3]);

            }
            // Remaining rows land here in file order: those that sort at or after the last
            // built-in name, or every row when CityName is empty.
            for (int j3 = AddCity1; j3 < DBStringTable.Rows.Count; j3++)
            {
                GCity.GlobalCityName.Add(DBStringTable.Rows[j3]["Place"].ToString());
                GCity.GlobalCityData.Add(DBStringTable.Rows[j3]["Code"].ToString() + "#" + DBStringTable.Rows[j3]["district"].ToString() + "#" + DBStringTable.Rows[j3]["Latitude"].ToString() + "#" + DBStringTable.Rows[j3]["Longitude"].ToString() + "#");
            }
        }
    }
}
