/*
 * Supplies place names and coordinate records for one region code at a time and merges them with
 * rows from a place file. InitializeCityArray fills two arrays that pair by index and remembers
 * the region code. GetCityOnState and GetCityData read those arrays, and CopyCityData interleaves
 * them with file rows for the remembered code into the two lists of a GlobalCityVar. The readers
 * depend on InitializeCityArray having run first with the accepted limit value and a known code;
 * until then the arrays are null.
 */
using System;
using System.Data;

namespace CityDB
{
	public class CityAstr
	{
		 //-------------data for city on state wise--------------------------
		 string[] CityName;
		 /// <summary>
		 /// Records are split by '#': region code, an empty slot, latitude, longitude and a
		 /// trailing tag that may be empty. For example "CTR##35:15S#149:08E#CTR001" gives "CTR",
		 /// "", "35:15S", "149:08E", "CTR001". Minutes can be left out, as in "33S" or "150E", so
		 /// anything that parses these must accept both forms.
		 /// </summary>
		 string[] CityData;
		 /// <summary>
		 /// Kept so that CopyCityData can ask the file source for the same region without the
		 /// caller passing the code again.
		 /// </summary>
		 string MyTempStateCode;
		 public CityAstr()
		 {
		 }

		  /// <summary>
		  /// A call replaces both arrays with the lists for one region code, so one instance holds
		  /// one region at a time.
		  /// </summary>
		  public void InitializeCityArray(string MyStateCode,int Lmt1)// must using Lmt1 to initialilzie array
		  {
		  	// Only this exact value does anything; any other value leaves the arrays and
		  	// MyTempStateCode as they were.
		  	if(Lmt1==15026574)
			{
			 // This is stored before the code is matched, so an unknown code is still remembered
			 // while the arrays keep the previous region's lists (or stay null).
			 MyTempStateCode=MyStateCode;
			 // The == operator on strings is an exact, case-sensitive match, so "nsw" matches no
			 // branch.
			 if(MyStateCode=="CHI")
				 {
				  CityName= new string[] {"Christmas Island","Flying Fish Cove"};
				  CityData=new String[]{"CHI##10:25S#105:43E#","CHI##10:25S#105:40E#"};
				 }
			   else if(MyStateCode=="CTR")
				 {
				  CityName= new string[] {"Canberra"};
				  CityData=new String[]{"CTR##35:15S#149:08E#CTR001"};
				 }
				else if(MyStateCode=="LHI")
				 {
				  CityName= new string[] {"Lord Howe Island"};
				  CityData=new String[]{"LHI##31:33S#159:05E#"};
				}
				else if(MyStateCode=="NSW")
				 {
				  // Names are listed in alphabetical order, and CopyCityData's merge keeps its
				  // output ordered only while they stay that way.
				  CityName= new string[] {"Bathurst", "Bourke", "Broken Hill", "Byron", "Casino","Cobar", "Condobolin", "Coonamble", "Dubbo","Goulburn", "Grafton", "Griffith", "Hay", "Howe C.","Inverell", "Leeton", "Leichhardt", "Lismore","Maitland", "Moree", "Narrabri", "Narromine","Newcastle", "Nyngan", "Orange", "Parramnatta","Queanbeyan", "Shellharbour", "Sydney", "Tamworth","Taree", "Wagga Wagga", "Walgett", "Wilcannia","Wollongong"};
				  // Each record pairs by position with the name above; adding or removing a city
				  // means editing both arrays at the same index.
				  CityData=new String[]{"NSW##33:25S#149:31E#NSW001",
						  		"NSW##30:08S#145:55E#NSW001",
								"NSW##31:58S#141:29E#NSW001",
						  "NSW##28:38S#153:40E#NSW001",
						  		"NSW##28:52S#153:03E#NSW001",
								"NSW##31:27S#145:48E#NSW001",
						  "NSW##33:04S#147:06E#NSW001",
						  		"NSW##30:56S#148:27E#NSW001",
								"NSW##32:11S#148:35E#NSW001",
						  "NSW##34:44S#149:44E#NSW001",
						  		"NSW##29:38S#152:58E#NSW001",
								"NSW##34:18S#146:02E#NSW001",
						  "NSW##24:10S#137:20E#NSW001",
						  		"NSW##37:30S#150E#NSW001",
								"NSW##29:46S#151:10E#NSW001",
						  "NSW##34:33S#146:23E#NSW001",
						  		"NSW##17:50S#139:49E#NSW001",
								"NSW##28:44S#153:21E#NSW001",
						  "NSW##32:33S#151:36E#NSW001",
						  		"NSW##29:28S#149:54E#NSW001",
								"NSW##30:19S#149:46E#NSW001",
						  "NSW##32:12S#148:12E#NSW001",
						  		"NSW##33S#151:46E#NSW001",
								"NSW##31:30S#147:08E#NSW001",
						  "NSW##33:15S#149:07E#NSW001",
						  		"NSW##33:48S#151:01E#NSW001",
								"NSW##35:17S#149:14E#NSW001",
						  "NSW##34:31S#150:51E#NSW001",
						  		"NSW##33:53S#151:10E#NSW001",
								"NSW##31:07S#150:58E#NSW001",
						  "NSW##31:50S#152:30E#NSW001",
						  		"NSW##35:07S#147:24E#NSW001",
								"NSW##30S#148:05E#NSW001",
						  "NSW##31:30S#143:26E#NSW001",
						  		"NSW##34:25S#150:54E#NSW001"
				 };

				 }
				else if(MyStateCode=="NTR")
				 {
				  CityName= new string[] {"Barrow Creek", "Batchelor", "Birdum", "Borroloola","Daly", "Darwin", "Katherine", "Macdonald L.", "Mataranka","Newcastle Waters", "Nhulunbuy", "Northern Territory", "Rum Jungle","Tanami", "Tennant Creek", "Victoria", "Wave Hill"
				  };
				  CityData=new String[]{"NTR##21:30S#135:55E#NTR001",
						  		"NTR##13:04S#131:01E#NTR001",
								"NTR##15:39S#133:13E#NTR001",
						  "NTR##16:04S#136:17E#NTR001",
						  		"NTR##13:21S#130:18E#NTR001",
								"NTR##12:25S#130:51E#NTR001",
						  "NTR##14:27S#132:20E#NTR001",
						  		"NTR##23:30S#129E#NTR001",
								"NTR##14:55S#133:04E#NTR001",
						  "NTR##17:30S#133:28E#NTR001",
						  		"NTR##12:10S#136:45E#NTR001",
								"NTR##16S#133E#NTR001",
						  "NTR##13S#130:59E#NTR001",
						  		"NTR##19:59S#129:43E#NTR001",
								"NTR##19:30S#134E#NTR001",
						  "NTR##15:10S#129:40E#NTR001",
						   		"NTR##17:32S#131E#NTR001"
				  };
				 }
				else if(MyStateCode=="QLAND")
				 {
				  CityName= new string[] {"Atherton", "Bedourie", "Birdsville", "Blackall","Blair Athol", "Bowen", "Brisbane", "Bundaberg", "Burketown","Cairns", "Camooweal", "Charleville", "Clermont","Cloncurry", "Coen", "Collinsville", "Cooktown","Croydon", "Cunnamulla", "Dajarra", "Dirranbandi","Forsayth", "Gayndah", "Gilbert", "Gympie","Home Hill", "Hughenden", "Ingham", "Ipswich","Isa Mt.", "Kajabbi", "Laura", "Longreach","Mackay", "Mareeba", "Mitchell", "Morgan Mt.","Mossman", "Nambour", "Normanton", "Queensland","Quilpie", "Rockhampton", "St. George", "Toowoomba",
						"Townsville", "Windorah", "Winton", "Yaraka","Yeppoon"
				  };
				  CityData=new String[]{"QLAND##17:17S#145:30E#QLND01",
						  		"QLAND##24:20S#139:17E#QLND01",
								"QLAND##25:51S#139:20E#QLND01",
						  "QLAND##24:25S#145:45E#QLND01",
						  		"QLAND##22:41S#147:30E#QLND01",
								"QLAND##20S#148:16E#QLND01",
						  "QLAND##27:25S#153:02E#QLND01",
						  		"QLAND##24:54S#152:22E#QLND01",
								"QLAND##17:45S#139:33E#QLND01",
						  "QLAND##16:51S#145:43E#QLND01",
						  		"QLAND##19:56S#138:07E#QLND01",
								"QLAND##26:24S#146:15E#QLND01",
						  "QLAND##22:49S#147:39E#QLND01",
						  		"QLAND##20:40S#140:28E#QLND01",
								"QLAND##13:52S#143:12E#QLND01",
						  "QLAND##20:30S#147:56E#QLND01",
						  		"QLAND##15:30S#145:16E#QLND01",
								"QLAND##18:13S#142:14E#QLND01",
						  "QLAND##28:02S#145:38E#QLND01",
						  		"QLAND##21:42S#139:30E#QLND01",
								"QLAND##28:33S#148:17E#QLND01",
						  "QLAND##18:33S#143:34E#QLND01",
						  		"QLAND##25:35S#151:39E#QLND01",
								"QLAND##16:35S#141:15E#QLND01",
						  "QLAND##26:11S#152:38E#QLND01",
						  		"QLAND##19:43S#147:25E#QLND01",
								"QLAND##20:52S#144:10E#QLND01",
						  "QLAND##18:43S#146:10E#QLND01",
						  		"QLAND##27:35S#152:46E#QLND01",
								"QLAND##20:42S#139:26E#QLND01",
						  "QLAND##20S#140:01E#QLND01",
						  		"QLAND##15:32S#144:32E#QLND01",
								"QLAND##23:28S#144:14E#QLND01",
						  "QLAND##21:08S#149:11E#QLND01",
						  		"QLAND##16:59S#145:28E#QLND01",
								"QLAND##26:29S#147:58E#QLND01",
						  "QLAND##23:40S#150:25E#QLND01",
						  		"QLAND##16:28S#145:23E#QLND01",
								"QLAND##26:32S#152:58E#QLND01",
						  "QLAND##17:40S#141:10E#QLND01",
						  		"QLAND##22S#142E#QLND01",
								"QLAND##26:35S#144:11E#QLND01",
						  "QLAND##23:22S#150:32E#QLND01",
						  		"QLAND##28:01S#148:41E#QLND01",
								"QLAND##27:32S#151:56E#QLND01",
						  "QLAND##19:15S#146:45E#QLND01",
						  		"QLAND##25:24S#142:37E#QLND01",
								"QLAND##22:24S#143:03E#QLND01",
						  "QLAND##24:53S#144:03E#QLND01",
						  		"QLAND##23:05S#150:47E#QLND01"
				  };
				 }
				else if(MyStateCode=="SAUS")
				 {
				  CityName= new string[] {"Adelaide", "Bordertown", "Ceduna", "Coober Pedy","Elizabeth", "Iron knob", "Kangaroo I.", "Macdonnell Ra.","Marree", "Morgan", "Murray", "Naracoorte", "Nullarbor Plain","Oodnadatta", "Ooldea", "Penong", "Port Augusta","Port Lincoln", "Port Pirie", "Quorn", "Warrina","Whyalla", "Woomera"
				  };
				  CityData=new String[]{"SAUS##34:52S#138:30E#SAUS01",
						  		"SAUS##36:19S#140:45E#SAUS01",
								"SAUS##32:07S#133:46E#SAUS01",
						  "SAUS##29:01S#134:43E#SAUS01",
						  		"SAUS##34:42S#138:41E#SAUS01",
								"SAUS##32:46S#137:08E#SAUS01",
						  "SAUS##35:45S#137E#SAUS01",
						  		"SAUS##23:40S#133:06E#SAUS01",
								"SAUS##29:40S#138:04E#SAUS01",
						  "SAUS##34S#139:35E#SAUS01",
						  		"SAUS##35:20S#139:22E#SAUS01",
								"SAUS##36:58S#140:45E#SAUS01",
						  "SAUS##30:45S#129E#SAUS01",
						  		"SAUS##27:30S#135:27E#SAUS01",
								"SAUS##30:30S#131:45E#SAUS01",
						  "SAUS##31:59S#133:05E#SAUS01",
						  		"SAUS##32:30S#137:50E#SAUS01",
								"SAUS##34:42S#135:52E#SAUS01",
						  "SAUS##33:10S#138:01E#SAUS01",
						  		"SAUS##32:25S#138E#SAUS01",
								"SAUS##28S#136E#SAUS01",
						  "SAUS##33:02S#137:30E#SAUS01",
						  		"SAUS##31:11S#136:55E#SAUS01"
				  };
				 }
				else if(MyStateCode=="TASM")
				{
				  CityName= new string[] {"Burnie", "Devonport", "Hobart","Launceston", "New Norfolk", "Queenstown","Scottsdale", "Tasmania"
				  };
				  CityData=new String[]{"TASM##41:04S#145:56E#TASM01",
						  		"TASM##41:10S#146:22E#TASM01",
								"TASM##42:50S#147:21E#TASM01",
						  "TASM##41:24S#147:08E#TASM01",
						  		"TASM##42:46S#147:02E#TASM01",
								"TASM##42:04S#145:35E#TASM01",
						  "TASM##41:09S#147:31E#TASM01",
						  		"TASM##42S#146:30E#TASM01"
				  };

				 }
				else if(MyStateCode=="VICT")
				{
				  CityName= new string[] {"Albury", "Ballarat", "Benalla", "Fitzroy","Geelong", "Hampton Tableland", "Horsham", "Kyabram","Melbourne", "Mildura", "Orbost", "Ouyen", "Sale","Shepparton", "Swan Hill", "Victoria", "Warrnambool","Wentworth"
				  };
				  CityData=new String[]{"VICT##36:03S#146:56E#VICT01",
						  		"VICT##37:33S#143:50E#VICT01",
								"VICT##36:30S#146E#VICT01",
						  "VICT##17:31S#123:35E#VICT01",
						  		"VICT##38:10S#144:22E#VICT01",
								"VICT##32S#127E#VICT01",
						  "VICT##36:44S#142:13E#VICT01",
						  		"VICT##36:19S#145:3E#VICT01",
								"VICT##37:50S#145E#VICT01",
						  "VICT##34:13S#142:09E#VICT01",
						  		"VICT##37:40S#148:29E#VICT01",
								"VICT##35:01S#142:22E#VICT01",
						  "VICT##38:06S#147:06E#VICT01",
						  		"VICT##36:23S#145:26E#VICT01",
								"VICT##35:20S#143:33E#VICT01",
						  "VICT##37S#144E#VICT01",
						  		"VICT##38:25S#142:30E#VICT01",
								"VICT##34:02S#141:54E#VICT01"
				  };
				}
				else if(MyStateCode=="WAUS")
				{
				  CityName= new string[] {"Albany", "Armadale", "Ashburton", "Augustus Mt.","Bonnie Rock", "Broome", "Bruce Mt.", "Bunbury", "Busselton","Carnarvon", "Carnegie L.", "Coolgardle", "Dampier","De Grey", "Denham", "Derby", "Esperance", "Exmouth","Eyre", "Fitzroy Crossing", "Forrest", "Fremantle","Gascoyne", "Geraldton", "Gordon Downs", "Halls Creek","Katanning", "Kununurra", "Laverton", "Magnet Mt.","Marble Bar", "Meekatharra", "Melville", "Menzies","Mullewa", "Narrogin", "Norseman", "Northam","Northampton", "Nullagine", "Onslow", "Ord","Paroo", "Peak Hill", "Perth", "Pinjarra", "Port Hedland","Roebourne", "Sandstone", "Southern Cross", "Sturt","Wagin", "Wiluna", "Wyndham", "York", "Zanthus"
				  };
				  CityData=new String[]{"WAUS##35:01S#117:58E#WAUS01",
						  		"WAUS##32:11S#116:06E#WAUS01",
								"WAUS##21:40S#114:56E#WAUS01",
						  "WAUS##22:37S#118:08E#WAUS01",
						  		"WAUS##30:29S#118:22E#WAUS01",
								"WAUS##18S#122:15E#WAUS01",
						  "WAUS##22:37S#118:08E#WAUS01",
						  		"WAUS##33:20S#115:35E#WAUS01",
								"WAUS##33:42S#115:15E#WAUS01",
						  "WAUS##24:51S#113:42E#WAUS01",
						  		"WAUS##26:05S#122:30E#WAUS01",
								"WAUS##30:55S#121:08E#WAUS01",
						  "WAUS##20:41S#116:42E#WAUS01",
						  		"WAUS##20:12S#119:13E#WAUS01",
								"WAUS##25:56S#113:31E#WAUS01",
						  "WAUS##17:18S#123:38E#WAUS01",
						  		"WAUS##33:45S#121:55E#WAUS01",
								"WAUS##21:54S#114:10E#WAUS01",
						  "WAUS##32:15S#126:18E#WAUS01",
						  		"WAUS##18:09S#125:38E#WAUS01",
								"WAUS##30:51S#128:06E#WAUS01",
						  "WAUS##32:07S#115:47E#WAUS01",
						  		"WAUS##24:52S#113:37E#WAUS01",
								"WAUS##28:48S#114:32E#WAUS01",
						  "WAUS##18:48S#128:40E#WAUS01",
						  		"WAUS##18:16S#127:46E#WAUS01",
								"WAUS##33:40S#117:33E#WAUS01",
						  "WAUS##15:40S#128:39E#WAUS01",
						  		"WAUS##28:44S#122:29E#WAUS01",
								"WAUS##28:02S#117:47E#WAUS01",
						  "WAUS##21:09S#119:44E#WAUS01",
						  		"WAUS##26:32S#118:29E#WAUS01",
								"WAUS##14:11S#144:30E#WAUS01",
						  "WAUS##29:40S#120:58E#WAUS01",
						  		"WAUS##28:29S#115:30E#WAUS01",
								"WAUS##32:58S#117:14E#WAUS01",
						  "WAUS##32:08S#121:43E#WAUS01",
						  		"WAUS##31:35S#116:42E#WAUS01",
								"WAUS##28:21S#114:33E#WAUS01",
						  "WAUS##21:53S#120:06E#WAUS01",
						  		"WAUS##21:40S#115E#WAUS01",
								"WAUS##15:33S#128:35E#WAUS01",
						  "WAUS##30S#144:05E#WAUS01",
						  		"WAUS##25:35S#118:43E#WAUS01",
								"WAUS##31:56S#115:50E#WAUS01",
						  "WAUS##32:37S#115:52E#WAUS01",
						  		"WAUS##20:25S#118:35E#WAUS01",
								"WAUS##20:44S#117:09E#WAUS01",
						  "WAUS##27:59S#119:16E#WAUS01",
						  		"WAUS##31:12S#119:15E#WAUS01",
								"WAUS##20:08S#127:24E#WAUS01",
						  "WAUS##33:17S#117:25E#WAUS01",
						  		"WAUS##26:36S#120:14E#WAUS01",
								"WAUS##15:33S#128:03E#WAUS01",
						  "WAUS##31:52S#116:47E#WAUS01",
						   		"WAUS##31:02S#123:34E#WAUS01"
				  };
				 }
			   }
		   }

		 //------------------City Data retrival----------------------------
	
         public string[] GetCityOnState()
		 {
		  // Returns the field's own array, so callers that change its elements change this
		  // instance's data; null before any successful initialization.
		  return CityName;
		 }
		 /// <summary>
		 /// Finds a record by its display name.
		 /// </summary>
		 public string GetCityData(string MyCity)
		 {
		   // Stays empty when no name matches, so callers get "" rather than null for an unknown
		   // city.
		   string InitCityData="";

		   // The search is linear and needs CityName to be set; on a null array the Length access
		   // throws a NullReferenceException.
		   for(int i=0;i<CityName.Length;i++)
		   {
		    // The match is exact and case-sensitive, and the first matching index wins.
		    if(MyCity==CityName[i])
			  {
			   InitCityData=CityData[i];
			   break;
			  }
		   }
		   return InitCityData;
		}
		/// <summary>
		/// Rebuilds GCity's two lists as one sequence made from the built-in arrays plus the file
		/// rows for the remembered region. Each file row comes before the first built-in name that
		/// sorts after it.
		/// </summary>
		public void CopyCityData(ref GlobalCityVar GCity)
		{
		 // Clearing first means repeated calls replace the lists instead of appending to them.
		 GCity.GlobalCityName.Clear();
		 GCity.GlobalCityData.Clear();
		// Starts as a table with no rows, so when there is no file both merge loops add nothing
		// and the output is just the built-in arrays in order.
		System.Data.DataTable DT=new System.Data.DataTable();

		if(GlobalCityVar.CityFileExists==true)
		{
		 NewAdditionOnCity NewCity=new NewAdditionOnCity();
		 // Passes the region code stored by InitializeCityArray, so that method must have run for
		 // the intended region.
		 DT=NewCity.GetDataFromFile("Astr","",MyTempStateCode);
		}
		// Counts the file rows already added; each scan starts from here so earlier rows are not
		// added twice.
		int j=0;
		for(int i=0;i<CityName.Length;i++)
		{
		// The rows are read in file order, so the output is ordered only when the rows are also
		// ascending by Place.
		for(int k=j;k<DT.Rows.Count;k++)
		{
		// A result above zero means the built-in name sorts after Place, so the file row goes
		// first. With built-ins "Adelaide" and "Bordertown" and the file row "Angaston", the row
		// is skipped at "Adelaide" and added at "Bordertown". The output is Adelaide, Angaston,
		// Bordertown. String.Compare here is culture-sensitive, unlike the == matches above.
		if(String.Compare(CityName[i],DT.Rows[k]["Place"].ToString())>0)
		{
		GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
		// Builds the record with the same '#' positions as the built-in records: code, district,
		// latitude, longitude, then an empty trailing field. For example Code "SAUS" with district
		// "D" gives "SAUS#D#34:52S#138:30E#".
		GCity.GlobalCityData.Add(DT.Rows[k]["Code"]+"#"+DT.Rows[k]["district"]+"#"+DT.Rows[k]["Latitude"]+"#"+DT.Rows[k]["Longitude"]+"#");
		// Advancing j means the next city's scan skips this row.
		j=j+1;
		}
		}

			// The built-in entry goes in after any file rows that sort before it, keeping names
			// and records aligned by index in GCity.
			GCity.GlobalCityName.Add(CityName[i]);
			GCity.GlobalCityData.Add(CityData[i]);

		}
		// File rows that sort after every built-in name are added at the end.
		for(int k=j;k<DT.Rows.Count;k++)
		{
		// These rows keep their file order and use the same record layout as above.
		GCity.GlobalCityName.Add(DT.Rows[k]["Place"].ToString());
		GCity.GlobalCityData.Add(DT.Rows[k]["Code"]+"#"+DT.Rows[k]["district"]+"#"+DT.Rows[k]["Latitude"]+"#"+DT.Rows[k]["Longitude"]+"#");
		}
		// Resets this field after every merge, whether or not a file was read.
		GCity.gCode="";
		}
	}
}
