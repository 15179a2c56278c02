/*
 * Holds the built-in US places whose names start with U and merges them with the file's U rows
 * into GCity's name and data lists, in the same way as the D list. The key must be accepted by
 * InitializeCityUSAArray before CopyCityUSAData runs, and the finished lists are tagged "u".
 */
using System;

namespace CityDB
{
    public class CityUSAU
    {
        string[] CityName;
        string[] CityData;

        public CityUSAU()
        {
            
        }

        /// <summary>
        /// Only this exact argument fills the arrays; any other value leaves them null.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
                CityName = new String[]
                {"Uintah","Ulster","Umatilla","Unicoi","Union","Union","Union","Union","Union","Union","Union","Union","Union","Union","Union","Union","Union","Union",
                    "Union","Union","Union","Union","Upton","Utah","Utica","Utuado","Uvalde"};

                // "Union" appears in many states, so entries are told apart by index into this
                // array, not by name.
                CityData = new String[]
                {"UT##41:08N#111:55W#UT0001","NY##41:59N#73:59W#NY0001","OR##45:55N#119:20W#OR0001","TN##36:11N#82:20W#TN0001","FL##28:34N#81:14W#FL0001","GA##33:09N#84:03W#GA0001",
                    "IL##40:01N#87:38W#IL0001","IN##38:27N#87:26W#IN0001","IA##42:14N#93:03W#IA0001","KY##38:56N#84:40W#KY0001","LA##30:05N#90:54W#LA0001","MS##34:29N#88:57W#MS0001",
                    "PA##39:50N#76:03W#PA0001","SC##34:42N#81:37W#SC0001","AR##33:04N#92:20W#AR0001","TN##35:26N#89:47W#TN0001","NJ##40:41N#74:15W#NJ0001","NM##32:50N#108:04W#NM0001",
                    "NC##35:05N#80:30W#NC0001","OH##40:11N#84:48W#OH0001","OR##45:12N#117:51W#OR0001","SD##44:33N#102:40W#SD0001","TX##30N#97:15W#TX0001","UT##39:41N#111:09W#UT0001",
                    "NY##43:6N#75:13W#NY0001","PR##18:16N#66:42W#PR0001","TX##29:12N#99:47W#TX0001"};

            }
        }

        /// <summary>
        /// Clears GCity's lists and refills them with the built-in U names merged with the rows
        /// that GetDataFromFile returns for "USA" and "U".
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            System.Data.DataTable myNewData = new System.Data.DataTable();
            
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity writeCity = new NewAdditionOnCity();
                myNewData = writeCity.GetDataFromFile("USA", "U");
            }

            // m counts the file rows already placed, so later passes skip them.
            int m=0;
            for (int i = 0; i < CityName.Length; i++)
            {
                int j = m;
                for (; j < myNewData.Rows.Count; j++)
                {
                    // With built-ins "Union", "Upton" and a file row "Unity": "Union" sorts before
                    // "Unity", so nothing is added there; "Upton" sorts after it, so "Unity" is
                    // inserted just before "Upton" and m becomes 1.
                    if (CityName[i].CompareTo(myNewData.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(myNewData.Rows[j]["Place"].ToString());
                        GCity.GlobalCityData.Add(myNewData.Rows[j]["Code"].ToString() + "#" + myNewData.Rows[j]["district"].ToString() + 
                            "#" + myNewData.Rows[j]["Latitude"].ToString() + "#" + myNewData.Rows[j]["Longitude"].ToString() + "#");
                        m = m + 1;
                    }
                }

                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // Rows not placed before any built-in name, such as names sorting after "Uvalde", are
            // appended in file order.
            for (int k = m; k < myNewData.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(myNewData.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(myNewData.Rows[k]["Code"].ToString() + "#" + myNewData.Rows[k]["district"].ToString() + 
                    "#" + myNewData.Rows[k]["Latitude"].ToString() + "#" + myNewData.Rows[k]["Longitude"].ToString() + "#");
            }

            // Marks GCity as now holding the U list.
            GCity.gCode = "u";
        }
    }
}
