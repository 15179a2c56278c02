/*
 * Loads each letter class of the USA and India place lists through ListLoad.Load. Load builds a
 * fresh GlobalCityVar, initializes with Lmt1, copies, and asserts a non-empty list with parallel
 * counts. Each list must report the lowercase letter as gCode and hold only names starting with
 * that letter. USA records must also begin with a two-letter uppercase state code and '#'. The USA
 * test covers every letter except T and X, the India test every letter except X. The G list is
 * kept for two spot checks.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace CityDB.Tests
{
    public class LetterListTests
    {
        private static void CheckLetter(string letter, GlobalCityVar gCity)
        {
            // The copy step sets gCode to the letter in lower case, so "A" expects "a".
            Assert.Equal(letter.ToLower(), gCity.gCode);
            foreach (string name in gCity.GlobalCityName)
                Assert.StartsWith(letter, name);
        }

        private static void CheckUSA(string letter, GlobalCityVar gCity)
        {
            CheckLetter(letter, gCity);
            foreach (string record in gCity.GlobalCityData)
                Assert.Matches(new Regex("^[A-Z]{2}#"), record);
        }

        [Fact]
        public void USALettersPairNamesWithStateRecords()
        {
            // Each line passes the instance's initialize method as Action<int> and its copy method
            // as ListLoad.Copy, which takes GlobalCityVar by ref. Nothing here sets CityFileExists
            // after Load creates the GlobalCityVar, so no added places are merged in.
            CityUSAA a = new CityUSAA(); CheckUSA("A", ListLoad.Load(a.InitializeCityUSAArray, a.CopyCityUSAData));
            CityUSAB b = new CityUSAB(); CheckUSA("B", ListLoad.Load(b.InitializeCityUSAArray, b.CopyCityUSAData));
            CityUSAC c = new CityUSAC(); CheckUSA("C", ListLoad.Load(c.InitializeCityUSAArray, c.CopyCityUSAData));
            CityUSAD d = new CityUSAD(); CheckUSA("D", ListLoad.Load(d.InitializeCityUSAArray, d.CopyCityUSAData));
            CityUSAE e = new CityUSAE(); CheckUSA("E", ListLoad.Load(e.InitializeCityUSAArray, e.CopyCityUSAData));
            CityUSAF f = new CityUSAF(); CheckUSA("F", ListLoad.Load(f.InitializeCityUSAArray, f.CopyCityUSAData));
            // The G result is held in a variable for the two record checks at the end.
            CityUSAG g = new CityUSAG(); GlobalCityVar gList = ListLoad.Load(g.InitializeCityUSAArray, g.CopyCityUSAData);
            CheckUSA("G", gList);
            CityUSAH h = new CityUSAH(); CheckUSA("H", ListLoad.Load(h.InitializeCityUSAArray, h.CopyCityUSAData));
            CityUSAI i = new CityUSAI(); CheckUSA("I", ListLoad.Load(i.InitializeCityUSAArray, i.CopyCityUSAData));
            CityUSAJ j = new CityUSAJ(); CheckUSA("J", ListLoad.Load(j.InitializeCityUSAArray, j.CopyCityUSAData));
            CityUSAK k = new CityUSAK(); CheckUSA("K", ListLoad.Load(k.InitializeCityUSAArray, k.CopyCityUSAData));
            CityUSAL l = new CityUSAL(); CheckUSA("L", ListLoad.Load(l.InitializeCityUSAArray, l.CopyCityUSAData));
            CityUSAM m = new CityUSAM(); CheckUSA("M", ListLoad.Load(m.InitializeCityUSAArray, m.CopyCityUSAData));
            CityUSAN n = new CityUSAN(); CheckUSA("N", ListLoad.Load(n.InitializeCityUSAArray, n.CopyCityUSAData));
            CityUSAO o = new CityUSAO(); CheckUSA("O", ListLoad.Load(o.InitializeCityUSAArray, o.CopyCityUSAData));
            CityUSAP p = new CityUSAP(); CheckUSA("P", ListLoad.Load(p.InitializeCityUSAArray, p.CopyCityUSAData));
            CityUSAQ q = new CityUSAQ(); CheckUSA("Q", ListLoad.Load(q.InitializeCityUSAArray, q.CopyCityUSAData));
            CityUSAR r = new CityUSAR(); CheckUSA("R", ListLoad.Load(r.InitializeCityUSAArray, r.CopyCityUSAData));
            CityUSAS s = new CityUSAS(); CheckUSA("S", ListLoad.Load(s.InitializeCityUSAArray, s.CopyCityUSAData));
            CityUSAU u = new CityUSAU(); CheckUSA("U", ListLoad.Load(u.InitializeCityUSAArray, u.CopyCityUSAData));
            CityUSAV v = new CityUSAV(); CheckUSA("V", ListLoad.Load(v.InitializeCityUSAArray, v.CopyCityUSAData));
            CityUSAW w = new CityUSAW(); CheckUSA("W", ListLoad.Load(w.InitializeCityUSAArray, w.CopyCityUSAData));
            CityUSAY y = new CityUSAY(); CheckUSA("Y", ListLoad.Load(y.InitializeCityUSAArray, y.CopyCityUSAData));
            CityUSAZ z = new CityUSAZ(); CheckUSA("Z", ListLoad.Load(z.InitializeCityUSAArray, z.CopyCityUSAData));

            // The empty field between the two '#' is the second field; in the added India record
            // that field holds the district. IndexOf gives -1 for a missing name, and the indexer
            // then throws.
            Assert.StartsWith("IA##", (string)gList.GlobalCityData[gList.GlobalCityName.IndexOf("Guthrie")]);
            Assert.StartsWith("KY##", (string)gList.GlobalCityData[gList.GlobalCityName.IndexOf("Greenup")]);
        }

        [Fact]
        public void IndiaLettersHoldOnlyTheirLetter()
        {
            // India lists get only the letter checks, since their records are not held to the
            // two-letter state pattern.
            CityIndiaA a = new CityIndiaA(); CheckLetter("A", ListLoad.Load(a.InitializeCityInArray, a.CopyCityInData));
            CityIndiaB b = new CityIndiaB(); CheckLetter("B", ListLoad.Load(b.InitializeCityInArray, b.CopyCityInData));
            CityIndiaC c = new CityIndiaC(); CheckLetter("C", ListLoad.Load(c.InitializeCityInArray, c.CopyCityInData));
            CityIndiaD d = new CityIndiaD(); CheckLetter("D", ListLoad.Load(d.InitializeCityInArray, d.CopyCityInData));
            CityIndiaE e = new CityIndiaE(); CheckLetter("E", ListLoad.Load(e.InitializeCityInArray, e.CopyCityInData));
            CityIndiaF f = new CityIndiaF(); CheckLetter("F", ListLoad.Load(f.InitializeCityInArray, f.CopyCityInData));
            CityIndiaG g = new CityIndiaG(); CheckLetter("G", ListLoad.Load(g.InitializeCityInArray, g.CopyCityInData));
            CityIndiaH h = new CityIndiaH(); CheckLetter("H", ListLoad.Load(h.InitializeCityInArray, h.CopyCityInData));
            CityIndiaI i = new CityIndiaI(); CheckLetter("I", ListLoad.Load(i.InitializeCityInArray, i.CopyCityInData));
            CityIndiaJ j = new CityIndiaJ(); CheckLetter("J", ListLoad.Load(j.InitializeCityInArray, j.CopyCityInData));
            CityIndiaK k = new CityIndiaK(); CheckLetter("K", ListLoad.Load(k.InitializeCityInArray, k.CopyCityInData));
            CityIndiaL l = new CityIndiaL(); CheckLetter("L", ListLoad.Load(l.InitializeCityInArray, l.CopyCityInData));
            CityIndiaM m = new CityIndiaM(); CheckLetter("M", ListLoad.Load(m.InitializeCityInArray, m.CopyCityInData));
            CityIndiaN n = new CityIndiaN(); CheckLetter("N", ListLoad.Load(n.InitializeCityInArray, n.CopyCityInData));
            CityIndiaO o = new CityIndiaO(); CheckLetter("O", ListLoad.Load(o.InitializeCityInArray, o.CopyCityInData));
            CityIndiaP p = new CityIndiaP(); CheckLetter("P", ListLoad.Load(p.InitializeCityInArray, p.CopyCityInData));
            CityIndiaQ q = new CityIndiaQ(); CheckLetter("Q", ListLoad.Load(q.InitializeCityInArray, q.CopyCityInData));
            CityIndiaR r = new CityIndiaR(); CheckLetter("R", ListLoad.Load(r.InitializeCityInArray, r.CopyCityInData));
            CityIndiaS s = new CityIndiaS(); CheckLetter("S", ListLoad.Load(s.InitializeCityInArray, s.CopyCityInData));
            CityIndiaT t = new CityIndiaT(); CheckLetter("T", ListLoad.Load(t.InitializeCityInArray, t.CopyCityInData));
            CityIndiaU u = new CityIndiaU(); CheckLetter("U", ListLoad.Load(u.InitializeCityInArray, u.CopyCityInData));
            CityIndiaV v = new CityIndiaV(); CheckLetter("V", ListLoad.Load(v.InitializeCityInArray, v.CopyCityInData));
            CityIndiaW w = new CityIndiaW(); CheckLetter("W", ListLoad.Load(w.InitializeCityInArray, w.CopyCityInData));
            CityIndiaY y = new CityIndiaY(); CheckLetter("Y", ListLoad.Load(y.InitializeCityInArray, y.CopyCityInData));
            CityIndiaZ z = new CityIndiaZ(); CheckLetter("Z", ListLoad.Load(z.InitializeCityInArray, z.CopyCityInData));
        }
    }
}
