/*
 * Keeps a small built-in list of cities for one state code and merges it with places saved to a
 * file. InitializeCityArray must run first with the guard value: it sets the paired CityName and
 * CityData arrays and records MyTempStateCode. GetCityOnState, GetCityData and CopyCityData all
 * read that state. CopyCityData fetches saved places for the same state code when
 * GlobalCityVar.CityFileExists is set, and interleaves them by name with the built-in cities into
 * GCity's two parallel lists.
 */
using System;

namespace CityDB
{
    using System;

    #pragma warning disable 1591

    /// <summary>
    /// One instance holds one state's list at a time; another matching InitializeCityArray call
    /// replaces both arrays.
    /// </summary>
    public class CityDroc
    {
        
        /// <summary>
        /// Index-aligned with CityData: the name at index i belongs to the record at index i.
        /// </summary>
        private string[] CityName;
        
        /// <summary>
        /// Records are '#'-separated: state code, an empty field, latitude and longitude, ending in
        /// '#'. For example "KN.##04:19S#15:19E#" splits into "KN.", "", "04:19S", "15:19E" and a
        /// final empty piece.
        /// </summary>
        private string[] CityData;
        
        /// <summary>
        /// Set by every guarded InitializeCityArray call; CopyCityData passes it to the file query
        /// so saved places match the built-in state.
        /// </summary>
        private string MyTempStateCode;
        
        public CityDroc()
        {
        }
        
        /// <summary>
        /// Does nothing unless Lmt1 equals 15026574 exactly. Codes are compared with ordinal,
        /// case-sensitive equality and include the trailing dot. A code that matches none still
        /// overwrites MyTempStateCode but leaves both arrays as they were, which is null on a new
        /// instance.
        /// </summary>
        public void InitializeCityArray(string MyStateCode, int Lmt1)
        {
            if ((Lmt1 == 15026574))
            {        
                this.MyTempStateCode = MyStateCode;
                // Only this code maps to two cities; every other branch assigns one-element
                // arrays.
                if ((MyStateCode == "BN.")){
                    this.CityName = new string[] {
                            "Bandundu",
                            "Kikwit"};
                    this.CityData = new string[] {
                            "BN.##3:19S#17:22E#",
                            "BN.##5:02S#18:49E#"};
                }
                else {
                    if ((MyStateCode == "BC.")){
                        this.CityName = new string[] {
                                "Matadi"};
                        this.CityData = new string[] {
                                "BC.##5:49S#13:29E#"};
                    }
                    else {
                        if ((MyStateCode == "EQ.")){
                            this.CityName = new string[] {
                                    "Mbandaka"};
                            this.CityData = new string[] {
                                    "EQ.##0:02S#18:15E#"};
                        }
                        else {
                            if ((MyStateCode == "KW.")){
                                this.CityName = new string[] {
                                        "Kananga"};
                                this.CityData = new string[] {
                                        "KW.##5:54S#22:27E#"};
                            }
                            else {
                                if ((MyStateCode == "KE.")){
                                    this.CityName = new string[] {
                                            "Mbuji-Mayi"};
                                    this.CityData = new string[] {
                                            "KE.##06:09S#23:36E#"};
                                }
                                else {
                                    if ((MyStateCode == "KA.")){
                                        this.CityName = new string[] {
                                                "Lubumbashi"};
                                        this.CityData = new string[] {
                                                "KA.##11:40S#27:28E#"};
                                    }
                                    else {
                                        if ((MyStateCode == "KN.")){
                                            this.CityName = new string[] {
                                                    "Kinshasa"};
                                            this.CityData = new string[] {
                                                    "KN.##04:19S#15:19E#"};
                                        }
                                        else {
                                            if ((MyStateCode == "MA.")){
                                                this.CityName = new string[] {
                                                        "Kindu"};
                                                this.CityData = new string[] {
                                                        "MA.##2:57S#25:57E#"};
                                            }
                                            else {
                                                if ((MyStateCode == "NK.")){
                                                    this.CityName = new string[] {
                                                            "Goma"};
                                                    this.CityData = new string[] {
                                                            "NK.##1:41S#29:14E#"};
                                                }
                                                else {
                                                    if ((MyStateCode == "OR.")){
                                                        this.CityName = new string[] {
                                                                "Kisangani"};
                                                        this.CityData = new string[] {
                                                                "OR.##0:31S#25:12E#"};
                                                    }
                                                    else {
                                                        if ((MyStateCode == "SK.")){
                                                            this.CityName = new string[] {
                                                                    "Bukavu"};
                                                            this.CityData = new string[] {
                                                                    "SK.##2:30S#28:52E#"};
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the array itself, not a copy, so writes by a caller change what GetCityData and
        /// CopyCityData see. It is null until a matching InitializeCityArray call.
        /// </summary>
        public string[] GetCityOnState()
        {
            return this.CityName;
        }
        
        /// <summary>
        /// Linear search by exact, case-sensitive name; the first match wins and an unknown name
        /// gives the empty string. Example: "Kikwit" after initializing with "BN." returns
        /// "BN.##5:02S#18:49E#".
        /// </summary>
        public string GetCityData(string MyCity)
        {
            string MyCityData = "";
            for (int i = 0; (i < this.CityName.Length); i++)
            {
                if ((MyCity == this.CityName[i]))
                {
                    MyCityData = this.CityData[i];
                    break;
                }
            }
            return MyCityData;
        }
        
        /// <summary>
        /// Refills GCity with the built-in cities in their array order, inserting each saved place
        /// ahead of the first built-in name that sorts after it, or at the end when none does.
        /// Both GCity lists are cleared first, so their indexes stay paired.
        /// </summary>
        public void CopyCityData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts empty, so without a city file Rows.Count is 0 and only the built-in cities
            // are added.
            System.Data.DataTable MyTable = new System.Data.DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NewDB = new NewAdditionOnCity();
                // Depends on MyTempStateCode from InitializeCityArray. The Place, Code, district,
                // Latitude and Longitude columns read below must exist in the returned table.
                MyTable = NewDB.GetDataFromFile("Droc", "", this.MyTempStateCode);
            }
            int j = 0;
            for (int i = 0; (i < this.CityName.Length); i++)
            {
                // Scans to the end of the table for every built-in name. With rows in ascending
                // Place order, the taken rows are those from j up to the first Place not below the
                // name, and j then points at the next row to place.
                for (int k = j; (k < MyTable.Rows.Count); k++)
                {
                    // Culture-sensitive string.Compare; a Place equal to a built-in name gives 0,
                    // so it lands after that name. Trace: names Bandundu and Kikwit with rows Boma
                    // and Zongo produce Bandundu, Boma, Kikwit, Zongo.
                    if ((string.Compare(this.CityName[i], MyTable.Rows[k]["Place"].ToString()) > 0))
                    {
                        GCity.GlobalCityName.Add(MyTable.Rows[k]["Place"].ToString());
                        // Saved rows become Code#district#Latitude#Longitude#, the built-in layout
                        // but with the district filled in.
                        GCity.GlobalCityData.Add((MyTable.Rows[k]["Code"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["district"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["Latitude"].ToString() + ("#" 
                                        + (MyTable.Rows[k]["Longitude"].ToString() + "#"))))))));
                        j++;
                    }
                }
                GCity.GlobalCityName.Add(this.CityName[i]);
                GCity.GlobalCityData.Add(this.CityData[i]);
            }
            for (int k = j; (k < MyTable.Rows.Count); k++)
            {
                GCity.GlobalCityName.Add(MyTable.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add((MyTable.Rows[k]["Code"].ToString() + ("#" 
                                + (MyTable.Rows[k]["district"].ToString() + ("#" 
                                + (MyTable.Rows[k]["Latitude"].ToString() + ("#" 
                                + (MyTable.Rows[k]["Longitude"].ToString() + "#"))))))));
            }
            // Set after both lists are filled; CityUSAP sets "p" here instead.
            GCity.gCode = "";
        }
    }
}
#pragma warning restore 1591
