using System.Runtime.Serialization.Json;
using System.Data.SQLite;

namespace CityDB
{
    public partial class CityUSA
    {
        private string[] CityName;
        private string[] CityData;
        private string MyTempStateCode;

        /// <summary>
        /// Fields stay null after construction until another part assigns them.
        /// </summary>
        public CityUSA()
        {
        }
    }
}
