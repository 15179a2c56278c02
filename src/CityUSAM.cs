/*
 * Holds a built-in table of places whose names begin with M, each paired with a '#'-separated data
 * string, and merges it with places read from a user file into the shared GlobalCityVar lists.
 * InitializeCityUSAArray must run first with the one value it accepts, because only it fills the
 * two arrays that CopyCityUSAData walks. The copy clears the global name and data lists, and loads
 * the user's rows with the arguments "USA" and "M" when the city file exists. It then interleaves
 * those rows with the built-in names in ascending order, adding a name and its data together so
 * the two global lists stay aligned by index.
 */
using System;
using System.Data;

namespace CityDB
{
    /// <summary>
    /// Keeps the table as two parallel arrays: the entry at index i of CityName is described by
    /// CityData at the same index, so any edit must insert or remove in both arrays at the same
    /// position.
    /// </summary>
    public class CityUSAM
    {
        /// <summary>
        /// Built-in place names in ascending order. Repeated names such as Madison are separate
        /// places, told apart only by their data strings. Null until InitializeCityUSAArray fills
        /// it.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// One string per name, with fields joined by '#': state code, an empty field, latitude and
        /// longitude as degrees:minutes with a hemisphere letter, then a code. Minutes may be
        /// absent, as in 35N, so anything parsing these must accept both forms.
        /// </summary>
        string[] CityData;

        /// <summary>
        /// Leaves both arrays null, so InitializeCityUSAArray has to run before CopyCityUSAData
        /// reads CityName.Length.
        /// </summary>
        public CityUSAM()
        {
        }

        /// <summary>
        /// Fills the arrays only when Lmt1 matches the single value tested below. Any other value
        /// returns without touching them, leaving whatever they held before, which is null on a new
        /// instance.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        { 
            if (Lmt1 == 15026574)
            {
                // Names are listed in the ascending order that the merge in CopyCityUSAData relies
                // on. A new name must go where it sorts, or user places will be interleaved at the
                // wrong spot.
                this.CityName = new string[] {
                "Mackinac", "Macomb", "Macon", "Macon", "Macon", "Macon", "Macon", "Macon", "Macoupin", "Madera", "Madison", "Madison", 
                "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", 
                "Madison", "Madison", "Madison", "Madison", "Madison", "Madison", "Mahnomen", "Mahoning", "Malheur", "Manassas", "Manassas park", 
                "Manatee", "Manati", "Manistee", "Manitowoc", "Marathon", "Marengo", "Maricao", "Maricopa", "Marinette", "Marion", "Marion", 
                "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", "Marion", 
                "Marion", "Marion", "Mariposa", "Marlboro", "Marquette", "Marquette", "Marshall", "Marshall", "Marshall", "Marshall", "Marshall", 
                "Marshall", "Marshall", "Marshall", "Marshall", "Martin", "Martin", "Martin", "Martin", "Martin", "Martin", "Martinsville", 
                "Maryland", "Mason", "Mason", "Mason", "Mason", "Mason", "Mason", "Matagorda", "Matanuska-susitna", "Mathews", "Maui", "Maunabo", 
                "Maury", "Maverick", "Mayaguez", "Mc cook", "Mc cormick", "Mc creary", "Mc curtain", "Mc dowell", "Mc henry", "Mc henry", "Mc intosh", 
                "Mc kean", "Mc kenzie", "Mc kinley", "Mc lean", "Mc minn", "Mc nairy", "Mcpherson", "Meade", "Mecosta", "Medina", "Medina", "Meigs", 
                "Meigs", "Mellette", "Menard", "Menard", "Mendocino", "Menominee", "Merced", "Mercer", "Mercer", "Mercer", "Mercer", "Mercer", "Mercer", 
                "Mercer", "Mercer", "Meriwether", "Merrimack", "Mesa", "Miami", "Miami", "Miami", "Middlesex", "Middlesex", "Middlesex", "Middlesex", 
                "Midland", "Midland", "Mifflin", "Milam", "Mille lacs", "Miller", "Miller", "Miller", "Mills", "Milwaukee", "Miner", "Mineral", "Mineral", 
                "Mineral", "Mingo", "Minidoka", "Minneapolis", "Missaukee", "Mississippi", "Missoula", "Mitchell", "Mitchell", "Mitchell", "Mitchell", 
                "Mitchell", "Mobile", "Moca", "Moffat", "Mohave", "Monmouth", "Mono", "Monona", "Monongalia", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", 
                "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Monroe", "Montague", 
                "Montcalm", "Monterey", "Montezuma",  "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", 
                "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montgomery", "Montmorency", "Montour", "Montrose", "Moore", 
                "Moore", "Moore", "Mora", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan", "Morgan",
                "Morovis", "Morrill", "Morris", "Morris", "Morrison", "Morrow",
                "Multnomah", "Murray", "Murray", "Murray", "Muscatine", "Muskingum", "Muskogee", "Musselshell"
            };
                // Must keep the same length and order as CityName, because CopyCityUSAData reads
                // CityData[i] for each CityName[i].
                this.CityData = new string[] {
                "MI##45:50N#84:37W#MI0001", "MI##42:42N#82:57W#MI0001", "MO##39:44N#92:28W#MO0001", "IL##39:42N#88:59W#IL0001", "GA##32:50N#83:37W#GA0001", "NC##36:26N#78:05W#NC0001", 
                "AL##33:47N#86:01W#AL0001", "TN##35:09N#89:29W#TN0001", "IL##39:12N#89:57W#IL0001", "CA##36:57N#120:04W#CA0001", "AR##35N#90:43W#AR0001", "MS##32:27N#90:06W#MS0001", "OH##41:46N#81:03W#OH0001", "IN##38:44N#85:22W#IN0001", "IL##38:40N#90:09W#IL0001", 
                "LA##32:28N#93:43W#LA0001", "NE##41:49N#97:27W#NE0001", "KY##37:19N#87:29W#KY0001", "AL##33:26N#86:56W#AL0001", "NC##36:23N#79:57W#NC0001", "NY##42:53N#75:30W#NY0001", "MO##39:28N#92:12W#MO0001", "TX##30:56N#95:54W#TX0001", "GA##33:35N#83:28W#GA0001", 
                "VA##38:22N#78:15W#VA0001", "MT##45:16N#111:40W#MT0001", "IA##41:16N#95:51W#IA0001", "TN##36:15N#86:42W#TN0001", "FL##30:28N#83:24W#FL0001", "MN##47:18N#95:58W#MN0001", "OH##41:15N#81:02W#OH0001", "OR##44:24N#117:43W#OR0001", "VA##38:45N#77:28W#VA0001", 
                "VA##38:47N#77:28W#VA0001", "FL##27:29N#82:32W#FL0001", "PR##18:25N#66:29W#PR0001", "MI##44:14N#86:19W#MI0001", "WI##44:05N#87:39W#WI0001", "WI##44:55N#89:50W#WI0001", "AL##32:03N#87:48W#AL0001", "PR##18:10N#66:58W#PR0001", "AZ##33:03N#112:02W#AZ0001", "WI##45:06N#87:37W#WI0001", "MS##32:25N#88:38W#MS0001", 
                "MO##38:41N#92:21W#MO0001", "WV##39:40N#80:46W#WV0001", "SC##34:10N#79:24W#SC0001", "TN##36:19N#87:26W#TN0001", "TX##29:34N#98:08W#TX0001", "AR##35:12N#90:11W#AR0001", "OH##40:35N#83:07W#OH0001", "KY##37:19N#88:04W#KY0001", "AL##32:37N#87:19W#AL0001", 
                "KS##38:20N#97:01W#KS0001", "IA##42:02N#91:35W#IA0001", "OR##44:44N#122:56W#OR0001", "FL##30:26N#82:56W#FL0001", "IL##37:43N#88:55W#IL0001", "GA##34:38N#84:15W#GA0001", "IN##40:33N#85:39W#IN0001", "CA##37:30N#119:58W#CA0001", "SC##34:32N#79:43W#SC0001", 
                "WI##43:44N#89:08W#WI0001", "MI##46:32N#87:23W#MI0001", "IA##41:10N#91:19W#IA0001", "KY##37:40N#82:59W#KY0001", "AL##32:26N#87:19W#AL0001", "OK##36:09N#97:37W#OK0001", "WV##38:49N#81:32W#WV0001", "TN##36:34N#82:39W#TN0001", "IL##39:23N#87:41W#IL0001", 
                "MN##44:26N#95:47W#MN0001", "IN##39:50N#87:11W#IN0001", "NC##35:01N#84:01W#NC0001", "FL##29:17N#82:11W#FL0001", "IN##38:07N#87:40W#IN0001", "TX##31:02N#94:24W#TX0001", "KY##37:34N#82:45W#KY0001", "MN##43:33N#96:24W#MN0001", "VA##36:41N#79:52W#VA0001",
                "MD##39:5N#76:49W#MD0001", "TX##30:44N#99:13W#TX0001","WA##47:23N#117:44W#WA0001", "WV##39:01N#82:01W#WV0001", "IL##38:57N#88:37W#IL0001", "MI##47:08N#88:27W#MI0001", "KY##36:46N#87:28W#KY0001", "TX##28:41N#95:58W#TX0001", "AK##61:33N#149:14W#AK0001",
                "VA##37:26N#76:19W#VA0001", "HI##20:50N#156W#HI0001", "PR##18N#65:53W#PR0001", "TN##35:48N#89:13W#TN0001", "TX##31:50N#100:11W#TX0001", "PR##18:12N#67:08W#PR0001", "SD##42:36N#96:34W#SD0001", "SC##33:54N#82:17W#SC0001", "KY##37:40N#84:30W#KY0001", "OK##35:08N#94:58W#OK0001", "WV##37:24N#81:22W#WV0001", "ND##47:34N#98:35W#ND0001", "IL##42:20N#88:16W#IL0001", 
                "GA##31:49N#81:31W#GA0001", "PA##41:49N#78:33W#PA0001", "ND##46:49N#100:24W#ND0001", "NM##34:38N#106:22W#NM0001", "IL##40:18N#89:10W#IL0001", "TN##35:41N#85:46W#TN0001", "TN##35:18N#88:37W#TN0001", "KS##38:22N#97:39W#KS0001", "KS##37:17N#100:20W#KS0001", 
                "MI##43:37N#85:13W#MI0001", "OH##41:08N#81:51W#OH0001", "TX##29:47N#99:14W#TX0001", "OH##39:09N#81:53W#OH0001", "TN##35:41N#84:42W#TN0001", "SD##45:09N#98:29W#SD0001", "TX##30:55N#99:47W#TX0001", "IL##37:54N#89:50W#IL0001", "CA##39:20N#123:46W#CA0001", 
                "MI##45:06N#87:36W#MI0001", "CA##37:17N#120:29W#CA0001", "KY##37:15N#87:09W#KY0001", "IL##41:12N#90:43W#IL0001", "PA##41:13N#80:14W#PA0001", "NJ##40:14N#74:41W#NJ0001", "ND##47:29N#100:42W#ND0001", "MO##40:30N#93:31W#MO0001", "OH##40:39N#84:35W#OH0001", 
                "WV##38:38N#82:09W#WV0001", "GA##33:09N#83:19W#GA0001", "NH##42:51N#71:29W#NH0001", "CO##39:09N#108:08W#CO0001", "OH##39:13N#84:42W#OH0001", "IN##40:36N#86:06W#IN0001", "FL##25:46N#80:11W#FL0001", "NJ##40:34N#74:29W#NJ0001", "CT##41:50N#72:50W#CT0001", "MA##42:38N#71:20W#MA0001", "VA##37:35N#75:48W#VA0001", "MI##43:36N#84:14W#MI0001", 
                "TX##31:59N#102:04W#TX0001", "PA##40:34N#77:24W#PA0001", "TX##31:25N#93:50W#TX0001", "MN##46:03N#92:28W#MN0001", "MO##37:12N#93:50W#MO0001", "GA##33:32N#84:08W#GA0001", "AR##33:47N#94:28W#AR0001", "TX##33:43N#96:32W#TX0001", "WI##43:02N#87:54W#WI0001", 
                "SD##44:04N#97:47W#SD0001", "WV##37:44N#81:49W#WV0001", "NV##40:10N#116:11W#NV0001", "CO##38:10N#105:55W#CO0001", "WV##38:29N#80:03W#WV0001", "ID##42:45N#113:29W#ID0001", "MN##44:58N#93:20W#MN0001", "MI##44:18N#85:24W#MI0001", "MO##36:49N#89:13W#MO0001", 
                "MT##46:52N#113:59W#MT0001", "IA##43:19N#92:52W#IA0001", "TX##32:20N#99:03W#TX0001", "NC##36:12N#77:02W#NC0001", "KS##38:23N#98:05W#KS0001", "GA##33:13N#82:42W#GA0001", "AL##30:41N#88:02W#AL0001", "PR##18:23N#67:06W#PR0001", "CO##40:20N#107:36W#CO0001", 
                "AZ##34:52N#114:09W#AZ0001", "NJ##40:19N#74:04W#NJ0001", "CA##38:08N#119:22W#CA0001", "IA##43:03N#91:23W#IA0001", "WV##39:27N#80:16W#WV0001", "IL##38:15N#90:15W#IL0001", "NY##41:19N#74:11W#NY0001", "GA##33:47N#83:42W#GA0001", "IA##41:31N#93:06W#IA0001", 
                "TN##36:26N#85:14W#TN0001", "AR##34:44N#91:06W#AR0001", "WI##42:36N#89:38W#WI0001", "MS##31:28N#90:49W#MS0001", "WV##37:31N#79:09W#WV0001", "PA##40:26N#79:45W#PA0001", "MI##41:54N#83:23W#MI0001", "IN##38:36N#87:21W#IN0001", "MO##39:39N#91:44W#MO0001", 
                "FL##25:54N#81:17W#FL0001", "KY##37:13N#85:41W#KY0001", "AL##31:31N#87:19W#AL0001", "OH##40:25N#82:20W#OH0001", "TX##33:39N#97:43W#TX0001", "MI##43:15N#85:16W#MI0001", "CA##36:36N#121:53W#CA0001", "CO##39:34N#105:52W#CO0001", "GA##31:56N#81:07W#GA0001", 
                "AL##32:22N#86:18W#AL0001", "OH##39:13N#84:21W#OH0001", "VA##37:09N#80:19W#VA0001", "MO##37:25N#92:20W#MO0001", "KY##36:52N#87:44W#KY0001", "MS##33:17N#90:19W#MS0001", "PA##41:10N#76:52W#PA0001", "IA##43:26N#95:12W#IA0001", "MD##39:08N#77:12W#MD0001", 
                "TX##30:23N#95:41W#TX0001", "IL##41:43N#88:20W#IL0001", "IN##38:39N#87:02W#IN0001", "NY##41:31N#74:14W#NY0001", "TN##35:27N#88:09W#TN0001", "MI##45:09N#84:02W#MI0001", "PA##40:59N#76:30W#PA0001", "CO##38:28N#107:52W#CO0001", "NC##35:35N#80:48W#NC0001", 
                "TN##35:17N#86:21W#TN0001", "TX##30:46N#96:19W#TX0001", "NM##35:58N#105:19W#NM0001", "UT##41:02N#111:40W#UT0001", "MO##37:30N#92:40W#MO0001", "CO##37:19N#106:01W#CO0001", "TN##35:12N#85:31W#TN0001", 
                "WV##39:37N#79:55W#WV0001", "KY##38:36N#84:23W#KY0001", "GA##31:32N#84:35W#GA0001", "IL##39:36N#88:06W#IL0001", "IN##41:36N#87:02W#IN0001", "OH##39:39N#81:52W#OH0001", "AL##33:20N#86:55W#AL0001", "PR##18:19N#66:24W#PR0001", "NE##41:57N#103:55W#NE0001", 
                "NJ##40:48N#74:29W#NJ0001", "KS##39:03N#94:45W#KS0001", "MN##46:37N#93:37W#MN0001", "OH##39:21N#84:07W#OH0001", "OR##45:28N#122:42W#OR0001", "MN##44:04N#95:39W#MN0001", "OK##34:03N#97:04W#OK0001", "GA##34:25N#83:54W#GA0001", "IA##41:25N#91:03W#IA0001", 
                "OH##39:10N#81:50W#OH0001", "OK##35:44N#95:22W#OK0001", "MT##46:31N#108:05W#MT0001"
            };
            }
        }

        /// <summary>
        /// Rebuilds the global lists from scratch with every built-in entry plus every row of the
        /// user table. It merges two ascending sequences, with m counting the user rows already
        /// emitted.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Cleared first so that a repeated call does not append a second copy after the first.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // With no city file this table has no rows, so both row loops run zero times and only
            // the built-in entries are copied.
            DataTable dt = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity objCityAdd = new NewAdditionOnCity();
                // The rows are later read by the column names Place, Code, district, Latitude and
                // Longitude, so the returned table must carry those columns.
                dt = objCityAdd.GetDataFromFile("USA", "M");
            }

            int m = 0;
            for (int i = 0; i < CityName.Length;i++)
            {
                // Each pass resumes at row m, so rows already emitted are not added again. This
                // relies on the user rows being sorted ascending by Place. The loop does not stop
                // at the first row that fails the test, and only with sorted rows does every later
                // row fail as well.
                for (int j = m; j < dt.Rows.Count; j++)
                {
                    // A user row goes out before the current built-in name only when it sorts
                    // strictly lower, using the culture-sensitive CompareTo. An equal name waits,
                    // so a user row named Macon lands after all the built-in Macon entries, once
                    // Macoupin is reached. Example with user rows Mabel and Maco: at Mackinac,
                    // Mabel is added (m=1) but Maco is not; at Macomb, Maco is added (m=2).
                    if(CityName[i].CompareTo(dt.Rows[j]["Place"].ToString()) > 0)
                    { 
                        GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                        // User rows get a different layout from the built-in strings: Code,
                        // district, Latitude and Longitude, each followed by '#'. Readers of
                        // GlobalCityData therefore meet two field orders.
                        GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" + dt.Rows[j]["district"].ToString() + "#" + dt.Rows[j]["Latitude"].ToString() + "#" + dt.Rows[j]["Longitude"].ToString()+"#");
                        m++;
                    }
                }
                // The built-in entry follows any smaller user rows. Name and data are added
                // together, which keeps the two global lists aligned by index.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }   
            // User rows still pending sort after every built-in name and follow the last one.
            for (int j = m; j < dt.Rows.Count; j++)
            {
                // Uses the same pairing and data layout as the addition inside the loop, so a user
                // place that sorts after Musselshell still gets both its name and its data string.
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" + dt.Rows[j]["district"].ToString() + "#" + dt.Rows[j]["Latitude"].ToString() + "#" + dt.Rows[j]["Longitude"].ToString()+"#");
            }
            // Set only after both lists are complete, at the end of the copy.
            GCity.gCode = "m";
        }        
    }
}
