/*
 * Merges a fixed list of Indian places beginning with O, given in name order, with extra places
 * read from a file, and writes the result into the shared name and data lists of a GlobalCityVar.
 * Each place carries a '#'-separated record. InitializeCityInArray must run with its expected
 * argument before CopyCityInData, because the merge reads both arrays.
 */
using System.Data;

namespace CityDB
{
    public class CityIndiaO
    {
        /// <summary>
        /// Parallel arrays: CityData[j] describes CityName[j], so both must keep the same length
        /// and order.
        /// </summary>
        string[] CityName, CityData;
        public CityIndiaO()
        {
        }
        #region CityInArray
        /// <summary>
        /// The arrays are filled only when Lmt1 equals the value tested below; any other value
        /// leaves them unassigned.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            if (Lmt1 == 15026574)
            {
            CityName = new string[]
            {
                "Obhra Dam","Oghna River","Okalipuram","Okha","Okhla","Okhlmath","Olakur","Olavakkod","Old Bastar",
                "Old Vadaj","Olpad","Om Vihar","Omalur","Onchai","Onda","Onder","Ongole","Onkar Nagar","Ootacamund",
                "Open Air Theatre","Orai","Oran","Orang","Orchha","Orissa Trunk Road","Oshiwara","Osiyan","Osmanabad",
                "Osmannapar","Ottapalam","Ottapidaram","Otteri","Outram Lines","Owe","Owsa","Oyster Rock","Oyster Rocks"
            };
            // Records read state#district#latitude#longitude#. An empty field still keeps its '#',
            // as in "##11:47N#78:03E#", so field positions stay fixed.
            CityData = new string[]
            { "U.P.##24:26N#83:02E#","Raj.##24:32N#73:29E#","Kar.#Bangalore#12:59N#77:34E#","Guj.##22:26N#69:02E#","Del.#Delhi#28:34N#77:17E#",
              "U.P.##30:31N#79:06E#","T.N.##12:21N#79:46E#","Ker.##10:49N#76:37E#","M.P.##19:12N#81:59E#","Guj.#Ahmedabad#23:03N#72:34E#","Guj.##21:20N#72:49E#",
              "Del.#Delhi#28:45N#77:17E#","##11:47N#78:03E#","##22:57N#88:19E#","W.B.##24:07N#87:12E#","M.P.##24:18N#77:55E#","##15:33N#80:03E#",
              "Del.#Delhi#28:41N#77:10E#","T.N.##11:28N#76:42E#","Raj.#Jaipur#26:56N#75:50E#","U.P.##26N#79:26E#","U.P.##25:22N#80:44E#","Ass.##26:41N#92:16E#",
              "M.P.##25:21N#78:38E#","W.B.#Calcutta#22:31N#88:17E#","Mah.#Mumbai#19:09N#72:51E#","Raj.##26:43N#72:55E#","Mah.##18:09N#76:06E#",
              "A.P.##18:33N#79:15E#","Kar.##10:46N#76:23E#","T.N.##8:55N#78:05E#","T.N.#Chennai#13:05N#80:15E#","Del.#Delhi#28:43N#77:12E#",
              "##19:04N#73:04E#","##18:15N#76:34E#","Mah.##18:54N#72:50E#","Kar.##14:52N#74:06E#"
            };
            }
        }
        #endregion
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear(); GCity.GlobalCityData.Clear(); DataTable Dt1 = new DataTable(); NewAdditionOnCity GAdd1;
            if (GlobalCityVar.CityFileExists == true)
            {
                // Without the file, Dt1 stays an empty table, so only the built-in arrays are
                // copied.
                GAdd1 = new NewAdditionOnCity(); Dt1 = GAdd1.GetDataFromFile("Ind.", "O"); 
            }
            // i counts file rows already emitted; for each built-in name j, h scans the rows from
            // i onward.
            int i = 0, j = 0, h;
            while (j < CityName.Length)
            {
                h = i;
                while (h < Dt1.Rows.Count)
                {
                    // A result above zero means the row's Place sorts before CityName[j]. For
                    // example, a row "Ooty" sorts after "Ootacamund" but before "Open Air
                    // Theatre", so it is emitted just before "Open Air Theatre". Rows are expected
                    // in ascending Place order, so that the emitted rows form a prefix counted by
                    // i.
                    if (CityName[j].CompareTo(Dt1.Rows[h]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(Dt1.Rows[h]["Place"].ToString()); 
                        GCity.GlobalCityData.Add(Dt1.Rows[h]["Code"].ToString() + "#" + Dt1.Rows[h]["district"].ToString() + "#" + Dt1.Rows[h]["Latitude"].ToString() + "#"
                            + Dt1.Rows[h]["Longitude"].ToString() + "#");
                        i++;
                    }
                    h++;
                }
                GCity.GlobalCityName.Add(CityName[j]); GCity.GlobalCityData.Add(CityData[j]); j++;
            }
            // File rows that sort at or after "Oyster Rocks" are appended here in table order.
            while (i < Dt1.Rows.Count)
            {
                GCity.GlobalCityName.Add(Dt1.Rows[i]["Place"].ToString());
                GCity.GlobalCityData.Add(Dt1.Rows[i]["Code"].ToString() + "#" + Dt1.Rows[i]["district"].ToString() + "#" + Dt1.Rows[i]["Latitude"].ToString() + "#"
                    + Dt1.Rows[i]["Longitude"].ToString() + "#");
                i++;
            }
            GCity.gCode = "o";
        }
    }
}
