using System.Data;

using TGMTcs;

namespace CCCD
{
    /// <summary>
    /// One citizen ID card as stored in the Card table. Dates stay strings as typed in PopupCard.
    /// </summary>
    class Card
    {
        /// <summary>
        /// An id of -1 marks a card never stored; Save then adds a row.
        /// </summary>
        public int id { get; set; } = -1;
        public string CCCD { get; set; }
        public string CMND { get; set; }
        public string fullName { get; set; }
        public string birthday { get; set; }
        public string gender { get; set; }
        public string nationality { get; set; }
        public string placeOfOrigin { get; set; }
        public string placeOfResidence { get; set; }
        public string dateOfExpiry { get; set; }
        public string phone { get; set; }
        public string note { get; set; }

        /// <summary>
        /// Returns null when the query fails or no card has this number.
        /// </summary>
        public static Card GetCard(string cccd)
        {
            DataSet ds = TGMTsqlite.GetInstance().LoadData("select * from Card where CCCD=?", cccd);
            if (ds == null) return null;
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count == 0) return null;
            DataRow row = dt.Rows[0];
            return new Card()
            {
                id = int.Parse(row["id"].ToString()),
                CCCD = row["CCCD"].ToString(),
                CMND = row["CMND"].ToString(),
                fullName = row["fullName"].ToString(),
                birthday = row["birthday"].ToString(),
                gender = row["gender"].ToString(),
                nationality = row["nationality"].ToString(),
                placeOfOrigin = row["placeOfOrigin"].ToString(),
                placeOfResidence = row["placeOfResidence"].ToString(),
                dateOfExpiry = row["dateOfExpiry"].ToString(),
                phone = row["phone"].ToString(),
                note = row["note"].ToString()
            };
        }

        /// <summary>
        /// Adds the card, or replaces its stored row, so a changed CCCD keeps one row.
        /// </summary>
        public void Save()
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery("INSERT OR REPLACE INTO Card(id, CCCD, CMND, fullName, birthday, gender, nationality, " +
                "placeOfOrigin, placeOfResidence, dateOfExpiry, phone, note) VALUES(?,?,?,?,?,?,?,?,?,?,?,?)",
                id == -1 ? null : (object)id, CCCD, CMND, fullName, birthday, gender, nationality,
                placeOfOrigin, placeOfResidence, dateOfExpiry, phone, note);
            id = int.Parse(TGMTsqlite.GetInstance().LoadData("select last_insert_rowid()").Tables[0].Rows[0][0].ToString());
        }

        public void Delete()
        {
            TGMTsqlite.GetInstance().ExecuteNonQuery("DELETE FROM Card where id=?", id);
        }
    }
}
