/*
 * Does the same work as CityUSAI for a three-entry list of names beginning with Z.
 * InitializeCityUSAArray fills the parallel name and data arrays when Lmt1 is 15026574.
 * CopyCityUSAData then merges them with the file rows for "USA" and "Z" into the cleared GCity
 * lists and sets gCode to "z". The arrays are null until initialization succeeds, so copying
 * earlier throws on CityName.Length.
 */
using System;

namespace CityDB
{
    public class CityUSAZ
    {
        //-------------------------------------------
        //--This is Citys array,One Country One file.
        //-------------------------------------------
        private String[] CityName;
        private String[] CityData;

        public CityUSAZ()
        {


        }

        public void InitializeCityUSAArray(int Lmt1)
        {


            if (Lmt1 != 15026574)
            {
                return;

            }
         
            // CityData[i] pairs with CityName[i], and both arrays hold three entries.
            CityName = new String[] { "Zapata", "Zavala", "Zumbrota" };
            CityData = new String[] { "TX##26:54N#99:16W#TX0001", "TX##31:09N#94:25W#TX0001", "MN##44:17N#92:40W#MN0001" };


        }

        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {

            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            
            System.Data.DataTable dtTemp = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity objNew = new NewAdditionOnCity();
                dtTemp = objNew.GetDataFromFile("USA", "Z");
            }

            //---------------------------------------------
            //--This code is to copy CityName and CityData
            //--into the Global variable.
            //-----------------------------------------------
            int j = 0;

            for (int i = 0; i < CityName.Length; i++)
            {
                // Example with file rows "Yuma" then "Zion": "Yuma" sorts before "Zapata" and is
                // emitted first. "Zion" fails against Zapata and Zavala and is emitted before
                // "Zumbrota".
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

            // File rows that sort after the last built-in name are added at the end.
            for (int k = j; k < dtTemp.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(dtTemp.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dtTemp.Rows[k]["Code"].ToString() + "#" + dtTemp.Rows[k]["district"].ToString() + "#" + dtTemp.Rows[k]["Latitude"].ToString() + "#" + dtTemp.Rows[k]["Longitude"].ToString() + "#");
            }

            // The lowercase code is set last, once both lists are complete.
            GCity.gCode = "z";
        }

      



    }
}
