/*
 * Keeps small built-in place lists for a set of short country codes and merges one of them with
 * rows read from a city file into the shared GlobalCityVar lists. InitializeCityVArray picks the
 * list for a code and remembers that code. CopyCityVData uses the remembered code to load file
 * rows, then interleaves them with the built-in entries by name order. The two calls must run in
 * that order, since the copy uses whatever arrays and code the last initialisation left.
 */
namespace CityDB
{
    using System;
    using System.Data;

    public class CityV
    {
        /// <summary>
        /// Built-in names for the selected code, parallel to CityData; the merge expects them in
        /// ascending order.
        /// </summary>
        private string[] CityName;
        /// <summary>
        /// Every record here has two empty leading fields, then latitude and longitude, as
        /// "##lat#lon#".
        /// </summary>
        private string[] CityData;
        /// <summary>
        /// Set by InitializeCityVArray and passed to GetDataFromFile, so the file rows match the
        /// built-in list chosen.
        /// </summary>
        private string MyTempCountryCode;

        /// <summary>
        /// One-element arrays with a null entry give CityName.Length a value of 1 before any
        /// initialisation.
        /// </summary>
        public CityV()
        {
            this.CityName = new string[1];
            this.CityData = new string[1];
        }

        public void InitializeCityVArray(string MyCountryCode, int Lmt1)
        {
            // Nothing changes unless the limit equals this value, so the code and arrays keep
            // their earlier contents otherwise.
            if (Lmt1 == 15026574)
            {
                // The code is stored before the branch test, so an unlisted code is still used for
                // the file lookup while the arrays keep their previous contents.
                this.MyTempCountryCode = MyCountryCode;
                // Codes are matched exactly and case-sensitively, including their dots, dashes and
                // ampersand.
                if (MyCountryCode == "V.C")
                {
                    this.CityName = new string[] { "Vatican City" };
                    this.CityData = new string[] { "##41:54N#12:27E#" };
                }
                else if (MyCountryCode == "Vanu")
                {
                    this.CityName = new string[] { "Vila" };
                    this.CityData = new string[] { "##17:44S#168:19E#" };
                }
                else if (MyCountryCode == "Ven.")
                {
                    // Names run in alphabetical order, which the merge in CopyCityVData relies on
                    // to place file rows between them.
                    this.CityName = new string[] { 
                        "Cabimas", "Caracas", "Ciudad Bolivar", "Cumana", "La Blanquilia", "La Tortuga", "Maracaibo", "Maracaibo L.", "Margarita", "Merida", 
                        "Orinoco", "Puerto Ayacucho", "Roraima", "San Cristobai"
                     };
                    this.CityData = new string[] { 
                        "##10:23N#71:25W#", "##10:30N#66:55W#", "##8:05N#63:36W#", "##10:30N#64:05W#", "##12:01N#65W#", "##10:02N#68W#", "##10:40N#71:37W#", "##9:40N#71:30W#", "##10:59N#63:56W#", "##8:24N#71:08W#", 
                        "##9N#68:40W#", "##5:40N#67:35W#", "##5:10N#60:40W#", "##7:46N#72:14W#"
                     };
                }
                else if (MyCountryCode == "Vend")
                {
                    this.CityName = new string[] { "Sibasa", "Thohoyandou" };
                    this.CityData = new string[] { "##22:53S#30:33E#", "##23:00S#30:29E#" };
                }
                else if (MyCountryCode == "Viet")
                {
                    this.CityName = new string[] { 
                        "An Nhon", "Ba Don", "Bien Hoa", "Can Tho", "Cua Rao", "Da Lat", "Da Nang", "Dien Bien Phu", "Dong Hoi", "Duong Dang", 
                        "Haiphong", "Hanoi", "Ho Chi Minh City", "Hoa Binh", "Hue", "Lai Chau", "Loc Ninh", "Long Xuyen", "Mong Cai", "My Tho", 
                        "Nha Trang", "Phan Thiet", "Phu Quoc", "Pleiku", "Quang Ngai", "Quang Tri", "Qui Nhon", "Tan An", "Thanh Hoa", "Yen Bai"
                     };
                    this.CityData = new string[] { 
                        "##13:55N#109:07E#", "##17:45N#106:26E#", "##10:57N#106:49E#", "##10:02N#105:46E#", "##19:16N#104:27E#", "##11:56N#108:25E#", "##16:04N#108:13E#", "##21:20N#103E#", "##17:29N#106:36E#", "##10:13N#103:58E#", 
                        "##20:47N#106:41E#", "##21:05N#105:55E#", "##10:58N#106:40E#", "##20:50N#105:20E#", "##16:30N#107:35E#", "##22:05N#103:03E#", "##11:50N#106:34E#", "##10:19N#105:28E#", "##21:27N#107:54E#", "##10:29N#106:23E#", 
                        "##12:16N#109:10E#", "##11:01N#108:09E#", "##19:20N#105:26E#", "##14:03N#108E#", "##15:13N#108:58E#", "##16:46N#107:11E#", "##13:40N#109:13E#", "##10:32N#106:25E#", "##19:48N#105:46E#", "##21:42N#104:52E#"
                     };
                }
                else if (MyCountryCode == "V-UK")
                {
                    this.CityName = new string[] { "Road Town", "Virgin Is." };
                    this.CityData = new string[] { "##18:27N#64:37W#", "##18:40N#64:30W#" };
                }
                else if (MyCountryCode == "V-US")
                {
                    this.CityName = new string[] { "Charlotte Amalie" };
                    this.CityData = new string[] { "##18:22N#64:56W#" };
                }
                else if (MyCountryCode == "W&F.")
                {
                    this.CityName = new string[] { "Mata-Utu", "Wallis & Futuna" };
                    this.CityData = new string[] { "##13:17S#176:08W#", "##13:18S#176:10W#" };
                }
                else if (MyCountryCode == "W.S.")
                {
                    // Both entries share the same name and record, so the copied lists hold this
                    // place twice.
                    this.CityName = new string[] { "El Aaiun", "El Aaiun" };
                    this.CityData = new string[] { "##27:09N#13:12W#", "##27:09N#13:12W#" };
                }
                else if (MyCountryCode == "W.B.")
                {
                    this.CityName = new string[] { "Bethlehem" };
                    this.CityData = new string[] { "##31:42N#35:11E#" };
                }
                else if (MyCountryCode == "Wales")
                {
                    this.CityName = new string[] { "Wales" };
                    this.CityData = new string[] { "##52:30N#03:30W#" };
                }
                else if (MyCountryCode == "Wsam")
                {
                    this.CityName = new string[] { "Apia" };
                    this.CityData = new string[] { "##13:49S#171:46W#" };
                }
                else if (MyCountryCode == "Yemn")
                {
                    // "San A" and "Sana" carry the same coordinates and are kept as separate
                    // entries.
                    this.CityName = new string[] { "Aden", "Dhamar", "Hodeida", "Mokha", "Mukalla", "Sada", "San A", "Sana", "Taizz" };
                    this.CityData = new string[] { "##12:45N#45E#", "##14:33N#44:30E#", "##14:50N#43E#", "##12:04N#43:04E#", "##14:33N#49:02E#", "##17:05N#44E#", "##15:27N#44:12E#", "##15:27N#44:12E#", "##13:35N#44:02E#" };
                }
                else if (MyCountryCode == "YemS")
                {
                    // "Aden" also appears under "Yemn", with a different longitude.
                    this.CityName = new string[] { "Aden" };
                    this.CityData = new string[] { "##12:45N#45:12E#" };
                }
                else if (MyCountryCode == "Yug.")
                {
                    this.CityName = new string[] { 
                        "Belgrade", "Cacak", "Drava", "Drina", "Kikinda", "Krusevac", "Leskovac", "Nis", "Novi Sad", "Pec", 
                        "Pristina", "Prizren", "Rijeka", "Sava", "Smederevo", "Subotica", "Titograd", "Zajecar"
                     };
                    this.CityData = new string[] { 
                        "##44:50N#20:37E#", "##43:54N#20:20E#", "##45:33N#18:55E#", "##44:53N#19:21E#", "##45:50N#20:30E#", "##43:35N#21:28E#", "##43N#21:58E#", "##43:19N#21:58E#", "##45:18N#19:52E#", "##42:40N#20:19E#", 
                        "##42:40N#21:13E#", "##42:13N#20:45E#", "##45:20N#14:27E#", "##44:50N#20:26E#", "##44:40N#20:57E#", "##46:06N#19:49E#", "##42:30N#19:19E#", "##43:54N#22:17E#"
                     };
                }
                else if (MyCountryCode == "Zam.")
                {
                    this.CityName = new string[] { "Bangweulu", "Kitwe", "Livingstone", "Lusaka", "Mongu", "Ndola" };
                    this.CityData = new string[] { "##11S#30E#", "##12:54S#28:13E#", "##17:46S#25:52E#", "##15:28S#28:16E#", "##15:16S#23:12E#", "##13S#28:34E#" };
                }
                else if (MyCountryCode == "Zim.")
                {
                    this.CityName = new string[] { "Bulawayo", "Gweru", "Harare" };
                    this.CityData = new string[] { "##20:07S#28:32E#", "##19:28S#29:45E#", "##17:43S#31:02E#" };
                }
                else if (MyCountryCode == "Zre.")
                {
                    this.CityName = new string[] { 
                        "Boyoma Falls", "Edward", "Ilebo", "Kamina", "Kananga", "Kasal", "Kinhasa", "Kisangani", "Luapula", "Lubumbashi", 
                        "Mbuji-Mayi"
                     };
                    this.CityData = new string[] { 
                        "##0:12N#25:25E#", "##0:25S#29:40E#", "##4:17S#20:47E#", "##8:45S#25E#", "##5:55S#22:15E#", "##8:20S#22E#", "##4:18S#15E#", "##0:35N#25:15E#", "##5:45S#26:50E#", "##11:40S#27:28E#", 
                        "##6:09S#23:40E#"
                     };
                }
            }
        }

        /// <summary>
        /// Rebuilds the global name and data lists from the built-in arrays plus any file rows for
        /// the stored code. Unlike CopyCityUSAData, it leaves GCity.gCode unchanged.
        /// </summary>
        public void CopyCityVData(ref GlobalCityVar GCity)
        {
            GCity.GlobalCityName.Clear();
            GCity.GlobalCityData.Clear();
            // Stays an empty table when there is no city file, so the result is just the built-in
            // list.
            DataTable dt = new DataTable();
            if (GlobalCityVar.CityFileExists)
            {
                NewAdditionOnCity city = new NewAdditionOnCity();
                dt = city.GetDataFromFile(this.MyTempCountryCode);
            }
            // j counts the file rows already emitted, so each inner pass resumes after them.
            int j = 0;
            for (int i = 0; i < this.CityName.Length; i++)
            {
                // Example: built-ins "Hanoi", "Hue" and a row "Hoi An" give Hanoi, Hoi An, Hue.
                // "Hoi An" is not less than "Hanoi" but is less than "Hue", so it is emitted just
                // before "Hue".
                for (int k = j; k < dt.Rows.Count; k++)
                {
                    if (this.CityName[i].CompareTo(dt.Rows[k]["Place"].ToString()) > 0)
                    {
                        GCity.GlobalCityName.Add(dt.Rows[k]["Place"].ToString());
                        // File rows fill the first two fields with Code and district, where the
                        // built-in records leave them empty.
                        GCity.GlobalCityData.Add(dt.Rows[k]["Code"].ToString() + "#" + dt.Rows[k]["district"].ToString() + "#" + dt.Rows[k]["Latitude"].ToString() + "#" + dt.Rows[k]["Longitude"].ToString() + "#");
                        j++;
                    }
                }
                // Rows that sort after, or equal to, the last built-in name are added after this
                // loop.
                GCity.GlobalCityName.Add(this.CityName[i]);
                GCity.GlobalCityData.Add(this.CityData[i]);
            }
            // Appends, in table order, whatever rows remain from index j.
            for (int k = j; k < dt.Rows.Count; k++)
            {
                GCity.GlobalCityName.Add(dt.Rows[k]["Place"].ToString());
                GCity.GlobalCityData.Add(dt.Rows[k]["Code"].ToString() + "#" + dt.Rows[k]["district"].ToString() + "#" + dt.Rows[k]["Latitude"].ToString() + "#" + dt.Rows[k]["Longitude"].ToString() + "#");
            }
        }
    }
}
