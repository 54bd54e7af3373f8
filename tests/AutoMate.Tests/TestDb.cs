using System;
using System.IO;

namespace AutoMate.Tests
{
    /// <summary>A fresh copy of the blank v3 template as the database that dbConnection names.</summary>
    static class TestDb
    {
        public static string Fresh()
        {
            string dir = Path.Combine(Path.GetTempPath(), "automate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "_auto-mate.db3"), Path.Combine(dir, "auto-mate.db3"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }
    }
}
