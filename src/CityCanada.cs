/*
 * Holds a built-in list of Canadian places for one province or territory code and merges it with
 * places saved in the NewCityAdded table. InitializeCityArray picks a pair of parallel arrays by
 * code and records the code. GetCityOnState and GetCityData then read those arrays. CopyCityData
 * rebuilds a GlobalCityVar's name and data lists from the arrays plus the saved rows for the same
 * code. The other methods read arrays that InitializeCityArray fills, so it has to get past its
 * guard first. Each data record is a '#'-separated string whose first field is the state code that
 * GlobalCityVar.AddCityOnState matches on.
 */
using System;
using System.Data;

namespace CityDB
{
    /// <summary>
    /// Instance state is only the arrays and code set by the most recent InitializeCityArray call
    /// that passed its guard, so one instance serves one code at a time.
    /// </summary>
    public class CityCanada
    {
        /// <summary>
        /// Place names for the current code. Entry i names the place whose record is CityData[i],
        /// so both arrays must keep the same length and order.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// One record per place: the state code, an empty field, latitude, longitude and a last
        /// field that is empty for some places. For example, "Man.##49:54N#97:09W#" is Winnipeg's
        /// record.
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Code passed to the last InitializeCityArray call that got past the guard; CopyCityData
        /// uses it to fetch saved rows for the same code.
        /// </summary>
        private string MyTempStateCode;

        public CityCanada()
        {

        }

        /// <summary>
        /// Selects the arrays by exact, case-sensitive comparison against the thirteen codes below.
        /// For example, "Ont." fills twelve places from Hamilton to Windsor, while "ont." matches
        /// nothing.
        /// </summary>
        public void InitializeCityArray(string MyStateCode,int Lmt1)
        {
            // Unless Lmt1 is exactly 15026574 the call returns at once, changing neither the
            // arrays nor MyTempStateCode.
            if (Lmt1 != 15026574)
                return;
            
            // The code is stored before matching, so an unknown code still becomes the code
            // CopyCityData queries. The arrays keep their previous contents, or stay null on a
            // fresh instance.
            MyTempStateCode = MyStateCode;

            /// for Alberta state
            if (MyStateCode == "Alta")
            {
                CityName = new string[] { "Athabasca", "Athabasca L.", "Calgary", "Edmonton", "Medicine Hat", "Peace" };
                CityData = new string[] { "Alta##58:40N#110:50W#ALB001", "Alta##59:15N#109:51W#ALB001", "Alta##51:3N#114:5W#", "Alta##53:30N#113:30W#ALB001", "Alta##50:03N#110:41W#ALB001","Alta##59N#111:25W#ALB001" };
            }
            else
            {
                if (MyStateCode == "B.C.")
                {
                    // Vancouver appears twice with different records; lookups by name only reach
                    // the first one.
                    CityName = new string[] { "Coast Mts.", "Duncan", "Fraser", "Kamloops", "Kitimat", "Nelson", "Pr. Rupert", "Prince George", "Robson Mt", "Vancouver", "Vancouver", "Vancouver I", "Victoria" };
                    CityData = new string[] { "B.C.##55N#129W#BC0001", "B.C.##48:47N#123:42W#", "B.C.##49:07N#123:11W#BC0001", "B.C.##50:39N#120:24W#BC0001", "B.C.##54:05N#120:38W#BC0001", "B.C.##54:33N#98:02W#BC0001", "B.C.##54:18N#130:17W#BC0001", "B.C.##53:55N#120:49W#BC0001", "B.C.##53:10N#119:10W#BC0001", "B.C.##49:16N#123:7W#", "B.C.##49:13N#123:10W#BC0001", "B.C.##49:50N#126W#BC0001", "B.C.##48:30N#123:25W#BC0001" };
                }
                else
                {
                    if (MyStateCode == "Man.")
                    {
                        CityName = new string[] { "Winnipeg" };
                        CityData = new string[] { "Man.##49:54N#97:09W#" };
                    }
                    else
                    {
                        if (MyStateCode == "N.B.")
                        {
                            CityName = new string[] { "Fredericton", "St. Johns" };
                            CityData = new string[] { "N.B.##45:57N#66:40W#NB0001", "N.B.##47:39N#59:20W#NB0001" };
                        }
                        else
                        {
                            if (MyStateCode == "N.S.")
                            {
                                CityName = new string[] { "Cumberland.", "Halifax", "Sable C." };
                                CityData = new string[] { "N.S.##65:30N#66W#NS0001", "N.S.##44:38N#63:35W#NS0001", "N.S.##43:29N#65:38W#NS0001" };
                            }
                            else
                            {
                                if (MyStateCode == "Nfld")
                                {
                                    CityName = new string[] { "Chidley.C.", "Hopedale", "Labrador", "NewFoundLand", "St. Johns", "St. Lawrence" };
                                    CityData = new string[] { "Nfld##60:23N#64:26W#NF0001", "Nfld##55:30N#60:10W#NF0001", "Nfld##53:20N#61W#NF0001", "Nfld##48:28N#56W#NF0001", "Nfld##47:34N#52:42W#NF0001", "Nfld##49:30N#66W#NF0001" };
                                }
                                else
                                {
                                    if (MyStateCode == "NWT.")
                                    {
                                        CityName = new string[] { "Baffin B.", "Baffin I.", "Banks I", "Belcher ls.", "Boothia Penin.", "Bylot I", "Columbia C.", "Coppermine", "Devon I.", "Ellesmere Is.", "Good Hope", "Ft. Simpson", "Ft. Smith", "Great Bear L.", "Great Slave L.", "Hay River", "Inuvik", "Mackenzie", "Mansel I", "Melville I", "Mercy C.", "Norman Wells", "Parry Is", "Prince Charles I", "Prince of Wales I.", "Prince Patrick", "Queen Elizabeth Is", "Reindeer L.", "Southampton I.", "Sverdrup Is.", "Victoria ls.", "Yellowknife" };
                                        CityData = new string[] { "NWT.##72N#64W#NT0001", "NWT.##68N#75W#NT0001", "NWT.##73:15N#121:30W#NT0001", "NWT.##56:15N#78:45W#NT0001", "NWT.##70:30N#94:30W#NT0001", "NWT.##73:13N#78:34W#NT0001", "NWT.##83N#70W#NT0001", "NWT.##46:58N#84:47W#NT0001", "NWT.##75:47N#88W#NT0001", "NWT.##79:30N#80W#NT0001", "NWT.##66:15N#124W#NT0001", "NWT.##61:51N#121:20W#NT0001", "NWT.##60:01N#111:55W#NT0001", "NWT.##66:00N#121W#NT0001", "NWT.##61:40N#114:00W#NT0001", "NWT.##60:02N#118W#NT0001", "NWT.##68:21N#133:42W#NT0001", "NWT.##69:10N#134:20W#NT0001", "NWT.##62N#79:50W#NT0001", "NWT.##75:30N#111W#NT0001", "NWT.##65N#62:30W#NT0001", "NWT.##65:18N#126:42W#NT0001", "NWT.##77N#110W#NT0001", "NWT.##67:47N#76:12W#NT0001", "NWT.##73N#99W#NT0001", "NWT.##77N#120W#NT0001", "NWT.##76N#95W#NT0001", "NWT.##57:15N#102:15W#NT0001", "NWT.##64:30N#84W#NT0001", "NWT.##79N#97W#NT0001", "NWT.##71N#111W#NT0001", "NWT.##62:27N#114:29W#NT0001" };
                                    }
                                    else
                                    {
                                        if (MyStateCode == "Nuvt")
                                        {
                                            CityName = new string[] { "Alert", "Baker Lake", "Cambrridge Bay", "Eureka", "Iqaluit", "Kugluktuk", "Rankin" };
                                            CityData = new string[] { "Nuvt##82:30N#62:20W#NU0001", "Nuvt##64:19N#96:01W#NU0001", "Nuvt##69:07N#105:03W#NU0001", "Nuvt##79:59N#85:56W#NU0001", "Nuvt##63:44N#68:31W#NU0001", "Nuvt##67:49N#115:05W#NU0001", "Nuvt##62:48N#92:05W#NU0001" };
                                        }
                                        else
                                        {
                                            if (MyStateCode == "Ont.")
                                            {
                                                CityName = new string[] { "Hamilton", "Kingston", "Kitchener", "London", "Moosonee", "Niagare Falls", "Orillia", "Ottawa", "Sudbury", "Thunder Bay", "Toronto", "Windsor" };
                                                CityData = new string[] { "Ont.##43:15N#79:50W#ON0001", "Ont.##44:14N#76:30W#", "Ont.##43:27N#80:29W#", "Ont.##42:58N#81:15W#ON0001", "Ont.##51:18N#80:40W#ON0001", "Ont.##43:07N#79:05W#ON0001", "Ont.##44:37N#79:25W#", "Ont.##45:27N#75:42W#ON0001", "Ont.##46:30N#81:01W#ON0001", "Ont.##48:27N#89:12W#ON0001", "Ont.##43:39N#79:20W#ON0001", "Ont.##42:18N#83:1W#" };
                                            }
                                            else
                                            {
                                                if (MyStateCode == "P.E.")
                                                {
                                                    CityName = new string[] { "Charlottetown" };
                                                    CityData = new string[] { "P.E.##46:14N#63:08W#PE0001" };
                                                }
                                                else
                                                {
                                                    if (MyStateCode == "Que.")
                                                    {
                                                        CityName = new string[] { "Anticosti I", "Chicoutimi", "Eastmain", "Jonquiere", "Montreal", "Quebec", "Schefferville", "Sept lles" };
                                                        CityData = new string[] { "Que.##49:30N#63W#QU0001", "Que.##49:02N#70:01W#QU0001", "Que.##52:20N#78:30W#QU0001", "Que.##48:25N#71:16W#QU0001", "Que.##45:31N#73:34W#QU0001", "Que.##46:52N#71:13W#QU0001", "Que.##54:05N#67W#QU0001", "Que.##50:13N#66:22W#QU0001" };
                                                    }
                                                    else
                                                    {
                                                        if (MyStateCode == "Sask")
                                                        {
                                                            CityName = new string[] { "Regina", "Saskatchewan", "Saskatoon" };
                                                            CityData = new string[] { "Sask##50:27N#104:35W#SAS001", "Sask##54:40N#106W#SAS001", "Sask##52:10N#106:38W#SAS001" };
                                                        }
                                                        else
                                                        {
                                                            if (MyStateCode == "Y.T.")
                                                            {
                                                                CityName = new string[] { "Dawson", "Logan Mt", "Mackenzie Mts.", "Whitehorse" };
                                                                CityData = new string[] { "Y.T.##64:04N#139:24W#YU0001", "Y.T.##60:31N#140:22W#YU0001", "Y.T.##64N#130W#YU0001", "Y.T.##60:43N#135:03W#YU0001" };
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
        }

        /// <summary>
        /// Returns the array itself rather than a copy, so changing an element changes what
        /// GetCityData and CopyCityData see; it is null until an initialization succeeds.
        /// </summary>
        public string[] GetCityOnState()
        {
            return CityName;
        }

        /// <summary>
        /// Linear search for the first exact, case-sensitive name match, returning the record at
        /// the same index; with no match the result is the empty string. After B.C. initialization,
        /// "Vancouver" yields "B.C.##49:16N#123:7W#", the first of its two entries.
        /// </summary>
        public string GetCityData(string MyCity)
        {
            string MyTemp = "";

            for (int i = 0; i < CityName.Length; i++)
            {
                if (MyCity == CityName[i])
                {
                    MyTemp=CityData[i];
                    break;
                }
            }
            return MyTemp;
        }

        /// <summary>
        /// Replaces both lists in GCity with one name-ordered sequence of built-in and saved places
        /// for the stored code. The lists stay index-aligned because every step adds to both
        /// together.
        /// </summary>
        public void CopyCityData(ref GlobalCityVar GCity)
        {
            // Clearing first makes each call a full rebuild, so repeated calls do not stack
            // entries.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // When CityFileExists is false this empty table is used, so the merge below copies
            // only the built-in places.
            DataTable MyTempTable = new DataTable();

            /// <remarks>
            /// This Part of Code is for NewCityAdded table
            /// It will search for the city of Country "Canada" with same
            /// state code and merge it into the list in alphabetical order
            /// </remarks>

            if (GlobalCityVar.CityFileExists)
            {

                NewAdditionOnCity MyNewA = new NewAdditionOnCity();
                // The three-argument overload filters on country "Can." and the stored code and
                // ignores the empty place prefix. Rows come back ordered by place, which the merge
                // relies on.
                MyTempTable = MyNewA.GetDataFromFile("Can.", "", MyTempStateCode);
            }

            // Counts saved rows already emitted. It is also the index of the next unmerged row,
            // which holds only while the emitted rows form a prefix of the table.
            int MyTempMaxCt = 0;

            // Before each built-in name, the saved rows that sort before it are added. Example:
            // built-in Calgary, Edmonton and saved Banff, Denver give Banff, Calgary, Denver,
            // Edmonton. Saved rows that sort after the last built-in name are added at the end.
            for (int j = 0; j < CityName.Length; j++)
            {
                int MyTempCtr = MyTempMaxCt;

                // Scans every remaining row rather than stopping at the first that does not sort
                // earlier; with rows sorted by place, the ones that pass are the leading ones.
                for (int i = MyTempCtr; i < MyTempTable.Rows.Count; i++)
                {
                    // CompareTo is culture-sensitive and only a strictly earlier saved name is
                    // taken. A saved "Calgary" compared with built-in Calgary gives 0, so it is
                    // placed after the built-in entry.
                    if (CityName[j].CompareTo(MyTempTable.Rows[i]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(MyTempTable.Rows[i]["Place"].ToString());
                        // Saved rows are rebuilt into the same '#' layout as built-in records,
                        // code#district#latitude#longitude#, so the code stays the first field for
                        // AddCityOnState. DataRow column lookup falls back to ignoring case, so
                        // "Code" finds the alias code.
                        GCity.GlobalCityData.Add(MyTempTable.Rows[i]["Code"].ToString() + "#" +
                        MyTempTable.Rows[i]["district"].ToString() + "#" +
                        MyTempTable.Rows[i]["Latitude"].ToString() + "#" +
                        MyTempTable.Rows[i]["Longitude"].ToString() + "#");

                        MyTempMaxCt = MyTempMaxCt + 1;

                    }
                }

                GCity.GlobalCityName.Add(CityName[j]);
                GCity.GlobalCityData.Add(CityData[j]);
            }

            // Appends saved rows that sort after the last built-in name, and all saved rows when
            // CityName is empty.
            for (int i = MyTempMaxCt; i < MyTempTable.Rows.Count; i++)
            {
                GCity.GlobalCityName.Add(MyTempTable.Rows[i]["Place"].ToString());
                GCity.GlobalCityData.Add(MyTempTable.Rows[i]["Code"].ToString() + "#" +
                MyTempTable.Rows[i]["district"].ToString() + "#" +
                MyTempTable.Rows[i]["Latitude"].ToString() + "#" +
                MyTempTable.Rows[i]["Longitude"].ToString() + "#");
            }

            GCity.gCode = "";
        }
    }
}
