/*
 * Holds one person's identity-card record, builds it from a JSON document whose id and dates come
 * wrapped as $oid and $date, and writes it to the Person table of an SQLite database through a
 * shared instance. Save chooses between insert and update by id, so an object from either
 * constructor is inserted unless id has been set from a stored row. ToArray and the DisplayName
 * attributes serve display.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;

namespace CCCD
{
    class Person
    {
        /// <summary>
        /// Both ids start at -1, and an id of -1 is what makes Save insert rather than update.
        /// </summary>
        public Person() {
            this.id = -1;
            this.personGroup_id = -1;
        }

        /// <summary>
        /// Fields read with GetValue must be present, or the ToString call after it throws on null.
        /// Birthday and issuedDate are optional and keep DateTime.MinValue when absent.
        /// </summary>
        public Person(JObject obj) : this() {
            this.pk = obj.SelectToken("_id.$oid").ToString();
            this.CCCD = obj.GetValue("cmnd").ToString();
            this.CMND = obj.GetValue("cmnd").ToString();
            this.fullName = obj.GetValue("fullName").ToString();
            JToken birthdayToken;
            if (obj.TryGetValue("birthday", out birthdayToken) && birthdayToken != null)
            {
                this.birthday = this.ChangeStringToDate(obj.SelectToken("birthday.$date").ToString());
            }
            this.gender = obj.GetValue("gender").ToString();
            this.address = obj.GetValue("address").ToString();
            JToken issuedDateToken;
            if (obj.TryGetValue("issuedDate", out issuedDateToken) && issuedDateToken != null)
            {
                this.issueDate = this.ChangeStringToDate(obj.SelectToken("issuedDate.$date").ToString());
            }
            this.note = obj.GetValue("note").ToString();
            this.personGroup = obj.GetValue("groupName").ToString();
        }
        /// <summary>
        /// The string holds epoch milliseconds and is wrapped as a JToken so Value&lt;long&gt;
        /// converts it, e.g. "0" gives 1970-01-01 00:00 UTC; non-numeric text throws.
        /// </summary>
        public DateTime ChangeStringToDate(string dateString) {
            return DateTimeOffset.FromUnixTimeMilliseconds(((JToken)dateString).Value<long>()).UtcDateTime;
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null and formats as empty text.
        /// </summary>
        internal static string Escape(string value) {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Values are formatted straight into the SQL text, so every string passes through Escape.
        /// An insert sets both timestamps to now and omits count; an update refreshes only
        /// timeUpdate, writes count, and finds the row by CCCD rather than by id. Unset dates are
        /// written as 0001-01-01 00:00:00.
        /// </summary>
        public void Save() {
            string sql;
            if (this.id == -1)
            {
                sql = string.Format("INSERT INTO Person(CCCD, CMND, fullName, " +
                    "birthday, gender, address, issueDate, phone, timeCreate, timeUpdate" +
                    ", personGroup_id)" +
                    " VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}'" +
                    ",'{10}')",
                    Escape(CCCD), Escape(CMND), Escape(fullName), birthday.ToString("yyyy-MM-dd HH:mm:ss"), Escape(gender),
                    Escape(address), issueDate.ToString("yyyy-MM-dd HH:mm:ss"), Escape(this.phone), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), this.personGroup_id);
            }
            else
            {
                sql = string.Format("UPDATE Person set CCCD='{0}',CMND='{1}',fullName='{2}',birthday='{3}',gender='{4}',address='{5}'," +
                    "issueDate='{6}',phone='{7}',timeUpdate='{8}',count='{9}', personGroup_id='{10}' where CCCD='{11}'",
                    Escape(CCCD), Escape(CMND), Escape(fullName), birthday.ToString("yyyy-MM-dd HH:mm:ss"), Escape(gender), Escape(address),
                    issueDate.ToString("yyyy-MM-dd HH:mm:ss"), Escape(this.phone), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), this.count, personGroup_id, Escape(CCCD));
            }
            TGMTcs.TGMTsqlite.GetInstance().ExecuteNonQuery(sql);
        }
        /// <summary>
        /// Row for display, with times on the 24-hour clock.
        /// </summary>
        public string[] ToArray() {
            // Nine columns in this fixed order, which a grid's columns must match; unset dates
            // show as 01/01/0001 00:00:00.
            return new string[] {this.id.ToString(), this.CCCD, this.CMND, this.fullName, this.birthday.ToString("dd/MM/yyyy HH:mm:ss"),
                                 this.gender, this.address, this.issueDate.ToString("dd/MM/yyyy HH:mm:ss"), this.count.ToString() };
        }
        /// <summary>
        /// Stays -1 until set from a stored row; Save uses it only to choose insert or update.
        /// </summary>
        public int id { get; set; }
        public string pk { get; set; }
        public string CCCD { get; set; }
        public string CMND { get; set; }
        [DisplayName("Họ và tên")]
        public string fullName { get; set; }
        [DisplayName("Ngày sinh")]
        public DateTime birthday { get; set; }
        [DisplayName("Giới tính")]
        public string gender { get; set; }
        [DisplayName("Địa chỉ")]
        public string address { get; set; }
        [DisplayName("Ngày cấp")]
        public DateTime issueDate { get; set; }
        [DisplayName("Ghi chú")]
        public string note { get; set; }
        [DisplayName("Số lần")]
        public int count { get; set; }
        public string phone { get; set; }
        [DisplayName("Phân nhóm")]
        public string personGroup { get; set; }
        /// <summary>
        /// Written by Save as the group key; the JSON constructor fills only the group name, so
        /// this stays -1 there.
        /// </summary>
        public int personGroup_id { get; set; }
    }
}
