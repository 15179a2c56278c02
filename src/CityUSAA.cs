/*
 * Builds a merged, name-ordered list of US places starting with "A" in the caller's GlobalCityVar.
 * InitializeCityUSAArray fills two parallel built-in arrays, and CopyCityUSAData then interleaves
 * them with rows that NewAdditionOnCity reads from a file. The copy reads CityName.Length, and the
 * arrays stay null until initialization fills them, so the two calls must come in that order. Each
 * name in GlobalCityName has its '#'-separated detail string at the same index in GlobalCityData.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB
{
    public class CityUSAA
    {
        /// <summary>
        /// Built-in names in alphabetical order. Repeated names such as "Adair" are separate
        /// places, told apart only by the CityData entry at the same index.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Detail strings matched to CityName by index, with fields separated by '#' and the second
        /// field empty.
        /// </summary>
        string[] CityData;

        public CityUSAA()
        {
        }//END Constructor

        /// <summary>
        /// Fills both arrays only when Lmt1 equals 15026574. Any other value returns without
        /// touching them, so on a fresh instance they stay null.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                CityName = new string[] { "Abbeville", "Acadia", "Accomack", "Adair", "Adair", "Adair", "Adair", "Adams", "Adams", "Adams", "Adams", "Adams", "Adams", "Adams", "Adams", 
"Adams", "Adams", "Addison", "Adjuntas", "Aguada", "Aguadilla", "Aibonito", "Aiken", "Alachua", "Alamance", "Alameda", "Alamosa", "Albany", "Albany", "Albemarle", "Alcona", "Alcorn",
"Aleutian islands", "Aleutians east", "Alexander", "Alexandria", "Alexender", "Alfalfa", "Alger", "Allegan", "Allegany", "Allegany", "Alleghany", "Alleghany", "Allegheny", 
"Allen", "Allen", "Allen", "Allen", "Allen", "Allendale", "Alpena", "Alpine", "Amador", "Amelia", "Amherst", "Amite", "Anasco", "Anchorage", "Anderson", "Anderson", "Anderson", 
"Anderson", "Andrews", "Androscoggin", "Angelina", "Anne arundel", "Anoka", "Anson", "Antrim", "Apache", "Appling", "Appomattox", "Aransas", "Arapahoe", "Archer", "Archuleta",
"Arecibo", "Arenac", "Arkansas", "Arlington", "Arlington", "Armstrong", "Armstrong", "Aroostook", "Arroyo", "Arthur", "Ashe", "Ashland", "Ashland", "Ashley", "Ashtabula", 
"Asotin", "Atascosa", "Atchison", "Athens", "Atkinson", "Atlanta", "Atlantic", "Atoka", "Audubon", "Augusta", "Aurora", "Austin", "Autauga", "Avery"
                };

                // Must keep the same length and order as CityName, because CopyCityUSAData pairs
                // the two arrays purely by index.
                CityData = new string[] { "SC##34:10N#82:22W#SC0001", "LA##29:46N#90:48W#LA0001", "VA##37:43N#75:39W#VA0001", "MO##40:15N#92:22W#MO0001", "OK##36:26N#95:16W#OK0001", 
"KY##37:57N#86:49W#KY0001", "IA##41:30N#94:38W#IA0001", "PA##40:56N#79:38W#PA0001", "IN##39:22N#85:33W#IN0001", "IL##39:51N#91:11W#IL0001", "CO##39:50N#104:56W#CO0001", 
"NE##40:27N#96:30W#NE0001", "OH##40:04N#81:52W#OH0001", "ND##48:25N#98:04W#ND0001", "WI##43:57N#89:49W#WI0001", "WA##46:13N#121:29W#WA0001", "MS##32:09N#90:33W#MS0001", 
"VT##44:05N#73:11W#VT0001", "PR##18:09N#66:43W#PR0001", "PR##18:22N#67:11W#PR0001", "PR##18:25N#67:09W#PR0001", "PR##18:08N#66:15W#PR0001", "SC##33:33N#81:43W#SC0001", 
"FL##29:47N#82:29W#FL0001", "NC##36:02N#79:29W#NC0001", "CA##37:45N#122:14W#CA0001", "CO##37:28N#105:52W#CO0001", "NY##42:39N#73:45W#NY0001", "WY##41:11N#106:07W#WY0001", 
"VA##37:53N#78:37W#VA0001", "MI##44:45N#83:17W#MI0001", "MS##31:52N#91:08W#MS0001", "AK##52:07N#176:36W#AK0001", "AK##57N#159W#AK0001", "NC##35:42N#82:37W#NC0001", 
"VA##38:48N#77:02W#VA0001", "IL##39:43N#90:02W#IL0001", "OK##35:13N#98:36W#OK0001", "MI##44:07N#84:07W#MI0001", "MI##42:31N#85:51W#MI0001", "NY##42:05N#78:29W#NY0001", 
"MD##39:39N#78:55W#MD0001", "NC##35:32N#80:07W#NC0001", "VA##37:44N#80:14W#VA0001", "PA##40:28N#80:01W#PA0001", "KS##38:39N#96:10W#KS0001", "LA##31:50N#93:17W#LA0001", 
"KY##37:36N#82:43W#KY0001", "OH##40:14N#83:28W#OH0001", "IN##38:52N#85:01W#IN0001", "SC##33N#81:18W#SC0001", "MI##45:03N#83:25W#MI0001", "CA##39:26N#123:34W#CA0001", 
"CA##38:25N#120:49W#CA0001", "VA##37:20N#77:58W#VA0001", "VA##37:35N#79:03W#VA0001", "MS##30:42N#90:30W#MS0001", "PR##18:17N#67:08W#PR0001", "AK##61:13N#149:54W#AK0001", 
"TN##36:32N#82:19W#TN0001", "KY##38N#85:01W#KY0001", "SC##34:30N#82:39W#SC0001", "TX##30:29N#95:59W#TX0001", "TX##32:19N#102:32W#TX0001", "ME##45N#71:30W#ME0001", 
"TX##31:30N#94:50W#TX0001", "MD##39:10N#76:30W#MD0001", "MN##45:11N#93:23W#MN0001", "NC##35:06N#80:06W#NC0001", "MI##44:53N#85:04W#MI0001", "AZ##33:57N#110:05W#AZ0001", 
"GA##33:32N#82:18W#GA0001", "VA##37:21N#78:49W#VA0001", "TX##27:54N#97:08W#TX0001", "CO##38:51N#102:11W#CO0001", "TX##33:35N#98:37W#TX0001", "CO##36:46N#107:42W#CO0001", 
"PR##18:28N#66:42W#PR0001", "MI##44N#83:51W#MI0001", "AR##34:04N#91:22W#AR0001", "VA##38:53N#77:07W#VA0001", "TX##32:44N#97:6W#TX0001", "PA##41:05N#80:03W#PA0001", 
"TX##29:43N#97:12W#TX0001", "ME##46:42N#68W#ME0001", "PR##17:58N#66:03W#PR0001", "NE##41:34N#101:41W#NE0001", "NC##35:36N#82:33W#NC0001", "WI##46:35N#90:53W#WI0001", 
"OH##40:52N#82:19W#OH0001", "AR##35:51N#91:37W#AR0001", "OH##41:51N#80:47W#OH0001", "WA##46:20N#117:02W#WA0001", "TX##29:16N#98:43W#TX0001", "KS##39:33N#95:07W#KS0001", 
"OH##39:19N#82:06W#OH0001", "GA##31:13N#81:51W#GA0001", "GA##33:44N#84:23W#GA0001", "NJ##39:21N#74:25W#NJ0001", "OK##34:23N#96:07W#OK0001", "IA##41:43N#94:55W#IA0001", 
"VA##38:06N#79:19W#VA0001", "SD##43:31N#98:35W#SD0001", "TX##30:16N#97:44W#TX0001", "AL##32:26N#86:39W#AL0001", "NC##35:27N#82:34W#NC0001" };

            }//END if Lmt1

        }//END InitializeCityUSAArray

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared first, so each call rebuilds them instead of appending a
            // second copy.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts as an empty table so that, when no file exists, Rows.Count is zero and only
            // the built-in entries are copied.
            DataTable FileData = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity obj = new NewAdditionOnCity();
                FileData = obj.GetDataFromFile("USA", "A");
            }//END If GlobalCityVar.CityFileExists

            // PrevNdx counts the file rows already placed. The merge relies on the file rows being
            // sorted the same way as CityName, so the rows from PrevNdx onward are the ones still
            // waiting.
            int PrevNdx = 0, i = 0, j;
            while (i < CityName.Length)
            {
                for (j = PrevNdx; j < FileData.Rows.Count; j++)
                {
                    // A file row goes in before the current built-in name only when that name
                    // sorts after it under string.CompareTo. With built-ins "Abbeville" and
                    // "Acadia" and a file row "Abbot", the row is skipped at "Abbeville" ("e"
                    // comes before "o") and added at "Acadia", giving Abbeville, Abbot, Acadia. A
                    // row equal to a built-in name compares as 0, so it lands after that name.
                    if (CityName[i].CompareTo(FileData.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(FileData.Rows[j]["Place"].ToString());
                        // File rows need the columns Place, Code, district, Latitude and
                        // Longitude. Their detail string joins these with '#' and ends with a
                        // trailing '#'.
                        GCity.GlobalCityData.Add(FileData.Rows[j]["Code"].ToString() + "#" + FileData.Rows[j]["district"].ToString() + "#"
                            + FileData.Rows[j]["Latitude"].ToString() + "#" + FileData.Rows[j]["Longitude"].ToString() + "#");
                        PrevNdx++;
                    }//END If

                }//END For j variable

                // The built-in entry goes in after any file rows that sort before it, which keeps
                // the two lists aligned.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
                i++;

            }//END While

            // Rows that sort at or after the last built-in name, "Avery", are appended in file
            // order.
            for (j = PrevNdx; j < FileData.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(FileData.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(FileData.Rows[j]["Code"].ToString() + "#" + FileData.Rows[j]["district"].ToString() + "#"
                    + FileData.Rows[j]["Latitude"].ToString() + "#" + FileData.Rows[j]["Longitude"].ToString() + "#");
            }//END For remaining file rows

            GCity.gCode = "a";

        }//END CopyCityUSAData(ref GlobalCityVar GCity)

    }//END CLASS
}
