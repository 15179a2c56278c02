using System;
using System.IO;
using Xunit;

// The database tests share the static CityDBModule.DBPath and GlobalCityVar.CityFileExists.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CityDB.Tests
{
    /// <summary>
    /// Points CityDBModule.DBPath into a new temporary folder and removes the folder afterwards.
    /// </summary>
    public class TempDBPath : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TempDBPath()
        {
            Directory.CreateDirectory(folder);
            CityDBModule.DBPath = Path.Combine(folder, "db");
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }
    }
}
