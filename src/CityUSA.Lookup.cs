/*
 * Merges a state's built-in city names and data with cities from an added-city file into a shared
 * GlobalCityVar, and looks up one city's data by exact name. CityName and CityData are parallel
 * arrays, so each data entry belongs to the name at the same index.
 */
namespace CityDB
{
    using System;
    using System.Data;
    using System.Data.SQLite;

    public partial class CityUSA
    {
        public string[] GetCityOnState()
        {
            return this.CityName;
        }

        public string GetCityData(string MyCity)
        {
            // Stays empty when no name matches exactly (== is case-sensitive), so unknown cities
            // yield "" rather than null.
            string str = "";
            for (int i = 0; i < this.CityName.Length; i++)
            {
                if (MyCity == this.CityName[i])
                {
                    str = this.CityData[i];
                    break;
                }
            }
            return str;
        }

        public void CopyCityData(ref GlobalCityVar GCity)
        {
            // Both lists are rebuilt from scratch and kept parallel, one data string per name.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // When the file flag is off this table stays empty, so only built-in cities are
            // copied.
            DataTable dataFromFile = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity city = new NewAdditionOnCity();
                dataFromFile = city.GetDataFromFile("USA", "", this.MyTempStateCode);
            }
            int num = 0;
            for (int index = 0; index < this.CityName.Length; index++)
            {
                for (int row = num; row < dataFromFile.Rows.Count; row++)
                {
                    // File rows sorting before the current built-in name go ahead of it, e.g.
                    // Albany before Boston; num counts rows already placed.
                    if (this.CityName[index].CompareTo(dataFromFile.Rows[row]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dataFromFile.Rows[row]["Place"].ToString());
                        GCity.GlobalCityData.Add(dataFromFile.Rows[row]["Code"].ToString() + "#" + dataFromFile.Rows[row]["district"].ToString() + "#" + dataFromFile.Rows[row]["Latitude"].ToString() + "#" + dataFromFile.Rows[row]["Longitude"].ToString() + "#");
                        num++;
                    }
                }
                GCity.GlobalCityName.Add(this.CityName[index]);
                GCity.GlobalCityData.Add(this.CityData[index]);
            }
            // File rows not placed before any built-in name are appended last.
            for (int row = num; row < dataFromFile.Rows.Count; row++)
            {
                GCity.GlobalCityName.Add(dataFromFile.Rows[row]["Place"].ToString());
                GCity.GlobalCityData.Add(dataFromFile.Rows[row]["Code"].ToString() + "#" + dataFromFile.Rows[row]["district"].ToString() + "#" + dataFromFile.Rows[row]["Latitude"].ToString() + "#" + dataFromFile.Rows[row]["Longitude"].ToString() + "#");
            }
            GCity.gCode = "";
        }
    }
}
