/*
 * Holds a fixed table of 237 names beginning with S, each paired with a '#'-separated data string,
 * and merges it with rows read from a city file into the caller's shared name and data lists.
 * InitializeCityUSAArray fills the two parallel arrays, and CopyCityUSAData must run after it
 * because it reads those arrays directly. The copy first clears the caller's lists. It then walks
 * the built-in names in order and inserts, before each one, every file row whose name sorts ahead
 * of it, so the output stays ordered when both inputs are sorted. Both output lists grow in step,
 * so an index into one matches the same entry in the other.
 */
using System;

namespace CityDB
{
    /// <summary>
    /// Holds no state shared between instances. Each instance keeps its own pair of arrays, so
    /// CopyCityUSAData works only on an instance whose InitializeCityUSAArray call received the
    /// expected argument.
    /// </summary>
    public class CityUSAS
    {
        /// <summary>
        /// Built-in names, sorted ascending the way a culture-aware string CompareTo orders them.
        /// The merge in CopyCityUSAData depends on that order. Duplicate names are allowed and each
        /// keeps its own data entry.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Parallel to CityName: CityData[i] belongs to CityName[i], so both arrays must keep the
        /// same length and the same order. Each entry reads as state code, an empty field,
        /// latitude, longitude and a code, joined by '#'.
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Allocates nothing. Both arrays stay null until InitializeCityUSAArray is called with the
        /// matching value.
        /// </summary>
        public CityUSAS()
        { }
        /// <summary>
        /// Builds both arrays in one pass and replaces any arrays from an earlier call. Any other
        /// argument leaves the fields exactly as they were, which is null on a fresh instance. That
        /// null makes CityName.Length in CopyCityUSAData throw a NullReferenceException.
        /// </summary>
        public void InitializeCityUSAArray(int Lmt1)
        {
            // Only this exact value fills the table. No other branch exists, so every other value
            // is a no-op.
            if (Lmt1 == 15026574)
            {
                // The size 237 must equal the number of assignments below and the size of
                // CityData. Adding a name without growing both arrays throws
                // IndexOutOfRangeException, and growing one array without the other breaks the
                // index pairing.
                CityName = new string[237];
                // Casing is kept as stored, so "Sabana grande" and any file row "Sabana Grande"
                // reach the output as two separate entries.
                CityName[0] = "Sabana grande";
                // Repeated names such as the two "Sabine" entries stay distinct. They are told
                // apart only by their CityData strings, here TX and LA.
                CityName[1] = "Sabine";
                CityName[2] = "Sabine";
                CityName[3] = "Sac";
                CityName[4] = "Sacramento";
                CityName[5] = "Saginaw";
                CityName[6] = "Saguache";
                // The capital J still leaves this entry correctly placed after "San joaquin" under
                // culture-aware comparison, because letters are compared before case: "joa" is
                // less than "Jos" since 'a' < 's'. An ordinal comparison would put 'J' (0x4A)
                // before 'j' (0x6A) and break the sort the merge relies on.
                CityName[7] = "Salem";
                CityName[8] = "Salem";
                CityName[9] = "Salinas";
                CityName[10] = "Saline";
                CityName[11] = "Saline";
                CityName[12] = "Saline";
                CityName[13] = "Saline";
                CityName[14] = "Salt lake";
                CityName[15] = "Saluda";
                CityName[16] = "San augustine";
                CityName[17] = "San benito";
                CityName[18] = "San bernardino";
                CityName[19] = "San diego";
                CityName[20] = "San francisco";
                CityName[21] = "San german";
                CityName[22] = "San jacinto";
                CityName[23] = "San joaquin";
                CityName[24] = "San Jose";
                CityName[25] = "San juan";
                CityName[26] = "San juan";
                CityName[27] = "San juan";
                CityName[28] = "San juan";
                CityName[29] = "San lorenzo";
                CityName[30] = "San luis obispo";
                // "Santa Rosa" follows "Santa rosa" because the two differ only in case.
                // Culture-aware comparison treats them as nearly equal, so any file row named
                // "Santa rosa" is placed around these two rather than far from them.
                CityName[31] = "San mateo";
                CityName[32] = "San miguel";
                CityName[33] = "San miguel";
                CityName[34] = "San patricio";
                CityName[35] = "San saba";
                CityName[36] = "San sebastian";
                CityName[37] = "Sanders";
                CityName[38] = "Sandusky";
                CityName[39] = "Sangamon";
                CityName[40] = "Sanilac";
                CityName[41] = "Santa barbara";
                CityName[42] = "Santa clara";
                CityName[43] = "Santa cruz";
                CityName[44] = "Santa cruz";
                CityName[45] = "Santa fe";
                CityName[46] = "Santa isabel";
                CityName[47] = "Santa rosa";
                CityName[48] = "Santa Rosa";
                CityName[49] = "Sarasota";
                CityName[50] = "Saratoga";
                CityName[51] = "Sauk";
                CityName[52] = "Saunders";
                CityName[53] = "Sawyer";
                CityName[54] = "Schenectady";
                CityName[55] = "Schley";
                CityName[56] = "Schoharie";
                CityName[57] = "Schoolcraft";
                CityName[58] = "Schuyler";
                CityName[59] = "Schuylkill";
                CityName[60] = "Scioto";
                CityName[61] = "Scotland";
                CityName[62] = "Scotland";
                CityName[63] = "Scott";
                CityName[64] = "Scott";
                CityName[65] = "Scott";
                CityName[66] = "Scott";
                CityName[67] = "Scott";
                CityName[68] = "Scott";
                CityName[69] = "Scott";
                CityName[70] = "Scott";
                CityName[71] = "Scott";
                CityName[72] = "Scott";
                CityName[73] = "Scotts bluff";
                CityName[74] = "Screven";
                CityName[75] = "Scurry";
                CityName[76] = "Searcy";
                CityName[77] = "Seattle";
                CityName[78] = "Sedgwick";
                CityName[79] = "Sedgwick";
                CityName[80] = "Seminole";
                CityName[81] = "Seminole";
                CityName[82] = "Seneca";
                CityName[83] = "Seneca";
                CityName[84] = "Sequatchie";
                CityName[85] = "Sequoyah";
                CityName[86] = "Sevier";
                CityName[87] = "Sevier";
                CityName[88] = "Seward";
                CityName[89] = "Seward";
                CityName[90] = "Sharkey";
                CityName[91] = "Sharp";
                CityName[92] = "Shasta";
                CityName[93] = "Shawnee";
                CityName[94] = "Sheboygan";
                CityName[95] = "Shelby";
                CityName[96] = "Shelby";
                CityName[97] = "Shelby";
                CityName[98] = "Shelby";
                CityName[99] = "Shelby";
                CityName[100] = "Shelby";
                CityName[101] = "Shelby";
                CityName[102] = "Shelby";
                CityName[103] = "Shelby";
                CityName[104] = "Shenandoah";
                CityName[105] = "Sherburne";
                CityName[106] = "Sheridan";
                CityName[107] = "Sheridan";
                CityName[108] = "Sherman";
                CityName[109] = "Sherman";
                CityName[110] = "Sherman";
                CityName[111] = "Shiawassee";
                CityName[112] = "Shoshone";
                CityName[113] = "Sierra";
                CityName[114] = "Sierra";
                CityName[115] = "Silver bow";
                CityName[116] = "Simpson";
                CityName[117] = "Sioux";
                CityName[118] = "Siskiyou";
                CityName[119] = "Sitka";
                CityName[120] = "Skagit";
                CityName[121] = "Skagway-yakutat-angoon";
                CityName[122] = "Skamania";
                CityName[123] = "Smith";
                CityName[124] = "Smith";
                CityName[125] = "Smith";
                CityName[126] = "Smith";
                CityName[127] = "Snohomish";
                CityName[128] = "Snyder";
                CityName[129] = "Socorro";
                CityName[130] = "Solano";
                CityName[131] = "Somerset";
                CityName[132] = "Somerset";
                CityName[133] = "Somerset";
                CityName[134] = "Somerset";
                CityName[135] = "Sonoma";
                CityName[136] = "South boston";
                CityName[137] = "Southampton";
                CityName[138] = "Spalding";
                CityName[139] = "Spartanburg";
                CityName[140] = "Spencer";
                CityName[141] = "Spencer";
                CityName[142] = "Spink";
                CityName[143] = "Spokane";
                CityName[144] = "Spotsylvania";
                CityName[145] = "Springfield";
                CityName[146] = "Springfield";
                // The "St ..." names come after "Springfield" because 't' sorts after 'p'. "Ste
                // genevieve" further down follows "Staunton" because 'e' sorts after 'a' at the
                // third letter.
                CityName[147] = "St bernard";
                CityName[148] = "St charles";
                CityName[149] = "St charles";
                CityName[150] = "St clair";
                CityName[151] = "St clair";
                CityName[152] = "St clair";
                CityName[153] = "St clair";
                CityName[154] = "St croix";
                CityName[155] = "St francis";
                CityName[156] = "St francois";
                CityName[157] = "St james";
                CityName[158] = "St johns";
                CityName[159] = "St joseph";
                CityName[160] = "St joseph";
                CityName[161] = "St landry";
                CityName[162] = "St lawrence";
                CityName[163] = "St louis";
                CityName[164] = "St louis";
                CityName[165] = "St louis city";
                CityName[166] = "St lucie";
                CityName[167] = "St martin";
                CityName[168] = "St marys";
                CityName[169] = "St tammany";
                CityName[170] = "Stafford";
                CityName[171] = "Stafford";
                CityName[172] = "Stamford";
                CityName[173] = "Stanislaus";
                CityName[174] = "Stanley";
                CityName[175] = "Stanly";
                CityName[176] = "Stanton";
                CityName[177] = "Stanton";
                CityName[178] = "Stark";
                CityName[179] = "Stark";
                CityName[180] = "Stark";
                CityName[181] = "Starr";
                CityName[182] = "Staunton";
                CityName[183] = "Ste genevieve";
                CityName[184] = "Steele";
                CityName[185] = "Steele";
                CityName[186] = "Stephens";
                CityName[187] = "Stephens";
                CityName[188] = "Sterling";
                CityName[189] = "Steuben";
                CityName[190] = "Steuben";
                CityName[191] = "Stevens";
                CityName[192] = "Stevens";
                CityName[193] = "Stewart";
                CityName[194] = "Stewart";
                CityName[195] = "Stillwater";
                CityName[196] = "Stoddard";
                CityName[197] = "Stokes";
                CityName[198] = "Stone";
                CityName[199] = "Stone";
                CityName[200] = "Stone";
                CityName[201] = "Stonewall";
                CityName[202] = "Story";
                CityName[203] = "Strafford";
                CityName[204] = "Suffolk";
                CityName[205] = "Suffolk";
                CityName[206] = "Suffolk";
                CityName[207] = "Sullivan";
                CityName[208] = "Sullivan";
                CityName[209] = "Sullivan";
                CityName[210] = "Sullivan";
                CityName[211] = "Sullivan";
                CityName[212] = "Sullivan";
                CityName[213] = "Sully";
                CityName[214] = "Summers";
                CityName[215] = "Summit";
                CityName[216] = "Summit";
                CityName[217] = "Summit";
                CityName[218] = "Sumner";
                CityName[219] = "Sumter";
                CityName[220] = "Sumter";
                CityName[221] = "Sumter";
                CityName[222] = "Sumter";
                CityName[223] = "Sunflower";
                CityName[224] = "Surry";
                CityName[225] = "Susquehanna";
                CityName[226] = "Sussex";
                CityName[227] = "Sussex";
                CityName[228] = "Sussex";
                CityName[229] = "Sutter";
                CityName[230] = "Sutton";
                CityName[231] = "Suwannee";
                CityName[232] = "Swain";
                CityName[233] = "Sweet grass";
                CityName[234] = "Sweetwater";
                CityName[235] = "Swift";
                CityName[236] = "Switzerland";
                // Allocated only after all names are set and sized to match CityName. The value at
                // each index must describe the name at the same index.
                CityData = new string[237];
                // Splitting on '#' gives five fields: "PR", "", "18:04N", "66:57W", "PR0001". File
                // rows built in CopyCityUSAData also have five fields, but in the order code,
                // district, latitude, longitude and a trailing empty field. The two row kinds
                // therefore differ in the second and fifth positions.
                CityData[0] = "PR##18:04N#66:57W#PR0001";
                CityData[1] = "TX##29:43N#93:52W#TX0001";
                CityData[2] = "LA##30:50N#93:50W#LA0001";
                CityData[3] = "IA##42:25N#94:59W#IA0001";
                CityData[4] = "CA##38:34N#121:29W#CA0001";
                CityData[5] = "MI##43:25N#83:57W#MI0001";
                CityData[6] = "CO##38:05N#106:05W#CO0001";
                CityData[7] = "NJ##39:34N#75:28W#NJ0001";
                CityData[8] = "VA##37:17N#80:03W#VA0001";
                CityData[9] = "PR##17:58N#66:17W#PR0001";
                CityData[10] = "AR##33:52N#92:16W#AR0001";
                CityData[11] = "IL##38:47N#89:39W#IL0001";
                CityData[12] = "MO##40:31N#93:43W#MO0001";
                CityData[13] = "KS##39:04N#99:07W#KS0001";
                CityData[14] = "UT##40:45N#111:53W#UT0001";
                // The latitude here is "34N" with no minutes part, so code that parses these
                // strings cannot assume every coordinate contains a colon.
                CityData[15] = "SC##34N#81:46W#SC0001";
                CityData[16] = "TX##31:31N#94:06W#TX0001";
                CityData[17] = "CA##36:30N#121:04W#CA0001";
                CityData[18] = "CA##34:07N#117:18W#CA0001";
                CityData[19] = "CA##32:42N#117:09W#CA0001";
                CityData[20] = "CA##37:46N#122:25W#CA0001";
                CityData[21] = "PR##18:05N#67:02W#PR0001";
                CityData[22] = "TX##35:12N#101:53W#TX0001";
                CityData[23] = "CA##36:36N#120:11W#CA0001";
                CityData[24] = "CA##37:20N#121:53W#CA0001";
                CityData[25] = "CO##37:07N#104:45W#CO0001";
                CityData[26] = "NM##35:08N#105:21W#NM0001";
                CityData[27] = "PR##18:28N#66:06W#PR0001";
                CityData[28] = "UT##37:10N#109:30W#UT0001";
                CityData[29] = "PR##18:11N#65:57W#PR0001";
                CityData[30] = "CA##35:16N#120:39W#CA0001";
                CityData[31] = "CA##37:33N#122:19W#CA0001";
                CityData[32] = "CO##37:56N#107:50W#CO0001";
                CityData[33] = "NM##35:22N#105:27W#NM0001";
                CityData[34] = "TX##27:57N#97:46W#TX0001";
                CityData[35] = "TX##31:11N#98:43W#TX0001";
                CityData[36] = "PR##18:20N#66:59W#PR0001";
                CityData[37] = "MT##46:17N#107:05W#MT0001";
                CityData[38] = "OH##41:26N#82:42W#OH0001";
                CityData[39] = "IL##39:52N#88:51W#IL0001";
                CityData[40] = "MI##43:24N#82:35W#MI0001";
                CityData[41] = "CA##34:25N#119:42W#CA0001";
                CityData[42] = "CA##37:20N#121:15W#CA0001";
                CityData[43] = "CA##36:58N#122:01W#CA0001";
                CityData[44] = "AZ##32:02N#114:54W#AZ0001";
                CityData[45] = "NM##35:41N#105:56W#NM0001";
                CityData[46] = "PR##17:58N#66:24W#PR0001";
                CityData[47] = "FL##30:23N#86:13W#FL0001";
                CityData[48] = "CA##38:26N#122:43W#CA0001";
                CityData[49] = "FL##27:20N#82:31W#FL0001";
                CityData[50] = "NY##43:04N#73:37W#NY0001";
                CityData[51] = "WI##43:16N#89:43W#WI0001";
                CityData[52] = "NE##41:35N#98:53W#NE0001";
                CityData[53] = "WI##44:49N#87:23W#WI0001";
                CityData[54] = "NY##42:48N#73:56W#NY0001";
                CityData[55] = "GA##31:14N#83:49W#GA0001";
                CityData[56] = "NY##42:39N#74:18W#NY0001";
                CityData[57] = "MI##42:06N#85:38W#MI0001";
                CityData[58] = "NY##43:06N#75:06W#NY0001";
                CityData[59] = "PA##39:56N#75:11W#PA0001";
                CityData[60] = "OH##40:16N#83:08W#OH0001";
                CityData[61] = "MO##37:04N#94:22W#MO0001";
                CityData[62] = "NC##36:07N#77:25W#NC0001";
                CityData[63] = "MS##33:35N#91:04W#MS0001";
                CityData[64] = "TN##35:39N#84:45W#TN0001";
                CityData[65] = "MN##45:33N#96:03W#MN0001";
                CityData[66] = "VA##38:55N#77:48W#VA0001";
                CityData[67] = "KY##39:02N#84:34W#KY0001";
                CityData[68] = "KS##38:28N#100:54W#KS0001";
                CityData[69] = "IN##39:11N#87:27W#IN0001";
                CityData[70] = "IL##39:28N#90:06W#IL0001";
                CityData[71] = "MO##36:33N#93:06W#MO0001";
                CityData[72] = "AR##34:41N#92:05W#AR0001";
                CityData[73] = "NE##41:52N#103:40W#NE0001";
                CityData[74] = "GA##31:29N#82:01W#GA0001";
                CityData[75] = "TX##32:31N#96:22W#TX0001";
                CityData[76] = "AR##35:15N#91:44W#AR0001";
                CityData[77] = "WA##47:36N#122:19W#WA0001";
                CityData[78] = "KS##37:55N#97:25W#KS0001";
                CityData[79] = "CO##40:56N#102:31W#CO0001";
                CityData[80] = "FL##30:28N#86:24W#FL0001";
                CityData[81] = "OK##35:13N#96:40W#OK0001";
                CityData[82] = "OH##39:56N#81:27W#OH0001";
                CityData[83] = "NY##42:50N#77:05W#NY0001";
                CityData[84] = "TN##35:06N#85:35W#TN0001";
                CityData[85] = "OK##36:22N#95:33W#OK0001";
                CityData[86] = "UT##38:35N#112:15W#UT0001";
                CityData[87] = "TN##35:52N#83:33W#TN0001";
                CityData[88] = "KS##38:10N#98:47W#KS0001";
                CityData[89] = "NE##40:54N#97:05W#NE0001";
                CityData[90] = "MS##34N#90:03W#MS0001";
                CityData[91] = "AR##36:14N#93:54W#AR0001";
                CityData[92] = "CA##40:35N#122:29W#CA0001";
                CityData[93] = "KS##39:02N#94:43W#KS0001";
                CityData[94] = "WI##43:45N#87:42W#WI0001";
                CityData[95] = "MO##39:58N#93:01W#MO0001";
                CityData[96] = "IL##38:30N#88:06W#IL0001";
                CityData[97] = "IN##41:11N#87:20W#IN0001";
                CityData[98] = "TN##35:12N#89:54W#TN0001";
                CityData[99] = "OH##40:52N#82:39W#OH0001";
                CityData[100] = "TX##30:01N#96:35W#TX0001";
                CityData[101] = "IA##41:30N#95:27W#IA0001";
                CityData[102] = "KY##38:13N#85:44W#KY0001";
                CityData[103] = "AL##33:06N#86:35W#AL0001";
                CityData[104] = "VA##38:41N#78:41W#VA0001";
                CityData[105] = "MN##43:39N#94:43W#MN0001";
                CityData[106] = "WY##44:47N#106:57W#WY0001";
                CityData[107] = "MT##45:27N#112:11W#MT0001";
                CityData[108] = "NE##41:18N#98:52W#NE0001";
                CityData[109] = "TX##33:38N#96:36W#TX0001";
                CityData[110] = "KS##37:15N#95:03W#KS0001";
                CityData[111] = "MI##42:55N#84:04W#MI0001";
                CityData[112] = "ID##42:56N#114:24W#ID0001";
                CityData[113] = "NM##35:04N#106:31W#NM0001";
                CityData[114] = "CA##36:59N#119:20W#CA0001";
                CityData[115] = "MT##46N#112:40W#MT0001";
                CityData[116] = "KY##37:40N#83:22W#KY0001";
                CityData[117] = "IA##42:30N#96:24W#IA0001";
                CityData[118] = "CA##42N#124W#CA0001";
                CityData[119] = "AK##57:03N#135:19W#AK0001";
                CityData[120] = "WA##48:23N#122:21W#WA0001";
                CityData[121] = "AK##59:27N#135:18W#AK0001";
                CityData[122] = "WA##45:37N#122:02W#WA0001";
                CityData[123] = "TN##35:57N#85:48W#TN0001";
                CityData[124] = "KS##39:27N#100:47W#KS0001";
                CityData[125] = "MS##34:04N#88:23W#MS0001";
                CityData[126] = "TX##31:03N#97:21W#TX0001";
                CityData[127] = "WA##47:54N#122:05W#WA0001";
                CityData[128] = "PA##40:53N#79:15W#PA0001";
                CityData[129] = "NM##34:03N#106:53W#NM0001";
                CityData[130] = "CA##38:08N#122:14W#CA0001";
                CityData[131] = "MD##38:57N#77:05W#MD0001";
                CityData[132] = "ME##45:36N#69:47W#ME0001";
                CityData[133] = "NJ##40:16N#74:50W#NJ0001";
                CityData[134] = "PA##40N#79:04W#PA0001";
                CityData[135] = "CA##38:17N#122:27W#CA0001";
                CityData[136] = "VA##36:41N#78:54W#VA0001";
                CityData[137] = "VA##37:02N#76:21W#VA0001";
                CityData[138] = "GA##32:17N#83:59W#GA0001";
                CityData[139] = "SC##34:56N#81:55W#SC0001";
                CityData[140] = "KY##38:03N#83:57W#KY0001";
                CityData[141] = "IN##39:17N#86:45W#IN0001";
                CityData[142] = "SD##42:51N#96:44W#SD0001";
                CityData[143] = "WA##47:39N#117:25W#WA0001";
                CityData[144] = "VA##38:12N#77:35W#VA0001";
                CityData[145] = "MO##37:12N#93:17W#MO0001";
                CityData[146] = "IL##39:48N#89:38W#IL0001";
                CityData[147] = "LA##29:52N#89:51W#LA0001";
                CityData[148] = "MO##38:47N#90:28W#MO0001";
                CityData[149] = "LA##29:43N#90:36W#LA0001";
                CityData[150] = "IL##38:32N#89:59W#IL0001";
                CityData[151] = "MI##42:49N#82:29W#MI0001";
                CityData[152] = "MO##38:20N#90:58W#MO0001";
                CityData[153] = "AL##32:19N#86:37W#AL0001";
                CityData[154] = "WI##45:31N#92:16W#WI0001";
                CityData[155] = "AR##36:27N#90:08W#AR0001";
                CityData[156] = "MO##37:52N#90:31W#MO0001";
                CityData[157] = "LA##29:58N#90:49W#LA0001";
                CityData[158] = "FL##30:17N#81:42W#FL0001";
                CityData[159] = "IN##41:08N#85:04W#IN0001";
                CityData[160] = "MI##42:06N#86:28W#MI0001";
                CityData[161] = "LA##30:50N#92:15W#LA0001";
                CityData[162] = "NY##44:10N#76:10W#NY0001";
                CityData[163] = "MO##38:37N#90:11W#MO0001";
                CityData[164] = "MN##44:56N#93:20W#MN0001";
                CityData[165] = "MO##38:40N#90:15W#MO0001";
                CityData[166] = "FL##27:29N#80:20W#FL0001";
                CityData[167] = "LA##30:07N#91:50W#LA0001";
                CityData[168] = "MD##38:11N#76:26W#MD0001";
                CityData[169] = "LA##30:23N#89:53W#LA0001";
                CityData[170] = "VA##38:25N#77:24W#VA0001";
                CityData[171] = "KS##37:57N#98:36W#KS0001";
                CityData[172] = "CT##41:3N#73:32W#CT0001";
                CityData[173] = "CA##38:08N#120:22W#CA0001";
                CityData[174] = "SD##43:32N#97:23W#SD0001";
                CityData[175] = "NC##35:54N#80:34W#NC0001";
                CityData[176] = "KS##38:32N#95:03W#KS0001";
                CityData[177] = "NE##41:57N#97:13W#NE0001";
                CityData[178] = "OH##40:18N#82:50W#OH0001";
                CityData[179] = "IL##40:59N#89:44W#IL0001";
                CityData[180] = "ND##48:27N#98:53W#ND0001";
                CityData[181] = "TX##32:28N#95:06W#TX0001";
                CityData[182] = "VA##38:08N#79:04W#VA0001";
                CityData[183] = "MO##37:59N#90:03W#MO0001";
                CityData[184] = "ND##46:51N#99:54W#ND0001";
                CityData[185] = "MN##43:59N#93:13W#MN0001";
                CityData[186] = "GA##33:47N#83:09W#GA0001";
                CityData[187] = "TX##32:13N#98:12W#TX0001";
                CityData[188] = "TX##31:50N#100:59W#TX0001";
                CityData[189] = "NY##43:19N#75:17W#NY0001";
                CityData[190] = "IN##41:31N#85:01W#IN0001";
                CityData[191] = "MN##45:28N#96:11W#MN0001";
                CityData[192] = "WA##48N#122:03W#WA0001";
                CityData[193] = "GA##33:25N#83:51W#GA0001";
                CityData[194] = "TN##36:19N#87:50W#TN0001";
                CityData[195] = "MT##48:30N#114:30W#MT0001";
                CityData[196] = "MO##36:47N#90:02W#MO0001";
                CityData[197] = "NC##35:42N#77:15W#NC0001";
                CityData[198] = "AR##35:04N#91:53W#AR0001";
                CityData[199] = "MO##37:36N#91:20W#MO0001";
                CityData[200] = "MS##33:25N#90:54W#MS0001";
                CityData[201] = "TX##30:14N#98:39W#TX0001";
                CityData[202] = "IA##42:11N#93:35W#IA0001";
                CityData[203] = "NH##43:19N#71:11W#NH0001";
                CityData[204] = "VA##36:43N#76:35W#VA0001";
                CityData[205] = "NY##40:52N#74:49W#NY0001";
                CityData[206] = "MA##42:23N#70:59W#MA0001";
                CityData[207] = "NY##43:03N#75:50W#NY0001";
                CityData[208] = "MO##38:12N#91:09W#MO0001";
                CityData[209] = "TN##36:28N#82:35W#TN0001";
                CityData[210] = "NH##43N#72:13W#NH0001";
                CityData[211] = "IN##39:05N#87:24W#IN0001";
                CityData[212] = "PA##41:48N#76:57W#PA0001";
                CityData[213] = "SD##43:23N#99:36W#SD0001";
                CityData[214] = "WV##39:09N#80:49W#WV0001";
                CityData[215] = "CO##37:25N#106:35W#CO0001";
                CityData[216] = "OH##40:40N#80:53W#OH0001";
                CityData[217] = "UT##37:48N#112:56W#UT0001";
                CityData[218] = "KS##39:11N#97:44W#KS0001";
                CityData[219] = "GA##31:56N#84:15W#GA0001";
                CityData[220] = "AL##33:21N#87:07W#AL0001";
                CityData[221] = "FL##28:44N#82:03W#FL0001";
                CityData[222] = "SC##33:55N#80:20W#SC0001";
                CityData[223] = "MS##33:32N#90:32W#MS0001";
                CityData[224] = "VA##37:08N#76:50W#VA0001";
                CityData[225] = "PA##41:56N#75:36W#PA0001";
                CityData[226] = "DE##38:33N#75:03W#DE0001";
                CityData[227] = "VA##36:54N#77:16W#VA0001";
                CityData[228] = "NJ##41:12N#74:36W#NJ0001";
                CityData[229] = "CA##39:09N#121:44W#CA0001";
                CityData[230] = "TX##30:49N#96:31W#TX0001";
                CityData[231] = "FL##30:23N#82:57W#FL0001";
                CityData[232] = "NC##35:53N#76:36W#NC0001";
                CityData[233] = "MT##48:59N#111:57W#MT0001";
                CityData[234] = "WY##42:34N#107:54W#WY0001";
                CityData[235] = "MN##48:51N#95:13W#MN0001";
                CityData[236] = "IN##39:16N#87:03W#IN0001";
            }
        }
        /// <summary>
        /// Rebuilds GCity's name and data lists as one merged sequence of built-in and file
        /// entries, then tags them with gCode. InitializeCityUSAArray must already have filled the
        /// arrays. For a correct merge, the file rows must be sorted ascending by Place under the
        /// same comparison.
        /// </summary>
        public void CopyCityUSAData(ref GlobalCityVar GCity)
        {
            // Clearing both lists first makes this a full replacement rather than an append, so
            // entries from an earlier table are removed. The two lists stay aligned because each
            // is emptied.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Starts as an empty table, so when no city file exists both row loops run zero times
            // and only the built-in entries are copied. No column lookup happens in that case.
            System.Data.DataTable myrstable = new System.Data.DataTable();
            // CityFileExists is a static flag on GlobalCityVar. It is read once here, so the
            // decision to load file rows is made before any merging starts.
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity ncity = new NewAdditionOnCity();
                // Whatever table this returns replaces the empty one. The row lookups below need
                // the columns "Place", "Code", "district", "Latitude" and "Longitude"; a missing
                // column makes the DataRow indexer throw.
                myrstable = ncity.GetDataFromFile("USA", "S");
            }
            int i, j, l1;
            // l1 counts the file rows already emitted and doubles as the start of the next scan.
            // Since rows are emitted in order from the front, it is also the index of the first
            // row not yet used.
            l1 = 0;
            // The outer loop visits every built-in name once in array order. The order of the
            // output therefore follows CityName, with file rows slotted in between.
            for (i = 0; i < CityName.Length; i++)
            {
                // Each scan starts at l1, so rows already emitted are not looked at again. The
                // loop has no break, so it also visits later rows that do not qualify. Those rows
                // add nothing only because, in a sorted table, once one row is not smaller than
                // CityName[i], no later row is smaller either.
                for (j = l1; j < myrstable.Rows.Count; j++)
                {
                    // A file row is emitted before the built-in name only when that name sorts
                    // strictly after it. For example, with a row "Sabetha", when i is 0 the test
                    // "Sabana grande" > "Sabetha" fails ('a' < 'e'). When i is 1, "Sabine" >
                    // "Sabetha" holds ('i' > 'e'), so "Sabetha" lands between "Sabana grande" and
                    // "Sabine". A row equal to a built-in name gives 0 and is emitted after that
                    // name.
                    if (CityName[i].CompareTo(myrstable.Rows[j]["Place"].ToString()) > 0)
                    {
                        // A DBNull value in the Place column becomes an empty string through
                        // ToString(). Such a name sorts before every built-in name and so would be
                        // emitted ahead of "Sabana grande".
                        GCity.GlobalCityName.Add(myrstable.Rows[j]["Place"].ToString());
                        // The data string is built in the file-row layout with a trailing '#', so
                        // splitting it yields an empty last field. Its name was added on the line
                        // above, so both lists grow together.
                        GCity.GlobalCityData.Add(myrstable.Rows[j]["Code"].ToString() + "#" + myrstable.Rows[j]["district"].ToString() + "#" + myrstable.Rows[j]["Latitude"].ToString() + "#" + myrstable.Rows[j]["Longitude"].ToString() + "#");
                        // Advancing l1 only when a row is emitted keeps it equal to the count of
                        // used rows. The next built-in name's scan and the final tail loop then
                        // start after those rows.
                        l1++;
                    }
                }
                // The built-in entry always follows any file rows inserted before it. Each of the
                // 237 names is added exactly once, whatever the file contains.
                GCity.GlobalCityName.Add(CityName[i]);
                // Added right after its name at the same index in the other list, which keeps the
                // two lists aligned.
                GCity.GlobalCityData.Add(CityData[i]);
            }
            // Handles rows that no built-in name sorted after, including rows equal to the last
            // name. Starting at l1 skips the rows already merged, so on an empty table or a fully
            // used table this loop adds nothing.
            for (j = l1; j < myrstable.Rows.Count; j++)
            {
                // Each remaining row is appended in table order, so the tail stays sorted only if
                // the file rows were sorted.
                GCity.GlobalCityName.Add(myrstable.Rows[j]["Place"].ToString());
                // Uses the same code, district, latitude, longitude layout as the merge step, so
                // every file-row entry in GlobalCityData has the same field order.
                GCity.GlobalCityData.Add(myrstable.Rows[j]["Code"].ToString() + "#" + myrstable.Rows[j]["district"].ToString() + "#" + myrstable.Rows[j]["Latitude"].ToString() + "#" + myrstable.Rows[j]["Longitude"].ToString() + "#");
            }
            // Marks which letter's table currently fills the shared lists. File rows that sort
            // after the last built-in name, "Switzerland", are appended by the loop above.
            GCity.gCode = "s";
        }
    }

}
