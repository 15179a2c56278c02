/*
 * Holds a built-in list of place names beginning with K, with a parallel array of '#'-separated
 * records, and merges it with rows read from a city file into the shared GlobalCityVar name and
 * data lists. InitializeCityUSAArray must run first with the expected limit value, because that is
 * the only code that fills the two arrays. CopyCityUSAData then clears the global lists, slots the
 * file rows in among the built-in entries by name order, and sets the global code to "k".
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityUSAK
    {
        /// <summary>
        /// Built-in names in ascending order, repeats included (five entries are "Kent"); index i
        /// pairs with CityData[i]. Stays null until InitializeCityUSAArray fills it.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Records laid out as two-letter state, an empty field, latitude, longitude and a trailing
        /// code, joined by '#'.
        /// </summary>
        private string[] CityData;

        public CityUSAK()
        {
        }

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Both lists are emptied first, so the result is a full rebuild rather than an append.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // With no city file the table stays empty, both row loops are skipped, and only the
            // built-in entries are copied.
            DataTable dt = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity city = new NewAdditionOnCity();
                dt = city.GetDataFromFile("USA", "K");
            }
            int j = 0;
            // Merge: for each built-in name, file rows from j onward that sort before it are
            // emitted first. Example: with rows "Kane Creek" and "Zion", "Kankakee" is greater
            // than "Kane Creek", so that row is added just before "Kankakee" and j becomes 1.
            // "Zion" is never passed and falls to the trailing loop.
            for (int i = 0; i < this.CityName.Length; i++)
            {
                for (int k = j; k < dt.Rows.Count; k++)
                {
                    if (this.CityName[i].CompareTo(dt.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[k]["Place"].ToString());
                        // A file row's record is Code#district#Latitude#Longitude#, with a closing
                        // '#'.
                        GCity.GlobalCityData.Add(dt.Rows[k]["Code"].ToString() + "#" + dt.Rows[k]["district"].ToString() + "#" + dt.Rows[k]["Latitude"].ToString() + "#" + dt.Rows[k]["Longitude"].ToString() + "#");
                        j++;
                    }
                }
                GCity.GlobalCityName.Add(this.CityName[i]);
                GCity.GlobalCityData.Add(this.CityData[i]);
            }
            // Rows not emitted during the merge are appended here in table order.
            for (int k = j; k < dt.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(dt.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[k]["Code"].ToString() + "#" + dt.Rows[k]["district"].ToString() + "#" + dt.Rows[k]["Latitude"].ToString() + "#" + dt.Rows[k]["Longitude"].ToString() + "#");
            }
            GCity.gCode = "k";
        }

        public void InitializeCityUSAArray(int Lmt1)
        {
            // The arrays are filled only when the argument equals this value. Any other value
            // leaves them null, and CopyCityUSAData reads CityName.Length.
            if (Lmt1 == 15026574)
            {
                this.CityName = new string[] { 
                    "Kalamazoo", "Kalkaska", "Kanabec", "Kanawha", "Kandiyohi", "Kane", "Kane", "Kankakee", "Kansas City", "Karnes", 
                    "Kauai", "Kaufman", "Kearney", "Keith", "Kenai peninsula", "Kendall", "Kenedy", "Kennebec", "Kenosha", "Kent", 
                    "Kent", "Kent", "Kent", "Kent", "Kenton", "Keokuk", "Kern", "Kerr", "Kershaw", "Ketchikan gateway", 
                    "Kewaunee", "Keweenaw", "Kimball", "King", "King", "King and queen", "King george", "King william", "Kingfisher", "Kingman", 
                    "Kings", "Kings", "Kiowa", "Kiowa", "Kiowa", "Kirksville", "Kit carson", "Kitsap", "Kittitas", "Klamath", 
                    "Kleberg", "Klickitat", "Knott", "Knox", "Knox", "Knox", "Knox", "Knox", "Knox", "Knox", 
                    "Knox", "Knox", "Kodial island", "Kootenai", "Kossuth"
                 };
                this.CityData = new string[] { 
                    "MI##42:17N#85:35W#MI0001", "MI##44:44N#85:10W#MI0001", "MN##45:52N#93:26W#MN0001", "WV##39:11N#81:27W#WV0001", "MN##45:07N#94:55W#MN0001", "UT##41:11N#112:04W#UT0001", "IL##39:11N#90:21W#IL0001", "IL##41:07N#87:51W#IL0001", "MO##39:5N#94:34W#MO0001", "TX##28:53N#97:54W#TX0001", 
                    "HI##20:45N#156W#HI0001", "TX##32:35N#96:18W#TX0001", "NE##40:41N#99:04W#NE0001", "NE##41:05N#100:33W#NE0001", "AK##60:33N#151:15W#AK0001", "IL##41:36N#88:25W#IL0001", "TX##28:49N#97:50W#TX0001", "ME##44:40N#67:27W#ME0001", "WI##42:35N#87:49W#WI0001", "MI##43:13N#85:45W#MI0001", 
                    "RI##41:49N#71:22W#RI0001", "DE##39:07N#75:31W#DE0001", "TX##31:04N#104:13W#TX0001", "MD##38:55N#76:51W#MD0001", "KY##38:52N#84:27W#KY0001", "IA##40:23N#91:23W#IA0001", "CA##36N#118W#CA0001", "TX##30:02N#99:08W#TX0001", "SC##34:33N#80:35W#SC0001", "AK##55:33N#131:28W#AK0001", 
                    "WI##44:27N#87:30W#WI0001", "MI##46:51N#88:28W#MI0001", "NE##41:14N#103:39W#NE0001", "TX##30:18N#95:07W#TX0001", "WA##47:41N#122:12W#WA0001", "VA##37:40N#76:53W#VA0001", "VA##38:16N#77:11W#VA0001", "VA##37:41N#77W#VA0001", "OK##35:53N#97:56W#OK0001", "KS##37:38N#98:06W#KS0001", 
                    "CA##33:46N#117:53W#CA0001", "NY##43:09N#73:51W#NY0001", "CO##39:20N#104:27W#CO0001", "OK##34:43N#95:53W#OK0001", "KS##37:01N#98:29W#KS0001", "MO##40:11:41N#92:34:59W#MO0001", "CO##38:45N#102:47W#CO0001", "WA##47:34N#122:42W#WA0001", "WA##46:59N#120:24W#WA0001", "OR##42:08N#122:36W#OR0001", 
                    "TX##32:40N#96:36W#TX0001", "WA##45:49N#121:09W#WA0001", "KY##37:46N#86:54W#KY0001", "ME##44:31N#69:14W#ME0001", "OH##40:29N#80:40W#OH0001", "IL##40:56N#90:15W#IL0001", "IN##39:49N#85:32W#IN0001", "NE##40:48N#97:35W#NE0001", "TX##33:25N#99:49W#TX0001", "TN##35:57N#83:55W#TN0001", 
                    "MO##37:28N#93:36W#MO0001", "KY##38:42N#84:30W#KY0001", "AK##57:20N#153:40W#AK0001", "ID##48:18N#116:30W#ID0001", "IA##41N#91:08W#IA0001"
                 };
            }
        }
    }
}
