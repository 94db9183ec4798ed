using System;
using System.IO;
using Xunit;

namespace CCCD.Tests
{
    /// <summary>
    /// Deletes the program's database before the tests, so they start on a new one.
    /// </summary>
    public class NewDatabase
    {
        public NewDatabase()
        {
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CCCD.db"));
            Program.CreateTables();
        }
    }

    [CollectionDefinition("database")]
    public class DatabaseCollection : ICollectionFixture<NewDatabase>
    {
    }
}
