 
namespace CityDB
{
    public partial class CityIndia
    {
        /// <summary>
        /// Parallel to CityData: entry i of each array describes the same place, so both must keep
        /// the same length and order.
        /// </summary>
        private string[] CityName ;
        //"#code","#state","#Latitude","#Longitude"
        private string[] CityData ;
        private string MyTempStateCode ; //added
        /// <summary>
        /// Constructor sets nothing, so both arrays stay null until assigned.
        /// </summary>
        public CityIndia()
	    {
 
	    }
    }
}
