/*
 * Provides a built-in list of Indian places whose names start with S, and merges it with extra
 * places read from a file into a shared pair of lists. InitializeCityInArray fills two parallel
 * arrays, names and "state#district#latitude#longitude#" records, but only when it is passed one
 * exact value. CopyCityInData must run after that, because it walks those arrays. It clears
 * GCity's two lists and, when the static GlobalCityVar.CityFileExists flag is set, reads rows
 * through NewAdditionOnCity. It then slots each file row in front of the first built-in name that
 * sorts after it, so sorted input gives one alphabetical list. Last, it appends the remaining file
 * rows and sets GCity.gCode.
 */
using System;
using System.Data;

namespace CityDB
{
   /// <summary>
   /// Holds the S-section place table in two instance arrays that stay null until
   /// InitializeCityInArray accepts its argument. The only way out of this class is CopyCityInData,
   /// which pushes the table into a caller-supplied GlobalCityVar.
   /// </summary>
   public  class CityIndiaS
    {
        /// <summary>
        /// Built-in place names, matched by index with CityData. The same name can appear more than
        /// once, for separate places such as the four "Sagar" entries, and each copy keeps its own
        /// data record. CopyCityInData expects this array in ascending order as string.CompareTo
        /// sees it, because its merge only checks each file row against the current built-in name.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Records for the names in CityName, one per index, each in the form
        /// "state#district#latitude#longitude#" with a trailing '#'. The state or district part can
        /// be empty, giving "##" runs. Latitude and longitude are degrees:minutes plus a hemisphere
        /// letter, and sometimes whole degrees only, as in "31N" or "75E".
        /// </summary>
        string[] CityData;
        
        /// <summary>
        /// Does no work, so both arrays stay null until InitializeCityInArray is called with the
        /// value it accepts. Calling CopyCityInData first would hit a null CityName at its first
        /// loop.
        /// </summary>
        public CityIndiaS()
        {

        }

        /// <summary>
        /// Fills CityName and CityData with freshly allocated arrays, replacing anything an earlier
        /// call stored. The method returns nothing and throws nothing on a rejected argument, so
        /// the caller gets no signal about whether the arrays were filled.
        /// </summary>
        public void InitializeCityInArray(int Lmt1)
        {
            // Only this exact argument fills the arrays. Any other value skips the whole body and
            // leaves the fields as they were: null on a new instance, or the arrays from an
            // earlier accepted call.
            if (Lmt1 == 15026574)
            {


                // Names are given in the same order as the records in CityData, and the merge in
                // CopyCityInData relies on that order. For example, index 12 and index 13 are both
                // "Sabzi Mandi". They are told apart only by their records, the first in Delhi and
                // the second in Hyderabad.
                CityName = new string[] {

"S B I Colony", "S K Nagar", "Sababad", "Sabalgarh", "Sabang", "Sabarmati", "Sabathu", "Sabaur", 
"Sabe", "Sabhrai", "Saboli", "Sabual", "Sabzi Mandi", "Sabzi Mandi", "Sach Pass", "Sachendi", 
"Sachidananda Nagar", "Sachin", "Sacred Heart Church", "Sacunderabad", "Sadabad", "Sadarpur", "Sadaseopet", 
"Sadashivanagar", "Sadatpur", "Sadh Nagar", "Sadhaura", "Sadhullanagar", "Sadiq Nagar", "Sadiya", "Sadra", 
"Sadras", "Sadri River", "Sadrpur", "Sadulgarh", "Sadullahnagar", "Sadulpur", "Saeiya", "Safdarjung Enclave", 
"Safidaun", "Safipur", "Sagar", "Sagar", "Sagar", "Sagar", "Sagardighi", "Sagarpur", "Sagarpur", "Sagauli", 
"Sagora", "Sagri", "Sagthale", "Saguna", "Sagwara River", "Sah", "Sahabad", "Sahabganj", "Sahabganj", 
"Sahani Kalan", "Sahar", "Sahara", "Saharanpur", "Saharsa", "Sahaswan", "Sahatwar", "Sahatwar", "Sahibabad", 
"Sahibganj", "Sahipur", "Sahitya Sang Mandir", "Sahiya", "Sahizpur", "Sahpura", "Saibaba Temple", "Saidabad", 
"Saidabet", "Saidapet", "Saidpur", "Saidpur", "Saikoha Ghat", "Sailana", "Sainik Vihar", "Sainj", "Sainthia", 
"Sairang", "Saitu", "Sajeti", "Sakdarpur", "Saket", "Sakhala", "Sakhan", "Sakhi River", "Saki Naka", "Sakit", 
"Sakleshpur", "Sakoli", "Sakrar", "Sakri", "Sakti", "Saktipur", "Saktisgarh", "Salar Jung Museum", "Salaya", 
"Salbani", "Salem", "Salem Junction", "Salepali", "Saligramam", "Salipur", "Salkhia", "Salmari", "Salon", 
"Salt Cotaurs", "Saltora", "Salukdih", "Salumbar River", "Salur", "Salwai", "Sam River", "Samai", "Samaili", 
"Samalkna", "Samalkot", "Samana", "Samana", "Samastipur", "Samba", "Sambalpur", "Sambhal", "Sambhar River", 
"Samdari", "Samod River", "Sampangiramanagar", "Sampangiramnagar Extn.", "Sampigehalligudda", "Samrala", 
"Samrat Enclave", "Samthar", "Samudragarh", "Samzumling", "San Thome", "Sanand", "Sanaur", "Sanawad", "Sanawar", 
"Sanchi", "Sanchor", "Sandakphu Peak", "Sandes", "Sandeshkhali", "Sandi", "Sandila", "Sandur", 
"Sane Guruji Visahat", "Sangam", "Sangam Vihar", "Sangameshwar Mandir", "Sangameswar", "Sanganer", "Sanganer Gate", 
"Sanganer River", "Sangareddi", "Sangat", "Sanghi", "Sangir", "Sangla", "Sangli", "Sangnam", "Sangod River", 
"Sangole", "Sangramgarh", "Sangrur", "Sangurli", "Sanjaynagar", "Sanjeli", "Sankach", "Sankaranayinarkovil", 
"Sankaridrug", "Sankarpur", "Sankasya", "Sankeshwar", "Sankheda", "Sankhu River", "Sankra", "Sankra River", 
"Sankrail", "Sanmukhanand Hall", "Sannaur", "Sanpada", "Sanquem", "Sant Nagar", "Santa Cruz", "Santa Cruz", 
"Santaldih", "Santalpur", "Santapilly", "Santapur", "Santgarh", "Santhome", "SanThome CathedralBasilica", 
"Santi Nagar", "Santipur", "Santopnath Mount", "Santoshpur", "Santoshpur Avenue", "Santragachi", "Sanwal Nagar", 
"Sanwer", "Saoner", "Sapatgram", "Sapatu", "Sara Kheta", "Saradiya", "Sarahan", "Sarahan", "Sarai", "Sarai", 
"Sarai Aghat", "Sarai Ajitmal", "Sarai Akil", "Sarai Idkil", "Sarai Kalekhan", "Sarai Khwaja", "Sarai Mir", 
"Sarai Rohilla", "Saraikela", "Sarakki", "Saralpali", "Saran", "Sarangarh", "Sarangpur", "Sarangpur", 
"Sarangpur Darwaja", "Sarari", "Saraspur", "Saraswati Vihar", "Sarat Ghosh Garden", "Sarath", "Sarauth Pawayan", 
"Saraya", "Sarda Nagar", "Sarda Vihar", "Sardar Bazar", "Sardar Bazar", "Sardar Colony", "Sardar Nagar", 
"Sardargarh River", "Sardarpur", "Sardarshahr", "Sardarshahr River", "Sardhana", "Sardiha", "Sarenga", "Sareni",
 "Sareya", "Sarh", "Saria", "Sarigh Jilganang Lake", "Sarila", "Sarira", "Sarita Vihar", "Sarkeshpur", "Sarkhej", 
"Sarkuri Tala", "Sarmatnar", "Sarmera", "Sarnath", "Saroda", "Sarojini Nagar", "Sarotra", "Sarpatha", "Sarsawa", 
"Sarsi Istamrar", "Sarsol", "Sarsuna", "Saru Peak", "Sarupsar", "Sarurpur", "Sarvodaya Enclave", "Sarvodaya Nagar", 
"Sarvodaya Nagar", "Sarwai", "Sarwan Khas", "Sarwar River", "Sasaram", "Sashendi", "Sasni", "Saspul Gompa", 
"Sasvad", "Satana", "Satara", "Satbaria", "Satdog", "Satgachia", "Satgawan", "Satghara", "Satheri", "Sathi", 
"Sathiya Moorthy Nagar", "Sathri", "Sathyamangalam", "Satna", "Satopanth mt", "Satpukur", "Satrikh", 
"Sattenapalle", "Sattenkulam", "Satti", "Sattur", "Satuli", "Satwas", "Satyam Nagar", "Satyamangalam", 
"Satyamurti Nagar", "Satyavati Nagar", "Sauda", "Saugor", "Sauma", "Saundatti", "Saunkh", "Saunsar", "Saunshi", 
"Sausar", "Savali", "Savantvadi", "Savantvadi", "Savantvanad", "Savanur", "Savda", "Savitri Nagar", 
"Sawai Madhopur River", "Sawai Man Singh Stadium", "Sawan Park", "Sawar", "Sayalkudi", "School Of Trop. Medicine", 
"Sdirpur", "Sealdah", "Secunderabad", "Sedha", "Sehani Khurd", "Sehara", "Sehera Bazar", "Sehore", "Selaivayal", 
"Selghar", "Semapur", "Semaria", "Sembiem", "Sembiyam", "Seminary", "Semli Kalan", "Semrauta", "Sendamangalam", 
"Sendhwa", "Senduranja", "Senthal", "Seohara", "Seondha", "Seoni", "Seoni", "Seoni", "Seoni Malwa", 
"Seorinarayan", "Sepau River", "Sepon", "Serai", "Seram", "Serampore", "Seringapatam", "Sermadevi", "Seruna", 
"Service Officer Enclave", "Sesai Buzurg", "Sesaipura", "Seshadripuram", "Set Mahet", "Sethal", "Sethi Colony", 
"Sevagram", "Sevaith", "Seven Bunglows", "Seven Hills", "Seven Pagodas", "Sevoke", "Sevoke", "Sewa Nagar", 
"Sewage Farm", "Sewani", "Sewri", "Shabganj", "Shadiabad", "Shafakhana", "Shafban", "Shagaon", "Shah Alarm Roja", 
"Shahabad", "Shahabad", "Shahabad", "Shahabad", "Shahabad", "Shahabad", "Shahada", "Shahapur", "Shahapur", 
"Shahapur", "Shahdara", "Shahdol", "Shahdra", "Shahdur Pass", "Shahganj", "Shahganj", "Shahgarh", "Shahgarh", 
"Shahibag", "Shahjahanpur", "Shahpur", "Shahpur", "Shahpur", "Shahpur", "Shahpur", "Shahpur", "Shahpur Darwaja", 
"Shahpura", "Shahpura", "Shahpura", "Shahzadpur", "Shaikhpura", "Shajalpur", "Shajapur", "Shakarpur", "Shakarpura", 
"Shaksgam", "Shakti Garden", "Shakti Nagar", "Shakurbasti", "Shakurpur", "Shakurpur Colony", "Shal Kiya", "Shalamar", "Shalimar", 
"Shalimar Bagh", "Shalkar", "Shalunli Mount", "Shalurah", "Sham Churasi", "Sham Nagar", "Shamhu", "Shamli", 
"Shampura", "Shamsabad", "Shamsabad", "Shamsabad", "Shamsher", "Shamsi", "Shanabad", "Shankar Nagar", "Shankarapuram", 
"Shankargarh", "Shankeshar Bazar", "Shanthinagar", "Shanti Nagar", "Shanti Nagar", "Shanti Niketan", "Shanti Niketan", 
"Shantinagar", "Shantipur", "Shapura", "Sharafabad", "Sharavati", "Shardapuri Colony", "Shardi", "Sharfuddinpur", 
"Shastri Nagar", "Shastri Nagar", "Shastrinagar", "Sheakhala", "Shegaon", "Shehabad", "Sheik Budin", "Sheikh Sarai", 
"Sheikhpura", "Shekhawati", "Shencottah", "Shenoy Nagar", "Sheo", "Sheo River", "Sheoganj", "Sheohar", "Sheopur", 
"Sher Kotda", "Sher Qila", "Shergaon", "Shergarh", "Shergarh", "Shergarh", "Sherghati", "Sherpur", "Sherpur", 
"Shertally", "Shet Bandar", "Sheth Bagan", "Sheva", "Sheva Nhava", "Shevegaon", "Shiamgir", "Shibpur", "Shibpur Ghat", 
"Shigar", "Shiggaon", "Shikarpur", "Shikarpur", "Shikarpur", "Shikohabad", "Shil", "Shillong", "Shimoga", 
"Shinavagal", "Shingalpur", "Shingapura", "Shingarh", "Shinghshal Pass", "Shingo Pass", "Shingshal", "Shirakol", 
"Shiraone", "Shirpur", "Shiv", "Shiv Nagar", "Shivaganga", "Shivaji Mandir", "Shivaji Nagar", "Shivaji Park",
"Shivaji Park", "Shivgarh", "Shivhar", "Shivpuri", "Shivpuri", "Shivrajpur", "Shiyali", "Shobha", "Shobha Bazar",
"Shobha Bazar St.", "Sholapur", "Sholavandan", "Sholinghur", "Shor", "Shoranur", "Shorapur", "Shri Mohangarh",
"Shri Narasimaraja Colony", "Shrigonda", "Shrirampur", "Shrirampur", "Shrirangapattana", "Shuganu", "Shujalpur",
"Shupiyan", "Shushas", "Shushot", "Shyam Bazar", "Shyam Nagar", "Shyam Nagar", "Shyamdih", "Shyampur", "Shyok",
"Shyok", "Sialkot", "Sialsuk", "Siat", "Sibong", "Sibpur", "Sibsagar", "Sidco Industrial Estate", "Siddamber Bazar",
"Siddapura", "Siddharth Enclave", "Siddhavattam", "Siddipet", "Sidhapur", "Sidhauli", "Sidhi", "Sidhipur",
"Sidhout", "Sidhpura", "Sidipura", "Sidlaghatta", "Sidli", "Sihawa", "Sihawal", "Sihor", "Sihor", "Sihora",
"Sihora", "Sika", "Sikandarabad", "Sikandarpur", "Sikandra", "Sikandra", "Sikandra", "Sikandra", "Sikandra Rao",
"Sikandrabad", "Sikandrabad", "Sikar", "Sikar", "Sikar River", "Sikarhata", "Sikaripara", "Sikarpur",
"Sikri Patti River", "Sikrod", "Sikti", "Silampur", "Silao", "Silchar", "Silda", "Silghat", "Sili", "Siliguri",
"Silipur", "Silkaripara", "Sillod", "Silon", "Silphuh", "Silvassa", "Silwani", "Simaltala", "Simana Basti", 
"Simaria", "Simaria", "Simaria Ghat", "Simbega", "Simbor Island", "Simdega", "Simga", "Simla", "Simla", 
"Simlapal", "Simlipalgarh", "Simong Moling", "Simrahi", "Simri Bakthiarpur", "Simurali", "Sindari", 
"Sindgi", "Sindhara", "Sindhauli", "Sindhnur", "Sindi", "Sindkheda", "Sindkhet", "Sindri", "Singa(Pass)",
"Singahi", "Singanallur", "Singapura", "Singara Garden", "Singareni", "Singe", "Singeri", "Singhana River",
"Singheshwar", "Singhi", "Singia", "Singing", "Singoli", "Singpara", "Singra", "Singramau", "Singri", "Singrimari",
"Singur", "Singwara", "Sinja Pass", "Sinnar", "Sinthi", "Sion", "Sion Causeway", "Sion Fort", 
"Sir Muttra", "Sira", "Sirampur", "Sirathu", "Sirdala", "Sirhali", "Sirhind", "Siri", "Siris", 
"Sirkabad", "Sirkazhi", "Sirmaur", "Sirmur", "Sirohi", "Sirohi River", "Sironcha", "Sironj", "Sirpur",
"Sirpur", "Sirsa", "Sirsa", "Sirsaganj", "Sirsi", "Sirsi", "Sirsi Basti", "Sirsilla", "Sirsod", "Sirsundi",
"Siruguppa", "Sirur", "Sirur", "Sirvel", "Sisaiya Thana", "Sisodia Rani Garden", "Sisodia Rani Place", 
"Sisolar", "Siswa Bazar", "Siswa Tal", "Siswar", "Sitalka", "Sitalkuchi", "Sitamarhi", "Sitamau", "Sitapur", 
"Sitapur", "Sitapuri", "Sitarampur", "Sitarampura", "Sitarampuram", "Sitlaha", "Siuri", "Siva Samudram", 
"Sivaganga", "Sivakasi", "Sivanchetty Gardens", "Sivasamudram Island", "Sivok", "Siwaith", 
"Siwan", "Siwana", "Siwani", "Siyana", "Skandagiri", "Skardu", 
"Sleemanabad", "Sndhara", "Soami Nagar", "Sobala", "Sobhapur", 
"Sobraon", "Sodala", "Sodpur", "Sodurpur", "Sohagi", 
"Sohagpur", "Sohar", "Soharkha", "Sohawal", "Sohawal", 
"Sohela", "Sohna", "Sojat River", "Sojat Road", "Sojitra", 
"Sojna", "Solan", "Solangari", "Solapur", "Somasundarapalya",
"Somdari", "Someswara Nagar", "Someswarapura", "Somna", "Somnath", 
"Sompeta", "Somvarpet", "Sonagarh", "Sonagir", "Sonahatu",
"Sonahula", "Sonai", "Sonai", "Sonaili Bazar", "Sonaj",
"Sonakhan", "Sonala", "Sonamara", "Sonamukhi", "Sonamura",
"Sonapur", "Sonari", "Sonaripur", "Sonarpur", "Sonatikri",
"Sonbarsa", "Sonbarsa Raj", "Sondar", "Sonepat", "Sonepet",
"Sonepur", "Sonepur", "Songad", "Songir", "Sonhat", 
"Sonichal L", "Sonipat", "Sonkach", "Sonkh", "Sonnagar",
"Sonpur", "Sonpur", "Sonthe", "Sonwan", "Sophiya Bhabha Auditorium",
"Sopur", "Sorab", "Sorada", "Soraon", "Sorbhog",
"Soro", "Soron", "South Dumdum", "South Extension", "South Ganesh Nagar",
"South Patel Nagar", "South Pavalion Hall", "South Salmara", "South Suburban", "South Vijayapuri",
"Sowearpet", "Soyet", "Spanggur", "Sri Dungargarh", "Sri Ganganagar", 
"Sri Govindpur", "Sri Hanuman Patel Temple", "Sri Hargobindpur", "Sri Hari Kota", "Sri Kanta Mount",
"Sri Kapaliswarar Temple", "Sri Karanpur", "Sri Madhopur", "Sri Mohangarh", "Sri Mohansingh", 
"Sri Nagar", "Sri Niwaspuri", "Sri Parthasarthy Temple", "Sri Ram Nagar", "Sri Ramakrishna Mutt", 
"Sri Sailam", "Sri Sringer Sankar Math", "Sri Venkateswara Temple", "Srikakulam", "Srikalahasti",
"Srimangala", "Srinagar", "Srinagar", "Srinagar", "Srinagar",
"Srinagar", "Srinagar Garden", "Sringeri", "Srinivasanagar", "Srirampur",
"Srirampura", "Srirampuram", "Srirangam", "Srirangapatnam", "Srisailam",
"Srivaikuntham", "Srivardhan", "Srivilliputtur", "SRP Colony", "Srungavarapukota", 
"St Thos Mount", "St. Andrewss Church", "St. James Church", "St. Johns Church", "St. Johns Hill",
"St. Thomas Church", "St. Thomas Mount", "St. Thomas Mount", "Suar", "Suatala",
"Subankhata", "Subarnapur", "Subhadra Colony", "Subhash Chowk", "Subhash Nagar", 
"Subhash Nagar", "Subhepur", "Subipur", "Subroto Park", "Suchetgarh",
"Sudarsan", "Sudarshan Park", "Sudduguntepalya", "Sudhama Nagar", "Sugandha", 
"Sugauli Bazar", "Suiabathan", "Suigam", "Suitha", "Sujanganj",
"Sujangarh", "Sujangarh", "Sujangarh Gurdaspur", "Sujangarh River", "Sujanpur",
"Sukchar", "Suket", "Suket Jhalawar", "Sukhpur", "Suklara", 
"Sukma", "Sulang", "Sulgura", "Sullurpet", "Sultan Bazar", 
"Sultanabad", "Sultanpete", "Sultanpur", "Sultanpur", "Sultanpur", 
"Sultanpur Lodhi", "Sultanpura", "Sultanpura", "Suluru", "Sumdeo",
"Sumdo", "Sumnal", "Sunaj", "Sunam", "Sundar Nagar", 
"Sundargarh", "Sundarnagar", "Sundarnagar", "Sundarpahar", "Sundarsi",
"Sunder Vihar", "Sunderbhai Hall", "Sunrise Park", "Supa", "Supaul", 
"Supaul Saharsa", "Super Bazar", "Supkhar", "Supreme Court", "Supur", 
"Sura", "Surada", "Surajgaon", "Surajpol Gate", "Surat", 
"Suratganj", "Suratgarh", "Suratgarli", "Surendrnnagar", "Surgana",
"Surguja", "Suri", "Suria", "Surianwan", "Suriapet",
"Surjagarh", "Surpura", "Sursand", "Sursingh", "Surunia Hill",
"Surwaya", "Surya Enclave", "Suryanagar", "Susner", "Sutahata",
"Sutak", "Suthiana", "Suthri", "Swami Samarth Nagar", "Swamthalli", 
"Swarga Suli", "Swarna Mukhi", "Swarupnagar", "Syambazar", "Syampur"};

                // Each record sits at the same index as its name in CityName. For example, index 0
                // "S B I Colony" pairs with "Del.#Delhi#28:40N#77:06E#": state "Del.", district
                // "Delhi", latitude 28°40'N, longitude 77°06'E. File rows added in CopyCityInData
                // are joined into this same four-field shape, so the merged lists hold one uniform
                // format whatever the source.
                CityData = new string[] {

"Del.#Delhi#28:40N#77:06E#", "T.N.#Chennai#13:06N#80:18E#", "##27:26N#78:02E#", "M.P.##26:15N#77:24E#", "##22:11N#87:36E#",
"Guj.#Ahmedabad#23:04N#72:35E#", "H.P.##31N#76:59E#", "Bih.##25:15N#87:03E#", "##19:11N#73:02E#", "Guj.##23:01N#69:11E#",
"Del.#Delhi#28:43N#77:18E#", "Miz.##23:30N#92:33E#", "Del.#Delhi#28:41N#77:12E#", "Tel.#Hyderabad#17:21N#78:27E#", "H.P.##33:01N#76:17E#",
"U.P.##26:25N#80:09E#", "Kar.#Bangalore#13:03N#77:35E#", "Guj.##23:03N#72:59E#", "Tel.#Hyderabad#17:25N#78:31E#", "##17:27N#78:33E#",
"U.P.##27:27N#78:03E#", "##28:33N#77:21E#", "A.P.##17:38N#77:59E#", "Kar.#Bangalore#13:01N#77:35E#", "Del.#Delhi#28:44N#77:15E#",
"Del.#Delhi#28:35N#77:06E#", "Har.##30:22N#77:13E#", "##27:06N#82:24E#", "Del.#Delhi#28:34N#77:14E#", "Ass.##27:49N#95:38E#",
"Guj.##23:20N#72:48E#", "T.N.##12:33N#80:10E#", "Raj.##25:12N#73:32E#", "U.P.##27:26N#81:08E#", "##29:35N#74:19E#",
"U.P.##27:06N#82:24E#", "Raj.##28:38N#75:24E#", "##24:35N#87:02E#", "Del.#Delhi#28:34N#77:12E#", "Har.##29:25N#76:40E#",
"U.P.##26:44N#80:20E#", "M.P.##22:38N#75:40E#", "Kar.#Shimoga#14:07N#75E#", "Kar.#Gulbarga#16:37N#76:45E#", "M.P.##23:50N#78:43E#",
"##24:17N#88:06E#", "Bih.##24:39N#85:02E#", "Del.#Delhi#28:36N#77:06E#", "Bih.##26:47N#84:48E#", "Ori.##20:42N#84:02E#",
"U.P.##26:10N#83:16E#", "Raj.##23:47N#74:48E#", "##22:59N#88:29E#", "Raj.##23:42N#74:03E#", "U.P.##25:54N#80:43E#",
"U.P.#Rampur#28:34N#79E#", "U.P.##26:56N#83:18E#", "Bih.##26:25N#87:10E#", "##28:41N#77:25E#", "##27:38N#77:29E#",
"Raj.##25:13N#74:12E#", "U.P.##29:58N#77:33E#", "Bih.##25:54N#86:36E#", "U.P.##28:04N#78:45E#", "U.P.##25:50N#84:14E#",
"U.P.##27:48N#78:49E#", "##28:40N#77:22E#", "Jha.##25:15N#87:38E#", "Del.#Delhi#28:44N#77:10E#", "Mah.#Mumbai#18:57N#72:49E#",
"U.P.##30:36N#77:53E#", "Guj.#Ahmedabad#23:03N#72:38E#", "Del.#Delhi#28:39N#77:06E#", "Tel.#Hyderabad#17:25N#78:31E#", "U.P.##25:21N#82:07E#",
"T.N.#Chennai#13:02N#80:13E#", "T.N.##13:01N#80:13E#", "U.P.#Ghajipur#25:33N#83:11E#", "U.P.#Bulandshahar#28:37N#77:54E#", "Ass.##27:46N#95:38E#",
"M.P.##23:28N#74:58E#", "Del.#Delhi#28:42N#77:08E#", "H.P.##31:45N#77:18E#", "W.B.##23:55N#87:42E#", "Miz.##23:50N#92:42E#",
"Man.##25:02N#93:54E#", "U.P.##26:03N#80:10E#", "Del.#Delhi#28:42N#77:17E#", "Del.#Delhi#28:31N#77:13E#", "Nag.##25:59N#94:32E#",
"Tri.##23:50N#92:09E#", "Raj.##28:59N#72:58E#", "Mah.#Mumbai#19:07N#72:54E#", "U.P.##27:26N#78:46E#", "Kar.##12:59N#75:43E#",
"Mah.##21:05N#80:02E#", "U.P.##25:21N#78:52E#", "##20:59N#74:19E#", "Chh.##22:02N#82:56E#", "W.B.##23:52N#88:11E#",
"U.P.##24:58N#82:50E#", "Tel.#Hyderabad#17:21N#78:28E#", "Guj.##22:20N#69:40E#", "##22:38N#87:20E#", "T.N.##11:38N#78:08E#",
"T.N.##11:41N#78:06E#", "M.P.##22:12N#83:26E#", "T.N.#Chennai#13:03N#80:12E#", "##26:44N#80:20E#", "W.B.##22:36N#88:20E#",
"Bih.##25:38N#87:50E#", "U.P.##26N#81:30E#", "T.N.#Chennai#13:06N#80:16E#", "##23:32N#86:56E#", "Bih.##23:06N#85:50E#",
"Raj.##24:08N#74:05E#", "A.P.##18:31N#83:16E#", "M.P.##25:51N#78:19E#", "Raj.##26:50N#70:30E#", "Guj.##24:08N#72:53E#",
"Bih.##25:30N#87:16E#", "Har.##29:16N#77:01E#", "A.P.##17:03N#82:15E#", "Har.##29:54N#76:54E#", "Pun.##30:09N#76:15E#",
"Bih.##25:52N#85:47E#", "J&K.##32:32N#75:08E#", "Ori.##21:28N#84:04E#", "U.P.##28:35N#78:34E#", "Raj.##26:54N#75:16E#",
"##25:49N#72:35E#", "Raj.##27:13N#75:50E#", "Kar.#Bangalore#12:56N#77:36E#", "Kar.#Bangalore#12:58N#77:36E#", "Kar.#Bangalore#13:06N#77:38E#",
"Pun.##30:51N#76:11E#", "Del.#Delhi#28:42N#77:08E#", "U.P.##25:50N#78:54E#", "##23:21N#88:20E#", "J&K.##34:42N#78:42E#",
"T.N.#Chennai#13:02N#80:17E#", "Guj.##22:59N#72:23E#", "##30:18N#76:27E#", "##22:11N#76:04E#", "Pun.##30:16N#76:29E#",
"M.P.##23:28N#77:42E#", "Raj.##24:45N#71:55E#", "##27:09N#88:05E#", "Bih.##25:25N#84:44E#", "##22:22N#88:53E#",
"U.P.##27:18N#79:57E#", "U.P.##27:04N#80:31E#", "Kar.##15:06N#76:31E#", "Mah.#Mumbai#19:12N#72:49E#", "A.P.##14:36N#79:46E#",
"Del.#Delhi#28:31N#77:15E#", "Tel.#Hyderabad#17:31N#78:30E#", "Mah.##17:13N#73:35E#", "Mah.##19:37N#74:18E#", "Raj.#Jaipur#26:54N#75:51E#",
"Raj.##26:48N#75:48E#", "A.P.##17:37N#78:04E#", "##30:05N#74:50E#", "Har.##29:05N#76:39E#", "Mah.##21:02N#74:51E#",
"H.P.##31:24N#78:14E#", "Mah.##16:55N#74:37E#", "H.P.##31:46N#78:28E#", "Raj.##24:58N#76:18E#", "Mah.##17:30N#75:15E#",
"U.P.##25:52N#81:30E#", "Pun.##30:14N#75:50E#", "##18:56N#73:07E#", "Kar.#Bangalore#13:03N#77:35E#", "Mah.#Mumbai#23:05N#73:56E#",
"M.P.##23N#76:45E#", "T.N.##9:10N#77:33E#", "T.N.##11:30N#77:52E#", "##22:51N#88:27E#", "U.P.##27:21N#79:16E#",
"Kar.##16:20N#74:32E#", "##22:10N#73:35E#", "Raj.##28:27N#75:22E#", "Chh.##20:18N#82:03E#", "Raj.##26:42N#71:42E#",
"##22:34N#88:14E#", "Mah.#Mumbai#19:02E#72:51E#", "Pun.##30:18N#76:36E#", "##19:04N#73:01E#", "Goa.##15:13N#74:10E#",
"Del.#Delhi#28:39N#77:11E#", "Mah.##19:07N#72:53E#", "Mah.#Mumbai#19:05N#72:50E#", "W.B.##23:38N#86:33E#", "Guj.##23:45N#71:10E#",
"A.P.##18:05N#83:47E#", "##23:46N#71:12E#", "Del.#Delhi#28:39N#77:06E#", "T.N.#Chennai#13:02N#80:17E#", "T.N.#Chennai#13:02N#80:17E#",
"T.N.#Chennai#13:06N#80:15E#", "##23:15N#88:26E#", "##30:49N#79:14E#", "##22:40N#88:10E#", "W.B.#Calcutta#22:29N#88:23E#",
"W.B.#Calcutta#22:35N#88:17E#", "Del.#Delhi#28:34N#77:14E#", "M.P.##22:59N#75:50E#", "Mah.##21:25N#79:02E#", "##26:20N#90:08E#",
"H.P.##30:58N#77E#", "U.P.##25:58N#82:40E#", "Guj.##21:38N#70:03E#", "H.P.##30:42N#77:11E#", "H.P.##31:33N#77:32E#",
"M.P.##24:32N#77:12E#", "Bih.##25:47N#85:15E#", "##27:21N#79:16E#", "U.P.##26:35N#79:18E#", "U.P.##25:23N#81:31E#",
"U.P.##26:44N#79:07E#", "Del.#Delhi#28:35N#77:15E#", "U.P.##25:52N#82:40E#", "U.P.##26:02N#82:55E#", "Del.#Delhi#28:40N#77:11E#",
"Jha.##22:43N#85:57E#", "Kar.#Bangalore#12:54N#77:35E#", "##21:20N#83E#", "Bih.##24:29N#86:19E#", "M.P.##21:38N#83:09E#",
"Guj.#Ahmedabad#23:01N#72:36E#", "M.P.##23:35N#76:32E#", "Guj.#Ahmedabad#23:01N#72:36E#", "Bih.##25:09N#85:57E#", "Guj.#Ahmedabad#23:01N#72:36E#",
"Del.#Delhi#28:42N#77:08E#", "W.B.#Calcutta#22:30N#88:23E#", "Bih.##24:14N#86:50E#", "##27:28N#79:05E#", "U.P.##26:06N#83:48E#",
"Guj.#Ahmedabad#23N#72:33E#", "Del.#Delhi#28:42N#77:07E#", "Del.#Delhi#28:40N#77:13E#", "Guj.#Ahmedabad#23:04N#72:36E#", "Guj.#Ahmedabad#23:02N#72:33E#",
"Guj.#Ahmedabad#23:05N#72:37E#", "##29:21N#73:48E#", "M.P.##22:41N#75:02E#", "Raj.##28:30N#74:30E#", "Raj.##28:30N#74:30E#",
"U.P.##29:09N#77:36E#", "##22:22N#87:09E#", "##22:46N#87:02E#", "U.P.##26:08N#80:51E#", "Bih.##24:35N#87:02E#",
"U.P.##26:14N#80:20E#", "M.P.##21:42N#83:20E#", "##34:43N#79:39E#", "U.P.##25:47N#79:40E#", "U.P.##25:26N#81:19E#",
"Del.#Delhi#28:32N#77:18E#", "Kar.##12:53N#75:47E#", "Guj.#Ahmedabad#22:59N#72:32E#", "Raj.##27:39N#70:52E#", "Bih.##24:21N#85:39E#",
"Bih.##25:16N#85:47E#", "U.P.##25:23N#83:02E#", "Ori.##19:45N#84:29E#", "Del.#Delhi#28:35N#77:12E#", "Guj.##24:24N#72:36E#",
"U.P.##26:06N#82:31E#", "U.P.##30:01N#77:24E#", "Bih.##25:51N#87:18E#", "##19:02N#73:01E#", "##22:28N#88:18E#",
"Bih.##23:33N#84:33E#", "Raj.##29:25N#73:50E#", "U.P.##29:02N#72:14E#", "Del.#Delhi#28:32N#77:12E#", "Guj.#Ahmedabad#23:03N#72:32E#",
"Mah.#Mumbai#19:10N#72:56E#", "M.P.##25:11N#80:17E#", "Bih.##24:33N#84:59E#", "Raj.##26:02N#75:04E#", "Bih.##24:58N#84:01E#",
"##26:25N#80:09E#", "U.P.##27:43N#78:05E#", "##34:15N#77:09E#", "Mah.##18:20N#74:01E#", "Mah.##20:38N#74:12E#",
"Mah.##17:43N#74:05E#", "##22:25N#88:33E#", "U.P.##30:14N#78:21E#", "W.B.##23:16N#88:08E#", "Bih.##24:42N#85:52E#",
"##22:44N#88:21E#", "U.P.##29:14N#77:40E#", "##34:26N#77:47E#", "T.N.#Chennai#13:07N#80:16E#", "U.P.##26:43N#82:04E#",
"##11:31N#77:15E#", "M.P.##24:33N#80:50E#", "U.P.##30:49N#79:14E#", "W.B.#Calcutta#22:38N#88:23E#", "U.P.##26:51N#81:12E#",
"A.P.##16:27N#80:10E#", "##8:27N#77:56E#", "J&K.##34:26N#77:47E#", "T.N.##9:23N#77:56E#", "##22:33N#88:34E#",
"M.P.##22:32N#76:42E#", "Guj.#Ahmedabad#23N#72:38E#", "T.N.##11:31N#77:15E#", "T.N.#Chennai#13:03N#80:14E#", "Del.#Delhi#28:42N#77:11E#",
"Mah.##21:05N#75:58E#", "##23:50N#78:43E#", "U.P.##28:02N#77:56E#", "Kar.##15:47N#75:10E#", "U.P.##27:24N#77:30E#",
"M.P.##21:42N#78:52E#", "##15:12N#75:21E#", "M.P.##21:42N#78:52E#", "Guj.##22:33N#73:16E#", "##14:58N#75:27E#",
"Mah.##15:55N#73:52E#", "Mah.##15:52N#73:48E#", "Kar.##14:58N#75:27E#", "##21:10N#75:58E#", "Del.#Delhi#28:33N#77:13E#",
"Raj.##26N#76:28E#", "Raj.#Jaipur#26:56N#75:49E#", "Del.#Delhi#28:42N#77:11E#", "Raj.##25:46N#75:15E#", "T.N.##9:09N#78:26E#",
"W.B.#Calcutta#22:35N#88:22E#", "##21:21N#74:56E#", "W.B.#Calcutta#22:34N#88:23E#", "A.P.##17:27N#78:27E#", "Bih.##25:18N#84:25E#",
"##28:42N#77:25E#", "W.B.##23:05N#87:49E#", "##23:06N#87:49E#", "M.P.##23:12N#77:08E#", "T.N.#Chennai#13:09N#80:15E#",
"##18:57N#73:02E#", "Bih.##25:32N#87:28E#", "##24:47N#81:08E#", "T.N.##13:07N#80:15E#", "T.N.#Chennai#13:07N#80:14E#",
"Tel.#Hyderabad#17:23N#78:32E#", "##24:10N#76:39E#", "U.P.##26:28N#81:24E#", "##11:18N#78:14E#", "##21:41N#75:06E#",
"Mah.##21:06N#78:04E#", "##28:31N#79:32E#", "U.P.##29:13N#78:35E#", "M.P.##26:09N#78:47E#", "Mah.##19:38N#79:50E#",
"H.P.##31:14N#77:06E#", "M.P.##22:06N#79:36E#", "M.P.##22:29N#77:31E#", "M.P.##21:46N#82:40E#", "Raj.##26:49N#77:45E#",
"Ass.##27:08N#94:51E#", "M.P.##24:33N#78:06E#", "Kar.##17:13N#77:14E#", "W.B.##22:44N#88:21E#", "Kar.##12:25N#76:42E#",
"##8:40N#77:34E#", "Raj.##28:06N#73:46E#", "Del.#Delhi#28:36N#77:11E#", "M.P.##25:19N#77:37E#", "M.P.##25:33N#77:11E#",
"Kar.#Bangalore#13N#77:34E#", "U.P.##27:32N#82:05E#", "U.P.##28:31N#79:32E#", "Raj.#Jaipur#26:55N#75:51E#", "##20:45N#78:30E#",
"U.P.##25:35N#81:53E#", "Mah.#Mumbai#19:08N#72:49E#", "T.N.#Chennai#13:06N#80:17E#", "##12:37N#80:13E#", "W.B.##26:53N#88:25E#",
"W.B.##26:53N#88:25E#", "Del.#Delhi#28:35N#77:14E#", "Guj.#Ahmedabad#23N#72:32E#", "Har.##28:58N#75:39E#", "Mah.#Mumbai#19N#72:51E#",
"##26:03N#82:41E#", "U.P.##25:41N#83:22E#", "U.P.##29:10N#79:09E#", "##27:39N#79:56E#", "##20:47N#76:41E#",
"Guj.#Ahmedabad#22:59N#72:35E#", "A.P.##17:09N#78:05E#", "Pun.##30:09N#76:52E#", "Raj.##25:15N#77:09E#", "Kar.##17:07N#76:58E#",
"U.P.##27:30N#80:05E#", "U.P.#Hardoi#27:39N#79:57E#", "Mah.##21:32N#74:30E#", "Kar.##15:51N#74:38E#", "Mah.##19:25N#73:20E#",
"Mah.##19:30N#73:15E#", "Del.##28:40N#77:18E#", "M.P.##23:19N#81:26E#", "Del.#Delhi#28:41N#77:17E#", "J&K.##36:05N#72:40E#",
"U.P.#Mirzapur#24:42N#82:57E#", "U.P.#Jaunpur#26:03N#82:41E#", "M.P.##24:18N#79:08E#", "Raj.##27:08N#69:56E#", "Guj.#Ahmedabad#23:03N#72:35E#",
"U.P.##27:53N#79:55E#", "M.P.#Mandla#23N#81:03E#", "M.P.#Betul#22:12N#77:58E#", "Guj.#Ahmedabad#23:02N#72:35E#", "Kar.##16:42N#76:47E#",
"M.P.#Nimai#21:13N#76:15E#", "M.P.#Sagar#23:52N#79:02E#", "Guj.#Ahmedabad#23:02N#72:35E#", "M.P.##23:28N#79:58E#", "Raj.##25:38N#75:01E#",
"M.P.##23:11N#80:42E#", "Har.##30:26N#77:01E#", "Bih.##25:09N#85:51E#", "##23:12N#75:46E#", "M.P.##23:27N#76:21E#",
"Del.#Delhi#28:38N#77:17E#", "##28:46N#77:21E#", "J&K.##36:08N#76:31E#", "Del.#Delhi#28:43N#77:17E#", "Del.#Delhi#28:42N#77:12E#",
"Del.#Delhi#28:41N#77:08E#", "Del.##28:41N#77:08E#", "Del.#Delhi#28:42N#77:09E#", "W.B.#Calcutta#22:36N#88:20E#", "Del.#Delhi#28:44N#77:09E#",
"W.B.#Calcutta#22:33N#88:19E#", "Del.#Delhi#28:43N#77:09E#", "H.P.##32N#78:33E#", "Ass.##28:58N#96:02E#", "J&K.##34:30N#74:08E#",
"##31:30N#75:45E#", "Del.#Delhi#28:39N#77:06E#", "Bih.##25:19N#86:13E#", "U.P.##29:27N#77:18E#", "Kar.#Bangalore#13:02N#77:37E#",
"U.P.#Agra#27:01N#78:07E#", "U.P.#Farrukhabad#27:31N#79:26E#", "A.P.##17:13N#78:42E#", "##28:44N#77:24E#", "W.B.##25:16N#88:01E#",
"##17:09N#78:05E#", "Del.#Delhi#28:40N#77:16E#", "Kar.#Bangalore#12:57N#77:34E#", "U.P.##25:11N#81:37E#", "Tel.#Hyderabad#17:21N#78:31E#",
"Kar.#Bangalore#12:57N#77:36E#", "Raj.#Jaipur#26:53N#75:49E#", "Del.#Delhi#28:41N#77:10E#", "Del.#Delhi#28:35N#77:10E#", "W.B.##23:42N#87:41E#",
"Mah.#Mumbai#19:04N#72:54E#", "W.B.##23:14N#88:29E#", "M.P.##23:10N#80:45E#", "##28:36N#77:23E#", "Kar.##14:17N#74:24E#",
"Del.#Delhi#28:39N#77:08E#", "##34:47N#74:17E#", "Bih.##26:07N#85:33E#", "Del.#Delhi#28:41N#77:11E#", "T.N.#Chennai#13N#80:16E#",
"Mah.#Mumbai#19:10N#72:50E#", "##22:46N#88:10E#", "Mah.##20:48N#76:42E#", "##30:10N#76:53E#", "##32:16N#70:48E#",
"Del.#Delhi#28:32N#77:14E#", "##25:09N#85:50E#", "Raj.##27:55N#74:50E#", "T.N.##8:59N#77:15E#", "T.N.#Chennai#13:05N#80:13E#",
"##26:11N#71:15E#", "##26:11N#71:14E#", "##25:09N#73:04E#", "##26:31N#85:18E#", "M.P.##25:41N#76:42E#",
"Guj.#Ahmedabad#23:01N#72:37E#", "J&K.##36:05N#74:03E#", "##27:06N#92:16E#", "Raj.#Kota#24:41N#76:32E#", "Raj.#Jodhpur#26:19N#72:24E#",
"U.P.##27:48N#77:39E#", "Bih.##24:34N#84:48E#", "Del.#Delhi#28:44N#77:15E#", "U.P.##25:36N#83:49E#", "Ker.##9:42N#76:20E#",
"##18:58N#72:56E#", "W.B.#Calcutta#22:37N#88:24E#", "##18:56N#72:57E#", "##18:58N#72:58E#", "Mah.##19:21N#75:14E#",
"Del.#Delhi#28:41N#77:14E#", "W.B.#Calcutta#22:34N#88:19E#", "W.B.#Calcutta#22:34N#88:20E#", "J&K.##35:27N#75:43E#", "Kar.##15N#75:28E#",
"U.P.##28:17N#78E#", "Bih.##27:07N#84:28E#", "Kar.##14:16N#75:18E#", "U.P.##27:06N#78:35E#", "##19:09N#73:03E#",
"Meg.##25:35N#91:53E#", "Kar.##13:56N#75:31E#", "Kar.#Bangalore#12:56N#77:39E#", "Del.#Delhi#28:43N#77:09E#", "Kar.#Bangalore#13:06N#77:32E#",
"##26:32N#81:15E#", "J&K.##36:26N#75:38E#", "J&K.##33N#77:10E#", "J&K.##36:29N#75:19E#", "##22:18N#88:16E#",
"##19:03N#73:01E#", "Mah.##21:21N#74:53E#", "Raj.##26:11N#71:14E#", "Del.#Delhi#28:38N#77:06E#", "T.N.##9:51N#78:32E#",
"Mah.#Mumbai#19:02N#72:51E#", "Kar.#Bangalore#12:59N#77:36E#", "Raj.#Jaipur#26:56N#75:50E#", "Del.#Delhi#28:42N#77:17E#", "U.P.##26:32N#81:15E#",
"Bih.##26:31N#85:18E#", "Del.#Delhi#28:40N#77:17E#", "M.P.##25:26N#77:39E#", "U.P.##26:41N#80:09E#", "##11:15N#79:45E#",
"W.B.#Calcutta#22:36N#88:22E#", "W.B.#Calcutta#22:36N#88:22E#", "W.B.#Calcutta#22:36N#88:22E#", "Mah.##17:43N#75:56E#", "##10N#78E#",
"##13:07N#79:25E#", "H.P.##32:50N#76:30E#", "Ker.##10:46N#76:15E#", "Kar.##16:31N#76:45E#", "Raj.##27:17N#71:18E#",
"Kar.#Bangalore#12:56N#77:34E#", "Mah.##18:39N#74:44E#", "W.B.##22:44N#88:21E#", "W.B.##22:45N#88:19E#", "Kar.##12:25N#76:41E#",
"Man.##24:19N#93:50E#", "M.P.##23:24N#76:43E#", "J&K.##33:43N#74:50E#", "##33:37N#78:40E#", "J&K.##34:03N#77:40E#",
"W.B.#Calcutta#22:36N#88:23E#", "Del.#Delhi#28:33N#77:16E#", "Raj.#Jaipur#26:55N#75:47E#", "##23:47N#86:56E#", "W.B.##22:17N#88:01E#",
"J&K.##34:13N#78:12E#", "J&K.##34:15N#80:10E#", "##32:29N#74:33E#", "##23:24N#92:45E#", "U.P.##26:07N#83:51E#",
"Man.##24:21N#94:18E#", "##22:34N#88:19E#", "Ass.##26:58N#94:39E#", "T.N.#Chennai#13:06N#80:12E#", "Tel.#Hyderabad#17:22N#78:29E#",
"Kar.#Bangalore#12:56N#77:35E#", "Del.#Delhi#28:35N#77:15E#", "A.P.##14:28N#79:01E#", "A.P.##18:07N#78:01E#", "Guj.##23:55N#72:23E#",
"U.P.##27:18N#80:50E#", "M.P.##24:24N#81:54E#", "##23:57N#72:28E#", "##14:30N#78:58E#", "U.P.##27:38N#78:51E#",
"Del.#Delhi#28:40N#77:12E#", "Kar.##13:25N#77:53E#", "Ass.##26:31N#90:30E#", "M.P.##20:24N#81:52E#", "M.P.##24:35N#82:14E#",
"Guj.#Bhavnagar#21:43N#71:59E#", "M.P.##25:44N#78:06E#", "M.P.##23:30N#80:09E#", "Mah.##21:28N#79:58E#", "Guj.##22:26N#69:47E#",
"##28:27N#77:42E#", "U.P.##26:02N#84:03E#", "Bih.##24:57N#86:02E#", "U.P.#Kanpur#26:22N#79:38E#", "U.P.#Agra#27:14N#77:56E#",
"U.P.#Allahabad#25:36N#81:59E#", "U.P.##27:42N#78:21E#", "U.P.#B Shahar#28:28N#77:42E#", "U.P.#Kheri#27:57N#80:30E#", "Raj.##27:51N#75:14E#",
"Raj.##27:51N#75:14E#", "Raj.##27:33N#75:12E#", "Bih.##25:17N#84:29E#", "Bih.##25:14N#87:29E#", "##22:36N#88:32E#",
"Raj.##27:34N#77:05E#", "##28:43N#77:11E#", "Bih.##26:24N#87:33E#", "Del.#Delhi#28:41N#77:16E#", "Bih.##25:05N#85:25E#",
"Ass.##24:49N#92:47E#", "W.B.##22:37N#86:50E#", "Ass.##26:36N#92:56E#", "Bih.##23:24N#85:52E#", "W.B.##26:42N#88:26E#",
"M.P.##26:05N#77:02E#", "##24:14N#87:28E#", "Mah.##20:20N#75:42E#", "M.P.##24:40N#79:49E#", "##23:44N#86:22E#",
"Guj.##20:17N#73E#", "M.P.##23:20N#78:24E#", "##24:43N#86:33E#", "W.B.##26:59N#88:09E#", "M.P.##24:47N#81:08E#",
"Bih.##24:05N#84:58E#", "Bih.##25:25N#86E#", "##22:35N#84:31E#", "##20:46N#71:21E#", "Jha.##22:37N#84:31E#",
"##31:07N#77:09E#", "H.P.##31:06N#77:10E#", "W.B.#Calcutta#22:35N#88:23E#", "##22:55N#87:05E#", "##21:51N#86:23E#",
"Ass.##28:36N#95:03E#", "Bih.##26:19N#86:51E#", "Bih.##25:44N#86:36E#", "##23:03N#88:30E#", "Raj.##25:35N#71:55E#",
"Kar.##16:57N#76:15E#", "M.P.##23:50N#77:12E#", "U.P.##27:58N#79:58E#", "Kar.##15:46N#76:44E#", "Mah.##20:48N#78:59E#",
"Mah.##21:17N#74:47E#", "Mah.##19:58N#76:10E#", "Bih.##23:45N#86:42E#", "J&K.##35:51N#76:54E#", "U.P.##28:18N#80:54E#",
"T.N.##11:01N#77:02E#", "Ori.##19:02N#82:46E#", "T.N.#Chennai#13:06N#80:17E#", "A.P.##17:33N#80:19E#", "##22:57N#88:26E#",
"Kar.##15:28N#76:48E#", "Raj.##28:05N#75:52E#", "Bih.##26N#86:49E#", "##23:37N#87:48E#", "Bih.##25:51N#86:10E#",
"##28:59N#94:50E#", "M.P.##24:59N#75:22E#", "##22:40N#88:31E#", "Ass.##25:55N#91:10E#", "U.P.##25:56N#80:22E#",
"Ass.##26:35N#92:30E#", "Ass.##25:45N#89:57E#", "##22:49N#88:14E#", "M.P.##23:26N#80:59E#", "##33:59N#76:15E#",
"Mah.##19:52N#74:02E#", "W.B.#Calcutta#22:38N#88:23E#", "Mah.#Mumbai#19:03N#72:52E#", "Mah.#Mumbai#19:04N#72:53E#", "Mah.#Mumbai#19:03N#72:52E#",
"Raj.##26:31N#77:22E#", "Kar.##13:45N#76:53E#", "##24:08N#86:20E#", "U.P.##25:39N#81:18E#", "Bih.##24:40N#85:24E#",
"Pun.##31:08N#74:54E#", "Pun.##30:39N#76:28E#", "Del.##28:32N#77:13E#", "Bih.##24:55N#84:15E#", "##23:16N#86:12E#",
"T.N.##11:15N#79:45E#", "M.P.##24:50N#81:23E#", "H.P.##30:30N#77:40E#", "Raj.##25:53N#72:58E#", "Raj.##25:53N#72:58E#",
"Mah.##18:52N#80:01E#", "M.P.##24:05N#77:39E#", "Mah.##20:12N#77:04E#", "A.P.##19:21N#79:36E#", "U.P.##25:16N#82:06E#",
"Har.##29:32N#75:04E#", "U.P.##27:02N#78:42E#", "Kar.##14:40N#74:51E#", "U.P.#Moradabad#28:38N#78:37E#", "U.P.##26:32N#83:06E#",
"A.P.##18:24N#78:48E#", "M.P.##25:29N#77:30E#", "Mah.##20:28N#80:28E#", "Kar.##15:41N#76:53E#", "Kar.##16:08N#75:51E#",
"Mah.##18:50N#74:23E#", "A.P.##15:20N#78:32E#", "U.P.##27:35N#81:20E#", "Raj.#Jaipur#26:55N#75:53E#", "Raj.#Jaipur#26:55N#75:53E#",
"U.P.##25:40N#80:50E#", "U.P.##27:09N#83:45E#", "U.P.##27:27N#83:08E#", "Bih.##26:26N#86:28E#", "##24:57N#81:30E#",
"##26:10N#89:11E#", "Bih.##26:36N#85:30E#", "M.P.##24:01N#75:26E#", "U.P.##25:11N#80:52E#", "U.P.##27:33N#80:40E#",
"Del.#Delhi#28:37N#77:05E#", "##23:43N#86:53E#", "Raj.#Jaipur#26:53N#75:48E#", "A.P.##15:11N#79:10E#", "M.P.##24:57N#81:30E#",
"W.B.##23:54N#87:32E#", "Kar.##12:16N#77:13E#", "T.N.##9:50N#78:30E#", "T.N.##9:26N#77:50E#", "Kar.#Bangalore#12:59N#77:37E#",
"Kar.##12:16N#77:08E#", "W.B.##26:53N#88:25E#", "##25:35N#81:53E#", "Bih.##26:14N#84:21E#", "Raj.##25:37N#72:28E#",
"##28:58N#75:39E#", "U.P.##28:37N#78:04E#", "Tel.#Hyderabad#17:24N#78:30E#", "J&K.##35:12N#75:35E#", "M.P.##23:38N#80:18E#",
"##23:50N#77:12E#", "Del.#Delhi#28:33N#77:14E#", "U.P.##30:03N#80:36E#", "M.P.##22:47N#78:17E#", "Pun.##31:08N#74:59E#",
"Raj.#Jaipur#26:55N#75:47E#", "##22:39N#88:23E#", "M.P.##23:24N#78:29E#", "M.P.##24:59N#81:41E#", "M.P.##22:43N#78:14E#",
"##24:17N#82:20E#", "##28:35N#77:24E#", "U.P.##26:44N#81:58E#", "M.P.##24:35N#80:46E#", "Ori.##21:20N#83:24E#",
"Har.##28:15N#77:04E#", "Raj.##25:53N#73:45E#", "Raj.##25:48N#73:49E#", "##22:33N#72:43E#", "U.P.##24:32N#78:54E#",
"H.P.##30:54N#77:06E#", "##22:36N#88:27E#", "Mah.##17:43N#75:56E#", "Kar.#Bangalore#12:53N#77:40E#", "Raj.##25:47N#72:38E#",
"Kar.#Bangalore#12:56N#77:36E#", "Kar.#Bangalore#12:58N#77:38E#", "##28:02N#77:56E#", "Guj.##20:50N#70:31E#", "A.P.##18:58N#84:39E#",
"Kar.##12:38N#75:46E#", "Guj.##21:10N#73:35E#", "M.P.##25:44N#78:25E#", "Bih.##23:11N#85:48E#", "Bih.##25:05N#87:09E#",
"##26:08N#92:02E#", "Ass.##19:26N#74:54E#", "##25:37N#87:43E#", "##25:15N#77:49E#", "M.P.##21:34N#82:35E#",
"Mah.##20:52N#77:01E#", "J&K.##34:18N#75:18E#", "W.B.##23:18N#87:25E#", "Tri.##23:29N#91:14E#", "Ori.##20:50N#83:58E#",
"Ass.##27N#95:04E#", "U.P.##28:26N#80:43E#", "U.P.##22:26N#88:25E#", "##22:57N#88:20E#", "##26:51N#85:34E#",
"Bih.##25:42N#86:43E#", "J&K.##33N#75:58E#", "Har.##29N#77:01E#", "Mah.##19:03N#76:31E#", "Ori.##20:51N#85:55E#",
"Bih.##25:42N#85:13E#", "Guj.##21:42N#71:58E#", "##21:02N#74:51E#", "M.P.##23:28N#82:35E#", "Guj.#Ahmedabad#23:01N#72:38E#",
"Har.##28:59N#77:01E#", "M.P.##23N#76:24E#", "##27:24N#77:30E#", "Bih.##24:50N#84:15E#", "Bih.##25:42N#85:11E#",
"U.P.##27:55N#81:43E#", "Bih.##26:10N#87:46E#", "U.P.##27:40N#81:45E#", "Mah.#Mumbai#18:58N#72:49E#", "J&K.##34:18N#74:28E#",
"Kar.##14:28N#75:09E#", "Ori.##19:45N#84:26E#", "U.P.##25:37N#81:51E#", "##26:30N#90:52E#", "Ori.##21:18N#86:49E#",
"U.P.##27:54N#78:45E#", "##22:37N#88:25E#", "Del.#Delhi#28:35N#77:14E#", "Del.#Delhi#28:38N#77:17E#", "Del.#Delhi#28:39N#77:10E#",
"Mah.#Mumbai#19:02N#72:50E#", "##25:55N#90:01E#", "##22:31N#88:19E#", "##16:49N#79:33E#", "T.N.#Chennai#13:05N#80:17E#",
"##24:12N#76:10E#", "J&K.##33:30N#78:40E#", "Raj.##28:05N#74E#", "##29:55N#73:53E#", "Pun.##31:42N#75:33E#",
"Tel.#Hyderabad#17:20N#78:27E#", "##31:41N#75:39E#", "A.P.##13:45N#80:15E#", "U.P.##30:55N#78:51E#", "T.N.#Chennai#13:02N#80:16E#",
"##29:50N#73:27E#", "Raj.##27:26N#75:38E#", "##27:17N#71:14E#", "Raj.##27:17N#71:18E#", "T.N.#Chennai#13:01N#80:14E#",
"Del.#Delhi#28:34N#77:15E#", "T.N.#Chennai#13:03N#80:16E#", "Del.#Delhi#28:41N#77:18E#", "Tel.#Hyderabad#17:23N#78:29E#", "A.P.##16:02N#78:56E#",
"Tel.#Hyderabad#17:23N#78:30E#", "Tel.#Hyderabad#17:23N#78:30E#", "A.P.##18:19N#84E#", "A.P.##13:48N#79:42E#", "Kar.##12:02N#75:58E#",
"Bih.##25:57N#87:22E#", "J&K.##34:06N#74:48E#", "U.P.#Garhwal#30:12N#78:47E#", "Kar.#Bangalore#12:56N#77:33E#", "U.P.#Hamirpur#25:11N#79:46E#",
"Del.#Delhi#28:41N#77:08E#", "Kar.##13:26N#75:13E#", "Kar.#Bangalore#12:56N#77:33E#", "##22:49N#88:29E#", "Kar.#Bangalore#13:05N#77:38E#",
"Kar.#Bangalore#13N#77:34E#", "T.N.##10:52N#78:40E#", "##12:25N#76:41E#", "A.P.##16:06N#78:54E#", "T.N.##8:40N#78:03E#",
"Mah.##18:04N#78:03E#", "T.N.##9:31N#77:38E#", "Guj.#Ahmedabad#23:03N#72:39E#", "A.P.##18:05N#83:15E#", "##12:59N#80:11E#",
"Tel.#Hyderabad#17:26N#78:30E#", "Del.#Delhi#28:40N#77:16E#", "Tel.#Hyderabad#17:25N#78:30E#", "Kar.#Bangalore#13N#77:37E#", "Tel.#Hyderabad#17:25N#78:30E#",
"T.N.##12:59N#80:11E#", "T.N.#Chennai#13N#80:12E#", "U.P.##29:01N#79:03E#", "##23:09N#79:02E#", "Ass.##26:46N#91:24E#",
"##22:58N#88:34E#", "Del.#Delhi#28:41N#77:11E#", "Raj.#Jaipur#26:53N#75:51E#", "Del.#Delhi#28:38N#77:07E#", "Kar.#Bangalore#12:59N#77:34E#",
"##28:45N#77:16E#", "##22:54N#88:08E#", "Del.#Delhi#28:35N#77:09E#", "##32:34N#74:40E#", "##22:59N#88:17E#",
"Del.#Delhi#28:40N#77:08E#", "Kar.#Bangalore#12:55N#77:37E#", "Kar.#Bangalore#12:57N#77:36E#", "##22:54N#88:20E#", "##26:46N#84:44E#",
"Bih.##24:51N#86:41E#", "Guj.##24:10N#71:23E#", "Bih.##25:32N#85:07E#", "U.P.##25:47N#82:17E#", "Raj.##27:42N#74:28E#",
"Raj.##27:42N#74:28E#", "Pun.##32:19N#75:38E#", "Raj.##27:43N#74:35E#", "H.P.##31:50N#76:33E#", "##22:42N#88:22E#",
"Raj.#Kota#24:40N#76:06E#", "Raj.##24:21N#76E#", "Bih.##26:04N#86:33E#", "W.B.##23:11N#86:20E#", "M.P.##18:22N#81:45E#",
"Ass.##27:11N#93:20E#", "Ori.##21:57N#84:36E#", "##13:44N#80:03E#", "Tel.#Hyderabad#17:22N#78:30E#", "##18:35N#79:19E#",
"Kar.#Bangalore#12:58N#77:34E#", "M.P.##23:06N#77:59E#", "U.P.##26:15N#82:04E#", "##31:58N#77:07E#", "Pun.##31:15N#75:20E#",
"Pun.#Kapurthala#31:13N#75:12E#", "U.P.#Saharanpur#29:45N#78:07E#", "A.P.##13:42N#80:01E#", "H.P.##31:26N#78:44E#", "J&K.##35:01N#78:41E#",
"J&K.##35:45N#78:40E#", "M.P.##25:15N#77:49E#", "Pun.##30:08N#75:48E#", "Del.#Delhi#28:37N#77:15E#", "Ori.##22:07N#84:02E#",
"Mah.#Mumbai#19:05N#72:52E#", "H.P.##31:32N#76:53E#", "Bih.##24:46N#87:22E#", "M.P.##23:12N#76:30E#", "Del.#Delhi#28:40N#77:05E#",
"Mah.#Mumbai#18:57N#72:50E#", "Guj.#Ahmedabad#23:02N#72:31E#", "Kar.##15:18N#74:35E#", "Bih.#Darbanga#25:57N#86:15E#", "Bih.##26:07N#86:36E#",
"Tel.#Hyderabad#17:22N#78:28E#", "##22:12N#80:56E#", "Del.#Delhi#28:38N#77:15E#", "W.B.##23:01N#86:52E#", "W.B.#Calcutta#22:34N#88:24E#",
"Ori.##19:46N#84:29E#", "Raj.##28:18N#75:48E#", "Raj.#Jaipur#26:54N#75:52E#", "Guj.##21:10N#72:50E#", "U.P.##27:12N#81:20E#",
"Raj.##29:19N#73:54E#", "Raj.##29:20N#73:59E#", "Guj.##22:42N#71:41E#", "Mah.##20:32N#73:40E#", "##23:28N#83:15E#",
"W.B.#Birbhum#23:55N#87:32E#", "##22:51N#88:33E#", "U.P.##25:28N#82:22E#", "A.P.##17:09N#79:37E#", "Mah.##19:36N#80:28E#",
"Raj.##27:41N#73:25E#", "Bih.##26:38N#85:43E#", "Pun.##31:22N#74:45E#", "W.B.##23:23N#87E#", "M.P.##25:26N#77:50E#",
"Del.#Delhi#28:42N#77:07E#", "Mah.#Mumbai#19:08N#72:55E#", "M.P.##23:48N#76:08E#", "##22:08N#88:07E#", "J&K.##33:12N#77:28E#",
"##28:31N#77:26E#", "Guj.##23:02N#68:56E#", "Mah.#Mumbai#19:09N#72:50E#", "Kar.##14:52N#76:38E#", "Raj.#Jaipur#26:54N#75:50E#",
"Tel.#Hyderabad#17:23N#78:29E#", "##22:49N#88:52E#", "W.B.##22:52N#87:40E#", "##22:29N#88:13E#"};
            }
        }
        
        
        /// <summary>
        /// Rebuilds GCity's name list and data list from scratch. It interleaves the built-in S
        /// entries with rows from the place file, so that, for input sorted by name, the result
        /// stays in ascending order. The two lists are always appended as a pair, so index k in
        /// GlobalCityName and index k in GlobalCityData describe the same place. Precondition:
        /// InitializeCityInArray must already have filled the arrays with its accepted argument,
        /// since the loop reads CityName.Length and indexes CityData by the same position.
        /// </summary>
        public void  CopyCityInData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared before anything is added, so calling this method again does
            // not stack a second copy of the table onto the first.
            GCity.GlobalCityName.Clear();
            // Clearing the data list together with the name list keeps their lengths equal from
            // the start, which the pairwise appends below rely on.
            GCity.GlobalCityData.Clear();
            // Starts as a table with no rows. When the file flag is off, every loop over dt.Rows
            // runs zero times and only the built-in entries reach the lists, in their array order.
            DataTable dt = new DataTable();
            // A static flag on GlobalCityVar, not a property of GCity, decides whether file rows
            // are merged in. Every instance therefore follows the same setting.
            if (GlobalCityVar.CityFileExists)
            {
                // A new reader object is created for each call; nothing from it is kept after the
                // rows are returned.
                NewAdditionOnCity objNac = new NewAdditionOnCity();
                // Replaces the empty table with the rows returned for the arguments "Ind." and
                // "S". Each row is read below through the columns "Place", "Code", "district",
                // "Latitude" and "Longitude". The ordering of the result matters: the merge
                // assumes rows come sorted ascending by Place, the same way CityName is.
                dt = objNac.GetDataFromFile("Ind.", "S");
            }
           // Counts the file rows already copied into GCity. Each inner scan and the final tail
           // loop start here, so in sorted input no row is added twice and none is skipped.
           int listIndex = 0;
            // Walks every built-in name once, in array order. Before each name is added, all file
            // rows that sort ahead of it and were not yet taken are emitted.
            for (int i = 0; i < CityName.Length; i++)
            {
                
                // Scans the file rows not yet taken. The loop does not stop at the first row that
                // sorts at or after the current name; it checks every remaining row. For rows
                // sorted by Place, every row after that first one also fails the test, so only the
                // leading run is taken and listIndex lands on the first row left over.
                for (int j = listIndex ; j < dt.Rows.Count; j++)
                {
                    // string.CompareTo uses a culture-sensitive comparison, and a result above
                    // zero means the built-in name sorts after the file place. Example: built-in
                    // "Sabalgarh" against file rows "Saba", "Sabal", "Sabb". "Saba" and "Sabal"
                    // both give > 0 and are added, while "Sabb" gives < 0 because 'a' < 'b'. A
                    // file place equal to the built-in name gives 0 and is not taken here, so the
                    // built-in entry lands first and the file row follows on a later pass or in
                    // the tail loop.
                    if (CityName[i].CompareTo (dt.Rows[j]["Place"].ToString()) > 0 )
                    {
                        // The file row's name goes in ahead of the current built-in name. Its
                        // record is appended next, at the same index.
                        GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                        // Builds the record in the same "state#district#latitude#longitude#"
                        // layout as CityData, from Code, district, Latitude and Longitude with a
                        // '#' after each. For example, Code "Del.", district "Delhi", Latitude
                        // "28:40N" and Longitude "77:06E" give "Del.#Delhi#28:40N#77:06E#". A
                        // DBNull cell turns into an empty string through ToString, producing the
                        // same "##" run that built-in records use for a missing part.
                        GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" + dt.Rows[j]["district"].ToString() + "#" + dt.Rows[j]["Latitude"].ToString() + "#" + dt.Rows[j]["Longitude"].ToString() + "#");
                        // Advances past the row just copied so the next pass starts after it. In
                        // the "Sabalgarh" example, listIndex goes 0 → 1 → 2, and the next built-in
                        // name "Sabang" starts its scan at "Sabb".
                        listIndex++;
                    }
                }
                // The built-in entry always follows the file rows that were slotted in before it
                // on this pass, so sorted input keeps alphabetical order in the shared list. File
                // rows that sort after the last built-in name are added once the loop ends.
                GCity.GlobalCityName.Add(CityName[i]);
                // The built-in record goes in right after its name, so both lists grow by one
                // together and the index pairing holds. Duplicate built-in names such as the four
                // "Sagar" entries are all kept, each with its own record.
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // Appends the file rows that no built-in name sorted after: places that sort at or
            // after the last built-in name, "Syampur", plus any row equal to it. They are added in
            // the order the table returns them, starting at listIndex. For the "Sabalgarh" example
            // with only "Sabalgarh" and "Sabang" built in, "Sabb" would be added here as the last
            // entry.
            for (int j = listIndex; j < dt.Rows.Count; j++)
            {
                // Same name-then-record pairing as inside the merge loop, so the two lists stay
                // the same length to the end.
                GCity.GlobalCityName.Add(dt.Rows[j]["Place"].ToString());
                // The record is built exactly as in the merge loop, so a file row gets the same
                // "Code#district#Latitude#Longitude#" shape whether it is slotted in or appended
                // here.
                GCity.GlobalCityData.Add(dt.Rows[j]["Code"].ToString() + "#" + dt.Rows[j]["district"].ToString() + "#" + dt.Rows[j]["Latitude"].ToString() + "#" + dt.Rows[j]["Longitude"].ToString() + "#");
            }
            // Assigned only after both lists are fully rebuilt, so once this method returns, gCode
            // and the merged lists are set together. The value stored is the lowercase "s", while
            // GetDataFromFile received the uppercase "S".
            GCity.gCode = "s";

        }

    }
}
