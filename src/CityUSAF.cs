/*
 * Holds a built-in table of US place names starting with F, kept in ascending order, each paired
 * with a '#'-separated record of state code and coordinates. It merges this table with extra F
 * rows read from a file into the name and data lists held by the caller's GlobalCityVar.
 * InitializeCityUSAArray must run first with the expected argument, because it is the only code
 * that fills the two parallel arrays. CopyCityUSAData then clears the caller's lists, interleaves
 * file rows with the built-in entries by string order, and sets gCode to "f" at the end.
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityUSAF
    {
        /// <summary>
        /// Ascending place names. Repeats such as the many "Franklin" entries are distinct places,
        /// told apart only by the CityData entry at the same index.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Record for the CityName entry at the same index, so both arrays must keep the same
        /// length and order. Splitting on '#' gives the state code, an empty field, latitude and
        /// longitude in degrees:minutes (minutes can be missing, as in "42N"), then a
        /// state-prefixed code.
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Leaves both arrays null; only InitializeCityUSAArray assigns them.
        /// </summary>
        public CityUSAF()
        { }
        /// <summary>
        /// Replaces both arrays with fresh built-in copies when given the expected value, so
        /// calling it again discards nothing but an identical table.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Any value other than 15026574 returns here and leaves the arrays as they were, so
            // without an earlier successful call CopyCityUSAData has a null CityName to read.
            if (!(Lmt1 == 15026574)) return;
            // The order matters: the merge in CopyCityUSAData walks these names in sequence and
            // inserts each file row ahead of the first name that sorts after it.
            CityName = new string[]{   "Fairbanks north star"
									,"Fairfax"
									,"Fairfax"
									,"Fairfield"
									,"Fairfield"
									,"Fairfield"
									,"Fairfield"
									,"Fairfield"
									,"Fajardo"
									,"Fallon"
									,"Falls"
									,"Falls church"
									,"Fannin"
									,"Faribault"
									,"Faulk"
									,"Faulkner"
									,"Fauquier"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fayette"
									,"Fergus"
									,"Fillmore"
									,"Fisher"
									,"Flagler"
									,"Flathead"
									,"Fleming"
									,"Florence"
									,"Florence"
									,"Florida"
									,"Floyd"
									,"Floyd"
									,"Floyd"
									,"Floyd"
									,"Floyd"
									,"Floyd"
									,"Foard"
									,"Fond du lac"
									,"Ford"
									,"Forest"
									,"Forest"
									,"Forsyth"
									,"Fort Collins"
									,"Fountain"
									,"Frankfort"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Franklin"
									,"Frederick"
									,"Frederick"
									,"Fredericksburg"
									,"Freeborn"
									,"Freestone"
									,"Fremont"
									,"Fremont"
									,"Fremont"
									,"Fresno"
									,"Frio"
									,"Fulton"
									,"Fulton"
									,"Fulton"
									,"Fulton"
									,"Fulton"
									,"Fulton"
									,"Fulton"
									   };
            // Entry i describes CityName[i]. For example, index 0 pairs "Fairbanks north star"
            // with "AK##64:48N#148:21W#AK0001".
            CityData = new string[] {      "AK##64:48N#148:21W#AK0001"
                                    ,"VA##38:52N#77:19W#VA0001"
                                    ,"VA##38:50N#77:18W#VA0001"
                                    ,"SC##32:13N#80:45W#SC0001"
                                    ,"CT##41:08N#73:15W#CT0001"
                                    ,"CA##38:16N#121:56W#CA0001"
                                    ,"CA##38:16N#121:56W#CA0001"
                                    ,"OH##39:54N#82:28W#OH0001"
                                    ,"PR##18:19N#65:39W#PR0001"
                                    ,"MT##46:50N#105:07W#MT0001"
                                    ,"TX##28:58N#98:01W#TX0001"
                                    ,"VA##38:53N#77:10W#VA0001"
                                    ,"TX##28:41N#97:14W#TX0001"
                                    ,"MN##44:17N#93:16W#MN0001"
                                    ,"SD##45:03N#99:08W#SD0001"
                                    ,"AR##36:10N#90:37W#AR0001"
                                    ,"VA##38:44N#77:44W#VA0001"
                                    ,"IN##39:34N#87:28W#IN0001"
                                    ,"PA##39:49N#79:55W#PA0001"
                                    ,"TN##35:09N#86:34W#TN0001"
                                    ,"TX##29:54N#96:40W#TX0001"
                                    ,"IL##40:42N#88:24W#IL0001"
                                    ,"WV##38:03N#81:04W#WV0001"
                                    ,"OH##41:40N#84:19W#OH0001"
                                    ,"GA##33:26N#84:27W#GA0001"
                                    ,"AL##33:41N#87:49W#AL0001"
                                    ,"IA##42:50N#91:48W#IA0001"
                                    ,"MT##47:19N#109:03W#MT0001"
                                    ,"MN##43:44N#92:16W#MN0001"
                                    ,"TX##32:47N#100:23W#TX0001"
                                    ,"FL##29:28N#81:07W#FL0001"
                                    ,"MT##47:32N#114:06W#MT0001"
                                    ,"KY##37:11N#82:41W#KY0001"
                                    ,"WI##45:55N#88:15W#WI0001"
                                    ,"SC##34:11N#79:45W#SC0001"
                                    ,"PR##18:21N#66:34W#PR0001"
                                    ,"TX##33:08N#96:14W#TX0001"
                                    ,"VA##36:54N#80:19W#VA0001"
                                    ,"IA##43:07N#92:44W#IA0001"
                                    ,"IN##39:44N#86:44W#IN0001"
                                    ,"GA##33:50N#84:35W#GA0001"
                                    ,"KY##37:15N#84:39W#KY0001"
                                    ,"TX##33:52N#99:47W#TX0001"
                                    ,"WI##43:46N#88:26W#WI0001"
                                    ,"KS##37:38N#99:45W#KS0001"
                                    ,"PA##41:39N#75:28W#PA0001"
                                    ,"WI##45:08N#92:15W#WI0001"
                                    ,"GA##33:02N#83:56W#GA0001"
                                    ,"CO##40:35N#105:5W#CO0001"
                                    ,"IN##40:13N#87:20W#IN0001"
                                    ,"KY##38:12N#84:52W#KY0001"
                                    ,"IN##39:28N#86:03W#IN0001"
                                    ,"MA##42:05N#71:23W#MA0001"
                                    ,"VA##36:40N#76:55W#VA0001"
                                    ,"IL##39:37N#90:02W#IL0001"
                                    ,"WA##48:05N#118:15W#WA0001"
                                    ,"ID##42N#111:48W#ID0001"
                                    ,"TN##35:55N#86:52W#TN0001"
                                    ,"MO##39N#92:45W#MO0001"
                                    ,"OH##39:33N#84:18W#OH0001"
                                    ,"NE##40:05N#98:57W#NE0001"
                                    ,"AL##32:28N#85:48W#AL0001"
                                    ,"NY##42:20N#75:09W#NY0001"
                                    ,"FL##29:44N#85:01W#FL0001"
                                    ,"AR##36:10N#91:46W#AR0001"
                                    ,"GA##33:16N#85:05W#GA0001"
                                    ,"VT##44:58N#72:55W#VT0001"
                                    ,"PA##39:55N#75:22W#PA0001"
                                    ,"TX##32:43N#101:01W#TX0001"
                                    ,"MS##31:25N#91:05W#MS0001"
                                    ,"NC##35:44N#79:41W#NC0001"
                                    ,"IA##41:16N#95:51W#IA0001"
                                    ,"ME##44:35N#68:13W#ME0001"
                                    ,"LA##29:47N#91:30W#LA0001"
                                    ,"KS##37:31N#94:42W#KS0001"
                                    ,"KY##36:43N#86:34W#KY0001"
                                    ,"VA##37N#79:53W#VA0001"
                                    ,"MD##39:24N#77:24W#MD0001"
                                    ,"VA##39:10N#78:07W#VA0001"
                                    ,"VA##38:18N#77:27W#VA0001"
                                    ,"MN##43:45N#93:33W#MN0001"
                                    ,"TX##31:32N#96:14W#TX0001"
                                    ,"IA##41:12N#92:26W#IA0001"
                                    ,"CO##39:24N#106:12W#CO0001"
                                    ,"WY##43:05N#109:39W#WY0001"
                                    ,"CA##36:41N#119:47W#CA0001"
                                    ,"TX##29:01N#99:18W#TX0001"
                                    ,"IN##40:56N#86:15W#IN0001"
                                    ,"IL##41:52N#90:09W#IL0001"
                                    ,"KY##36:30N#88:52W#KY0001"
                                    ,"NY##43:19N#76:25W#NY0001"
                                    ,"PA##39:47N#76:11W#PA0001"
                                    ,"AR##33:36N#93:48W#AR0001"
                                    ,"OH##40:27N#82:49W#OH0001"};
        }
        /// <summary>
        /// Builds GCity's name and data lists as one ordered sequence of built-in and file entries.
        /// Name and data for any place always land at the same list index.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared first, so each call replaces whatever letter set was loaded
            // before instead of appending to it.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // When no file is present this empty table has zero rows, so both file loops do
            // nothing and the lists receive exactly the built-in arrays.
            DataTable DTCity = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NewPlace = new NewAdditionOnCity();
                // Only the Place, Code, district, Latitude and Longitude columns are read below.
                // The merge expects these rows to be sorted by Place in the same order as
                // CityName.
                DTCity = NewPlace.GetDataFromFile("USA", "F");
            }
            // Tempj counts file rows already emitted, and each inner scan starts from it so an
            // emitted row is not added again before a later built-in name.
            int Tempj = 0; int j, i;
            for (i = 0; i < CityName.Length; i++)
            {
                for (j = Tempj; j < DTCity.Rows.Count; j++)
                {
                    // A result greater than zero means the file place sorts before the current
                    // built-in name. For example, a file row "Fallbrook" compares above every name
                    // up to "Fajardo", then below "Fallon" (since 'o' > 'b'), so it is emitted
                    // just before "Fallon". Equal names give zero, so the built-in entry goes
                    // first.
                    if (CityName[i].CompareTo(DTCity.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(DTCity.Rows[j]["Place"].ToString());
                        // The record is built as Code#district#Latitude#Longitude#, which puts
                        // latitude and longitude in the same third and fourth '#' fields as the
                        // built-in records. The district fills the second field, which is empty
                        // there.
                        GCity.GlobalCityData.Add(DTCity.Rows[j]["Code"].ToString() + "#" + DTCity.Rows[j]["district"].ToString() + "#" + DTCity.Rows[j]["Latitude"].ToString() + "#" + DTCity.Rows[j]["Longitude"].ToString() + "#");
                        Tempj++;
                    }
                }
                // Each built-in entry follows any file rows that sort before it, and it is added
                // to both lists together so their indexes stay aligned.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // Rows still left sort at or after "Fulton", the last built-in name, and are appended
            // in file order.
            for (j = Tempj; j < DTCity.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(DTCity.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(DTCity.Rows[j]["Code"].ToString() + "#" + DTCity.Rows[j]["district"].ToString() + "#" + DTCity.Rows[j]["Latitude"].ToString() + "#" + DTCity.Rows[j]["Longitude"].ToString() + "#");
            }
            
            // Set only after both lists are complete, to the lowercase letter of this table.
            GCity.gCode = "f";
        }
    }
}
