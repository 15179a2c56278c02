/*
 * Holds a fixed list of place names with coordinate records and merges it with rows from a city
 * file into the shared name and data lists of a GlobalCityVar. InitializeCityInArray must run
 * first with the expected key to fill the parallel arrays. CopyCityInData then interleaves file
 * rows among the built-in entries by string comparison and marks the result with the code "q".
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityIndiaQ
    {
        string[] CityName;
        string[] CityData;
      
        public CityIndiaQ()
        {
        }
        /// <summary>
        /// Without the matching Lmt1 value both arrays stay null, and a later CopyCityInData call
        /// fails on CityName.Length.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            if (Lmt1 != 15026574) return;

            CityName =new string[]
            {
"Qadian",
"Qadirganj",
"Qasba",
"Qazigund",
"Qizil Jilga",
"Qizil Langar",
"Quepem",
"Quepem",
"Quilandi",
"Quilon",
"Qutab Enclave",
"Qutab Minar",
"Qutram Road",
"Qutub Shahi Tomb",
};
            // Each entry pairs by index with CityName and reads code#district#latitude#longitude#,
            // the layout CopyCityInData also builds from file rows; empty fields stay blank, as in
            // "##31:49N#75:23E#".
            CityData =new string[]
            {
"##31:49N#75:23E#",
"U.P.##27:48N#79:02E#",
"Bih.##25:51N#87:32E#",
"##33:38N#75:09E#",
"##35:21N#78:52E#",
"##35:13N#77:59E#",
"Mah.##15:13N#74E#",
"Goa.##15:13N#74:03E#",
"Ker.##11:25N#75:41E#",
"Ker.##8:53N#76:38E#",
"Del.#Delhi#28:33N#77:12E#",
"Del.#Delhi#28:31N#77:12E#",
"W.B.#Calcutta#22:33N#88:21E#",
"Tel.#Hyderabad#17:23N#78:24E#",
};

        }
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // With no city file the table keeps zero rows, so only the built-in entries are
            // copied.
            DataTable m_dtable = new DataTable();

            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NewAddition = new CityDB.NewAdditionOnCity();
                m_dtable = NewAddition.GetDataFromFile("Ind.","Q");
            }

            int i = 0, k = 0, j;
            while (k < CityName.Length)
            {

                // Adds, ahead of CityName[k], each row from index i onward whose Place sorts
                // before it. Because i counts only the rows added, this depends on the table being
                // in ascending Place order.
                for (j = i; j < m_dtable.Rows.Count; j++)
                {
                    if (CityName[k].CompareTo(m_dtable.Rows[j]["Place"].ToString()) <= 0)
                        continue;

                    GCity.GlobalCityName.Add(m_dtable.Rows[j]["Place"].ToString());
                    GCity.GlobalCityData.Add(m_dtable.Rows[j]["Code"].ToString() + "#" +
                        m_dtable.Rows[j]["district"].ToString() + "#" + m_dtable.Rows[j]["Latitude"].ToString() + "#" +
                         m_dtable.Rows[j]["Longitude"].ToString() + "#");
                    i = i + 1;
                }

                GCity.GlobalCityName.Add(CityName[k]);
                GCity.GlobalCityData.Add(CityData[k]);
                k = k + 1;
            }

            for (j = i; j < m_dtable.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(m_dtable.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(m_dtable.Rows[j]["Code"].ToString() + "#" +
                    m_dtable.Rows[j]["district"].ToString() + "#" + m_dtable.Rows[j]["Latitude"].ToString() + "#" +
                     m_dtable.Rows[j]["Longitude"].ToString() + "#");
            }

            GCity.gCode = "q";   
        }
    }
}
