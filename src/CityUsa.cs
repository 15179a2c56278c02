using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB
{
    /// <summary>
    /// Holds a fixed, alphabetically ordered set of place names starting with Y and their matching
    /// data strings. It merges them with extra rows from a city file into the shared name and data
    /// lists of a GlobalCityVar.
    /// </summary>
    public class CityUSAY
    {
        
        /// <summary>
        /// Sorted ascending, which the merge in CopyCityUSAData depends on. Repeated names such as
        /// the five "York" entries are told apart only by the CityData entry at the same index.
        /// </summary>
        private string[] CityName = null;
        /// <summary>
        /// Parallel to CityName, so index j here describes CityName[j] and both arrays must keep
        /// the same length and order (27 entries each). Each entry is '#'-separated: a state code,
        /// an empty field, latitude, longitude and a closing code.
        /// </summary>
        private string[] CityData = null;
        /// <summary>
        /// Leaves both arrays null. InitializeCityUSAArray must run with the accepted argument
        /// before CopyCityUSAData, which reads CityName.Length.
        /// </summary>
        public CityUSAY()
        {
        }
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Only this exact argument fills the arrays. Any other value leaves them as they were,
            // which is null on a fresh instance.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] { "Yabucoa"
                ,"Yadkin"
                ,"Yakima"
                ,"Yalobusha"
                ,"Yamhill"
                ,"Yancey"
                ,"Yankton"
                ,"Yates"
                ,"Yauco"
                ,"Yavapai"
                ,"Yazoo"
                ,"Yell"
                ,"Yellow medicine"
                ,"Yellowstone"
                ,"Yoakum"
                ,"Yolo"
                ,"York"
                ,"York"
                ,"York"
                ,"York"
                ,"York"
                ,"Young"
                ,"Yuba"
                ,"Yuba City"
                ,"Yukon-koyukuk"
                ,"Yuma"
                ,"Yuma"
                
            };
                // Coordinates usually have degrees and minutes, but some give whole degrees only,
                // as in "33:50N#90W" or "64N#140W", so readers of these strings must accept both
                // forms.
                CityData = new string[] { "PR##18:03N#65:52W#PR0001"
        ,"NC##36:19N#80:22W#NC0001"
        ,"WA##46:36N#120:30W#WA0001"
        ,"MS##33:50N#90W#MS0001"
        ,"OR##45:20N#123:11W#OR0001"
        ,"NC##36:24N#79:20W#NC0001"
        ,"SD##42:52N#97:23W#SD0001"
        ,"NY##43:21N#78:23W#NY0001"
        ,"PR##18:02N#66:51W#PR0001"
        ,"AZ##34:34N#112:28W#AZ0001"
        ,"MS##32:51N#90:24W#MS0001"
        ,"AR##36:11N#94:23W#AR0001"
        ,"MN##44:30N#95:30W#MN0001"
        ,"MT##47:30N#104:10W#MT0001"
        ,"TX##29:17N#97:09W#TX0001"
        ,"CA##38:43N#121:48W#CA0001"
        ,"SC##34:59N#81:14W#SC0001"
        ,"NE##40:52N#97:35W#NE0001"
        ,"VA##37:08N#76:23W#VA0001"
        ,"PA##39:57N#76:43W#PA0001"
        ,"ME##43:10N#70:40W#ME0001"
        ,"TX##31:50N#96:04W#TX0001"
        ,"CA##39:08N#121:36W#CA0001"
        ,"CA##39:8N#121:36W#CA0001"
        ,"AK##64N#140W#AK0001"
        ,"CO##40:07N#102:43W#CO0001"
        ,"AZ##32:43N#114:37W#AZ0001"
            };

            }

        }
        /// <summary>
        /// Produces one combined list in sort order, in the style of a merge step. Before each
        /// built-in name it emits every file row that compares lower, then the name itself, then
        /// any rows left over at the end. GCity's two lists stay index-aligned because every step
        /// adds to both together.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Clearing first means that after the call the lists hold only this letter's entries,
            // not whatever an earlier copy loaded.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // If no city file is flagged, the table stays empty with no rows. Both row loops are
            // then skipped and the result is exactly the built-in arrays.
            DataTable dt = new DataTable();
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity naoc = new NewAdditionOnCity();
                // The returned table is read by its Place, Code, district, Latitude and Longitude
                // columns below.
                dt = naoc.GetDataFromFile("USA", "Y");
            }
            // Counts the file rows already emitted. Each scan starts at cnt, so with sorted rows
            // an emitted row is not offered again.
            int cnt = 0;
            for (int j = 0; j < CityName.Length; j++)
            {
                for (int i = cnt; i < dt.Rows.Count; i++)
                {
                    // Worked example with file rows "Yacht" and "Yale". For j=0, "Yadkin" compares
                    // above "Yacht", so Yacht is added and cnt becomes 1. "Yale" stays, since
                    // "Yad" sorts below "Yal". Yale is finally emitted just before "Yamhill".
                    if (CityName[j].CompareTo(dt.Rows[i]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[i]["Place"].ToString());
                        // File rows are stored as Code#district#Latitude#Longitude# with a
                        // trailing separator, a different field layout from the built-in CityData
                        // strings.
                        GCity.GlobalCityData.Add(dt.Rows[i]["Code"].ToString() + "#"
                            + dt.Rows[i]["district"].ToString() + "#"
                            + dt.Rows[i]["Latitude"].ToString() + "#"
                            + dt.Rows[i]["Longitude"].ToString() + "#");
                        // Advancing cnt here makes the next outer pass skip this row.
                        cnt = cnt + 1;
                    }
                }
                // The built-in entry follows every file row that sorted before it. A file row with
                // an identical Place compares as 0, so it lands after this entry, not before.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // Rows from cnt onward were never lower than any built-in name. They are appended in
            // file order, so a "Zed" row would follow the final "Yuma".
            for (int i = cnt; i < dt.Rows.Count; i++)
            {
                GCity.GlobalCityName.Add(dt.Rows[i]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[i]["Code"].ToString() + "#"
                    + dt.Rows[i]["district"].ToString() + "#"
                    + dt.Rows[i]["Latitude"].ToString() + "#"
                    + dt.Rows[i]["Longitude"].ToString() + "#");
            }
            // Set only once both lists are filled. It tags GCity with the letter of the set now
            // loaded.
            GCity.gCode = "y";

        }

    }
    /// <summary>
    /// Same merge scheme as CityUSAY, but for names starting with H. Its much longer lists hold
    /// many repeats, such as nine "Hamilton" and six "Hancock" entries.
    /// </summary>
    public class CityUSAH
    {
        /// <summary>
        /// Sorted ascending. Repeated names differ only in the data string at the same index, so
        /// the merge treats them as separate entries in their listed order.
        /// </summary>
        private string[] CityName = null;
        /// <summary>
        /// Must stay index-aligned with CityName. Adding or removing a name without its data string
        /// here would shift every later pairing.
        /// </summary>
        private string[] CityData = null;
        /// <summary>
        /// Arrays remain null until InitializeCityUSAArray is called with the accepted argument.
        /// </summary>
        public CityUSAH()
        {
        }
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Any other argument leaves the arrays untouched.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] { "Habersham"
                ,"Haines"
                ,"Hale"
                ,"Hale"
                ,"Halifax"
                ,"Halifax"
                ,"Hall"
                ,"Hall"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamilton"
                ,"Hamlin"
                ,"Hampden"
                ,"Hampshire"
                ,"Hampshire"
                ,"Hampton"
                ,"Hampton"
                ,"Hancock"
                ,"Hancock"
                ,"Hancock"
                ,"Hancock"
                ,"Hancock"
                ,"Hancock"
                ,"Hanover"
                ,"Hansford"
                ,"Hanson"
                ,"Haralson"
                ,"Hardee"
                ,"Hardin"
                ,"Hardin"
                ,"Hardin"
                ,"Hardin"
                ,"Hardin"
                ,"Hardin"
                ,"Harding"
                ,"Hardy"
                ,"Harford"
                ,"Harlan"
                ,"Harlan"
                ,"Harmon"
                ,"Harnett"
                ,"Harney"
                ,"Harper"
                ,"Harris"
                ,"Harrison"
                ,"Harrison"
                ,"Harrison"
                ,"Harrison"
                ,"Harrison"
                ,"Harrison"
                ,"Harrisonburg"
                ,"Hart"
                ,"Hart"
                ,"Hartford"
                ,"Hartley"
                ,"Harvey"
                ,"Haskell"
                ,"Haskell"
                ,"Haskell"
                ,"Hatillo"
                ,"Hawaii"
                ,"Hawkins"
                ,"Hayes"
                ,"Hays"
                ,"Haywood"
                ,"Heard"
                ,"Hemphill"
                ,"Henderson"
                ,"Henderson"
                ,"Henderson"
                ,"Henderson"
                ,"Henderson"
                ,"Hendricks"
                ,"Henrico"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Henry"
                ,"Herkimer"
                ,"Hernando"
                ,"Hertford"
                ,"Hettinger"
                ,"Hickman"
                ,"Hickman"
                ,"Hickory"
                ,"Hidalgo"
                ,"Highland"
                ,"Highland"
                ,"Highlands"
                ,"Hill"
                ,"Hill"
                ,"Hillsborough"
                ,"Hillsborough"
                ,"Hillsdale"
                ,"Hinckley"
                ,"Hocking"
                ,"Hockley"
                ,"Hoke"
                ,"Hollywood"
                ,"Holmes"
                ,"Holmes"
                ,"Holmes"
                ,"Holt"
                ,"Holt"
                ,"Honolulu"
                ,"Hood"
                ,"Hood river"
                ,"Hopewell"
                ,"Hopkins"
                ,"Hormigueros"
                ,"Horry"
                ,"Hot spring"
                ,"Houghton"
                ,"Houston"
                ,"Houston"
                ,"Houston"
                ,"Houston"
                ,"Houston"
                ,"Howard"
                ,"Howard"
                ,"Howard"
                ,"Howard"
                ,"Howard"
                ,"Howard"
                ,"Howard"
                ,"Howell"
                ,"Hubbard"
                ,"Hudson"
                ,"Huerfano"
                ,"Hughes"
                ,"Humacao"
                ,"Humboldt"
                ,"Humboldt"
                ,"Humboldt"
                ,"Humphreys"
                ,"Hunt"
                ,"Huntingdon"
                ,"Huntington"
                ,"Huntsville"
                ,"Huron"
                ,"Huron"
                ,"Hutchinson"
                ,"Hyde"};
                CityData = new string[] { "GA##34:35N#83:33W#GA0001"
        ,"AK##59:14N#135:26W#AK0001"
        ,"TX##34:03N#101:50W#TX0001"
        ,"AL##34:13N#87:37W#AL0001"
        ,"VA##36:45N#78:55W#VA0001"
        ,"NC##36:19N#77:35W#NC0001"
        ,"TX##32:49N#94:19W#TX0001"
        ,"GA##34:18N#84:56W#GA0001"
        ,"NY##42:49N#75:32W#NY0001"
        ,"KS##37:58N#96:09W#KS0001"
        ,"FL##26:15N#80:09W#FL0001"
        ,"TN##35:06N#86:46W#TN0001"
        ,"IN##41:32N#84:56W#IN0001"
        ,"IA##41:10N#92:54W#IA0001"
        ,"IL##40:23N#91:20W#IL0001"
        ,"TX##31:42N#98:07W#TX0001"
        ,"OH##39:23N#84:33W#OH0001"
        ,"SD##44:46N#96:57W#SD0001"
        ,"MA##42:03N#72:24W#MA0001"
        ,"WV##39:28N#79:04W#WV0001"
        ,"MA##42:30N#72:30W#MA0001"
        ,"VA##37:01N#76:20W#VA0001"
        ,"SC##32:52N#81:06W#SC0001"
        ,"IN##38:20N#86:13W#IN0001"
        ,"IA##41:23N#95:21W#IA0001"
        ,"ME##44:31N#68:15W#ME0001"
        ,"WV##39:41N#78:10W#WV0001"
        ,"OH##41:09N#83:51W#OH0001"
        ,"GA##33:09N#81:45W#GA0001"
        ,"VA##37:45N#77:22W#VA0001"
        ,"TX##36:12N#101:18W#TX0001"
        ,"SD##43:43N#97:54W#SD0001"
        ,"GA##33:13N#84:34W#GA0001"
        ,"FL##29:29N#82:51W#FL0001"
        ,"IL##39:09N#90:37W#IL0001"
        ,"OH##40:17N#84:14W#OH0001"
        ,"TN##35:56N#84:11W#TN0001"
        ,"IA##43:04N#91:29W#IA0001"
        ,"TX##30:09N#94:44W#TX0001"
        ,"KY##36:45N#88:17W#KY0001"
        ,"SD##45:23N#103:49W#SD0001"
        ,"WV##37:18N#81:01W#WV0001"
        ,"MD##39:23N#76:33W#MD0001"
        ,"KY##36:50N#83:19W#KY0001"
        ,"NE##40N#99:30W#NE0001"
        ,"OK##36:08N#99:33W#OK0001"
        ,"NC##34:14N#77:51W#NC0001"
        ,"OR##43:38N#118:49W#OR0001"
        ,"KS##37:17N#98:01W#KS0001"
        ,"GA##33:04N#84:45W#GA0001"
        ,"TX##31:31N#96:59W#TX0001"
        ,"OH##39:15N#84:49W#OH0001"
        ,"WV##38:30N#80:57W#WV0001"
        ,"KY##38:05N#85:04W#KY0001"
        ,"IN##39:13N#85:54W#IN0001"
        ,"MO##38:39N#94:20W#MO0001"
        ,"VA##38:26N#78:52W#VA0001"
        ,"GA##33:19N#82:33W#GA0001"
        ,"KY##37:08N#84:05W#KY0001"
        ,"CT##41:45N#72:41W#CT0001"
        ,"TX##35:53N#102:23W#TX0001"
        ,"KS##38:47N#95:57W#KS0001"
        ,"TX##33:09N#99:44W#TX0001"
        ,"OK##35:49N#95:40W#OK0001"
        ,"KS##37:33N#100:51W#KS0001"
        ,"PR##18:29N#66:49W#PR0001"
        ,"HI##19:26N#155:15W#HI0001"
        ,"TN##35:54N#89:17W#TN0001"
        ,"NE##40:30N#101:01W#NE0001"
        ,"TX##31:28N#99:26W#TX0001"
        ,"NC##35:37N#79:03W#NC0001"
        ,"GA##34:16N#84:14W#GA0001"
        ,"TX##31:20N#93:50W#TX0001"
        ,"KY##37:50N#87:35W#KY0001"
        ,"TN##35:26N#88:38W#TN0001"
        ,"IL##41:01N#90:21W#IL0001"
        ,"NC##36:19N#78:23W#NC0001"
        ,"TX##32:09N#94:47W#TX0001"
        ,"IN##39:36N#86:08W#IN0001"
        ,"VA##36:35N#78:36W#VA0001"
        ,"IL##41:06N#89:21W#IL0001"
        ,"VA##37:40N#77:23W#VA0001"
        ,"OH##41:14N#83:43W#OH0001"
        ,"KY##38:19N#84:02W#KY0001"
        ,"MO##38N#94:33W#MO0001"
        ,"AL##34:25N#86:15W#AL0001"
        ,"IN##38:32N#85:46W#IN0001"
        ,"TN##36:12N#88:25W#TN0001"
        ,"NY##43:01N#74:59W#NY0001"
        ,"FL##28:54N#82:22W#FL0001"
        ,"NC##36:11N#76:27W#NC0001"
        ,"ND##46N#102:38W#ND0001"
        ,"KY##36:34N#89:11W#KY0001"
        ,"TN##36:08N#85:56W#TN0001"
        ,"MO##40:05N#95:06W#MO0001"
        ,"TX##26:06N#98:15W#TX0001"
        ,"VA##37:34N#77:26W#VA0001"
        ,"OH##39:20N#83:35W#OH0001"
        ,"FL##26:17N#80:09W#FL0001"
        ,"TX##30:07N#97:19W#TX0001"
        ,"MT##48:47N#111:09W#MT0001"
        ,"NH##43:06N#71:53W#NH0001"
        ,"FL##26:17N#80:04W#FL0001"
        ,"MI##41:55N#84:37W#MI0001"
        ,"MN##46N#92:56W#MN0001"
        ,"OH##39:22N#82:15W#OH0001"
        ,"TX##30:01N#95:50W#TX0001"
        ,"NC##35:44N#76:48W#NC0001"
        ,"FL##26N#80:8W#FL0001"
        ,"MS##31:12N#90:18W#MS0001"
        ,"OH##40:51N#83:01W#OH0001"
        ,"FL##30:52N#85:56W#FL0001"
        ,"NE##40:24N#96:45W#NE0001"
        ,"MO##39:27N#94:20W#MO0001"
        ,"HI##21:18N#157:51W#HI0001"
        ,"TX##33:32N#97:20W#TX0001"
        ,"OR##45:22N#121:31W#OR0001"
        ,"VA##37:18N#77:17W#VA0001"
        ,"KY##36:51N#87:29W#KY0001"
        ,"PR##18:08N#67:07W#PR0001"
        ,"SC##33:56N#79:08W#SC0001"
        ,"AR##34:30N#93:03W#AR0001"
        ,"MI##47:07N#88:34W#MI0001"
        ,"TN##35:14N#87:55W#TN0001"
        ,"AL##34:08N#87:15W#AL0001"
        ,"MN##43:45N#91:34W#MN0001"
        ,"GA##33:09N#85:08W#GA0001"
        ,"TX##29:45N#95:21W#TX0001"
        ,"IN##39:54N#87:22W#IN0001"
        ,"MD##39:21N#76:43W#MD0001"
        ,"AR##35:09N#92:37W#AR0001"
        ,"MO##36:34N#89:36W#MO0001"
        ,"NE##41:04N#98:43W#NE0001"
        ,"IA##43:23N#92:15W#IA0001"
        ,"TX##32:17N#96:46W#TX0001"
        ,"MO##36:43N#91:50W#MO0001"
        ,"MN##46:50N#95W#MN0001"
        ,"NJ##40:45N#74:04W#NJ0001"
        ,"CO##38:02N#104:17W#CO0001"
        ,"OK##34:56N#94:58W#OK0001"
        ,"PR##18:09N#65:49W#PR0001"
        ,"IA##42:43N#94:12W#IA0001"
        ,"CA##41N#124W#CA0001"
        ,"NV##40:35N#118:12W#NV0001"
        ,"MS##32:04N#90:50W#MS0001"
        ,"TX##33:08N#96:07W#TX0001"
        ,"PA##40:29N#78W#PA0001"
        ,"IN##40:52N#85:29W#IN0001"
        ,"AL##34:43N#86:35W#AL0001"
        ,"OH##41:22N#82:33W#OH0001"
        ,"MI##44:01N#82:49W#MI0001"
        ,"TX##32:40N#96:43W#TX0001"
        ,"NC##35:25N#76:13W#NC0001"};

            }

        }
        /// <summary>
        /// Merges the H file rows into the built-in H names in sort order, filling GCity's name and
        /// data lists in step.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Both lists are emptied so that entries from whichever letter was loaded before do
            // not remain.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Stays empty without a city file, which reduces the copy to the built-in arrays
            // alone.
            DataTable dt = new DataTable();
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity naoc = new NewAdditionOnCity();
                // The "H" argument selects this letter's rows, matching the built-in set.
                dt = naoc.GetDataFromFile("USA", "H");
            }
            // Shared start index for every inner scan, carried across all names.
            int cnt = 0;
            for (int j = 0; j < CityName.Length; j++)
            {
                for (int i = cnt; i < dt.Rows.Count; i++)
                {
                    // Example: a file row "Hanford" sorts above "Hampton" but below "Hancock". It
                    // is emitted during the first "Hancock" pass, since "Hancock" compares above
                    // it, and therefore appears just before the six Hancock entries.
                    if (CityName[j].CompareTo(dt.Rows[i]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[i]["Place"].ToString());
                        // Built in the same Code#district#Latitude#Longitude# form used by
                        // CityUSAY, so both letters' file rows look alike in GlobalCityData.
                        GCity.GlobalCityData.Add(dt.Rows[i]["Code"].ToString() + "#"
                            + dt.Rows[i]["district"].ToString() + "#"
                            + dt.Rows[i]["Latitude"].ToString() + "#"
                            + dt.Rows[i]["Longitude"].ToString() + "#");
                        // Once incremented, this row is outside every later scan's range.
                        cnt = cnt + 1;
                    }
                }
                // Emitted after all lower file rows. Duplicate built-in names are added back to
                // back because no file row sorts strictly between equal names.
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // Appends file rows that compared at or above every built-in name, for example
            // anything after "Hyde".
            for (int i = cnt; i < dt.Rows.Count; i++)
            {
                GCity.GlobalCityName.Add(dt.Rows[i]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[i]["Code"].ToString() + "#"
                    + dt.Rows[i]["district"].ToString() + "#"
                    + dt.Rows[i]["Latitude"].ToString() + "#"
                    + dt.Rows[i]["Longitude"].ToString() + "#");
            }
            // Marks GCity as holding the H set, after the lists are complete.
            GCity.gCode = "h";

        }

    }
}
