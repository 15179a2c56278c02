/*
 * Holds the built-in table of US place names starting with W, kept in ascending order and paired
 * index by index with '#'-separated records of state code and coordinates. It produces the
 * caller's shared lists by merging that table with any W rows supplied from a file. Two calls are
 * needed, in order. InitializeCityUSAArray fills the parallel arrays, but only when given the
 * expected argument. CopyCityUSAData then clears GCity's name and data lists, walks the built-in
 * names, slips each file row in ahead of the first built-in name that sorts after it, appends
 * leftovers at the end and sets gCode to "w".
 */
using System;
using System.Data;

namespace CityDB
{
    /// <summary>
    /// Same merge scheme as the other letter tables, here for the W names, which include long runs
    /// of repeats such as "Washington" and "Wayne".
    /// </summary>
    public class CityUSAW
    {
        /// <summary>
        /// Ascending names, stored exactly as written, including the trailing space in "West Plains
        /// ", which takes part in every comparison during the merge.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Parallel to CityName: entry i describes CityName[i]. Splitting on '#' gives state code,
        /// an empty field, latitude, longitude and a state-prefixed code. Whole-degree values
        /// appear without minutes, as in "38:33N#91W".
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Nothing is assigned here; both arrays remain null until InitializeCityUSAArray succeeds.
        /// </summary>
        public CityUSAW()
        { }
        /// <summary>
        /// Assigns new arrays on each successful call, so earlier contents are simply replaced.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Every argument except 15026574 leaves the arrays untouched. If that is the only call
            // ever made, CityName is still null when CopyCityUSAData reads its Length.
            if (!(Lmt1 == 15026574)) return;
            // Ascending order here is what lets CopyCityUSAData insert file rows with a single
            // forward pass. A name placed out of order would change where neighbouring file rows
            // end up.
            CityName = new string[]{	"Wabash"
								,"Wabasha"
								,"Wabaunsee"
								,"Wade hampton"
								,"Wadena"
								,"Wagoner"
								,"Wake"
								,"Wakulla"
								,"Waldo"
								,"Walker"
								,"Walker"
								,"Walla walla"
								,"Wallace"
								,"Waller"
								,"Wallowa"
								,"Walthall"
								,"Walton"
								,"Walworth"
								,"Wapello"
								,"Ward"
								,"Ware"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Warren"
								,"Wasatch"
								,"Wasco"
								,"Waseca"
								,"Washakie"
								,"Washburn"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington"
								,"Washington D.C."
								,"Washita"
								,"Washoe"
								,"Watauga"
								,"Waukesha"
								,"Waupaca"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Wayne"
								,"Waynesboro"
								,"Weakley"
								,"Webb"
								,"Webster"
								,"Webster"
								,"Webster"
								,"Webster"
								,"Webster"
								,"Webster"
								,"Wells"
								,"Wells"
								,"West Plains "
								,"Westchester"
								,"Westmoreland"
								,"Westmoreland"
								,"Weston"
								,"Wexford"
								,"Wharton"
								,"Whatcom"
								,"Wheeler"
								,"Wheeler"
								,"Wheeler"
								,"White"
								,"White"
								,"White"
								,"White"
								,"White"
								,"White pine"
								,"Whitfield"
								,"Whitley"
								,"Whitman"
								,"Wibaux"
								,"Wichita"
								,"Wichita"
								,"Wicomico"
								,"Wilcox"
								,"Wilkes"
								,"Wilkinson"
								,"Will"
								,"Willacy"
								,"Williams"
								,"Williamsburg"
								,"Williamsburg"
								,"Williamson"
								,"Williamson"
								,"Wilson"
								,"Wilson"
								,"Wilson"
								,"Wilson"
								,"Winchester"
								,"Windham"
								,"Windham"
								,"Windsor"
								,"Winkler"
								,"Winnebago"
								,"Winnebago"
								,"Winnebago"
								,"Winona"
								,"Winston"
								,"Wise"
								,"Wise"
								,"Wolfe"
								,"Wood"
								,"Wood"
								,"Wood"
								,"Wood"
								,"Woodbury"
								,"Woodford"
								,"Woodford"
								,"Woods"
								,"Woodson"
								,"Woodward"
								,"Worcester"
								,"Worth"
								,"Worth"
								,"Worth"
								,"Wrangell-petersburg"
								,"Wright"
								,"Wright"
								,"Wright"
								,"Wyandot"
								,"Wyandotte"
								,"Wyoming"
								,"Wyoming"
								,"Wyoming"
								,"Wythe"
								   };
            // Index 0 pairs "Wabash" with "IN##40:47N#85:49W#IN0001". Entries with identical text,
            // such as the DC records for "Washington D.C." and one "Washington", are each kept as
            // written.
            CityData = new string[] {      "IN##40:47N#85:49W#IN0001"
                                    ,"MN##44:23N#92:01W#MN0001"
                                    ,"KS##39:08N#96:20W#KS0001"
                                    ,"AK##62:18N#164:41W#AK0001"
                                    ,"MN##46:26N#95:08W#MN0001"
                                    ,"OK##35:57N#95:22W#OK0001"
                                    ,"NC##35:49N#78:19W#NC0001"
                                    ,"FL##30:14N#84:13W#FL0001"
                                    ,"ME##44:30N#69:04W#ME0001"
                                    ,"TX##30:12N#103:09W#TX0001"
                                    ,"GA##31:32N#84:18W#GA0001"
                                    ,"WA##46:03N#118:20W#WA0001"
                                    ,"KS##38:54N#101:35W#KS0001"
                                    ,"TX##30:03N#95:55W#TX0001"
                                    ,"OR##45:34N#117:31W#OR0001"
                                    ,"MS##33:36N#89:16W#MS0001"
                                    ,"FL##27:17N#80:15W#FL0001"
                                    ,"WI##42:31N#88:35W#WI0001"
                                    ,"IA##41:10N#91:11W#IA0001"
                                    ,"TX##31:54N#95:48W#TX0001"
                                    ,"GA##33:13N#85:14W#GA0001"
                                    ,"TN##35:14N#89:26W#TN0001"
                                    ,"IN##40:40N#85:25W#IN0001"
                                    ,"NJ##40:38N#74:30W#NJ0001"
                                    ,"NY##42:50N#74:55W#NY0001"
                                    ,"MO##39:46N#91:45W#MO0001"
                                    ,"GA##34:55N#85:17W#GA0001"
                                    ,"NC##36:27N#81:31W#NC0001"
                                    ,"VA##38:56N#78:11W#VA0001"
                                    ,"IL##42:29N#89:59W#IL0001"
                                    ,"KY##36:45N#83:50W#KY0001"
                                    ,"OH##41:14N#80:49W#OH0001"
                                    ,"PA##41:50N#79:08W#PA0001"
                                    ,"UT##40:34N#111:45W#UT0001"
                                    ,"OR##45:35N#120:41W#OR0001"
                                    ,"MN##44:04N#93:30W#MN0001"
                                    ,"WY##43:47N#109:18W#WY0001"
                                    ,"WI##46:40N#90:53W#WI0001"
                                    ,"LA##30:36N#92:03W#LA0001"
                                    ,"ME##44:16N#69:22W#ME0001"
                                    ,"MD##39:16N#77:31W#MD0001"
                                    ,"MN##44:15N#93:48W#MN0001"
                                    ,"VA##38:42N#78:09W#VA0001"
                                    ,"VT##44:06N#72:25W#VT0001"
                                    ,"IN##38:39N#87:10W#IN0001"
                                    ,"UT##37:07N#113:30W#UT0001"
                                    ,"PA##40:10N#80:14W#PA0001"
                                    ,"RI##41:41N#71:34W#RI0001"
                                    ,"AR##33:46N#93:40W#AR0001"
                                    ,"TX##30:19N#96:09W#TX0001"
                                    ,"MS##31:34N#91:17W#MS0001"
                                    ,"ID##43:53N#115:45W#ID0001"
                                    ,"FL##26:07N#80:13W#FL0001"
                                    ,"WI##45:23N#86:55W#WI0001"
                                    ,"DC##38:54N#77:02W#DC0001"
                                    ,"AL##33:33N#86:49W#AL0001"
                                    ,"OK##35:03N#97:29W#OK0001"
                                    ,"OH##40:54N#80:45W#OH0001"
                                    ,"GA##33:44N#82:44W#GA0001"
                                    ,"KY##38:36N#83:48W#KY0001"
                                    ,"NC##35:32N#77:03W#NC0001"
                                    ,"IL##40:42N#89:24W#IL0001"
                                    ,"IA##41:17N#91:41W#IA0001"
                                    ,"NY##41:47N#73:41W#NY0001"
                                    ,"MO##38:33N#91W#MO0001"
                                    ,"KS##39:49N#97:03W#KS0001"
                                    ,"TN##35:01N#85:11W#TN0001"
                                    ,"NE##41:23N#96:12W#NE0001"
                                    ,"DC##38:54N#77:02W#DC0001"
                                    ,"OK##34:32N#97:07W#OK0001"
                                    ,"NV##39:19N#119:48W#NV0001"
                                    ,"NC##36:11N#81:45W#NC0001"
                                    ,"WI##43N#88:13W#WI0001"
                                    ,"WI##44:21N#89:05W#WI0001"
                                    ,"MS##31:40N#88:40W#MS0001"
                                    ,"IL##41:57N#88:14W#IL0001"
                                    ,"IN##39:53N#84:55W#IN0001"
                                    ,"GA##31:13N#81:47W#GA0001"
                                    ,"MI##42:16N#83:23W#MI0001"
                                    ,"TN##35:20N#87:49W#TN0001"
                                    ,"KY##37:19N#84:40W#KY0001"
                                    ,"PA##40:02N#75:23W#PA0001"
                                    ,"MO##36:38N#93:57W#MO0001"
                                    ,"OH##41:18N#83:28W#OH0001"
                                    ,"NC##35:29N#82:59W#NC0001"
                                    ,"NY##42:28N#77:06W#NY0001"
                                    ,"NE##42:13N#97:01W#NE0001"
                                    ,"WV##38:13N#82:26W#WV0001"
                                    ,"VA##38:04N#78:53W#VA0001"
                                    ,"TN##35:15N#87:11W#TN0001"
                                    ,"TX##27:47N#99:25W#TX0001"
                                    ,"NE##41:35N#96:47W#NE0001"
                                    ,"IA##41:21N#94W#IA0001"
                                    ,"MO##38:36N#90:20W#MO0001"
                                    ,"WV##39:17N#80:02W#WV0001"
                                    ,"KY##37:53N#86:20W#KY0001"
                                    ,"MS##33:13N#88:59W#MS0001"
                                    ,"ND##47:49N#99:45W#ND0001"
                                    ,"IN##40:43N#86:06W#IN0001"
                                    ,"MO##36:43N#91:51W#MO0001"
                                    ,"NY##40:50N#73:51W#NY0001"
                                    ,"VA##38:03N#76:33W#VA0001"
                                    ,"PA##40:19N#79:40W#PA0001"
                                    ,"WY##44:38N#105:20W#WY0001"
                                    ,"MI##44:28N#85:46W#MI0001"
                                    ,"TX##29:18N#96:06W#TX0001"
                                    ,"WA##48:50N#122W#WA0001"
                                    ,"GA##32:49N#83:33W#GA0001"
                                    ,"OR##45:41N#123:52W#OR0001"
                                    ,"TX##35:26N#100:16W#TX0001"
                                    ,"IN##39:57N#86:50W#IN0001"
                                    ,"GA##34:16N#84:44W#GA0001"
                                    ,"TN##35:06N#89:54W#TN0001"
                                    ,"AR##33N#91:59W#AR0001"
                                    ,"IL##39:03N#89:45W#IL0001"
                                    ,"NV##39N#115:30W#NV0001"
                                    ,"GA##33:04N#84:56W#GA0001"
                                    ,"KY##36:43N#84:28W#KY0001"
                                    ,"WA##46:02N#118:28W#WA0001"
                                    ,"MT##46:59N#104:11W#MT0001"
                                    ,"TX##31:33N#97:08W#TX0001"
                                    ,"KS##37:41N#97:20W#KS0001"
                                    ,"MD##38:24N#76:52W#MD0001"
                                    ,"AL##31:30N#86:52W#AL0001"
                                    ,"NC##35:15N#77:07W#NC0001"
                                    ,"MS##31:23N#90:24W#MS0001"
                                    ,"IL##41:20N#87:43W#IL0001"
                                    ,"TX##26:29N#97:47W#TX0001"
                                    ,"OH##41:25N#84:36W#OH0001"
                                    ,"VA##37:16N#76:42W#VA0001"
                                    ,"SC##33:28N#79:39W#SC0001"
                                    ,"TX##30:13N#97:49W#TX0001"
                                    ,"IL##38:59N#89:45W#IL0001"
                                    ,"NC##35:43N#77:54W#NC0001"
                                    ,"TN##35:25N#84:29W#TN0001"
                                    ,"TX##31:01N#97:03W#TX0001"
                                    ,"KS##38:49N#98:28W#KS0001"
                                    ,"VA##39:11N#78:09W#VA0001"
                                    ,"VT##43:10N#72:43W#VT0001"
                                    ,"CT##41:41N#72:09W#CT0001"
                                    ,"VT##43:28N#72:23W#VT0001"
                                    ,"TX##31:56N#96:12W#TX0001"
                                    ,"IL##42:15N#89:14W#IL0001"
                                    ,"WI##44:04N#88:31W#WI0001"
                                    ,"IA##43:09N#93:13W#IA0001"
                                    ,"MN##44:03N#91:38W#MN0001"
                                    ,"MS##33:54N#90:45W#MS0001"
                                    ,"TX##32:30N#96:02W#TX0001"
                                    ,"VA##36:58N#82:34W#VA0001"
                                    ,"KY##38:22N#83:05W#KY0001"
                                    ,"TX##30:46N#94:24W#TX0001"
                                    ,"WI##44:28N#90:08W#WI0001"
                                    ,"OH##39:15N#84W#OH0001"
                                    ,"WV##39:17N#81:30W#WV0001"
                                    ,"IA##42:26N#96:18W#IA0001"
                                    ,"KY##38:02N#84:43W#KY0001"
                                    ,"IL##40:50N#89:01W#IL0001"
                                    ,"OK##35:26N#97:15W#OK0001"
                                    ,"KS##39:27N#99:05W#KS0001"
                                    ,"OK##36:26N#99:23W#OK0001"
                                    ,"MA##42:15N#71:48W#MA0001"
                                    ,"GA##31:45N#83:40W#GA0001"
                                    ,"MO##40:24N#94:26W#MO0001"
                                    ,"IA##42N#93:51W#IA0001"
                                    ,"AK##56:28N#132:22W#AK0001"
                                    ,"MO##38:49N#91:01W#MO0001"
                                    ,"MN##46:40N#93W#MN0001"
                                    ,"IA##41:14N#92:31W#IA0001"
                                    ,"OH##40:43N#83:07W#OH0001"
                                    ,"KS##39:05N#94:46W#KS0001"
                                    ,"PA##41:18N#75:50W#PA0001"
                                    ,"WV##37:34N#81:36W#WV0001"
                                    ,"NY##42:49N#78:05W#NY0001"
                                    ,"VA##36:56N#81:05W#VA0001"};
        }
        /// <summary>
        /// Produces one merged, ordered list of names and a matching list of records in GCity. The
        /// two lists grow together, so position k in one always belongs to position k in the other.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Clearing both lists before adding means a previous load, of this or another letter,
            // does not remain mixed in with the new entries.
            GCity.GlobalCityName.Clear();
            // Cleared together with the name list so the two cannot start at different lengths.
            GCity.GlobalCityData.Clear();

            // This default table has no rows. If the file flag is false it stays that way, and the
            // output is simply CityName and CityData copied in order.
            DataTable DTCity = new DataTable();
            // The check goes through a static flag on GlobalCityVar, not through the GCity
            // instance passed in.
            if (GlobalCityVar.CityFileExists)
            {
                // A new reader is created on every call; nothing from it is kept after the table
                // is returned.
                NewAdditionOnCity NewPlace = new NewAdditionOnCity();
                // The returned table must have Place, Code, district, Latitude and Longitude
                // columns, and its rows must already be in the same ascending order as CityName
                // for the merge to place them correctly.
                DTCity = NewPlace.GetDataFromFile("USA", "W");
            }
            // Tempj is the index of the next file row not yet emitted. i walks the built-in arrays
            // and j walks file rows.
            int Tempj = 0; int j, i;
            // One pass over the built-in names; each iteration first emits the file rows that
            // belong before CityName[i], then CityName[i] itself.
            for (i = 0; i < CityName.Length; i++)
            {
                // Starting at Tempj skips rows already placed in front of an earlier built-in
                // name.
                for (j = Tempj; j < DTCity.Rows.Count; j++)
                {
                    // string.CompareTo uses the current culture's ordering, so the file's sort
                    // order has to agree with it. Example: a file row "Wasilla" compares above
                    // "Wasatch", "Wasco", "Waseca" and every "Wash..." name, because 'i' follows
                    // 'h' in the fourth letter. Against "Watauga", 't' beats 's', the result is
                    // positive, and "Wasilla" is emitted right after "Washoe".
                    if (CityName[i].CompareTo(DTCity.Rows[j]["Place"].ToString()) > 0)
                    {
                        // The file place name goes into the name list unchanged, in the same step
                        // as its record below, so the two lists stay index-aligned.
                        GCity.GlobalCityName.Add(DTCity.Rows[j]["Place"].ToString());
                        // The record is assembled as Code#district#Latitude#Longitude#. Latitude
                        // and longitude therefore occupy the third and fourth '#' fields, as in
                        // the built-in strings. The district uses the second field, which is empty
                        // in built-in records, and the trailing '#' leaves an empty fifth field.
                        GCity.GlobalCityData.Add(DTCity.Rows[j]["Code"].ToString() + "#" + DTCity.Rows[j]["district"].ToString() + "#" + DTCity.Rows[j]["Latitude"].ToString() + "#" + DTCity.Rows[j]["Longitude"].ToString() + "#");
                        // Moves past the row just emitted, so the next scan and the tail loop both
                        // start after it.
                        Tempj++;
                    }
                }
                // The built-in name comes after all file rows that sort before it. A file row with
                // exactly the same name compares as zero, so it is placed after this entry.
                GCity.GlobalCityName.Add(CityName[i]);
                // Added in the same iteration as the name, keeping CityData[i] at the position of
                // CityName[i] in GCity.
                GCity.GlobalCityData.Add(CityData[i]);
            }
            
            // File rows that sort at or after the last built-in name are appended at the end.
            for (j = Tempj; j < DTCity.Rows.Count; j++)
            {
                // Example: "Wythe" is a prefix of "Wytheville", so it sorts first and the
                // comparison above is never positive. "Wytheville" therefore reaches this loop and
                // lands after "Wythe".
                GCity.GlobalCityName.Add(DTCity.Rows[j]["Place"].ToString());
                // Same record layout as the in-loop insertion, so tail rows can be read with the
                // same field positions.
                GCity.GlobalCityData.Add(DTCity.Rows[j]["Code"].ToString() + "#" + DTCity.Rows[j]["district"].ToString() + "#" + DTCity.Rows[j]["Latitude"].ToString() + "#" + DTCity.Rows[j]["Longitude"].ToString() + "#");
            }

            // Assigned last, after both lists hold the full merged W set, to the lowercase letter
            // of this table.
            GCity.gCode = "w";
        }
    }
}
