 
namespace CityDB
{
    public partial class CityIndia
    {
        private string[] CityName ;
        private string[] CityData ;
        private string MyTempStateCode ;
        /// <summary>
        /// Constructor sets nothing, so both arrays stay null until assigned.
        /// </summary>
        public CityIndia()
	    {
 
	    }
    }
}
