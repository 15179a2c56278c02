/*
 * Holds a built-in table of places for a fixed set of four-character country codes and merges it
 * with rows read from a file into a shared global list. Each place is a name paired with a
 * '#'-separated coordinate string. InitializeCityDArray must run first: behind a numeric gate it
 * chooses the country's two parallel arrays and remembers the code. CopyCityDData then clears two
 * global collections, loads file rows for the remembered code when a static flag allows it, and
 * interleaves those rows with the built-in entries by string comparison. The two arrays and the
 * remembered code are the only state linking the two calls.
 */
using System;

namespace CityDB
{
    /// <summary>
    /// An instance holds one country's lists at a time. A later InitializeCityDArray call that
    /// matches a code replaces both arrays wholesale. CopyCityDData clears the global collections
    /// before refilling them, so only the last copy's result remains there. A caller that wants
    /// several countries in turn has to run CopyCityDData after each initialisation and use each
    /// result before the next one replaces it.
    /// </summary>
    public class CityD
    {
        /// <summary>
        /// Place names of the selected country, read by CopyCityDData in index order 0, 1, 2 and so
        /// on. Every built-in name is appended exactly once, and file rows are slotted in ahead of
        /// the first name that compares greater than them. Index k always belongs with CityData[k]:
        /// each branch allocates both arrays with one shared length and assigns every slot.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Coordinate strings laid out as code#district#latitude#longitude#, the same field order
        /// CopyCityDData uses when it builds strings for file rows. Tracing "##19:40N#70:45W#"
        /// against that order gives empty code and district slots, latitude "19:40N" and longitude
        /// "70:45W", and the string closes with '#'. Each coordinate is written as degrees,
        /// optionally a colon and minutes, then a hemisphere letter N, S, E or W.
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Country code kept from the last InitializeCityDArray call that got past its gate.
        /// CopyCityDData later hands it to the file loader, so the file rows are meant to belong to
        /// the same country as the arrays. It is null on a fresh instance, and it is overwritten
        /// even when the new code matches none of the branches.
        /// </summary>
        private string MyTempCountryCode;

        /// <summary>
        /// Both arrays begin at length one holding null, not at length zero, so CityName.Length is
        /// 1 before any country is chosen. If CopyCityDData runs in this state with no file rows,
        /// it appends one null name and one null data string to the globals. If any file row is
        /// present, CompareTo on the null name throws NullReferenceException. A real list therefore
        /// needs InitializeCityDArray, with the accepted number and a listed code, to run first.
        /// </summary>
        public CityD()
        {
            CityName = new string[1];
            CityData = new string[1];
        }

        /// <summary>
        /// Selects the built-in lists by comparing MyCountryCode with 44 literal codes in the order
        /// written, each exactly four characters long. The first equal one allocates new arrays and
        /// the rest are skipped. C# string equality is ordinal and case-sensitive, so "den." or
        /// "Den" without the period matches nothing. Lmt1 is read only by the gate. The method
        /// returns nothing and reports no mismatch, so callers cannot learn from it whether a
        /// branch was taken.
        /// </summary>
        public void InitializeCityDArray(string MyCountryCode, int Lmt1)
        {
            // Any other value returns before anything is written, so the remembered code and both
            // arrays keep whatever an earlier call left. On a fresh instance that is a null code
            // and the one-slot arrays. Because nothing is returned or thrown, a later
            // CopyCityDData has no way to tell that this call was refused, and it works with the
            // older state.
            if (Lmt1 != 15026574) return;

            // Assigned before any branch is tested. When no branch matches, this field holds the
            // new code while CityName and CityData still hold the arrays from the constructor or
            // from the last matched call.
            MyTempCountryCode = MyCountryCode;

            // First literal in the chain, so this code costs a single comparison. Each later code
            // costs one more for every branch ahead of it, up to 44 for "Hun.". A code that
            // matches nothing makes all 44 comparisons and falls off the end of the chain, since
            // the last branch has no else.
            if (MyCountryCode == "D.R.")
            {

                // Three names at indices 0 to 2. CopyCityDData appends them in this order and
                // inserts file rows wherever a row's Place compares lower than the next name. For
                // example, a file row "Samana" would land between "Puerto Plata" and "San
                // Domingo": "Puerto Plata" compares lower than it, and "San Domingo" compares
                // higher because 'm' sorts before 'n' at the third letter.
                CityName = new string[3];
                CityName[0] = "Puerto Plata";
                CityName[1] = "San Domingo";
                CityName[2] = "Santiago";

                // All three latitudes are northern and all longitudes western, each written with
                // two-digit degrees and two-digit minutes; "18:29N" reads as 18 degrees 29 minutes
                // north. The code and district slots are empty in every entry, so once merged
                // these entries differ from file rows only by carrying nothing before the
                // latitude.
                CityData = new string[3];
                CityData[0] = "##19:40N#70:45W#";
                // Index 1 pairs with CityName[1], "San Domingo". The merge copies this string to
                // GlobalCityData unchanged at the same position its name takes in GlobalCityName.
                CityData[1] = "##18:29N#69:53W#";
                CityData[2] = "##19:30N#70:40W#";

            }
            else
                if (MyCountryCode == "Den.")
                {
                    // Second code tested. Twenty-one names at indices 0 to 20, covering towns
                    // together with islands and regions such as "Bornholm" and "Jutland"; the
                    // merge treats each alike, as one name with one data string. A file row
                    // "Kolding" would be placed after "Jutland" (index 13) and before "Laeso"
                    // (index 14), because CompareTo ranks "Jutland" below "Kolding" and "Laeso"
                    // above it.
                    CityName = new string[21];
                    CityName[0] = "Aabenraa";
                    CityName[1] = "Aalborg";
                    CityName[2] = "Aarhus";
                    CityName[3] = "Blavands Huk";
                    CityName[4] = "Bornholm";
                    CityName[5] = "Copenhagen";
                    CityName[6] = "Esbjerg";
                    CityName[7] = "Falster";
                    CityName[8] = "Faroe Is.";
                    CityName[9] = "Frederikshavn";
                    CityName[10] = "Fyn";
                    CityName[11] = "Hjorring";
                    CityName[12] = "Holstebro";
                    CityName[13] = "Jutland";
                    CityName[14] = "Laeso";
                    CityName[15] = "Lille Baelt";
                    CityName[16] = "Lolland";
                    CityName[17] = "Mon";
                    CityName[18] = "Odense";
                    CityName[19] = "Randers";
                    CityName[20] = "Sjaelland";


                    // Three writing styles appear here, and anything reading these strings must
                    // accept all of them. Some give whole degrees with no minutes, as "55N" at
                    // index 0 and both fields of "##62N#7W#" at index 8. Index 19 uses
                    // single-digit minutes, "10:1E". Elsewhere minutes have the usual two digits.
                    // Index 8 holds the only western longitude in this list; the other twenty are
                    // eastern.
                    CityData = new string[21];
                    CityData[0] = "##55N#9:30E#";
                    CityData[1] = "##57:02N#9:54E#";
                    CityData[2] = "##56:08N#10:11E#";
                    CityData[3] = "##55:33N#8:03E#";
                    // Latitude carries minutes but longitude is a whole "15E", so a single entry
                    // can mix the two forms, one field at a time.
                    CityData[4] = "##55:10N#15E#";
                    CityData[5] = "##55:41N#12:34E#";
                    CityData[6] = "##55:29N#8:29E#";
                    CityData[7] = "##54:45N#11:55E#";
                    // Both fields are whole degrees, "62N" and "7W". Split on '#', this gives the
                    // pieces: empty code, empty district, "62N", "7W", and an empty tail after the
                    // closing '#'.
                    CityData[8] = "##62N#7W#";
                    CityData[9] = "##57:28N#10:33E#";
                    CityData[10] = "##55:20N#10:30E#";
                    CityData[11] = "##57:29N#9:59E#";
                    CityData[12] = "##56:22N#8:37E#";
                    CityData[13] = "##56:25N#9:30E#";
                    CityData[14] = "##57:15N#10:53E#";
                    CityData[15] = "##55:20N#9:45E#";
                    CityData[16] = "##54:45N#11:30E#";
                    CityData[17] = "##54:57N#12:15E#";
                    CityData[18] = "##55:22N#10:23E#";
                    CityData[19] = "##56:29N#10:1E#";
                    CityData[20] = "##55:30N#11:30E#";
                }
                else
                    if (MyCountryCode == "Dji.")
                    {
                        // Third code, with a single entry, so the merge's outer loop runs once.
                        // File rows comparing lower than "Djibouti" are appended before it by the
                        // inner loop, and every other row is appended after it by the tail loop.
                        CityName = new string[1];
                        CityName[0] = "Djibouti";

                        CityData = new string[1];
                        CityData[0] = "##11:30N#43:02E#";
                    }
                    else
                        if (MyCountryCode == "Dom.")
                        {
                            // Fourth code; four entries, all with northern latitude and western
                            // longitude. Index 2, "Roseau", lies furthest south at 15:20N, while
                            // the other three lie between 18:13N and 18:30N. The list order is the
                            // order in which CopyCityDData appends them.
                            CityName = new string[4];
                            CityName[0] = "Bani";
                            CityName[1] = "Barahona";
                            CityName[2] = "Roseau";
                            CityName[3] = "Santo Domingo";

                            CityData = new string[4];
                            CityData[0] = "##18:16N#70:22W#";
                            CityData[1] = "##18:13N#71:07W#";
                            CityData[2] = "##15:20N#61:24W#";
                            CityData[3] = "##18:30N#64:54W#";
                        }
                        else
                            if (MyCountryCode == "Droc")
                            {
                                // Fifth code; twelve entries. Its data strings are the only ones
                                // in this table whose code slot holds a two-letter token ending in
                                // a period, such as "BN.". The tokens are copied to the global
                                // list untouched, and this class never reads them back, so their
                                // meaning is left to whatever consumes GlobalCityData.
                                CityName = new string[12];
                                CityName[0] = "Bandundu";
                                CityName[1] = "Bukavu";
                                CityName[2] = "Goma";
                                CityName[3] = "Kananga";
                                CityName[4] = "Kikwit";
                                CityName[5] = "Kinshasa";
                                CityName[6] = "Kindu";
                                CityName[7] = "Kisangani";
                                CityName[8] = "Lubumbashi";
                                CityName[9] = "Matadi";
                                CityName[10] = "Mbandaka";
                                CityName[11] = "Mbuji-Mayi";

                                // Tracing "BN.##3:19S#17:22E#" through the field order
                                // CopyCityDData builds gives code "BN.", an empty district,
                                // latitude "3:19S", longitude "17:22E", then the closing '#'. The
                                // same token can repeat, as "BN." at indices 0 and 4, so the code
                                // slot does not single out one entry. Degrees appear both padded
                                // and unpadded ("04:19S" at index 5, "3:19S" at index 0). Every
                                // latitude here is southern, reaching 11:40S at index 8.
                                CityData = new string[12];
                                CityData[0] = "BN.##3:19S#17:22E#";
                                CityData[1] = "SK.##2:30S#28:52E#";
                                CityData[2] = "NK.##1:41S#29:14E#";
                                CityData[3] = "KW.##5:54S#22:27E#";
                                CityData[4] = "BN.##5:02S#18:49E#";
                                CityData[5] = "KN.##04:19S#15:19E#";
                                CityData[6] = "MA.##2:57S#25:57E#";
                                // Zero degrees are written as "0", as in "0:31S" here and "0:02S"
                                // at index 10, so the degree part can be a single digit, even
                                // zero.
                                CityData[7] = "OR.##0:31S#25:12E#";
                                CityData[8] = "KA.##11:40S#27:28E#";
                                CityData[9] = "BC.##5:49S#13:29E#";
                                CityData[10] = "EQ.##0:02S#18:15E#";
                                CityData[11] = "KE.##06:09S#23:36E#";
                            }
                            else
                                if (MyCountryCode == "Erit")
                                {
                                    // Sixth code; one entry, northern and eastern. A lookup for
                                    // this code first passes five failed comparisons against the
                                    // codes above it.
                                    CityName = new string[1];
                                    CityName[0] = "Asmara";
                                    CityData = new string[1];
                                    CityData[0] = "##15:20N#38:56E#";
                                }
                                else
                                    if (MyCountryCode == "E&G.")
                                    {
                                        // Seventh code. Both names are the same string, with a
                                        // different data string at each index. A file row compares
                                        // the same way against each copy, so with rows in
                                        // ascending order every row lower than "Malabo" is placed
                                        // before index 0, none lands between the two, and the rest
                                        // follow index 1. Both copies are appended, so the global
                                        // list then holds two equal names.
                                        CityName = new string[2];
                                        CityName[0] = "Malabo";
                                        CityName[1] = "Malabo";
                                        CityData = new string[2];
                                        CityData[0] = "##4:03N#9:02E#";
                                        CityData[1] = "##3:45N#8:48E#";
                                    }
                                    else
                                        if (MyCountryCode == "Ecu.")
                                        {
                                            // Eighth code; eleven entries. Every latitude is
                                            // southern except index 4, "1N", and every longitude
                                            // is western, ranging from 78:30W at index 2 to 80:28W
                                            // at index 8. Whole-degree latitude and minute-bearing
                                            // longitude can thus sit in the same string.
                                            CityName = new string[11];
                                            CityName[0] = "Ambato";
                                            CityName[1] = "Chimborazo";
                                            CityName[2] = "Cotopaxi";
                                            CityName[3] = "Cuenca";
                                            CityName[4] = "Esmeraidas";
                                            CityName[5] = "Guayaquil";
                                            CityName[6] = "Loja";
                                            CityName[7] = "Machala";
                                            CityName[8] = "Portoviejo";
                                            CityName[9] = "Quito";
                                            CityName[10] = "Riobamba";
                                            // Allocated with the same count as the names.
                                            // CopyCityDData reads CityData[k] for each k below
                                            // CityName.Length, so a data array shorter than the
                                            // name array would throw IndexOutOfRangeException
                                            // there, and a longer one would leave its extra
                                            // entries unread.
                                            CityData = new string[11];
                                            CityData[0] = "##1:05S#78:42W#";
                                            CityData[1] = "##1:29S#78:55W#";
                                            CityData[2] = "##0:40S#78:30W#";
                                            CityData[3] = "##2:50S#79:09W#";
                                            // The only northern latitude in this list, written as
                                            // a whole degree with no minutes.
                                            CityData[4] = "##1N#79:40W#";
                                            CityData[5] = "##2:15S#79:52W#";
                                            CityData[6] = "##3:59S#79:16W#";
                                            CityData[7] = "##3:20S#79:57W#";
                                            CityData[8] = "##1:07S#80:28W#";
                                            CityData[9] = "##0:15S#78:35W#";
                                            CityData[10] = "##1:50S#78:45W#";
                                        }
                                        else
                                            if (MyCountryCode == "Egy.")
                                            {
                                                // Ninth code; twenty entries that include regions
                                                // such as "Arabian Desert" and "Sinai Penin."
                                                // alongside cities. A file row "Luxor" would go
                                                // after "Ismailiya" (index 12) and before "Port
                                                // Fuad" (index 13): every name up to index 12 starts
                                                // with a letter below 'L', and "Port Fuad" starts
                                                // above it.
                                                CityName = new string[20];
                                                CityName[0] = "Alexandria";
                                                CityName[1] = "Arabian Desert";
                                                CityName[2] = "Aswan";
                                                CityName[3] = "Asyut";
                                                CityName[4] = "Cairo";
                                                CityName[5] = "Damietta";
                                                CityName[6] = "Damodar";
                                                CityName[7] = "El Giza";
                                                CityName[8] = "El Matarlya";
                                                CityName[9] = "El Minya";
                                                CityName[10] = "El Qantara";
                                                CityName[11] = "El Salhiya";
                                                CityName[12] = "Ismailiya";
                                                CityName[13] = "Port Fuad";
                                                CityName[14] = "Port Said";
                                                CityName[15] = "Prot Tautiq";
                                                CityName[16] = "Qena";
                                                CityName[17] = "San El Hagar";
                                                CityName[18] = "Sinai Penin.";
                                                CityName[19] = "Suez";

                                                // No S or W letter appears in this list: all twenty
                                                // latitudes are northern and all longitudes eastern.
                                                // Whole degrees occur at index 0 ("31N", "30E"),
                                                // index 1 ("26N"), index 7 ("30N") and index 18
                                                // ("34E"), so both fields can drop their minutes
                                                // independently.
                                                CityData = new string[20];
                                                CityData[0] = "##31N#30E#";
                                                CityData[1] = "##26N#33:30E#";
                                                CityData[2] = "##24:04N#32:57E#";
                                                CityData[3] = "##27:11N#31:04E#";
                                                CityData[4] = "##30:01N#31:14E#";
                                                CityData[5] = "##31:26N#31:48E#";
                                                CityData[6] = "##31:26N#31:48E#";
                                                CityData[7] = "##30N#31:10E#";
                                                CityData[8] = "##31:02N#32:01E#";
                                                CityData[9] = "##28:07N#30:33E#";
                                                CityData[10] = "##30:52N#32:42E#";
                                                CityData[11] = "##30:05N#31:05E#";
                                                CityData[12] = "##30:36N#32:15E#";
                                                CityData[13] = "##31:02N#32:02E#";
                                                CityData[14] = "##31:16N#32:18E#";
                                                CityData[15] = "##29:52N#32:05E#";
                                                CityData[16] = "##26:10N#32:43E#";
                                                CityData[17] = "##30:59N#31:52E#";
                                                CityData[18] = "##29:30N#34E#";
                                                CityData[19] = "##29:58N#32:31E#";
                                            }
                                            else
                                                if (MyCountryCode == "ElS.")
                                                {
                                                    // Tenth code; five entries. Latitudes run from
                                                    // 13:25N at index 4 up to a whole "14N" at index 3,
                                                    // and longitudes from 88:12W at index 1 to 89:40W at
                                                    // index 3, all northern and western.
                                                    CityName = new string[5];
                                                    CityName[0] = "Cojutepeque";
                                                    CityName[1] = "San Miguel";
                                                    CityName[2] = "San Salvador";
                                                    CityName[3] = "Santa Ana";
                                                    CityName[4] = "Usulutan";

                                                    CityData = new string[5];
                                                    CityData[0] = "##13:41N#88:54W#";
                                                    CityData[1] = "##13:30N#88:12W#";
                                                    CityData[2] = "##13:40N#89:10W#";
                                                    CityData[3] = "##14N#89:40W#";
                                                    CityData[4] = "##13:25N#88:28W#";
                                                }
                                                else
                                                    if (MyCountryCode == "Est.")
                                                    {
                                                        // Eleventh code; ten entries, every one northern and
                                                        // eastern, with latitudes from 57:44N at index 8 to
                                                        // 59:29N at index 6. Index 0 names a lake rather
                                                        // than a town; the merge handles it like any other
                                                        // name.
                                                        CityName = new string[10];
                                                        CityName[0] = "Chudskoye L.";
                                                        CityName[1] = "Haapsalu";
                                                        CityName[2] = "Narva";
                                                        CityName[3] = "Parnu";
                                                        CityName[4] = "Rakvere";
                                                        CityName[5] = "Saaremaa";
                                                        CityName[6] = "Tallinn";
                                                        CityName[7] = "Tartu";
                                                        CityName[8] = "Valga";
                                                        CityName[9] = "Viljandi";

                                                        CityData = new string[10];
                                                        CityData[0] = "##58:13N#27:30E#";
                                                        CityData[1] = "##58:56N#23:30E#";
                                                        CityData[2] = "##59:10N#28:05E#";
                                                        CityData[3] = "##58:12N#24:33E#";
                                                        CityData[4] = "##59:21N#26:20E#";
                                                        CityData[5] = "##58:30N#22:30E#";
                                                        CityData[6] = "##59:29N#24:58E#";
                                                        CityData[7] = "##58:04N#27:01E#";
                                                        CityData[8] = "##57:44N#26E#";
                                                        CityData[9] = "##58:28N#25:30E#";
                                                    }
                                                    else
                                                        if (MyCountryCode == "Eth.")
                                                        {
                                                            // Twelfth code; nine entries. A file row "Gondar"
                                                            // would fall after "Ethiopian Highlands" (index 3)
                                                            // and before "Harer" (index 4), since 'G' sorts
                                                            // between 'E' and 'H' at the first letter.
                                                            CityName = new string[9];
                                                            CityName[0] = "Addis Abada";
                                                            CityName[1] = "Asmera";
                                                            CityName[2] = "Eritrea";
                                                            CityName[3] = "Ethiopian Highlands";
                                                            CityName[4] = "Harer";
                                                            CityName[5] = "Jima";
                                                            CityName[6] = "Mesewa";
                                                            CityName[7] = "Ras Dashan Mt.";
                                                            CityName[8] = "Tena L.";

                                                            // Index 2 "##14N#41E#" and index 3 "##10N#37E#" use
                                                            // whole degrees for both coordinates, while the rest
                                                            // give minutes. All latitudes are northern, from
                                                            // 7:40N at index 5 to 18:01N at index 6, and all
                                                            // longitudes are eastern.
                                                            CityData = new string[9];
                                                            CityData[0] = "##9:02N#38:42E#";
                                                            CityData[1] = "##15:19N#38:55E#";
                                                            CityData[2] = "##14N#41E#";
                                                            CityData[3] = "##10N#37E#";
                                                            CityData[4] = "##9:20N#42:10E#";
                                                            CityData[5] = "##7:40N#36:47E#";
                                                            CityData[6] = "##18:01N#38:05E#";
                                                            CityData[7] = "##13:08N#37:45E#";
                                                            CityData[8] = "##13:05N#37:30E#";
                                                        }
                                                        else
                                                            if (MyCountryCode == "F&I.")
                                                            {
                                                                // Thirteenth code; one entry with a northern
                                                                // latitude and a western longitude, "6:45W".
                                                                CityName = new string[1];
                                                                CityName[0] = "Torshavn";

                                                                CityData = new string[1];
                                                                CityData[0] = "##62:01N#6:45W#";
                                                            }
                                                            else
                                                                if (MyCountryCode == "F.S.")
                                                                {
                                                                    // Fourteenth code; four entries. The data strings in
                                                                    // this branch carry a word in the code slot rather
                                                                    // than leaving it empty.
                                                                    CityName = new string[4];
                                                                    CityName[0] = "Colonia";
                                                                    CityName[1] = "Palikir";
                                                                    CityName[2] = "Tafunsak";
                                                                    CityName[3] = "Weno";

                                                                    // Tracing "Yap##09:31N#138:07E#" gives code "Yap",
                                                                    // an empty district, latitude "09:31N" and longitude
                                                                    // "138:07E". Longitude degrees here have three
                                                                    // digits, up to 162:59E at index 2, and latitude
                                                                    // degrees are zero-padded to two digits. A reader of
                                                                    // these strings therefore cannot assume a fixed
                                                                    // width for either field and has to find the colon
                                                                    // and the hemisphere letter instead.
                                                                    CityData = new string[4];
                                                                    CityData[0] = "Yap##09:31N#138:07E#";
                                                                    CityData[1] = "Pohnpei##06:55N#158:09E#";
                                                                    CityData[2] = "Kosrae##05:22N#162:59E#";
                                                                    CityData[3] = "Chuuk##07:27N#151:50E#";
                                                                }
                                                                else
                                                                    if (MyCountryCode == "Falk")
                                                                    {
                                                                        // Fifteenth code; two entries, both southern and
                                                                        // western, at 51:48S 58:43W and 51:42S 57:50W. A
                                                                        // file row "Goose Green" would be placed between
                                                                        // them: "Falkland Is." compares lower at the first
                                                                        // letter and "Stanley" compares higher.
                                                                        CityName = new string[2];
                                                                        CityName[0] = "Falkland Is.";
                                                                        CityName[1] = "Stanley";

                                                                        CityData = new string[2];
                                                                        CityData[0] = "##51:48S#58:43W#";
                                                                        CityData[1] = "##51:42S#57:50W#";
                                                                    }
                                                                    else
                                                                        if (MyCountryCode == "Fiji")
                                                                        {
                                                                            // Sixteenth code; six entries. Indices 2 and 3 carry
                                                                            // the same name, "Suva", and the same position
                                                                            // written two ways, with minutes "8" and "08". Both
                                                                            // are appended, so the global list gets two "Suva"
                                                                            // entries next to each other. All latitudes are
                                                                            // southern and all longitudes eastern, from 177:05E
                                                                            // to 179:15E.
                                                                            CityName = new string[6];
                                                                            CityName[0] = "Lautoka";
                                                                            CityName[1] = "Rotuma";
                                                                            CityName[2] = "Suva";
                                                                            CityName[3] = "Suva";
                                                                            CityName[4] = "Vanua Levu";
                                                                            CityName[5] = "Viti Levu";

                                                                            CityData = new string[6];
                                                                            CityData[0] = "##17:37S#177:27E#";
                                                                            CityData[1] = "##12:25S#177:05E#";
                                                                            CityData[2] = "##17:40S#178:8E#";
                                                                            CityData[3] = "##17:40S#178:08E#";
                                                                            CityData[4] = "##16:33S#179:15E#";
                                                                            CityData[5] = "##17:30S#177:30E#";
                                                                        }
                                                                        else
                                                                            if (MyCountryCode == "Fgui")
                                                                            {
                                                                                // Seventeenth code; three entries. Index 1 uses
                                                                                // whole degrees for both fields, "4N" and "53W",
                                                                                // while index 0 pads its degrees as "04:56N". All
                                                                                // three longitudes are western.
                                                                                CityName = new string[3];
                                                                                CityName[0] = "Cayenne";
                                                                                CityName[1] = "French Guiana";
                                                                                CityName[2] = "St. Barthelemy";

                                                                                CityData = new string[3];
                                                                                CityData[0] = "##04:56N#52:20W#";
                                                                                CityData[1] = "##4N#53W#";
                                                                                CityData[2] = "##17:50N#62:50W#";
                                                                            }
                                                                            else
                                                                                if (MyCountryCode == "Fpol")
                                                                                {
                                                                                    // Eighteenth code; eight entries, with the names and
                                                                                    // data allocated back to back. Only index 0 has a
                                                                                    // northern latitude, "10:30N"; the other seven are
                                                                                    // southern. Every longitude is western and written
                                                                                    // with three-digit degrees, from 109 at index 0 up
                                                                                    // to 149.
                                                                                    CityName = new string[8];
                                                                                    CityName[0] = "Clipperton I.";
                                                                                    CityName[1] = "French Polynesia";
                                                                                    CityName[2] = "Marquesas Is.";
                                                                                    CityName[3] = "Rapa Iti I.";
                                                                                    CityName[4] = "Society Is.";
                                                                                    CityName[5] = "Tahiti";
                                                                                    CityName[6] = "Tuamotu Arch.";
                                                                                    CityName[7] = "Tubuai Is.";
                                                                                    CityData = new string[8];
                                                                                    CityData[0] = "##10:30N#109:22W#";
                                                                                    CityData[1] = "##17:53S#149:56W#";
                                                                                    CityData[2] = "##09:45S#139:39W#";
                                                                                    CityData[3] = "##27:60S#144:33W#";
                                                                                    CityData[4] = "##17:53S#149:83W#";
                                                                                    CityData[5] = "##17:66S#149:41W#";
                                                                                    CityData[6] = "##18:41S#140:67W#";
                                                                                    CityData[7] = "##23:23S#149:45W#";
                                                                                }
                                                                                else
                                                                                    if (MyCountryCode == "Fin.")
                                                                                    {
                                                                                        // Nineteenth code; forty-two entries, a size
                                                                                        // exceeded only by "Gre." (47) and by "Fran" and
                                                                                        // "Ger." (76 each). Lakes and rivers share the list
                                                                                        // with towns, as "Inari" and "Inari L." at indices 6
                                                                                        // and 7. A file row "Kerava" would go after
                                                                                        // "Kemijarvi" (index 17) and before "Kokkola" (index
                                                                                        // 18), since "Ker" sorts above "Kem" and below
                                                                                        // "Kok".
                                                                                        CityName = new string[42];
                                                                                        CityName[0] = "Aland";
                                                                                        CityName[1] = "Espoo";
                                                                                        CityName[2] = "Finland";
                                                                                        CityName[3] = "Hameenlinna";
                                                                                        CityName[4] = "Hanko";
                                                                                        CityName[5] = "Helsinki";
                                                                                        CityName[6] = "Inari";
                                                                                        CityName[7] = "Inari L.";
                                                                                        CityName[8] = "Ivalo";
                                                                                        CityName[9] = "Ivalojoki";
                                                                                        CityName[10] = "Joensuu";
                                                                                        CityName[11] = "Jyvaskyla";
                                                                                        CityName[12] = "Kajaani";
                                                                                        CityName[13] = "Kaskinen";
                                                                                        CityName[14] = "Kelloselko";
                                                                                        CityName[15] = "Kemi";
                                                                                        CityName[16] = "Kemi L.";
                                                                                        CityName[17] = "Kemijarvi";
                                                                                        CityName[18] = "Kokkola";
                                                                                        CityName[19] = "Kotka";
                                                                                        CityName[20] = "Kristiinankapunki";
                                                                                        CityName[21] = "Kuopio";
                                                                                        CityName[22] = "Lahti";
                                                                                        CityName[23] = "Lappeenranta";
                                                                                        CityName[24] = "Lisalmi";
                                                                                        CityName[25] = "Mikkeli";
                                                                                        CityName[26] = "Oulu";
                                                                                        CityName[27] = "Oulu L.";
                                                                                        CityName[28] = "Oulujoki";
                                                                                        CityName[29] = "Ounasjoki";
                                                                                        CityName[30] = "Pietarsaari";
                                                                                        CityName[31] = "Pori";
                                                                                        CityName[32] = "Porvoo";
                                                                                        CityName[33] = "Rauma";
                                                                                        CityName[34] = "Rovaniemi";
                                                                                        CityName[35] = "Savonlinna";
                                                                                        CityName[36] = "Tammisaari";
                                                                                        CityName[37] = "Tampere";
                                                                                        CityName[38] = "Tornio";
                                                                                        CityName[39] = "Turku";
                                                                                        CityName[40] = "Uusikaupunki";
                                                                                        CityName[41] = "Ylivieska";

                                                                                        // All northern and eastern. Latitudes run from
                                                                                        // 59:59N at index 4 to a whole "69N" at index 7,
                                                                                        // whose longitude "28E" is also whole. Other
                                                                                        // whole-degree fields appear at index 0 ("20E"),
                                                                                        // index 3 ("61N"), index 9 ("27E"), index 27 ("27E")
                                                                                        // and index 36 ("60N").
                                                                                        CityData = new string[42];
                                                                                        CityData[0] = "##60:15N#20E#";
                                                                                        CityData[1] = "##60:10N#24:42E#";
                                                                                        CityData[2] = "##60:27N#22:17E#";
                                                                                        CityData[3] = "##61N#24:28E#";
                                                                                        CityData[4] = "##59:59N#22:57E#";
                                                                                        CityData[5] = "##60:15N#25:03E#";
                                                                                        CityData[6] = "##68:54N#27:05E#";
                                                                                        CityData[7] = "##69N#28E#";
                                                                                        CityData[8] = "##68:38N#27:35E#";
                                                                                        CityData[9] = "##68:30N#27E#";
                                                                                        CityData[10] = "##62:37N#29:49E#";
                                                                                        CityData[11] = "##62:14N#25:50E#";
                                                                                        CityData[12] = "##64:17N#27:46E#";
                                                                                        CityData[13] = "##62:22N#21:15E#";
                                                                                        CityData[14] = "##66:56N#28:53E#";
                                                                                        CityData[15] = "##65:44N#24:34E#";
                                                                                        CityData[16] = "##65:44N#24:34E#";
                                                                                        CityData[17] = "##66:43N#27:22E#";
                                                                                        CityData[18] = "##63:50N#23:08E#";
                                                                                        CityData[19] = "##60:28N#26:58E#";
                                                                                        CityData[20] = "##62:16N#21:21E#";
                                                                                        CityData[21] = "##62:53N#27:35E#";
                                                                                        CityData[22] = "##60:58N#25:40E#";
                                                                                        CityData[23] = "##61:05N#28:03E#";
                                                                                        CityData[24] = "##63:04N#26:05E#";
                                                                                        CityData[25] = "##61:43N#27:15E#";
                                                                                        CityData[26] = "##65:01N#25:29E#";
                                                                                        CityData[27] = "##64:25N#27E#";
                                                                                        CityData[28] = "##64:45N#26:30E#";
                                                                                        CityData[29] = "##66:31N#25:44E#";
                                                                                        CityData[30] = "##63:41N#22:40E#";
                                                                                        CityData[31] = "##61:29N#21:48E#";
                                                                                        CityData[32] = "##60:24N#25:40E#";
                                                                                        CityData[33] = "##61:10N#21:30E#";
                                                                                        CityData[34] = "##66:29N#25:41E#";
                                                                                        CityData[35] = "##61:52N#28:53E#";
                                                                                        CityData[36] = "##60N#23:26E#";
                                                                                        CityData[37] = "##61:30N#23:50E#";
                                                                                        CityData[38] = "##65:50N#24:12E#";
                                                                                        CityData[39] = "##60:30N#22:19E#";
                                                                                        CityData[40] = "##60:47N#21:25E#";
                                                                                        CityData[41] = "##64:04N#24:28E#";
                                                                                    }
                                                                                    else
                                                                                        if (MyCountryCode == "Fran")
                                                                                        {
                                                                                            // Twentieth code; seventy-six entries. CopyCityDData
                                                                                            // clears the globals first, so after a copy for this
                                                                                            // code they hold 76 entries plus the number of file
                                                                                            // rows: with three file rows, that is 79 names and
                                                                                            // 79 data strings. A file row "Lourdes" would go
                                                                                            // after "Lorient" (index 40) and before "Luxembourg"
                                                                                            // (index 41).
                                                                                            CityName = new string[76];
                                                                                            CityName[0] = "Agen";
                                                                                            CityName[1] = "Alencon";
                                                                                            CityName[2] = "Angers";
                                                                                            CityName[3] = "Angouleme";
                                                                                            CityName[4] = "Annemasse";
                                                                                            CityName[5] = "Arras";
                                                                                            CityName[6] = "Avignon";
                                                                                            CityName[7] = "Belle Is.";
                                                                                            CityName[8] = "Besancon";
                                                                                            CityName[9] = "Beziers";
                                                                                            CityName[10] = "Blols";
                                                                                            CityName[11] = "Bondues";
                                                                                            CityName[12] = "Bordeaux";
                                                                                            CityName[13] = "Bourges";
                                                                                            CityName[14] = "Brest";
                                                                                            CityName[15] = "Caen";
                                                                                            CityName[16] = "Calais";
                                                                                            CityName[17] = "Cambrai";
                                                                                            CityName[18] = "Cannes";
                                                                                            CityName[19] = "Cevennes";
                                                                                            CityName[20] = "Chambery";
                                                                                            CityName[21] = "Chateauroux";
                                                                                            CityName[22] = "Chaumont";
                                                                                            CityName[23] = "Clermont Ferrand";
                                                                                            CityName[24] = "Corsica";
                                                                                            CityName[25] = "Creil";
                                                                                            CityName[26] = "Dieppe";
                                                                                            CityName[27] = "Dijon";
                                                                                            CityName[28] = "Dreux";
                                                                                            CityName[29] = "Garonne";
                                                                                            CityName[30] = "Grenoble";
                                                                                            CityName[31] = "Gueret";
                                                                                            CityName[32] = "La Rochelle";
                                                                                            CityName[33] = "Laon";
                                                                                            CityName[34] = "Laval";
                                                                                            CityName[35] = "Le Havre";
                                                                                            CityName[36] = "Le Mans";
                                                                                            CityName[37] = "Lille";
                                                                                            CityName[38] = "Limoges";
                                                                                            CityName[39] = "Loire";
                                                                                            CityName[40] = "Lorient";
                                                                                            CityName[41] = "Luxembourg";
                                                                                            CityName[42] = "Luxembourg City";
                                                                                            CityName[43] = "Lyons";
                                                                                            CityName[44] = "Marne";
                                                                                            CityName[45] = "Mayotte";
                                                                                            CityName[46] = "Melun";
                                                                                            CityName[47] = "Metz";
                                                                                            CityName[48] = "Montpellier";
                                                                                            CityName[49] = "Mt. Canigou";
                                                                                            CityName[50] = "Mulhouse";
                                                                                            CityName[51] = "Nantes";
                                                                                            CityName[52] = "Narbonne";
                                                                                            CityName[53] = "Nice";
                                                                                            CityName[54] = "Nimes";
                                                                                            CityName[55] = "Orleans";
                                                                                            CityName[56] = "Paris";
                                                                                            CityName[57] = "Pau";
                                                                                            CityName[58] = "Perigueux";
                                                                                            CityName[59] = "Perpignan";
                                                                                            CityName[60] = "Poitiers";
                                                                                            CityName[61] = "Reims";
                                                                                            CityName[62] = "Rennes";
                                                                                            CityName[63] = "Rhone";
                                                                                            CityName[64] = "Roanne";
                                                                                            CityName[65] = "Seine";
                                                                                            CityName[66] = "St. Etienne";
                                                                                            CityName[67] = "St. Malo";
                                                                                            CityName[68] = "St. Nazaire";
                                                                                            CityName[69] = "Strasbourg";
                                                                                            CityName[70] = "Toulon";
                                                                                            CityName[71] = "Toulouse";
                                                                                            CityName[72] = "Tours";
                                                                                            CityName[73] = "Troyes";
                                                                                            CityName[74] = "Valence";
                                                                                            CityName[75] = "Vosges";

                                                                                            // Entries lie on both sides of the zero meridian, so
                                                                                            // E and W letters mix, as index 0 "0:38E" beside
                                                                                            // index 2 "0:35W". Minutes under ten are usually
                                                                                            // padded, as "0:05E" at index 1, but index 11 writes
                                                                                            // "3:6E". Whole degrees appear at indices 8, 18, 24,
                                                                                            // 27, 36, 49 and 52.
                                                                                            CityData = new string[76];
                                                                                            CityData[0] = "##44:12N#0:38E#";
                                                                                            CityData[1] = "##48:25N#0:05E#";
                                                                                            // Western longitude with a zero degree part. The
                                                                                            // hemisphere letter, not a sign, carries the
                                                                                            // direction, so "0:35W" and "0:38E" differ only in
                                                                                            // that letter and the minutes.
                                                                                            CityData[2] = "##47:30N#0:35W#";
                                                                                            CityData[3] = "##45:39N#0:10E#";
                                                                                            CityData[4] = "##46:12N#6:15E#";
                                                                                            CityData[5] = "##50:17N#2:46E#";
                                                                                            CityData[6] = "##43:57N#4:50E#";
                                                                                            CityData[7] = "##47:20N#3:10W#";
                                                                                            CityData[8] = "##47:15N#6E#";
                                                                                            CityData[9] = "##43:20N#3:12E#";
                                                                                            CityData[10] = "##47:35N#1:20E#";
                                                                                            CityData[11] = "##50:42N#3:6E#";
                                                                                            CityData[12] = "##44:50N#0:36W#";
                                                                                            CityData[13] = "##47:09N#2:25E#";
                                                                                            CityData[14] = "##48:24N#4:31W#";
                                                                                            CityData[15] = "##49:10N#0:22W#";
                                                                                            CityData[16] = "##50:57N#1:50E#";
                                                                                            CityData[17] = "##50:10N#3:14E#";
                                                                                            CityData[18] = "##43:32N#7E#";
                                                                                            CityData[19] = "##44:10N#3:50E#";
                                                                                            CityData[20] = "##45:34N#5:55E#";
                                                                                            CityData[21] = "##46:50N#1:40E#";
                                                                                            CityData[22] = "##48:07N#5:08E#";
                                                                                            CityData[23] = "##45:46N#3:04E#";
                                                                                            // Both fields are whole degrees, "42N" and "9E", the
                                                                                            // shortest form a data string takes in this list.
                                                                                            CityData[24] = "##42N#9E#";
                                                                                            CityData[25] = "##49:16N#2:29E#";
                                                                                            CityData[26] = "##49:54N#1:04E#";
                                                                                            CityData[27] = "##47:20N#5E#";
                                                                                            CityData[28] = "##48:44N#1:23E#";
                                                                                            CityData[29] = "##45:02N#0:36W#";
                                                                                            CityData[30] = "##45:12N#5:42E#";
                                                                                            CityData[31] = "##46:10N#1:52E#";
                                                                                            CityData[32] = "##46:10N#1:09W#";
                                                                                            CityData[33] = "##50:01N#3:52E#";
                                                                                            CityData[34] = "##48:04N#0:48W#";
                                                                                            CityData[35] = "##49:30N#0:05E#";
                                                                                            CityData[36] = "##48N#0:10E#";
                                                                                            CityData[37] = "##50:38N#3:03E#";
                                                                                            CityData[38] = "##45:50N#1:15E#";
                                                                                            CityData[39] = "##47:16N#2:10W#";
                                                                                            CityData[40] = "##47:45N#3:23W#";
                                                                                            CityData[41] = "##49:37N#6:08E#";
                                                                                            CityData[42] = "##49:37N#6:08E#";
                                                                                            CityData[43] = "##45:46N#4:50E#";
                                                                                            CityData[44] = "##48:48N#2:24E#";
                                                                                            CityData[45] = "##44:27N#1:08W#";
                                                                                            CityData[46] = "##48:32N#2:40E#";
                                                                                            CityData[47] = "##49:08N#6:10E#";
                                                                                            CityData[48] = "##43:36N#3:53E#";
                                                                                            CityData[49] = "##43N#3E#";
                                                                                            CityData[50] = "##47:40N#7:20E#";
                                                                                            CityData[51] = "##47:12N#1:33W#";
                                                                                            CityData[52] = "##43:11N#3E#";
                                                                                            CityData[53] = "##43:42N#7:14E#";
                                                                                            CityData[54] = "##43:50N#4:23E#";
                                                                                            CityData[55] = "##47:54N#1:52E#";
                                                                                            CityData[56] = "##48:50N#2:20E#";
                                                                                            CityData[57] = "##43:19N#0:25W#";
                                                                                            CityData[58] = "##45:12N#0:44E#";
                                                                                            CityData[59] = "##42:42N#2:53E#";
                                                                                            CityData[60] = "##46:35N#0:20E#";
                                                                                            CityData[61] = "##49:15N#4:01E#";
                                                                                            CityData[62] = "##48:07N#1:41W#";
                                                                                            CityData[63] = "##43:28N#4:42E#";
                                                                                            CityData[64] = "##46:03N#4:04E#";
                                                                                            CityData[65] = "##49:36N#0:26E#";
                                                                                            CityData[66] = "##45:27N#4:22E#";
                                                                                            CityData[67] = "##48:39N#2:01W#";
                                                                                            CityData[68] = "##47:17N#2:12W#";
                                                                                            CityData[69] = "##48:35N#7:42E#";
                                                                                            CityData[70] = "##43:10N#5:55E#";
                                                                                            CityData[71] = "##43:37N#1:27E#";
                                                                                            CityData[72] = "##47:22N#0:40E#";
                                                                                            CityData[73] = "##48:19N#4:03E#";
                                                                                            CityData[74] = "##44:57N#4:54E#";
                                                                                            CityData[75] = "##48:20N#7:10E#";
                                                                                        }
                                                                                        else
                                                                                            if (MyCountryCode == "Fst.")
                                                                                            {
                                                                                                // Twenty-first code; one entry, with southern
                                                                                                // latitude 21:20S and eastern longitude 55:28E.
                                                                                                CityName = new string[1];
                                                                                                CityName[0] = "Saint-Pierre";
                                                                                                CityData = new string[1];
                                                                                                CityData[0] = "##21:20S#55:28E#";
                                                                                            }
                                                                                            else
                                                                                                if (MyCountryCode == "G.L.")
                                                                                                {
                                                                                                    // Twenty-second code; two entries. Index 1, at
                                                                                                    // 76:34N, is the highest latitude anywhere in this
                                                                                                    // table.
                                                                                                    CityName = new string[2];
                                                                                                    CityName[0] = "Nuuk";
                                                                                                    CityName[1] = "Thule";

                                                                                                    CityData = new string[2];
                                                                                                    CityData[0] = "##64:11N#51:43W#";
                                                                                                    CityData[1] = "##76:34N#68:45W#";
                                                                                                }
                                                                                                else
                                                                                                    if (MyCountryCode == "Gab.")
                                                                                                    {
                                                                                                        // Twenty-third code; three entries. Index 1 lies
                                                                                                        // just north of the equator at "0:25N", while
                                                                                                        // indices 0 and 2 are southern. Index 2 is written
                                                                                                        // in whole degrees, "18S" and "12E".
                                                                                                        CityName = new string[3];
                                                                                                        CityName[0] = "Franceville";
                                                                                                        CityName[1] = "Libreville";
                                                                                                        CityName[2] = "Lopez";

                                                                                                        CityData = new string[3];
                                                                                                        CityData[0] = "##1:40S#13:32E#";
                                                                                                        CityData[1] = "##0:25N#9:26E#";
                                                                                                        CityData[2] = "##18S#12E#";
                                                                                                    }
                                                                                                    else
                                                                                                        if (MyCountryCode == "Gamb")
                                                                                                        {
                                                                                                            // Twenty-fourth code; one entry with western
                                                                                                            // longitude 16:40W. File rows for this code split
                                                                                                            // around the single name "Banjul": lower ones go in
                                                                                                            // front of it, the rest after it.
                                                                                                            CityName = new string[1];
                                                                                                            CityName[0] = "Banjul";
                                                                                                            CityData = new string[1];
                                                                                                            CityData[0] = "##13:28N#16:40W#";
                                                                                                        }
                                                                                                        else
                                                                                                            if (MyCountryCode == "Gzs.")
                                                                                                            {
                                                                                                                // Twenty-fifth code; one entry, "Gaza", at 31:25N
                                                                                                                // 34:20E. A file row "Rafah" compares higher, so the
                                                                                                                // inner loop skips it and the tail loop appends it
                                                                                                                // after the built-in name.
                                                                                                                CityName = new string[1];
                                                                                                                CityName[0] = "Gaza";
                                                                                                                CityData = new string[1];
                                                                                                                CityData[0] = "##31:25N#34:20E#";
                                                                                                            }
                                                                                                            else
                                                                                                                if (MyCountryCode == "G-B.")
                                                                                                                {
                                                                                                                    // Twenty-sixth code. The hyphen and the period both
                                                                                                                    // belong to the literal, so the caller must pass the
                                                                                                                    // code with both. One entry, at 11:45N 15:45W.
                                                                                                                    CityName = new string[1];
                                                                                                                    CityName[0] = "Bissau";
                                                                                                                    CityData = new string[1];
                                                                                                                    CityData[0] = "##11:45N#15:45W#";
                                                                                                                }
                                                                                                                else
                                                                                                                    if (MyCountryCode == "Geo.")
                                                                                                                    {
                                                                                                                        // Twenty-seventh code; one entry. A file row
                                                                                                                        // "Batumi" compares lower than "Tbilisi", so the
                                                                                                                        // inner loop appends it before the built-in name and
                                                                                                                        // advances j to 1.
                                                                                                                        CityName = new string[1];
                                                                                                                        CityName[0] = "Tbilisi";
                                                                                                                        CityData = new string[1];
                                                                                                                        CityData[0] = "##41:43N#44:50E#";
                                                                                                                    }
                                                                                                                    else
                                                                                                                        if (MyCountryCode == "Ger.")
                                                                                                                        {
                                                                                                                            // Twenty-eighth code; seventy-six entries, the same
                                                                                                                            // size as "Fran". Indices 27 and 28 share the name
                                                                                                                            // "Gelsenkirchen" and have different data strings. A
                                                                                                                            // file row "Hildesheim" would go after "Heligoland"
                                                                                                                            // (index 37) and before "Hunxe" (index 38), because
                                                                                                                            // 'i' sorts above 'e' and below 'u' at the second
                                                                                                                            // letter.
                                                                                                                            CityName = new string[76];
                                                                                                                            CityName[0] = "Aachen";
                                                                                                                            CityName[1] = "Augsburg";
                                                                                                                            CityName[2] = "Bemberg";
                                                                                                                            CityName[3] = "Berlin";
                                                                                                                            CityName[4] = "Bielefeld";
                                                                                                                            CityName[5] = "Black Forest";
                                                                                                                            CityName[6] = "Boblingen";
                                                                                                                            CityName[7] = "Bochum";
                                                                                                                            CityName[8] = "Bodensee";
                                                                                                                            CityName[9] = "Bonn";
                                                                                                                            CityName[10] = "Bremen";
                                                                                                                            CityName[11] = "Bremerhaven";
                                                                                                                            CityName[12] = "Brunswick";
                                                                                                                            CityName[13] = "Cologne";
                                                                                                                            CityName[14] = "Cottbus";
                                                                                                                            CityName[15] = "Darmstadt";
                                                                                                                            CityName[16] = "Dessau";
                                                                                                                            CityName[17] = "Dortmund";
                                                                                                                            CityName[18] = "Dresden";
                                                                                                                            CityName[19] = "Duisburg";
                                                                                                                            CityName[20] = "Dusseldorf";
                                                                                                                            CityName[21] = "Elbe";
                                                                                                                            CityName[22] = "Erfurt";
                                                                                                                            CityName[23] = "Erlangen";
                                                                                                                            CityName[24] = "Essen";
                                                                                                                            CityName[25] = "Frankfurt";
                                                                                                                            CityName[26] = "Freiburg";
                                                                                                                            CityName[27] = "Gelsenkirchen";
                                                                                                                            CityName[28] = "Gelsenkirchen";
                                                                                                                            CityName[29] = "Gera";
                                                                                                                            CityName[30] = "Gladbach";
                                                                                                                            CityName[31] = "Goppingen";
                                                                                                                            CityName[32] = "Haigerloch";
                                                                                                                            CityName[33] = "Halle";
                                                                                                                            CityName[34] = "Hamburg";
                                                                                                                            CityName[35] = "Hanover";
                                                                                                                            CityName[36] = "Heidelborg";
                                                                                                                            CityName[37] = "Heligoland";
                                                                                                                            CityName[38] = "Hunxe";
                                                                                                                            CityName[39] = "Ider-Oberstein";
                                                                                                                            CityName[40] = "Jena";
                                                                                                                            CityName[41] = "Karl Marx Stadt";
                                                                                                                            CityName[42] = "Karlsruhe";
                                                                                                                            CityName[43] = "Kassel";
                                                                                                                            CityName[44] = "Kiel";
                                                                                                                            CityName[45] = "Koblenz";
                                                                                                                            CityName[46] = "Krefeld";
                                                                                                                            CityName[47] = "Leipzig";
                                                                                                                            CityName[48] = "Lich";
                                                                                                                            CityName[49] = "Lubeck";
                                                                                                                            CityName[50] = "Ludwigshafen";
                                                                                                                            CityName[51] = "Magdeburg";
                                                                                                                            CityName[52] = "Mainz";
                                                                                                                            CityName[53] = "Mannheim";
                                                                                                                            CityName[54] = "Mulheim";
                                                                                                                            CityName[55] = "Munich";
                                                                                                                            CityName[56] = "Munster";
                                                                                                                            CityName[57] = "Nuremberg";
                                                                                                                            CityName[58] = "Oldenburg";
                                                                                                                            CityName[59] = "Osnabruck";
                                                                                                                            CityName[60] = "Pforzheim";
                                                                                                                            CityName[61] = "Potsdam";
                                                                                                                            CityName[62] = "Regensburg";
                                                                                                                            CityName[63] = "Rostock";
                                                                                                                            CityName[64] = "Saarbrucken";
                                                                                                                            CityName[65] = "Saizgitter";
                                                                                                                            CityName[66] = "Schwerin";
                                                                                                                            CityName[67] = "Siegen";
                                                                                                                            CityName[68] = "Stuttgart";
                                                                                                                            CityName[69] = "Ulm";
                                                                                                                            CityName[70] = "Welzheim";
                                                                                                                            CityName[71] = "Weser";
                                                                                                                            CityName[72] = "Wiesbaden";
                                                                                                                            CityName[73] = "Wuppertal";
                                                                                                                            CityName[74] = "Wurzburg";
                                                                                                                            CityName[75] = "Zwickau";

                                                                                                                            // Every entry is northern and eastern, with
                                                                                                                            // latitudes from 47:35N at index 8 to 54:16N at
                                                                                                                            // index 44. Single-digit minutes appear at index 6
                                                                                                                            // ("9:1E"), 27 ("6:7E") and 28 ("7:7E"). Whole
                                                                                                                            // degrees appear at indices 5, 21, 23, 26, 33, 52
                                                                                                                            // and 69.
                                                                                                                            CityData = new string[76];
                                                                                                                            CityData[0] = "##50:47N#6:04E#";
                                                                                                                            CityData[1] = "##48:22N#10:54E#";
                                                                                                                            CityData[2] = "##49:53N#10:53E#";
                                                                                                                            CityData[3] = "##52:32N#13:24E#";
                                                                                                                            CityData[4] = "##52:02N#8:31E#";
                                                                                                                            // Both fields are whole degrees, "48N" and "8E",
                                                                                                                            // while the neighbouring entries carry minutes in
                                                                                                                            // both fields.
                                                                                                                            CityData[5] = "##48N#8E#";
                                                                                                                            CityData[6] = "##48:41N#9:1E#";
                                                                                                                            CityData[7] = "##51:28N#7:12E#";
                                                                                                                            CityData[8] = "##47:35N#9:25E#";
                                                                                                                            CityData[9] = "##50:43N#7:06E#";
                                                                                                                            CityData[10] = "##53:04N#8:47E#";
                                                                                                                            CityData[11] = "##53:34N#8:35E#";
                                                                                                                            CityData[12] = "##52:17N#10:28E#";
                                                                                                                            CityData[13] = "##50:56N#6:58E#";
                                                                                                                            CityData[14] = "##51:44N#14:20E#";
                                                                                                                            CityData[15] = "##49:51N#8:40E#";
                                                                                                                            CityData[16] = "##51:49N#12:15E#";
                                                                                                                            CityData[17] = "##51:32N#7:28E#";
                                                                                                                            CityData[18] = "##51:02N#13:45E#";
                                                                                                                            CityData[19] = "##51:27N#6:42E#";
                                                                                                                            CityData[20] = "##51:15N#6:46E#";
                                                                                                                            CityData[21] = "##53:50N#9E#";
                                                                                                                            CityData[22] = "##50:58N#11:02E#";
                                                                                                                            CityData[23] = "##49:35N#11E#";
                                                                                                                            CityData[24] = "##51:28N#6:59E#";
                                                                                                                            CityData[25] = "##50:07N#8:40E#";
                                                                                                                            CityData[26] = "##48N#7:52E#";
                                                                                                                            CityData[27] = "##50:57N#6:7E#";
                                                                                                                            CityData[28] = "##51:31N#7:7E#";
                                                                                                                            CityData[29] = "##50:53N#12:11E#";
                                                                                                                            CityData[30] = "##51:34N#6:59E#";
                                                                                                                            CityData[31] = "##48:42N#9:40E#";
                                                                                                                            CityData[32] = "##48:26N#8:41E#";
                                                                                                                            CityData[33] = "##51:29N#12E#";
                                                                                                                            CityData[34] = "##53:32N#9:59E#";
                                                                                                                            CityData[35] = "##52:23N#9:43E#";
                                                                                                                            CityData[36] = "##49:23N#8:41E#";
                                                                                                                            CityData[37] = "##54:10N#7:51E#";
                                                                                                                            CityData[38] = "##51:38N#6:46E#";
                                                                                                                            CityData[39] = "##49:42N#7:19E#";
                                                                                                                            CityData[40] = "##50:56N#11:33E#";
                                                                                                                            CityData[41] = "##50:50N#12:55E#";
                                                                                                                            CityData[42] = "##49:03N#8:23E#";
                                                                                                                            CityData[43] = "##51:19N#9:32E#";
                                                                                                                            CityData[44] = "##54:16N#10:08E#";
                                                                                                                            CityData[45] = "##50:21N#7:36E#";
                                                                                                                            CityData[46] = "##51:20N#6:32E#";
                                                                                                                            CityData[47] = "##51:20N#12:23E#";
                                                                                                                            CityData[48] = "##50:33N#8:50E#";
                                                                                                                            CityData[49] = "##53:52N#10:41E#";
                                                                                                                            CityData[50] = "##49:27N#8:27E#";
                                                                                                                            CityData[51] = "##52:08N#11:36E#";
                                                                                                                            CityData[52] = "##50N#8:17E#";
                                                                                                                            CityData[53] = "##49:28N#8:29E#";
                                                                                                                            CityData[54] = "##51:26N#6:53E#";
                                                                                                                            CityData[55] = "##48:08N#11:33E#";
                                                                                                                            CityData[56] = "##51:58N#7:37E#";
                                                                                                                            CityData[57] = "##49:26N#11:05E#";
                                                                                                                            CityData[58] = "##53:10N#8:10E#";
                                                                                                                            CityData[59] = "##52:16N#8:02E#";
                                                                                                                            CityData[60] = "##48:53N#8:43E#";
                                                                                                                            CityData[61] = "##52:23N#13:04E#";
                                                                                                                            CityData[62] = "##49:01N#12:07E#";
                                                                                                                            CityData[63] = "##54:04N#12:09E#";
                                                                                                                            CityData[64] = "##49:15N#6:58E#";
                                                                                                                            CityData[65] = "##52:13N#10:22E#";
                                                                                                                            CityData[66] = "##53:37N#11:22E#";
                                                                                                                            CityData[67] = "##52:52N#8:02E#";
                                                                                                                            CityData[68] = "##48:46N#9:10E#";
                                                                                                                            CityData[69] = "##48:23N#10E#";
                                                                                                                            CityData[70] = "##48:53N#9:38E#";
                                                                                                                            CityData[71] = "##53:33N#8:30E#";
                                                                                                                            CityData[72] = "##50:07N#8:17E#";
                                                                                                                            CityData[73] = "##51:15N#7:08E#";
                                                                                                                            CityData[74] = "##49:46N#9:55E#";
                                                                                                                            CityData[75] = "##50:43N#12:30E#";
                                                                                                                        }
                                                                                                                        else
                                                                                                                            if (MyCountryCode == "Ghan")
                                                                                                                            {
                                                                                                                                // Twenty-ninth code; two entries, both with small
                                                                                                                                // western longitudes, "0:06W" and "1:35W". The first
                                                                                                                                // one has a zero degree part.
                                                                                                                                CityName = new string[2];
                                                                                                                                CityName[0] = "Accra";
                                                                                                                                CityName[1] = "Kumasi";

                                                                                                                                CityData = new string[2];
                                                                                                                                CityData[0] = "##5:35N#0:06W#";
                                                                                                                                CityData[1] = "##6:41N#1:35W#";
                                                                                                                            }
                                                                                                                            else
                                                                                                                                if (MyCountryCode == "Gib.")
                                                                                                                                {
                                                                                                                                    // Thirtieth code; one entry at 35:55N 5:40W.
                                                                                                                                    CityName = new string[1];
                                                                                                                                    CityName[0] = "Gibraltar";
                                                                                                                                    CityData = new string[1];
                                                                                                                                    CityData[0] = "##35:55N#5:40W#";
                                                                                                                                }
                                                                                                                                else
                                                                                                                                    if (MyCountryCode == "Gnia")
                                                                                                                                    {
                                                                                                                                        // Thirty-first code; one entry. Its data string is
                                                                                                                                        // the only one in this table with characters after
                                                                                                                                        // the final '#'.
                                                                                                                                        CityName = new string[1];
                                                                                                                                        CityName[0] = "Cayenne";
                                                                                                                                        CityData = new string[1];
                                                                                                                                        // A split on '#' here yields a fifth non-empty piece
                                                                                                                                        // after code, district, latitude and longitude.
                                                                                                                                        // CopyCityDData copies the string to the global list
                                                                                                                                        // exactly as it stands.
                                                                                                                                        CityData[0] = "##4:55N#52:18W#GNIA01";
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                        if (MyCountryCode == "Gre.")
                                                                                                                                        {
                                                                                                                                            // Thirty-second code; forty-seven entries. Its data
                                                                                                                                            // mixes hemispheres: indices 1, 3, 8, 9, 12, 13, 38,
                                                                                                                                            // 42 and 43 carry western longitudes, with latitudes
                                                                                                                                            // from 60:40N to 75N, while all the others are
                                                                                                                                            // eastern.
                                                                                                                                            CityName = new string[47];
                                                                                                                                            CityName[0] = "Agrinion";
                                                                                                                                            CityName[1] = "Angmagssalik";
                                                                                                                                            CityName[2] = "Athens";
                                                                                                                                            CityName[3] = "Brewster.C.";
                                                                                                                                            CityName[4] = "Crete";
                                                                                                                                            CityName[5] = "Dodecanese Is.";
                                                                                                                                            CityName[6] = "Drama";
                                                                                                                                            CityName[7] = "Evvola";
                                                                                                                                            CityName[8] = "Frederikshab";
                                                                                                                                            CityName[9] = "Godthaab";
                                                                                                                                            CityName[10] = "Ioannina";
                                                                                                                                            CityName[11] = "Iraklion";
                                                                                                                                            CityName[12] = "Jakobshavn";
                                                                                                                                            CityName[13] = "Julianehab";
                                                                                                                                            CityName[14] = "Kalamata";
                                                                                                                                            CityName[15] = "Kavalla";
                                                                                                                                            CityName[16] = "Kefallinia";
                                                                                                                                            CityName[17] = "Kerkire I";
                                                                                                                                            CityName[18] = "Khalkis";
                                                                                                                                            CityName[19] = "Khania";
                                                                                                                                            CityName[20] = "Khios";
                                                                                                                                            CityName[21] = "Kikladhes";
                                                                                                                                            CityName[22] = "Kithira";
                                                                                                                                            CityName[23] = "Komotini";
                                                                                                                                            CityName[24] = "Lamia";
                                                                                                                                            CityName[25] = "Larisa";
                                                                                                                                            CityName[26] = "Lesvos";
                                                                                                                                            CityName[27] = "Limnos";
                                                                                                                                            CityName[28] = "Loannina";
                                                                                                                                            CityName[29] = "Mt.ldhi";
                                                                                                                                            CityName[30] = "Naxos";
                                                                                                                                            CityName[31] = "Olympus";
                                                                                                                                            CityName[32] = "Parnassos";
                                                                                                                                            CityName[33] = "Patrai";
                                                                                                                                            CityName[34] = "Pindus Mts.";
                                                                                                                                            CityName[35] = "Piraievs";
                                                                                                                                            CityName[36] = "Rodhos";
                                                                                                                                            CityName[37] = "Serrai";
                                                                                                                                            CityName[38] = "Shannon I";
                                                                                                                                            CityName[39] = "Thessaloniki";
                                                                                                                                            CityName[40] = "Trikkala";
                                                                                                                                            CityName[41] = "Tripolis";
                                                                                                                                            CityName[42] = "Umanak";
                                                                                                                                            CityName[43] = "Upernavik";
                                                                                                                                            CityName[44] = "Veroia";
                                                                                                                                            CityName[45] = "Volos";
                                                                                                                                            CityName[46] = "Zakinthos";

                                                                                                                                            // Whole-degree fields are common in this list, for
                                                                                                                                            // example "38W" at index 1, "25E" at index 4, and
                                                                                                                                            // both fields of "##40N#21E#" at index 34 and of
                                                                                                                                            // "##75N#18W#" at index 38. Index 29,
                                                                                                                                            // "##35N#26:06E#", drops the minutes of its latitude
                                                                                                                                            // but keeps padded minutes in its longitude.
                                                                                                                                            CityData = new string[47];
                                                                                                                                            CityData[0] = "##38:38N#28:25E#";
                                                                                                                                            CityData[1] = "##65:35N#38W#";
                                                                                                                                            CityData[2] = "##37:58N#23:46E#";
                                                                                                                                            CityData[3] = "##70:07N#22W#";
                                                                                                                                            CityData[4] = "##35:15N#25E#";
                                                                                                                                            CityData[5] = "##36:35N#27E#";
                                                                                                                                            CityData[6] = "##41:10N#24:11E#";
                                                                                                                                            CityData[7] = "##38:30N#24E#";
                                                                                                                                            CityData[8] = "##61:04N#59:02W#";
                                                                                                                                            CityData[9] = "##64:15N#51:35W#";
                                                                                                                                            CityData[10] = "##39:40N#20:51E#";
                                                                                                                                            CityData[11] = "##35:20N#25:12E#";
                                                                                                                                            CityData[12] = "##69:10N#51:05W#";
                                                                                                                                            CityData[13] = "##60:40N#46W#";
                                                                                                                                            CityData[14] = "##37:02N#22:07E#";
                                                                                                                                            CityData[15] = "##40:57N#24:28E#";
                                                                                                                                            CityData[16] = "##38:20N#20:30E#";
                                                                                                                                            CityData[17] = "##39:38N#19:50E#";
                                                                                                                                            CityData[18] = "##38:28N#23:36E#";
                                                                                                                                            CityData[19] = "##35:31N#24:01E#";
                                                                                                                                            CityData[20] = "##38:20N#26E#";
                                                                                                                                            CityData[21] = "##37:20N#24:30E#";
                                                                                                                                            CityData[22] = "##36:09N#23E#";
                                                                                                                                            CityData[23] = "##41:06N#25:25E#";
                                                                                                                                            CityData[24] = "##38:55N#22:26E#";
                                                                                                                                            CityData[25] = "##39:49N#22:28E#";
                                                                                                                                            CityData[26] = "##39:10N#26:20E#";
                                                                                                                                            CityData[27] = "##39:50N#25:05E#";
                                                                                                                                            CityData[28] = "##39:40N#20:51E#";
                                                                                                                                            CityData[29] = "##35N#26:06E#";
                                                                                                                                            CityData[30] = "##37:08N#25:25E#";
                                                                                                                                            CityData[31] = "##40:06N#22:23E#";
                                                                                                                                            CityData[32] = "##38:01N#23E#";
                                                                                                                                            CityData[33] = "##38:14N#21:47E#";
                                                                                                                                            CityData[34] = "##40N#21E#";
                                                                                                                                            CityData[35] = "##37:57N#23:42E#";
                                                                                                                                            CityData[36] = "##36:15N#28:10E#";
                                                                                                                                            CityData[37] = "##41:03N#23:33E#";
                                                                                                                                            CityData[38] = "##75N#18W#";
                                                                                                                                            CityData[39] = "##40:38N#22:58E#";
                                                                                                                                            CityData[40] = "##39:33N#21:46E#";
                                                                                                                                            CityData[41] = "##37:31N#22:22E#";
                                                                                                                                            CityData[42] = "##70:01N#50:01W#";
                                                                                                                                            CityData[43] = "##71:05N#53:05W#";
                                                                                                                                            CityData[44] = "##40:32N#22:11E#";
                                                                                                                                            CityData[45] = "##39:24N#22:59E#";
                                                                                                                                            CityData[46] = "##37:47N#20:57E#";
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                            if (MyCountryCode == "Gren")
                                                                                                                                            {
                                                                                                                                                // Thirty-third code; two entries. Index 0 gives a
                                                                                                                                                // whole-degree latitude, "13N", beside the
                                                                                                                                                // minute-bearing longitude "61:15W".
                                                                                                                                                CityName = new string[2];
                                                                                                                                                CityName[0] = "Bequia";
                                                                                                                                                CityName[1] = "St. Georges";
                                                                                                                                                CityData = new string[2];
                                                                                                                                                CityData[0] = "##13N#61:15W#";
                                                                                                                                                CityData[1] = "##12:05N#61:43W#";
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                                if (MyCountryCode == "Gu.L")
                                                                                                                                                {
                                                                                                                                                    // Thirty-fourth code. The period sits in the middle
                                                                                                                                                    // of the literal, "Gu.L", so the code must be passed
                                                                                                                                                    // exactly that way. Four entries, all between 15:56N
                                                                                                                                                    // and 16:20N and all western; index 0 has a
                                                                                                                                                    // whole-degree latitude, "16N".
                                                                                                                                                    CityName = new string[4];
                                                                                                                                                    CityName[0] = "Basse Terra";
                                                                                                                                                    CityName[1] = "Guadeloupe";
                                                                                                                                                    CityName[2] = "Marie-Galante";
                                                                                                                                                    CityName[3] = "Pointe A Pitre";

                                                                                                                                                    CityData = new string[4];
                                                                                                                                                    CityData[0] = "##16N#61:40W#";
                                                                                                                                                    CityData[1] = "##16:20N#61:40W#";
                                                                                                                                                    CityData[2] = "##15:56N#61:16W#";
                                                                                                                                                    CityData[3] = "##16:14N#61:32W#";
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                    if (MyCountryCode == "Guam")
                                                                                                                                                    {
                                                                                                                                                        // Thirty-fifth code; one entry whose longitude,
                                                                                                                                                        // 144:45E, has three-digit degrees.
                                                                                                                                                        CityName = new string[1];
                                                                                                                                                        CityName[0] = "Agana";
                                                                                                                                                        CityData = new string[1];
                                                                                                                                                        CityData[0] = "##13:28N#144:45E#";
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                        if (MyCountryCode == "Guat")
                                                                                                                                                        {
                                                                                                                                                            // Thirty-sixth code; eight entries, all northern and
                                                                                                                                                            // western, with latitudes from 14:31N at index 4 to
                                                                                                                                                            // 17:33N at index 6.
                                                                                                                                                            CityName = new string[8];
                                                                                                                                                            CityName[0] = "Guatemala";
                                                                                                                                                            CityName[1] = "Antigua";
                                                                                                                                                            CityName[2] = "Coban";
                                                                                                                                                            CityName[3] = "Guatemala City";
                                                                                                                                                            CityName[4] = "Mazatenango";
                                                                                                                                                            CityName[5] = "Puerto Barrios";
                                                                                                                                                            CityName[6] = "Usumacinta";
                                                                                                                                                            CityName[7] = "Zacapa";

                                                                                                                                                            CityData = new string[8];
                                                                                                                                                            CityData[0] = "##15:40N#90:30W#";
                                                                                                                                                            CityData[1] = "##14:34N#90:41W#";
                                                                                                                                                            CityData[2] = "##15:41N#90:32W#";
                                                                                                                                                            CityData[3] = "##14:37N#90:31W#";
                                                                                                                                                            CityData[4] = "##14:31N#91:28W#";
                                                                                                                                                            CityData[5] = "##15:43N#88:35W#";
                                                                                                                                                            CityData[6] = "##17:33N#91:29W#";
                                                                                                                                                            CityData[7] = "##14:58N#89:31W#";
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                            if (MyCountryCode == "Guer")
                                                                                                                                                            {
                                                                                                                                                                // Thirty-seventh code; one entry whose longitude
                                                                                                                                                                // pads its degrees to two digits, "02:35W".
                                                                                                                                                                CityName = new string[1];
                                                                                                                                                                CityName[0] = "Guernsey";
                                                                                                                                                                CityData = new string[1];
                                                                                                                                                                CityData[0] = "##49:26N#02:35W#";
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                                if (MyCountryCode == "Guin")
                                                                                                                                                                {
                                                                                                                                                                    // Thirty-eighth code; two entries with positions
                                                                                                                                                                    // 9:29N 13:49W and 9:30N 13:43W. They are merged in
                                                                                                                                                                    // index order like any other pair.
                                                                                                                                                                    CityName = new string[2];
                                                                                                                                                                    CityName[0] = "Conakry";
                                                                                                                                                                    CityName[1] = "Conarky";

                                                                                                                                                                    CityData = new string[2];
                                                                                                                                                                    CityData[0] = "##9:29N#13:49W#";
                                                                                                                                                                    CityData[1] = "##9:30N#13:43W#";
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                    if (MyCountryCode == "Guy.")
                                                                                                                                                                    {
                                                                                                                                                                        // Thirty-ninth code; five entries. Indices 1 and 3
                                                                                                                                                                        // give whole-degree latitudes, "3N" and "6N". All
                                                                                                                                                                        // longitudes are western, from 58:10W to 59:40W.
                                                                                                                                                                        CityName = new string[5];
                                                                                                                                                                        CityName[0] = "Bartica";
                                                                                                                                                                        CityName[1] = "Dadanawa";
                                                                                                                                                                        CityName[2] = "Georgetown";
                                                                                                                                                                        CityName[3] = "Linden";
                                                                                                                                                                        CityName[4] = "Morawhanna";

                                                                                                                                                                        CityData = new string[5];
                                                                                                                                                                        CityData[0] = "##6:25N#58:40W#";
                                                                                                                                                                        CityData[1] = "##3N#59:30W#";
                                                                                                                                                                        CityData[2] = "##6:50N#58:12W#";
                                                                                                                                                                        CityData[3] = "##6N#58:10W#";
                                                                                                                                                                        CityData[4] = "##8:30N#59:40W#";
                                                                                                                                                                    }
                                                                                                                                                                    else
                                                                                                                                                                        if (MyCountryCode == "H&K.")
                                                                                                                                                                        {
                                                                                                                                                                            // Fortieth code; the ampersand belongs to the
                                                                                                                                                                            // literal. Two entries one minute apart in each
                                                                                                                                                                            // field: 22:17N 114:09E and 22:16N 114:10E.
                                                                                                                                                                            CityName = new string[2];
                                                                                                                                                                            CityName[0] = "Hong Kong";
                                                                                                                                                                            CityName[1] = "Victoria";

                                                                                                                                                                            CityData = new string[2];
                                                                                                                                                                            CityData[0] = "##22:17N#114:09E#";
                                                                                                                                                                            CityData[1] = "##22:16N#114:10E#";
                                                                                                                                                                        }
                                                                                                                                                                        else
                                                                                                                                                                            if (MyCountryCode == "Hait")
                                                                                                                                                                            {
                                                                                                                                                                                // Forty-first code; six entries, all northern and
                                                                                                                                                                                // western, with latitudes between 18:20N and 19:50N.
                                                                                                                                                                                CityName = new string[6];
                                                                                                                                                                                CityName[0] = "Fort-Liberte";
                                                                                                                                                                                CityName[1] = "Jacmel";
                                                                                                                                                                                CityName[2] = "Jeremie";
                                                                                                                                                                                CityName[3] = "Martinique";
                                                                                                                                                                                CityName[4] = "Port au Prince";
                                                                                                                                                                                CityName[5] = "Port-de-Paix";

                                                                                                                                                                                CityData = new string[6];
                                                                                                                                                                                CityData[0] = "##19:42N#71:51W#";
                                                                                                                                                                                CityData[1] = "##18:20N#72:40W#";
                                                                                                                                                                                CityData[2] = "##18:40N#74:10W#";
                                                                                                                                                                                CityData[3] = "##19:49N#72:32W#";
                                                                                                                                                                                CityData[4] = "##18:40N#72:20W#";
                                                                                                                                                                                CityData[5] = "##19:50N#72:50W#";
                                                                                                                                                                            }
                                                                                                                                                                            else
                                                                                                                                                                                if (MyCountryCode == "Hmd.")
                                                                                                                                                                                {
                                                                                                                                                                                    // Forty-second code; one entry at southern latitude
                                                                                                                                                                                    // 53:06S, the furthest south in this table.
                                                                                                                                                                                    CityName = new string[1];
                                                                                                                                                                                    CityName[0] = "Heard Island";
                                                                                                                                                                                    CityData = new string[1];
                                                                                                                                                                                    CityData[0] = "##53:06S#73:31E#";
                                                                                                                                                                                }
                                                                                                                                                                                else
                                                                                                                                                                                    if (MyCountryCode == "Hon.")
                                                                                                                                                                                    {
                                                                                                                                                                                        // Forty-third code; nine entries, all northern and
                                                                                                                                                                                        // western. Index 5 uses a whole-degree longitude,
                                                                                                                                                                                        // "88W".
                                                                                                                                                                                        CityName = new string[9];
                                                                                                                                                                                        CityName[0] = "Choluteca";
                                                                                                                                                                                        CityName[1] = "Comayagua";
                                                                                                                                                                                        CityName[2] = "El Progreso";
                                                                                                                                                                                        CityName[3] = "Juticalpa";
                                                                                                                                                                                        CityName[4] = "La Ceiba";
                                                                                                                                                                                        CityName[5] = "San Pedro Sula";
                                                                                                                                                                                        CityName[6] = "Santa Rosa de Copan";
                                                                                                                                                                                        CityName[7] = "Tegucigalpa";
                                                                                                                                                                                        CityName[8] = "Tela";

                                                                                                                                                                                        CityData = new string[9];
                                                                                                                                                                                        CityData[0] = "##13:20N#87:14W#";
                                                                                                                                                                                        CityData[1] = "##14:25N#87:37W#";
                                                                                                                                                                                        CityData[2] = "##15:26N#87:51W#";
                                                                                                                                                                                        CityData[3] = "##14:40N#85:50W#";
                                                                                                                                                                                        CityData[4] = "##15:45N#86:45W#";
                                                                                                                                                                                        CityData[5] = "##15:30N#88W#";
                                                                                                                                                                                        CityData[6] = "##14:47N#88:46W#";
                                                                                                                                                                                        CityData[7] = "##14:05N#87:14W#";
                                                                                                                                                                                        CityData[8] = "##15:40N#87:28W#";
                                                                                                                                                                                    }
                                                                                                                                                                                    else
                                                                                                                                                                                        if (MyCountryCode == "Hun.")
                                                                                                                                                                                        {
                                                                                                                                                                                            // Forty-fourth and last code. No else follows, so a
                                                                                                                                                                                            // code that fails this test leaves the method with
                                                                                                                                                                                            // the arrays untouched. Seventeen entries, all
                                                                                                                                                                                            // northern and eastern, with latitudes from 46:05N
                                                                                                                                                                                            // at index 11 to 48:07N at index 9.
                                                                                                                                                                                            CityName = new string[17];
                                                                                                                                                                                            CityName[0] = "Bakony Forest";
                                                                                                                                                                                            CityName[1] = "Bekescsaba";
                                                                                                                                                                                            CityName[2] = "Budapest";
                                                                                                                                                                                            CityName[3] = "Cegled";
                                                                                                                                                                                            CityName[4] = "Debrecen";
                                                                                                                                                                                            CityName[5] = "Dunaujvaros";
                                                                                                                                                                                            CityName[6] = "Eger";
                                                                                                                                                                                            CityName[7] = "Gyor";
                                                                                                                                                                                            CityName[8] = "Kecskemet";
                                                                                                                                                                                            CityName[9] = "Miskolc";
                                                                                                                                                                                            CityName[10] = "Nyiregyhaza";
                                                                                                                                                                                            CityName[11] = "Pecs";
                                                                                                                                                                                            CityName[12] = "Szeged";
                                                                                                                                                                                            CityName[13] = "Szekesfehervar";
                                                                                                                                                                                            CityName[14] = "Szekszard";
                                                                                                                                                                                            CityName[15] = "Tisza";
                                                                                                                                                                                            CityName[16] = "Ujpest";

                                                                                                                                                                                            CityData = new string[17];
                                                                                                                                                                                            CityData[0] = "##47:10N#17:30E#";
                                                                                                                                                                                            CityData[1] = "##46:40N#21:05E#";
                                                                                                                                                                                            CityData[2] = "##47:29N#19:05E#";
                                                                                                                                                                                            CityData[3] = "##47:10N#19:47E#";
                                                                                                                                                                                            CityData[4] = "##47:33N#21:42E#";
                                                                                                                                                                                            CityData[5] = "##46:58N#18:57E#";
                                                                                                                                                                                            CityData[6] = "##47:53N#20:28E#";
                                                                                                                                                                                            CityData[7] = "##47:41N#17:40E#";
                                                                                                                                                                                            CityData[8] = "##46:57N#19:42E#";
                                                                                                                                                                                            CityData[9] = "##48:07N#20:50E#";
                                                                                                                                                                                            CityData[10] = "##47:58N#21:47E#";
                                                                                                                                                                                            CityData[11] = "##46:05N#18:15E#";
                                                                                                                                                                                            CityData[12] = "##46:16N#20:10E#";
                                                                                                                                                                                            CityData[13] = "##47:15N#18:25E#";
                                                                                                                                                                                            CityData[14] = "##46:21N#18:41E#";
                                                                                                                                                                                            CityData[15] = "##46:08N#20:02E#";
                                                                                                                                                                                            CityData[16] = "##47:33N#19:05E#";
                                                                                                                                                                                        }
        }

        /// <summary>
        /// Rebuilds the two global collections by merging this instance's built-in arrays with file
        /// rows for the remembered code. It walks the built-in names once. Before appending each
        /// name, it appends every not-yet-copied file row whose Place compares lower, and after the
        /// last name it appends whatever rows remain. GCity itself is never reassigned; only its
        /// two collections change. The output is ordered only when the built-in names and the file
        /// rows are each already ascending under String.CompareTo.
        /// </summary>
        public void CopyCityDData(ref GlobalCityVar GCity)
        {
            // Emptied first, so each call replaces the earlier contents. From here on every step
            // adds one name and one data string together, which keeps index i of GlobalCityName
            // matched with index i of GlobalCityData.
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();

            // Starts as a table with no columns and no rows. When the file flag is false it is
            // used as is: Rows.Count is 0, neither loop over file rows runs, no column name is
            // looked up, and the globals end up as a straight copy of CityName and CityData.
            System.Data.DataTable NewDataTable = new System.Data.DataTable();

            // Read through the class name, so it is a static flag shared by every instance; a file
            // is read only when it is true.
            if (GlobalCityVar.CityFileExists )
            {
                // A loader is created on every call and receives MyTempCountryCode. The rows
                // therefore come from the code recorded by the last InitializeCityDArray call that
                // passed its gate, whether or not that code matched a branch.
                NewAdditionOnCity myNewAddCity = new NewAdditionOnCity();
                NewDataTable = myNewAddCity.GetDataFromFile(MyTempCountryCode);
            }


            // j marks the first file row not yet copied, k walks the built-in arrays, and l scans
            // the file rows.
            int j, k, l;

            j = 0;
            k = 0;
            // One pass per built-in entry. CityData[k] is read with the same k, bounded only by
            // CityName.Length, and the equal-length allocations in InitializeCityDArray keep that
            // index in range. Even before any country is chosen the loop runs once, over the
            // constructor's single null slot.
            while (k < CityName.Length)
            {
                // Restarts from j on every pass, so rows already copied are never looked at again.
                // The loop does not stop at the first row that compares higher; with rows in
                // ascending order every later row compares higher too, so the remaining checks add
                // nothing.
                for (l = j; l < NewDataTable.Rows.Count; l++)
                {
                    // Strictly greater, so a file row whose Place equals the built-in name is not
                    // placed before it; it waits for the next built-in name that compares higher,
                    // or for the tail loop. String.CompareTo uses the current culture. Worked case
                    // with built-ins "Aalborg", "Copenhagen" and file rows "Billund", "Zealand":
                    // k=0 adds no file row, then Aalborg; k=1 adds Billund (j becomes 1), then
                    // Copenhagen; the tail adds Zealand.
                    if (CityName[k].CompareTo(NewDataTable.Rows[l]["Place"].ToString()) > 0)
                    {
                        // The file row's Place value, turned into text with ToString, becomes the
                        // name entry.
                        GCity.GlobalCityName.Add(NewDataTable.Rows[l]["Place"].ToString());
                        // Assembles the data string in the same field order as the built-in
                        // entries. A row with Code "X1", district "North", Latitude "10:00N" and
                        // Longitude "20:00E" becomes "X1#North#10:00N#20:00E#". Looking up a
                        // column name the loaded table does not have makes the row indexer throw
                        // ArgumentException.
                        GCity.GlobalCityData.Add(NewDataTable.Rows[l]["Code"].ToString()+"#"+NewDataTable.Rows[l]["district"].ToString()+"#"+NewDataTable.Rows[l]["Latitude"].ToString()+"#"+NewDataTable.Rows[l]["Longitude"].ToString()+"#");
                        // Counts the rows copied so far. With ascending rows, the copied ones are
                        // exactly rows 0 to j-1, so the next pass and the tail loop both begin at
                        // the first row still waiting.
                        j++;
                    }
                }//end for
                
                // The built-in entry goes in only after every file row that compares lower than
                // it, so each built-in name appears once, in CityName order, with lower file rows
                // gathered in front of it.
                GCity.GlobalCityName.Add(CityName[k]);
                GCity.GlobalCityData.Add(CityData[k]);
                // Advancing k after the inner loop is what ends the while once every built-in
                // entry has been appended.
                k++;
            }//end while

            // User rows that sort at or after the last built-in name follow it.
            for (l = j; l < NewDataTable.Rows.Count; l++)
            {
                // If no file row compared lower than any built-in name, j is still 0 here and the
                // whole file is appended after the last built-in entry.
                GCity.GlobalCityName.Add(NewDataTable.Rows[l]["Place"].ToString());
                // Uses the same field order as inside the loop, so entries appended at the end
                // read the same way as entries interleaved earlier.
                GCity.GlobalCityData.Add(NewDataTable.Rows[l]["Code"].ToString()+"#"+NewDataTable.Rows[l]["district"].ToString()+"#"+NewDataTable.Rows[l]["Latitude"].ToString()+"#"+NewDataTable.Rows[l]["Longitude"].ToString()+"#");
            }
        }


    }
}
