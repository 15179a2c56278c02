/*
 * Holds a built-in list of place names that all begin with B, each paired by index with a
 * '#'-separated record. It merges that list with rows read from a file into the name and data
 * lists of a GlobalCityVar. InitializeCityUSAArray must run first with the one value it accepts,
 * because CopyCityUSAData reads both arrays. The copy clears the target lists and walks the
 * built-in names in order. Before each name it inserts every file row whose Place sorts lower,
 * then appends the leftover rows and sets gCode.
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityUSAB
    {
        /// <summary>
        /// Parallel arrays: CityName[j] names the record in CityData[j], and both stay null until
        /// InitializeCityUSAArray fills them. Each built-in record has five '#'-separated fields
        /// with the second one empty; for example "GA##32N#81:05W#GA0001" splits into "GA", "",
        /// "32N", "81:05W" and "GA0001".
        /// </summary>
        private string[] CityName, CityData;
                
        public CityUSAB()
        {

        }

        public void InitializeCityUSAArray(int Lmt1)
        {
            // Only this exact argument fills the arrays; any other value leaves them as they were,
            // which is null on a new instance. CopyCityUSAData depends on them being set.
            if (Lmt1 == 15026574)
            {
                {
                    // Duplicates such as "Baker" three times are deliberate, since each is a
                    // separate record in CityData and the merge keeps every one. The merge below
                    // expects this list to be in ascending order.
                    CityName = new string[] { "Bacon", "Bailey", "Baker", "Baker", "Baker", "Baldwin", "Baldwin", "Ballard", "Baltimore",
                        "Baltimore city", "Bamberg", "Bandera", "Bannock", "Baraga", "Barber", "Barbour", "Barceloneta", "Barnstable", "Barnwell", "Barranquitas",
                    "Barren", "Barron", "Barrow", "Barry", "Barry", "Barton", "Barton", "Bartow", "Bastrop", "Bates", "Bath", "Bath", "Baxter", "Bay", "Bay", "Bayamon", "Bayfield", "Bear lake", "Beaufort", "Beaufort", "Beaver",
                    "Beaver", "Beaver", "Beaverhead", "Becker", "Bedford", "Bedford", "Bedford", "Bedford", "Bee", "Bell", "Belmont", "Beltrami", "Ben hill", "Benewah", "Bennington", 
                    "Benson", "Benton", "Benton", "Benton", "Benton", "Benton", "Benton", "Benton", "Benton", "Bergen", "Berkeley", "Berkeley", "Berkeley", "Berks", 
                    "Berkshire", "Bernalillo", "Berrien", "Bertie", "Bethel", "Bexar", "Bibb", "Bibb", "Bienville", "Big horn", "Big horn", "Big stone", "Bladen", "Blaine", 
                    "Blaine", "Blair", "Blanco", "Bland", "Bledsoe", "Blount", "Blount", "Blue earth", "Boca Raton", "Boise", "Bolivar", "Bollinger", "Bon homme", 
                    "Bond", "Bonner", "Bonneville", "Boone", "Boone", "Boone", "Boone", "Boone", "Boone", "Boone", "Boone", "Borden","Bosque", 
                    "Bossier", "Bottineau", "Boulder", "Bourbon", "Bowie", "Bowman", "Box butte", "Boyd", "Bradford", "Bradford", "Bradley", "Bradley", "Branch", 
                    "Brantley", "Braxton", "Brazoria", "Brazos", "Breckinridge", "Bremer", "Bridgeport", "Bridgewater", "Briscoe", "Bristol", "Bristol", "Bristol",
                    "Bristol bay", "Broadwater", "Bronx", "Brooke", "Brookings", "Brooks", "Brooks", "Broome", "Broward", "Brown", "Brown", "Brown", "Brown", 
                    "Brown", "Brown", "Brown", "Brown", "Brunswick", "Brunswick", "Bryan", "Bryan", "Buchanan", "Buchanan", "Buchanan", "Buckingham", 
                    "Bucks", "Buena vista", "Buena vista", "Buffalo", "Buffalo", "Buffalo", "Bullitt", "Bulloch", "Bullock", "Bureau", "Burke", "Burke", "Burleson", 
                    "Burlington", "Burnet", "Burnett", "Burt", "Butler", "Butler", "Butler", "Butler", "Butler", "Butler", "Butler", "Butler", "Butte", "Butte", "Butts"};

                    // Entry j describes CityName[j], so adding, removing or reordering an item
                    // here must be mirrored at the same index in CityName. The copy reads
                    // CityData[j] for every index of CityName, so this array must be at least as
                    // long.
                    CityData = new string[] { "GA##32N#81:05W#GA0001", "TX##33:25N#96:09W#TX0001", "OR##44:46N#117:49W#OR0001",
                "GA##32:25N#84:56W#GA0001", "FL##30:09N#85:41W#FL0001", "GA##34:29N#83:32W#GA0001", "AL##34:11N#86:55W#AL0001", "KY##37:55N#84:59W#KY0001",
                "MD##39:17N#76:36W#MD0001", "MD##39:17N#76:36W#MD0001", "SC##33:17N#81:02W#SC0001", "TX##29:43N#99:04W#TX0001", "ID##42:51N#112:43W#ID0001", "MI##46:46N#88:29W#MI0001",
                "KS##37:34N#94:38W#KS0001", "WV##38:24N#82:17W#WV0001", "PR##18:27N#66:32W#PR0001", "MA##41:42N#70:18W#MA0001", "SC##33:14N#81:21W#SC0001", "PR##18:11N#66:18W#PR0001",
                "KY##37:02N#86:31W#KY0001", "WI##45:24N#91:50W#WI0001", "GA##33:59N#83:44W#GA0001", "MO##39:14N#94:36W#MO0001", "MI##42:28N#85:23W#MI0001", "KS##38:59N#98:04W#KS0001",
                "MO##37:36N#94:26W#MO0001", "GA##34:07N#84:44W#GA0001", "TX##30:06N#97:18W#TX0001", "MO##39N#94:04W#MO0001", "KY##37:14N#82:54W#KY0001", "VA##38:02N#79:43W#VA0001",
                "AR##33:31N#91:29W#AR0001", "FL##29:45N#85:01W#FL0001", "MI##45:18N#85:03W#MI0001", "PR##18:24N#66:09W#PR0001", "WI##46:48N#90:49W#WI0001", "ID##42:03N#111:15W#ID0001",
                    "NC##34:43N#76:39W#NC0001", "SC##32:25N#80:40W#SC0001", "UT##38:16N#112:38W#UT0001", "OK##36:48N#100:31W#OK0001", "PA##40:41N#80:18W#PA0001", "MT##45N#113:30W#MT0001", 
                "MN##45:23N#93:52W#MN0001", "PA##40:01N#78:30W#PA0001", "VA##37:20N#79:31W#VA0001", "TN##35:27N#86:34W#TN0001", "VA##38:49N#78:34W#VA0001",
                "TX##28:24N#97:44W#TX0001", "KY##38:05N#83:07W#KY0001", "OH##40:01N#81:02W#OH0001", "MN##47:32N#96:31W#MN0001", "GA##33:41N#84:30W#GA0001", "ID##47:13N#116:47W#ID0001",
                "VT##42:52N#73:11W#VT0001", "ND##46:29N#98:12W#ND0001", "AR##34:33N#92:35W#AR0001", "MN##44:46N#93:46W#MN0001", "MS##32:49N#90:15W#MS0001", "TN##36:14N#88:02W#TN0001", 
                "WA##46:15N#119:29W#WA0001", "MO##39:08N#91:45W#MO0001", "IA##40:42N#94:21W#IA0001", "IN##41:30N#85:45W#IN0001", "NJ##40:43N#74:03W#NJ0001", "WV##39:30N#77:55W#WV0001",
                "SC##32:55N#80W#SC0001", "CA##37:52N#122:16W#CA0001", "PA##40:20N#76:10W#PA0001", "MA##42:30N#73:11W#MA0001", "NM##35:18N#106:33W#NM0001", "MI##41:57N#86:16W#MI0001",
                "NC##36:03N#76:57W#NC0001", "AK##60:47N#161:45W#AK0001", "TX##29:13N#98:41W#TX0001", "AL##33:11N#87:10W#AL0001", "GA##32:29N#84:59W#GA0001", "LA##32:21N#92:58W#LA0001",
                "WY##44:32N#108:11W#WY0001", "MT##46:09N#107:26W#MT0001", "MN##45:23N#96:26W#MN0001", "NC##34:32N#78:28W#NC0001", "ID##43:20N#114:35W#ID0001", "NE##40:36N#98:20W#NE0001", 
                "PA##40:24N#78:25W#PA0001", "TX##30:05N#98:25W#TX0001", "VA##37:06N#81:06W#VA0001", "TN##35:20N#86:34W#TN0001", "TN##35:46N#83:58W#TN0001", "AL##34:04N#86:35W#AL0001", "MN##43:38N#94:06W#MN0001",
                    "FL##26:21N#80:5W#FL0001", "ID##43:36N#116:12W#ID0001", "MS##33:39N#91:03W#MS0001", "MO##37:32N#89:57W#MO0001", "SD##42:53N#97:46W#SD0001", "IL##38:49N#87:42W#IL0001", 
                    "ID##48:41N#116:18W#ID0001", "ID##42:46N#112:07W#ID0001", "KY##37:31N#84:19W#KY0001", "IA##42:03N#93:52W#IA0001", "IL##42:22N#88:45W#IL0001", "WV##37:07N#79:57W#WV0001",
                    "MO##38:58N#92:44W#MO0001", "IN##41:21N#87:07W#IN0001", "NE##41:37N#97:55W#NE0001", "AR##36:28N#93:01W#AR0001", "TX##29:41N#96:42W#TX0001", "TX##31:51N#97:36W#TX0001", 
                    "LA##32:30N#93:43W#LA0001", "ND##48:49N#100:26W#ND0001", "CO##40N#105:16W#CO0001", "KY##37:03N#84:37W#KY0001", "TX##33:33N#97:50W#TX0001", "ND##46:10N#103:23W#ND0001",
                    "NE##42:16N#102:51W#NE0001", "KY##38:33N#84:23W#KY0001", "FL##30:39N#85:33W#FL0001", "PA##41:57N#78:38W#PA0001", "TN##36:03N#89:29W#TN0001", "AR##33:05N#93:39W#AR0001", 
                "MI##43:57N#86:07W#MI0001", "GA##32:22N#84:33W#GA0001", "WV##38:47N#80:43W#WV0001", "TX##29:02N#95:34W#TX0001", "TX##32:39N#98:07W#TX0001", "KY##38:26N#84:22W#KY0001", 
                    "IA##42:46N#92:23W#IA0001", "CT##41:10N#73:12W#CT0001", "NJ##40:36N#74:37W#NJ0001", "TX##35:35N#100:17W#TX0001", "MA##41:40N#71:50W#MA0001", "RI##41:40N#71:16W#RI0001",
                "VA##36:35N#82:11W#VA0001", "AK##58N#160W#AK0001", "MT##46:36N#112:05W#MT0001", "NY##40:51N#73:54W#NY0001", "WV##38:23N#77:26W#WV0001", "SD##44:18N#96:47W#SD0001",
                "TX##29:21N#98:26W#TX0001", "GA##33:17N#84:27W#GA0001", "NY##42:30N#74:18W#NY0001", "FL##26:08N#80:14W#FL0001", "IN##39:39N#85W#IN0001", "OH##39:56N#84:04W#OH0001",
                "NE##40:50N#97:46W#NE0001", "TX##32:25N#101:44W#TX0001", "WI##45:01N#90:56W#WI0001", "KS##37:23N#99:48W#KS0001", "IL##38:02N#88:14W#IL0001", "MN##43:41N#91:16W#MN0001", 
                    "VA##36:38N#77:52W#VA0001", "NC##34:17N#78:42W#NC0001", "GA##34:53N#84:10W#GA0001", "OK##36:36N#100:49W#OK0001", "MO##37:12N#90:11W#MO0001", "IA##41:45N#91:14W#IA0001", 
                    "VA##37:31N#79:40W#VA0001", "VA##37:33N#78:33W#VA0001", "PA##40:30N#75:11W#PA0001", "IA##41:44N#90:44W#IA0001", "VA##37:44N#79:21W#VA0001", "NE##40:59N#99:50W#NE0001",
                    "WI##44:13N#91:51W#WI0001", "SD##45:35N#103:32W#SD0001", "KY##39:04N#84:44W#KY0001", "GA##32:52N#84:37W#GA0001", "AL##31:32N#86:10W#AL0001", "IL##41:17N#89:21W#IL0001", 
                    "NC##35:44N#81:21W#NC0001", "GA##31:52N#82:45W#GA0001", "TX##32:32N#97:19W#TX0001", "NJ##40:04N#74:51W#NJ0001", "TX##30:45N#98:13W#TX0001", "WI##43:30N#88:42W#WI0001",
                    "NE##41:39N#100:20W#NE0001", "OH##40:35N#82:25W#OH0001", "AL##32:05N#88:13W#AL0001", "IA##42:41N#92:47W#IA0001", "PA##40:51N#79:53W#PA0001", "KY##38:47N#84:22W#KY0001",
                    "MO##38:15N#94:19W#MO0001", "KS##37:41N#99:24W#KS0001", "NE##41:23N#97:28W#NE0001", "CA##39:27N#121:59W#CA0001", "ID##43:36N#113:14W#ID0001", "GA##32:43N#82:01W#GA0001"};

                }
            }
        }

        /// <summary>
        /// The lists are rebuilt rather than appended to. Worked trace: built-in names "Bacon",
        /// "Bailey" and file places "Bach", "Baird" come out as Bach, Bacon, Bailey, Baird.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // An empty table is the fallback, so without a file every loop below sees zero rows
            // and the output equals the built-in arrays.
            System.Data.DataTable CityDT = new System.Data.DataTable();

            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NCity = new NewAdditionOnCity();
                // The rows are read through the columns Place, Code, district, Latitude and
                // Longitude. Each must exist in the returned table, because the DataRow indexer
                // throws for an unknown column name.
                CityDT = NCity.GetDataFromFile("USA","B");
            }
            // i marks the first file row not yet emitted and only grows. When the rows are sorted
            // by Place, each row is emitted exactly once, either inside the merge or in the tail
            // loop.
            int i = 0, j = 0, n;

            for (j = 0; j < CityName.Length; j++)
            {
                // The scan starts at i and runs to the end without stopping. With sorted rows, the
                // rows that sort below CityName[j] form one run starting at i, so exactly that run
                // is added and i moves past it.
                for (n = i; n < CityDT.Rows.Count; n++)
                {
                    // String.CompareTo is culture-sensitive, and a result above zero means the
                    // built-in name sorts after the Place. A Place equal to the built-in name is
                    // not added here, so it lands after that built-in entry.
                    if (CityName[j].CompareTo(CityDT.Rows[n]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(CityDT.Rows[n]["Place"].ToString());
                        // A file record is built as Code#district#Latitude#Longitude followed by a
                        // trailing '#'. It has the same number of separators as a built-in record,
                        // but its field contents come straight from the file's columns.
                        GCity.GlobalCityData.Add(CityDT.Rows[n]["Code"].ToString() + "#" + CityDT.Rows[n]["district"].ToString() + "#" + CityDT.Rows[n]["Latitude"].ToString() + "#" + CityDT.Rows[n]["Longitude"].ToString() + "#");
                        // Advancing i keeps the next name's scan from re-adding this row. In the
                        // trace, adding "Bach" before "Bacon" moves i from 0 to 1, so "Bailey"
                        // starts its scan at "Baird".
                        i++;
                    }
                }
                // The built-in entry is added only after every lower-sorting file row, which keeps
                // the combined list ordered.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // The rows from i onward are those sorting at or after the last built-in name, or all
            // rows if none were merged. They are appended in the order they appear in the table.
            for (n = i; n < CityDT.Rows.Count; n++)
            {
                GCity.GlobalCityName.Add(CityDT.Rows[n]["Place"].ToString());
                GCity.GlobalCityData.Add(CityDT.Rows[n]["Code"].ToString() + "#" + CityDT.Rows[n]["district"].ToString() + "#" + CityDT.Rows[n]["Latitude"].ToString() + "#" + CityDT.Rows[n]["Longitude"].ToString() + "#");
            }
            GCity.gCode = "b";
        }
    }
}
