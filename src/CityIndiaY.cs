/*
 * Holds a built-in table of Indian place names beginning with Y and merges it, in sort order, with
 * extra rows read from a file into the GlobalCityVar passed in. InitializeCityInArray fills two
 * parallel arrays. CopyCityInData reads both arrays, so it must be called afterwards; it clears
 * GCity's name and data lists and rebuilds them as one ascending sequence. Each data entry is a
 * '#'-separated string of code, district, latitude and longitude, ending in '#'.
 */
using System;
namespace CityDB
{
    public class CityIndiaY
    {
        /// <summary>
        /// Built-in place names in ascending order, 39 entries, each paired by index with CityData;
        /// the array is null until InitializeCityInArray runs with the expected argument.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Entry i describes CityName[i]. An empty field leaves two '#' side by side, as in
        /// "Kar.##16:46N#77:08E#" with no district, and coordinates are degrees:minutes or whole
        /// degrees such as "78E".
        /// </summary>
        string[] CityData;
        public CityIndiaY()
        {
        }
        public void InitializeCityInArray(int Lmt1)
        {
            // The arrays are built only when Lmt1 equals this exact value. Any other argument
            // returns with both arrays left null, and a later CopyCityInData call then throws a
            // NullReferenceException at CityName.Length.
            if (Lmt1 == 15026574)
            {
                CityName = new string[]
		{
             "Y M C A College",
            "Yadgir",
            "Yadiki",
            "Yalachenahalli",
            "Yallareddi",
            "Yalvigi",
            "Yamalur",
            "Yamnotri",
            "Yamuna Apartment",
            "Yamuna Vihar",
            "Yamunanagar",
            "Yanam",
            "Yasin",
            "Yaval",
            "Yavatmal",
            "Yedatore",
            "Yelandur",
            "Yellandu",
            "Yellapur",
            "Yellareddi",
            "Yelleshwaram Museum",
            "Yellukunte",
            "Yemmiganur",
            "Yenur",
            "Yeola",
            "Yeotmal",
            "Yercaud",
            "Yergara",
            "Yernagudem",
            "Yerrayyanapalya",
            "Yeshvi",
            "Yesvantpur",
            "Yesvantpur Ind. Suburb",
            "Yeur",
            "Yoginagar",
            "Yol",
            "Yomtam",
            "Yusuf Sarai",
            "Yusufains Tomb"
		};


                CityData = new string[]
		{
            "T.N."+"#"+"Chennai"+"#"+"13:02N"+"#"+"80:14E"+"#",
            "Kar."+"##"+"16:46N"+"#"+"77:08E"+"#",
            "A.P."+"##"+"15:04N"+"#"+"77:54E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"12:53N"+"#"+"77:34E"+"#",
            "A.P."+"##"+"18:13N"+"#"+"78E"+"#",
            "Kar."+"##"+"15:10N"+"#"+"75:16E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"12:56N"+"#"+"77:42E"+"#",
            "U.P."+"##"+"30:57N"+"#"+"78:23E"+"#",
            "Del."+"#"+"Delhi"+"#"+"28:32N"+"#"+"77:15E"+"#",
            "Del."+"#"+"Delhi"+"#"+"28:43N"+"#"+"77:16E"+"#",
            "Har."+"##"+"30:07N"+"#"+"77:18E"+"#",
            "A.P."+"##"+"16:44N"+"#"+"82:13E"+"#",
            "J&K."+"##"+"36:23N"+"#"+"73:23E"+"#",
            "##"+"21:10N"+"#"+"75:42E"+"#",
            "Mah."+"##"+"20:24N"+"#"+"78:08E"+"#",
            "Kar."+"##"+"12:28N"+"#"+"76:22E"+"#",
            "Kar."+"##"+"12:03N"+"#"+"77E"+"#",
            "A.P."+"##"+"17:39N"+"#"+"80:23E"+"#",
            "Kar."+"##"+"14:59N"+"#"+"74:46E"+"#",
            "A.P."+"##"+"18:10N"+"#"+"77:59E"+"#",
            "Tel."+"#"+"Hyderabad"+"#"+"17:23N"+"#"+"78:28E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"12:54N"+"#"+"77:39E"+"#",
            "##"+"15:46N"+"#"+"77:32E"+"#",
            "Kar."+"##"+"13N"+"#"+"75:06E"+"#",
            "##"+"20:02N"+"#"+"74:29E"+"#",
            "Mah."+"##"+"20:20N"+"#"+"78:03E"+"#",
            "T.N."+"##"+"11:46N"+"#"+"78:11E"+"#",
            "Kar."+"##"+"16:05N"+"#"+"77:27E"+"#",
            "A.P."+"##"+"17:01N"+"#"+"81:34E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"13:01N"+"#"+"77:41E"+"#",
            "##"+"18:55N"+"#"+"73:03E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"13:03N"+"#"+"77:33E"+"#",
            "Kar."+"#"+"Bangalore"+"#"+"13:02N"+"#"+"77:32E"+"#",
            "Mah."+"#"+"Mumbai"+"#"+"19:15N"+"#"+"72:56E"+"#",            
            "Mah."+"#"+"Mumbai"+"#"+"19:15N"+"#"+"72:50E"+"#",
            "H.P."+"##"+"32:12N"+"#"+"76:26E"+"#",
            "Ass."+"##"+"27:46N"+"#"+"93:37E"+"#",
            "Del."+"#"+"Delhi"+"#"+"28:34N"+"#"+"77:12E"+"#",
            "Tel."+"#"+"Hyderabad"+"#"+"17:22N"+"#"+"78:27E"+"#"
           
		};
            }
        }
        /// <summary>
        /// Same merge as the USA table. File rows sorting strictly before each built-in name are
        /// inserted ahead of it, and rows sorting after "Yusufains Tomb" are appended at the end.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Both lists are emptied first so the result holds only this table; otherwise entries
            // from a previously loaded table would stay ahead of these.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            System.Data.DataTable row = new System.Data.DataTable();
            // Without the file, row stays an empty table with no rows, so both merge loops skip
            // and the result is the 39 built-in entries in array order.
            if (GlobalCityVar.CityFileExists == true)
            {
                NewAdditionOnCity NAC = new NewAdditionOnCity();
                row = NAC.GetDataFromFile("Ind.", "Y");
            }
            int count = 0;
            for (int i = 0; i < CityName.Length; i++)
            {
                for (int j = count; j < row.Rows.Count; j++)
                {
                    // String.CompareTo uses the current culture, so the file rows must be sorted
                    // under that same comparison for the rows taken here to form the unused run
                    // starting at count.
                    if (CityName[i].CompareTo(row.Rows[j]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(row.Rows[j]["Place"].ToString());
                        GCity.GlobalCityData.Add(row.Rows[j]["Code"].ToString() + "#" + row.Rows[j]["district"].ToString() + "#" + row.Rows[j]["Latitude"].ToString() + "#" + row.Rows[j]["Longitude"].ToString() + "#");
                        // count advances once per row taken, so the scan for the next built-in
                        // name starts after the rows already written.
                        count++;
                    }
                }

                GCity.GlobalCityName.Add(CityName[i]);
                GCity.GlobalCityData.Add(CityData[i]);
            }
            for (int j = count; j < row.Rows.Count; j++)
            {
                GCity.GlobalCityName.Add(row.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(row.Rows[j]["Code"].ToString() + "#" + row.Rows[j]["district"].ToString() + "#" + row.Rows[j]["Latitude"].ToString() + "#" + row.Rows[j]["Longitude"].ToString() + "#");
            }
            // This is set only after both lists are filled, and it is the lowercase of the letter
            // passed to GetDataFromFile.
            GCity.gCode = "y";
        }
    }
}
