/*
 * Reads and writes appearance data in the same SQLite store through one lazily created shared
 * instance. On first use it loads a saved index from the admin User row, and the static GetAppear
 * builds an Appear from a single row of the Appear table. String arguments are quote-escaped
 * before they go into SQL text.
 */
using System;
using System.Data;

using TGMTcs;

namespace CCCD
{
    class AppearMgr
    {
        static AppearMgr m_instance = null;
        /// <summary>
        /// This index is loaded once at construction from the admin User row, and it is 0 when that
        /// data set, row or value is absent.
        /// </summary>
        int m_AppearIdx = 0;
        static public AppearMgr GetInstance()
        {
            // The first call creates the instance and so runs a database query; later calls return
            // the same object.
            if (m_instance == null) m_instance = new AppearMgr();
            return m_instance;
        }
        private AppearMgr()
        {
            m_AppearIdx = GetAppearIdx();
        }
        static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        void UpdateAppear(string AppearID)
        {
            string sSQL;
            // Sets timeUpdate to the current time for the matching AppearID; if no row matches,
            // nothing changes.
            sSQL = string.Format("UPDATE Appear set timeUpdate='{0}' where AppearID='{1}'", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Escape(AppearID));
            TGMTsqlite.GetInstance().ExecuteNonQuery(sSQL);
        }
        void GetLastTimeAppear(string AppearID)
        {
            string sSQL;
            System.Data.DataSet sDS;
            System.Data.DataTable sTable;
            sSQL = string.Format("select timeUpdate from Appear where AppearID='{0}'", Escape(AppearID));
            sDS = TGMTsqlite.GetInstance().LoadData(sSQL);
            if (sDS == null) return;
            sTable = sDS.Tables[0];
            if (sTable.Rows.Count == 0) return;
        }
        public int GetAppearIdx()
        {
            string sSQL;
            System.Data.DataSet sDS;
            System.Data.DataTable sTable;
            sSQL = "select AppearID from User where email='admin'";
            sDS = TGMTsqlite.GetInstance().LoadData(sSQL);
            if (sDS == null) return 0;
            sTable = sDS.Tables[0];
            if (sTable.Rows.Count == 0) return 0;
            // Only the first column of the first row is used, and a value that is not an integer
            // makes int.Parse throw.
            return int.Parse(sTable.Rows[0][0].ToString());
        }
        void UpdateAppearID(int AppearID)
        {
            string sSQL;
            sSQL = string.Format("UPDATE User set AppearID='{0}' where email='admin'", AppearID);
            TGMTsqlite.GetInstance().ExecuteNonQuery(sSQL);
        }
        static public Appear GetAppear(string AppearID)
        {
            string sSQL;
            System.Data.DataSet sDS;
            System.Data.DataTable sTable;
            sSQL = string.Format("select * from Appear where AppearID='{0}'", Escape(AppearID));
            sDS = TGMTsqlite.GetInstance().LoadData(sSQL);
            if (sDS == null) return null;
            sTable = sDS.Tables[0];
            // When no row matches, the result is null, so callers must check it before use.
            if (sTable.Rows.Count == 0) return null;
            var aRow = sTable.Rows[0];
            // Each column is read through ToString, so a database null becomes an empty string,
            // while a timeAppear that does not parse as a date makes DateTime.Parse throw.
            return new Appear()
            {
                id = int.Parse(aRow["AppearID"].ToString()),
                CCCD = aRow["CCCD"].ToString(),
                fullName = aRow["fullName"].ToString(),
                timeAppear = DateTime.Parse(aRow["timeAppear"].ToString()),
                imageFront = aRow["imageFront"].ToString(),
                imageBack = aRow["imageBack"].ToString(),
                reason = aRow["reason"].ToString()
            };
        }
    }
}
