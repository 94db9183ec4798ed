using System;
using System.IO;

using TGMTcs;

namespace CCCD
{
    static class Program
    {
        /// <summary>
        /// Opens the card whose CCCD is the one argument, or a new card holding that number.
        /// </summary>
        [STAThread]
        internal static void Main(string[] args)
        {
            CreateTables();
            string cccd = args.Length > 0 ? args[0] : null;
            new PopupCard().ShowDialog(Card.GetCard(cccd) ?? new Card() { CCCD = cccd });
        }

        internal static void CreateTables()
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }
    }
}
