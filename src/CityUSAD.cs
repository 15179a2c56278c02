/*
 * Holds a built-in list of US places whose names start with D, each paired with a packed data
 * string, and merges it with rows read from a user file into two shared lists.
 * InitializeCityUSAArray must run first with the expected key so that the arrays exist.
 * CopyCityUSAData then clears the target lists, slots each file row in before the first built-in
 * name that sorts after it, appends the remaining rows, and tags the result with "d".
 */
using System;

namespace CityDB
{
    public class CityUSAD
    {
        /// <summary>
        /// Parallel arrays: CityName[i] belongs with CityData[i], and both stay null until
        /// InitializeCityUSAArray accepts its argument.
        /// </summary>
        string[] CityName;
        string[] CityData;

        public CityUSAD()
        {

        }

        /// <summary>
        /// Fills the arrays only when Lmt1 equals the exact constant below; any other value leaves
        /// them unset, and CopyCityUSAData then has no names to read.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                CityName = new String[]
                {"Dade","Dade","Dakota","Dakota","Dale","Dallam","Dallas","Dallas","Dallas","Dallas","Dallas","Dane","Daniels","Danville","Darlington",
                "Datroit","Dauphin","Davidson","Davidson","Davie","Davis","Dawes","Dawson","Dawson","Dawson","Day","Dayton","De kalb","De kalb","De soto",
                "De soto","De witt","Decatur","Decatur","Decatur","Deer lodge","Defiance","Dekalb","Delaware","Delaware","Delaware","Delaware",
                "Delaware","Delaware","Delta","Delta","Dent","Denton","Denver","Des moines","Deschutes","Desha","Dewey","Dewey","Dickens",
                "Dickenson","Dickey","Dickson","Dillingham","Dillon","Dimmit","Dinwiddie","Divide","Dixie","Dixon","Dodge","Dodge","Dodge",
                "Dolores","Dona ana","Doniphan","Door","Dorado","Dorchester","Dorchester","Dougherty","Douglas","Douglas","Douglas","Douglas",
                "Douglas","Douglas","Douglas","Douglas","Douglas","Douglas","Douglas","Du page","Dubois","Dubuque","Duchesne","Dukes","Dunn",
                "Dunn","Durham","Dutchess","Duval","Dyer"};
                                    
                // Each entry splits on '#' into state, an empty field, latitude, longitude and an
                // identifier. For example, "FL##28:21N#82:11W#FL0001" gives FL, "", 28:21N, 82:11W
                // and FL0001. Names repeat for places in different states, so only the index links
                // a name to its data.
                CityData = new String[]
                {"FL##28:21N#82:11W#FL0001","MO##37:28N#93:40W#MO0001","NE##42:24N#96:25W#NE0001","MN##43:54N#91:21W#MN0001","AL##31:18N#85:42W#AL0001","TX##30:25N#96:12W#TX0001",
                    "IA##41:13N#93:14W#IA0001","AR##33:35N#92:24W#AR0001","MO##38:56N#94:36W#MO0001","TX##32:47N#96:48W#TX0001","AL##33:50N#86:39W#AL0001","WI##43:15N#89:30W#WI0001",
                    "MT##46:17N#113W#MT0001","VA##36:35N#79:23W#VA0001","SC##34:17N#79:52W#SC0001","MI##42:19N#83:2W#MI0001","PA##40:22N#76:55W#PA0001","TN##36:16N#85:06W#TN0001",
                    "NC##35:29N#80:50W#NC0001","NC##35:55N#79:02W#NC0001","IA##40:38N#93:48W#IA0001","NE##42:04N#96:28W#NE0001","NE##40:07N#95:49W#NE0001","TX##31:53N#96:42W#TX0001",
                    "GA##31:46N#84:26W#GA0001","SD##44:51N#97:40W#SD0001","OH##39:45N#84:11W#OH0001","AL##32:47N#88:40W#AL0001","IL##41:55N#88:45W#IL0001","FL##27:27N#81:24W#FL0001",
                    "MS##31:58N#88:42W#MS0001","IL##40:10N#88:47W#IL0001","IN##40:50N#84:56W#IN0001","TN##35:30N#84:47W#TN0001","GA##33:46N#84:17W#GA0001","MT##46:23N#112:43W#MT0001",
                    "OH##41:17N#84:21W#OH0001","MO##39:35N#94:55W#MO0001","IN##39:08N#85:12W#IN0001","PA##41N#75:09W#PA0001","OH##40:17N#83:04W#OH0001","IA##42:28N#91:20W#IA0001",
                    "NY##42:39N#73:47W#NY0001","OK##36:46N#95:38W#OK0001","MI##42:43N#84:39W#MI0001","CO##38:44N#108:04W#CO0001","MO##37:40N#91:04W#MO0001","TX##33:12N#97:07W#TX0001",
                    "CO##39:44N#104:59W#CO0001","IA##41:36N#93:36W#IA0001","OR##44:09N#121:15W#OR0001","AR##35:44N#91:40W#AR0001","SD##43:31N#104:02W#SD0001","OK##36:47N#95:56W#OK0001",
                    "TX##33:37N#100:50W#TX0001","VA##36:50N#82:13W#VA0001","ND##46:32N#98:28W#ND0001","TN##36:04N#87:23W#TN0001","AK##59:02N#158:27W#AK0001","SC##34:24N#79:22W#SC0001",
                    "TX##34:33N#102:18W#TX0001","VA##37:04N#77:35W#VA0001","ND##47:46N#99:07W#ND0001","FL##28:26N#82:18W#FL0001","NE##42:24N#96:59W#NE0001","GA##32:13N#83:13W#GA0001",
                    "NE##41:43N#96:52W#NE0001","WI##44:07N#91:33W#WI0001","CO##37:28N#108:30W#CO0001","NM##32:23N#106:48W#NM0001","KS##39:38N#95:04W#KS0001","WI##43:01N#89:11W#WI0001",
                    "PR##18:27N#66:16W#PR0001","MD##38:47N#76:53W#MD0001","SC##33:08N#80:23W#SC0001","GA##34:22N#84:03W#GA0001","IL##40:47N#90:01W#IL0001","CO##40N#109W#CO0001",
                    "WI##43:41N#89:33W#WI0001","OR##44:03N#123W#OR0001","WA##47:37N#120W#WA0001","MN##44:06N#92:34W#MN0001","NE##40:35N#96:23W#NE0001","SD##44:41N#99:29W#SD0001",
                    "KS##37:31N#97W#KS0001","GA##31:30N#82:51W#GA0001","NV##38:51N#115:08W#NV0001","IL##41:41N#88:04W#IL0001","IN##38:26N#86:48W#IN0001","IA##42:30N#90:39W#IA0001",
                    "UT##40:09N#110:24W#UT0001","MA##41:30N#70:30W#MA0001","ND##47:21N#102:37W#ND0001","WI##44:43N#91:54W#WI0001","NC##35:59N#78:53W#NC0001","NY##41:28N#73:58W#NY0001",
                    "FL##30:29N#81:37W#FL0001","TN##36:04N#88:59W#TN0001"};

                
            }
        }

        /// <summary>
        /// Rebuilds GCity's two lists from scratch, so no entries from an earlier call remain;
        /// apart from those lists, only gCode is changed.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            System.Data.DataTable myNewData = new System.Data.DataTable();
            
            // Without the file, myNewData stays an empty table, so both loops below add no file
            // rows and the result is the built-in list alone.
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity writeCity = new NewAdditionOnCity();
                myNewData = writeCity.GetDataFromFile("USA", "D");
            }

            // m counts the file rows already placed; each outer pass scans from m onward.
            int m=0;
            for (int i = 0; i < CityName.Length; i++)
            {
                int j = m;
                for (; j < myNewData.Rows.Count; j++)
                {
                    // A file row goes before CityName[i] when its Place sorts earlier by the
                    // culture-sensitive String.CompareTo. With built-ins "Dade", "Dakota", "Dale"
                    // and file rows "Dab", "Dal": at "Dade", "Dab" is added and m becomes 1; "Dal"
                    // waits past "Dakota" and is added before "Dale". A row equal to a built-in
                    // name is not placed here, so it lands after that name. This relies on the
                    // file rows already being in ascending Place order.
                    if (CityName[i].CompareTo(myNewData.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(myNewData.Rows[j]["Place"].ToString());
                        // File rows are packed as Code#district#Latitude#Longitude#, in that
                        // column order with a trailing '#'.
                        GCity.GlobalCityData.Add(myNewData.Rows[j]["Code"].ToString() + "#" + myNewData.Rows[j]["district"].ToString() + 
                            "#" + myNewData.Rows[j]["Latitude"].ToString() + "#" + myNewData.Rows[j]["Longitude"].ToString() + "#");
                        m = m + 1;
                    }
                }

                // Added after any earlier-sorting file rows, so both lists grow together and stay
                // index-aligned.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // File rows from index m to the end are appended in file order; these include names
            // that sort after the last built-in name.
            for (int k = m; k < myNewData.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(myNewData.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(myNewData.Rows[k]["Code"].ToString() + "#" + myNewData.Rows[k]["district"].ToString() +
                    "#" + myNewData.Rows[k]["Latitude"].ToString() + "#" + myNewData.Rows[k]["Longitude"].ToString() + "#");
            }

            // Marks GCity as now holding the D list.
            GCity.gCode = "d";
        }
    }
}
