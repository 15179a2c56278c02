using System;
using System.Data;
//added
using System.Data.SQLite;

namespace CityDB
{
    public partial class CityIndia
    {

        /// This methods gives you city name on the basis of state name/

        public string[] GetCityOnState()
        {
            return CityName;
        }
        /// <summary>
        /// This method returns data on the basis of city name as 
        /// "#code","#state","#Latitude","#Longitude"
        /// </summary>
        public string GetCityData(string MyCity)
        {
            // Returns an empty string when the name is not found; only the first match is used, so
            // a duplicate name later in the list is never reached.
            string MyResult = "";
            for (int i = 0; i < CityName.Length; i++)
            {
                if (MyCity == CityName[i])
                {
                    MyResult = CityData[i];
                    break;
                }
            }
            return (MyResult);
        }
        //added 
        /// <summary>
        /// This method copies existing and Added cities(if any) to 
        /// global structure in sorted order on the basis of city name.
        /// "#code","#state","#Latitude","#Longitude"
        /// </summary>
        public void CopyCityData(
        ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            
            DataTable MyNewCityBase = new DataTable();
            //Read file
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NewCity =
                    new NewAdditionOnCity();
                MyNewCityBase = 
                    NewCity.GetDataFromFile("Ind.", "", MyTempStateCode);
            }
            // Rows before j have already been inserted; each new scan starts from j rather than
            // zero.
            int j = 0;
            for (int i = 0; i < CityName.Length; i++)
            {
                int k = j;
                while (k < MyNewCityBase.Rows.Count)
                {
                    // A file row is placed before the built-in name when it sorts earlier. This
                    // keeps name order only if both the array and the file rows are already sorted
                    // by name.
                    if (CityName[i].CompareTo(
                        MyNewCityBase.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(
                            MyNewCityBase.Rows[k]["Place"].ToString());
                        GCity.GlobalCityData.Add(
                            MyNewCityBase.Rows[k]["Code"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["district"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["Latitude"].ToString() + "#" +
                            MyNewCityBase.Rows[k]["Longitude"].ToString() + "#");
                        j++;
                    }
                    k++;
                }//while over

                // The built-in entry always follows any file rows that sort before it. File rows
                // sorting after the last built-in name are added after this loop.
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            for (int k = j; k < MyNewCityBase.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(
                    MyNewCityBase.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(
                    MyNewCityBase.Rows[k]["Code"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["district"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["Latitude"].ToString() + "#" +
                    MyNewCityBase.Rows[k]["Longitude"].ToString() + "#");
            }

            GCity.gCode = "";
        }
    }
}
