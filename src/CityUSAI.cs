/*
 * Supplies a fixed list of United States place names beginning with I, each with a coordinate
 * string, and merges them with file rows into the cleared GCity lists. It then marks the lists
 * with gCode "i". InitializeCityUSAArray fills the two parallel arrays only when Lmt1 equals
 * 15026574. CopyCityUSAData must follow it, because the arrays stay null until then and
 * CityName.Length would throw.
 */
using System;

namespace CityDB
{
    public class CityUSAI
    {
        //-------------------------------------------
        //--This is City name array.
        //-------------------------------------------
        private String[] CityName;
        private String[] CityData;

        public CityUSAI()
        {


        }

        public void InitializeCityUSAArray(int Lmt1)
        {


            if (Lmt1 != 15026574)
            {
                return;

            }
               
            
            // "Iron" appears four times. Only the state prefixes in the matching data strings tell
            // the entries apart, and all four reach the merged list.
            CityName = new string[] { "Iberville", "Ida", "Idaho", "Imperial", "Indian river", "Indiana", "Ingham", "Inyo", "Ionia", "Iosco", "Iowa", "Iredell", "Iron", "Iron", "Iron", "Iron", "Iroquois", "Irwin", "Isabela", "Isabella", "Isanti", "Island", "Isle of wight", "Issaquena", "Itasca" };
            // Each data string has five '#'-separated fields: a two-letter prefix, an empty field,
            // latitude, longitude, and a last value that starts with the same two letters.
            // CityData[i] belongs to CityName[i], and both arrays hold 25 entries.
            CityData = new string[] { "LA##30:17N#91:07W#LA0001", "IA##42:20N#95:28W#IA0001", "ID##43:49N#115:50W#ID0001", "CA##32:50N#115:34W#CA0001", "FL##28:33N#80:47W#FL0001", "PA##40:37N#79:09W#PA0001", "MI##42:33N#84:17W#MI0001", "CA##37:50N#118:50W#CA0001", "MI##42:59N#85:04W#MI0001", "MI##42:33N#84:05W#MI0001", "IA##41:39N#91:31W#IA0001", "NC##33:55N#78:35W#NC0001", "MI##46:05N#88:38W#MI0001", "WI##46:24N#90:19W#WI0001", "UT##37:44N#113:14W#UT0001", "MO##37:41N#90:38W#MO0001", "IL##40:49N#87:34W#IL0001", "GA##31:38N#83:22W#GA0001", "PR##18:30N#67:01W#PR0001", "MI##43:41N#84:47W#MI0001", "MN##45:29N#93:14W#MN0001", "WA##47:38N#122:31W#WA0001", "VA##36:54N#76:42W#VA0001", "MS##32:46N#90:56W#MS0001", "MN##47:17N#95:14W#MN0001" };

        }
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {

            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity objNew = new NewAdditionOnCity();
                // The file query here takes "USA" and the letter "I" rather than a remembered
                // country code.
                dtTemp = objNew.GetDataFromFile("USA", "I");
            }

            //---------------------------------------------
            //--This code is to copy CityName and CityData
            //--into the Global variable.
            //-----------------------------------------------
            int j = 0;

            // Each built-in name is emitted once, after any file rows whose Place sorts before it.
            // File rows whose Place is not below any built-in name are added after the last one.
            for (int i = 0; i < CityName.Length; i++)
            {
                for (int k = j; k < dtTemp.Rows.Count; k++)
                {
                    //---First Get Txt file data.
                    if (CityName[i].CompareTo(dtTemp.Rows[k]["Place"].ToString()) >= 1)
                    {
                        GCity.GlobalCityName.Add(dtTemp.Rows[k]["Place"].ToString());
                        GCity.GlobalCityData.Add(dtTemp.Rows[k]["Code"].ToString() + "#" + dtTemp.Rows[k]["district"].ToString() + "#" + dtTemp.Rows[k]["Latitude"].ToString() + "#" + dtTemp.Rows[k]["Longitude"].ToString() + "#");
                        j = j + 1;
                    }
                }
                //---Then Start Cs object data.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }

            // Rows from j onward are appended. When the file is absent the table has no rows and
            // only the 25 built-in pairs are copied.
            for (int k = j; k < dtTemp.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(dtTemp.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dtTemp.Rows[k]["Code"].ToString() + "#" + dtTemp.Rows[k]["district"].ToString() + "#" + dtTemp.Rows[k]["Latitude"].ToString() + "#" + dtTemp.Rows[k]["Longitude"].ToString() + "#");
            }

            // gCode is set only after both lists are filled. It is the lowercase "i", while the
            // file query used "I".
            GCity.gCode = "i";
        }
    }
}
