using System;
using System.Data;
using System.Data.SQLite;
using global::System.Collections;

namespace CityDB
{
    public class CityIndiaE
    {
        private string[] CityName;

        private string[] CityData;

        /// <label>
        /// Function Name   :   InitializeCityInArray
        /// Arguments       :   
        /// Description     :   To assign all cities and codes in data array 
        /// </label>
        public void InitializeCityInArray(int Lmt1)
        {
            if (Lmt1 != 15026574)
                return;

            CityName = new string[] { "Eagangipuram", "East Bengal&Aryan Ground", "East Gokalpur", "East of Kailash",
                                        "East Patel Nagar", "Edavanna", "Eden Garden", "Edi Bazar", "Egmore", "Egra",
                                        "Eibri", "Eirauli", "Ejjipur Extension", "Ekangar Sarai", "Ekchari", "Ekdari",
                                        "Ekkattuthangal", "Eklingji", "Eksara", "Elagondanpallia", "Elamanchlli", 
                                        "Elango Nagar", "Electric Colony", "Elephant Caves", "Elephant Gate", "Ellenabad",
                                        "Elliehpur", "Ellis Bridge", "Ellora", "Elluru", "Elura", "Emmiganuru",
                                        "English Bazar", "Ennar", "Entali", "Eonti", "Erachh", "Eran", "Erandol",
                                        "Erangal", "Erich", "Erinpura", "Erinpura Road", "Ernakulam", "Erode",
                                        "Errammanzil", "Errappa Block", "Eruar", "Erukkancheri", "Esamia Bazar",
                                        "Espland", "Essel World", "Etah", "Etawa", "Etawah", "Etawah", "Etmadpur",
                                        "Ettaiyapuram", "Ettumanur" };

            CityData = new string[] { "T.N.#Chennai#13:06N#80:15E#", "W.B.#Calcutta#22:33N#88:20E#",
                                        "Del.#Delhi#28:43N#77:17E#", "Del.#Delhi#28:34N#77:15E#", "Del.#Delhi#28:39N#77:10E#",
                                        "Ker.##11:12N#76:11E#", "W.B.#Calcutta#22:34N#88:21E#", "Tel.#Hyderabad#17:20N#78:30E#",
                                        "T.N.#Chennai#13:04N#80:16E#", "##21:54N#87:32E#", "##29:06N#77:03E#", "##19:10N#72:59E#",
                                        "Kar.#Bangalore#12:57N#77:38E#", "Bih.##25:14N#85:14E#", "Bih.##25:13N#87:14E#", 
                                        "Bih.##26:51N#85:01E#", "T.N.#Chennai#13:01N#80:12E#", "Raj.##24:55N#73:50E#",
                                        "##22:38N#88:17E#", "Kar.#Bangalore#12:58N#77:37E#", "A.P.##17:33N#83:01E#", 
                                        "T.N.#Chennai#13:07N#80:16E#", "Del.#Delhi#28:41N#77:09E#", "Mah.#Mumbai#18:58N#72:56E#", 
                                        "T.N.#Chennai#13:05N#80:16E#", "Har.##29:25N#74:40E#", "##21:12N#77:08E#", 
                                        "Guj.#Ahmedabad#23:01N#72:34E#", "Mah.##20:04N#75:15E#", "A.P.##16:45N#81:10E#",
                                        "##20:01N#75:10E#", "A.P.##15:44N#77:29E#", "W.B.##25N#88:12E#", "T.N.##13:14N#80:20E#",
                                        "W.B.#Calcutta#22:33N#88:23E#", "U.P.##25:24N#83:28E#", "##25:47N#79:05E#",
                                        "##23:52N#78:18E#", "Mah.##20:53N#75:23E#", "Mah.#Mumbai#19:10N#72:47E#",
                                        "U.P.##27:47N#79:05E#", "Raj.##25:09N#73:09E#", "Raj.##25:04N#73:13E#",
                                        "Ker.##10N#76:16E#", "T.N.##11:21N#77:43E#", "Tel.#Hyderabad#17:24N#78:28E#",
                                        "Kar.#Bangalore#12:59N#77:34E#", "##23:28N#87:52E#", "T.N.#Chennai#13:07N#80:15E#",
                                        "Tel.#Hyderabad#17:22N#78:29E#", "W.B.#Calcutta#22:34N#88:21E#", "Mah.#Mumbai#19:14N#72:46E#",
                                        "U.P.##27:33N#78:39E#", "M.P.##24:08N#78:13E#", "U.P.##26:46N#79:02E#", "Raj.##25:32N#76:22E#",
                                        "U.P.##27:14N#78:12E#", "T.N.##9:09N#78:01E#", "Ker.##9:39N#76:34E#"
                                    };
        }

        /// <label>
        /// Function Name   :   CopyCityInData
        /// Arguments       :   
        /// Description     :   To compare with data in array and prepare results according city code
        /// </label>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            System.Data.DataTable NewDataSet = new System.Data.DataTable();

            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity objCity = new NewAdditionOnCity();
                NewDataSet = objCity.GetDataFromFile("Ind.", "E");
            }

            int DtCount = 0;
            for (int cnt = 0; cnt < CityName.Length; cnt++)
            {
                for (int DtCmp = DtCount; DtCmp < NewDataSet.Rows.Count; DtCmp++)
                {
                    if (!(CityName[cnt].CompareTo(NewDataSet.Rows[DtCmp]["Place"].ToString()) <= 0))
                    {
                        GCity.GlobalCityName.Add(NewDataSet.Rows[DtCmp]["Place"].ToString());
                        GCity.GlobalCityData.Add(NewDataSet.Rows[DtCmp]["Code"] + "#" + NewDataSet.Rows[DtCmp]["district"] + "#" + NewDataSet.Rows[DtCmp]["Latitude"] + "#"
                            + NewDataSet.Rows[DtCmp]["Longitude"] + "#");
                        DtCount++;
                    }
                }

                GCity.GlobalCityName.Add(CityName[cnt]);
                GCity.GlobalCityData.Add(CityData[cnt]);

            }
            for (int DtCmp = DtCount; DtCmp < NewDataSet.Rows.Count; DtCmp++)
            {
                GCity.GlobalCityName.Add(NewDataSet.Rows[DtCmp]["Place"].ToString());
                GCity.GlobalCityData.Add(NewDataSet.Rows[DtCmp]["Code"] + "#" + NewDataSet.Rows[DtCmp]["district"] + "#" + NewDataSet.Rows[DtCmp]["Latitude"] + "#"
                    + NewDataSet.Rows[DtCmp]["Longitude"] + "#");
            }

            GCity.gCode = "e";
        
        }
    }
}
