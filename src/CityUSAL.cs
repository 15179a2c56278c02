/*
 * Builds a merged list of US place names beginning with "L" and their location records, combining
 * a fixed built-in table with rows loaded from a city file. InitializeCityUSAArray must run first
 * to fill the two parallel arrays. CopyCityUSAData then rewrites the name and data lists on the
 * supplied GlobalCityVar. It slots each file row in ahead of the first built-in name that sorts
 * after it, and appends any leftover file rows at the end.
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityUSAL
    {
        /// <summary>
        /// Parallel arrays: CityData[i] is the record for CityName[i]. Repeated names such as
        /// "Lake" or "Lincoln" are told apart only by their record at the same index.
        /// </summary>
        String[] CityName, CityData;
        public CityUSAL()
        {

        }

        /// <summary>
        /// Fills both arrays only when Lmt1 equals the expected constant. For any other value they
        /// stay null, and CopyCityUSAData would then fail on CityName.Length.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                // Names are in ascending order, which the merge in CopyCityUSAData depends on to
                // interleave file rows correctly.
                CityName = new string[] {"La crosse","La grange","La plata","La porte","La salle","La salle","Labette","Lac qui parle",
"Lackawanna","Laclede","Lafayette","Lafayette","Lafayette","Lafayette","Lafourche",
"Lajas","Lake","Lake","Lake","Lake","Lake","Lake","Lake","Lake","Lake","Lake",
"Lake","Lake","Lake of the woods","Lamar","Lamar","Lamar","Lamar","Lamoille","Lamoure",
"Lampasas","Lancaster","Lancaster","Lancaster","Lancaster","Lander","Lane","Langlade",
"Lanier","Lapeer","Laramie","Lares","Larue","Las animas","Las marias","Las piedras","Lassen",
"Lauderdale","Lauderdale","Laurel","Laurens","Laurens","Lavaca","Lawrence","Lawrence",
"Lawrence","Lawrence","Lawrence","Lawrence","Lawrence","Lawrence","Lawrence","Lawrence",
"Le flore","Le sueur","Lea","Leake","Leavenworth","Lebanon","Lee","Lee","Lee","Lee",
"Lee","Lee","Lee","Lee","Leelanau","Leflore","Lehigh","Lemhi","Lenawee","Lenoir","Leon",
"Leon","Leslie","Letcher","Levy","Lewis","Lewis","Lewis","Lewis","Lewis","Lewis","Lexington",
"Lexington","Liberty","Liberty","Liberty","Licking","Limestone","Limestone","Lincoln",
"Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln",
"Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln","Lincoln",
"Lincoln","Linn","Linn","Linn","Lipscomb","Litchfield","Little river","Littleton",
"Live oak","Livingston","Livingston","Livingston","Livingston","Livingston","Livingston",
"Llano","Logan","Logan","Logan","Logan","Logan","Logan","Logan","Logan","Logan","Logan",
"Loiza","Lonoke","Lorain","Los alamos","Los angeles","Loudon","Loudoun","Louisa","Louisa",
"Loup","Loving","Lowndes","Lubbock","Lucas","Lucas","Luce","Lumpkin","Luna","Lunenburg",
"Luquillo","Luzerne","Lycoming","Lyman","Lynchburg","Lynn","Lyon","Lyon","Lyon"};

                // Must keep exactly one entry per name, in the same order as CityName. Each entry
                // is '#'-separated: a state code, an empty field, a latitude, a longitude and a
                // code.
                CityData = new string[] {"WI##43:48N#91:14W#WI0001","IN##41:38N#85:25W#IN0001","CO##37:23N#108:03W#CO0001","IN##41:36N#86:43W#IN0001",
"IL##41:20N#89:06W#IL0001","LA##29:58N#91:56W#LA0001","KS##37:13N#95:11W#KS0001","MN##45N#95:54W#MN0001","PA##41:30N#75:30W#PA0001",
"MO##39:47N#93:09W#MO0001","LA##30:13N#92:01W#LA0001","MS##34:19N#89:15W#MS0001","FL##30:25N#84:12W#FL0001","MO##39:42N#94:32W#MO0001",
"LA##29:46N#90:45W#LA0001","PR##18:03N#67:03W#PR0001","MN##44:26N#92:16W#MN0001","SD##45:43N#97:24W#SD0001","TN##36:21N#89:26W#TN0001",
"OH##40:39N#82:07W#OH0001","MT##48:01N#114:13W#MT0001","MI##44:20N#85:12W#MI0001","FL##30:11N#82:38W#FL0001","IN##41:31N#86:16W#IN0001",
"IL##38:32N#89:19W#IL0001","CO##38:01N#107:18W#CO0001","OR##43:15N#120:40W#OR0001","CA##38:11N#122:32W#CA0001","MN##46:51N#91:57W#MN0001",
"MS##34:55N#89:19W#MS0001","GA##32N#84:04W#GA0001","TX##28:08N#97W#TX0001","AL##33:23N#85:23W#AL0001","VT##44:50N#72:50W#VT0001","ND##46:21N#98:17W#ND0001",
"TX##31:03N#98:10W#TX0001","PA##40:02N#76:18W#PA0001","NE##40:50N#96:36W#NE0001","SC##34:43N#80:46W#SC0001","VA##37:46N#76:28W#VA0001",
"NV##40:36N#118:15W#NV0001","KS##38:26N#95:04W#KS0001","WI##45:11N#88:43W#WI0001","GA##32:07N#81:32W#GA0001","MI##43:03N#83:19W#MI0001",
"WY##41:18N#105:35W#WY0001","PR##18:17N#66:52W#PR0001","KY##37:12N#83:55W#KY0001","CO##38:04N#103:13W#CO0001","PR##18:03N#66:23W#PR0001",
"PR##18:11N#65:52W#PR0001","CA##40:30N#121:30W#CA0001","AL##34:51N#87:34W#AL0001","MS##32:31N#88:30W#MS0001","KY##37:14N#83:44W#KY0001",
"SC##34:29N#82W#SC0001","GA##32:34N#83:09W#GA0001","TX##29N#96:50W#TX0001","TN##35:38N#88:47W#TN0001","AR##34:30N#91:10W#AR0001","MS##32:19N#89:13W#MS0001",
"PA##40:18N#80:07W#PA0001","MO##37:14N#93:39W#MO0001","AL##34:13N#85:31W#AL0001","KY##38:34N#84:39W#KY0001","OH##39:59N#83:52W#OH0001",
"IN##39:50N#86:01W#IN0001","IL##42:26N#88:38W#IL0001","OK##34:53N#94:58W#OK0001","MN##44:30N#93:52W#MN0001","NM##32:31N#103:31W#NM0001",
"MS##31:09N#88:33W#MS0001","KS##39:18N#94:55W#KS0001","PA##40:20N#76:24W#PA0001","KY##37:17N#86:29W#KY0001","TX##35:18N#101:29W#TX0001",
"VA##37:36N#77:49W#VA0001","MS##31:23N#89:15W#MS0001","NC##35:54N#78:43W#NC0001","FL##30:25N#83:18W#FL0001","SC##33:52N#79:39W#SC0001",
"IL##41:47N#88:56W#IL0001","MI##44:53N#85:41W#MI0001","MS##33:41N#90:03W#MS0001","PA##41:16N#75:27W#PA0001","ID##44:51N#113:37W#ID0001",
"MI##41:53N#83:56W#MI0001","NC##35:54N#81:32W#NC0001","TX##31:20N#97:35W#TX0001","FL##30:28N#84:18W#FL0001","KY##36:46N#85:27W#KY0001",
"KY##37:08N#82:57W#KY0001","FL##29:33N#82:20W#FL0001","NY##44:16N#73:33W#NY0001","KY##36:52N#83:12W#KY0001","MO##38:26N#93:41W#MO0001",
"TN##35:33N#87:34W#TN0001","WV##38:51N#82:05W#WV0001","ID##43:41N#112W#ID0001","VA##37:47N#79:26W#VA0001","SC##33:58N#81:14W#SC0001",
"FL##30:16N#84:50W#FL0001","TX##30:03N#94:47W#TX0001","GA##33:25N#83:08W#GA0001","OH##39:57N#82:02W#OH0001","TX##31:38N#96:23W#TX0001",
"AL##31:31N#87:20W#AL0001","ID##43:30N#111:57W#ID0001","KY##37:16N#86:15W#KY0001","OK##34:29N#99:45W#OK0001","WA##47:49N#118:24W#WA0001",
"WV##37:35N#81:44W#WV0001","KS##39:02N#98:08W#KS0001","GA##33:47N#82:29W#GA0001","AR##35:56N#94:25W#AR0001","OR##44:51N#124:02W#OR0001",
"CO##39:29N#105:59W#CO0001","MT##46:57N#112:40W#MT0001","TN##35N#86:30W#TN0001","NE##40:48N#96:40W#NE0001","NV##39:02N#119:56W#NV0001",
"NC##35:05N#79:28W#NC0001","MN##46:12N#94:38W#MN0001","MO##38:23N#93:20W#MO0001","NM##33:29N#105:23W#NM0001","WI##44:37N#87:38W#WI0001",
"ME##45:21N#68:30W#ME0001","IA##42:01N#91:43W#IA0001","KS##39:40N#97:05W#KS0001","MO##38:29N#91:51W#MO0001","TX##36:14N#100:16W#TX0001",
"CT##41:44N#73:11W#CT0001","AR##35:48N#90:06W#AR0001","CO##39:36N#105W#CO0001","TX##29:33N#98:20W#TX0001","MI##45:04N#84:41W#MI0001",
"LA##30:30N#90:44W#LA0001","NY##42:08N#73:46W#NY0001","KY##37:17N#84:12W#KY0001","IL##39:24N#87:38W#IL0001","MO##38:24N#93:48W#MO0001",
"TX##30:45N#98:40W#TX0001","OK##36:34N#100:13W#OK0001","AR##36:12N#94:23W#AR0001","CO##40:34N#103:21W#CO0001","KS##39:39N#99:34W#KS0001",
"WV##37:50N#81:59W#WV0001","OH##39:32N#82:24W#OH0001","NE##41:29N#100:18W#NE0001","ND##48:08N#101:09W#ND0001","IL##37:57N#88:50W#IL0001",
"KY##37:33N#84:37W#KY0001","PR##18:27N#66:03W#PR0001","AR##34:47N#91:53W#AR0001","OH##41:27N#82:10W#OH0001","NM##35:53N#106:19W#NM0001",
"CA##34N#118:15W#CA0001","TN##35:43N#84:20W#TN0001","VA##39:18N#77:43W#VA0001","VA##38:01N#78W#VA0001","IA##42:01N#91:40W#IA0001",
"NE##41:16N#98:57W#NE0001","TX##33:15N#98:30W#TX0001","AL##32:16N#86:36W#AL0001","TX##33:34N#101:51W#TX0001","OH##40:42N#82:25W#OH0001",
"IA##41:01N#93:27W#IA0001","MI##43:14N#84:01W#MI0001","GA##34:22N#84:02W#GA0001","NM##33:58N#105:41W#NM0001","VA##36:57N#78:15W#VA0001",
"PR##18:22N#65:43W#PR0001","PA##41:17N#75:54W#PA0001","PA##41:18N#77:06W#PA0001","SD##43:52N#99:44W#SD0001","VA##37:24N#79:08W#VA0001",
"TX##30:17N#96:01W#TX0001","IA##42:01N#91:36W#IA0001","KY##37:40N#85:36W#KY0001","KS##38:20N#98:12W#KS0001"};
            }
        }
        /// <summary>
        /// Merges the built-in arrays with file rows into GCity's two lists, keeping names and
        /// records index-aligned.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Clearing first means the result replaces earlier content instead of adding to it.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // When no city file exists this table stays empty with zero rows, so both row loops do
            // nothing and only the built-in entries are copied.
            DataTable db_data = new DataTable();

            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NewCity = new NewAdditionOnCity();
                // The rows must provide the columns Place, Code, district, Latitude and Longitude,
                // which the loops below read.
                db_data = NewCity.GetDataFromFile("USA", "L");
            }
            // i walks the built-in names. j counts file rows already added and is where each scan
            // starts. k is the scan index.
            int i, j, k;
            i = 0; j = 0;
            while (i < CityName.Length)
            {
                // The scan runs to the last row and does not stop at the first row that sorts
                // after CityName[i].
                for (k = j; k < db_data.Rows.Count; k++)
                {
                    // A file row is added before the current built-in name when that name compares
                    // greater than the row's Place. Example: built-ins "Lake","Lamar" with one row
                    // "Lakeview". At "Lake" the comparison is negative, so nothing is added. At
                    // "Lamar", 'm' is greater than 'k', so "Lakeview" is added and j becomes 1.
                    // The order is Lake, Lakeview, Lamar.
                    if (CityName[i].CompareTo(db_data.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(db_data.Rows[k]["Place"].ToString());
                        // File records are built in the order Code, district, Latitude, Longitude,
                        // each followed by '#'. This field order differs from the built-in
                        // CityData strings.
                        GCity.GlobalCityData.Add(db_data.Rows[k]["Code"].ToString() + "#" + db_data.Rows[k]["district"].ToString() + "#" + db_data.Rows[k]["Latitude"].ToString() + "#" + db_data.Rows[k]["Longitude"].ToString() + "#");
                        j++;
                    }
                }
                // The built-in entry follows any file rows that sorted before it, so the two lists
                // grow in step.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
                i++;

            }
            // Rows from index j onward were never added during the merge, such as rows sorting
            // after the last built-in name, so they are appended here in file order.
            for (k = j; k < db_data.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(db_data.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(db_data.Rows[k]["Code"].ToString() + "#" + db_data.Rows[k]["district"].ToString() + "#" + db_data.Rows[k]["Latitude"].ToString() + "#" + db_data.Rows[k]["Longitude"].ToString() + "#");
            }
            // Records which letter set the lists now hold.
            GCity.gCode = "l";
        }//Copy City Data End Here
    }
}
