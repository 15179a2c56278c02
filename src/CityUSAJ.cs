/*
 * Holds a built-in list of places whose names begin with J, as parallel arrays of names and
 * '#'-separated data. CopyCityUSAData merges that list with user-added rows into the GlobalCityVar
 * lists. InitializeCityUSAArray must run first with the value that fills the arrays, because
 * CopyCityUSAData reads CityName without a null check. The copy clears the target lists, loads
 * USA/J rows from NewAdditionOnCity when the city file exists, interleaves them with the built-in
 * entries by name and then sets gCode.
 */
using System;
using System.Data;
using CityDB;
namespace CityDB
{
    public class CityUSAJ
    {
        /// <summary>
        /// CityName[i] and CityData[i] describe the same place, so both arrays must keep the same
        /// length and order; the names are listed in ascending order, which the merge depends on.
        /// </summary>
        String[] CityName=null ;
        String[] CityData = null;
        public CityUSAJ()
        { }
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Only this exact value fills the arrays; any other value leaves them null.
            if (Lmt1 == 15026574)
            {
                CityName = new string[] { "Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson","Jackson",
	"Jackson","James city","Jasper","Jasper","Jasper","Jasper","Jasper","Jasper","Jay","Jayuya","Jeff davis","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson",
	"Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson","Jefferson",
	"Jefferson","Jefferson","Jefferson davis","Jerome","Jersey","Jersey City","Jessamine","Jewell","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Johnson","Jones","Jones","Jones","Jones","Jones"
	,"Jones","Joplin","Juab","Juana dias","Judith basin","Juncos","Juneau","Juneau","Juniata" };

                // Entries read state#district#latitude#longitude#last field with the district
                // empty, so "OR##42:18N#122:57W#OR0001" splits into OR, empty, 42:18N, 122:57W and
                // OR0001.
                CityData = new string[] { "OR##42:18N#122:57W#OR0001",
"IN##40:11N#85:23W#IN0001",
"GA##33:17N#83:57W#GA0001",
"TN##35:36N#88:48W#TN0001",
"IL##39:44N#90:13W#IL0001",
"TX##31:57N#95:16W#TX0001",
"WV##38:53N#80:29W#WV0001",
"NC##34:45N#77:25W#NC0001",
"OH##39:01N#82:37W#OH0001",
"MO##37:22N#89:39W#MO0001",
"MS##32:17N#90:11W#MS0001",
"AL##31:55N#88:19W#AL0001",
"MN##43:37N#94:59W#MN0001",
"MI##42:14N#84:24W#MI0001",
"FL##30:19N#81:39W#FL0001",
"WI##43:19N#88:10W#WI0001",
"LA##30:50N#91:13W#LA0001",
"IA##43:06N#92:01W#IA0001",
"CO##40:24N#104:41W#CO0001",
"KY##37:33N#83:23W#KY0001",
"AR##34:51N#92:06W#AR0001",
"VA##37:30N#78W#VA0001",
"SC##32:20N#80:56W#SC0001",
"MO##37:20N#94:18W#MO0001",
"GA##34:28N#84:25W#GA0001",
"IN##38:23N#86:55W#IN0001",
"IL##38:26N#88:19W#IL0001",
"TX##30:55N#93:59W#TX0001",
"IN##40:34N#84:50W#IN0001",
"PR##18:13N#66:35W#PR0001",
"GA##31:33N#84:48W#GA0001",
"NY##42:13N#73:51W#NY0001",
"AR##33:21N#93:22W#AR0001",
"KY##37:58N#83:50W#KY0001",
"IA##42N#94:22W#IA0001",
"CO##39:22N#105:48W#CO0001",
"WI##43N#88:48W#WI0001",
"LA##29:58N#90:10W#LA0001",
"PA##40:46N#79:50W#PA0001",
"OR##44:43N#123W#OR0001",
"OK##36:44N#97:46W#OK0001",
"GA##33:26N#83:18W#GA0001",
"IN##40:16N#86:35W#IN0001",
"TX##32:45N#94:20W#TX0001",
"AL##32:23N#87:53W#AL0001",
"NE##40:52N#100:23W#NE0001",
"MT##46:23N#112:01W#MT0001",
"MO##39:51N#94:50W#MO0001",
"IL##41:58N#87:45W#IL0001",
"WV##39:19N#77:53W#WV0001",
"TN##35:53N#85:42W#TN0001",
"MS##33:37N#89:53W#MS0001",
"KS##37:06N#95:45W#KS0001",
"OH##40:48N#82:01W#OH0001",
"MS##32:11N#90:52W#MS0001",
"ID##42:43N#114:31W#ID0001",
"IL##39:09N#90:18W#IL0001",
"NJ##40:43N#74:4W#NJ0001",
"KY##37:52N#84:37W#KY0001",
"KS##39:40N#98:09W#KS0001",
"AR##35:20N#93:27W#AR0001",
"WY##43:26N#107:35W#WY0001",
"NE##40:24N#95:59W#NE0001",
"MO##38:07N#93:55W#MO0001",
"GA##33:05N#84:04W#GA0001",
"TX##30:16N#98:24W#TX0001",
"TN##36:18N#82:21W#TN0001",
"IN##38:16N#87:44W#IN0001",
"IL##38:31N#88:32W#IL0001",
"KS##38:20N#100:08W#KS0001",
"KY##37:56N#85:06W#KY0001",
"MS##30:23N#89:11W#MS0001",
"TX##32:36N#95:40W#TX0001",
"SD##43:07N#99:21W#SD0001",
"IA##41:02N#94:04W#IA0001",
"GA##31:38N#81:28W#GA0001",
"NC##36:25N#79:25W#NC0001",
"MO##37:5N#94:30W#MO0001",
"UT##39:31N#111:56W#UT0001",
"PR##18:03N#66:30W#PR0001",
"MT##46:40N#109:45W#MT0001",
"PR##18:13N#65:55W#PR0001",
"WI##43:03N#87:54W#WI0001",
"AK##58:18N#134:25W#AK0001",
"PA##40:29N#77:12W#PA0001"};
            }

        }

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            DataTable dt = new DataTable();
            // Without the file, dt stays an empty table, so both loops over its rows add nothing
            // and only the built-in entries are copied.
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity n = new NewAdditionOnCity();
                dt = n.GetDataFromFile("USA", "J");
            }

            int NewCityCounter = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                // User rows that sort before the current built-in name are emitted ahead of it.
                // NewCityCounter makes each row be consumed once. User rows sorting after the last
                // built-in name are added after the loop.
                for (int k1 = NewCityCounter; k1 < dt.Rows.Count; k1++)
                {
                    // CompareTo is culture-sensitive, so a user row "Jacksboro" is emitted before
                    // the first built-in "Jackson". A user row equal to a built-in name is never
                    // greater here, so it lands after the last built-in entry of that name.
                    // Because only a count is kept, rows must arrive sorted by Place for each to
                    // be added exactly once.
                    if (CityName[i].CompareTo(dt.Rows[k1]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[k1]["Place"].ToString());
                        // User rows take the CityData layout, with the district filled in and an
                        // empty last field: TX, Jack, 33:13N, 98:09W gives
                        // "TX#Jack#33:13N#98:09W#".
                        GCity.GlobalCityData.Add(dt.Rows[k1]["Code"].ToString() + "#" + dt.Rows[k1]["district"].ToString() + "#" + dt.Rows[k1]["Latitude"].ToString() + "#" + dt.Rows[k1]["Longitude"].ToString() + "#");
                        NewCityCounter++;
                    }
                }

                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            for (int k1 = NewCityCounter; k1 < dt.Rows.Count; k1++)
            {
                GCity.GlobalCityName.Add(dt.Rows[k1]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[k1]["Code"].ToString() + "#" + dt.Rows[k1]["district"].ToString() + "#" + dt.Rows[k1]["Latitude"].ToString() + "#" + dt.Rows[k1]["Longitude"].ToString() + "#");
            }

            GCity.gCode = "j";
        }
    }
}
