namespace CityDB
{
    /// <summary>
    /// Holds the merged place names and their data in parallel lists, plus a flag telling whether
    /// saved places are read.
    /// </summary>
    public class GlobalCityVar
    {
        public string gCode;
        public System.Collections.ArrayList GlobalCityData;
        public System.Collections.ArrayList GlobalCityName;
        /// <summary>
        /// This flag is static and shared. Every new instance resets it to false, so set it only
        /// after creating instances.
        /// </summary>
        public static bool CityFileExists;

        public GlobalCityVar()
        {
            GlobalCityData = new System.Collections.ArrayList();
            GlobalCityName = new System.Collections.ArrayList();
            gCode = "";
            CityFileExists = false;
        }

        /// <summary>
        /// Adds the places whose record starts with MyStateCode to MyName and MyData, in list order.
        /// CityIndia and CityUSA gather one state's places from the letter lists with it.
        /// </summary>
        internal void AddCityOnState(string MyStateCode, System.Collections.ArrayList MyName, System.Collections.ArrayList MyData)
        {
            for (int i = 0; i < GlobalCityData.Count; i++)
            {
                if (GlobalCityData[i].ToString().Split('#')[0] == MyStateCode)
                {
                    MyName.Add(GlobalCityName[i]);
                    MyData.Add(GlobalCityData[i]);
                }
            }
        }
    }
}
