/*
 * Holds a built-in table of place names beginning with G, tagged with US state codes, and merges
 * it in sort order with extra rows read from a file into the GlobalCityVar passed in.
 * InitializeCityUSAArray fills two parallel arrays, and CopyCityUSAData reads both, so it must run
 * afterwards. The merge walks the built-in names once. For each name it pulls the not-yet-used
 * file rows that sort before it, then adds the built-in entry, and leftover file rows go at the
 * end. Built-in data strings carry one more field than those built from file rows.
 */
using System;
namespace CityDB
{
    public class CityUSAG
    {
        /// <summary>
        /// 125 names in ascending order, with many repeats such as "Garfield" and "Grant". Repeats
        /// are separate places, told apart only by the CityData entry at the same index.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Splitting an entry on '#' gives six fields. For example, "NE##41:12N#98:20W#NE0001"
        /// gives NE, an empty district, 41:12N, 98:20W and NE0001. Strings built from file rows in
        /// CopyCityUSAData end with '#', so their sixth field is empty.
        /// </summary>
        string[] CityData;
        public CityUSAG()
        {
        }
        /// <summary>
        /// Fills both arrays only when Lmt1 equals the constant tested below. With any other value
        /// they stay null, and CopyCityUSAData then throws a NullReferenceException at
        /// CityName.Length.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                // Under the culture-sensitive CompareTo used in the merge, "Grand forks", "Grand
                // isle", "Grand Rapids" are ascending because letter case weighs less than the
                // letters themselves. An ordinal order would put "Grand Rapids" first, since 'R'
                // has a lower code than 'f'.
                CityName = new string[]
		{
            "Gage",
            "Galax",      
            "Gallatin",      
            "Gallia",      
            "Galveston",      
            "Garfield",
            "Garfield",
            "Garfield",
            "Garfield",
            "Garland",
            "Garland",
            "Garrard",      
            "Garrett",      
            "Garvin",      
            "Garza",      
            "Gasconade",      
            "Gaston",      
            "Gates",   
            "Geary",   
            "Geauga",      
            "Gem",      
            "Genesee",
            "Genesee",
            "Geneva",      
            "Gentry",      
            "George",      
            "Georgetown",      
            "Gibson",
            "Gibson",
            "Gila",
            "Gilchrist",      
            "Giles",
            "Giles",
            "Gilliam",      
            "Gilmer",      
            "Gilpin",      
            "Glacier",      
            "Glades",      
            "Gladwin",      
            "Glenn",      
            "Gloucester",
            "Gloucester",
            "Glynn",      
            "Gogebic",
            "Golden valley",
            "Goliad",      
            "Gonzales",
            "Goochland",
            "Goodhue",      
            "Gooding",      
            "Gordon",      
            "Goshen",      
            "Gove",      
            "Grady",      
            "Grady",      
            "Grafton",      
            "Graham",      
            "Graham",      
            "Graham",      
            "Grand",      
            "Grand forks",
            "Grand isle",
            "Grand Rapids",
            "Granite",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Grant",      
            "Gratiot",      
            "Gray",      
            "Gray",      
            "Grays harbor",      
            "Grayson",      
            "Grayson",      
            "Greeley",      
            "Greeley",      
            "Green",      
            "Green",  
            "Green lake", 
            "Greenbrier",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greene",      
            "Greenup",      
            "Greenville", 
             "Greenville", 
             "Greenville", 
             "Greenwood",       
            "Gregg",      
            "Gregory",      
            "Grenada",      
            "Grimes",      
            "Grundy",      
            "Guadalupe", 
              "Guadalupe", 
               "Guanica", 
                "Guayama", 
                 "Guayanilla", 
                  "Guaynabo", 
                   "Guernsey", 
                    "Gulf", 
                     "Gulford",      
           "Gunnison", 
                        "Gurabo", 
                         "Guthrie" 
             
		};


                // The pairing with CityName is by position only, so adding or removing a place
                // means editing both arrays at the same position; the two currently hold 125
                // entries each.
                CityData = new string[]
		{
            "NE"+"##"+"41:12N"+"#"+"98:20W"+"#NE0001",
            "VA"+"##"+"36:39N"+"#"+"80:55W"+"#VA0001",
            "MT"+"##"+"45:35N"+"#"+"111:11W"+"#MT0001",
            "OH"+"##"+"38:46N"+"#"+"82:23W"+"#OH0001",
            "TX"+"##"+"29:18N"+"#"+"94:48W"+"#TX0001",
            "CO"+"##"+"38:33N"+"#"+"106:17W"+"#CO0001",
            "MT"+"##"+"44:31N"+"#"+"112:36W"+"#MT0001",
            "WA"+"##"+"47N"+"#"+"117:08W"+"#WA0001",
            "UT"+"##"+"40:43N"+"#"+"112:09W"+"#UT0001",
            "AR"+"##"+"33:22N"+"#"+"93:43W"+"#AR0001",
            "TX"+"##"+"33:30N"+"#"+"94:40W"+"#TX0001",
            "KY"+"##"+"37:07N"+"#"+"83:44W"+"#KY0001",
            "MD"+"##"+"39:04N"+"#"+"77:04W"+"#MD0001",
            "OK"+"##"+"33:57N"+"#"+"94:56W"+"#OK0001",
            "TX"+"##"+"29:16N"+"#"+"98:36W"+"#TX0001",
            "MO"+"##"+"38:40N"+"#"+"91:33W"+"#MO0001",
            "NC"+"##"+"36:30N"+"#"+"77:38W"+"#NC0001",
            "NC"+"##"+"36:30N"+"#"+"76:46W"+"#NC0001",
            "KS"+"##"+"39:46N"+"#"+"94:57W"+"#KS0001",
            "OH"+"##"+"41:20N"+"#"+"81:22W"+"#OH0001",
            "ID"+"##"+"47:30N"+"#"+"115:52W"+"#ID0001",
            "NY"+"##"+"42:03N"+"#"+"78:15W"+"#NY0001",
            "MI"+"##"+"43:06N"+"#"+"83:37W"+"#MI0001",
            "AL"+"##"+"31:01N"+"#"+"85:51W"+"#AL0001",
            "MO"+"##"+"40:19N"+"#"+"94:25W"+"#MO0001",
            "MS"+"##"+"32:51N"+"#"+"90:42W"+"#MS0001",
            "SC"+"##"+"33:22N"+"#"+"79:17W"+"#SC0001",
            "IN"+"##"+"38:41N"+"#"+"85:57W"+"#IN0001",
            "TN"+"##"+"35:52N"+"#"+"88:50W"+"#TN0001",
            "AZ"+"##"+"33N"+"#"+"113W"+"#AZ0001",
            "FL"+"##"+"26:46N"+"#"+"81:53W"+"#FL0001",
            "TN"+"##"+"35:19N"+"#"+"90:02W"+"#TN0001",
            "VA"+"##"+"37:21N"+"#"+"77:58W"+"#VA0001",
            "OR"+"##"+"44:55N"+"#"+"123:19W"+"#OR0001",
            "WV"+"##"+"38:52N"+"#"+"80:43W"+"#WV0001",
            "CO"+"##"+"39:53N"+"#"+"105:30W"+"#CO0001",
            "MT"+"##"+"48:43N"+"#"+"113:57W"+"#MT0001",
            "FL"+"##"+"26:41N"+"#"+"80:32W"+"#FL0001",
            "MI"+"##"+"43:58N"+"#"+"84:29W"+"#MI0001",
            "CA"+"##"+"39:32N"+"#"+"122W"+"#CA0001",
            "NJ"+"##"+"39:53N"+"#"+"75:07W"+"#NJ0001",
            "VA"+"##"+"37:24N"+"#"+"76:31W"+"#VA0001",
            "GA"+"##"+"31:12N"+"#"+"81:34W"+"#GA0001",
            "MI"+"##"+"46:21N"+"#"+"89:30W"+"#MI0001",
            "ND"+"##"+"47:17N"+"#"+"102:03W"+"#ND0001",
            "TX"+"##"+"28:40N"+"#"+"97:23W"+"#TX0001",  
            "TX"+"##"+"29:30N"+"#"+"97:27W"+"#TX0001",       
            "VA"+"##"+"37:41N"+"#"+"77:53W"+"#VA0001",      
            "MN"+"##"+"44:24N"+"#"+"92:37W"+"#MN0001",      
            "ID"+"##"+"42:56N"+"#"+"114:42W"+"#ID0001",      
            "GA"+"##"+"32:52N"+"#"+"83:19W"+"#GA0001",      
            "WY"+"##"+"41:49N"+"#"+"104:21W"+"#WY0001",      
            "KS"+"##"+"38:57N"+"#"+"100:29W"+"#KS0001",      
            "OK"+"##"+"34:01N"+"#"+"97:39W"+"#OK0001",      
            "GA"+"##"+"34:01N"+"#"+"85:15W"+"#GA0001",      
            "NH"+"##"+"43:33N"+"#"+"71:56W"+"#NH0001",
            "NC"+"##"+"36:04N"+"#"+"79:24W"+"#NC0001",
            "KS"+"##"+"39:30N"+"#"+"99:48W"+"#KS0001",
            "AZ"+"##"+"32:52N"+"#"+"109:44W"+"#AZ0001",      
            "CO"+"##"+"39:27N"+"#"+"108:03W"+"#CO0001",      
            "ND"+"##"+"47:55N"+"#"+"97:01W"+"#ND0001",      
            "VT"+"##"+"44:43N"+"#"+"73:17W"+"#VT0001",      
            "MI"+"##"+"42:57N"+"#"+"85:40W"+"#MI0001",      
            "MT"+"##"+"46:19N"+"#"+"113:14W"+"#MT0001",      
            "KS"+"##"+"39:07N"+"#"+"98:20W"+"#KS0001",      
            "OR"+"##"+"42:42N"+"#"+"118:30W"+"#OR0001",      
            "KY"+"##"+"38:59N"+"#"+"84:49W"+"#KY0001",      
            "LA"+"##"+"30:47N"+"#"+"92:56W"+"#LA0001",      
            "OK"+"##"+"33:56N"+"#"+"95:30W"+"#OK0001",      
            "WI"+"##"+"44:35N"+"#"+"90:28W"+"#WI0001",      
            "AR"+"##"+"33:09N"+"#"+"93:39W"+"#AR0001",      
            "MN"+"##"+"47:29N"+"#"+"92:47W"+"#MN0001",      
            "IN"+"##"+"39:51N"+"#"+"85:32W"+"#IN0001",
            "SD"+"##"+"45:12N"+"#"+"96:42W"+"#SD0001",      
            "NE"+"##"+"40:50N"+"#"+"101:43W"+"#NE0001",      
            "WA"+"##"+"47:15N"+"#"+"122:55W"+"#WA0001",      
            "NM"+"##"+"35:09N"+"#"+"107:50W"+"#NM0001",      
            "MI"+"##"+"42:21N"+"#"+"83:01W"+"#MI0001",      
            "TX"+"##"+"32:47N"+"#"+"94:04W"+"#TX0001",      
            "KS"+"##"+"38:09N"+"#"+"99:38W"+"#KS0001",      
            "WA"+"##"+"46:59N"+"#"+"123:57W"+"#WA0001",      
            "VA"+"##"+"36:46N"+"#"+"80:56W"+"#VA0001",      
            "KY"+"##"+"38:19N"+"#"+"82:56W"+"#KY0001",      
            "NE"+"##"+"41:32N"+"#"+"98:31W"+"#NE0001",      
            "KS"+"##"+"38:22N"+"#"+"95:07W"+"#KS0001",      
            "KY"+"##"+"38:08N"+"#"+"83:04W"+"#KY0001",      
            "WI"+"##"+"43:50N"+"#"+"89W"+"#WI0001",      
            "WI"+"##"+"43:50N"+"#"+"88:57W"+"#WI0001",      
            "WV"+"##"+"38:46N"+"#"+"79:45W"+"#WV0001",      
            "IA"+"##"+"42:53N"+"#"+"92:48W"+"#IA0001",      
            "IN"+"##"+"40:24N"+"#"+"85:06W"+"#IN0001",      
            "AL"+"##"+"31:49N"+"#"+"86:37W"+"#AL0001",      
            "GA"+"##"+"30:48N"+"#"+"81:50W"+"#GA0001",      
            "NY"+"##"+"42:19N"+"#"+"75:46W"+"#NY0001",      
            "MO"+"##"+"40:16N"+"#"+"92:57W"+"#MO0001",      
            "IL"+"##"+"38:53N"+"#"+"89:24W"+"#IL0001",      
            "PA"+"##"+"39:47N"+"#"+"76:14W"+"#PA0001",      
            "AR"+"##"+"36:04N"+"#"+"90:32W"+"#AR0001",      
            "VA"+"##"+"37:58N"+"#"+"77:43W"+"#VA0001",      
            "OH"+"##"+"41:27N"+"#"+"80:44W"+"#OH0001",      
            "MS"+"##"+"33:24N"+"#"+"91:03W"+"#MS0001",      
            "TN"+"##"+"36:09N"+"#"+"82:49W"+"#TN0001",      
            "NC"+"##"+"35:36N"+"#"+"77:22W"+"#NC0001",      
            "KY"+"##"+"38:34N"+"#"+"82:49W"+"#KY0001",      
            "NC"+"##"+"35:36N"+"#"+"77:22W"+"#NC0001",      
            "SC"+"##"+"34:51N"+"#"+"82:23W"+"#SC0001",      
            "VA"+"##"+"38:01N"+"#"+"79:12W"+"#VA0001",      
            "SC"+"##"+"34:11N"+"#"+"82:09W"+"#SC0001",      
            "TX"+"##"+"30:21N"+"#"+"97:33W"+"#TX0001",      
            "SD"+"##"+"43:13N"+"#"+"99:25W"+"#SD0001",      
            "MS"+"##"+"33:46N"+"#"+"89:48W"+"#MS0001",      
            "TX"+"##"+"32:27N"+"#"+"100:10W"+"#TX0001",      
            "IA"+"##"+"42:21N"+"#"+"92:46W"+"#IA0001",      
            "NM"+"##"+"34:32N"+"#"+"104:25W"+"#NM0001",      
            "TX"+"##"+"28:45N"+"#"+"96:55W"+"#TX0001",      
            "PR"+"##"+"17:58N"+"#"+"66:54W"+"#PR0001",      
            "PR"+"##"+"17:59N"+"#"+"66:06W"+"#PR0001",      
            "PR"+"##"+"18:01N"+"#"+"66:47W"+"#PR0001",      
            "PR"+"##"+"18:21N"+"#"+"66:06W"+"#PR0001",      
            "OH"+"##"+"40:10N"+"#"+"81:35W"+"#OH0001",      
            "FL"+"##"+"27:42N"+"#"+"82:27W"+"#FL0001",      
            "NC"+"##"+"36:04N"+"#"+"79:53W"+"#NC0001",      
            "CO"+"##"+"38:32N"+"#"+"106:55W"+"#CO0001",      
            "PR"+"##"+"18:15N"+"#"+"65:58W"+"#PR0001",      
            "IA"+"##"+"41:40N"+"#"+"94:30W"+"#IA0001",      
            
		};
            }
        }
        /// <summary>
        /// Rebuilds GCity's two lists as a merged ascending sequence of built-in and file entries,
        /// with names and data at matching indexes. The merge is correct only if the file rows
        /// arrive sorted ascending under the same comparison the built-in names follow.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // The lists are emptied so they describe only this table. Entries appended later line
            // up by index because names and data are always added in pairs.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            System.Data.DataTable row = new System.Data.DataTable();
            // CityFileExists is static, so the same flag decides for both tables whether file rows
            // are merged. When it is false, row stays a new table with no rows, and only the
            // built-in entries are copied.
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NAC = new NewAdditionOnCity();
                // Requests rows for "USA" and letter "G". Each row must provide Place, Code,
                // district, Latitude and Longitude columns, which the loops read by name.
                row = NAC.GetDataFromFile("USA","G");
            }
            // count is the index of the first file row not yet written. Rows below it are already
            // in the output, so each inner pass starts there.
            int count = 0;
            for (int i = 0; i < CityName.Length; i++)
            {
                // The inner loop runs to the end of the table rather than stopping at the first
                // larger row, so it relies on sorted input. Once a row sorts at or after
                // CityName[i], later rows do too and none of them are taken.
                for (int j = count; j < row.Rows.Count; j++)
                {
                    // With file row "Garland" and built-ins Garfield, Garland, Garland, Garrard,
                    // the strict > 0 fails at Garfield (it sorts lower) and at both built-in
                    // "Garland" entries (they compare equal). Only at "Garrard" is the row taken,
                    // so it lands after both built-in entries.
                    if (CityName[i].CompareTo(row.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(row.Rows[j]["Place"].ToString());
                        // The string is assembled as Code#district#Latitude#Longitude#, which
                        // matches the built-in layout up to the last '#' but has nothing after it.
                        GCity.GlobalCityData.Add(row.Rows[j]["Code"].ToString() + "#" + row.Rows[j]["district"].ToString() + "#" + row.Rows[j]["Latitude"].ToString() + "#" + row.Rows[j]["Longitude"].ToString() + "#");
                        count++;
                    }
                }

                // File rows that sort after the last built-in name ("Guthrie") are added after
                // this loop, because the inner loop only runs while built-in names remain.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            for (int j = count; j < row.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(row.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(row.Rows[j]["Code"].ToString() + "#" + row.Rows[j]["district"].ToString() + "#" + row.Rows[j]["Latitude"].ToString() + "#" + row.Rows[j]["Longitude"].ToString() + "#");
            }
            // This is written last, after the lists are complete, and it is the lowercase of the
            // letter passed to GetDataFromFile.
            GCity.gCode = "g";
        }
    }
}
