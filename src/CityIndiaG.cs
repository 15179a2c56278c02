/*
 * Builds one combined list of place names with matching data strings, starting from a built-in set
 * of names and adding rows read from an external table. InitializeCityInArray fills two parallel
 * arrays, but only when it is passed one exact value, and CopyCityInData reads those arrays, so it
 * must run afterwards. CopyCityInData clears the caller's GlobalCityVar lists and loads a
 * DataTable only when GlobalCityVar.CityFileExists is true. It then merges the table rows in
 * sorted order ahead of the built-in entries, appends any leftover rows, and sets gCode last.
 * Every data string, built-in or built from a row, holds four fields, each ending in '#'.
 */
using System;
using System.Data;

namespace CityDB
{
    /// <summary>
    /// Summary description for CityIndiaG.
    /// </summary>
    public class CityIndiaG
    {
        /// <summary>
        /// Built-in place names. Entry k pairs with CityData[k], and the index is the only link
        /// between the two arrays. The array stays null until InitializeCityInArray is called with
        /// its one accepted value. Duplicate names such as "Gandhi Nagar" are separate entries,
        /// each with its own data string, and nothing removes them.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Data strings that run parallel to CityName. Inserting, removing or reordering an entry
        /// here without doing the same in CityName shifts every later name onto the wrong data.
        /// </summary>
        private string[] CityData;

        /// <summary>
        /// The constructor does nothing, so both arrays are null here. InitializeCityInArray has to
        /// succeed before CopyCityInData can read CityName.Length without a NullReferenceException.
        /// </summary>
        public CityIndiaG()
        {
        }

        /// <summary>
        /// Fills CityName and CityData with fresh arrays each time it is accepted. Each call
        /// replaces the previous arrays rather than appending to them. The method has no return
        /// value and gives no signal when the argument is rejected.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
           
            // The arrays are assigned only when Lmt1 equals this exact value. Any other argument
            // leaves the fields as they were, which is null on a new instance, and CopyCityInData
            // would then throw on CityName.Length.
            if(Lmt1==0x00E5498E)
            {
                //this is a list of places starting with G.

                this.CityName= new String[]{"G Ward","G. K. Part I","G. K. Part-II","Gad Hinglaj",
                                            "Gadag","Gadarwara","Gadhada Bhavnagar","Gadhada Kutch",
                                           "Gadhia","Gadhka","Gadhra","Gadwal","Gadwin Austin",
                                           "Gaffar Manzil","Gagangir","Gagaon","Gagraah","Gagret",
                                           "Gahmar","Gaighata","Gaikwadni","Gailakot","Gainsari",
                                           "Gaj Singhpur","Gaja","Gajapathinagaram","Gajendragarh",
                                           "Gajner","Gajol","Gakuch","Galgalia","Galib Apartments",
                                           "Galleri","Galsi","Galta","Gamna Hanu","Gandai","Gandarbal",
                                           "Gande","Gandhi Bazar","Gandhi Bazar","Gandhi Bhawan",
                                           "Gandhi Gyan Mandir","Gandhi Nagar","Gandhi Nagar",
                                           "Gandhi Nagar","Gandhi Nagar","Gandhi Smriti Mandir",
                                           "Gandhidam","Gandtevi","Ganesapuram","Ganesh Nagar",
                                           "Ganeshpura","Ganga Nagar","Ganga Sagar","Ganga Sara",
                                           "Gangadharpur","Gangajalghati","Gangakher",
                                           "Gangamahal Play Ground","Ganganagar","Gangapol Gate",
                                           "Gangapur","Gangapur","Gangarampur","Gangawati","Ganghar",
                                           "Ganghidam","Gangiri","Gangnapur","Gangoh","Gangohhat",
                                           "Gangon","Gangotri","Gangotri Mount","Gangrar","Gangtok",
                                           "Ganigarpet","Ganj","Ganj Bazar","Ganj Dinara","Ganj Dundwara",
                                           "Ganjam","Gannaur","Ganora","Ganpathi Temple","Gantapara","Ganutia",
                                           "Ganwan","Gaonri","Garanberia","Garautha",
                                           "Garbyang","Garden Reach","Garden Reach","Gardi",
                                           "Garebhavipalya","Gargaon","Garh","Garha",
                                           "Garhakota","Garhani","Garhbeta","Garhchirali",
                                           "Garhdiwala","Garhi","Garhi","Garhi","Garhi Harsaru",
                                           "Garhi Jasaya","Garhi Katiya","Garhi Malehra","Garhi Mendhu",

                                           "Garhmukteswar","Garh-Phuljhan","Garhshankar","Garhwa","Garhwal","Gariya",
                                           "Garji","Garjia","Garkha","Garohills","Garola","Garrauli","Garubhesa","Garulia",
                                           "Garwa","Gasherbrum Mt","Gasigaon","Gateway of India","Gatu","Gauhati","Gaupur"
	                                        ,"Gaur Ruins","Gaura Barhaj","Gaura Ubarani","Gaurela","Gaurhati","Gauri Phanta","Gauri Phanta"
	                                        ,"Gauribidanur","Gauriganj","Gaurihar","Gauripur","Gautam Nagar","Gautamapuram","Gavanpada",
	                                        "Gavipur","Gawan","Gawngarh","Gaya","Gayal Garh","Gayathri Nagar","Gazralla","Geankhali"
	                                        ,"Geddalahalli","Geeta Colony","Geetanjali","Gejah","Gendoli","Genji","Geonkhali","George Town"
	                                        ,"Geria Nij","Gersoppa","Gersoppa Falls","Gethaoli","Getore","Gevrai","Ghafe","Ghaghar Reservoir"
	                                        ,"Ghagra","Ghaibnath Siva","Ghairatganj","Ghaisila","Ghandinagar","Ghandisapar Dham",
	                                        "Ghanliala","Ghansar","Ghansoli","Ghantila","Ghantwar","Gharapuri","Gharaunda"
	                                        ,"Gharghoda","Ghari Ghat","Ghasar","Ghaswani","Ghat Bamori","Ghat Darwaja"
	                                        ,"Ghatal","Ghatampur","Ghatgan","Ghatigaon","Ghatkopar","Ghatlodia","Ghatsila"
	                                        ,"Ghauliala","Ghausganj","Ghausganj","Ghautila","Ghautwar","Ghaziabad"
	                                        ,"Ghazipur","Ghazipur","Gherdi","Ghiror","Ghizar","Ghod","Ghodasar","Ghoja"
	                                        ,"Gholjar Bara","Gholvad","Ghonda","Ghora","Ghorapadeo","Ghorari","Ghorasahan"
	                                        ,"Ghorawal","Ghose Bagan","Ghoshpur","Ghotaru","Ghugas","Ghurna","Ghushuri",
	                                        "Ghusuri","Ghutipari","Giddalur","Giddarbaha","Gidhaur","Gidhni","Gilghit",
                                           "Gingee","Girab","Girar","Girar","Girgaum","Giri Nagar","Giriak","Giridih"
	                                        ,"Girish Park","Girwan","Gita Bhawan","Goa","Goalpara",
                                           "Goaplapuram","Gobardanga","Gobardhana","Gobindapur","Gobindganj","Gobindgarh"
	                                        ,"Gobindpur","Gobindpur","Gobindpur","GobindPuri","Gobltor","Godadharpur","Godavari Cape"
	                                        ,"Godda","Godhinglaj","Godhra","Gogaon","Gogha","Gogi","Gogola Port","Gogri","Gogunda","Goh",
	                                        "Gohad","Gohana","Gohand","Goharganj","Gohpur",
                                           "Goichran","Gokak","Gokalpur","Gokalpuri","Gokaran","Gokarn",
	                                        "Gokul","Gokul Dham","Gokula","Gokula Extn.","Gola","Gola Bazar","Gola Gokarannath",
	                                        "Golabari","Golabari","Golabari Ghat","Golaghat","Golakganj","Golconda Fort",
	                                        "Golden Rock","Golden Throne Mt","Golf Course","Goljor Bara","Golkonda","Gollarapalya","Gomoh",
	                                        "Gompa","Gomtipur","Gona","Gonawan","Gonda","Gondal","Gondia","Gonianamandi","Gonour","Goomsur","Gooty",
                                           "Gop","Gopal Bari","Gopal Temple","Gopalapura","Gopalganj","Gopalnagar","Gopalpur","Gopalpur","Gopalpura"
	                                        ,"Gopamau","Gopiballabhpur","Gopichettipalayam","Gopiganj","Gopinagar","Gora","Gorai",
                                           "Gorakhpur","Goramahasani","Goras","Goregaon","Gorhar","Goria","Gormi","Gorna","Gosaba",
	                                        "Goshamahal Stadium","Gosiaganj","Gosiaganj","Gotitoria","Goundanapalya","Gour-Ruins","Govardhan",
	                                        "Govindarajapuram","Govinddev Temple","Govindgarh","Govindgarh","Govindpur","Govindpuri",
	                                        "Govt. Archaelogical Museum","Govt. Estate","Govt. Handicrafts Emp.","Govt. Housing Colony","Gowliguda",
	                                        "Gowripalya","Goyerkata","Grace Garden","Green Park","Gua","Gubbi","Gudalur Madura",
	                                        "Gudalur Nilgiris","Gudari","Guddahally","Gudha","Gudivada","Gudiyattam","Gudur Kurnood",
	                                        "Gudur Nellore","Gugauli-Kalan","Gugi","Guhisar","Guindy","Guindy Industraial Estate","Gujranwala",
	                                        "Gula","Gulabgarh","Gulabi Bagh","Gulavthi","Gulbai Tekra","Gulbarga","Guledagudda","Gulganj",
	                                        "Gulmarg","Gulmohar Park","Gumia","Gumla","Gun Bazar","Gun Rock","Gun Sangari","Guna",
	                                        "Gundardehi","Gunderi","Gundlupet","Gunial","Gunjrauliya","Gunnaur","Gunri","Guntakal",
	                                        "Guntur","Gunupur","Gupis","Gurais","Gurappana Gutta","Gurappanapalya","Gurdaspur",
	                                        "Gurgaon","Gurh","Gurha","Gurmatkal","Gurramkonda","Gursarai","Guru Har Sahai"
	                                        ,"Guru Harkishan Nagar","Guru Ramdas Nagar","Guru Sikhar","Gurua",
	                                        "Gurubakshganj","Gurudwara","Gurukul","Gurunanakpura","Guruzala","Guskhara","Gustia",
	                                        "Gutni","Guttahalli","Gvindy National Park","Gwaldam","Gwalior","Gwalior","Gyanpur",
	                                        "Gyaraspur","Gyarisingh"};

                // Each entry has four '#'-terminated fields in the same layout that CopyCityInData
                // builds from table rows: a short region code, a district, a latitude and a
                // longitude. Either of the first two can be empty, which shows as a leading "##",
                // and a coordinate may leave out its minutes, as in "23N" or "72:35E". Code that
                // splits these strings on '#' must allow empty fields and a trailing empty piece
                // after the last '#'.
                this.CityData= new String[]{"Guj.#Ahmedabad#23:04N#72:38E#","Del.#Delhi#28:33N#77:14E#",
                                           "Del.#Delhi#28:32N#77:15E#","Mah.##16:15N#74:27E#","Kar.##15:26N#75:42E#",
                                           "M.P.##22:52N#78:50E#","Guj.##21:59N#71:40E#","Guj.##23:50N#70:25E#",
                                           "Guj.##21:11N#71:13E#","Guj.##22:08N#69:28E#","Guj.##20:53N#71E#",
                                           "A.P.##16:15N#77:50E#","J&K.##35:30N#76:32E#","Del.#Delhi#28:34N#77:17E#",
                                           "J&K.##34:17N#75:12E#","M.P.##21:54N#75:46E#","Raj.##24:40N#76:12E#",
                                           "##31:40N#76:04E#","U.P.##25:30N#83:49E#","##22:56N#88:44E#",
                                           "Guj.#Ahmedabad#23N#72:35E#","Raj.##23:32N#74:02E#","U.P.##27:31N#82:32E#",
                                           "##29:40N#73:27E#","##22:52N#88:10E#","A.P.##18:20N#83:29E#","##15:44N#75:59E#",
                                           "U.P.##26:17N#80:04E#","W.B.##25:10N#88:16E#","J&K.##36:10N#73:50E#",
                                           "W.B.##26:33N#88:10E#","Del.#Delhi#28:42N#77:07E#","Ori.##20:06N#84:36E#",
                                           "##23:20N#87:42E#","Raj.#Jaipur#26:54N#75:52E#","J&K.##34:39N#76:38E#",
                                           "U.P.##21:41N#81:10E#","J&K.##34:14N#74:47E#","##24:10N#76:26E#",
                                           "Kar.#Bangalore#12:56N#77:34E#","Tel.#Hyderabad#17:21N#78:28E#",
                                           "Tel.#Hyderabad#17:22N#78:28E#","Tel.#Hyderabad#17:22N#78:29E#",
                                           "T.N.#Chennai#13N#80:15E#","Raj.#Jaipur#26:56N#75:50E#",
                                           "Del.#Delhi#28:40N#77:16E#","Del.#Delhi#28:40N#77:16E#",
                                           "Mah.#Mumbai#19:14N#72:52E#","Guj.##23:07N#70:10E#","Guj.##20:48N#73:05E#",
                                           "T.N.#Chennai#12:59N#80:12E#","Del.#Delhi#28:38N#77:05E#",
                                           "Del.#Delhi#28:41N#77:10E#","Kar.#Bangalore#13:02N#77:35E#",
                                           "W.B.##21:38N#88:05E#","Raj.##24:57N#71:23E#","##22:36N#88:11E#",
                                           "W.B.##23:25N#87:07E#","Mah.##18:58N#76:35E#","Tel.#Hyderabad#17:24N#78:29E#",
                                           "Raj.##29:54N#73:56E#","Raj.#Jaipur#26:53N#75:52E#","Mah.##19:45N#75:04E#",
                                           "Raj.##26:30N#76:49E#","##25:24N#88:31E#","Kar.##15:30N#76:36E#",
                                           "Raj.##23:56N#75:41E#","Guj.##23:7N#70:10E#","U.P.##27:51N#78:27E#",
                                           "##23:09N#88:38E#","##29:46N#77:15E#","U.P.##29:39N#80:02E#","U.P.##29:48N#77:16E#",
                                           "U.P.##30:56N#79:02E#","U.P.##30:52N#78:56E#","##23:56N#75:42E#","Sik.##27:20N#88:39E#",
                                           "Kar.#Bangalore#12:58N#77:35E#","M.P.##24:24N#80:25E#","Tel.#Hyderabad#17:22N#78:24E#",
                                           "M.P.##25:29N#78:19E#","##27:44N#78:57E#","Ori.##19:28N#85:05E#","Har.##29N#77:1E#",
                                           "Raj.##23:44N#74:16E#","Tel.#Hyderabad#17:25N#78:30E#","Ori.##20:34N#83:42E#",
                                           "W.B.##23:32N#87:53E#","##24:38N#85:56E#","Del.#Delhi#28:43N#77:15E#",
                                           "##22:24N#88:34E#","U.P.##25:35N#79:17E#","U.P.##30:07N#80:52E#",
                                           "W.B.##22:33N#88:17E#","W.B.#Calcutta#22:33N#88:18E#","Bih.##27:24N#84:06E#",
                                           "Kar.#Bangalore#12:53N#77:39E#","##26:52N#94:46E#","M.P.##24:49N#81:39E#",
                                           "M.P.##23:10N#79:57E#","M.P.##23:47N#79:10E#","Bih.##25:25N#84:32E#","##22:51N#87:19E#",
                                           "Mah.##20:12N#80E#","Pun.##31:41N#75:50E#","Del.#Delhi#28:34N#77:15E#","Raj.##23:36N#74:10E#",
                                           "M.P.##23:22N#78:10E#","Har.##28:26N#76:55E#","##28:46N#77:16E#","##28:45N#77:16E#",
                                           "##25:02N#79:40E#","Del.#Delhi#28:43N#77:15E#","U.P.##28:47N#78:06E#","M.P.##21:14N#82:53E#",
                                           "Pun.##31:12N#76:11E#","U.P.##24:44N#83:12E#","U.P.##24:09N#83:52E#","##22:28N#88:23E#",
                                           "##22:51N#88:19E#","U.P.##29:28N#79:08E#","Bih.##25:51N#84:51E#","Meg.##25:30N#90:30E#",
                                           "M.P.##24:02N#78:26E#","M.P.##25:06N#79:21E#","##26:33N#90:22E#","##22:49N#88:22E#",
                                           "Jha.##24:09N#83:52E#","J&K.##35:46N#76:38E#","Aru.##27:45N#94:24E#","Mah.#Mumbai#18:55N#72:50E#",
                                           "H.P.##30:33N#77:32E#","Ass.##26:10N#91:45E#","Bih.##25:46N#85:42E#","##24:54N#88:16E#",
                                           "##26:17N#83:44E#","U.P.##26:07N#81:10E#","##22:45N#81:54E#","W.B.##22:45N#87:47E#",
                                           "##28:41N#80:36E#","U.P.##28:41N#80:36E#","Kar.##13:37N#77:26E#","##26:12N#81:42E#",
                                           "M.P.##25:16N#80:12E#","##26:05N#89:58E#","Del.#Delhi#28:34N#77:13E#","Kar.#Bangalore#12:55N#77:38E#",
                                           "##18:57N#73:01E#","Kar.#Bangalore#12:56N#77:33E#","Bih.##24:37N#85:55E#",
                                           "Mah.##21:28N#77:25E#","Bih.##24:48N#85E#","J&K.##35:35N#73:37E#","Kar.#Bangalore#13N#77:35E#",
                                           "##16:33N#79:36E#","##22:12N#88:03E#","Kar.#Bangalore#13:02N#77:35E#","Del.#Delhi#28:40N#77:16E#",
                                           "Del.#Delhi#28:32N#77:13E#","##28:31N#77:23E#","Raj.##25:32N#76:02E#","Raj.##23:42N#73:42E#",
                                           "##21:48N#87:57E#","T.N.#Chennai#13:06N#80:17E#","##23:56N#86:55E#","Kar.##14:12N#74:41E#",
                                           "Kar.##14:13N#74:35E#","##19:08N#73:01E#","Raj.#Jaipur#26:53N#75:51E#","Mah.##19:18N#75:48E#",
                                           "##19:05N#73:07E#","U.P.##24:38N#83:11E#","U.P.##23:17N#84:33E#","W.B.##25:15N#86:44E#","##23:24N#78:13E#",
                                           "##22:36N#86:33E#","Guj.##23:15N#72:45E#","Raj.##24:39N#75:41E#","Raj.##27:20N#72:54E#","M.P.##22:40N#79:50E#",
                                           "##19:08N#72:59E#","Guj.##23:10N#71:19E#","Guj.##20:56N#70:50E#","##18:54N#72:56E#","Har.##29:32N#76:58E#",
                                           "##22:10N#83:21E#","U.P.##27:01N#82:30E#","##19:09N#73:05E#","M.P.##25:54N#77:31E#",
                                           "M.P.##24:15N#77:57E#","Raj.#Jaipur#26:54N#75:51E#","W.B.##22:40N#87:44E#",
                                           "U.P.##26:10N#80:11E#","M.P.##21:21N#85:58E#","M.P.##26:30N#77:56E#",
                                           "Mah.#Mumbai#19:06N#72:55E#","Guj.#Ahmedabad#23:04N#72:32E#","##22:36N#86:34E#",
                                           "##27:20N#72:54E#","U.P.#Hardoi#27:04N#80:18E#","U.P.#Kanpur#26:10N#79:58E#",
                                           "##23:10N#71:10E#","##20:56N#70:50E#","U.P.##28:40N#77:26E#",
                                           "U.P.#Ghazipur#25:36N#83:36E#","U.P.#Fatehpur#25:48N#80:45E#",
                                           "Mah.##17:17N#75:22E#","U.P.##27:11N#78:47E#","J&K.##36:10N#72:48E#","Mah.##19:04N#73:50E#",
                                           "Guj.#Ahmedabad#22:59N#72:37E#","Bih.##25:13N#87:09E#","##23:56N#87:06E#","Mah.##20:03N#72:48E#",
                                           "Del.#Delhi#28:42N#77:16E#","M.P.##22:25N#74:34E#","Mah.#Mumbai#18:59N#72:50E#","M.P.##21:13N#82:08E#",
                                           "Bih.##26:50N#85:09E#","U.P.##24:46N#82:46E#","W.B.#Calcutta#22:35N#88:24E#","##22:23N#88:29E#","Raj.##27:22N#70:02E#",
                                           "Mah.##19:57N#79:12E#","Bih.##26:27N#87:06E#","##22:37N#88:22E#","W.B.#Calcutta#22:37N#88:21E#",
                                           "M.P.##22:52N#81:30E#","A.P.##15:23N#78:56E#","##30:12N#74:40E#","Bih.##24:51N#86:11E#","##22:29N#86:51E#",
                                           "J&K.##35:54N#74:20E#","T.N.##12:16N#79:24E#","Raj.##26:02N#70:40E#","Mah.##20:40N#79:11E#",
                                           "U.P.##24:19N#78:55E#","Mah.#Mumbai#18:58N#72:49E#","Del.#Delhi#28:33N#77:16E#","Bih.##25:03N#85:33E#",
                                           "Jha.##24:10N#86:20E#","W.B.#Calcutta#22:35N#88:22E#","U.P.##25:19N#80:23E#","Raj.#Jaipur#26:55N#75:51E#",
                                           "Mah.##15:31N#73:56E#","Ass.##26:10N#90:38E#","T.N.#Chennai#13:03N#80:15E#","W.B.##22:52N#88:46E#",
                                           "Bih.##27:20N#84:19E#","##23:16N#87:58E#","Bih.##26:29N#84:39E#","##30:41N#76:18E#",
                                           "Jha.#Dhanbad#23:15N#86:32E#","Bih.#Gaya#24:48N#85:42E#","Jha.#Ranchi#23:03N#85:03E#",
                                           "Del.#Delhi#28:32N#77:16E#","##22:43N#87:10E#","W.B.##24N#87:42E#","A.P.##16:41N#82:25E#",
                                           "Jha.##24:50N#87:13E#","Mah.##16:12N#74:20E#","Guj.##22:49N#73:40E#","##21:54N#75:46E#",
                                           "Guj.##21:40N#72:20E#","##16:43N#76:42E#","Guj.##20:43N#71:08E#","Bih.##25:27N#86:36E#",
                                           "Raj.##24:49N#73:38E#","Bih.##24:59N#84:38E#","M.P.##26:25N#78:26E#","Har.##29:06N#76:43E#",
                                           "U.P.##25:42N#79:33E#","M.P.##23:02N#77:42E#","##26:53N#93:38E#","##31:04N#78:07E#",
                                           "Kar.##16:13N#74:54E#","Del.#Delhi#28:43N#77:17E#","Del.#Delhi#28:43N#77:17E#",
                                           "Kar.##14:34N#74:21E#","W.B.##24:03N#88:07E#","##27:27N#77:44E#","Mah.#Mumbai#19:11N#72:51E#",
                                           "Kar.#Bangalore#13:03N#77:33E#","Kar.#Bangalore#13:03N#77:33E#","Bih.##23:32N#85:44E#",
                                           "U.P.##26:21N#83:20E#","U.P.##28:04N#80:28E#","##22:36N#88:20E#","W.B.#Calcutta#22:36N#88:21E#",
                                           "W.B.#Calcutta#22:36N#88:21E#","Ass.##26:30N#93:59E#","Ass.##26:09N#89:55E#","Tel.#Hyderabad#17:22N#78:24E#",
                                           "##10:48N#78:44E#","J&K.##35:37N#76:40E#","W.B.#Calcutta#22:29N#88:21E#","Bih.##23:56N#87:06E#",
                                           "A.P.##17:24N#78:23E#","Kar.#Bangalore#12:53N#77:40E#","Bih.##23:52N#86:10E#","##35:02N#77:20E#",
                                           "Guj.#Ahmedabad#23:01N#72:37E#","U.P.##24:24N#78:33E#","Bih.##25:22N#85:37E#","U.P.##27:08N#81:58E#",
                                           "Guj.##21:58N#70:48E#","Mah.##21:23N#80:14E#","##30:19N#74:54E#","M.P.##24:27N#80:15E#",
                                           "Ori.##19:50N#84:40E#","A.P.##15:08N#77:36E#","Guj.##19:59N#86E#","Raj.#Jaipur#26:54N#75:48E#",
                                           "Tel.#Hyderabad#17:20N#78:26E#","Kar.#Bangalore#12:59N#77:33E#","Bih.##26:28N#84:26E#","##22:50N#88:14E#",
                                           "Ori.##19:20N#85E#","Del.#Delhi#28:44N#77:13E#","Raj.#Jaipur#26:57N#75:48E#","U.P.##27:31N#80:18E#","##22:13N#86:54E#",
                                           "##11:28N#77:27E#","U.P.##25:15N#82:39E#","##22:50N#88:07E#","M.P.##25:16N#77:43E#","Mah.#Mumbai#19:15N#72:46E#",
                                           "U.P.##26:45N#83:23E#","Ori.##22:21N#86:22E#","##25:31N#76:59E#","Mah.#Mumbai#19:11N#72:51E#","Bih.##24:07N#85:43E#",
                                           "##22:24N#88:29E#","M.P.##26:36N#78:30E#","Ori.##20:20N#83E#","##22:10N#88:48E#","Tel.#Hyderabad#17:22N#78:28E#",
                                           "U.P.#Lucknow#27:18N#70:02E#","U.P.#Faizabad#26:46N#81:06E#","M.P.##22:42N#78:50E#","Kar.#Bangalore#12:54N#77:33E#",
                                           "W.B.##24:54N#88:16E#","U.P.##27:30N#77:27E#","Kar.#Bangalore#12:55N#77:31E#","Raj.#Jaipur#26:53N#75:50E#",
                                           "M.P.##24:22N#81:18E#","Raj.##27:31N#77E#","Bih.##23:51N#86:34E#","Del.#Delhi#28:32N#77:16E#",
                                           "Tel.#Hyderabad#17:23N#78:28E#","T.N.#Chennai#13:04N#80:16E#","Tel.#Hyderabad#17:23N#78:28E#",
                                           "Guj.#Ahmedabad#23:02N#72:31E#","Tel.#Hyderabad#17:22N#78:29E#","Kar.#Bangalore#12:57N#77:35E#","##26:42N#89:02E#",
                                           "T.N.#Chennai#13:07N#80:18E#","Del.#Delhi#28:33N#77:12E#","##22:12N#85:23E#","Kar.##13:20N#76:56E#","T.N.##9:41N#77:18E#",
                                           "T.N.##11:30N#76:30E#","Ori.##19:24N#83:50E#","Kar.#Bangalore#13:03N#77:36E#","Raj.##26:58N#75:10E#",
                                           "A.P.##16:27N#81:03E#","T.N.##13N#78:51E#","A.P.##14:10N#79:41E#","A.P.##15:45N#78:30E#","U.P.##27:39N#82:18E#",
                                           "Kar.##16:43N#76:42E#","M.P.##26:15N#78:32E#","T.N.#Chennai#13N#80:13E#","T.N.#Chennai#13N#80:12E#",
                                           "Del.#Delhi#28:42N#77:11E#","Har.##30:02N#76:21E#","J&K.##33:17N#76:12E#","Del.#Delhi#28:41N#77:11E#",
                                           "U.P.##28:36N#77:47E#","Guj.#Ahmedabad#23:01N#72:33E#","Kar.##17:20N#76:50E#","##16:03N#75:48E#",
                                           "M.P.##24:42N#79:22E#","J&K.##34:04N#74:25E#","Del.#Delhi#28:34N#77:13E#","Bih.##23:48N#85:50E#",
                                           "Jha.##23:03N#84:36E#","Tel.#Hyderabad#17:26N#78:28E#","Tel.#Hyderabad#17:28N#78:30E#","Mah.##19:30N#76:02E#",
                                           "M.P.##24:39N#77:18E#","Chh.##20:56N#81:21E#","Kar.##13:59N#76:09E#","Kar.##11:48N#76:41E#","J&K.##34:43N#75:49E#",
                                           "##26:35N#84:34E#","U.P.##28:14N#78:25E#","Bih.##25:39N#84:38E#","A.P.##15:11N#77:24E#","A.P.##16:20N#80:27E#",
                                           "Ori.##19:04N#83:52E#","J&K.##36:17N#73:29E#","J&K.##34:37N#74:53E#","Kar.#Bangalore#13:02N#77:43E#",
                                           "Kar.#Bangalore#12:54N#77:37E#","Pun.##32:04N#75:28E#","Har.##28:27N#77:01E#","M.P.##24:30N#81:30E#",
                                           "Raj.##25:11N#71:49E#","Kar.##16:55N#77:25E#","A.P.##13:48N#79:35E#","U.P.##23:37N#79:12E#","##30:43N#74:25E#",
                                           "Del.#Delhi#28:41N#77:05E#","Del.#Delhi#28:39N#77:16E#","Raj.##24:43N#72:53E#","Bih.##24:41N#84:47E#","U.P.##26:18N#81:10E#",
                                           "Tel.#Hyderabad#17:22N#78:29E#","Guj.#Ahmedabad#23:02N#72:32E#","Raj.#Jaipur#26:55N#75:50E#","A.P.##16:32N#79:38E#",
                                           "W.B.##23:30N#87:45E#","##22:59N#88:26E#","U.P.##25:42N#81:24E#","Kar.#Bangalore#13N#77:34E#",
                                           "T.N.#Chennai#13N#80:14E#","U.P.##30:02N#79:34E#","M.P.#Chittorgarh#24:54N#74:55E#","M.P.##26:12N#78:09E#",
                                           "U.P.##25:20N#82:28E#","M.P.##23:44N#78:10E#","Ass.##28:59N#95:44E#"};
            }
        }

        

        /// <summary>
        /// Rebuilds GCity's name and data lists as a sorted merge of the built-in arrays and the
        /// optional file table. Each table row goes in ahead of the first built-in name that
        /// compares greater than its Place. For example, with built-in names Gadag and Gaja and
        /// sorted rows Gadhia and Gandhi, the output is Gadag, Gadhia, Gaja, Gandhi. The method
        /// needs InitializeCityInArray to have filled the arrays already, and it requires CityData
        /// to be at least as long as CityName.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
             // Clearing both lists first makes the result depend only on this call. Repeated calls
             // therefore produce the same lists instead of duplicating entries.
             GCity.GlobalCityName.Clear ();
			 // The name and data lists are cleared together and always appended in pairs below.
			 // Position n in GlobalCityName therefore keeps describing the same place as position
			 // n in GlobalCityData.
			 GCity.GlobalCityData.Clear ();
			
            // i walks the built-in arrays from the first entry to the last.
            int i=0;
            // j indexes table rows. The inner loop reuses it as its scan cursor, and the final
            // loop reuses it as its append cursor.
            int j=0;
            // NumMatch counts the table rows already written to GCity. Because of that, it is also
            // the index of the first row not yet written, but only when the rows are in ascending
            // Place order under the same comparison used below.
            int NumMatch=0;

            //Load city file----------------------------------
            DataTable CityTable = new DataTable();

            // Without a city file, CityTable stays a new DataTable with no rows. Both row loops
            // then do nothing, and the output is the built-in list in its own order.
            if(GlobalCityVar.CityFileExists==true)
            {
                // A new NewAdditionOnCity is created on every call that finds the file flag set.
                // Nothing from it is kept beyond the table it returns.
                NewAdditionOnCity NewCityFile = new NewAdditionOnCity();
                // The returned table replaces the empty one. It must have the columns Place, Code,
                // district, Latitude and Longitude, because looking up a DataRow by a missing
                // column name throws ArgumentException.
                CityTable = NewCityFile.GetDataFromFile("Ind.","G");
            }
            //---------------------------------------------

            while(i<CityName.Length)
            {
                // Scanning restarts at the first row not yet written, so rows already placed
                // before an earlier built-in name are not looked at again. For example, after Gaja
                // places Gadhia, NumMatch is 1 and the scan for the next name starts at Gandhi.
                j = NumMatch;
                // The scan runs through every remaining row instead of stopping at the first row
                // that is not smaller. With sorted rows, the smaller ones form a prefix, so the
                // output is the same, but the work grows as built-in names times table rows.
                while (j < CityTable.Rows.Count)
                {
                    // string.CompareTo uses culture-sensitive comparison under the current
                    // culture, so where hyphens, dots or case fall in the order depends on that
                    // culture. A positive result means the built-in name sorts after the row. For
                    // example, "Gaja" against "Gadhia" is positive because 'j' sorts after 'd'. A
                    // row equal to the built-in name returns zero and is placed only before a
                    // later, greater built-in name, so it lands after its twin, and both are kept.
                    if (CityName[i].CompareTo(CityTable.Rows[j]["Place"].ToString()) > 0)
                    {
                        // Place goes in unchanged. A DBNull cell becomes an empty string through
                        // ToString.
                        GCity.GlobalCityName.Add(CityTable.Rows[j]["Place"].ToString());
                        // Builds the data string in the same "code#district#latitude#longitude#"
                        // layout as the built-in CityData entries, so readers can split both kinds
                        // alike. Empty or DBNull cells leave an empty field between the
                        // separators.
                        GCity.GlobalCityData.Add(CityTable.Rows[j]["Code"].ToString() + "#" + CityTable.Rows[j]["district"].ToString() + "#" + CityTable.Rows[j]["Latitude"].ToString() + "#" + CityTable.Rows[j]["Longitude"].ToString() + "#");
                        // This advances the restart point for the next built-in name. It matches
                        // the index of the next unwritten row only when the matching rows sit
                        // contiguously at NumMatch, which sorted input ensures.
                        NumMatch++;
                    }
                    // j moves forward whether or not the row matched. Non-matching rows stay
                    // unwritten and are looked at again for later built-in names, starting from
                    // NumMatch.
                    j++;
                }  
                    // The built-in entry is added after any file rows that sort before it. File
                    // rows that sort after the last built-in name are added after the outer loop.
                    GCity.GlobalCityName.Add (CityName[i]);
                    // The data entry is taken from the same index i as the name just added. If
                    // CityData is shorter than CityName, this line throws IndexOutOfRangeException
                    // after the name has already been added, which leaves GlobalCityName one entry
                    // longer than GlobalCityData.
                    GCity.GlobalCityData.Add (CityData[i]);
                    // Moving to the next built-in name happens only after all rows smaller than
                    // the current one have been written.
                    i++;
            }

            // File rows that sort at or after the last built-in name were not added in the loop
            // above, so they are appended here in table order.
            for (j = NumMatch; j < CityTable.Rows.Count; j++)
            {
                // If CityName is empty, the outer loop never runs, NumMatch stays 0, and every
                // table row is appended here in table order. For example, with rows Gadhia and
                // Gandhi and no built-in names, the output is exactly those two rows.
                GCity.GlobalCityName.Add(CityTable.Rows[j]["Place"].ToString());
                // The same four-field data layout as in the inner loop, so rows appended here
                // cannot be told apart from rows merged earlier.
                GCity.GlobalCityData.Add(CityTable.Rows[j]["Code"].ToString() + "#" + CityTable.Rows[j]["district"].ToString() + "#" + CityTable.Rows[j]["Latitude"].ToString() + "#" + CityTable.Rows[j]["Longitude"].ToString() + "#");
            }

            // gCode is set only after both lists are fully built. If any step above throws, gCode
            // keeps its earlier value, while the lists may already be cleared or partly filled.
            GCity.gCode = "g";
   
        }
    }
}
