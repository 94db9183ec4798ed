/*
 * Keeps a running person counter in the admin row of the User table and looks up stored people by
 * card number, all through the shared SQLite instance. The single PersonMgr is created on the
 * first GetInstance call, which loads the counter once; AddPerson then bumps the in-memory copy
 * and writes it back, so the stored value is not reread after that.
 */
using System;
using System.Data;

namespace CCCD
{
    class PersonMgr
    {
        static PersonMgr m_instance = null;
        int m_personIdx = 0;

        public static PersonMgr GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new PersonMgr();
            }
            return m_instance;
        }
        PersonMgr()
        {
            // The counter starts from the stored value, e.g. 41, so the next AddPerson writes 42.
            m_personIdx = GetPersonIdx();
        }
        public void AddPerson()
        {
            m_personIdx++;
            UpdatePersonID(m_personIdx);
        }
        void UpdatePerson(string personID)
        {
            string sql = string.Format("UPDATE Person set timeUpdate='{0}' where personID='{1}'",System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Person.Escape(personID));
            TGMTcs.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        void GetLastTimeAppear(string personID)
        {
            string sql = string.Format("select timeUpdate from Person where personID='{0}'", Person.Escape(personID));
            DataSet ds = TGMTcs.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null) return;
            DataTable dt = ds.Tables[0];
            int rowCount = dt.Rows.Count;
        }

        public int GetPersonIdx()
        {
            string sql = "select personID from User where email='admin'";
            DataSet ds = TGMTcs.TGMTsqlite.GetInstance().LoadData(sql);
            // Returns 0 when the query yields no data set or no admin row; a non-numeric personID
            // makes int.Parse throw.
            if (ds == null) return 0;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0) return 0;
            return int.Parse(dt.Rows[0][0].ToString());
        }
        void UpdatePersonID(int personID)
        {
            string sql = string.Format("UPDATE User set personID='{0}' where email='admin'", personID);
            TGMTcs.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }

        /// <summary>
        /// Only id, CCCD, fullName and count are filled, and the rest keep their defaults. Because
        /// id comes from the row, Save on this object updates rather than inserts. Returns null
        /// when nothing matches.
        /// </summary>
        public static Person GetPerson(string cccd)
        {
            string sql = string.Format("select * from Person where CCCD='{0}'", Person.Escape(cccd));
            DataSet ds = TGMTcs.TGMTsqlite.GetInstance().LoadData(sql);
            if (ds == null) return null;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            Person pers = new Person()
            {
                id = int.Parse(row["id"].ToString()),
                CCCD = cccd,
                fullName = row["fullName"].ToString(),
                count = int.Parse(row["count"].ToString())
            };
            return pers;
        }
    }
}
