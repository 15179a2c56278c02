/*
 * Keeps built-in place lists for a set of country codes and merges them with rows from an optional
 * city file into shared global lists. InitializeCityCArray chooses a branch by code, fills two
 * parallel arrays of names and '#'-separated position records, and stores the code. CopyCityCData
 * must run after it. It clears the GlobalCityVar lists, loads file rows for the stored code when
 * GlobalCityVar.CityFileExists is set, and interleaves those rows with the built-in entries by
 * string comparison. The two arrays and the stored code are the state the two calls share.
 */
using System;

namespace CityDB
{
    /// <summary>
    /// Summary description for CityC
    /// </summary>
    public class CityC
    {
        #region All class Member and Object
        /// <summary>
        /// Place names for the current code. Entry i pairs with CityData[i]. Null until a call to
        /// InitializeCityCArray passes the guard and matches a branch.
        /// </summary>
        string[] CityName;
        /// <summary>
        /// Position records parallel to CityName. Each has fields separated by '#': an optional
        /// region prefix, an empty field, latitude, longitude and an optional trailing code.
        /// "##4:23N#18:35E#" has no prefix and no code, while "Que.##49:30N#63W#QU0001" has both.
        /// </summary>
        string[] CityData;
        /// <summary>
        /// Code from the last call to InitializeCityCArray that passed the guard. CopyCityCData
        /// uses it to ask for the matching file rows, so it has to match the branch that filled the
        /// arrays.
        /// </summary>
        string MyTempCountryCode;
        #endregion

        #region
        /// <summary>
        /// Does nothing, so the three fields stay null until InitializeCityCArray runs with the
        /// expected Lmt1 value. Calling CopyCityCData first ends at CityName.Length with a
        /// NullReferenceException.
        /// </summary>
        public CityC()
        {
        }
        #endregion
        #region Initialize and Copy Data to CityArray From CityDB
        /// <summary>
        /// This fuction will Initialize the City Name and Data.
        /// </summary>
        /// <param name="MyCountryCode">
        /// Country code is a String, this Str is supplied
        /// this is the proper Code
        /// </param>
        ///  <param name="Lmt1">
        /// this is used for only primary version control
        /// if we access the right Country
        /// other wise it is Simply Ignore
        /// </param>
        public void InitializeCityCArray(string MyCountryCode, 
            int Lmt1)
        {
            // Any other Lmt1 value returns at once and changes no field. Arrays and code left by
            // an earlier call stay in place, so a later CopyCityCData still uses the old country.
            if (Lmt1 != 0x00E5498E)
                return; //This is not secure at all
            // The code is stored before any branch is matched. An unknown code therefore updates
            // MyTempCountryCode while CityName and CityData keep an earlier call's contents, or
            // stay null.
            MyTempCountryCode = MyCountryCode;
            // Each code is matched by exact, case-sensitive string equality against a fixed
            // literal. Only the first matching branch runs, and no branch handles an unmatched
            // code.
            if (MyCountryCode == "C.A.")
            {//Central Afrika
                // The three names line up by index with the three records below. Bangui, for
                // example, pairs with "##4:23N#18:35E#".
                CityName = new string[] { "Bambari", "Bangui", "Bouar" };
                // Minutes may be left out. "##6N#15:40E#" gives a whole-degree latitude next to a
                // degree:minute longitude.
                CityData = new string[] { 
                    "##5:40N#20:35E#", 
                    "##4:23N#18:35E#", 
                    "##6N#15:40E#" };
            }
            else if (MyCountryCode == "C.Is")
            {//Canary Is
                // Branches with one entry still allocate single-element arrays, so CopyCityCData's
                // index loop runs once.
                CityName = new string[] { "Santa Cruz De Tenerife" };
                // Records can carry W longitudes, so the hemisphere letter on each value has to be
                // kept as well as the number.
                CityData = new string[] { "##28:28N#16:16W#" };
            }
            else if (MyCountryCode == "C.V.")
            {//Cape Verde
                // The name and record arrays are replaced as a pair here. Replacing only one would
                // break the index pairing CopyCityCData depends on.
                CityName = new string[] { "Praia" };
                // Same record layout as the other branches, with no region prefix and no trailing
                // code.
                CityData = new string[] { "##14:56N#23:31W#" };
            }
            else if (MyCountryCode == "Camb")
            {//Cambodia
                // The ten names map one-to-one onto the ten records that follow. Kampot is index 1
                // and pairs with "##10:36N#104:10E#".
                CityName = new string[] { "Battambang", "Kampot", 
                    "Kg.Cham","Kompong Som","Kratie",
                    "Pouthisat","Phnom Penh","Siem Reap",
                    "Sifophon","Stung Treng"};
                // Each record is matched purely by its position in the array. Inserting or
                // removing a name without doing the same here shifts every later pairing.
                CityData = new string[] { "##13:07N#103:12E#", 
                    "##10:36N#104:10E#", "##12N#105:05E#",
                    "##10:50N#103:32E#","##12:32N#106:10E#",
                    "##12:20N#103:40E#","##11:33N#104:55E#",
                    "##13:22N#103:51E#","##13:31N#102:59E#",
                    "##13:31N#105:58E#"};
            }
            else if (MyCountryCode == "Came")
            {//Cameroon
                // "Yaounde" appears twice. Both copies are kept as separate entries with their own
                // records at indexes 2 and 3, and nothing removes duplicates later.
                CityName = new string[] { "Adamawa Highlands",
                    "Douala","Yaounde","Yaounde" };
                // Four records for four names. The closing brace sits on its own line but the
                // element count is unchanged.
                CityData = new string[] { 
                    "##7:20N#12:20E#",
                    "##4N#9:45E#", "##4:02N#12:01E#","##3:50N#11:35E#"
                    };
            }
            else if (MyCountryCode == "Can.")
            {//Canada
                // Several names repeat, such as "St. Johns" twice and "Vancouver" three times.
                // Each repeat keeps its own record at the same index. One name also carries
                // trailing spaces that are kept as written and take part in the string comparisons
                // in CopyCityCData.
                CityName = new string[]{"Anticosti I", 
                       "Athabasca", 
                       "Athabasca L.",
                       "Baffin B.", 
                       "Baffin I.",
                       "Banks I",
                       "Belcher ls.",
                       "Boothia Penin.",
                       "Bylot I",
                       "Calgary",
                       "Charlottetown", 
                       "Chicoutimi", 
                       "Chidley.C.", 
                       "Churchill", 
                       "Coast Mts.", 
                       "Columbia C.", 
                       "Coppermine",
                       "Cumberland.", 
                       "Dawson", 
                       "Devon I.",
                       "Duncan", 
                       "Eastmain", 
                       "Edmonton", 
                       "Ellesmere Is.", 
                       "Fraser",
                       "Fredericton", 
                       "Good Hope", 
                       "Ft. Simpson", 
                       "Ft. Smith",
                       "Great Bear L.",
                       "Great Slave L.",
                       "Halifax",
                       "Hamilton",
                       "Hay River",
                       "Hopedale",
                       "Inuvik",
                       "Jonquiere",
                       "Kamloops",
                       "Kingston",
                       "Kitchener",
                       "Kitimat", 
                       "Labrador", 
                       "Logan Mt", 
                       "London",
                       "Mackenzie",
                       "Mackenzie Mts.", 
                       "Mansel I", 
                       "Medicine Hat",
                       "Melville I",
                       "Mercy C.",
                       "Montreal", 
                       "Moosonee",
                       "Nelson",
                       "New Westminster  ",
                       "NewFoundLand", 
                       "Niagare Falls",
                       "Norman Wells",
                       "Orillia",
                       "Ottawa",
                       "Parry Is",
                       "Peace",
                       "Pr. Rupert",
                       "Prince Charles I",
                       "Prince George",
                       "Prince of Wales I.",
                       "Prince Patrick",
                       "Quebec",
                       "Queen Elizabeth Is",
                       "Regina",
                       "Reindeer L.",
                       "Robson Mt",
                       "Sable C.", "Saskatchewan",
                       "Saskatoon",
                       "Schefferville",
                       "Sept lles",
                       "Southampton I.",
                       "St. Johns",
                       "St. Johns",
                       "St. Lawrence",
                       "Sudbury",
                       "Sverdrup Is.",
                       "Thunder Bay",
                       "Toronto",
                       "Vancouver",
                       "Vancouver",
                       "Vancouver",
                       "Vancouver I",
                       "Victoria",
                       "Victoria ls.",
                       "Whitehorse",
                       "Windsor",
                       "Winnipeg","Winnipeg.L", "Yellowknife"};
            // Unlike the single-area branches, most of these records fill the region prefix before
            // "##" and a trailing code after the last '#'. Some leave out one or both, such as
            // "##49:12N#122:55W#" and "Alta##51:3N#114:5W#". So any consumer that splits on '#'
            // must allow empty prefix and code fields.
            CityData = new string[] { "Que.##49:30N#63W#QU0001",
                     "Alta##58:40N#110:50W#ALB001",
                     "Alta##59:15N#109:51W#ALB001",
                     "NWT.##72N#64W#NT0001", "NWT.##68N#75W#NT0001",
                     "NWT.##73:15N#121:30W#NT0001",
                     "NWT.##56:15N#78:45W#NT0001",
                     "NWT.##70:30N#94:30W#NT0001",
                     "NWT.##73:13N#78:34W#NT0001",
                     "Alta##51:3N#114:5W#",
                     "P.E.##46:14N#63:08W#PE0001",
                     "Que.##49:02N#70:01W#QU0001",
                     "Nfld##60:23N#64:26W#NF0001", 
                     "Manitoba##58:47N#94:12W#MAN001",
                     "B.C.##55N#129W#BC0001",
                     "NWT.##83N#70W#NT0001", 
                     "NWT.##46:58N#84:47W#NT0001", 
                     "N.S.##65:30N#66W#NS0001", 
                     "Y.T.##64:04N#139:24W#YU0001",
                     "NWT.##75:47N#88W#NT0001", 
                     "B.C.##48:47N#123:42W#", 
                     "Que.##52:20N#78:30W#QU0001", 
                     "Alta##53:30N#113:30W#ALB001", "NWT.##79:30N#80W#NT0001", 
                     "B.C.##49:07N#123:11W#BC0001", "N.B.##45:57N#66:40W#NB0001", 
                     "NWT.##66:04N#129W#NT0001", "NWT.##61:51N#121:20W#NT0001",
                     "Alta##55:10N#114:02W#ALB001", 
                     "NWT.##66:00N#121W#NT0001", 
                     "NWT.##61:40N#114:00W#NT0001",
                     "N.S.##44:38N#63:35W#NS0001", 
                     "Ont.##43:15N#79:50W#ON0001", 
                     "NWT.##60:02N#118W#NT0001", "Nfld##55:30N#60:10W#NF0001", 
                     "NWT.##68:16N#133:40W#NT0001", "Que.##48:25N#71:16W#QU0001",
                     "B.C.##50:39N#120:24W#BC0001", 
                     "Ont.##44:14N#76:30W#", 
                     "Ont.##43:27N#80:29W#",
                     "B.C.##54:05N#120:38W#BC0001",
                     "Nfld##53:20N#61W#NF0001", 
                     "Y.T.##60:31N#140:22W#YU0001", "Ont.##42:58N#81:15W#ON0001", 
                     "NWT.##69:10N#134:20W#NT0001", "Y.T.##64N#130W#YU0001", 
                     "NWT.##62N#79:50W#NT0001", "Alta##50:03N#110:41W#ALB001",
                     "NWT.##75:30N#111W#NT0001", "NWT.##65N#62:30W#NT0001", 
                     "Que.##45:31N#73:34W#QU0001", 
                     "Ont.##51:18N#80:40W#ON0001", "B.C.##54:33N#98:02W#BC0001", 
                     "##49:12N#122:55W#", "Nfld##48:28N#56W#NF0001", 
                     "Ont.##43:07N#79:05W#ON0001",
                     "NWT.##65:18N#126:42W#NT0001", "Ont.##44:37N#79:25W#", 
                     "Ont.##45:27N#75:42W#ON0001", "NWT.##77N#110W#NT0001",
                     "Alta##59N#111:25W#ALB001", "B.C.##54:18N#130:17W#BC0001", 
                     "NWT.##67:47N#76:12W#NT0001", "B.C.##53:55N#120:49W#BC0001",
                     "NWT.##73N#99W#NT0001", "NWT.##77N#120W#NT0001", 
                     "Que.##46:52N#71:13W#QU0001", "NWT.##76N#95W#NT0001", 
                     "Sask##50:27N#104:35W#SAS001", "NWT.##57:15N#102:15W#NT0001", 
                     "B.C.##53:10N#119:10W#BC0001", "N.S.##43:29N#65:38W#NS0001", 
                     "Sask##54:40N#106W#SAS001", "Sask##52:10N#106:38W#SAS001", 
                     "Que.##54:05N#67W#QU0001", 
                     "Que.##50:13N#66:22W#QU0001",
                     "NWT.##64:30N#84W#NT0001", "N.B.##47:39N#59:20W#NB0001", 
                     "Nfld##47:34N#52:42W#NF0001", "Nfld##49:30N#66W#NF0001", 
                     "Ont.##46:30N#81:01W#ON0001", "NWT.##79N#97W#NT0001", 
                     "Ont.##48:27N#89:12W#ON0001", "Ont.##43:39N#79:20W#ON0001", 
                     "B.C.##49:13N#123:10W#BC0001",
                     "B.C.##49:16N#123:7W#", "##49:15N#123:10W#", 
                     "B.C.##49:50N#126W#BC0001", "B.C.##48:30N#123:25W#BC0001", 
                     "NWT.##71N#111W#NT0001", "Y.T.##60:43N#135:03W#YU0001", 
                     "Ont.##42:18N#83:1W#",
                     "Manitoba##49:54N#97:09W#MAN001", 
                     "Manitoba##52N#97W#MAN001", "NWT.##62:27N#114:29W#NT0001"};
            }
            else if (MyCountryCode == "Ceu.")
            {//Ceuta
                // Another single-place branch. CopyCityCData still merges file rows around this
                // one name.
                CityName = new string[] { "Ceuta" };
                // The record is in the same layout as the other branches, with no prefix or code.
                CityData = new string[] { "##35:53N#5:19W#" };
            }
            else if (MyCountryCode == "Chad")
            {//Chad
                // Four names in the order used below. "Ndjamena" at index 1 pairs with
                // "##12:10N#14:59E#".
                CityName = new string[] { "Chad", "Ndjamena", 
                    "Sarh","Tibesti" };
                // Records mix whole degrees, such as "21N", and degree:minute values, such as
                // "17:30E", in a single array.
                CityData = new string[] { 
                    "##13:30N#14:30E#",
                    "##12:10N#14:59E#","##9:05N#18:23E#","##21N#17:30E#"};
            }
            else if (MyCountryCode == "Chan")
            {//Chan IS
                // One name and one record. The pairing is by index, as in every branch.
                CityName = new string[] { "Georgetown" };
                // W longitude with degree:minute latitude, in the shared record layout.
                CityData = new string[] { "##6:50N#58:12W#" };
            }
            else if (MyCountryCode == "Chil")
            {//Chile
                // The initializer spans uneven line breaks, but only the element order matters.
                // Index 0 is "Antofagasta" and the last index is "Wellington I.".
                CityName = new string[] { "Antofagasta", "Arica", 
                    "Atacama Desert", "Calama", "Chiloe I","Chonos Arch.",
                "Concopclon", "Copiapo", "Horn C.","Iquique",
            "La Serena","Los Angeles","Puerto Montt","Punta Arenas",
            "San Ambrosio","San Felix","San Fernando",
            "Santiago","Taitao Penin.","Talcahuano",
            "Temuco","Tocopilla","Valdivia","Vallenar",
            "Vina del Mar","Wellington I."};
                // Latitudes here end in S. Southern positions are told apart only by the
                // hemisphere letter inside each record.
                CityData = new string[] { 
                    "##23:50S#70:30W#", "##18:32S#70:20W#", 
                    "##24:30S#69:15W#","##22:30S#68:55W#", 
                    "##42:50S#73:45W#", "##45S#75W#",
            "##36:50S#73W#", "##27:15S#70:20W#", "##55:50S#67:30W#",
            "##20:19S#70:05W#","##29:55S#71:10W#","##37:28S#72:23W#",
            "##41:28S#73W#","##53:10S#71W#","##26:35S#79:30W#",
            "##26:30S#80W#","##34:30S#71W#", "##33:24S#70:40W#",
            "##46:30S#75W#","##36:40S#73:10W#","##38:50S#72:50W#", 
            "##22:05S#70:10W#",
            "##39:50S#73:14W#","##28:36S#70:45W#","##33S#71:30W#",
            "##49:30S#75W#"};
            }
            else if (MyCountryCode == "Chin")
            {//China
                // A long list where some names repeat. "Jining" appears twice in a row, and each
                // copy keeps its own record at the matching index.
                CityName = new string[] { 
                "Aksu","Ala Shan","Alxa Zuoqi","Amdo","Ankang",
                "Anshan","Anshun","Anyang","Baoding",
            "Baoji","Baotou","Beihei","Beijing",
            "Benxi","Bose","Changchun","Changde","Changsha","Changzhou",
            "Chengdu","Chifeng","Chongqing","Da Qaidam",
            "Daging","Dandong","Darlag","Datong","Delingha",
            "Dongting L.","Dukou","Dulan","Dunhuang",
            "Erenhot","Foshan","Fushun","Fuxin","Fuzhou",
            "Gan","Gar","Garze","Gejiu","Golmud","Guangzhou",
            "Guilin","Guiyang","Haikou",
            "Hailar","Hainan","Hami","Handan","Hangzhou",
            "Hangzhou Wan","Hanzhong","Harbin","Hefel",
            "Hegang","Hengyang","Hohhot","Horqin Youyi Qianqi",
            "Hotan","Huainan","Huang Ho","Huangshi",
            "Jiamusi","Jian","Jiangcheng","Jiangmen",
            "Jiayuguan","Jilin","Jinan","Jingdezhen",
            "Jining","Jining","Jinzhou","Jiujiang",
            "Jixi","Kaifeng","Karamay","Kashi",
            "Korla","Kunming","Kuqa", "Lanzhou","Lhasa",
            "Lhaze","Lianyungang","Liaoyang","Liaoyuan","Lijiang",
            "Linhe","Liuzhou","Lop Nor","Luda",
            "Luxi","Luzhou",
            "Manchurian Plain","Mangnai","Mei Xian","Meoming",
            "Mianyang","Mishan","Mudanjiang","Namcha Barwa",
            "Nanchang","Nanchong","Nanjing","Nanning","Nantong",
            "Neijiang","Ningbo","NyenchenTanglhaRa.","Oroqen Zizhiqi",
            "Poyang L.", "Qamdo",
            "Qingdao","Qinghuangdao","Qingjiang",
            "Qinzhou","Qiqihar","Quanzhou","Qumarleb","Ruoqiang",
            "Rutog","Sanming","Shanghai","Shangqiu","Shangrao",
            "Shangshui","Shantou","Shaoguan","Shaoxing",
            "Shaoyang","Shashi", "Shenyang","Shihezi","Shijiazhuang",
            "Shiping","Shiyan","Shizuishan","Shuangyashan",
            "Si Kiang","Suihua","Suzhou","Taiyuan","Takla Makan",
            "Tanglha Ra.","Tangshan","Taoan","Tarim","Tarim Basin",
            "Tianjin","Tianjun","Tianshui","Tibet",
            "Tonghua","Urumqi","Wanxian",
            "Weifang","Weihei","Wenshan","Wenzhou",
            "Wuhan","Wuhu","Wuwei","Wuxi","Wuzhou","Xi An","Xiamen",
            "Xiangfan","Xiangtan","Xianyang","Xichang","Xingyi",
            "Xining","Xinxiang","Xuzhou","Yangquan","Yangtze",
            "Yanji","Yantai","Yecheng","Yibin","Yichang",
            "Yichun","Yinchuan","Yining","Yumen","Yushu","Yutian",
            "Zayu","Zekog","Zhangjiakou","Zhangye","Zhanjiang",
            "Zhengzhou","Zhenjiang","Zhongdian",
            "Zhuzhou","Zibo","Zigong","Zunyi"};
                // Records must stay in exactly the same order as the names above. For example,
                // "##39:55N#116:20E#" at index 12 pairs with "Beijing".
                CityData = new string[] {
                "##41:10N#80:20E#","##40N#104E#",
                "##38:58N#105:35E#","##32:22N#91:07E#",
                "##32:38N#109:05E#","##41:05N#122:58E#",
                "##26:18N#105:57E#","##36:05N#114:21E#","##38:50N#115:28E#",
            "##34:20N#107:05E#","##40:32N#110:02E#","##38:37N#114:29E#",
            "##39:55N#116:20E#","##41:20N#123:48E#","##23:55N#106:32E#",
            "##43:58N#125:19E#","##29:04N#111:35E#",
            "##28:05N#113:01E#","##31:47N#119:58E#","##30:38N#104:02E#",
            "##42:17N#118:56E#","##29:35N#106:25E#","##37:50N#95:18E#",
            "##46:37N#124:59E#","##40:10N#124:20E#","##36:01N#99:05E#",
            "##40:06N#113:18E#","##37:16N#97:12E#","##29:18N#112:45E#",
            "##26:30N#101:45E#","##38:10N#98:16E#","##40:05N#94:45E#",
            "##43:50N#112E#","##23:04N#113:05E#","##41:50N#123:56E#",
            "##42:05N#121:48E#","##26:05N#119:16E#","##29:15N#116E#",
            "##32:11N#79:59E#","##31:39N#99:58E#","##23:20N#103:10E#",
            "##36:22N#94:55E#",
            "##23:05N#113:10E#","##25:18N#110:15E#","##26:32N#106:40E#",
            "##20:01N#110:16E#","##49:12N#119:37E#","##19N#109:30E#",
            "##42:47N#93:32E#","##36:37N#114:25E#","##30:18N#120:11E#",
            "##30:30N#121:30E#","##33:09N#107:03E#","##45:46N#126:51E#",
            "##31:52N#117:18E#","##47:20N#130:19E#",
            "##26:51N#112:30E#","##40:52N#111:40E#","##47:23N#119:36E#", 
            "##37:25N#79:55E#",
            "##32:39N#117:02E#","##37:55N#118:50E#", 
            "##30:10N#115:03E#",
            "##46:40N#130:26E#","##27:06N#114:59E#","##22:36N#101:50E#",
            "##22:40N#113:05E#","##39:47N#98:14E#","##43:44N#126:30E#",
            "##36:41N#117E#",
            "##29:17N#117:12E#","##35:25N#116:40E#","##40:58N#113:01E#",
            "##41:05N#121:03E#","##29:41N#116:03E#","##45:20N#130:50E#",
            "##34:49N#114:30E#",
            "##45:48N#84:30E#","##39:30N#76:02E#","##41:45N#86:04E#",
            "##25:01N#102:41E#","##41:43N#82:58E#","##36:01N#103:52E#",
            "##29:50N#91:03E#","##29:08N#87:43E#","##34:37N#119:28E#",
            "##41:15N#123:10E#","##42:55N#125:10E#",
            "##23:34N#102:00E#",
            "##40:45N#107:26E#","##24:22N#109:32E#","##40:20N#90:10E#",
            "##38:50N#121:40E#","##24N#99E#","##28:52N#105:20E#",
            "##42N#125E#","##37:52N#91:26E#","##24:16N#116:06E#",
            "##21:50N#110:54E#","##23:31N#116:16E#",
            "##45:32N#131:51E#","##44:38N#129:30E#","##29:40N#95:10E#",
            "##28:42N#115:55E#","##30:43N#106:02E#","##32:02N#118:47E#",
            "##22:48N#108:20E#","##32:01N#120:52E#","##29:35N#104:55E#",
            "##29:51N#121:28E#","##30:30N#95E#","##50:31N#123:45E#",
            "##29:10N#116:10E#","##31N#97:18E#","##36:05N#120:20E#",
            "##39:04N#120E#","##33:30N#119:02E#","##22N#108E#",
            "##47:26N#124E#","##26N#110:57E#","##34:33N#95:25E#",
            "##39:02N#88:02E#","##39:01N#88:09E#","##26:13N#117:35E#",
            "##31:15N#121:26E#","##34:27N#115:07E#",
            "##28:25N#117:59E#","##33:42N#114:34E#","##23:18N#116:40E#",
            "##24:48N#113:35E#","##30:02N#120:35E#","##27:14N#111:25E#",
            "##30:16N#112:20E#","##41:50N#123:25E#","##44:19N#86:10E#",
            "##38:02N#114:28E#","##23:43N#102:27E#","##32:31N#110:45E#",
            "##39:04N#106:22E#","##46:28N#131:05E#","##22:20N#113:20E#",
            "##46:40N#127E#","##31:19N#120:38E#","##37:52N#112:33E#",
            "##39N#83E#","##33N#90E#","##39:38N#118:10E#",
            "##45:20N#122:50E#","##41:05N#86:40E#","##40N#84E#",
            "##39:08N#117:12E#","##37:18N#99:04E#","##34:32N#105:40E#",
            "##31N#84E#","##41:45N#125:50E#","##43:45N#87:45E#",
            "##30:48N#108:17E#","##36:47N#119:10E#","##44:56N#128:20E#",
            "##23:25N#104:15E#","##28N#120:38E#","##30:31N#114:18E#",
            "##31:22N#118:21E#","##37:55N#102:48E#","##31:30N#120:30E#",
            "##23:30N#111:18E#","##34:16N#108:54E#","##24:25N#118:04E#",
            "##32:02N#112:08E#","##27:51N#112:54E#","##32:01N#112:08E#",
            "##27:52N#102:16E#","##25:05N#105E#","##36:34N#101:40E#",
            "##35:16N#113:51E#", "##34:18N#117:10E#", "##37:05N#113:52E#",
            "##31:40N#122E#","##42:59N#129:30E#", "##37:34N#121:22E#", 
            "##37:52N#75:52E#", "##28:45N#104:32E#", "##30:40N#111:20E#", 
            "##47:41N#129:10E#", "##38:30N#106:20E#", "##29:02N#114:33E#", 
            "##39:54N#97:43E#", "##33:06N#96:48E#", "##39:52N#117:44E#", 
            "##28:28N#97:05E#", "##36:05N#101E#", "##40:48N#114:55E#", 
            "##38:58N#100:30E#", "##21:15N#110:20E#", "##34:45N#113:34E#", 
            "##32:08N#119:30E#", "##27:46N#99:45E#", "##27:43N#113:10E#", 
            "##36:47N#118:03E#", "##29:15N#104:48E#", "##27:41N#106:50E#"};
        }
            else if (MyCountryCode == "Chi.")
            {//Christmas I
                // Single-entry branch with a southern latitude.
                CityName = new string[] { "Flying Fish Cove" };
                CityData = new string[] { "##10:25S#105:40E#" };
            }
            else if (MyCountryCode == "Cisk")
            {//Ciskei
                // Single-entry branch. CopyCityCData places any file rows for this code before or
                // after it by comparison.
                CityName = new string[] { "Berlin" };
                CityData = new string[] { "##32:54S#27:35E#" };
            }
            else if (MyCountryCode == "Cck.")
            {//Cocos Is
                // One name and one record, following the same index pairing.
                CityName = new string[] { "West Island" };
                CityData = new string[] { "##12:11S#96:49E#" };
            }
            else if (MyCountryCode == "Cnry")
            {//Canary Is
                // A second code whose branch holds a different single place. The two codes are
                // matched independently.
                CityName = new string[] { "Las Palmas" };
                CityData = new string[] { "##28:15N#15:42W#" };
            }
            else if (MyCountryCode == "Col.")
            {//Colombia
                // Both "Bogata" and "Bogota" are kept as separate entries with separate records at
                // indexes 2 and 3.
                CityName = new string[] { "Arauca","Barranquilla",
                    "Bogata",
                    "Bogota","Buenaventura","Call", "Caqueta",
                    "Cartagena","Colorado",
                "Guaviare","Magdalena","Medellin","Monteria","Neiva",
                "Pasto","Pereira","Point Gallines",
                "Popayan","Provindencia","Puerto Carreno","Santa Marta",
                "Sincelejo"};
                // The record at index 8 writes its degrees as "08:33N", with a leading zero that
                // is kept as written. Other records use no padding.
                CityData = new string[] {"##7N#70:40W#","##11N#74:50W#",
                    "##5:05N#75:02W#",
                    "##5:50N#75:02W#","##3:53N#77:04W#","##3:25N#76:35W#",
                    "##1N#76:20W#",
                "##10:25N#75:33W#","##08:33N#74:15W#", "##4:03N#67:44W#",
                "##11:06N#74:51W#",
                "##6:15N#75:35W#","##8:46N#75:53W#","##2:56N#75:18W#",
                "##1:13N#77:17W#","##4:49N#75:43W#","##12:28N#71:40W#",
                "##2:27N#76:36W#",
                    "##13:25N#81:26W#", "##6:12N#67:22W#","##11:15N#74:13W#",
                    "##9:18N#75:24W#"};
            }
            else if (MyCountryCode == "Como")
            {//Comoro Is
                // Two names, each paired by index with one of the two records below.
                CityName = new string[] { "Mornoni", "Moroni" };
                // Records in order: index 0 for "Mornoni", index 1 for "Moroni".
                CityData = new string[] { "##2:04S#43:03E#", 
                    "##11:40S#43:16E#" };
            }
            else if (MyCountryCode == "Cong")
            {//Congo
                // Single-entry branch in the shared layout.
                CityName = new string[] { "Brazzaville" };
                CityData = new string[] { "##4:09S#15:12E#" };
            }
            else if (MyCountryCode == "Cook")
            {//Cook Is
                // Two names with W longitudes. "Rarotonga" pairs with "##21:30S#160W#".
                CityName = new string[] { "Manihiki", "Rarotonga" };
                CityData = new string[] { "##10:24S#161:01W#", 
                    "##21:30S#160W#" };
            }
            else if (MyCountryCode == "Cost")
            {//Costa Rica
                // Two names paired in order with the two records below.
                CityName = new string[] { "Nicoya Penin.", "San Jose" };
                CityData = new string[] { "##9:45N#85:40W#", 
                    "##10N#84:02W#"};
            }
            else if (MyCountryCode == "Cro.")
            {//Croatia
                // Eleven names. The matching records follow in the same order, and "Zagreb" is
                // last in both arrays.
                CityName = new string[]{"Dinaric Alps", 
                    "Karlovac", 
                    "Koper",
                    "Pula", 
                    "Rijeka",
                    "Sibenlk","Sisak","Split", "Varazdin", "Zadar",
                "Zagreb"};
                // Index 10, "##45:50N#16E#", pairs with "Zagreb". Whole-degree longitudes appear
                // without minutes.
                CityData = new string[] { "##44N#16:30E#","##45:30N#15:54E#",
                    "##45:31N#13:44E#",
                    "##44:52N#13:52E#", "##45:20N#14:21E#","##43:45N#15:55E#",
                    "##45:30N#16:22E#",
                "##43:31N#16:26E#", "##46:18N#16:21E#", "##44:07N#15:14E#",
                "##45:50N#16E#"};
            }
            else if (MyCountryCode == "Cuba")
            {//Cuba
                // Entries are in the order used for index pairing. "Havana" is index 6.
                CityName = new string[]{"Bayamo", 
                    "Camaguey", 
                    "Ciego de Avila",
                    "Cienfuegos", 
                    "Gracias a Dios",
                    "Guantanamo",
                    "Havana","Holguin","La Romana", "La Vega (Don.Rep)", 
                    "Manzanillo",
                "Matanzas","Moron","Pinar Del Rio",
                "Sagua la Grande","Sancti Spiritus",
                "Santa Clara","Santiago De"};
                // Record 6, "##23:08N#82:22W#", belongs to "Havana". Keep both arrays the same
                // length so CopyCityCData can read CityData[it] for every name.
                CityData = new string[] { "##20:20N#76:40W#","##21:20N#78W#",
                    "##21:50N#78:50W#",
                    "##22:10N#80:30W#", 
                    "##21:17N#77:14W#",
                    "##20:09N#75:14W#",
                    "##23:08N#82:22W#",
                    "##20:50N#76:20W#","##18:27N#68:57W#","##19:15N#70:33W#", 
                    "##20:20N#77:10W#",
                "##23N#81:40W#","##22N#78:30W#", 
                    "##22:24N#83:42W#","##22:50N#80:10W#",
                "##21:52N#79:33W#",
                    "##22:20N#80W#","##20N#75:49W#"};
            }
            else if (MyCountryCode == "Cura")
            {//Curacao
                // Single-entry branch.
                CityName = new string[] { "Willemstad" };
                CityData = new string[] { "##12:07N#68:56W#" };
            }
            else if (MyCountryCode == "Cymn")
            {//Cayman ls.
                // Two names with two records in matching order.
                CityName = new string[] { "Kingstown", "Cayman ls." };
                CityData = new string[] { "##18N#76:50W#", "##19:30N#80:40W#" };
            }
            else if (MyCountryCode == "Cypr")
            {//Cyprus
                // Two names with two records in matching order.
                CityName = new string[] { "Limassol", "Nicosia" };
                CityData = new string[] { "##34:42N#33:01E#", 
                    "##35:10N#33:25E#" };
            }
            else if (MyCountryCode == "Czec")
            {//Czec
                // Ten names. "Prague" is last and pairs with the last record below.
                CityName = new string[] { "Bohemian Forest",
                    "Brno", 
                    "Ceske Budejovice",
                    "Cheb", 
                    "Hradec Kralove",
                    "Liberec",
                    "Olomouc",
                    "Ostrava","Pardubice", "Prague"};
                // The last branch in the chain. No else follows, so any other code leaves the
                // arrays as they were.
                CityData = new string[] { "##49:20N#13E#",
                    "##49:10N#16:35E#", 
                    "##49:02N#14:06E#",
                    "##50:08N#12:28E#", 
                    "##50:15N#15:50E#",
                    "##50:05N#15:04E#",
                    "##49:38N#17:12E#",
                    "##49:51N#18:18E#","##50:03N#15:45E#", "##50:05N#14:22E#"};

            }
        }
        /// <summary>
        /// Rebuilds both global lists from the arrays set by InitializeCityCArray, merging in file
        /// rows for the stored code. It works as a merge when both sources are in ascending
        /// CompareTo order. Built-in {"Bangui","Bouar"} with file rows {"Alpha","Boa"} gives Alpha,
        /// Bangui, Boa, Bouar. CityData needs at least as many entries as CityName, or indexing it
        /// throws IndexOutOfRangeException.
        /// </summary>
        public void CopyCityCData(ref GlobalCityVar GCity)
        {
            // Both lists are cleared before refilling, so a second call replaces earlier results
            // instead of appending to them.
            GCity.GlobalCityName.Clear();
            // Clearing the data list along with the name list keeps the two lists paired by index
            // from the start.
            GCity.GlobalCityData.Clear();
            //Copy All City From CityArray To GlobalCityName
            //Copy All City Data From CityData To GlobalCityData
            //Also From the City file if Applicable
            System.Data.DataTable CityDT = new System.Data.DataTable();
            // CityDT starts as an empty table. With no file, Rows.Count is 0, both row loops do
            // nothing, and the output equals the built-in arrays.
            if (GlobalCityVar.CityFileExists)
            {
                 // The file rows come from MyTempCountryCode, so they follow the last code
                 // accepted by InitializeCityCArray.
                 NewAdditionOnCity NA = new NewAdditionOnCity();
                 // The rows must expose the columns "Place", "Code", "district", "Latitude" and
                 // "Longitude". Indexing a DataRow by a missing column name throws
                 // ArgumentException.
                 CityDT = NA.GetDataFromFile(MyTempCountryCode);
            }
            // Counts file rows inserted so far. Each outer pass starts its inner scan at this
            // index, so rows already placed are not added again.
            int dt1Count = 0;
            // Walks the built-in names in array order. Before each one is added, every remaining
            // file row that CompareTo ranks before it is inserted.
            for (int it = 0; it < CityName.Length; it++)
            {
                // The scan does not stop at the first row ranked after the current name. It checks
                // every remaining row, and string.CompareTo uses the current culture's rules. In
                // the example, pass 0 inserts "Alpha" and skips "Boa", because "Bangui" ranks
                // below "Boa".
                for (int dt1 = dt1Count; dt1 < CityDT.Rows.Count; dt1++)
                {
                    //if CityName[it] > DT.Rows[dt1]["Place"]
                    //then Insert DT.rows[dt1]["Place"] and Insert the All city Data
                    //From Table Such as :
                    // DT.rows[dt1]["Code"] + "#" + DT.rows[dt1]["district"] + "#"
                    // + DT.rows[dt1]["Latitude"] + "#"
                    // + DT.rows[dt1]["Longitude"] + "#"
                    if(CityName[it].CompareTo(
                        CityDT.Rows[dt1]["Place"].ToString())>0)
                    {
                        //Insert First
                        GCity.GlobalCityName.Add(
                            CityDT.Rows[dt1]["Place"].ToString());
                        // File rows are rebuilt as code, district, latitude and longitude, each
                        // followed by '#'. This layout differs from the built-in records, which
                        // start with a region, then an empty field, then latitude.
                        GCity.GlobalCityData.Add(CityDT.Rows[dt1]["Code"].ToString() + "#" + CityDT.Rows[dt1]["district"].ToString() + "#" +
                            CityDT.Rows[dt1]["Latitude"].ToString() + "#" +
                            CityDT.Rows[dt1]["Longitude"].ToString() + "#");
                        // After "Alpha" is inserted, the count becomes 1. The "Bouar" pass then
                        // starts at "Boa", which ranks below "Bouar" and is inserted, making the
                        // count 2.
                        dt1Count++;
                    }
                }
                //Insert Current After All IF are FAlse
                GCity.GlobalCityName.Add(CityName[it]);
                // The built-in name and record are added together after any earlier-ranked file
                // rows, keeping GlobalCityName and GlobalCityData aligned.
                GCity.GlobalCityData.Add(CityData[it]);
            }
            // File rows that sort after the last built-in name are appended at the end.
            for (int dt1 = dt1Count; dt1 < CityDT.Rows.Count; dt1++)
            {
                // Starts at dt1Count, so only rows not yet inserted are appended. In the example
                // the count is 2 and nothing is left.
                GCity.GlobalCityName.Add(
                    CityDT.Rows[dt1]["Place"].ToString());
                // Same record layout as inside the merge loop. Each added name gets exactly one
                // data entry, so the lists stay the same length.
                GCity.GlobalCityData.Add(CityDT.Rows[dt1]["Code"].ToString() + "#" + CityDT.Rows[dt1]["district"].ToString() + "#" +
                    CityDT.Rows[dt1]["Latitude"].ToString() + "#" +
                    CityDT.Rows[dt1]["Longitude"].ToString() + "#");
            }
        }
        #endregion

    }
}
