/*
 * Keeps a fixed table of states or regions for eight country codes and answers lookups between a
 * state's display name, its two code columns and a data string. The constructor fills two parallel
 * country-code lists, and InitializeStateArray fills four parallel per-country arrays. All the
 * lookup methods read those four arrays, which hold one country at a time. So InitializeStateArray
 * must run, with its gate value, before any lookup, and each later successful call replaces the
 * country for every method at once.
 */
using System.Collections;

namespace CityDB
{
/// <summary>
/// Every lookup depends on index alignment: entry i of the name, code, second-code and data arrays
/// all describe the same state. Index 0 is always the "Any State" row, with empty strings in the
/// other three arrays.
/// </summary>
public class StateCode
{
    /// <summary>
    /// Display names; GetStateData, GetStateDataPosition and GetStateCodeOnStateName search this
    /// array.
    /// </summary>
    private string[] StateNameVar;
    private string[] StateCodeVar;
    /// <summary>
    /// Second code column, searched by GetTCorCodeOnStateCode, GetStateNameOnStateCode2 and
    /// GetStateCode4OnStateCode2; for "F.S." and "USA" it holds the same values as StateCodeVar.
    /// </summary>
    private string[] StateCode2Var;
    /// <summary>
    /// Per-state data strings; they are returned but never searched, so repeated values (as in the
    /// "Droc" and "Ind." tables) do not affect any lookup.
    /// </summary>
    private string[] StateDataVar;

    /// <summary>
    /// Parallel to CountryCode2: the code at index i here pairs with the entry at index i there,
    /// for example "Can." with "CA".
    /// </summary>
    public ArrayList CountryCode = new ArrayList();
    public ArrayList CountryCode2 = new ArrayList();

    /// <summary>
    /// Adds the eight pairs in the same order to both lists so their indexes stay matched; the
    /// first list holds exactly the strings InitializeStateArray compares against.
    /// </summary>
    public StateCode()
    {
        CountryCode.Add("Astr");
        CountryCode2.Add("AU");
        CountryCode.Add("Can.");
        CountryCode2.Add("CA");
        CountryCode.Add("Droc");
        CountryCode2.Add("CD");
        CountryCode.Add("F.S.");
        CountryCode2.Add("FM");
        CountryCode.Add("Ind.");
        CountryCode2.Add("IN");
        CountryCode.Add("Indo");
        CountryCode2.Add("ID");
        CountryCode.Add("Rus.");
        CountryCode2.Add("RU");
        CountryCode.Add("USA");
        CountryCode2.Add("US");
    }


    /// <summary>
    /// Replaces all four state arrays with the table for MyCountryCode, so earlier results from
    /// GetStateName refer to the previous country's array, not the new one.
    /// </summary>
    public void InitializeStateArray(string MyCountryCode,int Lmt1)
    {
        // Only this exact value loads anything; with any other Lmt1 all four arrays keep their
        // previous contents, which are null if no call has passed this check yet.
        if (Lmt1==15026574)
        {
            // Matching is exact and case-sensitive, so "astr" or "AU" fall through to the final
            // else branch.
            if (MyCountryCode == "Astr")
            {
                // When editing any country block, add or remove the same position in all four
                // arrays; a length mismatch shifts every later lookup or throws
                // IndexOutOfRangeException.
                StateNameVar = new string[] { "Any State",
                  "Australian Capital Territory",
                  "Christmas Island",
                  "Lord Howe Island",
                  "New South Wales",
                  "Northern Territory",
                  "Queensland",
                  "South Australia",
                  "Tasmania",
                  "Victoria",
                  "Western Australia" };
                StateCodeVar = new string[] { "", "CTR", "CHI", "LHI", "NSW", "NTR", "QLAND",
                  "SAUS", "TASM", "VICT", "WAUS" };
                StateCode2Var = new string[] { "", "ACT", "CX", "LI", "NSW", "NT", "QLD", "SA",
                  "TAS", "VIC", "WA" };
                StateDataVar = new string[] { "", "150:00E#CTR001", "105E#CHI001", "157:30E#LHI001",
                  "150:00E#NSW001","142:30E#NTR001", "150:00E#QLND01", "142:30E#SAUS01",
                  "150:00E#TASM01", "150:00E#VICT01", "120:00E#WAUS01" };
            }
            else if (MyCountryCode == "Can.")
            {
                StateNameVar = new string[] { "Any State","Alberta",
                  "British Columbia","Manitoba","New Brunswick",
                  "NewfoundLand", "Northwest Terr", "Nova Scotia", "Nunavut",
                  "Ontario", "Pr. Edward Is.", "Quebec", "Saskatchewan",
                  "Yukon Terr." };
                StateCodeVar = new string[] { "", "Alta", "B.C.", "Man.", "N.B.", "Nfld",
                  "NWT.", "N.S.", "Nuvt", "Ont.", "P.E.", "Que.", "Sask", "Y.T." };
                StateCode2Var = new string[] { "", "AB", "BC", "MB", "NB", "NL", "NT",
                  "NS", "NU", "ON", "PE", "QC", "SK", "YT" };
                StateDataVar = new string[] { "", "105W#ALB001", "120W#BC0001", "90W#MAN001",
                  "60W#NB0001", "52:30W#NF0001", "105W#NT0001",
                  "60W#NS0001", "75W#NU0001", "75W#ON0001",
                  "60W#PE0001", "75W#QU0001", "105W#SAS001", "120W#YU0001" };
            }
            else if (MyCountryCode == "Droc")
            {
                StateNameVar = new string[] { "Any State",
                "Bandundu",
                "Bas-Congo",
                "Equateur",
                "Kasai-Occidental",
                "Kasai-Oriental",
                "Katanga",
                "Kinshasa",
                "Maniema",
                "Nord-Kivu",
                "Orientale",
                "Sud-Kivu"};
                StateCodeVar = new string[] { "",
                "BN.",
                "BC.",
                "EQ.",
                "KW.",
                "KE.",
                "KA.",
                "KN.",
                "MA.",
                "NK.",
                "OR.",
                "SK." };
                StateCode2Var = new string[] { "",
                "Bandundu",
                "Bas Congo",
                "Equator",
                "Kasai Occidental",
                "Kasai Oriental",
                "Katanga",
                "Kinshasa",
                "Maniema",
                "North-Kivu",
                "Orientale",
                "South-Kivu" };
                StateDataVar = new string[] { "",
                "15E#WEA001",
                "15E#WEA001",
                "15E#WEA001",
                "30E#CEA001",
                "30E#CEA001",
                "30E#CEA001",
                "15E#WEA001",
                "30E#CEA001",
                "30E#CEA001",
                "30E#CEA001",
                "30E#CEA001" };
            }
            else if (MyCountryCode == "F.S.")
            {
                StateNameVar = new string[] { "Any State",
                                            "Chuuk",
                                            "Kosrae",
                                            "Pohnpei",
                                            "Yap"
                                          };
                StateCodeVar = new string[] { "", "Chuuk", "Kosrae", "Pohnpei", "Yap" };
                StateCode2Var = new string[] { "", "Chuuk", "Kosrae", "Pohnpei", "Yap" };
                StateDataVar = new string[] { "","150E#CHUK01","165E#KOSR01","165E#POHN01","150E#YAP001" };
            }
            else if (MyCountryCode == "Ind.")
            {
                StateNameVar = new string[] { "Any State",
                  "Andaman and Nicobar Islands",
                  "Andhra Pradesh",
                  "Arunachal Pradesh",
                  "Assam",
                  "Bihar",
                  "Chandigarh",
                  "Chhattisgarh",
                  "Dadra and Nagar Haveli",
                  "Daman and Diu",
                  "Delhi",
                  "Goa",
                  "Gujarat",
                  "Himachal Pradesh",
                  "Haryana",
                  "J & K",
                  "Jharkhand",
                  "Karnataka",
                  "Kerala",
                  "Lakshadweep",
                  "Madhya Pradesh",
                  "Maharashtra",
                  "Manipur",
                  "Meghalaya",
                  "Mizoram",
                  "Nagaland",
                  "Odisha",
                  "Puducherry",
                 "Punjab",
                 "Rajasthan",
                 "Sikkim",
                 "Tamil Nadu",
                 "Telangana",
                 "Tripura",
                 "Uttar Pradesh",
                 "Uttarakhand",
                 "West Bengal"};

                StateCodeVar = new string[] { "", "A&N.", "A.P.", "Aru.", "Ass.", "Bih.",
                "Chd.", "Chh.", "D&N.", "D&D.", "Del.", "Goa.",
                "Guj.", "H.P.", "Har.", "J&K.", "Jha.", "Kar.", "Ker.",
                "Lak.", "M.P.", "Mah.", "Man.", "Meg.", "Miz.", "Nag.",
                "Ori.", "Pon.", "Pun.", "Raj.", "Sik.", "T.N.", "Tel.", "Tri.",
                "U.P.", "Utr.", "W.B." };

                StateCode2Var = new string[] { "", "AN", "AP", "AR", "AS", "BR", "CH", "CT", "DN", "DD", "DL",
                "GA", "GJ", "HP", "HR", "JK", "JH", "KA", "KL", "LD", "MP", "MH", "MN", "ML",
                "MZ", "NL", "OD", "PY", "PB", "RJ", "SK", "TN", "TS", "TR",
                "UP", "UT", "WB" };

                StateDataVar = new string[] { "", "82:30E#IND001", "82:30E#IND001", "82:30E#IND001",
                  "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001",
                  "82:30E#IND001", "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001",
                  "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001",
                  "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001",
                  "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001",
                  "82:30E#IND001",
                  "82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND001","82:30E#IND002"};
            }
            else if (MyCountryCode == "Indo")
            {
                StateNameVar = new string[] { "Any State",
                "Indonesia Central",
                "Indonesia Eastern",
                "Indonesia Western"};
                StateCodeVar = new string[] { "", "Indo C", "Indo E", "Indo W" };
                StateCode2Var = new string[] { "", "Indonesia Central",
                  "Indonesia Eastern",
                  "Indonesia Western" };
                StateDataVar = new string[] { "", "120E#INC001", "135E#INE001", "105E#INW001" };
            }
            else if (MyCountryCode == "Rus.")
            {
                StateNameVar = new string[] { "Any State",
                  "Irkutsk",
                  "Kaliningrad",
                  "Krasnoyarsk",
                  "Magadan",
                  "Moscow",
                  "Omsk",
                  "Vladimir",
                  "Yakutsk",
                  "Yekaterinburg"};
                StateCodeVar = new string[] { "", "Irku.", "Kalin.", "Kras.", "Maga.", "Mos.", "Omsk", "Vlad.", "Yaku.", "Yeka." };
                StateCode2Var = new string[] { "", "IK", "KN", "KX", "MG", "MC", "OM", "VL", "YK", "YE" };
                StateDataVar = new string[] { "", "135E#IRK001", "45E#KAL001", "120E#KRA001", "180E#MAG001", "60E#MOS001",
                "105E#OMS001","165E#VLA001","150E#YAK001","90E#YEK001"};
            }
            else if (MyCountryCode == "USA")
            {
                StateNameVar = new string[] { "Any State",
                  "Alabama",
                  "Alaska",
                  "Arizona",
                  "Arkansas",
                  "California",
                  "Colorado",
                  "Connecticut",
                  "Delaware",
                    "Dist. of Col.",
                  "Florida",
                  "Georgia",
                  "Hawaii",
                  "Idaho",
                  "Illinois",
                  "Indiana",
                  "Iowa",
                  "Kansas",
                  "Kentucky",
                  "Louisiana",
                  "Maine",
                  "Maryland",
                  "Massachusetts",
                  "Michigan",
                  "Minnesota",
                  "Mississippi",
                  "Missouri",
                  "Montana",
                  "Nebraska",
                  "Nevada",
                  "New Hampshire",
                  "New Jersey",
                  "New Mexico",
                  "New York",
                  "North Carolina",
                  "North Dakota",
                  "Ohio",
                  "Oklahoma",
                  "Oregon",
                  "Pennsylvania",
                  "Puerto Rico",
                  "Rhode Island",
                  "S. Carolina",
                  "South Dakota",
                  "Tennessee",
                  "Texas",
                  "Utah",
                  "Vermont",
                  "Virginia",
                  "Washington",
                  "West Virginia",
                  "Wisconsin",
                  "Wyoming"};
                StateCodeVar = new string[] { "",
                  "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI",
                  "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD",
                  "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC",
                  "ND", "OH", "OK", "OR", "PA", "PR", "RI", "SC", "SD", "TN", "TX", "UT", "VT",
                  "VA", "WA", "WV", "WI", "WY" };
                StateCode2Var = new string[] { "",
                  "AL", "AK", "AZ", "AR", "CA", "CO", "CT", "DE", "DC", "FL", "GA", "HI",
                  "ID", "IL", "IN", "IA", "KS", "KY", "LA", "ME", "MD",
                  "MA", "MI", "MN", "MS", "MO", "MT", "NE", "NV", "NH", "NJ", "NM", "NY", "NC",
                  "ND", "OH", "OK", "OR", "PA", "PR", "RI", "SC", "SD", "TN", "TX", "UT", "VT",
                  "VA", "WA", "WV", "WI", "WY" };
                StateDataVar = new string[] { "","90W#AL0001", "150W#AK0001", "120W#AZ0001",
                  "90W#AR0001", "120W#CA0001", "105W#CO0001", "75W#CT0001", "75W#DE0001", "75W#DC0001",
                  "75W#FL0001", "75W#GA0001", "150W#HI0001", "105W#ID0001", "90W#IL0001",
                  "75W#IN0001", "90W#IA0002", "90W#KS0001", "75W#KY0001", "90W#LA0001", "75W#ME0001",
                  "75W#MD0001","75W#MA0001", "75W#MI0001", "90W#MN0001", "90W#MS0001", "90W#MO0001",
                  "105W#MT0001", "90W#NE0001", "105W#NV0001", "75W#NH0001", "75W#NJ0001",
                  "105W#NM0001", "75W#NY0001", "75W#NC0001", "90W#ND0001", "75W#OH0001",
                  "90W#OK0001", "120W#OR0001", "75W#PA0001", "60W#PR0001","75W#RI0001"
                  , "75W#SC0001", "105W#SD0001", "90W#TN0001", "105W#TX0001", "105W#UT0001"
                  , "75W#VT0001", "75W#VA0001", "120W#WA0001", "75W#WV0001", "90W#WI0001",
                  "105W#WY0001"};
            }
            else
            {
                // Unknown country codes get one-element arrays, so lookups still run without
                // nulls: a search for "" matches index 0 and returns "", and any other value finds
                // nothing and returns "".
                StateNameVar = new string[] { "" };
                StateCodeVar = new string[] {""};
                StateCode2Var = new string[] {""};
                StateDataVar = new string[] {""};
            }
        }
    }

    /// <summary>
    /// Returns the name array loaded by the last InitializeStateArray call that passed its check,
    /// whatever country is passed here, and returns the array object itself, so a caller that
    /// writes into it changes later lookups.
    /// </summary>
    public string[] GetStateName(string MyCountryCode)
    {
        return StateNameVar;
    }

    /// <summary>
    /// Linear search of the first code column that returns the name at the first matching index, or
    /// "" if none matches. For "Can.", "Que." matches index 11 and returns "Quebec". An empty
    /// string matches index 0 and returns "Any State".
    /// </summary>
    public string GetStateNameOnStateCode(string MyStateCode)
    {
        string StateNameValue = "";
        int iii;
        // Throws NullReferenceException if the arrays were never loaded.
        for (iii = 0; iii < StateCodeVar.Length; iii++)
        {
            if (MyStateCode == StateCodeVar[iii] )
            {
                StateNameValue = StateNameVar[iii];
                break;
            }
        }

        return StateNameValue;
    }

    /// <summary>
    /// Finds the first name equal to MyStateNameVar, compared case-sensitively, and returns the
    /// data string at that index, or "" when there is no match; "Any State" also yields "", because
    /// index 0 is empty.
    /// </summary>
    public string GetStateData(string MyStateNameVar)
    {
        string StateDataValue = "";
        int iii;
        for (iii = 0; iii < StateNameVar.Length; iii++)
        {
            if (MyStateNameVar == StateNameVar[iii])
            {
                StateDataValue = StateDataVar[iii];
                break;
            }
        }

        return StateDataValue;
    }

    /// <summary>
    /// Returns the index of the name in the loaded arrays, which callers can pass to
    /// GetStateCode(int) or GetStateData(int). For "Astr", "Queensland" gives 6, and index 6 gives
    /// "QLAND" and "150:00E#QLND01".
    /// </summary>
    public int GetStateDataPosition(string MyStateNameVar)
    {
        // Starting at 0 means an unknown name and "Any State" both return 0, so a caller cannot
        // tell them apart from the result alone.
        int WPos = 0;
        int iii;
        for (iii = 0; iii < StateNameVar.Length; iii++)
        {
            if (MyStateNameVar == StateNameVar[iii])
            {
                WPos = iii;
                break;
            }
        }

        return WPos;
    }

    /// <summary>
    /// Name to first-column code, by the same first-match linear search; it returns "" both for an
    /// unknown name and for "Any State".
    /// </summary>
    public string GetStateCodeOnStateName(string MyStateNameVar)
    {
        string StateCodeValue = "";
        int iii;
        for (iii = 0; iii < StateNameVar.Length; iii++)
        {
            if (MyStateNameVar == StateNameVar[iii])
            {
                StateCodeValue = StateCodeVar[iii];
                break;
            }
        }

        return StateCodeValue;
    }

    /// <summary>
    /// Same result as the overload taking a country code: the current name array, or null before a
    /// successful InitializeStateArray call.
    /// </summary>
    public string[] GetStateName()
    {
        return StateNameVar;
    }

    /// <summary>
    /// Direct array access with no range check: an index below 0 or at least the array length
    /// throws IndexOutOfRangeException, and index 0 returns "".
    /// </summary>
    public string GetStateCode(int index)
    {
        string StateCodeValue = "";
        StateCodeValue = StateCodeVar[index];
        return StateCodeValue;
    }

    /// <summary>
    /// Same unchecked indexing as GetStateCode, into the data array; a valid index usually comes
    /// from GetStateDataPosition for the same loaded country.
    /// </summary>
    public string GetStateData(int index)
    {
        string StateDataValue = "";
        StateDataValue = StateDataVar[index];
        return StateDataValue;
    }

    /// <summary>
    /// Searches the second code column and returns the data string at the matching index, or "" if
    /// nothing matches. For "USA", "TX" is index 44 and returns "105W#TX0001".
    /// </summary>
    public string GetTCorCodeOnStateCode(string MyStateCode)
    { 
      string StateCodeValue = "";
      int iii;
      for (iii = 0; iii < StateCode2Var.Length; iii++)
      {
         if (MyStateCode == StateCode2Var[iii] )
         {
         StateCodeValue = StateDataVar[iii];
         break;
         }
     }
 
      return StateCodeValue;
 
  }

    /// <summary>
    /// Second code column to display name. For "Can.", "QC" matches index 11 and returns "Quebec".
    /// The comparison is case-sensitive, so "qc" returns "".
    /// </summary>
    public string GetStateNameOnStateCode2(string MyStateCode)
    {
        string StateCodeValue = "";
        int iii;
        for (iii = 0; iii < StateCode2Var.Length; iii++)
        {
            if (MyStateCode == StateCode2Var[iii])
            {
                StateCodeValue = StateNameVar[iii];
                break;
            }
        }

        return StateCodeValue;
    }

    /// <summary>
    /// Translates a second-column code to the first-column code at the same index. For "Can.", "QC"
    /// gives "Que.". For "USA" the two columns are the same, so a match returns its input.
    /// </summary>
    public string GetStateCode4OnStateCode2(string MyStateCode)
    {
        string StateCode4ValueVar = "";
        int iii;
        for (iii = 0; iii < StateCode2Var.Length; iii++)
        {
            if (MyStateCode == StateCode2Var[iii])
            {
                StateCode4ValueVar = StateCodeVar[iii];
                break;
            }
        }

        return StateCode4ValueVar;
    }


}

}
