/*
 * Builds the US city list for names starting with Q by merging a fixed built-in array with rows
 * read from a city file into the shared GlobalCityVar lists. InitializeCityUSAArray must run first
 * with the matching value, since CopyCityUSAData reads both arrays.
 */
using System;
using System.Data;
namespace CityDB
{
    public class CityUSAQ
    {
        string[] CityName = null;
        string[] CityData = null;
        public CityUSAQ()
        {

        }

        public void InitializeCityUSAArray( int Lmt1)
        {
            // Only this exact value fills the arrays. Any other value leaves them null.
            if (Lmt1 == 15026574 )
            {
                // Kept in ascending order, with the two Quitman entries side by side. The merge
                // below relies on this order, and index i here pairs with index i in CityData.
                CityName = new string[] {
                                                "Quachita",
                                                "Quay",
                                                "Quebradillas",
                                                "Queen annes",
                                                "Queens",
                                                "Quitman",
                                                "Quitman" };



                CityData = new string[]{
                                                        "LA##32:43N#92:04W#LA0001",
                                                        "NM##34:56N#103:45W#NM0001",
                                                        "PR##18:28N#66:56W#PR0001" ,
                                                        "MD##38:55N#75:57W#MD0001" ,
                                                        "NY##40:43N#73:52W#NY0001" ,
                                                        "MS##32:02N#88:43W#MS0001" ,
                                                        "GA##30:47N#83:33W#GA0001" };


            }

        }

        
        /// <summary>
        /// Clears both global lists and refills them in step, so a name and its data share an
        /// index.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            DataTable OutputTable = new DataTable();
            // Without the file the table has no rows, so only built-in entries are copied.
            if( GlobalCityVar.CityFileExists )
            {
                NewAdditionOnCity obj = new NewAdditionOnCity();
                OutputTable = obj.GetDataFromFile("USA" ,"Q");

            }
            
            int k = 0 ;
            for (int i = 0; i < CityName.Length; i++)
            {
                // Rows before index k are already added. Each row that sorts before the current
                // name is added first. With rows sorted by Place, "Quaker" is skipped at
                // "Quachita" but added just before "Quay".
                for (int j = k; j < OutputTable.Rows.Count; j++)
                {
                    if (CityName[i].CompareTo(OutputTable.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(OutputTable.Rows[j]["Place"].ToString());
                        GCity.GlobalCityData.Add(OutputTable.Rows[j]["Code"].ToString() + "#" + OutputTable.Rows[j]["district"].ToString() + "#" + OutputTable.Rows[j]["Latitude"].ToString() + "#" + OutputTable.Rows[j]["Longitude"].ToString() + "#");
                        k++;

                    }
                }
                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // Adds the file rows that sort after every built-in name.
            for (int j = k; j < OutputTable.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(OutputTable.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(OutputTable.Rows[j]["Code"].ToString() + "#" + OutputTable.Rows[j]["district"].ToString() + "#" + OutputTable.Rows[j]["Latitude"].ToString() + "#" + OutputTable.Rows[j]["Longitude"].ToString() + "#");
            }
            GCity.gCode = "q";


        }

    }

}
