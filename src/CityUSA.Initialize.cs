/*
 * Builds, for one state code, a pair of parallel arrays of place names and place data from the
 * built-in letter lists. InitializeCityArray runs each letter class through the same three calls
 * in turn. All of them feed one GlobalCityVar and two shared ArrayLists, so results pile up in
 * letter order. The static CityFileExists flag is saved before the run and written back afterward.
 */
using System.Runtime.Serialization.Json;
using System.Data.SQLite;
using System.Collections;

namespace CityDB
{
    public partial class CityUSA
    {
        /// <summary>
        /// Parallel to CityData: entry i of each array describes the same place. Each accepted
        /// InitializeCityArray call replaces both arrays as a whole.
        /// </summary>
        private string[] CityName;
        private string[] CityData;
        /// <summary>
        /// State code of the most recent accepted InitializeCityArray call; it is stored before any
        /// letter list is read.
        /// </summary>
        private string MyTempStateCode;

        /// <summary>
        /// Fields stay null after construction until InitializeCityArray assigns them.
        /// </summary>
        public CityUSA()
        {
        }

        /// <summary>
        /// Fills CityName and CityData with one state's built-in places, taken in name order from
        /// the letter lists CityUSAA ... CityUSAZ. Nothing happens unless Lmt1 equals this exact value.
        /// </summary>
        public void InitializeCityArray(string MyStateCode, int Lmt1)
        {
            // Any other value returns at once and leaves CityName, CityData, MyTempStateCode and
            // the shared flag unchanged, so on a fresh object the arrays stay null.
            if (Lmt1 != 15026574)
                return;
            MyTempStateCode = MyStateCode;
            // A new GlobalCityVar clears the shared flag, so the letter lists copy no added places;
            // CopyCityData adds those. The caller's flag is put back at the end.
            bool MyFileFlag = GlobalCityVar.CityFileExists;
            // One GlobalCityVar is reused for every letter. Each letter passes its data to it by
            // reference through CopyCityUSAData, and AddCityOnState is then asked for the entries
            // of MyStateCode.
            GlobalCityVar GCity = new GlobalCityVar();
            // Both lists go to every AddCityOnState call and are never cleared, so they gather
            // entries across all letters in the order the letters are visited below.
            ArrayList MyName = new ArrayList();
            ArrayList MyData = new ArrayList();
            // Each letter follows the same three steps with the same Lmt1 and state code. Adding a
            // letter means repeating this line at its place in the sequence, so the name order is
            // kept.
            CityUSAA A = new CityUSAA(); A.InitializeCityUSAArray(Lmt1); A.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAB B = new CityUSAB(); B.InitializeCityUSAArray(Lmt1); B.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAC C = new CityUSAC(); C.InitializeCityUSAArray(Lmt1); C.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAD D = new CityUSAD(); D.InitializeCityUSAArray(Lmt1); D.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAE E = new CityUSAE(); E.InitializeCityUSAArray(Lmt1); E.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAF F = new CityUSAF(); F.InitializeCityUSAArray(Lmt1); F.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAG G = new CityUSAG(); G.InitializeCityUSAArray(Lmt1); G.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAH H = new CityUSAH(); H.InitializeCityUSAArray(Lmt1); H.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAI I = new CityUSAI(); I.InitializeCityUSAArray(Lmt1); I.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAJ J = new CityUSAJ(); J.InitializeCityUSAArray(Lmt1); J.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAK K = new CityUSAK(); K.InitializeCityUSAArray(Lmt1); K.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAL L = new CityUSAL(); L.InitializeCityUSAArray(Lmt1); L.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAM M = new CityUSAM(); M.InitializeCityUSAArray(Lmt1); M.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAN N = new CityUSAN(); N.InitializeCityUSAArray(Lmt1); N.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAO O = new CityUSAO(); O.InitializeCityUSAArray(Lmt1); O.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAP P = new CityUSAP(); P.InitializeCityUSAArray(Lmt1); P.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAQ Q = new CityUSAQ(); Q.InitializeCityUSAArray(Lmt1); Q.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAR R = new CityUSAR(); R.InitializeCityUSAArray(Lmt1); R.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAS S = new CityUSAS(); S.InitializeCityUSAArray(Lmt1); S.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAU U = new CityUSAU(); U.InitializeCityUSAArray(Lmt1); U.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAV V = new CityUSAV(); V.InitializeCityUSAArray(Lmt1); V.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAW W = new CityUSAW(); W.InitializeCityUSAArray(Lmt1); W.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAY Y = new CityUSAY(); Y.InitializeCityUSAArray(Lmt1); Y.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            CityUSAZ Z = new CityUSAZ(); Z.InitializeCityUSAArray(Lmt1); Z.CopyCityUSAData(ref GCity); GCity.AddCityOnState(MyStateCode, MyName, MyData);
            // ToArray with typeof(string) gives typed string arrays. If the state matched nothing,
            // they are empty rather than null, and names and data share indexes as long as
            // AddCityOnState adds to both lists together.
            CityName = (string[])MyName.ToArray(typeof(string));
            CityData = (string[])MyData.ToArray(typeof(string));
            GlobalCityVar.CityFileExists = MyFileFlag;
        }
    }
}
