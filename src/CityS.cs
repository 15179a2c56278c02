/*
 * Supplies a fixed list of places and coordinates for one country code and merges it with rows
 * from a city file into two shared global lists. A caller first runs InitializeCitySArray, which
 * picks a pair of parallel arrays (names and '#'-separated coordinate strings) and remembers the
 * code. CopyCitySData then reads those arrays and the remembered code, so running it before a
 * successful initialization fails on the null arrays. The merge walks the built-in names in array
 * order and places each file row ahead of the built-in name that sorts after it. File rows that
 * sort after every built-in name are appended at the end.
 */
using System;
using System.Data;
namespace CityDB
{
   /// <summary>
   /// All state lives in per-instance fields, so an instance holds only the data chosen by its most
   /// recent initialization; every code handled here begins with S.
   /// </summary>
   public class CityS
    {
        /// <summary>
        /// Index i pairs with CityData[i]. Each branch declares both arrays with the same explicit
        /// size, and the compiler checks each initializer against that size, so the two arrays
        /// always have the same length.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Built-in entries use four '#'-terminated fields with the first two left empty, the same
        /// layout CopyCitySData builds for file rows from Code, district, Latitude and Longitude.
        /// Example: "##33:30N#36:18E#" splits into "", "", "33:30N", "36:18E" and a trailing "".
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Leaves both arrays null; InitializeCitySArray must succeed before CopyCitySData reads
        /// CityName.Length.
        /// </summary>
        public CityS()
        {
        }
	
		/// <summary>
		/// Set by InitializeCitySArray even when the code matches no branch, and later passed to
		/// the file lookup in CopyCitySData.
		/// </summary>
		string MyTempCountryCode;
		/// <summary>
		/// Chooses the arrays by an exact, case-sensitive match of MyCountryCode against each
		/// branch in turn. A code that matches no branch still replaces MyTempCountryCode, but it
		/// leaves the arrays from any earlier call in place, or null on a new instance.
		/// </summary>
		public void InitializeCitySArray(string MyCountryCode, int Lmt1)
		{
			// For any other value of Lmt1 the call does nothing: neither the arrays nor
			// MyTempCountryCode change.
			if (Lmt1 != 15026574)
			return;

			
			MyTempCountryCode= MyCountryCode;
			
			if(MyCountryCode == "S&L.")
				{
				CityName = new String[1]{"Castries"};
				CityData = new String[1]{"##14N#60:50W#"};
				}
			else if(MyCountryCode == "S&M.")
				{
				CityName = new String[1]{"San Marino"};
				CityData = new String[1]{"##43:56N#12:27E#"};
				}
			else if(MyCountryCode == "S.A.")
				{
				CityName = new String[15]{"Beaufort", "Cape Town", "De Aar", "Drokensberg", "Durban", "East London", "Good Hope", "Johannesburg", "Kimberley", "Pietermaritzburg", "Port Elizabeth", "Swartberg", "Upington", "Vaal", "Yenbo"};
				CityData = new String[15]{"##32:21S#22:35E#", "##33:55S#18:22E#", "##30:39S#24E#", "##31S#28E#", "##29:49S#31:01E#", "##33S#27:55E#", "##34:24S#18:30E#", "##26:10S#28:02E#", "##28:43S#24:46E#", "##29:35S#30:25E#", "##33:58S#25:40E#", "##33:20S#22E#", "##28:25S#21:15E#", "##27:40S#25:30E#", "##24:07N#38:04E#"};
				}
			else if(MyCountryCode == "S.Ar")
				{
				CityName = new String[24]{"Abha", "Al Hufuf", "Al Jawf", "Al Oatif", "As Summan", "Asir", "Buraydah", "Dammam", "Farasan Is.", "Hail", "Hejaz", "Jabal Shammar", "Jedda", "Jeddah", "Khamis Mushait", "Mecca", "Medina", "Mubarraz", "Najran", "Qizan", "Riyadh", "Sakaka", "Tabuk", "Taif"};
				CityData = new String[24]{"##18:01N#43E#", "##25:25N#49:45E#", "##29:55N#39:40E#", "##26:35N#50E#", "##25N#47E#", "##18:40N#42:30E#", "##26:20N#44:08E#", "##26:25N#50:02E#", "##16:40N#42E#", "##27:28N#41:45E#", "##26N#37:30E#", "##28:01N#42:01E#", "##21:29N#39:10E#", "##21:29N#39:10E#", "##18:19N#42:45E#", "##21:30N#39:54E#", "##24:35N#39:52E#", "##25:29N#49:40E#", "##17:31N#44:19E#", "##16:57N#42:34E#", "##24:41N#46:42E#", "##30N#40:08E#", "##28:23N#36:36E#", "##21:15N#40:21E#"};
				}
			else if(MyCountryCode == "S.Ko")
				{
				CityName = new String[16]{"Chongju", "Chonju", "Chunchon", "Inchon", "Kangnung", "Kunsan", "Kwangju", "Naktong", "Pohang", "Pusan", "Seoul", "Suwon", "Taegu", "Wonju", "Yangyang", "Yosu"};
				CityData = new String[16]{"##36:39N#127:27E#", "##35:50N#127:04E#", "##37:58N#127:44E#", "##37:27N#126:40E#", "##37:45N#128:54E#", "##35:59N#126:45E#", "##35:09N#126:54E#", "##35:07N#128:57E#", "##36:01N#129:23E#", "##35:05N#129E#", "##37:31N#126:58E#", "##37:17N#127:01E#", "##35:50N#128:37E#", "##37:24N#127:52E#", "##38:01N#128:52E#", "##34:47N#127:45E#"};
				}
			else if(MyCountryCode == "S.L.")
				{
				CityName = new String[34]{"Adams Bridge", "Adams Peak", "Ambalangoda", "Anuradhapura", "Aruvi", "Badulla", "Batticaloa", "Bibile", "C.olombo", "Colombo", "Delft I.", "Dondra Head", "Elephant Pass", "Foul Point", "Galle", "Jaffna", "Jaffna", "Kalutara", "Kandy", "Karaitivu I", "Kegalla", "Kurunegala", "Matale", "Matara", "Medawachchiya", "Mullaittivu", "Negombo", "Nuwara Eliya", "Pamban l.", "Piduratalagala Mt.", "Pottuvil", "Puttalam", "Ratnapura", "Sri Jayawardhana"};
				CityData = new String[34]{"##9:15N#79:40E#", "##6:55N#80:45E#", "##6:15N#80:05E#", "##8:22N#80:28E#", "##8:48N#79:53E#", "##7:01N#81:07E#", "##7:43N#81:45E#", "##7:10N#81:25E#", "##6:56N#79:58E#", "##6:56N#79:58E#", "##9:30N#79:40E#", "##5:55N#80:40E#", "##9:35N#80:25E#", "##8:35N#81:25E#", "##6:05N#80:10E#", "##9:45N#80:02E#", "##9:40N#80E#", "##6:35N#80E#", "##7:18N#80:43E#", "##9:45N#79:52E#", "##7:15N#80:21E#", "##7:30N#80:18E#", "##7:30N#80:44E#", "##5:58N#80:30E#", "##8:30N#80:30E#", "##9:15N#80:55E#", "##7:12N#79:50E#", "##6:58N#80:55E#", "##9:24N#79:35E#", "##7:10N#80:50E#", "##6:55N#81:50E#", "##8:01N#79:55E#", "##6:40N#80:20E#", "##6:56N#79:58E#"};
				}
			else if(MyCountryCode == "Samo")
				{
				CityName = new String[1]{"Fagatogo"};
				CityData = new String[1]{"##14S#170W#"};
				}
			else if(MyCountryCode == "Sao.")
				{
				// Both entries share one name but have different coordinates. Neither this method
				// nor the merge removes duplicate names, so both reach the global lists; Jaffna
				// and Bahr el Ghazal repeat the same way.
				CityName = new String[2]{"Sao Tome", "Sao Tome"};
				CityData = new String[2]{"##0:12N#6:39E#", "##0:01N#7:04E#"};
				}
			else if(MyCountryCode == "Scot")
				{
				CityName = new String[1]{"Edinburgh"};
				CityData = new String[1]{"##55:57N#03:11W#"};
				}
			else if(MyCountryCode == "Sen.")
				{
				CityName = new String[3]{"Dakar", "Thecs", "Vert"};
				CityData = new String[3]{"##14:34N#17:29W#", "##14:50N#16:51W#", "##14:45N#17:30W#"};
				}
			else if(MyCountryCode == "Sey.")
				{
				CityName = new String[1]{"Victoria"};
				CityData = new String[1]{"##5:02S#52E#"};
				}
			else if(MyCountryCode == "Sgs.")
				{
				CityName = new String[1]{"King Edward Point"};
				CityData = new String[1]{"##54:17S#36:30W#"};
				}
			else if(MyCountryCode == "Sier")
				{
				CityName = new String[1]{"Freetown"};
				CityData = new String[1]{"##8:30N#13:17W#"};
				}
			else if(MyCountryCode == "Sing")
				{
				CityName = new String[2]{"Born", "Singapore"};
				// The second entry carries extra text after its final '#', so splitting it on '#'
				// yields one more non-empty piece than the other entries.
				CityData = new String[2]{"##1:16N#103:51E#", "##1:16N#103:51E#SING01"};
				}
			else if(MyCountryCode == "Sjm.")
				{
				CityName = new String[1]{"Longyearbyen"};
				CityData = new String[1]{"##78:00N#16:00E#"};
				}
			else if(MyCountryCode == "Slov")
				{
				CityName = new String[6]{"Banska Bystrica", "Kosice", "Ljubijana", "Maribor", "Triglav", "Zilina"};
				CityData = new String[6]{"##48:29N#18:50E#", "##48:42N#21:15E#", "##46:04N#14:33E#", "##46:36N#15:40E#", "##46:21N#13:59E#", "##49:12N#18:42E#"};
				}
			else if(MyCountryCode == "Slvk")
				{
				CityName = new String[1]{"Bratislava"};
				CityData = new String[1]{"##48:10N#17:07E#"};
				}
			else if(MyCountryCode == "Solo")
				{
				CityName = new String[2]{"Guadalcanal", "Honiara"};
				CityData = new String[2]{"##9:32S#160:12E#", "##9:30S#160E#"};
				}
			else if(MyCountryCode == "Soma")
				{
				CityName = new String[5]{"Berbera", "Guardafui C.", "Hargeisa", "Kismayu", "Mogadishu"};
				CityData = new String[5]{"##10:30N#45:02E#", "##11:55N#51:10E#", "##9:30N#44:02E#", "##0:22S#42:32E#", "##2:02N#45:25E#"};
				}
			else if(MyCountryCode == "Spai")
				{
				CityName = new String[71]{"Albacete", "Alcala", "Almeria", "Andalusia", "Avila", "Badajoz", "Badalona", "Balearic Is.", "Baracaldo", "Barcelona", "Bilbao", "Burgos", "Caceres", "Cadiz", "Canary Is.", "Cantabrian Mts.", "Cartagena", "Castellon", "Duero", "Ebro", "Elche", "Ferrol", "Finisterre.C.", "Gerona", "Getafe", "Granada", "Guadelquivir", "Hospitalet", "Huelva", "Ibiza", "Jaen", "Jerez", "La Coruna", "La Linea", "La Sagra", "Leon", "Lerida", "Linares", "Logrono", "Lugo", "Madrid", "Malaga", "Mallorca", "Menorca", "Moncayo", "Montes de Toledo", "Murcia", "New Castile", "Old Castile", "Orense", "Oviedo", "Palencia", "Palma", "Pamplona", "Puertollano", "Sabadell", "Salamanca", "San Fernando", "San Sebastlan", "Santander", "Santiago", "Seville", "Tagus", "Tarragona", "Tarrasa", "Valencia", "Valladolid", "Vigo", "Vitoria", "Zamora", "Zaragoza"};
				CityData = new String[71]{"##39N#1:50W#", "##40:28N#3:22W#", "##36:52N#2:27W#", "##37:35N#5W#", "##40:39N#4:43W#", "##38:50N#6:59W#", "##41:26N#2:15E#", "##39:30N#3E#", "##43:17N#2:59W#", "##41:21N#2:10E#", "##43:16N#2:56W#", "##42:21N#3:41W#", "##39:26N#6:23W#", "##36:30N#6:20W#", "##29:30N#17W#", "##43N#5:10W#", "##37:38N#0:59W#", "##40:15N#0:05W#", "##41:08N#8:40W#", "##40:43N#0:54E#", "##38:15N#0:42W#", "##43:45N#8:02W#", "##42:50N#9:19W#", "##41:58N#2:46E#", "##40:18N#3:44W#", "##37:10N#3:35W#", "##38N#4W#", "##41:21N#2:06E#", "##42:08N#0:35W#", "##38:54N#1:26E#", "##37:44N#3:43W#", "##36:41N#6:07W#", "##43:20N#8:25W#", "##36:02N#5:03W#", "##37:04N#2W#", "##42:38N#5:34W#", "##41:37N#0:39E#", "##38:10N#3:40W#", "##42:28N#2:27W#", "##43:02N#7:35W#", "##40:25N#3:45W#", "##36:43N#4:23W#", "##39:30N#3E#", "##40N#4E#", "##41:47N#1:50W#", "##39:35N#4:30W#", "##38:20N#1:10W#", "##39:45N#3:20W#", "##41:55N#4W#", "##42:19N#7:55W#", "##43:25N#5:50W#", "##42:01N#4:34W#", "##39:35N#2:39E#", "##42:48N#1:38W#", "##38:04N#4:01W#", "##41:28N#2:07E#", "##40:58N#5:39W#", "##36:22N#6:17W#", "##43:17N#1:58W#", "##43:27N#3:51W#", "##42:52N#8:37W#", "##37:23N#6W#", "##38:40N#9:24W#", "##41:05N#1:17E#", "##41:34N#2:01E#", "##39:27N#0:23W#", "##41:38N#4:43W#", "##42:12N#8:41W#", "##42:50N#2:41W#", "##41:30N#5:45W#", "##41:39N#0:53W#"};
				}
			else if(MyCountryCode == "Srb.")
				{
				CityName = new String[1]{"Belgrade"};
				CityData = new String[1]{"##44:49N#20:28E#"};
				}
			else if(MyCountryCode == "Stb.")
				{
				CityName = new String[1]{"Gustavia"};
				CityData = new String[1]{"##17:54N#62:51W#"};
				}
			else if(MyCountryCode == "St.H")
				{
				CityName = new String[1]{"Jamestown"};
				CityData = new String[1]{"##15:57S#5:42W#"};
				}
			else if(MyCountryCode == "St.K")
				{
				CityName = new String[1]{"Basseterre"};
				CityData = new String[1]{"##17:17N#62:43W#"};
				}
			else if(MyCountryCode == "St.P")
				{
				CityName = new String[1]{"St. Pierre"};
				CityData = new String[1]{"##46:46N#56:10W#"};
				}
			else if(MyCountryCode == "St.V")
				{
				CityName = new String[2]{"Hills borough", "Kingstown"};
				CityData = new String[2]{"##12:28N#61:28W#", "##13:10N#61:10W#"};
				}
			else if(MyCountryCode == "Suda")
				{
				CityName = new String[15]{"Atbara", "Bahr el Ghazal", "Bahr el Ghazal", "Blue Nile", "El Fasher", "El Opeid", "Khartoum", "Malakal", "North Khartoum", "Omdurman", "Port Sudan", "Wad Medani", "Wadi Halfa", "Wau", "White Nile"};
				CityData = new String[15]{"##17:42N#33:59E#", "##9N#30E#", "##7N#28E#", "##12:30N#34:30E#", "##14:04N#25:06E#", "##12:04N#30:03E#", "##15:33N#32:32E#", "##9:31N#31:40E#", "##16:01N#31:05E#", "##15:40N#32:28E#", "##19:32N#37:09E#", "##14:28N#33:30E#", "##21:46N#31:17E#", "##7:40N#28:04E#", "##15:38N#32:31E#"};
				}
			else if(MyCountryCode == "Suri")
				{
				CityName = new String[1]{"Paramaribo"};
				CityData = new String[1]{"##5:50N#55:10W#"};
				}
			else if(MyCountryCode == "Sxm.")
				{
				CityName = new String[1]{"Philipsburg"};
				CityData = new String[1]{"##18:24N#63:46W#"};
				}
			else if(MyCountryCode == "Swaz")
				{
				CityName = new String[1]{"Mbabane"};
				CityData = new String[1]{"##26:18S#31:06E#"};
				}
			else if(MyCountryCode == "Swed")
				{
				CityName = new String[75]{"Ange", "Arvidsjaur", "Boden", "Boras", "Borgholm", "Borlange", "Dalalven L.", "Eskilstuna", "Falun", "Gallivare", "Gavie", "Goteborg", "Gotland", "Halmstad", "Haparanda", "Harnosand", "Helsingborg", "Hemse", "Hjalmaren L.", "Hornavan", "Jokkmokk", "Jonkoping", "Kalmar", "Karlshamn", "Karlskoga", "Karlskrona", "Karlstad", "Kebnekaise", "Kiruna", "Klaralven", "Kramfors", "Kristianstad", "Kungsbacka", "Lidkoping", "Linkoping", "Ljungby", "Ljungen", "Lulea", "Lycksele", "Malaren", "Malmberget", "Malmo", "Molndal", "Motala", "Norrkoping", "Nykoping", "Oland", "Orebro", "Oskarshamn", "Ostersund", "Overtornea", "Pite Alv", "Pitea", "Saffie", "Sandviken", "Skagerrak", "Sodertalje", "Sollefted", "Stockholm", "Sylarna", "Torne", "Tranas", "Trelleborg", "Uddevalla", "Umea", "Uppsala", "Vanersborg", "Vannas", "Varberg", "Varnamo", "Vasteras", "Vastervik", "Vetlanda", "Vilheimina", "Ystad"};
				CityData = new String[75]{"##62:31N#15:35E#", "##65:35N#19:10E#", "##65:50N#21:42E#", "##57:43N#12:56E#", "##56:52N#16:39E#", "##60:29N#15:26E#", "##61:27N#17:15E#", "##59:22N#16:32E#", "##60:37N#15:37E#", "##67:09N#20:40E#", "##60:41N#17:13E#", "##57:43N#11:59E#", "##57:30N#18:33E#", "##56:41N#12:52E#", "##65:52N#24:08E#", "##62:38N#18:05E#", "##56:03N#12:42E#", "##57:15N#18:22E#", "##59:18N#15:40E#", "##66:15N#17:30E#", "##66:35N#19:50E#", "##57:45N#14:10E#", "##56:40N#16:20E#", "##56:10N#14:51E#", "##59:22N#14:33E#", "##56:10N#15:35E#", "##59:23N#13:30E#", "##67:54N#18:33E#", "##67:52N#20:15E#", "##60:32N#13:15E#", "##62:55N#17:50E#", "##56:02N#14:09E#", "##57:30N#12:05E#", "##58:31N#13:14E#", "##58:28N#15:36E#", "##56:49N#13:55E#", "##62:30N#14:30E#", "##65:35N#22:10E#", "##64:38N#18:40E#", "##59:30N#17:10E#", "##67:11N#20:40E#", "##55:36N#12:59E#", "##57:40N#12:03E#", "##58:32N#15:01E#", "##58:37N#16:11E#", "##58:45N#17E#", "##56:45N#16:38E#", "##59:20N#15:18E#", "##57:15N#16:27E#", "##63:10N#14:38E#", "##66:23N#23:40E#", "##65:44N#20:50E#", "##65:20N#21:25E#", "##59:08N#12:55E#", "##60:38N#16:46E#", "##64:45N#20:58E#", "##59:12N#17:50E#", "##63:09N#17:15E#", "##59:20N#18:03E#", "##63:02N#12:11E#", "##65:50N#24:12E#", "##55:37N#13:59E#", "##55:20N#13:10E#", "##58:21N#11:55E#", "##63:45N#20:20E#", "##59:53N#17:35E#", "##58:26N#12:27E#", "##63:58N#19:48E#", "##57:17N#12:20E#", "##57:10N#14:03E#", "##59:37N#16:38E#", "##57:43N#16:43E#", "##57:24N#15:03E#", "##64:35N#16:39E#", "##55:26N#13:50E#"};
				}
			else if(MyCountryCode == "Swld")
				{
				CityName = new String[6]{"Basle", "Bern", "Geneva ", "Geneva L.", "Matterhorn", "Zurich"};
				CityData = new String[6]{"##47:35N#7:35E#", "##46:57N#7:28E#", "##46:12N#6:9E#", "##46:26N#6:30E#", "##45:58N#7:39E#", "##47:22N#8:32E#"};
				}
			else if(MyCountryCode == "Syri")
				{
				CityName = new String[7]{"Aleppo", "Damascus", "Deir-ez-Zor", "Hama", "Haseke", "Homs", "Latakia"};
				CityData = new String[7]{"##36:10N#37:15E#", "##33:30N#36:18E#", "##35:02N#40:01E#", "##35:05N#36:40E#", "##37:06N#42E#", "##34:40N#36:45E#", "##35:31N#35:47E#"};
				}
		
		}//InitializeCitySArray()
		
		//Copy Array Info to GLobalStucterInfoArray
		public void CopyCitySData(ref GlobalCityVar GCity)
		{
			// Clearing first makes each call replace the global lists instead of appending to
			// entries left by a previous country.
			GCity.GlobalCityName.Clear();
			GCity.GlobalCityData.Clear();
			
			System.Data.DataTable dt; 
			NewAdditionOnCity obj1;
			
			// Starts as an empty table. When no city file exists, dt.Rows.Count is zero, so both
			// file loops are skipped and only the built-in entries are copied.
			dt = new System.Data.DataTable();
			// CityFileExists is a static member read from the class, not from GCity, so one flag
			// governs every call.
			if (GlobalCityVar.CityFileExists)
			{
			obj1 = new NewAdditionOnCity();
			// The table must provide Place, Code, district, Latitude and Longitude columns,
			// because the loops below read them by name.
			dt = obj1.GetDataFromFile(MyTempCountryCode);
			}
			// Counts the file rows already added. Each later pass and the trailing loop resume
			// scanning at row j.
			int j=0; 
			for (int i = 0; i < CityName.Length; i++)
			{
				// The scan does not stop at the first row that sorts after the current name. It
				// checks every remaining row, while j advances only for rows it adds. Resuming at
				// j therefore points at the first unadded row only when the file rows come in
				// ascending Place order.
				for (int index = j; index < dt.Rows.Count; index ++) {			
					// String.CompareTo compares using the current culture. A positive result means
					// the built-in name sorts after this Place, so the row goes ahead of it.
					// Example with names Atbara, Khartoum and rows Bor, Zalingei: for Atbara no
					// row is added. For Khartoum, Bor is added (j becomes 1) and Zalingei is not.
					// The trailing loop then adds Zalingei, giving Atbara, Bor, Khartoum,
					// Zalingei.
					if(CityName[i].CompareTo(dt.Rows[index]["Place"].ToString()) > 0)
					{
						GCity.GlobalCityName.Add(dt.Rows[index]["Place"].ToString());
						// Joins the four columns as Code#district#Latitude#Longitude#, so file
						// entries keep the same layout as the built-in CityData strings and both
						// lists stay index-aligned.
						GCity.GlobalCityData.Add(dt.Rows[index]["Code"].ToString()+"#"+dt.Rows[index]["district"].ToString()+"#"+dt.Rows[index]["Latitude"].ToString()+"#"+dt.Rows[index]["Longitude"].ToString()+"#");
						j++;
					}
				}//loop2
				// Each built-in pair is added exactly once, after any file rows placed ahead of
				// it, so the built-in entries keep their array order in the global lists.
				GCity.GlobalCityName.Add(CityName[i]);
				GCity.GlobalCityData.Add(CityData[i]);
			}//loop1
			// File rows that sort after the last built-in name are added at the end.
			for (int index = j; index < dt.Rows.Count; index ++) {
				// Starts at j, so rows already placed ahead of built-in names are not added twice.
				// With an empty table this loop does nothing.
				GCity.GlobalCityName.Add(dt.Rows[index]["Place"].ToString());
				GCity.GlobalCityData.Add(dt.Rows[index]["Code"].ToString()+"#"+dt.Rows[index]["district"].ToString()+"#"+dt.Rows[index]["Latitude"].ToString()+"#"+dt.Rows[index]["Longitude"].ToString()+"#");
			}
		}
		
	}
}
