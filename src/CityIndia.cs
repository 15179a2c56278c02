/*
 * Builds one state's list of place names and their data records. It runs each letter list through
 * one GlobalCityVar, gathers the results into two growable lists, and turns those lists into
 * arrays at the end. CityName and CityData stay null until InitializeCityArray runs with the
 * expected Lmt1. The static CityFileExists flag is saved before the work and written back after
 * it.
 */
using System.Collections;

namespace CityDB
{
    public partial class CityIndia
    {
        /// <summary>
        /// Filled in the same call as CityData, from lists that the same sequence of calls appends
        /// to. It stays null until InitializeCityArray gets past its Lmt1 check.
        /// </summary>
        private string[] CityName ;
        //"#code","#state","#Latitude","#Longitude"
        private string[] CityData ;
        /// <summary>
        /// Holds the state code from the most recent InitializeCityArray call that got past the
        /// Lmt1 check. Before such a call it is null, and a rejected call leaves it unchanged.
        /// </summary>
        private string MyTempStateCode ; //added
        /// <summary>
        /// Sets up nothing, so both arrays remain null until InitializeCityArray fills them.
        /// </summary>
        public CityIndia()
	    {
 
	    }

        /// <summary>
        /// Fills CityName and CityData with one state's built-in places, taken in name order from
        /// the letter lists CityIndiaA ... CityIndiaZ. Nothing happens unless Lmt1 equals this exact value.
        /// </summary>
        public void InitializeCityArray(string MyStateCode, int Lmt1)
        {
            // Any other value returns at once, so CityName, CityData and MyTempStateCode keep
            // whatever they held before, which is null on a fresh object.
            if (Lmt1 != 15026574)
                return;
            MyTempStateCode = MyStateCode;
            // A new GlobalCityVar clears the shared flag, so the letter lists copy no added places;
            // CopyCityData adds those. The caller's flag is put back at the end.
            bool MyFileFlag = GlobalCityVar.CityFileExists;
            GlobalCityVar GCity = new GlobalCityVar();
            // These two lists are shared by every letter step below. Entries therefore add up
            // across steps in the order A, B, C and so on.
            ArrayList MyName = new ArrayList();
            ArrayList MyData = new ArrayList();
            // Each letter step repeats one pattern. The letter object is built and initialized
            // with the same Lmt1, copies its entries into GCity by ref, and then AddCityOnState
            // takes the state code along with both shared lists.
            CityIndiaA A = new CityIndiaA(); A.InitializeCityInArray(Lmt1); A.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaB B = new CityIndiaB(); B.InitializeCityInArray(Lmt1); B.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaC C = new CityIndiaC(); C.InitializeCityInArray(Lmt1); C.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaD D = new CityIndiaD(); D.InitializeCityInArray(Lmt1); D.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaE E = new CityIndiaE(); E.InitializeCityInArray(Lmt1); E.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaF F = new CityIndiaF(); F.InitializeCityInArray(Lmt1); F.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaG G = new CityIndiaG(); G.InitializeCityInArray(Lmt1); G.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaH H = new CityIndiaH(); H.InitializeCityInArray(Lmt1); H.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaI I = new CityIndiaI(); I.InitializeCityInArray(Lmt1); I.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaJ J = new CityIndiaJ(); J.InitializeCityInArray(Lmt1); J.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaK K = new CityIndiaK(); K.InitializeCityInArray(Lmt1); K.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaL L = new CityIndiaL(); L.InitializeCityInArray(Lmt1); L.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaM M = new CityIndiaM(); M.InitializeCityInArray(Lmt1); M.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaN N = new CityIndiaN(); N.InitializeCityInArray(Lmt1); N.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaO O = new CityIndiaO(); O.InitializeCityInArray(Lmt1); O.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaP P = new CityIndiaP(); P.InitializeCityInArray(Lmt1); P.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaQ Q = new CityIndiaQ(); Q.InitializeCityInArray(Lmt1); Q.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaR R = new CityIndiaR(); R.InitializeCityInArray(Lmt1); R.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaS S = new CityIndiaS(); S.InitializeCityInArray(Lmt1); S.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaT T = new CityIndiaT(); T.InitializeCityInArray(Lmt1); T.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaU U = new CityIndiaU(); U.InitializeCityInArray(Lmt1); U.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaV V = new CityIndiaV(); V.InitializeCityInArray(Lmt1); V.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaW W = new CityIndiaW(); W.InitializeCityInArray(Lmt1); W.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaY Y = new CityIndiaY(); Y.InitializeCityInArray(Lmt1); Y.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityIndiaZ Z = new CityIndiaZ(); Z.InitializeCityInArray(Lmt1); Z.CopyCityInData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            // ToArray(typeof(string)) returns a typed string[] rather than object[]. It throws
            // InvalidCastException if any element is not a string. An empty list gives an empty
            // array, not null.
            CityName = (string[])MyName.ToArray(typeof(string));
            CityData = (string[])MyData.ToArray(typeof(string));
            // Runs only if every step above finished, since nothing catches an exception thrown
            // earlier in the method.
            GlobalCityVar.CityFileExists = MyFileFlag;
        }
    }
}
