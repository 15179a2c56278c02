/*
 * Holds a built-in table of US place names that begin with "O", each paired with a data string,
 * and merges it with place rows read from a file into a shared GlobalCityVar.
 * InitializeCityUSAArray must run with the expected argument before CopyCityUSAData, because the
 * copy reads both arrays. The copy clears the shared name and data lists, then interleaves file
 * rows with the built-in entries by string comparison. Finally it sets the shared gCode to "o".
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityUSAO
    {
        /// <summary>
        /// Names are not unique ("Orange" appears eight times), so an entry is identified by its
        /// index, and CityData at the same index holds its data.
        /// </summary>
        string[] CityName;
        
        /// <summary>
        /// Built-in strings are '#'-separated and have their own layout, for example
        /// "MI##42:45N#83:09W#MI0001"; rows from the file are built in a different field order.
        /// </summary>
        string[] CityData;
        // "#Latitude","#Longitude"

        public CityUSAO()
        {
        }

        public void InitializeCityUSAArray(int Lmt1)
        {
            // Any other argument leaves both arrays unassigned.
            if (Lmt1 == 15026574)
            {
                CityName = new string[]
                    { "Oakland","Obion","Ocean","Oconee","Oconto","Ogemaw",
                     "Ogle","Oglethorpa","Ohio","Okanogan","Okeechobee",
                     "Okfuskee","Oklahoma","Okmulgee","Oktibbeha","Oldham",
                     "Oldham","Oneida","Oneida","Onondaga","Onslow","Ontario",
                     "Ontonagon","Orange","Orange","Orange","Orange","Orange",
                     "Orange","Orange","Orange","Orangeburg","Oregon","Orlando"
                     ,"Orleans","Orleans","Orocovis","Osage","Osage","Osage",
                     "Osborne","Osceola","Osceola","Osceola","Oscoda","Oswego",
                     "Otoe","Otsego","Otsego","Ottawa","Ottawa","Ottawa","Ottawa"
                     ,"Otter tail","Ouachita","Ouray","Overton","Owen","Owsley",
                     "Owyhee","Oxford","Ozark"
                    };
                CityData = new string[]
                   { "MI##42:45N#83:09W#MI0001","TN##36:15N#89:11W#TN0001",
                     "NJ##40:14N#74:01W#NJ0001",
                     "GA##32:51N#82:57W#GA0001","WI##44:53N#87:51W#WI0001",
                     "MI##44:18N#84:18W#MI0001","IL##41:06N#90:53W#IL0001",
                     "GA##32N#81:05W#GA0001","IN##38:18N#85:45W#IN0001",
                     "WA##48:21N#119:34W#WA0001","FL##27:14N#80:49W#FL0001",
                     "OK##35:35N#96:13W#OK0001","OK##35:28N#97:30W#OK0001",
                     "OK##35:37N#95:57W#OK0001","MS##33:33N#89:05W#MS0001",
                     "KY##38:29N#85:25W#KY0001","TX##32:52N#96:52W#TX0001",
                     "NY##43:05N#75:39W#NY0001","WI##44:29N#88:10W#WI0001",
                     "NY##42:59N#76:12W#NY0001","NC##34:10N#77:10W#NC0001",
                     "NY##43:13N#77:17W#NY0001","MI##46:52N#89:18W#MI0001",
                     "IN##39:35N#85:17W#IN0001","NC##35:07N#78:31W#NC0001",
                     "VA##38:14N#78:06W#VA0001","FL##28:56N#81:17W#FL0001",
                     "VT##44:08N#72:24W#VT0001","TX##30:05N#93:44W#TX0001",
                     "CA##33:47N#117:51W#CA0001","NY##42:20N#77:02W#NY0001",
                     "SC##33:29N#80:51W#SC0001","MO##39:59N#95:08W#MO0001",
                     "FL##28:32N#81:22W#FL0001","NY##44:13N#75:58W#NY0001",
                     "VT##44:48N#72:12W#VT0001","PR##18:13N#66:23W#PR0001",
                     "KS##38:38N#95:49W#KS0001","OK##36:17N#96:24W#OK0001",
                     "MO##38:33N#92:01W#MO0001","KS##39:26N#98:41W#KS0001",
                     "MI##47:13N#88:27W#MI0001","IA##41:02N#93:45W#IA0001",
                     "FL##28:47N#81:03W#FL0001","MI##44:25N#83:19W#MI0001",
                     "NY##43:27N#76:30W#NY0001","NE##40:43N#96:07W#NE0001",
                     "MI##42:27N#85:41W#MI0001","NY##42:43N#74:58W#NY0001",
                     "OK##36:51N#94:47W#OK0001","OH##41:01N#84:02W#OH0001",
                     "MI##41:46N#83:31W#MI0001","KS##38:36N#95:16W#KS0001",
                     "MN##46:25N#95:33W#MN0001","AR##33:51N#92:49W#AR0001",
                     "CO##38:01N#107:40W#CO0001","TN##35:14N#89:59W#TN0001",
                     "IN##38:27N#85:32W#IN0001","KY##37:30N#82:35W#KY0001",
                     "ID##43:25N#116:11W#ID0001","ME##44:07N#70:29W#ME0001",
                     "MO##37:01N#93:12W#MO0001"
                   };
            }
        }
        //added 
        /// <summary>
        /// "#Latitude","#Longitude"
        /// </summary>
        public void CopyCityUSAData(
        ref GlobalCityVar GCity)
        {
            // Both lists are cleared together and always appended in pairs, so a name and its data
            // keep the same index.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            DataTable MyNewCityBase = new DataTable();
            //Read file
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NewCity =
                    new NewAdditionOnCity();
                // Without the file flag the table stays empty, and only the built-in entries are
                // copied.
                MyNewCityBase = NewCity.GetDataFromFile("USA", "O");
            }
            // j counts the file rows emitted so far and is where later scans start.
            int j = 0;
            for (int i = 0; i < CityName.Length; i++)
            {
                int k = j;
                while (k < MyNewCityBase.Rows.Count)
                {
                    // The scan does not stop at the first row that sorts later; it checks every
                    // row from j to the end and emits each one whose Place sorts before the
                    // current built-in name.
                    if (CityName[i].CompareTo(MyNewCityBase.Rows[k]
                        ["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(MyNewCityBase.Rows[k]
                            ["Place"].ToString());
                        GCity.GlobalCityData.Add(MyNewCityBase.Rows[k]
                            ["Code"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["district"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["Latitude"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["Longitude"].ToString() + "#");
                        // Example: built-ins "Oakland","Obion" and file rows "Oa","Ozz". For
                        // "Oakland", "Oa" sorts earlier and is emitted, so j becomes 1. "Ozz"
                        // sorts after every built-in name and is emitted only by the final loop.
                        j++;
                    }
                    k++;
                }//while over

                // Each built-in entry follows the file rows that were emitted before it.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // File rows that sort at or after the last built-in name are appended at the end.
            for (int k = j; k < MyNewCityBase.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(MyNewCityBase.Rows[k]
                    ["Place"].ToString());
                GCity.GlobalCityData.Add(MyNewCityBase.Rows[k]
                    ["Code"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["district"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["Latitude"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["Longitude"].ToString() + "#");
            }

            // The marker is set only after every pair has been copied.
            GCity.gCode = "o";
        }
    }
}
