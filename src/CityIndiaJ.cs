/*
 * Holds a fixed list of 331 place names, each with a matching '#'-separated data string, and
 * merges it with rows from an optional user file into the two lists of a GlobalCityVar.
 * InitializeCityInArray must run first with its expected argument, because only that method fills
 * the CityName and CityData arrays that CopyCityInData reads. CopyCityInData clears the target
 * lists and walks the built-in names in order. Before each built-in name it inserts the user rows
 * that sort ahead of it, then appends the remaining rows at the end and sets a code letter. The
 * two output lists stay index-aligned, so position i of the name list and position i of the data
 * list describe the same place.
 */
using System;

namespace CityDB
{
    /// <summary>
    /// An instance holds no data until InitializeCityInArray is called with its matching value.
    /// Each instance builds its own arrays, so separate instances share no state.
    /// </summary>
    public class CityIndiaJ
    {
        /// <summary>
        /// Place names, index-aligned with CityData, and null until InitializeCityInArray fills
        /// them. The names are in alphabetical order, which is the order the merge in
        /// CopyCityInData walks. They include repeats, such as four entries named "Jaipur" at 50 to
        /// 53, and each repeat has its own data string.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// One data string per name, at the same index. Each has four fields, each ending in '#': a
        /// short region code, a district name, a latitude like 12:54N and a longitude like 77:35E.
        /// Either of the first two fields can be empty, as in "##22:43N#88:19E#". CopyCityInData
        /// builds user rows in this same layout, so readers of the merged list can handle both
        /// kinds alike.
        /// </summary>
        private string[] CityData;

        /// <summary>
        /// Leaves both arrays null; CopyCityInData cannot be used until InitializeCityInArray has
        /// filled them.
        /// </summary>
        public CityIndiaJ()
        {
        }

        /// <summary>
        /// Builds both arrays from literals, but only when Lmt1 equals one specific value. With any
        /// other value it returns without touching the fields: arrays from an earlier matching call
        /// stay, and if there was none they remain null. A second matching call replaces both
        /// arrays with newly built ones.
        /// </summary>
        public void InitializeCityInArray(Int32 Lmt1)
        {
            // The whole body sits under this equality test, with no else branch and nothing
            // returned or thrown. A non-matching call simply does nothing.
            if (Lmt1 == 15026574)
            {
                // _Instead0 is just another reference to this object. The names are first written
                // into the local array and stored into CityName only after all 331 slots are set.
                CityIndiaJ _Instead0 = this;
                // The size 331 must match both the number of assignments below and the size of the
                // data array. CopyCityInData reads CityData at every index below CityName.Length,
                // so a shorter data array would raise IndexOutOfRangeException there.
                String[] _TempInit0 = new String[331];
                _TempInit0[0] = "J N U";
                _TempInit0[1] = "J P Nagar";
                _TempInit0[2] = "Jabalpur";
                _TempInit0[3] = "Jadabpur";
                _TempInit0[4] = "Jadcherla";
                _TempInit0[5] = "Jaddangi";
                _TempInit0[6] = "Jadiala";
                _TempInit0[7] = "Jafarabad";
                _TempInit0[8] = "Jaffakhanpet";
                _TempInit0[9] = "Jaffarabad";
                _TempInit0[10] = "Jagadhri";
                _TempInit0[11] = "Jagalur";
                _TempInit0[12] = "Jagamanpur";
                _TempInit0[13] = "Jagannathpur";
                _TempInit0[14] = "Jagat";
                _TempInit0[15] = "Jagat Bank Ghat Rd.";
                _TempInit0[16] = "Jagatnagar";
                _TempInit0[17] = "Jagatpur";
                _TempInit0[18] = "Jagatpuri";
                _TempInit0[19] = "Jagatsingpur";
                _TempInit0[20] = "Jagdalpur";
                _TempInit0[21] = "Jagdishpur";
                _TempInit0[22] = "Jagdishpur";
                _TempInit0[23] = "Jaggayyapeta";
                _TempInit0[24] = "Jagjeevanram Nagar";
                _TempInit0[25] = "Jagjit Nagar";
                _TempInit0[26] = "Jagnair";
                _TempInit0[27] = "Jagraon";
                _TempInit0[28] = "Jagruti Nagar";
                _TempInit0[29] = "Jagtial";
                _TempInit0[30] = "Jaguli";
                _TempInit0[31] = "Jagulia";
                _TempInit0[32] = "Jahajpur";
                _TempInit0[33] = "Jahanabad";
                _TempInit0[34] = "Jahanabad";
                _TempInit0[35] = "Jahanabad";
                _TempInit0[36] = "Jahangirabad";
                _TempInit0[37] = "Jahangirpur";
                _TempInit0[38] = "Jahangirpuri";
                _TempInit0[39] = "Jahazpur";
                _TempInit0[40] = "Jai Jawan Nagar";
                _TempInit0[41] = "Jaiganj";
                _TempInit0[42] = "Jaigarh";
                _TempInit0[43] = "Jaigarh Fort";
                _TempInit0[44] = "Jaijon Doaba";
                _TempInit0[45] = "Jain Mandir";
                _TempInit0[46] = "Jainagar";
                _TempInit0[47] = "Jainganj";
                _TempInit0[48] = "Jainti";
                _TempInit0[49] = "Jaiprakash Nagar";
                _TempInit0[50] = "Jaipur";
                _TempInit0[51] = "Jaipur";
                _TempInit0[52] = "Jaipur";
                _TempInit0[53] = "Jaipur";
                _TempInit0[54] = "Jaipur Rly Station";
                _TempInit0[55] = "Jais";
                _TempInit0[56] = "Jaisalmer";
                _TempInit0[57] = "Jaisingh Nagar";
                _TempInit0[58] = "Jait";
                _TempInit0[59] = "Jaitaran";
                _TempInit0[60] = "Jaitgarh Hill";
                _TempInit0[61] = "Jaithwari";
                _TempInit0[62] = "Jaitiya";
                _TempInit0[63] = "Jaito";
                _TempInit0[64] = "Jaitpur";
                _TempInit0[65] = "Jaitpur";
                _TempInit0[66] = "Jaiwan";
                _TempInit0[67] = "Jajau";
                _TempInit0[68] = "Jajpur";
                _TempInit0[69] = "Jakhal";
                _TempInit0[70] = "Jakhau";
                _TempInit0[71] = "Jakhaura";
                _TempInit0[72] = "Jakhlaun";
                _TempInit0[73] = "Jakkasandra";
                _TempInit0[74] = "Jakkuru";
                _TempInit0[75] = "Jal Mahal";
                _TempInit0[76] = "Jal Vihar";
                _TempInit0[77] = "Jalahali";
                _TempInit0[78] = "Jalahalli";
                _TempInit0[79] = "Jalakanteshpura";
                _TempInit0[80] = "Jalalabad";
                _TempInit0[81] = "Jalalabad";
                _TempInit0[82] = "Jalalabad";
                _TempInit0[83] = "Jalalabad";
                _TempInit0[84] = "Jalalgarh";
                _TempInit0[85] = "Jalali";
                _TempInit0[86] = "Jalalpur";
                _TempInit0[87] = "Jalalpur";
                _TempInit0[88] = "Jalalpur";
                _TempInit0[89] = "Jalalpur Dhai";
                _TempInit0[90] = "Jalandhar";
                _TempInit0[91] = "Jalangi";
                _TempInit0[92] = "Jalarpet";
                _TempInit0[93] = "Jalaun";
                _TempInit0[94] = "Jalda";
                _TempInit0[95] = "Jaldrug";
                _TempInit0[96] = "Jale";
                _TempInit0[97] = "Jalesar";
                _TempInit0[98] = "Jaleswar";
                _TempInit0[99] = "Jalgaon";
                _TempInit0[100] = "Jalgaon Akola";
                _TempInit0[101] = "Jalna";
                _TempInit0[102] = "Jalor";
                _TempInit0[103] = "Jalpaiguri";
                _TempInit0[104] = "Jalpes";
                _TempInit0[105] = "Jalsur";
                _TempInit0[106] = "Jam Bazar";
                _TempInit0[107] = "Jama Masjid";
                _TempInit0[108] = "Jamaibati";
                _TempInit0[109] = "Jamalpur";
                _TempInit0[110] = "Jamalpur";
                _TempInit0[111] = "Jamalpur Darwaja";
                _TempInit0[112] = "Jambad";
                _TempInit0[113] = "Jambo";
                _TempInit0[114] = "Jambusar";
                _TempInit0[115] = "Jamda";
                _TempInit0[116] = "Jamdaha";
                _TempInit0[117] = "Jamekunti";
                _TempInit0[118] = "Jami Masjid";
                _TempInit0[119] = "Jamia Milia University";
                _TempInit0[120] = "Jamjodhpur";
                _TempInit0[121] = "Jamkhandi";
                _TempInit0[122] = "Jamkhed";
                _TempInit0[123] = "Jammalamadugu";
                _TempInit0[124] = "Jammu";
                _TempInit0[125] = "Jamnagar";
                _TempInit0[126] = "Jamner";
                _TempInit0[127] = "Jamni";
                _TempInit0[128] = "Jamnotri";
                _TempInit0[129] = "Jampur";
                _TempInit0[130] = "Jamshedpur";
                _TempInit0[131] = "Jamtali";
                _TempInit0[132] = "Jamtara";
                _TempInit0[133] = "Jamuani";
                _TempInit0[134] = "Jamui";
                _TempInit0[135] = "Jamunai";
                _TempInit0[136] = "Jamuria";
                _TempInit0[137] = "Janai";
                _TempInit0[138] = "Janakpur";
                _TempInit0[139] = "Janakpuri";
                _TempInit0[140] = "Jandiala";
                _TempInit0[141] = "Jangaon";
                _TempInit0[142] = "Janghai";
                _TempInit0[143] = "Jangi";
                _TempInit0[144] = "Jangipara";
                _TempInit0[145] = "Jangipur";
                _TempInit0[146] = "Jangla";
                _TempInit0[147] = "Jangpura";
                _TempInit0[148] = "Janjgir";
                _TempInit0[149] = "Janjira";
                _TempInit0[150] = "Janka";
                _TempInit0[151] = "Jankapur";
                _TempInit0[152] = "Janpur";
                _TempInit0[153] = "Jansath";
                _TempInit0[154] = "Janta Colony";
                _TempInit0[155] = "Janta Colony";
                _TempInit0[156] = "Jantar Mantar";
                _TempInit0[157] = "Jantha Bazar";
                _TempInit0[158] = "Janwada";
                _TempInit0[159] = "Jaora";
                _TempInit0[160] = "Japla";
                _TempInit0[161] = "Japog";
                _TempInit0[162] = "Japyo Mount";
                _TempInit0[163] = "Jaradi";
                _TempInit0[164] = "Jaram";
                _TempInit0[165] = "Jaranahalli";
                _TempInit0[166] = "Jareru";
                _TempInit0[167] = "Jaridih";
                _TempInit0[168] = "Jarmundi";
                _TempInit0[169] = "Jarod";
                _TempInit0[170] = "Jarwa";
                _TempInit0[171] = "Jasai";
                _TempInit0[172] = "Jasdan";
                _TempInit0[173] = "Jashpurnagar";
                _TempInit0[174] = "Jasidih";
                _TempInit0[175] = "Jaskhar";
                _TempInit0[176] = "Jaso";
                _TempInit0[177] = "Jasol";
                _TempInit0[178] = "Jasola";
                _TempInit0[179] = "Jaspur";
                _TempInit0[180] = "Jaspura";
                _TempInit0[181] = "Jasra";
                _TempInit0[182] = "Jasrana";
                _TempInit0[183] = "Jasrasar";
                _TempInit0[184] = "Jasrota";
                _TempInit0[185] = "Jaswantnagar";
                _TempInit0[186] = "Jaswantpura";
                _TempInit0[187] = "Jatara";
                _TempInit0[188] = "Jatarabad";
                _TempInit0[189] = "Jath";
                _TempInit0[190] = "Jathwara";
                _TempInit0[191] = "Jatindas Park";
                _TempInit0[192] = "Jatni";
                _TempInit0[193] = "Jaugram";
                _TempInit0[194] = "Jaula";
                _TempInit0[195] = "Jauli";
                _TempInit0[196] = "Jaunpur";
                _TempInit0[197] = "Javaran Doddi";
                _TempInit0[198] = "Jawad";
                _TempInit0[199] = "Jawahar Nagar";
                _TempInit0[200] = "Jawahar Nagar";
                _TempInit0[201] = "Jawalamukhi";
                _TempInit0[202] = "Jawalapur";
                _TempInit0[203] = "Jawar";
                _TempInit0[204] = "Jawelheri";
                _TempInit0[205] = "Jawhar";
                _TempInit0[206] = "Jaya Nagar";
                _TempInit0[207] = "Jayamahal";
                _TempInit0[208] = "Jayamkondacholapuram";
                _TempInit0[209] = "Jayanti";
                _TempInit0[210] = "Jayanti Nagar";
                _TempInit0[211] = "Jayantipur";
                _TempInit0[212] = "Jaynagar";
                _TempInit0[213] = "Jaynagar";
                _TempInit0[214] = "Jaynagar Majllpur";
                _TempInit0[215] = "Jaypur";
                _TempInit0[216] = "Jedehalli";
                _TempInit0[217] = "Jeeram Kangri Mt";
                _TempInit0[218] = "Jeeva Nagar (N)";
                _TempInit0[219] = "Jeeva Nagar (S)";
                _TempInit0[220] = "Jeevan Bima Nagar";
                _TempInit0[221] = "Jeevan Nagar";
                _TempInit0[222] = "Jeevanahally";
                _TempInit0[223] = "Jehangir Art Gallery";
                _TempInit0[224] = "Jehangir Bhabha Auditorium";
                _TempInit0[225] = "Jehangir Nicolson Gallery";
                _TempInit0[226] = "Jejur";
                _TempInit0[227] = "Jetalsar";
                _TempInit0[228] = "Jetpur";
                _TempInit0[229] = "Jeur";
                _TempInit0[230] = "Jewar";
                _TempInit0[231] = "Jeypore";
                _TempInit0[232] = "Jeypore";
                _TempInit0[233] = "Jeypou";
                _TempInit0[234] = "Jhabua";
                _TempInit0[235] = "Jhabua";
                _TempInit0[236] = "Jhagar";
                _TempInit0[237] = "Jhahtipahari";
                _TempInit0[238] = "Jhainti";
                _TempInit0[239] = "Jhajha";
                _TempInit0[240] = "Jhajhar";
                _TempInit0[241] = "Jhajhar";
                _TempInit0[242] = "Jhajjar";
                _TempInit0[243] = "Jhajju";
                _TempInit0[244] = "Jhalawar";
                _TempInit0[245] = "Jhalida";
                _TempInit0[246] = "Jhalod";
                _TempInit0[247] = "Jhalpo";
                _TempInit0[248] = "Jhalrapatan";
                _TempInit0[249] = "Jhandewalan";
                _TempInit0[250] = "Jhanjharpur";
                _TempInit0[251] = "Jhankari";
                _TempInit0[252] = "Jhansi";
                _TempInit0[253] = "Jharda";
                _TempInit0[254] = "Jharera";
                _TempInit0[255] = "Jhargram";
                _TempInit0[256] = "Jharia";
                _TempInit0[257] = "Jharoda Majra Burari";
                _TempInit0[258] = "Jharpokharia";
                _TempInit0[259] = "Jharsuguda";
                _TempInit0[260] = "Jheel Khuranja";
                _TempInit0[261] = "Jhikra";
                _TempInit0[262] = "Jhilimili";
                _TempInit0[263] = "Jhinjhak";
                _TempInit0[264] = "Jhinjhana";
                _TempInit0[265] = "Jhinjhuvada";
                _TempInit0[266] = "Jhinjhwada";
                _TempInit0[267] = "Jhinkpani";
                _TempInit0[268] = "Jhiri";
                _TempInit0[269] = "Jhiri";
                _TempInit0[270] = "Jhirka";
                _TempInit0[271] = "Jhotwara";
                _TempInit0[272] = "Jhund";
                _TempInit0[273] = "Jhunjhunu";
                _TempInit0[274] = "Jhusi";
                _TempInit0[275] = "Jiawan";
                _TempInit0[276] = "Jido";
                _TempInit0[277] = "Jigna";
                _TempInit0[278] = "Jigna";
                _TempInit0[279] = "Jigni";
                _TempInit0[280] = "Jilo";
                _TempInit0[281] = "Jind";
                _TempInit0[282] = "Jintur";
                _TempInit0[283] = "Jiya Sarai";
                _TempInit0[284] = "Jiyanpur";
                _TempInit0[285] = "Jobat";
                _TempInit0[286] = "Joda";
                _TempInit0[287] = "Jodhapur Village";
                _TempInit0[288] = "Jodhpur";
                _TempInit0[289] = "Jodiya";
                _TempInit0[290] = "Joga Bai";
                _TempInit0[291] = "Jogalur";
                _TempInit0[292] = "Jogbani";
                _TempInit0[293] = "Jogighopa";
                _TempInit0[294] = "Jogindernagar";
                _TempInit0[295] = "Jogupalya";
                _TempInit0[296] = "Johari Enclave";
                _TempInit0[297] = "Joharipur";
                _TempInit0[298] = "John Nagar";
                _TempInit0[299] = "Joka";
                _TempInit0[300] = "Jolarpettai";
                _TempInit0[301] = "Jonk";
                _TempInit0[302] = "Jor Bagh";
                _TempInit0[303] = "Jora";
                _TempInit0[304] = "Jorasanko";
                _TempInit0[305] = "Jordiha";
                _TempInit0[306] = "Jorhat";
                _TempInit0[307] = "Jorikalan";
                _TempInit0[308] = "Joshimath";
                _TempInit0[309] = "Joshipur";
                _TempInit0[310] = "Jowai";
                _TempInit0[311] = "Juba Ruins";
                _TempInit0[312] = "Jubbal";
                _TempInit0[313] = "Juddangi";
                _TempInit0[314] = "Juggenath";
                _TempInit0[315] = "Juhapura";
                _TempInit0[316] = "Juhu";
                _TempInit0[317] = "Julana";
                _TempInit0[318] = "Jullundur";
                _TempInit0[319] = "Jullundur";
                _TempInit0[320] = "Jume Koonta";
                _TempInit0[321] = "Junagarh";
                _TempInit0[322] = "Junagarh";
                _TempInit0[323] = "Junga";
                _TempInit0[324] = "Junnar";
                _TempInit0[325] = "Jutogh";
                _TempInit0[326] = "Jwalamukhi";
                _TempInit0[327] = "Jyoti Colony";
                _TempInit0[328] = "Jyoti Nagar";
                _TempInit0[329] = "Jyoti Nagar East";
                _TempInit0[330] = "Jyoti Nagar West";
                // CityName now holds the full list. CityData is stored separately further down, so
                // until that line it is still null, or still holds the list from an earlier
                // matching call.
                _Instead0.CityName = _TempInit0;
                CityIndiaJ _Instead1 = this;
                // Built the same way as the names: filled in a local, then stored. Entry i must
                // describe CityName[i], so adding or removing a name requires the matching change
                // at the same position here.
                String[] _TempInit1 = new String[331];
                // Example: split on '#', this entry gives "Del.", "Delhi", "28:32N", "77:10E" and
                // a trailing empty piece, and it belongs to "J N U" at index 0 of the name array.
                _TempInit1[0] = "Del.#Delhi#28:32N#77:10E#";
                _TempInit1[1] = "Kar.#Bangalore#12:54N#77:35E#";
                _TempInit1[2] = "M.P.##23:10N#79:57E#";
                _TempInit1[3] = "W.B.#Calcutta#22:29N#88:22E#";
                _TempInit1[4] = "A.P.##16:46N#78:05E#";
                _TempInit1[5] = "A.P.##77:30N#82:12E#";
                _TempInit1[6] = "Pun.##31:51N#75:37E#";
                _TempInit1[7] = "Guj.##20:51N#71:27E#";
                _TempInit1[8] = "T.N.#Chennai#13:02N#80:13E#";
                _TempInit1[9] = "Del.#Delhi#28:41N#77:16E#";
                _TempInit1[10] = "Har.##30:11N#77:18E#";
                _TempInit1[11] = "Kar.##14:32N#76:15E#";
                _TempInit1[12] = "U.P.##26:24N#79:13E#";
                _TempInit1[13] = "##22:43N#88:19E#";
                _TempInit1[14] = "U.P.##27:58N#79:13E#";
                _TempInit1[15] = "W.B.#Calcutta#22:34N#88:20E#";
                _TempInit1[16] = "##22:47N#88:13E#";
                _TempInit1[17] = "U.P.##26:03N#81:16E#";
                _TempInit1[18] = "Del.#Delhi#28:40N#77:17E#";
                _TempInit1[19] = "##20:16N#86:10E#";
                _TempInit1[20] = "M.P.##19:04N#82:05E#";
                _TempInit1[21] = "U.P.##26:27N#81:37E#";
                _TempInit1[22] = "Bih.##25:29N#84:25E#";
                _TempInit1[23] = "A.P.##16:56N#80:08E#";
                _TempInit1[24] = "Kar.#Bangalore#12:58N#77:33E#";
                _TempInit1[25] = "Del.#Delhi#28:42N#77:15E#";
                _TempInit1[26] = "U.P.##26:52N#77:36E#";
                _TempInit1[27] = "Pun.##30:48N#75:36E#";
                _TempInit1[28] = "Mah.#Mumbai#19:04N#72:53E#";
                _TempInit1[29] = "A.P.##18:48N#78:56E#";
                _TempInit1[30] = "##22:56N#88:32E#";
                _TempInit1[31] = "##22:44N#88:32E#";
                _TempInit1[32] = "##25:38N#75:20E#";
                _TempInit1[33] = "U.P.#Kanpur#26:06N#80:21E#";
                _TempInit1[34] = "Bih.##25:13N#84:59E#";
                _TempInit1[35] = "U.P.#Bareilly#28:38N#79:43E#";
                _TempInit1[36] = "U.P.##28:25N#78:06E#";
                _TempInit1[37] = "U.P.##28:12N#77:42E#";
                _TempInit1[38] = "Del.#Delhi#28:44N#77:10E#";
                _TempInit1[39] = "Raj.##25:38N#75:19E#";
                _TempInit1[40] = "Kar.#Bangalore#13:01N#77:39E#";
                _TempInit1[41] = "##24:16N#88:19E#";
                _TempInit1[42] = "Mah.##17:18N#73:13E#";
                _TempInit1[43] = "Raj.#Jaipur#26:52N#75:53E#";
                _TempInit1[44] = "Pun.##31:21N#76:09E#";
                _TempInit1[45] = "Tel.#Hyderabad#17:19N#78:29E#";
                _TempInit1[46] = "Bih.##24:23N#85:39E#";
                _TempInit1[47] = "W.B.##24:14N#88:16E#";
                _TempInit1[48] = "##26:42N#89:36E#";
                _TempInit1[49] = "Mah.#Mumbai#19:10N#72:51E#";
                _TempInit1[50] = "Ass.##27:14N#95:24E#";
                _TempInit1[51] = "Raj.##26:53N#75:50E#";
                _TempInit1[52] = "W.B.##23:25N#86:10E#";
                _TempInit1[53] = "##27:18N#95:24E#";
                _TempInit1[54] = "Raj.#Jaipur#26:54N#75:48E#";
                _TempInit1[55] = "U.P.##26:16N#86:32E#";
                _TempInit1[56] = "Raj.##26:52N#70:55E#";
                _TempInit1[57] = "M.P.##23:38N#78:33E#";
                _TempInit1[58] = "U.P.##27:36N#77:36E#";
                _TempInit1[59] = "Raj.##26:14N#74E#";
                _TempInit1[60] = "Mah.##20:58N#78:40E#";
                _TempInit1[61] = "M.P.##23:10N#78:40E#";
                _TempInit1[62] = "Bih.##24:55N#84:38E#";
                _TempInit1[63] = "##30:28N#74:53E#";
                _TempInit1[64] = "M.P.##24:19N#79:50E#";
                _TempInit1[65] = "U.P.##25:15N#79:34E#";
                _TempInit1[66] = "##24:20N#82:17E#";
                _TempInit1[67] = "U.P.##26:56N#77:56E#";
                _TempInit1[68] = "Ori.##20:50N#86:25E#";
                _TempInit1[69] = "Har.##29:46N#75:51E#";
                _TempInit1[70] = "Guj.##23:15N#68:48E#";
                _TempInit1[71] = "U.P.##24:54N#78:20E#";
                _TempInit1[72] = "U.P.##24:34N#78:18E#";
                _TempInit1[73] = "Kar.#Bangalore#12:55N#77:39E#";
                _TempInit1[74] = "Kar.#Bangalore#13:06N#77:37E#";
                _TempInit1[75] = "Raj.#Jaipur#26:52N#75:52E#";
                _TempInit1[76] = "Del.#Delhi#28:34N#77:14E#";
                _TempInit1[77] = "Kar.##13:05N#77:30E#";
                _TempInit1[78] = "Kar.#Bangalore#13:03N#77:35E#";
                _TempInit1[79] = "Kar.#Bangalore#12:57N#77:36E#";
                _TempInit1[80] = "U.P.#Farrukhabad#27:06N#79:47E#";
                _TempInit1[81] = "U.P.#Shahjahanpur#27:43N#79:39E#";
                _TempInit1[82] = "U.P.##29:37N#77:25E#";
                _TempInit1[83] = "Pun.##30:36N#74:17E#";
                _TempInit1[84] = "Bih.##25:59N#87:31E#";
                _TempInit1[85] = "U.P.##27:51N#78:15E#";
                _TempInit1[86] = "U.P.#Hamirpur#25:52N#79:48E#";
                _TempInit1[87] = "U.P.#Faizabad#26:19N#82:44E#";
                _TempInit1[88] = "Guj.##20:58N#72:59E#";
                _TempInit1[89] = "U.P.##26N#81:09E#";
                _TempInit1[90] = "Pun.##31:19N#75:34E#";
                _TempInit1[91] = "##24:08N#88:42E#";
                _TempInit1[92] = "T.N.##12:35N#78:33E#";
                _TempInit1[93] = "U.P.##26:09N#79:20E#";
                _TempInit1[94] = "##21:56N#87:30E#";
                _TempInit1[95] = "Kar.##16:17N#76:29E#";
                _TempInit1[96] = "Bih.##26:23N#85:44E#";
                _TempInit1[97] = "U.P.##27:29N#78:18E#";
                _TempInit1[98] = "Ori.##21:48N#87:14E#";
                _TempInit1[99] = "Mah.##21:01N#75:39E#";
                _TempInit1[100] = "Mah.##21:01N#76:35E#";
                _TempInit1[101] = "Mah.##19:50N#75:58E#";
                _TempInit1[102] = "Raj.##25:21N#72:43E#";
                _TempInit1[103] = "W.B.##26:30N#88:50E#";
                _TempInit1[104] = "W.B.##26:30N#88:59E#";
                _TempInit1[105] = "Kar.##12:35N#75:20E#";
                _TempInit1[106] = "T.N.#Chennai#13:03N#80:16E#";
                _TempInit1[107] = "Del.#Delhi#28:40N#77:14E#";
                _TempInit1[108] = "##22:51N#88:08E#";
                _TempInit1[109] = "W.B.##23:04N#87:59E#";
                _TempInit1[110] = "Bih.##25:19N#86:30E#";
                _TempInit1[111] = "Guj.#Ahmedabad#23N#72:35E#";
                _TempInit1[112] = "##22:42N#86:35E#";
                _TempInit1[113] = "Raj.##27:14N#72:30E#";
                _TempInit1[114] = "Guj.##22N#72:50E#";
                _TempInit1[115] = "##22N#85:25E#";
                _TempInit1[116] = "Bih.##24:45N#86:54E#";
                _TempInit1[117] = "A.P.##18:17N#79:30E#";
                _TempInit1[118] = "Tel.#Hyderabad#17:21N#78:28E#";
                _TempInit1[119] = "Del.#Delhi#28:34N#77:17E#";
                _TempInit1[120] = "##21:54N#70:01E#";
                _TempInit1[121] = "Kar.##16:31N#75:21E#";
                _TempInit1[122] = "Mah.##18:44N#75:24E#";
                _TempInit1[123] = "A.P.##14:51N#78:21E#";
                _TempInit1[124] = "J&K.##32:42N#74:52E#";
                _TempInit1[125] = "Guj.##22:28N#70:06E#";
                _TempInit1[126] = "Mah.##20:47N#75:52E#";
                _TempInit1[127] = "##24:57N#86:14E#";
                _TempInit1[128] = "U.P.##31:01N#78:27E#";
                _TempInit1[129] = "##22:56N#88:12E#";
                _TempInit1[130] = "Jha.##22:47N#86:12E#";
                _TempInit1[131] = "U.P.##25:50N#82:08E#";
                _TempInit1[132] = "Jha.##23:58N#86:49E#";
                _TempInit1[133] = "##21:57N#86:14E#";
                _TempInit1[134] = "Bih.##24:55N#86:13E#";
                _TempInit1[135] = "M.P.##23:10N#80:02E#";
                _TempInit1[136] = "##23:44N#87:02E#";
                _TempInit1[137] = "##22:43N#88:16E#";
                _TempInit1[138] = "M.P.##23:40N#81:50E#";
                _TempInit1[139] = "Del.#Delhi#28:37N#77:06E#";
                _TempInit1[140] = "Pun.##31:36N#75:03E#";
                _TempInit1[141] = "A.P.##17:44N#79:10E#";
                _TempInit1[142] = "U.P.##25:32N#82:18E#";
                _TempInit1[143] = "H.P.##31:37N#78:26E#";
                _TempInit1[144] = "##22:45N#88:04E#";
                _TempInit1[145] = "W.B.##24:28N#88:08E#";
                _TempInit1[146] = "J&K.##33:46N#77E#";
                _TempInit1[147] = "Del.#Delhi#28:35N#77:15E#";
                _TempInit1[148] = "Chh.##22:02N#82:33E#";
                _TempInit1[149] = "Mah.##18:16N#72:59E#";
                _TempInit1[150] = "##21:52N#87:56E#";
                _TempInit1[151] = "##21:54N#87:23E#";
                _TempInit1[152] = "##26:10N#83:18E#";
                _TempInit1[153] = "U.P.##29:20N#77:50E#";
                _TempInit1[154] = "Raj.#Jaipur#26:55N#75:51E#";
                _TempInit1[155] = "Del.#Delhi#28:40N#77:07E#";
                _TempInit1[156] = "Raj.#Jaipur#26:54N#75:50E#";
                _TempInit1[157] = "Tel.#Hyderabad#17:22N#78:29E#";
                _TempInit1[158] = "Kar.##18:01N#77:32E#";
                _TempInit1[159] = "M.P.##23:40N#75:10E#";
                _TempInit1[160] = "Bih.##24:04N#83:38E#";
                _TempInit1[161] = "Raj.##26:52N#75:08E#";
                _TempInit1[162] = "Nag.##25:32N#94:07E#";
                _TempInit1[163] = "Raj.##12:40N#78:40E#";
                _TempInit1[164] = "Ass.##28:02N#94:10E#";
                _TempInit1[165] = "Kar.#Bangalore#12:53N#77:34E#";
                _TempInit1[166] = "M.P.##26:03N#77:41E#";
                _TempInit1[167] = "##23:38N#86:04E#";
                _TempInit1[168] = "Bih.##24:25N#87:03E#";
                _TempInit1[169] = "Guj.##22:25N#73:21E#";
                _TempInit1[170] = "U.P.##27:38N#82:32E#";
                _TempInit1[171] = "##18:56N#73:01E#";
                _TempInit1[172] = "Guj.##22:04N#71:19E#";
                _TempInit1[173] = "Chh.##22:52N#84:14E#";
                _TempInit1[174] = "Bih.##24:32N#86:39E#";
                _TempInit1[175] = "##18:54N#72:59E#";
                _TempInit1[176] = "M.P.##24:29N#80:30E#";
                _TempInit1[177] = "Raj.##25:49N#72:18E#";
                _TempInit1[178] = "Del.#Delhi#28:33N#77:18E#";
                _TempInit1[179] = "##29:17N#78:49E#";
                _TempInit1[180] = "U.P.##25:48N#80:82E#";
                _TempInit1[181] = "##25:17N#81:48E#";
                _TempInit1[182] = "U.P.##27:15N#78:38E#";
                _TempInit1[183] = "Raj.##27:43N#73:52E#";
                _TempInit1[184] = "J&K.##32:29N#75:27E#";
                _TempInit1[185] = "U.P.##26:54N#78:54E#";
                _TempInit1[186] = "Raj.##24:50N#72:32E#";
                _TempInit1[187] = "M.P.##25N#79:03E#";
                _TempInit1[188] = "Guj.##20:51N#71:27E#";
                _TempInit1[189] = "Mah.##17:01N#75:20E#";
                _TempInit1[190] = "U.P.##25:49N#81:47E#";
                _TempInit1[191] = "W.B.#Calcutta#22:31N#88:21E#";
                _TempInit1[192] = "##20:10N#85:42E#";
                _TempInit1[193] = "##23:06N#88:05E#";
                _TempInit1[194] = "U.P.##29:16N#77:24E#";
                _TempInit1[195] = "##28:44N#77:21E#";
                _TempInit1[196] = "U.P.##25:44N#82:41E#";
                _TempInit1[197] = "Kar.#Bangalore#12:55N#77:31E#";
                _TempInit1[198] = "M.P.##24:35N#74:57E#";
                _TempInit1[199] = "Del.#Delhi#28:41N#77:12E#";
                _TempInit1[200] = "T.N.#Chennai#13:07N#80:13E#";
                _TempInit1[201] = "U.P.##31:51N#76:22E#";
                _TempInit1[202] = "U.P.##29:56N#78:06E#";
                _TempInit1[203] = "M.P.##21:57N#76:30E#";
                _TempInit1[204] = "Del.#Delhi#28:40N#77:06E#";
                _TempInit1[205] = "Mah.##19:56N#73:19E#";
                _TempInit1[206] = "Kar.#Bangalore#12:56N#77:36E#";
                _TempInit1[207] = "Kar.#Bangalore#13N#77:36E#";
                _TempInit1[208] = "##11:13N#79:22E#";
                _TempInit1[209] = "W.B.##26:45N#89:40E#";
                _TempInit1[210] = "Kar.#Bangalore#13:02N#77:41E#";
                _TempInit1[211] = "Meg.##25:04N#92:05E#";
                _TempInit1[212] = "Bih.##26:36N#86:08E#";
                _TempInit1[213] = "W.B.##22:10N#88:21E#";
                _TempInit1[214] = "##22:11N#88:25E#";
                _TempInit1[215] = "##23:03N#87:27E#";
                _TempInit1[216] = "Kar.#Bangalore#12:59N#77:33E#";
                _TempInit1[217] = "##35:42N#77:03E#";
                _TempInit1[218] = "T.N.#Chennai#13:08N#80:18E#";
                _TempInit1[219] = "T.N.#Chennai#13:08N#80:17E#";
                _TempInit1[220] = "Kar.#Bangalore#12:58N#77:40E#";
                _TempInit1[221] = "Del.#Delhi#28:35N#77:16E#";
                _TempInit1[222] = "Kar.#Bangalore#13N#77:38E#";
                _TempInit1[223] = "Mah.#Mumbai#18:56N#72:50E#";
                _TempInit1[224] = "Mah.#Mumbai#18:54N#72:49E#";
                _TempInit1[225] = "Mah.#Mumbai#18:56N#72:49E#";
                _TempInit1[226] = "##22:53N#88:08E#";
                _TempInit1[227] = "Guj.##21:42N#70:40E#";
                _TempInit1[228] = "Guj.##21:43N#70:42E#";
                _TempInit1[229] = "Mah.##18:15N#75:14E#";
                _TempInit1[230] = "U.P.##28:08N#77:33E#";
                _TempInit1[231] = "Ass.##27:15N#95:26E#";
                _TempInit1[232] = "Ori.##18:52N#82:38E#";
                _TempInit1[233] = "##18:51N#82:41E#";
                _TempInit1[234] = "M.P.##25:45N#74:38E#";
                _TempInit1[235] = "M.P.##22:44N#74:37E#";
                _TempInit1[236] = "M.P.##24:40N#77:08E#";
                _TempInit1[237] = "##23:22N#86:54E#";
                _TempInit1[238] = "##26:45N#89:40E#";
                _TempInit1[239] = "Bih.##24:46N#86:22E#";
                _TempInit1[240] = "U.P.##28:16N#77:40E#";
                _TempInit1[241] = "Raj.##28:5N#75:30E#";
                _TempInit1[242] = "Har.##28:36N#76:42E#";
                _TempInit1[243] = "Raj.##27:48N#73:04E#";
                _TempInit1[244] = "Raj.##24:36N#76:09E#";
                _TempInit1[245] = "W.B.##23:21N#85:58E#";
                _TempInit1[246] = "##23:06N#74:09E#";
                _TempInit1[247] = "Bih.##24:28N#85:30E#";
                _TempInit1[248] = "Raj.##24:33N#76:10E#";
                _TempInit1[249] = "Del.#Delhi#28:39N#77:12E#";
                _TempInit1[250] = "Bih.##26:16N#86:17E#";
                _TempInit1[251] = "##22:46N#88:18E#";
                _TempInit1[252] = "U.P.##25:27N#78:34E#";
                _TempInit1[253] = "M.P.##23:36N#75:46E#";
                _TempInit1[254] = "Del.#Delhi#28:35N#77:09E#";
                _TempInit1[255] = "W.B.##22:27N#86:59E#";
                _TempInit1[256] = "Bih.##23:45N#86:24E#";
                _TempInit1[257] = "Del.#Delhi#28:44N#77:12E#";
                _TempInit1[258] = "##22:10N#86:38E#";
                _TempInit1[259] = "Ori.##21:56N#84:04E#";
                _TempInit1[260] = "Del.#Delhi#28:40N#77:16E#";
                _TempInit1[261] = "##22:37N#87:55E#";
                _TempInit1[262] = "##22:49N#86:37E#";
                _TempInit1[263] = "U.P.##26:33N#79:44E#";
                _TempInit1[264] = "U.P.##29:31N#77:13E#";
                _TempInit1[265] = "Guj.##23:29N#71:39E#";
                _TempInit1[266] = "##23:21N#71:43E#";
                _TempInit1[267] = "##22:25N#85:47E#";
                _TempInit1[268] = "Raj.##27:14N#76:11E#";
                _TempInit1[269] = "M.P.##25:33N#77:29E#";
                _TempInit1[270] = "Har.##27:47N#77E#";
                _TempInit1[271] = "Raj.#Jaipur#26:53N#75:47E#";
                _TempInit1[272] = "Guj.##23:10N#71:58E#";
                _TempInit1[273] = "Raj.##28:05N#75:30E#";
                _TempInit1[274] = "U.P.##25:26N#81:54E#";
                _TempInit1[275] = "M.P.##24:20N#82:17E#";
                _TempInit1[276] = "Ass.##28:58N#94:58E#";
                _TempInit1[277] = "M.P.#Shivpuri#25:39N#78:21E#";
                _TempInit1[278] = "M.P.#Rewa#24:23N#81:14E#";
                _TempInit1[279] = "U.P.##25:48N#79:24E#";
                _TempInit1[280] = "Raj.##27:50N#75:58E#";
                _TempInit1[281] = "Har.##29:19N#76:22E#";
                _TempInit1[282] = "Mah.##19:38N#76:40E#";
                _TempInit1[283] = "Del.#Delhi#28:33N#77:12E#";
                _TempInit1[284] = "U.P.##26:10N#83:18E#";
                _TempInit1[285] = "M.P.##22:27N#74:34E#";
                _TempInit1[286] = "Ori.##22:08N#85:22E#";
                _TempInit1[287] = "Guj.#Ahmedabad#23:01N#72:31E#";
                _TempInit1[288] = "Raj.##26:18N#73:08E#";
                _TempInit1[289] = "Guj.##22:42N#70:18E#";
                _TempInit1[290] = "Del.#Delhi#28:34N#77:17E#";
                _TempInit1[291] = "Kar.##14:31N#76:22E#";
                _TempInit1[292] = "Bih.##26:23N#87:16E#";
                _TempInit1[293] = "Ass.##26:14N#90:35E#";
                _TempInit1[294] = "H.P.##31:51N#76:47E#";
                _TempInit1[295] = "Kar.#Bangalore#12:58N#77:38E#";
                _TempInit1[296] = "Del.#Delhi#28:34N#77:17E#";
                _TempInit1[297] = "Del.#Delhi#28:44N#77:16E#";
                _TempInit1[298] = "Kar.#Bangalore#12:55N#77:37E#";
                _TempInit1[299] = "##22:27N#88:18E#";
                _TempInit1[300] = "T.N.##12:34N#78:35E#";
                _TempInit1[301] = "Ori.##20:52N#82:33E#";
                _TempInit1[302] = "Del.#Delhi#28:35N#77:13E#";
                _TempInit1[303] = "M.P.##26:21N#77:48E#";
                _TempInit1[304] = "W.B.#Calcutta#22:35N#88:21E#";
                _TempInit1[305] = "Bih.##24:48N#87:33E#";
                _TempInit1[306] = "Ass.##26:45N#94:12E#";
                _TempInit1[307] = "Bih.##24:22N#84:47E#";
                _TempInit1[308] = "U.P.##30:34N#79:34E#";
                _TempInit1[309] = "W.B.##21:59N#86:04E#";
                _TempInit1[310] = "Ass.##25:26N#92:14E#";
                _TempInit1[311] = "M.P.##23:42N#83:29E#";
                _TempInit1[312] = "H.P.##31:05N#77:40E#";
                _TempInit1[313] = "##17:30N#82:12E#";
                _TempInit1[314] = "##19:56N#86:02E#";
                _TempInit1[315] = "Guj.#Ahmedabad#22:59N#72:32E#";
                _TempInit1[316] = "Mah.#Mumbai#19:06N#72:50E#";
                _TempInit1[317] = "##29:08N#76:25E#";
                _TempInit1[318] = "Pun.##31:18N#75:40E#";
                _TempInit1[319] = "Pun.##31:19N#75:34E#";
                _TempInit1[320] = "##18:17N#79:30E#";
                _TempInit1[321] = "Ori.##19:50N#83E#";
                _TempInit1[322] = "Guj.##21:32N#70:32E#";
                _TempInit1[323] = "##31:01N#77:11E#";
                _TempInit1[324] = "Mah.##19:15N#73:58E#";
                _TempInit1[325] = "##31:06N#77:07E#";
                _TempInit1[326] = "H.P.##31:53N#76:22E#";
                _TempInit1[327] = "Del.#Delhi#28:42N#77:18E#";
                _TempInit1[328] = "Raj.#Jaipur#26:55N#75:49E#";
                _TempInit1[329] = "Del.#Delhi#28:42N#77:17E#";
                _TempInit1[330] = "Del.#Delhi#28:42N#77:18E#";
                // After this store both arrays are populated and match in length, so
                // CopyCityInData can run.
                _Instead1.CityData = _TempInit1;
            }
        }

        /// <summary>
        /// Rebuilds GCity's name and data lists as an ordered merge of the built-in arrays with any
        /// user-added rows. GCity is passed by ref, so the changes made here, including gCode,
        /// reach the caller's variable. CityName must be filled first. If InitializeCityInArray
        /// never ran with its expected value, CityName.Length throws NullReferenceException.
        /// </summary>
        public void CopyCityInData(ref GlobalCityVar GCity)
        {
            // Both lists are emptied first, so the output replaces what an earlier merge left
            // behind instead of adding to it.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // The table starts with no rows. When no file is read, the inner scan and the tail
            // loop never run, and the result is just the 331 built-in entries in array order.
            System.Data.DataTable _CityTab = new System.Data.DataTable();
            // CityFileExists is a static flag on GlobalCityVar and alone decides whether user rows
            // are read. The returned table must have the columns Place, Code, district, Latitude
            // and Longitude used below; the DataRow indexer throws ArgumentException for a column
            // name the table lacks.
            if (GlobalCityVar.CityFileExists == true)
            {
                // A fresh NewAdditionOnCity is created on each call; only the table returned by
                // GetDataFromFile is kept.
                NewAdditionOnCity _Obj = new NewAdditionOnCity();
                // Both arguments are fixed strings. The rows come back in whatever order
                // GetDataFromFile gives them. The merge below interleaves them correctly only when
                // that order is ascending by Place, matching the alphabetical order of CityName.
                _CityTab = _Obj.GetDataFromFile("Ind.", "J");
            }
            // _K counts the user rows added so far and is also the row index each scan restarts
            // from. _Loop indexes the built-in arrays and _Loop2 indexes table rows.
            Int32 _K, _Loop, _Loop2;
            // _K starts at 0 together with _Loop, so the first scan begins at the first table row.
            // Each outer pass places some user rows, then exactly one built-in entry.
            for (_K = 0, _Loop = 0; _Loop < CityName.Length; _Loop++)
            {
                // Scans every row from _K to the end without stopping at the first row that sorts
                // after the current name. When the rows are sorted by Place, the rows added so far
                // are exactly rows 0 to _K-1. Starting at _K skips them, so each row is added once
                // and lands before the first built-in name that sorts after it.
                for (_Loop2 = _K; _Loop2 < _CityTab.Rows.Count; _Loop2++)
                {
                    // string.CompareTo compares by the current culture, so positions can shift
                    // with the culture setting. The test is strictly greater than zero, so a row
                    // whose Place equals the built-in name is not placed before it. Example: a
                    // user row "Jaipur" compares equal to the built-in "Jaipur" entries at 50 to
                    // 53. It is added when _Loop reaches "Jaipur Rly Station" at 54, which sorts
                    // after it, so it lands after all four.
                    if (CityName[_Loop].CompareTo(_CityTab.Rows[_Loop2]["Place"].ToString()) > 0)
                    {
                        // Worked example with user rows "Jabal" and "Jz". When _Loop reaches
                        // "Jabalpur" at index 2, that name sorts after "Jabal", so "Jabal" is
                        // added here and _K becomes 1. "Jz" never sorts before a built-in name,
                        // because even the last one, "Jyoti Nagar West", sorts before it, so it
                        // stays for the tail loop.
                        GCity.GlobalCityName.Add(_CityTab.Rows[_Loop2]["Place"].ToString());
                        // The data string is built from the row in the same four-field,
                        // '#'-terminated layout as CityData, with Code first. A DBNull cell
                        // becomes an empty field, because DBNull.ToString() returns an empty
                        // string.
                        GCity.GlobalCityData.Add(_CityTab.Rows[_Loop2]["Code"].ToString() + "#" + _CityTab.Rows[_Loop2]["district"].ToString() + "#" + _CityTab.Rows[_Loop2]["Latitude"].ToString() + "#" + _CityTab.Rows[_Loop2]["Longitude"].ToString() + "#");
                        // _K grows only when a row is added. Advancing it here keeps later scans
                        // from starting on, and so re-adding, the row just placed.
                        _K++;
                    }
                }
                // The built-in entry always follows any user rows that sort before it. User rows
                // that sort at or after the last built-in name ("Jyoti Nagar West") are added by a
                // final pass over the rest of the table after the outer loop ends.
                GCity.GlobalCityName.Add(CityName[_Loop]);
                // Name and data are always added as a pair, which keeps the two lists
                // index-aligned. Every built-in entry is added exactly once per call, repeated
                // names included, so the output has at least 331 entries.
                GCity.GlobalCityData.Add(CityData[_Loop]);
            }
            // Tail pass: the rows from _K onward were never placed before any built-in name, so
            // they are appended after the last built-in entry, in table order. In the "Jz" example
            // this adds "Jz" at the very end. With an empty table, or when every row was already
            // placed, _K equals Rows.Count and nothing is added.
            for (_Loop2 = _K; _Loop2 < _CityTab.Rows.Count; _Loop2++)
            {
                // As in the merge loop, the Place value goes to the name list and the assembled
                // string to the data list at the same moment, so alignment holds for these
                // trailing rows too.
                GCity.GlobalCityName.Add(_CityTab.Rows[_Loop2]["Place"].ToString());
                // Uses the same field order and '#' terminators as in the merge loop, so trailing
                // rows read exactly like rows placed earlier and like built-in entries.
                GCity.GlobalCityData.Add(_CityTab.Rows[_Loop2]["Code"].ToString() + "#" + _CityTab.Rows[_Loop2]["district"].ToString() + "#" + _CityTab.Rows[_Loop2]["Latitude"].ToString() + "#" + _CityTab.Rows[_Loop2]["Longitude"].ToString() + "#");
            }
            // Set only after both lists are complete, and set whether or not any user rows were
            // read or merged.
            GCity.gCode = "j";
        }
    }
}
