/*
 * Picks one of several fixed lists of place names with coordinate records by a country code, then
 * merges it with that country's rows from a city file into the shared name and data lists of a
 * GlobalCityVar. InitializeCityJArray must be called first with the expected key; it stores the
 * code and fills two parallel arrays. CopyCityJData later reuses the stored code to query the file
 * and interleaves file rows among the built-in entries by string comparison. Unlike
 * CityIndiaQ.CopyCityInData, it leaves gCode untouched.
 */
using System;
using System.Data;

namespace CityDB
{
    public class CityJ
    {
        /// <summary>
        /// CityName[k] and CityData[k] describe the same place. Every branch below must give both
        /// arrays equal length, or CopyCityJData reads past the end of CityData.
        /// </summary>
        string[] CityName;
        string[] CityData;
        /// <summary>
        /// CopyCityJData passes this code to the file lookup, so it must be set before copying.
        /// </summary>
        string MyTempCountryCode; 
     
        public CityJ()
        {
        }
        /// <summary>
        /// Returns at once unless Lmt1 equals 15026574, leaving all fields unchanged. Codes are
        /// matched exactly and case-sensitively. For a code with no branch, the arrays keep their
        /// earlier contents, which are null on a fresh instance.
        /// </summary>
        public void InitializeCityJArray(string MyCountryCode,int Lmt1)
        {
            if (Lmt1 != 15026574) return;
          // Stored before the branch tests, so an unmatched code is still kept and later sent to
          // the file lookup.
          MyTempCountryCode = MyCountryCode; 

            if (MyCountryCode == "Jam.")
            {

                CityName =new string[]
{
"Kingston",
"May Penin.",
};
                // Records read code#district#latitude#longitude#. Here the code and district
                // fields are empty, and a bare degree value such as 18N has no minutes part.
                CityData =new string[]
{
"##18N#76:50W#",
"##17:58N#76:48W#",
};


            }
            else if (MyCountryCode == "Jap.")
            {

                // Name order decides where file rows land during the merge: with an ascending
                // table, each file row goes before the first built-in name it sorts below.
                CityName =new string[]
{
"Agano",
"Aizuwakamatsu",
"Akita",
"Anan",
"Aogo-Shima",
"Aomori",
"Ashizuri C.",
"Bandai",
"Beppu",
"Bungo Chan.",
"Daio C.",
"Erimo C.",
"Fuji",
"Fujisawa",
"Fukui",
"Fukuoka",
"Fukushima",
"Gifu",
"Goshogawara",
"Hachijo jime",
"Hachinohe",
"Hagi",
"Hakodate",
"Hamada",
"Hamamatsu",
"Himeji",
"Hiroshima",
"Hokkaido",
"Honshu",
"Iki",
"Imabari",
"Ishinomaki",
"Iwaki",
"Kagoshima",
"Kamui C.",
"Kanazawa",
"Kitakyushu",
"Kobe",
"Kochi",
"Komatsu",
"Koriyama",
"Kuchinoerabu-Jima",
"Kurume",
"Kushiro",
"Kyoto",
"Kyushu",
"Maizuru",
"Masuda",
"Matsue",
"Matsumae",
"Matsumoto",
"Matsuyama",
"Mirioka",
"Mito",
"Miyake-Jima",
"Miyako",
"Miyazaki",
"Mogami",
"Mombetsu",
"Muroran",
"Mutsu",
"Nagaoka",
"Nagasaki",
"Nagoya",
"Naka-no-Shima",
"Nara",
"Nemuro",
"Nigata",
"Nii-Jima",
"Nobeoka",
"Numazu",
"Oga-Hanto",
"Oita",
"Okayama",
"Omono",
"Omuta",
"Ontake",
"Osaka",
"O-Shimo",
"Otaru",
"Poroshiri-Dake",
"Rebun-To",
"Rumoi",
"Ryukyuls.",
"Saga",
"Sakata",
"Sapporo",
"Sasebo",
"Shibushi",
"Shikoku",
"Shimonoseki",
"Shio-No C.",
"Shizuoka",
"Suwanose Jima",
"Suzuka",
"Tanabe",
"Tene- ga-Shima",
"Teshio",
"Tokushima",
"Tokyo",
"Tomakomai",
"Tottori",
"Toyama",
"Toyonaka",
"Tsu",
"Tsuchiura",
"Tsuruoka",
"Wajima",
"Wakkanai",
"Yaku Jima",
"Yamagata",
"Yatsushiro",
"Yawatahama",
"Yokohama",
"Yokosuka",
"Yonago",
};
                // Each line matches the name at the same position in the list above. Shifting
                // either list pairs names with the wrong coordinates.
                CityData =new string[]
{
"##37:50N#139:30E#",
"##37:30N#139:56E#",
"##39:44N#140:05E#",
"##33:54N#134:40E#",
"##32:28N#139:46E#",
"##40:45N#140:45E#",
"##32:35N#132:50E#",
"##37:36N#140:04E#",
"##33:15N#131:30E#",
"##33N#132:15E#",
"##34:15N#136:45E#",
"##41:50N#143:15E#",
"##35:22N#138:44E#",
"##35:22N#139:29E#",
"##36N#136:10E#",
"##33:39N#130:21E#",
"##37:44N#140:28E#",
"##35:30N#136:45E#",
"##40:48N#140:27E#",
"##33:05N#139:45E#",
"##40:30N#141:30E#",
"##34:30N#131:30E#",
"##41:45N#140:44E#",
"##34:50N#132:10E#",
"##34:42N#137:42E#",
"##34:50N#134:40E#",
"##34:24N#132:30E#",
"##43:30N#143E#",
"##36N#138E#",
"##33:45N#129:42E#",
"##34:04N#133E#",
"##38:32N#141:20E#",
"##37:03N#140:55E#",
"##31:35N#130:33E#",
"##45:03N#142:30E#",
"##36:30N#136:38E#",
"##33:50N#130:50E#",
"##34:45N#135:10E#",
"##33:30N#133:35E#",
"##36:25N#136:27E#",
"##37:23N#140:22E#",
"##30:28N#130:11E#",
"##33:15N#130:30E#",
"##42:59N#144:23E#",
"##35N#135:45E#",
"##33N#131E#",
"##35:25N#135:22E#",
"##34:40N#131:51E#",
"##35:25N#133:10E#",
"##41:26N#140:07E#",
"##36:15N#138E#",
"##33:45N#132:45E#",
"##40N#141:02E#",
"##36:20N#140:30E#",
"##34N#139:30E#",
"##39:38N#141:59E#",
"##31:56N#131:30E#",
"##38:45N#140E#",
"##44:21N#143:22E#",
"##42:25N#141E#",
"##41:18N#141:15E#",
"##37:27N#138:51E#",
"##32:47N#129:50E#",
"##35:10N#136:50E#",
"##29:51N#129:46E#",
"##34:40N#135:49E#",
"##43:20N#145:35E#",
"##37:09N#139E#",
"##34:20N#139:15E#",
"##32:36N#131:41E#",
"##35:08N#138:50E#",
"##39:58N#139:59E#",
"##33:15N#131:36E#",
"##34:40N#133:54E#",
"##39:46N#140:03E#",
"##33N#130:26E#",
"##35:53N#137:29E#",
"##34:40N#135:30E#",
"##34:44N#139:24E#",
"##43:10N#141E#",
"##42:41N#142:52E#",
"##45:23N#141:02E#",
"##43:26N#141:39E#",
"##26N#128E#",
"##33:15N#130:16E#",
"##38:55N#139:51E#",
"##43N#141:21E#",
"##33:10N#129:43E#",
"##31:24N#131:08E#",
"##33:30N#133:30E#",
"##33:58N#131E#",
"##33:25N#135:45E#",
"##35N#138:24E#",
"##29:38N#129:38E#",
"##34:52N#136:37E#",
"##33:44N#135:22E#",
"##30:35N#130:59E#",
"##44:53N#141:46E#",
"##34:04N#134:34E#",
"##35:45N#139:45E#",
"##42:38N#141:36E#",
"##35:32N#134:12E#",
"##36:40N#137:15E#",
"##34:50N#135:28E#",
"##34:45N#136:25E#",
"##36:05N#140:11E#",
"##38:22N#139:50E#",
"##37:23N#136:53E#",
"##45:28N#141:35E#",
"##30:20N#130:30E#",
"##38:16N#140:19E#",
"##32:30N#130:40E#",
"##33:27N#132:24E#",
"##35:27N#139:28E#",
"##35:18N#139:39E#",
"##35:27N#133:20E#",

}
;


            }
            else if (MyCountryCode == "Jers")
            {

                CityName= new string[]
{
"Jersey",
};
                CityData = new string[]
{
"##49:11N#02:07W#",
};


            }
            else if (MyCountryCode == "Jor.")
            {

                CityName = new string[]
{
"Amman",
"Aqaba",
"Irbid",
"Maan",
"Nabulus",
};
                CityData =new string[]
{
"##31:57N#35:52E#",
"##29:31N#35E#",
"##32:35N#35:48E#",
"##30:12N#35:44E#",
"##32:13N#35:16E#",
};


            }
            else if (MyCountryCode == "Kaz.")
            {

                CityName= new string[]
{
"Aktyubinsk",
"Alma-Ata",
"Balkhash L.",
"Chimkent",
"Dzhambul",
"Karaganda",
"Kustanay",
"Pavlodar",
"Petropavlovsk",
"Semipalatinsk",
"Syr Darya",
"Temirtau",
"Tselinograd",
"Uralsk",
"Ust Urt Plateau",
};
                CityData =new string[]
{
"##50:17N#57:10E#",
"##43:15N#76:57E#",
"##46N#74:50E#",
"##42:18N#69:36E#",
"##47:50N#71:25E#",
"##49:50N#73:10E#",
"##53:10N#63:35E#",
"##52:33N#77E#",
"##54:53N#69:13E#",
"##50:30N#80:10E#",
"##45N#65E#",
"##50:05N#72:56E#",
"##51:10N#71:30E#",
"##51:20N#51:20E#",
"##44N#55E#",
};


            }
            else if (MyCountryCode == "Ken.")
            {

                // "Kisumu" appears twice with different latitudes. Both entries are copied as
                // separate items, each with its own record.
                CityName = new string[]
{
"Eldoret",
"Kisumu",
"Kisumu",
"Meru",
"Mombasa",
"Nairobi",
"Nakuru",
"Tana",
"Turkana",
};
                CityData =new string[]
{
"##0:31S#35:17E#",
"##0:6S#34:45E#",
"##0:03S#34:45E#",
"##0:03N#37:40E#",
"##4:02S#39:43E#",
"##1:17S#36:50E#",
"##0:17S#36:4E#",
"##0:50S#39:45E#",
"##3:30N#36:05E#",
};


            }
            else if (MyCountryCode == "Kiri")
            {

                CityName= new string[]
{
"Enderbury I.",
"Flint I",
"Malden I.",
"Rawaki Is.",
"Starbuck I.",
"Tarawa",
"Teraina I.",
"Vostok I",
};
                CityData =new string[]
{
"##3:08S#171:05W#",
"##11:26S#151:48W#",
"##4:03S#155:01W#",
"##3:30S#172W#",
"##5:37S#155:55W#",
"##1:30N#173E#",
"##4:43N#160:25W#",
"##10:05S#152:23W#",
};


            }
            else if (MyCountryCode == "Ko.N")
            {

                CityName =new string[]
{
"Pyongyang",
};
                CityData = new string[]
{
"##39:01N#125:44E#",
};


            }
            else if (MyCountryCode == "Ko.S")
            {

                CityName= new string[]
{
"Seoul",
};
                CityData= new string[]
{
"##37:34N#126:58E#",
};


            }
            else if (MyCountryCode == "Ksv.")
            {

                CityName= new string[]
{
"Pristina",
};
                CityData = new string[]
{
"##42:40N#21:10E#",
};


            }
            else if (MyCountryCode == "Kuw.")
            {

                CityName= new string[]
{
"Al Jahrah",
"Kuwait",
"Mina al Ahmadi",
};
                CityData =new string[]
{
"##29:25N#47:40E#",
"##29:20N#47:59E#",
"##29:05N#48:10E#",
};


            }
            else if (MyCountryCode == "Kyr.")
            {

                CityName =new string[]
{
"Bishkek",
"Pobedy",
"Tian Shan",
};
                CityData = new string[]
{
"##42:54N#74:46E#",
"##40:45N#79:58E#",
"##42N#80E#",
};


            }
            else if (MyCountryCode == "Laos")
            {

                CityName= new string[]
{
"Attopeu",
"Luang Prabang",
"Pak Beng",
"Pakse",
"Pakxan",
"Phongsali",
"San Nua",
"Saravane",
"Savannakhet",
"Vientiane",
};
                CityData = new string[]
{
"##14:48N#106:50E#",
"##19:45N#102:10E#",
"##19:57N#101:08E#",
"##15:05N#105:52E#",
"##18:04N#103:03E#",
"##21:42N#102:09E#",
"##20:05N#104:01E#",
"##15:43N#106:25E#",
"##16:30N#104:49E#",
"##17:58N#102:36E#",
};


            }
            else if (MyCountryCode == "Lat.")
            {

                CityName =new string[]
{
"Daugava",
"Daugavpils",
"Gauja",
"Jelgava",
"Liepaja",
"Riga",
"Valmiera",
"Ventspils",
};
                CityData= new string[]
{
"##57N#24E#",
"##55:52N#26:31E#",
"##57:10N#24:45E#",
"##56:41N#22:49E#",
"##56:30N#21E#",
"##56:53N#24:08E#",
"##57:37N#25:38E#",
"##57:25N#21:32E#",
};


            }
            else if (MyCountryCode == "Lby.")
            {

                // "Tripoli" is likewise listed twice; nothing removes duplicate names.
                CityName= new string[]
{
"Al Jawf",
"Al Khums",
"Al Oatrun",
"Banghazi",
"Ghat",
"Monrovia",
"Sabhab",
"Tobruk",
"Tripoli",
"Tripoli",
};
                CityData = new string[]
{
"##23:08N#23E#",
"##32:39N#14:16E#",
"##24:56N#15:03E#",
"##32:07N#20:04E#",
"##24:59N#10:19E#",
"##6:18N#10:47W#",
"##27:09N#14:29E#",
"##32:07N#23:55E#",
"##32:54N#13:11E#",
"##32:49N#13:07E#",
};


            }
            else if (MyCountryCode == "Leb.")
            {

                CityName=new string[]
{
"Beirut",
"Tripoli",
};
                CityData = new string[]
{
"##33:53N#35:31E#",
"##34:31N#35:50E#",
};


            }
            else if (MyCountryCode == "Les.")
            {

                CityName = new string[]
{
"Maseru",
};
                CityData =new string[]
{
"##29:18S#27:30E#",
};


            }
            else if (MyCountryCode == "Lib.")
            {

                CityName= new string[]
{
"Benghazi",
"Buchanan",
"Greenville",
"Misrath",
"Monoriva",
"Palmas Cape",
};
                CityData= new string[]
{
"##32:07N#20:04E#",
"##5:57N#10:02W#",
"##5:07N#9:06W#",
"##32:23N#15:06E#",
"##6:20N#10:48W#",
"##4:27N#7:46W#",
};


            }
            else if (MyCountryCode == "Lie.")
            {

                CityName = new string[]
{
"Mt. Viso",
"Vaduz",
}
;
                CityData = new string[]
{
"##44:02N#7:01E#",
"##48:08N#9:31E#",
}
;


            }
            else if (MyCountryCode == "Lith")
            {

                CityName = new string[]
{
"Kaunas",
"Klaipeda",
"Panevezys",
"Siauliai",
"Sovetsk",
"Vilnius",
};
                CityData = new string[]
{
"##54:54N#23:54E#",
"##55:43N#21:10E#",
"##55:42N#24:25E#",
"##55:56N#23:15E#",
"##55:06N#21:50E#",
"##54:38N#25:25E#",
};


            }
            else if (MyCountryCode == "Lux.")
            {

                CityName = new string[]
{
"Luxembourg",
}
;
                CityData= new string[]
{
"##49:38N#6:10E#",
}
;


            }
        }
        /// <summary>
        /// Clears both target lists first, so each call replaces their contents rather than adding
        /// to them. It needs arrays from a prior InitializeCityJArray call; otherwise
        /// CityName.Length throws a NullReferenceException.
        /// </summary>
        public void CopyCityJData (ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // With no city file this table has no rows, so both merge loops are skipped and only
            // the built-in entries are copied.
            DataTable m_dtable = new DataTable();
           
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity NewAddition = new CityDB.NewAdditionOnCity();
                // The one-argument overload is given the stored country code, so file rows come
                // from the country whose arrays were loaded when InitializeCityJArray matched that
                // code.
                m_dtable = NewAddition.GetDataFromFile(MyTempCountryCode);
            }

            // i is the first file row not yet added, k walks the built-in names and j scans the
            // table.
            int i = 0, k = 0, j;
            while (k < CityName.Length)
            {

                // Example with built-ins "Amman" and "Aqaba" and file rows "Ajlun" and "Azraq".
                // For Amman, Ajlun sorts before it and is added, making i 1, while Azraq is
                // skipped. For Aqaba the scan starts at Azraq, which sorts after it, so nothing is
                // added, and Azraq falls to the trailing loop.
                for (j = i; j < m_dtable.Rows.Count; j++)
                {
                    // String.CompareTo uses the current culture's sort rules. A file row equal to
                    // the built-in name is not put before it; it lands after that name.
                    if (CityName[k].CompareTo(m_dtable.Rows[j]["Place"].ToString()) <= 0)
                        continue;

                    GCity.GlobalCityName.Add(m_dtable.Rows[j]["Place"].ToString());
                    // File rows are rebuilt in the same code#district#latitude#longitude# layout
                    // as the built-in records, giving GlobalCityData one format.
                    GCity.GlobalCityData.Add(m_dtable.Rows[j]["Code"].ToString() + "#" +
                        m_dtable.Rows[j]["district"].ToString() + "#" + m_dtable.Rows[j]["Latitude"].ToString() + "#" +
                        m_dtable.Rows[j]["Longitude"].ToString() + "#");
                    i = i + 1;
                }

                // Each built-in entry is added exactly once, after any file rows that sort below
                // it, which keeps the name and data lists aligned by index.
                GCity.GlobalCityName.Add(CityName[k]);
                GCity.GlobalCityData.Add(CityData[k]);
                k = k + 1;
            }

            // File rows that sort after the last built-in name are added at the end.
            for (j = i; j < m_dtable.Rows.Count; j++)
            {
                // The scan restarts at i, so rows already added during the merge are not added
                // twice.
                GCity.GlobalCityName.Add(m_dtable.Rows[j]["Place"].ToString());
                GCity.GlobalCityData.Add(m_dtable.Rows[j]["Code"].ToString() + "#" +
                    m_dtable.Rows[j]["district"].ToString() + "#" + m_dtable.Rows[j]["Latitude"].ToString() + "#" +
                    m_dtable.Rows[j]["Longitude"].ToString() + "#");
            }
        }
    }
}
