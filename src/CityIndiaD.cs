/*
 * Holds a fixed list of 520 place names, running from "D Colony" to "Dwarli", each paired with a
 * '#'-delimited data string, and merges them with rows from a user place file into the shared
 * lists of a GlobalCityVar. InitializeCityInArray must run first with its one accepted argument,
 * because only it fills the two parallel arrays that CopyCityInData reads. CopyCityInData then
 * clears the target lists, loads user rows for "Ind." and "D" when the file flag is set, and walks
 * both sources in one merge pass. User places are slotted in ahead of the built-in names they sort
 * before. Each name added to GlobalCityName has its data string added to GlobalCityData in the
 * same step, so the two lists stay index-aligned.
 */
using System;
using System.Data;
namespace CityDB
{
	public class CityIndiaD
	{
		/// <summary>
		/// Built-in place names, in the order they are emitted by CopyCityInData; entry i belongs
		/// with CityData[i]. Duplicate names occur (for example "Dalkola" and "Daman" each appear
		/// twice), so a name alone does not identify one entry.
		/// </summary>
		string [] CityName;
		/// <summary>
		/// Data strings parallel to CityName, each of the form first#district#latitude#longitude#
		/// with a trailing '#'; any field may be empty, as in "M.P.##25:08N#81:18E#" where the
		/// district is blank.
		/// </summary>
		string [] CityData;
		/// <summary>
		/// Leaves both arrays null; CopyCityInData cannot be used on a new instance until
		/// InitializeCityInArray has assigned them.
		/// </summary>
		public CityIndiaD()
		{
		}
		/// <summary>
		/// Fills CityName and CityData together so that their indexes stay paired. Calling it again
		/// with the accepted argument replaces both arrays with fresh copies of the same data.
		/// </summary>
		public 		void	InitializeCityInArray (int Lmt1)
		{	
			// Only this exact argument assigns the arrays. Any other value returns without
			// touching them, so on a new instance they stay null and the CityName.Length read in
			// CopyCityInData would throw a NullReferenceException.
			if(Lmt1==15026574)
			{
				// The explicit size 520 must match the initializer count for the code to compile,
				// which guarantees this array and CityData below have equal length and share
				// indexes.
				this.CityName = new string [520]{"D Colony","D T C Colony","Dabahaura","Dabgarwad","Dabhoi","Dabhol","Dabi","Daboh",
													 "Dabra","Dabri","Dachepalle","Dadahu","Dadar","Dadari","Dadon","Dadori",
													 "Dadpur","Dadra","Dadri","Daflapur","Dag","Dagmara","Dagraha","Dagshai",
													 "Dahanu","Dahibhat","Dahijuri","Dahirpur","Dahisar","Dahivadi","Dahod","Daigomai",
													 "Daigsahi","Daikola","Dainhat","Dakaur","Dakoank","Dakor","Dakshingram","Dakshinpuri",
													 "Dakshinpuri Extension","Dakshni Society","Dalaud","Dalauda","Dalbana","Dalhousie","Dalkola",
													 "Dalkola","Dalli Rajhara","Dalmau","Dalmi","Dalsingh Sarai","Dalsingpara","Daltonganj",
													 "Dalwad","Dam Dim","Daman","Daman","Damao Port","Damchara","Damoh","Damorh","Damotapada",
													 "Danaiwan","Danapur","Danda","Danda","Dandeli","Danga","Dangadiha","Dangraha",
												 "Danguri","Dani Limbada","Daniawan","Dankaur","Dankhar","Danta","Danta","Dantan","Dantewara",
												 "Danua","Daphabum Mount","Dapoli","Daranagar","Daranagar","Daranga","Darauli","Darave","Darbhanga",
												 "Dardistan","Dargauti","Dargawan","Dariapur","Dariapur Darwaja","Darivali","Darjeeling",
												 "Darjeeling & Nat.Highway34","Darkoti","Darmaraopet","Darodih","Daroi","Darsi","Darutheng",
												 "Darwha","Daryabad","Daryaganj","Daryaoganj","Daryapur","Das Nagar","Dasada","Dasanahalli","Dasna",
												 "Daspalla","Daspar Mount","Daspur","Dasrathpuri","Dasuya","Dataganj","Datha","Datia","Dativli",
												 "Datma","Datra","Datta Khel","Dattanagar","Dattapukur","Dattapulia","Dattapur","Daudnagar","Daudpur",
												 "Daulatabad","Daulatpur","Daulatpur","Daule","Daund","Daurani Madhipura","Dausa","Dautalpur ",
												 "Davangere","Dawani","Dayalpur","Dayanand Vihar","Dayghar","Debagram",
												 "Debanandapur","Debiapur","Debinagar","Debipur","Debogram","Debra","Dechu","Dedan","Dediapada",
												 "Deeg","Deesa","Defence Colony","Degana","Deganga","Deglia","Deharda","Dehej","Dehra","Dehradun",
												 "Dehri","Dehri","Dehri","Dehri on Sohne","Dehu","Dehwa","Delgur","Delhi","Delhi Chakla","Delhi Darwaja",
												 "Delhi Gate","Delhi University","Delly Mount","Delma Peak","Delugaon Raja","Delvada","Delwa","Delwara",
												 "Dening","Denkanikota","Deo","Deoband","Deobhog","Deocha","Deodanr","Deodar","Deodnar","Deodrug",
												 "Deogaon","Deogarh","Deogarh","Deogarh","Deogarh","Deogarh Peak","Deoghar","Deola","Deolali","Deoli",
												 "Deoli","Deoli","Deolia","Deonar Bus Depot","Deoraha","Deori","Deori","Deoria","Deosil","Depal",
												 "Depalpur","Depara","Dera","Dera Babananak","Dera Gopipur","Dera Ismail Khan","Derapur","Dergaon",
												 "Derwa","Desh Bandhu Park","Deshiatoli","Deshnok","Deshpran","Desri","Desu Colony","Desuri",
												 "Deulgaon Raja","Deulpur","Deulti","Devadurga","Devakonda","Devakottai","Devalpalli","Devanhalli",
												 "Devaprayag","Devarajeevanahalli","Devarkonda","Devgad Baria","Devgarh","Devi Nagar","Devikot",
												 "Devikot","Devinagara","Devipattinam","Devli","Devnar","Devrukh","Dewa","Dewal","Dewala","Dewas",
												 "Dewgara Baria","Dhabai","Dhadka","Dhahwa","Dhaka","Dhaka Colony","Dhakauli","Dhakaunni",
												 "Dhakuakhana","Dhakuria","Dhalgaon","Dhamatala Road","Dhamaul","Dhamnar","Dhamni","Dhamoni",
												 "Dhampur","Dhamra","Dhamtari","Dhanaula","Dhanaura","Dhanbad","Dhanduka","Dhanech","Dhanepur",
												 "Dhanera","Dhanesa","Dhaneshari","Dhang","Dhangain","Dhangain","Dhanghata","Dhaniakheli","Dhankanal",
												 "Dhansar","Dhansia","Dhansua","Dhantori","Dhanushkodi","Dhanwar","Dhanyahana","Dhaoli",
												 "Dhapa","Dhar","Dhar","Dhara","Dharakota","Dharamkot","Dharampur","Dharampur","Dharampura",
												 "Dharangaon","Dharapuram","Dharasu","Dharavi","Dhari","Dhariwal","Dhariwal","Dharma Pass",
												 "Dharmabad","Dharmanpur","Dharmapuri","Dharmavaram","Dharmjaygarh","Dharmkot","Dharmsala",
												 "Dharmsala","Dharnaoda","Dharni","Dharur","Dharur","Dharwar","Dharwas","Dhasa","Dhata",
												 "Dhatrigram","Dhaula Kuan","Dhaula Kuan Enclave","Dhauli","Dhaulpur","Dhauraha","Dhaurra","Dhekijuli",
												 "Dhenkanal","Dhilwan","Dhiran Dzong","Dhoa","Dhokra","Dhola","Dholera","Dholka","Dholpur","Dholpur",
												 "Dhond","Dhonda","Dhone","Dhoraji","Dhori","Dhosha","Dhowa","Dhrangadhra","Dhrol","Dhubia",
												 "Dhubian","Dhuburi","Dhulagarh","Dhule","Dhulian","Dhullia","Dhuma","Dhumri","Dhupgari",
												 "Dhurbi","Dhuri","Dhurwai","Diamond Harbor","Diawan","Dibai","Dibiyapur","Dibrugarh","Didwana","Dig",
												 "Digambarpur","Digaphandi","Digaura","Digawa","Digboi","Diggi","Digha","Digha Bank","Dighipara",
												 "Dighode","Dighra","Dighwara","Diglur","Dignagar","Digra","Digras","Digupud","Digvijay Nagar","Dihai",
												 "Dihing Bridge","Dikchu","Diksal","Dilara Nagar","Dilerpur","Dimapur","Dinanagar","Dinanath Natya Griha",
												 "Dinapore","Dindigul","Dindori","Dindori","Dingwahi","Dinhata","Dinnepalya","Diodar","Diphu",
												 "Diplomatic Enclave","Dipnagar","Dipu Port","Dirang","Dirangdzong","Dishergarh","Dispur","Diu","Diva",
												 "Dive","Divi Port","Diwaitha","Diyalle Chak","Dobhi","Dod Ballapur","Doda","Dodabetta Mt",
												 "Dodda Bommasandra","Doddanekkundi","Dodigunta","Dogachia","Dogadda","Dohad","Dohhi",
												 "Dohrighat","Doisanagar","Dolia","Dolls Museum","Domariaganj","Domel","Domohani","Dondaicha",
												 "Dondi","Dong","Dongargaon","Dongargarh","Dongkyala","Dookanahalli","Dooravaninagar",
												 "Doraha","Doranda","Doriganj","Dornakal","Dostpur","Doveton","Dowlishwaram","Dr. Meghnad Saha Road",
												 "Dr. Radhakrishnan Nagar","Dr. Vijayaraghavulu Nagar","Drafa","Drang","Dras","Drummondganj",
												 "DTC Colony","Dubaulia","Dubi Bheri","Dubra","Dubrajpur","Dudhai","Dudheshwar","Dudhi","Dudhnai",
												 "Dudoda","Dudra","Dudu","Dudwa","Dufer Street","Duff Dunbar","Dugari","Dugasra","Dujana","Dulampur",
												 "Dullabchara","Dulmera","Dum Dum Junction","Dum Duma","Dumaraon","Dumaria","Dumdum","Dumjor",
												 "Dumka","Dumlur","Dumlur Extension","Dummagudem","Dumra","Dumraon","Dumri","Dumurie","Dunagiri Mt",
												 "Dundahera","Dundwarganj","Dungarpur","Duni","Dupadu","Duraguti","Duraha","Durg","Durga Colony",
												 "Durga Nagar","Durga Puja","Durgapur","Durgapur","Durgapur Barrage","Durgapuri","Durjanpur",
												 "Durlabhpur","Dwarbasini","Dwarka","Dwarkaganj","Dwarli"
											};
				// Coordinates are written as degrees:minutes followed by a hemisphere letter, for
				// example "23:03N" and "72:37E". When the minutes are zero only whole degrees
				// appear, as in "73E" or "26N", so any parser of these strings must accept both
				// shapes.
				this.CityData = new string[520]{"Guj.#Ahmedabad#23:03N#72:37E#","Del.#Delhi#28:39N#77:10E#","M.P.##25:08N#81:18E#","Guj.#Ahmedabad#23:01N#72:35E#",
							"Guj.##22:08N#73:28E#","Mah.##17:40N#73:10E#","Raj.##25:10N#75:34E#","M.P.##26:01N#78:53E#",
							"M.P.##25:56N#78:20E#","Del.#Delhi#28:36N#77:06E#","A.P.##16:37N#79:45E#","H.P.##30:36N#77:27E#",
							"Mah.#Mumbai#19:01N#72:51E#","Har.##25:52N#77:42E#","U.P.##27:58N#78:27E#","M.P.##25:52N#77:42E#",
							"##22:42N#88:33E#","D&N.##20:22N#73E#","U.P.##28:33N#77:33E#","Mah.##16:59N#75:09E#","Raj.##23:57N#75:52E#",
							"Bih.##26:23N#86:45E#","##25:27N#87:06E#","H.P.##30:53N#77:02E#","Mah.##19:59N#72:46E#","##26:24N#87:41E#",
							"W.B.##22:31N#86:59E#","Del.#Delhi#28:44N#77:12E#","Mah.#Mumbai#19:16N#72:51E#","##17:43N#74:35E#","Guj.##23:3N#72:40E#",
							"##26:06N#90:47E#","H.P.##30:53N#77:06E#","##25:52N#87:51E#","##23:37N#88:04E#","Bih.##22:48N#73:13E#","##7:02N#93:43E#",
							"Guj.##22:48N#73:13E#","##24:03N#87:48E#","Del.#Delhi#28:31N#77:14E#","Del.#Delhi#28:31N#77:14E#","Guj.#Ahmedabad#22:59N#72:37E#",
							"Raj.##23:39N#74:52E#","M.P.##23:58N#75:12E#","##25:36N#75:44E#","H.P.##32:32N#76:01E#","Bih.##26N#87:58E#","W.B.##25:53N#87:50E#",
							"Chh.##20:35N#81:04E#","U.P.##26:04N#81:02E#","Bih.##23:03N#86:02E#","Bih.##25:41N#85:50E#","##26:47N#89:22E#",
							"Bih.##24:02N#84:07E#","Kar.##16:35N#74:38E#","W.B.##26:52N#82:42E#","Mah.##20:44N#72:45E#","Guj.##20:25N#72:51E#",
							"##20:25N#72:58E#","Ass.##25:01N#92:45E#","M.P.##23:50N#79:30E#","Ass.##28:24N#95:17E#","##19:03N#73:04E#",
							"##25:26N#85:16E#","Bih.##25:38N#85:03E#","Mah.##19:05N#72:50E#","Mah.#Mumbai#19:05N#72:49E#","Kar.##15:15N#74:37E#",
							"##22:47N#88:28E#","##21:30N#86:19E#","Bih.##25:27N#87:06E#","Ass.##27:40N#95:35E#","Guj.#Ahmedabad#22:59N#72:35E#",
							"Bih.##25:26N#85:16E#","U.P.##28:21N#77:34E#","H.P.##32:08N#78:12E#","Raj.##27:16N#75:17E#","Guj.##24:13N#72:50E#",
							"W.B.##21:57N#87:20E#","Chh.##18:52N#81:25E#","Bih.##24:27N#85:10E#","Ass.##27:40N#96:40E#","Mah.##17:49N#73:12E#",
							"U.P.#Bijnor#29:18N#78:07E#","U.P.#Allahabad#25:41N#81:21E#","Ass.##26:51N#91:26E#","Bih.##26:05N#84:08E#","##19:02N#73:01E#",
							"Bih.##26:10N#85:54E#","J&K.##35:30N#74:50E#","Bih.##25:13N#85:33E#","M.P.##24:25N#79:17E#","Guj.#Ahmedabad#23:02N#72:35E#",
							"Guj.#Ahmedabad#23:02N#72:35E#","Mah.#Mumbai#19:10N#72:48E#","W.B.##27:02N#88:20E#","W.B.#Calcutta#22:37N#88:25E#",
							"H.P.##31:07N#77:35E#","A.P.##18:23N#79:54E#","##23:14N#86:27E#","J&K.##36:40N#73:27E#","A.P.##15:47N#79:43E#",
							"Ori.##20:13N#85:50E#","Mah.##20:19N#77:46E#","U.P.##26:54N#81:31E#","Del.#Delhi#28:39N#77:14E#","U.P.##27:36N#79:05E#",
							"Mah.##20:56N#77:20E#","W.B.#Calcutta#22:36N#88:19E#","Guj.##23:18N#71:55E#","Kar.#Bangalore#13:04N#77:37E#",
							"U.P.##28:41N#77:31E#","Ori.##20:20N#84:58E#","J&K.##36:35N#73:24E#","##20:58N#86:09E#","Del.#Delhi#28:36N#77:06E#",
							"Pun.##31:48N#75:42E#","U.P.##28:01N#79:24E#","Guj.##21:10N#72:01E#","M.P.##25:41N#78:28E#","##19:11N#73:03E#",
							"Ass.##26:30N#90:10E#","##22:58N#88:16E#","##32:55N#69:51E#","Mah.#Mumbai#19:03N#72:57E#","##22:45N#88:33E#",
							"##23:14N#88:43E#","##20:46N#78:15E#","Bih.##25:03N#84:24E#","Bih.##25:54N#84:37E#","Mah.##19:57N#75:18E#",
							"##22:26N#88:18E#","#Ghaziabad#28:39N#77:26E#","##19:10N#73:03E#","Mah.##18:28N#74:36E#","Bih.##25:55N#86:43E#",
							"Raj.##26:51N#76:21E#","##29N#75:11E#","Kar.##14:30N#75:52E#","U.P.##25:53N#83:35E#","Del.#Delhi#28:44N#77:16E#",
							"Del.#Delhi#28:39N#77:18E#","##19:09N#73:03E#","W.B.##23:41N#88:18E#","##22:56N#88:22E#","##26:38N#79:32E#",
							"Bih.##24:26N#87:38E#","##24:14N#88:38E#","W.B.##23:40N#88:17E#","W.B.##22:24N#87:33E#","##26:47N#72:20E#",
							"Guj.##21:01N#71:22E#","##21:38N#73:35E#","##27:28N#77:20E#","Guj.##24:14N#72:13E#","Del.#Delhi#28:35N#77:14E#",
							"Raj.##26:46N#74:17E#","##22:40N#88:39E#","Raj.##24:03N#74:42E#","##21:40N#87:25E#","Guj.##21:42N#72:40E#",
							"H.P.#Kangra#31:52N#76:16E#","Utr.##30:19N#78:03E#","Bih.##24:55N#84:11E#","Bih.#Shahabad#25:26N#83:50E#",
							"M.P.##24:43N#77:43E#","Bih.##24:55N#84:11E#","##18:35N#73:51E#","U.P.##25:59N#83:57E#","##18:33N#77:35E#",
							"##28:39N#77:13E#","Guj.#Ahmedabad#23:02N#72:35E#","Guj.#Ahmedabad#23:02N#72:35E#","Raj.#Jaipur#26:53N#75:51E#",
							"Del.#Delhi#28:42N#77:13E#","##12:04N#75:13E#","Bih.##22:53N#86:14E#","##20:01N#76:10E#","Guj.##20:46N#71:15E#",
							"Raj.##28:19N#74:04E#","Raj.##24:51N#73:50E#","##28N#96:17E#","##12:32N#77:48E#","Bih.##24:40N#84:27E#","U.P.##29:41N#77:40E#",
							"M.P.##19:53N#82:44E#","##24:03N#87:35E#","Bih.##24:39N#87:19E#","##24:08N#71:50E#","##19:53N#87:19E#","Kar.##16:25N#76:53E#",
							"U.P.##25:45N#82:58E#","Raj.##25:31N#73:58E#","Ori.##21:32N#84:46E#","U.P.##24:32N#78:14E#","M.P.##21:51N#78:50E#",
							"##23:31N#82:24E#","Jha.##24:31N#86:42E#","M.P.##21:57N#75:56E#","Mah.##19:58N#73:54E#","Del.#Delhi#28:30N#77:14E#",
							"Ori.##22:01N#86:54E#","Mah.##20:37N#78:37E#","Raj.##24:02N#74:42E#","Mah.#Mumbai#19:03N#72:55E#","M.P.##24:58N#79:06E#",
							"Chh.#Raipur#21:29N#82:41E#","M.P.#Sagar#23:23N#79:05E#","U.P.##26:31N#83:48E#","M.P.##23:45N#82:32E#","##21:44N#87:33E#",
							"M.P.##22:50N#75:33E#","##22:53N#88:34E#","H.P.##31:52N#76:16E#","Pun.##32:01N#75:07E#","##31:54N#76:13E#","Del.#Delhi#28:43N#77:11E#",
							"U.P.##26:25N#79:48E#","##26:42N#93:58E#","U.P.##25:50N#81:42E#","W.B.#Calcutta#22:36N#88:23E#","Bih.##26:15N#87:56E#",
							"Raj.##27:49N#73:22E#","W.B.#Calcutta#22:35N#88:20E#","Bih.##25:37N#86:01E#","Del.#Delhi#28:44N#77:10E#","Raj.##25:14N#73:31E#",
							"Mah.##20:01N#76:10E#","##22:36N#88:10E#","##22:26N#87:56E#","Kar.##16:25N#76:53E#","##16:43N#78:58E#","T.N.##9:55N#78:55E#",
							"A.P.##16:57N#79:28E#","Kar.##13:14N#77:40E#","U.P.##30:09N#78:36E#","Kar.#Bangalore#13:01N#77:37E#",
							"A.P.##16:43N#75:58E#","Guj.##22:42N#73:54E#","Mah.##16:24N#73:25E#","Raj.#Jaipur#26:56N#75:47E#","W.B.##25:24N#88:47E#",
							"Raj.##26:38N#71:09E#","Kar.#Bangalore#13:04N#77:34E#","T.N.##9:29N#78:55E#","Raj.##25:46N#75:25E#","Mah.#Mumbai#19:04N#72:55E#",
							"Mah.##17:05N#73:40E#","U.P.##27:05N#81:10E#","U.P.##25:25N#83:47E#","Mah.##20:06N#79:08E#","M.P.##22:59N#76:03E#",
							"##22:44N#73:52E#","##24:26N#82:19E#","##22:47N#86:30E#","U.P.##28:35N#80:42E#","Bih.##26:41N#85:10E#",
							"Del.#Delhi#28:43N#77:12E#","M.P.##24:44N#77:52E#","U.P.##27:12N#80:37E#","Ass.##27:13N#94:26E#","W.B.#Calcutta#22:30N#88:22E#",
							"Mah.##17:08N#75E#","W.B.#Calcutta#22:38N#88:21E#","Bih.##24:57N#85:51E#","M.P.##24:12N#75:32E#","Bih.##24:49N#87:29E#",
							"M.P.##24:11N#78:46E#","U.P.##29:18N#78:32E#","Ori.##20:49N#86:58E#","Chh.##20:43N#81:36E#","##30:27N#75:35E#",
							"U.P.##28:57N#78:15E#","Bih.##23:47N#86:32E#","Guj.##22:22N#72:05E#","H.P.##30:56N#77:22E#","U.P.##27:13N#82:08E#",
							"Guj.##24:29N#72:08E#","U.P.##26:36N#81:35E#","Bih.##25:59N#87:08E#","Bih.##26:42N#85:20E#","Bih.#Gaya#25:14N#84:14E#",
							"Bih.#Shahabad#24:25N#84:57E#","U.P.##26:33N#83:01E#","##22:58N#88:06E#","##20:40N#85:36E#","##19:07N#73:05E#",
							"Raj.##28:55N#74:28E#","M.P.##21:50N#80:22E#","Har.##30:04N#76:53E#","T.N.##9:12N#79:25E#","Bih.##24:24N#85:58E#",
							"##22:48N#88:11E#","M.P.##21:23N#75:30E#","W.B.#Calcutta#22:32N#88:24E#","M.P.##22:32N#75:24E#","H.P.##31:29N#77:42E#",
							"H.P.##31:50N#77:15E#","Ori.##19:41N#84:36E#","Pun.##30:56N#75:14E#","Guj.##20:31N#73:16E#","M.P.##22:15N#75:20E#",
							"M.P.##24:58N#80:27E#","##21:01N#75:16E#","T.N.##10:45N#77:33E#","U.P.##30:37N#78:19E#","Mah.#Mumbai#19:03N#72:51E#",
							"Guj.##21:20N#71E#","Pun.##31:57N#75:19E#","##31:57N#75:19E#","##30:28N#80:30E#","##18:54N#77:51E#",
							"U.P.##28:12N#81:14E#","T.N.##12:11N#78:07E#","A.P.##14:27N#77:44E#","M.P.##22:28N#83:13E#","Pun.##30:57N#75:18E#",
							"Ori.##20:45N#86:13E#","H.P.##32:14N#76:24E#","M.P.##24:33N#77:05E#","##21:33N#76:53E#","Mah.##18:49N#76:14E#",
							"A.P.##17:18N#77:44E#","Kar.##15:30N#75:04E#","H.P.##33:08N#76:22E#","Guj.##21:49N#71:38E#","U.P.##25:32N#81:14E#",
							"##23:15N#88:20E#","Del.#Delhi#28:36N#77:10E#","Del.#Delhi#28:36N#77:10E#","##21:23N#75:30E#","Raj.##26:43N#77:54E#",
							"##28N#81:06E#","U.P.##24:27N#78:18E#","Ass.##26:49N#92:28E#","Ori.##20:40N#85:39E#","Pun.##31:32N#75:24E#",
							"##27:25N#92:17E#","Har.##30:11N#77:02E#","##22:40N#88:34E#","Guj.##20:50N#71:49E#","Guj.##22:16N#72:18E#",
							"Guj.##22:42N#72:38E#","Ori.##20:38N#84:27E#","Raj.##26:43N#77:53E#","##18:28N#74:38E#","Mah.##16:20N#73:40E#",
							"A.P.##15:28N#77:52E#","Guj.##21:42N#70:32E#","Guj.##23:25N#69:46E#",
							"##22:15N#88:33E#","##24:03N#86:54E#","Guj.##22:59N#71:39E#","Guj.##22:33N#70:30E#","##20:52N#74:50E#","##24:41N#87:58E#",
							"Ass.##26:02N#89:58E#","##22:35N#88:11E#","Guj.##20:54N#74:47E#","W.B.##24:41N#87:58E#","Mah.##20:53N#74:50E#",
							"M.P.##22:44N#79:45E#","U.P.##27:32N#78:55E#","##26:36N#89:01E#","##26:01N#90E#","Pun.##30:22N#75:53E#","U.P.##25:30N#79:03E#",
							"W.B.##22:11N#88:12E#","Bih.##25:23N#85:16E#","U.P.##28:13N#78:15E#","U.P.##26:38N#79:32E#","Ass.##27:29N#94:56E#",
							"Raj.##27:23N#74:36E#","Raj.##27:28N#77:19E#","##21:57N#88:22E#","Ori.##19:25N#84:36E#","M.P.##24:57N#78:50E#",
							"##24:57N#78:50E#","Ass.##27:22N#95:34E#","Raj.##26:26N#75:32E#","W.B.##21:40N#87:39E#","Bih.##26:27N#87:51E#",
							"##21:58N#88:17E#","##18:54N#73:02E#","##22:47N#88:32E#","Bih.##25:41N#85:01E#","Mah.##18:33N#77:36E#","##23:27N#87:41E#",
							"##22:50N#88:20E#","Mah.##20:06N#77:48E#","Ori.##19:12N#84:34E#","Guj.#Ahmedabad#23:05N#72:34E#","##28:13N#78:13E#",
							"##27:18N#95:37E#","Sik.##27:26N#88:40E#","##18:19N#74:50E#","U.P.##25:24N#83:42E#","##22:51N#88:10E#","Nag.##25:54N#93:45E#",
							"Pun.##32:10N#75:31E#","Mah.#Mumbai#19:06N#72:50E#","Bih.##25:38N#85:03E#","T.N.##10:23N#78E#","M.P.##22:57N#81:09E#",
							"Mah.##20:12N#73:54E#","U.P.##25:24N#80:24E#","W.B.##26:07N#89:34E#","Kar.#Bangalore#12:56N#77:39E#","Guj.##24:06N#71:47E#",
							"Ass.##25:50N#93:25E#","Del.#Delhi#28:36N#77:11E#","Bih.##25:11N#85:29E#","##20:41N#71:03E#","Ass.##27:25N#92:17E#",
							"Aru.##27:14N#92:18E#","##23:41N#86:50E#","Ass.##28:03N#91:52E#","Guj.##20:41N#71:03E#","##19:09N#72:59E#","##19:11N#73:02E#",
							"A.P.##15:59N#81:14E#","U.P.##25:22N#83:39E#","J&K.##32:25N#75:18E#","Bih.##24:34N#84:56E#","Kar.##13:18N#77:32E#",
							"J&K.##33:09N#75:36E#","T.N.##11:26N#76:45E#","Kar.#Bangalore#13:05N#77:34E#","Kar.#Bangalore#12:58N#77:43E#",
							"Kar.#Bangalore#13N#77:38E#","##22:58N#88:31E#","##29:48N#78:37E#","Guj.##22:48N#74:18E#","##24:32N#84:54E#",
							"U.P.##26:15N#83:32E#","Bih.##23:08N#84:52E#","Guj.##22:30N#71:24E#","Raj.#Jaipur#26:55N#75:50E#","U.P.##27:12N#82:40E#",
							"J&K.##34:22N#73:22E#","##26:35N#88:48E#","##21:20N#74:34E#","M.P.##20:30N#81:10E#","Ass.##28:02N#97:02E#",
							"Chh.##20:58N#80:53E#","Chh.##21:12N#80:51E#","Sik.##27:58N#88:51E#","Kar.#Bangalore#12:58N#77:39E#","Kar.#Bangalore#13N#77:41E#",
							"##30:49N#76:01E#","Bih.##23:18N#85:20E#","Bih.##25:45N#84:49E#","A.P.##17:26N#80:13E#","U.P.##26:17N#82:28E#",
							"T.N.#Chennai#13:05N#80:16E#","A.P.##16:57N#81:53E#","W.B.#Calcutta#22:30N#88:22E#","T.N.#Chennai#13:07N#80:17E#",
							"T.N.#Chennai#13:07N#80:17E#","Guj.##21:59N#70:10E#","H.P.##31:48N#76:55E#","J&K.##34:26N#75:46E#","U.P.##24:53N#82:10E#",
							"Del.#Delhi#28:38N#77:07E#","U.P.##26:42N#82:30E#","##22:53N#88:17E#","##23:32N#86:31E#","W.B.##23:46N#87:24E#",
							"U.P.##24:26N#78:22E#","Guj.#Ahmedabad#23:02N#72:35E#","U.P.##24:09N#83:16E#","Ass.##25:59N#90:48E#","##18N#78:56E#",
							"W.B.##23:32N#86:32E#","Raj.##26:42N#75:14E#","U.P.##28:30N#80:40E#","W.B.#Calcutta#22:37N#88:21E#","##32:15N#77:12E#",
							"Raj.##25:42N#75:50E#","M.P.##24:51N#77:37E#","Har.##28:42N#76:42E#","Bih.##24:25N#86:27E#","Ass.##24:25N#92:22E#",
							"Raj.##28:18N#73:31E#","W.B.#Calcutta#22:37N#88:24E#","Ass.##27:33N#95:33E#","##25:33N#84:10E#","Bih.##24:27N#84:24E#",
							"W.B.##22:37N#88:25E#","##22:38N#88:13E#","Jha.##24:17N#87:15E#","Kar.#Bangalore#12:58N#77:39E#","Kar.#Bangalore#12:57N#77:39E#",
							"A.P.##17:51N#80:57E#","Bih.##25:02N#83:48E#","Bih.##25:33N#84:09E#","Bih.##25:29N#85:05E#","##22:11N#86:20E#",
							"U.P.##30:27N#79:50E#","##28:38N#77:26E#","U.P.##27:44N#78:56E#","Raj.##23:55N#73:48E#","Raj.##25:52N#75:41E#","A.P.##15:57N#79:22E#",
							"##25:13N#83:33E#","M.P.##23:27N#77:13E#","Chh.##21:12N#81:20E#","Del.#Delhi#28:42N#77:18E#","T.N.#Chennai#13:07N#80:16E#",
							"W.B.#Calcutta#22:28N#88:23E#","Bih.##24:47N#87:44E#","W.B.##23:30N#87:20E#","W.B.##23:24N#87:27E#","Del.#Delhi#28:42N#77:17E#",
							"Har.##29:27N#76:01E#","##22:47N#88:29E#","##22:59N#88:14E#","Guj.##22:14N#68:58E#","U.P.##26:20N#82:06E#","##19:12N#73:08E#"
											};
			}
		}
		/// <summary>
		/// Rebuilds GCity's name and data lists as a merge of the built-in arrays with rows read
		/// from the user place file. The merge keeps the output in order only if the file rows
		/// arrive in ascending Place order. Example: with user rows "Dabha" and "Dabra", "Dabha" is
		/// emitted just before built-in "Dabhoi", because "Dabhoi" compares greater. "Dabra"
		/// compares equal to built-in "Dabra", not greater, so it is emitted after it, just before
		/// "Dabri".
		/// </summary>
		public	void	CopyCityInData (ref GlobalCityVar GCity)
		{
			// Both lists are cleared before anything is added, so the result never mixes with
			// entries from an earlier call or from another letter's set.
			GCity.GlobalCityName.Clear();
			// Clearing the data list together with the name list keeps the two lists aligned from
			// index zero.
			GCity.GlobalCityData.Clear();
			// An empty table stands in when there is no user file. Its Rows.Count is 0, so both
			// merge loops skip and the output is exactly the 520 built-in pairs in array order.
			System.Data.DataTable TempTable = new System.Data.DataTable();
			// CityFileExists is read as a static member of GlobalCityVar, not from the GCity
			// instance passed in.
			if(GlobalCityVar.CityFileExists)
			{
				NewAdditionOnCity CityDB = new NewAdditionOnCity();
				// The returned table must supply columns named Place, Code, district, Latitude and
				// Longitude. The DataRow name indexer throws ArgumentException for a missing
				// column, which would leave GCity's lists partly filled.
				TempTable = CityDB.GetDataFromFile("Ind.","D");
			}	
			// count is the number of user rows already emitted. Every inner scan starts there, so
			// a user row inserted before one built-in name is not inserted again before the next
			// one.
			int count=0;
			// The outer loop emits every built-in name exactly once, in array order, each preceded
			// by the user rows that sort before it.
			for(int i=0;i < this.CityName.Length;i++)
			{
				// The scan does not stop at the first row that sorts after the current name. It
				// runs to the end of the table, and count advances only on matches, which is why
				// the merge relies on the rows being in sorted order.
				for(int j=count ;j<TempTable.Rows.Count;j++)
				{
					// String.CompareTo compares using the current culture's rules, not ordinal
					// character codes. A positive result means the built-in name sorts after the
					// user place, so the user row goes first. A result of zero (equal names) keeps
					// the built-in entry ahead of the user row.
					if(CityName[i].CompareTo(TempTable.Rows[j]["Place"].ToString())>0)
					{	
						// A DBNull Place value turns into an empty string through ToString. An
						// empty string sorts before any built-in name, so such a row is emitted
						// before the first built-in name it is compared with.
						GCity.GlobalCityName.Add(TempTable.Rows[j]["Place"].ToString());
						// Builds the user row's data string in the same shape as CityData,
						// Code#district#Latitude#Longitude#, with the Code column taking the first
						// slot. Readers of GlobalCityData can therefore split both kinds of entry
						// the same way.
						GCity.GlobalCityData.Add(TempTable.Rows[j]["Code"].ToString()+"#"+
										TempTable.Rows[j]["district"].ToString()+"#"+
											  TempTable.Rows[j]["Latitude"].ToString()+"#"+
												 TempTable.Rows[j]["Longitude"].ToString()+"#");
						// Advancing count here moves the start of the next scan past the row just
						// emitted.
						count++;
					}
				}
				// The built-in pair is added only after all earlier-sorting user rows, which
				// places user entries ahead of the built-in name they precede.
				GCity.GlobalCityName.Add(this.CityName[i]);
				GCity.GlobalCityData.Add(this.CityData[i]);
			}
			// User rows that sort after, or equal to, the last built-in name are appended at the end.
			for(int j=count ;j<TempTable.Rows.Count;j++)
			{
				// Same name and data pair as in the merge loop, so trailing rows get the identical
				// Place and Code#district#Latitude#Longitude# layout.
				GCity.GlobalCityName.Add(TempTable.Rows[j]["Place"].ToString());
				GCity.GlobalCityData.Add(TempTable.Rows[j]["Code"].ToString()+"#"+
								TempTable.Rows[j]["district"].ToString()+"#"+
									  TempTable.Rows[j]["Latitude"].ToString()+"#"+
										 TempTable.Rows[j]["Longitude"].ToString()+"#");
			}
			// gCode is assigned only after both lists are fully built. An exception while reading
			// the table or merging leaves the lists partly filled and gCode unchanged.
			GCity.gCode = "d";
		}
	}
}
