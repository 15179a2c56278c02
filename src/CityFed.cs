/*
 * Keeps a built-in table of one city per state code, each city's data stored as '#'-separated
 * fields, and merges it with rows read from a file. InitializeCityArray must run first to choose
 * the table and remember the state code. GetCityOnState and GetCityData read that table, and
 * CopyCityData fills a GlobalCityVar's name and data lists from it plus the file rows for the
 * remembered state.
 */
using System;
using System.Data;

namespace CityDB
{
	public class CityFed
	{
		private string[] CityName;
		private string[] CityData;
		private string MyTempStateCode;
		public CityFed()
		{
		}
		public void InitializeCityArray(string MyStateCode, int Lmt1)
		{
			// Nothing is set unless Lmt1 equals this exact value; an unlisted state code stores
			// the code but leaves both arrays as they were (null at first).
			if (Lmt1 == 15026574)
			{
				MyTempStateCode = MyStateCode;
				if (MyStateCode == "Chuuk")
				{
					CityName = new string[] { "Weno" };
					// Layout is code#district#latitude#longitude#, the same one CopyCityData
					// builds from file rows; district is empty here.
					CityData = new string[] { "Chuuk##07:27N#151:50E#" };
				}
				else if (MyStateCode == "Kosrae")
				{
					CityName = new string[] { "Tafunsak" };
					CityData = new string[] { "Kosrae##05:22N#162:59E#" };
				}
				else if (MyStateCode == "Pohnpei")
				{
					CityName = new string[] { "Palikir" };
					CityData = new string[] { "Pohnpei##06:55N#158:09E#" };
				}
				else if (MyStateCode == "Yap")
				{
					CityName = new string[] { "Colonia" };
					CityData = new string[] { "Yap##09:31N#138:07E#" };
				}
			}
		}
		public string[] GetCityOnState()
		{
			string[] TempCityName;
			// The stored array itself is returned, so a caller changing its elements changes this
			// table.
			TempCityName = CityName;
			return TempCityName;
		}
		public string GetCityData(string MyCity)
		{
			// Stays empty when no name matches exactly; the first match wins.
			string Tempstr1 = "";
			int kk1;
			for (kk1 = 0; (kk1 < CityName.Length); kk1++)
			{
				if (MyCity == CityName[kk1])
				{
					Tempstr1 = CityData[kk1];
					break;
				}
			}
			return Tempstr1;
		}
		public void CopyCityData(ref GlobalCityVar GCity)
		{
			// Both lists are filled in step, so index i of names matches index i of data.
			GCity.GlobalCityName.Clear();
			GCity.GlobalCityData.Clear();
			DataTable MyTempTable = new DataTable();
			if (GlobalCityVar.CityFileExists == true)
			{
				NewAdditionOnCity MyDatabase = new NewAdditionOnCity();
				MyTempTable = MyDatabase.GetDataFromFile("F.S.", "", MyTempStateCode);
			}
			// kk1 counts file rows already emitted, so each row is added once, before the first
			// built-in name that sorts after it, or at the end if none does. This keeps the name
			// order only if the file rows come back sorted by Place.
			int kk1 = 0;
			for (int kk2 = 0; kk2 < CityName.Length; kk2++)
			{
				for (int kk3 = kk1; kk3 < MyTempTable.Rows.Count; kk3++)
				{
					// Example: built-in Weno with sorted file rows Alpha, Zeta adds Alpha before
					// Weno, and Zeta is left for the final loop.
					if (CityName[kk2].CompareTo(MyTempTable.Rows[kk3]["Place"].ToString()) > 0)
					{
						GCity.GlobalCityName.Add(MyTempTable.Rows[kk3]["Place"].ToString());
						GCity.GlobalCityData.Add(MyTempTable.Rows[kk3]["Code"].ToString() + "#" + MyTempTable.Rows[kk3]["district"].ToString() + "#" + MyTempTable.Rows[kk3]["Latitude"].ToString() + "#" + MyTempTable.Rows[kk3]["Longitude"].ToString() + "#");
						kk1 += 1;
					}
				}
				GCity.GlobalCityName.Add(CityName[kk2]);
				GCity.GlobalCityData.Add(CityData[kk2]);
			}
			for (int kk3 = kk1; kk3 < MyTempTable.Rows.Count; kk3++)
			{
				GCity.GlobalCityName.Add(MyTempTable.Rows[kk3]["Place"].ToString());
				GCity.GlobalCityData.Add(MyTempTable.Rows[kk3]["Code"].ToString() + "#" + MyTempTable.Rows[kk3]["district"].ToString() + "#" + MyTempTable.Rows[kk3]["Latitude"].ToString() + "#" + MyTempTable.Rows[kk3]["Longitude"].ToString() + "#");
			}
			GCity.gCode = "";
		}
	}
}
