/*
 * Holds one fixed list of USA places, each paired with a coordinate record, and merges it with
 * places saved to a file into GCity's parallel name and data lists. InitializeCityUSAArray fills
 * CityName and CityData, but only when given the guard value. CopyCityUSAData reads both arrays,
 * so it must run after a successful initialize. When GlobalCityVar.CityFileExists is set, saved
 * rows from the "USA"/"P" query are interleaved by name with the built-in entries; otherwise GCity
 * receives only the built-in list. GCity.gCode is then set to "p".
 */
using System;

namespace CityDB
{
    using System;

    #pragma warning disable 1591

    /// <summary>
    /// Unlike CityDroc it takes no state code and has no by-name lookup; its data is only read
    /// through CopyCityUSAData.
    /// </summary>
    public class CityUSAP
    {
        
        /// <summary>
        /// Holds 140 names, every one starting with P, with many repeats (Perry ten times, Polk
        /// nine). Each repeat has its own record in CityData, so a name alone does not identify an
        /// entry.
        /// </summary>
        private string[] CityName;
        
        /// <summary>
        /// Index-aligned with CityName and the same length. Records split on '#' into state, an
        /// empty field, latitude, longitude and a trailing code, as in "WA##47:15N#122:14W#WA0001".
        /// </summary>
        private string[] CityData;
        
        /// <summary>
        /// Leaves both arrays null; InitializeCityUSAArray must be called with the guard value
        /// before CopyCityUSAData.
        /// </summary>
        public CityUSAP()
        {
        }
        
        /// <summary>
        /// Assigns both arrays only when Lmt1 equals 15026574 exactly. Any other value returns
        /// without changing anything, so the arrays of a new instance stay null. A repeated call
        /// rebuilds new arrays with the same contents.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if ((Lmt1 == 15026574))
            {
                // CopyCityUSAData's merge assumes these names rise in string.Compare order: a
                // saved place goes before the first name here that ranks above it.
                this.CityName = new string[] {
                        "Pacific",
                        "Page",
                        "Page",
                        "Palm beach",
                        "Palo alto",
                        "Palo pinto",
                        "Pamlico",
                        "Panola",
                        "Park",
                        "Park",
                        "Parker",
                        "Pasco",
                        "Pasquotank",
                        "Passaic",
                        "Patillas",
                        "Patrick",
                        "Paulding",
                        "Pawnee",
                        "Pawnee",
                        "Pawnee",
                        "Payette",
                        "Payne",
                        "Pearl river",
                        "Pembina",
                        "Pemiscot",
                        "Pend oreille",
                        "Pender",
                        "Pendleton",
                        "Pennington",
                        "Penobscot",
                        "Penuelas",
                        "Peoria",
                        "Pepin",
                        "Perkins",
                        "Perquimana",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Perry",
                        "Petersburg",
                        "Phelps",
                        "Philadelphia",
                        "Phillips",
                        "Phillips",
                        "Phillips",
                        "Pickaway",
                        "Pickens",
                        "Pickens",
                        "Pierce",
                        "Pierce",
                        "Pierce",
                        "Pierce",
                        "Pierce",
                        "Pike",
                        "Pike",
                        "Pike",
                        "Pike",
                        "Pike",
                        "Pike",
                        "Pike",
                        "Pima",
                        "Pinal",
                        "Pine",
                        "Pinellas",
                        "Pipestone",
                        "Pitkin",
                        "Pitt",
                        "Pittsburg",
                        "Piute",
                        "Placer",
                        "Plano",
                        "Plaquemines",
                        "Platte",
                        "Platte",
                        "Pleasanton",
                        "Pleasants",
                        "Plymouth",
                        "Plymouth",
                        "Pocahontas",
                        "Pocahontas",
                        "Pointe coupee",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Polk",
                        "Ponce",
                        "Pontotoc",
                        "Pontotoc",
                        "Pope",
                        "Poquoson",
                        "Portage",
                        "Portage",
                        "Porter",
                        "Portland",
                        "Portsmouth",
                        "Posey",
                        "Pottawatomie",
                        "Potter",
                        "Potter",
                        "Powder river",
                        "Powell",
                        "Poweshiek",
                        "Powhatan",
                        "Pr of wales-o ketchikan",
                        "Prairie",
                        "Pratt",
                        "Prentiss",
                        "Presidio",
                        "Presque isle",
                        "Preston",
                        "Price",
                        "Prince george",
                        "Prince georges",
                        "Providence",
                        "Prowers",
                        "Pueblo",
                        "Pulaski",
                        "Pulaski",
                        "Pulaski",
                        "Pulaski",
                        "Pulaski",
                        "Pulaski",
                        "Pulaski",
                        "Putnam",
                        "Putnam",
                        "Putnam",
                        "Putnam",
                        "Putnam",
                        "Putnam"};
                // Entry i describes CityName[i]. Index 0, "Pacific", pairs with
                // "WA##47:15N#122:14W#WA0001", and the second "Page" pairs with the IA record
                // rather than the VA one.
                this.CityData = new string[] {
                        "WA##47:15N#122:14W#WA0001",
                        "VA##38:07N#77:25W#VA0001",
                        "IA##40:42N#95:07W#IA0001",
                        "FL##26:42N#80:02W#FL0001",
                        "IA##41:39N#93:03W#IA0001",
                        "TX##32:46N#98:17W#TX0001",
                        "NC##35:05N#76:38W#NC0001",
                        "TX##32:21N#94:05W#TX0001",
                        "CO##38:13N#106:06W#CO0001",
                        "MT##46:32N#112:06W#MT0001",
                        "TX##30:36N#96:31W#TX0001",
                        "FL##28:19N#82:20W#FL0001",
                        "NC##36:16N#76:20W#NC0001",
                        "NJ##40:51N#74:07W#NJ0001",
                        "PR##18N#66W#PR0001",
                        "VA##36:38N#80:11W#VA0001",
                        "OH##41:08N#84:34W#OH0001",
                        "NE##40:06N#96:09W#NE0001",
                        "KS##37:42N#94:47W#KS0001",
                        "OK##36:20N#96:48W#OK0001",
                        "ID##44:04N#116:55W#ID0001",
                        "OK##34:54N#97:31W#OK0001",
                        "MS##32:47N#89:13W#MS0001",
                        "ND##48:57N#97:14W#ND0001",
                        "MO##36:04N#89:44W#MO0001",
                        "WA##48:52N#117:21W#WA0001",
                        "NC##36:18N#77:35W#NC0001",
                        "KY##38:27N#85:18W#KY0001",
                        "MN##47:29N#94:28W#MN0001",
                        "ME##44:27N#68:42W#ME0001",
                        "PR##18:03N#66:43W#PR0001",
                        "IL##40:41N#89:35W#IL0001",
                        "WI##44:26N#92:08W#WI0001",
                        "SD##42:51N#98W#SD0001",
                        "NC##36:10N#76:30W#NC0001",
                        "IL##39:46N#90:44W#IL0001",
                        "TN##35:39N#88:53W#TN0001",
                        "AR##35:02N#92:47W#AR0001",
                        "PA##41:05N#79:04W#PA0001",
                        "MS##30:43N#89:08W#MS0001",
                        "KY##36:45N#86:11W#KY0001",
                        "AL##32:37N#87:06W#AL0001",
                        "IN##40:35N#85:02W#IN0001",
                        "MO##39:25N#91:40W#MO0001",
                        "OH##41:45N#81:08W#OH0001",
                        "VA##37:13N#77:24W#VA0001",
                        "MO##37:11N#93:54W#MO0001",
                        "PA##39:57N#75:09W#PA0001",
                        "MT##48M05#108:09W#MT0001",
                        "AR##34:33N#92:50W#AR0001",
                        "KS##38:45N#97:41W#KS0001",
                        "OH##39:32N#82:55W#OH0001",
                        "AL##33:13N#88:15W#AL0001",
                        "SC##34:53N#82:42W#SC0001",
                        "ND##46:21N#103:04W#ND0001",
                        "WA##46:38N#119:27W#WA0001",
                        "WI##44:32N#87:30W#WI0001",
                        "GA##34:59N#84:22W#GA0001",
                        "NE##42:11N#97:31W#NE0001",
                        "IL##40:48N#88:45W#IL0001",
                        "PA##40:23N#75:43W#PA0001",
                        "AR##34:06N#93:34W#AR0001",
                        "KY##37:28N#82:31W#KY0001",
                        "IN##40:07N#86:28W#IN0001",
                        "AL##34:44N#86:02W#AL0001",
                        "OH##39:21N#83:24W#OH0001",
                        "AZ##32:53N#109:49W#AZ0001",
                        "AZ##33:22N#110:45W#AZ0001",
                        "MN##45:49N#92:58W#MN0001",
                        "FL##27:50N#82:41W#FL0001",
                        "MN##44N#96:19W#MN0001",
                        "CO##38:36N#106:30W#CO0001",
                        "NC##35:46N#79:12W#NC0001",
                        "OK##34:42N#95:50W#OK0001",
                        "UT##38:15N#112:12W#UT0001",
                        "CA##38:43N#120:47W#CA0001",
                        "TX##33:1N#96:41W#TX0001",
                        "LA##30:17N#91:14W#LA0001",
                        "MO##39:22N#94:46W#MO0001",
                        "NE##41:32N#97:29W#NE0001",
                        "CA##37:39N#121:52W#CA0001",
                        "WV##39:19N#81:10W#WV0001",
                        "IA##43:14N#93:07W#IA0001",
                        "MA##41:57N#70:40W#MA0001",
                        "IA##42:44N#94:40W#IA0001",
                        "WV##37:17N#81:22W#WV0001",
                        "LA##30:44N#91:25W#LA0001",
                        "MO##37:43N#93:17W#MO0001",
                        "OR##44:55N#123:19W#OR0001",
                        "NE##41:04N#97:47W#NE0001",
                        "FL##28:10N#81:49W#FL0001",
                        "NC##35:25N#81:38W#NC0001",
                        "IA##41:46N#93:42W#IA0001",
                        "WI##43:20N#88:15W#WI0001",
                        "TN##36:18N#89:07W#TN0001",
                        "MN##48N#96:25W#MN0001",
                        "PR##18N#66:36W#PR0001",
                        "OK##34:29N#96:37W#OK0001",
                        "MS##34:14N#88:59W#MS0001",
                        "IL##38:47N#89:11W#IL0001",
                        "VA##37:07N#76:20W#VA0001",
                        "OH##41:19N#83:39W#OH0001",
                        "WI##43:32N#89:27W#WI0001",
                        "IN##41:36N#87:04W#IN0001",
                        "OR##45:31N#122:40W#OR0001",
                        "VA##36:50N#76:17W#VA0001",
                        "IN##38:10N#87:46W#IN0001",
                        "KS##39:20N#95:51W#KS0001",
                        "TX##32:46N#94:21W#TX0001",
                        "PA##41:52N#76:14W#PA0001",
                        "MT##45:45N#105:06W#MT0001",
                        "KY##37:42N#83:58W#KY0001",
                        "IA##41:45N#93:17W#IA0001",
                        "VA##37:32N#77:55W#VA0001",
                        "AK##65:35W#168:05W#AK0001",
                        "AR##34:04N#91:11W#AR0001",
                        "KS##37:38N#98:44W#KS0001",
                        "MS##31:35N#89:52W#MS0001",
                        "TX##29:33N#104:22W#TX0001",
                        "MI##45:18N#83:28W#MI0001",
                        "WV##39:26N#79:41W#WV0001",
                        "WI##45:15N#88:59W#WI0001",
                        "VA##37:13N#77:17W#VA0001",
                        "MD##38:57N#76:57W#MD0001",
                        "RI##41:49N#71:24W#RI0001",
                        "CO##38:04N#102:46W#CO0001",
                        "CO##38:15N#104:36W#CO0001",
                        "AR##34:46N#92:18W#AR0001",
                        "GA##32:23N#81:57W#GA0001",
                        "IL##37:12N#89:12W#IL0001",
                        "IN##40:58N#86:39W#IN0001",
                        "MO##36:36N#90:44W#MO0001",
                        "KY##37:12N#84:38W#KY0001",
                        "VA##37:02N#80:46W#VA0001",
                        "FL##29:44N#81:58W#FL0001",
                        "OH##39:27N#81:28W#OH0001",
                        "GA##32:15N#84:25W#GA0001",
                        "NY##43:44N#73:23W#NY0001",
                        "IL##41:11N#89:23W#IL0001",
                        "IN##39:34N#86:51W#IN0001"};
            }
        }
        
        /// <summary>
        /// Rebuilds GCity from scratch: the built-in entries in array order with saved places
        /// interleaved by name, then gCode. Because GCity is passed by ref, the caller's variable
        /// sees the cleared lists, the added entries and the new gCode.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared together and every later step adds to both, keeping
            // GlobalCityName[n] paired with GlobalCityData[n].
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts empty, so without a city file Rows.Count is 0, neither merge loop adds a
            // saved row, and GCity gets exactly the built-in arrays.
            System.Data.DataTable MyTable = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NewDB = new NewAdditionOnCity();
                // Unlike CityDroc, this query passes no state code. Rows are read through the
                // Place, Code, district, Latitude and Longitude columns, so each must be present
                // in the returned table.
                MyTable = NewDB.GetDataFromFile("USA", "P");
            }
            // Counts saved rows already copied, in table order; the inner scan and the tail loop
            // both resume from it.
            int j = 0;
            int i;
            // Visits every built-in entry, so each appears once in the result, in array order,
            // with saved rows placed between them.
            for (i = 0; (i < this.CityName.Length); i = (i + 1))
            {
                // Scans from j to the end of the table for each built-in name, even after it stops
                // taking rows. Placement is right only when rows come in ascending Place order:
                // the taken rows then form a contiguous run starting at j, and j ends at the first
                // row not yet placed.
                for (int k = j; (k < MyTable.Rows.Count); k++)
                {
                    // A saved place is taken before CityName[i] only when it ranks strictly lower
                    // under culture-sensitive string.Compare. Trace: a saved "Pacifica" ranks
                    // above "Pacific" but below "Page", so it lands between them. A saved "Page"
                    // compares equal to both built-in "Page" entries, is taken at neither, and
                    // lands after the second one, before "Palm beach".
                    if ((string.Compare(this.CityName[i], MyTable.Rows[k]["Place"].ToString()) > 0))
                    {
                        GCity.GlobalCityName.Add(MyTable.Rows[k]["Place"].ToString());
                        // Saved rows become Code#district#Latitude#Longitude# with the district
                        // filled in and no fifth field. Unlike built-in records, their last '#'
                        // piece is empty.
                        GCity.GlobalCityData.Add((MyTable.Rows[k]["Code"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["district"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["Latitude"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["Longitude"].ToString() + "#"))))))));
                        // Advancing j keeps this row from being copied again by the next name's
                        // scan or by the tail loop.
                        j++;
                    }
                }
                // Added after any saved rows that rank below it, at the same index in both lists.
                GCity.GlobalCityName.Add(this.CityName[i]);
                GCity.GlobalCityData.Add(this.CityData[i]);
            }
            // Saved places that sort after the last built-in name are added at the end.
            for (int k = j; (k < MyTable.Rows.Count); k++)
            {
                // With no city file, j and Rows.Count are both 0 and this adds nothing.
                GCity.GlobalCityName.Add(MyTable.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add((MyTable.Rows[k]["Code"].ToString() + ("#" 
                                + (MyTable.Rows[k]["district"].ToString() + ("#" 
                                + (MyTable.Rows[k]["Latitude"].ToString() + ("#" 
                                + (MyTable.Rows[k]["Longitude"].ToString() + "#"))))))));
            }
            // Set only after both lists are complete; CityDroc's matching method sets the empty
            // string instead.
            GCity.gCode = "p";
        }
    }
}
#pragma warning restore 1591
