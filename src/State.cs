/*
 * Holds lookup tables that map a small set of countries to their subdivisions. The constructor
 * fills two parallel lists of country codes. InitializeStateArray then loads four parallel arrays
 * (names, two kinds of code, and a data string) for one chosen country. The getters read those
 * arrays either by position or by searching the second code array. InitializeStateArray must
 * succeed before any getter is called, because until then the arrays are null and every getter
 * throws.
 */
using System.Data.SQLite;
using System.Collections;

namespace CityDB
{
    public class State
    {
        //variables
        public ArrayList  CountryCode;
        /// <summary>
        /// Parallel to CountryCode: the entry at index i here is the second-style code for the
        /// country at index i there. For example, "Can." at index 1 pairs with "CA".
        /// </summary>
        public ArrayList CountryCode2;
        /// <summary>
        /// The four arrays below are replaced as a group by InitializeStateArray. The lookups rely
        /// on index i meaning the same subdivision in all four, with index 0 reserved for the "Any
        /// State" entry whose codes and data are empty strings.
        /// </summary>
        private string[] StateName;
        private string[] StateCode;
        private string[] StateCode2;
        private string[] StateData;

        public State()
        {
            // Both lists are filled in the same order, so a caller can search one and read the
            // other at the same index to convert between code styles.
            CountryCode = new ArrayList();
            CountryCode2 = new ArrayList();
            
                    CountryCode.Add("Astr");
                    CountryCode2.Add("AU");
                    CountryCode.Add("Can.");
                    CountryCode2.Add("CA");
                    CountryCode.Add("Droc");
                    CountryCode2.Add("CD");
                    CountryCode.Add("F.S.");
                    CountryCode2.Add("FM");
                    CountryCode.Add("Ind.");
                    CountryCode2.Add("IN");
                    CountryCode.Add("Indo");
                    CountryCode2.Add("ID");
                    CountryCode.Add("Rus.");
                    CountryCode2.Add("RU");
                    CountryCode.Add("USA");
                    CountryCode2.Add("US");

        }


        /// <summary>
        /// Chooses the tables by exact, case-sensitive comparison of MyCountryCode with the
        /// first-style codes added in the constructor. A second-style code such as "AU" matches no
        /// branch and falls through to the empty default.
        /// </summary>
        public void InitializeStateArray(string MyCountryCode, int Lmt1)
        {
            // When Lmt1 is not this value, nothing is assigned. The arrays then keep whatever the
            // previous successful call loaded, or stay null if there was none.
            if (Lmt1 == 15026574)
            {

                // Each branch below assigns all four arrays together, so the whole set always
                // comes from one country.
                if (MyCountryCode == "Astr")
                {
                    StateName = new string[] { "Any State", "Australian Capital Territory", "Christmas Island", "Lord Howe Island", "New South Wales",
                    "Northern Territory", "Queensland", "South Australia", "Tasmania", "Victoria", "Western Australia" };
                    StateCode = new string[] { "", "CTR", "CHI", "LHI", "NSW", "NTR", "QLAND", "SAUS", "TASM", "VICT", "WAUS" };
                    StateCode2 = new string[] { "", "ACT","CX","LI","NSW","NT","QLD","SA","TAS","VIC","WA" };
                    StateData = new string[] { "", "150:00E#CTR001", "105E#CHI001", "157:30E#LHI001", "150:00E#NSW001", "142:30E#NTR001",
                    "150:00E#QLND01", "142:30E#SAUS01", "150:00E#TASM01", "150:00E#VICT01", "120:00E#WAUS01" };

                }
                else if (MyCountryCode == "Can.") // Canada States
                {
                    StateName = new string[] { "Any State", "Alberta", "British Columbia", "Manitoba", "New Brunswick", "NewfoundLand", "Northwest Terr",
                    "Nova Scotia", "Nunavut", "Ontario", "Pr. Edward Is.", "Quebec", "Saskatchewan", "Yukon Terr." };
                    StateCode = new string[] { "", "Alta", "B.C.", "Man.", "N.B.", "Nfld", "NWT.", "N.S.", "Nuvt", "Ont.", "P.E.", "Que.", "Sask", "Y.T." };
                    StateCode2 = new string[] { "", "AB", "BC", "MB", "NB", "NL", "NT", "NS", "NU", "ON", "PE", "QC", "SK", "YT" };
                    StateData = new string[] { "", "105W#ALB001", "120W#BC0001", "90W#MAN001", "60W#NB0001", "52:30W#NF0001", "105W#NT0001", "60W#NS0001",
                    "75W#NU0001", "75W#ON0001", "60W#PE0001", "75W#QU0001", "105W#SAS001", "120W#YU0001" };
                }

                else if (MyCountryCode == "Droc") // Congo, Democratic Republic (known as Zaire before May 1997)
                {
                    StateName = new string[] { "Any State", "Bandundu", "Bas-Congo", "Equateur", "Kasai-Occidental", "Kasai-Oriental", "Katanga",
                    "Kinshasa", "Maniema", "Nord-Kivu", "Orientale", "Sud-Kivu" };
                    StateCode = new string[] { "", "BN.", "BC.", "EQ.", "KW.", "KE.", "KA.", "KN.", "MA.", "NK.", "OR.", "SK." };
                    StateCode2 = new string[] { "", "Bandundu", "Bas Congo", "Equator", "Kasai Occidental", "Kasai Oriental", "Katanga",
                    "Kinshasa", "Maniema", "North-Kivu", "Orientale", "South-Kivu" };
                    // Several provinces here share the same data string, so a reverse search on
                    // this array would not pick out a single province.
                    StateData = new string[] { "", "15E#WEA001", "15E#WEA001", "15E#WEA001", "30E#CEA001", "30E#CEA001", "30E#CEA001", "15E#WEA001",
                    "30E#CEA001", "30E#CEA001", "30E#CEA001", "30E#CEA001" };
                }

                else if (MyCountryCode == "F.S.") // Micronesia
                {
                    StateName = new string[] { "Any State", "Chuuk", "Kosrae", "Pohnpei", "Yap" };
                    StateCode = new string[] { "", "Chuuk", "Kosrae", "Pohnpei", "Yap" };
                    StateCode2 = new string[] { "", "Chuuk", "Kosrae", "Pohnpei", "Yap" };
                    StateData = new string[] { "", "150E#CHUK01", "165E#KOSR01", "165E#POHN01", "150E#YAP001" };
                }

                else if (MyCountryCode == "Ind.")
                {
                    StateName = new string[] { "Any State", "Andaman and Nicobar Islands", "Andhra Pradesh", "Arunachal Pradesh", "Assam", "Bihar",
                    "Chandigarh", "Chhattisgarh", "Dadra and Nagar Haveli", "Daman and Diu", "Delhi", "Goa", "Gujarat", "Himachal Pradesh", "Haryana",
                    "J & K", "Jharkhand", "Karnataka", "Kerala", "Lakshadweep", "Madhya Pradesh", "Maharashtra", "Manipur", "Meghalaya", "Mizoram",
                    "Nagaland", "Odisha", "Puducherry", "Punjab", "Rajasthan", "Sikkim", "Tamil Nadu", "Telangana", "Tripura", "Uttar Pradesh", "Uttarakhand",
                    "West Bengal" };
                    StateCode = new string[] { "", "A&N.", "A.P.", "Aru.", "Ass.", "Bih.", "Chd.", "Chh.", "D&N.", "D&D.", "Del.", "Goa.", "Guj.", "H.P.",
                    "Har.", "J&K.", "Jha.", "Kar.", "Ker.", "Lak.", "M.P.", "Mah.", "Man.", "Meg.", "Miz.", "Nag.", "Ori.", "Pon.", "Pun.", "Raj.", "Sik.",
                    "T.N.", "Tel.", "Tri.", "U.P.", "Utr.", "W.B."};
                    StateCode2 = new string[] { "", "AN", "AP", "AR", "AS", "BR", "CH", "CT", "DN", "DD", "DL", "GA", "GJ", "HP", "HR", "JK", "JH", "KA",
                    "KL", "LD", "MP", "MH", "MN", "ML", "MZ", "NL", "OD", "PY", "PB", "RJ", "SK", "TN", "TS", "TR", "UP", "UT", "WB" };
                    // Every Indian entry shares one data string except the last one, "West
                    // Bengal", which ends in 002.
                    StateData = new string[] { "", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001",
                    "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001",
                    "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001",
                    "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001",
                    "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001", "82:30E#IND002" };
                }

                else if (MyCountryCode == "Indo")
                {
                    StateName = new string[] { "Any State", "Indonesia Central", "Indonesia Eastern", "Indonesia Western" };
                    StateCode = new string[] { "", "Indo C", "Indo E", "Indo W" };
                    // For this country, as for "Droc" and "F.S.", the second code array holds full
                    // names rather than short codes, so lookups by second code must pass those
                    // names.
                    StateCode2 = new string[] { "", "Indonesia Central", "Indonesia Eastern", "Indonesia Western" };
                    StateData = new string[] { "", "120E#INC001", "135E#INE001", "105E#INW001" };

                }

                else if (MyCountryCode == "Rus.")//Russia\USSR
                {
                    StateName = new string[] { "Any State", "Irkutsk", "Kaliningrad", "Krasnoyarsk", "Magadan", "Moscow", "Omsk", "Vladimir",
                    "Yakutsk", "Yekaterinburg" };
                    StateCode = new string[] { "", "Irku.", "Kalin.", "Kras.", "Maga.", "Mos.", "Omsk", "Vlad.", "Yaku.", "Yeka." };
                    StateCode2 = new string[] { "", "IK", "KN", "KX", "MG", "MC", "OM", "VL", "YK", "YE" };
                    StateData = new string[] { "", "135E#IRK001", "45E#KAL001", "120E#KRA001", "180E#MAG001", "60E#MOS001", "105E#OMS001", "165E#VLA001",
                    "150E#YAK001", "90E#YEK001" };
                }

                else if (MyCountryCode == "USA")
                {
                    StateName = new string[] { "Any State", "Alabama", "Alaska", "Arizona", "Arkansas", "California", "Colorado", "Connecticut",
                    "Delaware", "Dist. of Col.", "Florida", "Georgia", "Hawaii", "Idaho", "Illinois", "Indiana", "Iowa", "Kansas", "Kentucky", "Louisiana",
                    "Maine", "Maryland", "Massachusetts", "Michigan", "Minnesota", "Mississippi", "Missouri", "Montana",  "Nebraska", "Nevada",
                    "New Hampshire", "New Jersey", "New Mexico", "New York", "North Carolina", "North Dakota", "Ohio", "Oklahoma", "Oregon", "Pennsylvania",
                    "Puerto Rico", "Rhode Island", "S. Carolina", "South Dakota", "Tennessee", "Texas", "Utah", "Vermont",
                    "Virginia", "Washington", "West Virginia", "Wisconsin", "Wyoming" };
                    StateCode = new string[] { "", "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS",
                    "MO", "MT", "NE",  "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "PR", "RI", "SC", "SD", "TN", "TX", "UT", "VT",
                    "VA", "WA", "WV", "WI", "WY" };
                    // For the USA the second code array repeats StateCode exactly, so
                    // GetStateCode4OnStateCode2 returns its input unchanged for US codes.
                    StateCode2 = new string[] { "", "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI", "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD", "MA", "MI", "MN", "MS",
                    "MO", "MT", "NE",  "NV", "NH", "NJ", "NM", "NY", "NC", "ND", "OH", "OK", "OR", "PA", "PR", "RI", "SC", "SD", "TN", "TX", "UT", "VT",
                    "VA", "WA", "WV", "WI", "WY" };
                    StateData = new string[] { "", "90W#AL0001", "150W#AK0001", "120W#AZ0001", "90W#AR0001", "120W#CA0001", "105W#CO0001", "75W#CT0001", "75W#DE0001", "75W#DC0001", "75W#FL0001", "75W#GA0001",
                    "150W#HI0001", "105W#ID0001", "90W#IL0001", "75W#IN0001", "90W#IA0002", "90W#KS0001", "75W#KY0001", "90W#LA0001", "75W#ME0001", "75W#MD0001", "75W#MA0001",
                    "75W#MI0001", "90W#MN0001", "90W#MS0001", "90W#MO0001", "105W#MT0001", "90W#NE0001", "105W#NV0001", "75W#NH0001", "75W#NJ0001",
                    "105W#NM0001", "75W#NY0001", "75W#NC0001", "90W#ND0001", "75W#OH0001", "90W#OK0001", "120W#OR0001", "75W#PA0001", "60W#PR0001", "75W#RI0001", "75W#SC0001", "105W#SD0001",
                    "90W#TN0001", "105W#TX0001", "105W#UT0001", "75W#VT0001", "75W#VA0001", "120W#WA0001", "75W#WV0001", "90W#WI0001", "105W#WY0001" };
                }

                else
                {
                    // An unknown country still gets arrays of length one, holding just the empty
                    // entry. Index 0 therefore stays valid and every search finds at most the
                    // empty string.
                    StateName = new string[] { "" };
                    StateCode = new string[] { "" };
                    StateCode2 = new string[] { "" };
                    StateData = new string[] { "" };
                }
            }
        }

        /// <summary>
        /// Returns the field's own array reference. Changes a caller makes to its elements change
        /// this object's table.
        /// </summary>
        public string[] GetStateName()
        {
            return this.StateName;

        }
        /// <summary>
        /// Plain positional read. An index outside 0 to Length-1 throws IndexOutOfRangeException,
        /// and so does any index before a successful InitializeStateArray (NullReferenceException).
        /// </summary>
        public string GetStateCode(int index)
        {
            string sStateCode = "";
            sStateCode = StateCode[index];
            return sStateCode;
        }
        /// <summary>
        /// Same access rules as GetStateCode. For example, after loading "Astr", index 4 gives
        /// "150:00E#NSW001".
        /// </summary>
        public string GetStateData(int index)
        {
            string sStateData = "";
            sStateData = StateData[index];
            return sStateData;
        }
        /// <summary>
        /// Scans StateCode2 from index 0 for an exact match and returns the matched element. A hit
        /// therefore returns the input itself, and a miss returns "", so the result works as a
        /// membership test. For example, with Australia loaded, "NSW" gives "NSW" and "XYZ" gives
        /// "".
        /// </summary>
        public string GetTCorCodeOnStateCode(string MyStateCode)
        {
            string sTcor = "";
            bool bcheck = false;
            int index = 0;
            // The loop is never ended through bcheck; it stops only at a match or when index
            // reaches the array length.
            while (bcheck == false)
            {
                // An empty MyStateCode matches the index 0 entry, so its result is "" whether or
                // not the country loaded.
                if (MyStateCode == StateCode2[index])
                {
                    sTcor = StateCode2[index];
                    break;
                }
               
                index++;
                // The bound is checked after the increment, so a one-element array is compared
                // exactly once before the loop stops.
                if (index >= StateCode2.Length )
                {
                    break;
                }
            }
            return sTcor;
        }

        /// <summary>
        /// Linear search of StateCode2 that returns the name at the first matching index, or ""
        /// when nothing matches. Tracing Australia with "QLD": the match is at index 6, which gives
        /// "Queensland". An empty input matches index 0 and gives "Any State".
        /// </summary>
        public string GetStateNameOnStateCode2(string MyStateCode)
        {
            string sTcor = "";
            int index = 0;
            while (true)
            {
                // The first match wins, so if a code appeared twice the later entry could never be
                // returned.
                if (MyStateCode == StateCode2[index])
                {
                    sTcor = StateName[index];
                    break;
                }
                
                index++;
                // The loop ends at StateCode2.Length. It assumes StateName is at least that long,
                // because it reads StateName at the same index.
                if (index >= StateCode2.Length)
                {
                    break;
                }

            }
            return sTcor;
        }
        /// <summary>
        /// Converts a second-style code to the first-style code through the shared index, giving ""
        /// when nothing matches. For example, with Canada loaded, "NL" matches at index 5 and
        /// returns "Nfld". With Australia loaded, "QLD" returns "QLAND".
        /// </summary>
        public string GetStateCode4OnStateCode2(string MyStateCode)
        {
             string sTcor = "";
             int index = 0;
             while (true)
             {
                 // The comparison is exact and case-sensitive, so "qld" would not match "QLD".
                 if (MyStateCode == StateCode2[index])
                 {
                     sTcor = StateCode[index];
                     break;
                 }
                 
                 index++;
                 // Stopping at StateCode2.Length keeps StateCode[index] in range as long as
                 // StateCode is at least as long as StateCode2.
                 if (index >= StateCode2.Length)
                 {
                     break;
                 }
             }
             return sTcor;
         }


    }
}
