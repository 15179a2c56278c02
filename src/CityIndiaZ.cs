/*
 * Loads the 18 built-in places whose names start with Z, in the same two steps as the letter-I
 * loader. InitializeCityInArray fills parallel name and record arrays. CopyCityInData clears the
 * GlobalCityVar lists and merges in rows from GetDataFromFile("Ind.", "Z") when the city file
 * exists. It then sets gCode to "z".
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace CityDB {
    public class CityIndiaZ {
        private String[] CityName;
        /// <summary>
        /// Parallel to CityName by index, with records in Code#district#Latitude#Longitude# form;
        /// "J&amp;K.##33:30N#77E#" has an empty district.
        /// </summary>
        private String[] CityData;
        public CityIndiaZ() { }

        public void InitializeCityInArray(int Lmt1)
        {
            // Any other Lmt1 leaves both arrays null, and CopyCityInData then throws a
            // NullReferenceException.
            if (Lmt1 == 15026574)
            {
                CityName = new String[18];
                CityName[0] = "Zackariya Colony";
                CityName[1] = "Zafarabad";
                CityName[2] = "Zahirabad";
                CityName[3] = "Zaidpur";
                CityName[4] = "Zakir Nagar";
                CityName[5] = "Zalkhi";
                CityName[6] = "Zamaniah";
                CityName[7] = "Zamrudpur";
                CityName[8] = "Zangla";
                CityName[9] = "Zankvav";
                CityName[10] = "Zaskar";
                CityName[11] = "Zeyadah Kot";
                CityName[12] = "Zira";
                CityName[13] = "Zirapur";
                CityName[14] = "Ziro";
                CityName[15] = "Zoji La Pass";
                CityName[16] = "Zoo";
                CityName[17] = "Zoological Garden";

                CityData = new String[18];
                CityData[0] = "T.N.#Chennai#13:03N#80:14E#";
                CityData[1] = "U.P.##25:42N#82:44E#";
                CityData[2] = "A.P.##17:41N#77:37E#";
                CityData[3] = "U.P.##26:50N#81:20E#";
                CityData[4] = "Del.#Delhi#28:34N#77:17E#";
                CityData[5] = "Kar.##17:18N#75:50E#";
                CityData[6] = "U.P.##25:26N#83:34E#";
                CityData[7] = "Del.#Delhi#28:34N#77:14E#";
                CityData[8] = "J&K.##33:40N#77:01E#";
                CityData[9] = "##21:26N#73:34E#";
                CityData[10] = "J&K.##33:30N#77E#";
                CityData[11] = "##22:27N#88:20E#";
                CityData[12] = "Pun.##30:58N#74:59E#";
                CityData[13] = "##24:01N#76:22E#";
                CityData[14] = "##27:38N#93:42E#";
                CityData[15] = "J&K.##34:18N#75:31E#";
                CityData[16] = "Raj.#Jaipur#26:54N#75:51E#";
                CityData[17] = "Raj.#Jaipur#26:54N#75:50E#";
            }
        }

        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear(); 
            // When the city file is absent this empty table stays in use, so the result is just
            // the 18 built-in entries.
            DataTable DT = new DataTable();
            NewAdditionOnCity NEWCity;
            if (GlobalCityVar.CityFileExists == true)
            {
                NEWCity = new NewAdditionOnCity();
                DT = NEWCity.GetDataFromFile("Ind.", "Z");
            }

            int i = 0;
            for (int j = 0; j < CityName.Length; j++)
            {
                for (int k = i; k < DT.Rows.Count; k++)
                {
                    // A result > 0 means the table row sorts before the built-in name. With a
                    // sorted table, e.g. a row "Zoa" is emitted just before "Zoji La Pass", and i
                    // moves past it.
                    if (CityName[j].CompareTo(DT.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
                        GCity.GlobalCityData.Add(DT.Rows[k]["Code"].ToString() + "#" + DT.Rows[k]["district"].ToString() + "#" + DT.Rows[k]["Latitude"].ToString() + "#" + DT.Rows[k]["Longitude"].ToString() + "#");
                        i = i + 1;
                    }
                }
                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }
            // Rows left after the last built-in name, "Zoological Garden", go at the end, still as
            // paired name and record entries.
            for (int k = i; k < DT.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(DT.Rows[k]["Code"].ToString() + "#" + DT.Rows[k]["district"].ToString() + "#" + DT.Rows[k]["Latitude"].ToString() + "#" + DT.Rows[k]["Longitude"].ToString() + "#");
            }
            // Marks the lists as holding the Z places.
            GCity.gCode = "z";
        }
    }
}
