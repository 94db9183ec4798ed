/*
 * Holds one appearance record whose display names label its grid columns. It can write the record
 * into the SQLite Appear table or turn it into a row of display strings.
 */
using System;
using System.ComponentModel;

using TGMTcs;

namespace CCCD
{
    class Appear
    {
        public int id { get; set; }
        public string CCCD { get; set; }
        [DisplayName("Họ và tên")]
        public string fullName { get; set; }
        [DisplayName("Giờ vào")]
        public DateTime timeAppear { get; set; }
        public string imageFront { get; set; }
        public string imageBack { get; set; }
        [DisplayName("Lý do")]
        public string reason { get; set; }
        public void Save()
        {
            string sSQL;
            // The stored time is the clock at the moment of saving, not timeAppear, and it is
            // written as yyyy-MM-dd HH:mm:ss; id is not written.
            sSQL = string.Format("INSERT INTO Appear(CCCD, fullName, timeAppear, imageFront, imageBack, reason) VALUES('{0}','{1}','{2}','{3}','{4}','{5}')", Escape(CCCD), Escape(fullName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Escape(imageFront), Escape(imageBack), Escape(reason));
            TGMTsqlite.GetInstance().ExecuteNonQuery(sSQL);
        }
        static string Escape(string value)
        {
            // Doubling each single quote keeps a value such as ab'c (stored as ab''c) from ending
            // the SQL literal early; null passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        public string[] ToArray()
        {
            // The trailing null leaves an empty last cell.
            return new string[] {
                id.ToString(),
                CCCD,
                fullName,
                timeAppear.ToString("dd/MM/yyyy HH:mm:ss"),
                reason,
                null
            };
        }
    }
}
