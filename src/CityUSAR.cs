/*
 * Merges a built-in, alphabetical list of US places starting with "R" with rows from a file into
 * the name and data lists of a GlobalCityVar. InitializeCityUSAArray must run first with the
 * expected value, because CopyCityUSAData walks CityName and the arrays are otherwise null. File
 * rows are slotted between built-in names by string comparison, and leftovers go at the end.
 * Finally gCode is set to "r".
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB
{
    public class CityUSAR
    {
        /// <summary>
        /// Alphabetical built-in names. Duplicates such as "Randolph" or "Richmond" are kept and
        /// told apart only by their CityData entry.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// '#'-separated details for each name, read by the same index as CityName.
        /// </summary>
        string[] CityData;

        public CityUSAR()
        {
        }//END Constructor

        /// <summary>
        /// Only the exact value 15026574 fills the arrays. Any other value leaves them unset.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                CityName = new string[] { "Rabun", "Racine", "Radford", "Raleigh", "Ralls", "Ramsey", "Ramsey", "Randolph", "Randolph", "Randolph", "Randolph", "Randolph", "Randolph", 
"Rankin", "Rapides", "Rappahannock", "Ravalli", "Ray", "Reagan", "Red lake", "Red river", "Red willow", "Redwood", "Refugio", "Reno", "Rensselaer", "Renville", "Renville", 
"Republic", "Reynolds", "Rice", "Rice", "Rich", "Richardson", "Richland", "Richland", "Richland", "Richland", "Richland", "Richland", "Richmond", "Richmond", "Richmond", 
"Richmond", "Richmond", "Riley", "Rincon", "Rio blanco", "Rio grande", "Rio grande", "Ripley", "Ripley", "Ritchie", "Riverside", "Roanoke", "Roanoke", "Roberts", "Robertson", 
"Robertson", "Rock", "Rock", "Rock", "Rock island", "Rockbridge", "Rockcastle", "Rockdale", "Rockingham", "Rockingham", "Rockland", "Rockwall", "Rogers", "Rolette", "Roscommon", 
"Roseau", "Rosebud", "Ross", "Rowan", "Rush", "Rush", "Rusk", "Rusk", "Russell", "Russell", "Russell", "Russell", "Rutherford", "Rutherford", "Rutland" };

                // Entry count and order must match CityName one-for-one.
                CityData = new string[] { "GA##34:58N#83:23W#GA0001", "WI##42:43N#87:46W#WI0001", "VA##37:07N#80:34W#VA0001", "WV##37:45N#81:10W#WV0001", 
"MO##39:41N#91:24W#MO0001", "MN##45:16N#93:26W#MN0001", "ND##48:09N#99:05W#ND0001", "AR##33:55N#91:31W#AR0001", "MO##39:09N#94:29W#MO0001", "IN##40:15N#84:58W#IN0001", 
"NC##35:10N#80:48W#NC0001", "IL##40:22N#88:58W#IL0001", "AL##32:53N#86:54W#AL0001", "MS##32:17N#89:54W#MS0001", "LA##31:21N#92:35W#LA0001", "VA##38:11N#77:17W#VA0001", 
"MT##47:16N#114:10W#MT0001", "MO##39:20N#94:03W#MO0001", "TX##31:13N#96:46W#TX0001", "MN##47:52N#95:01W#MN0001", "LA##30:57N#91:39W#LA0001", "NE##40:13N#100:29W#NE0001", 
"MN##44:32N#95:07W#MN0001", "TX##28:18N#97:16W#TX0001", "KS##39:03N#95:07W#KS0001", "NY##42:38N#73:44W#NY0001", "ND##48:45N#101:17W#ND0001", "MN##44:47N#95:12W#MN0001", 
"KS##39:55N#97:49W#KS0001", "MO##37:24N#91:04W#MO0001", "MN##45:45N#94:13W#MN0001", "KS##39:34N#97:33W#KS0001", "UT##41N#111:41W#UT0001", "NE##41:05N#96:58W#NE0001", 
"OH##40:31N#83:44W#OH0001", "WI##43:20N#90:23W#WI0001", "LA##30:08N#91:10W#LA0001", "MT##48:49N#106:03W#MT0001", "IL##39:23N#88:38W#IL0001", "SC##33:57N#81:41W#SC0001", 
"VA##37:33N#77:27W#VA0001", "NC##34:57N#79:45W#NC0001", "VA##37:33N#77:27W#VA0001", "GA##31:56N#81:18W#GA0001", "NY##42:47N#77:31W#NY0001", "KS##39:17N#96:49W#KS0001", 
"PR##18:20N#67:15W#PR0001", "CO##39:44N#107:56W#CO0001", "CO##37:43N#107:19W#CO0001", "PR##18:22N#65:49W#PR0001", "IN##41:06N#86:39W#IN0001", "MO##39:08N#94:18W#MO0001", 
"WV##40:03N#80:43W#WV0001", "CA##33:59N#117:22W#CA0001", "VA##37:16N#79:56W#VA0001", "VA##37:16N#79:56W#VA0001", "TX##31:50N#100:30W#TX0001", "TN##35:15N#88:43W#TN0001", 
"TX##33:33N#101:30W#TX0001", "NE##41:07N#98:49W#NE0001", "WI##42:43N#90:40W#WI0001", "MN##44:04N#96:07W#MN0001", "IL##41:30N#90:34W#IL0001", "VA##37:54N#79:24W#VA0001", 
"KY##36:53N#87:59W#KY0001", "GA##33:47N#84:26W#GA0001", "NC##34:56N#79:46W#NC0001", "NH##43:03N#70:56W#NH0001", "NY##41:03N#73:57W#NY0001", "TX##32:55N#96:27W#TX0001", 
"OK##36:55N#95:11W#OK0001", "ND##48:39N#99:50W#ND0001", "MI##44:29N#84:35W#MI0001", "MN##48:50N#95:45W#MN0001", "MT##46:16N#106:26W#MT0001", "OH##39:18N#84:39W#OH0001", 
"NC##34:30N#78:16W#NC0001", "IN##39:36N#85:26W#IN0001", "KS##39:21N#99:26W#KS0001", "TX##31:47N#95:09W#TX0001", "WI##44:54N#91:50W#WI0001", "KS##38:53N#98:51W#KS0001", 
"AL##33:50N#87:50W#AL0001", "KY##38:31N#82:41W#KY0001", "VA##37:01N#81:59W#VA0001", "NC##35:45N#81:32W#NC0001", "TN##36:07N#88:59W#TN0001", "VT##43:36N#72:58W#VT0001" };

            }//END if Lmt1

        }//END InitializeCityUSAArray

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Clearing first makes a repeated call produce the same lists, not doubled ones.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // With no file, this empty table has no rows, so neither file loop runs.
            DataTable FileData = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity obj = new NewAdditionOnCity();
                FileData = obj.GetDataFromFile("USA", "R");
            }//END If GlobalCityVar.CityFileExists

            // PrevNdx marks the first file row not yet copied. This holds only if the file rows
            // are in the same sort order as the built-in names.
            int PrevNdx = 0, i = 0, j;
            while (i < CityName.Length)
            {
                for (j = PrevNdx; j < FileData.Rows.Count; j++)
                {
                    // For example, a file row "Raymond" is not added at "Ray", because a shorter
                    // prefix sorts first. It is added at "Reagan" ("e" comes after "a"), so the
                    // result reads Ray, Raymond, Reagan.
                    if (CityName[i].CompareTo(FileData.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(FileData.Rows[j]["Place"].ToString());
                        // The data string for a file row is Code, district, Latitude and
                        // Longitude, each followed by '#'.
                        GCity.GlobalCityData.Add(FileData.Rows[j]["Code"].ToString() + "#" + FileData.Rows[j]["district"].ToString() + "#"
                            + FileData.Rows[j]["Latitude"].ToString() + "#" + FileData.Rows[j]["Longitude"].ToString() + "#");
                        PrevNdx++;
                    }//END If

                }//END For j variable

                // Added only after the earlier-sorting file rows, so the names stay in order and
                // both lists keep equal length.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
                i++;

            }//END While

            // Copies the file rows that never sorted before a built-in name, such as anything at
            // or after "Rutland".
            for (j = PrevNdx; j < FileData.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(FileData.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(FileData.Rows[j]["Code"].ToString() + "#" + FileData.Rows[j]["district"].ToString() + "#"
                    + FileData.Rows[j]["Latitude"].ToString() + "#" + FileData.Rows[j]["Longitude"].ToString() + "#");
            }//END For remaining file rows

            GCity.gCode = "r";

        }//END CopyCityUSAData(ref GlobalCityVar GCity)

    }//END CLASS
}
