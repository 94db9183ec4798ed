/*
 * Tests the Person and Appear records and their managers against the shared database that
 * NewDatabase recreates once for the collection. A Person is built from a JSON document shaped
 * like a server record, stored, read back and stored again, to show that an update keeps its id.
 * An Appear check-in is stored and then read back by its AppearID. Further tests fix the text that
 * ToArray gives for times and the starting value of the managers' indexes.
 */
using System;
using Newtonsoft.Json.Linq;
using TGMTcs;
using Xunit;

namespace CCCD.Tests
{
    /// <summary>
    /// Joining the database collection makes these tests share one fixture and not run in parallel
    /// with PopupCardTests.
    /// </summary>
    [Collection("database")]
    public class DataLayerTests
    {
        /// <summary>
        /// Dates use the {'$date': milliseconds} form; 86400000 ms is exactly one day, so birthday
        /// should be the day after the Unix epoch.
        /// </summary>
        const string Document = "{'_id':{'$oid':'5f1'},'cmnd':'001200000001','fullName':'Lê Văn Cường','gender':'Nam'," +
            "'address':'Hà Nội','note':'n','groupName':'g','birthday':{'$date':86400000},'issuedDate':{'$date':0}}";

        [Fact]
        public void PersonFromServerDocumentIsInsertedThenUpdated()
        {
            Person person = new Person(JObject.Parse(Document));
            Assert.Equal(new DateTime(1970, 1, 2), person.birthday);
            person.Save();
            Person stored = PersonMgr.GetPerson("001200000001");
            Assert.Equal("Lê Văn Cường", stored.fullName);
            Assert.Equal(0, stored.count);

            stored.count = 3;
            stored.Save();
            Person updated = PersonMgr.GetPerson("001200000001");
            // The same id shows that Save updated the row instead of adding a new one.
            Assert.Equal(stored.id, updated.id);
            Assert.Equal(3, updated.count);
            Assert.Null(PersonMgr.GetPerson("999"));
        }

        [Fact]
        public void DocumentWithoutDatesBuilds()
        {
            JObject document = JObject.Parse(Document);
            document.Remove("birthday");
            document.Remove("issuedDate");
            // Without date fields, the constructor must not fail, and birthday keeps
            // DateTime.MinValue.
            Assert.Equal(DateTime.MinValue, new Person(document).birthday);
        }

        [Fact]
        public void CheckInIsStoredAndReadBack()
        {
            new Appear() { CCCD = "001200000002", fullName = "O'Neil", imageFront = "f.jpg", imageBack = "b.jpg", reason = "họp" }.Save();
            string appearId = TGMTsqlite.GetInstance().LoadData("select AppearID from Appear where CCCD='001200000002'").Tables[0].Rows[0][0].ToString();
            Appear appear = AppearMgr.GetAppear(appearId);
            Assert.Equal(new[] { appearId, "001200000002", "O'Neil", "f.jpg", "b.jpg", "họp" },
                new[] { appear.id.ToString(), appear.CCCD, appear.fullName, appear.imageFront, appear.imageBack, appear.reason });
            // No time was set, so the stored time must come from the clock; the range allows a
            // minute's lag.
            Assert.InRange(appear.timeAppear, DateTime.Now.AddMinutes(-1), DateTime.Now);
            Assert.Null(AppearMgr.GetAppear("999"));
        }

        [Fact]
        public void RowsShowTimesOnTheTwentyFourHourClock()
        {
            DateTime afternoon = new DateTime(2026, 1, 2, 14, 5, 0);
            Assert.Equal("02/01/2026 14:05:00", new Appear() { timeAppear = afternoon }.ToArray()[3]);
            Assert.Equal("02/01/2026 14:05:00", new Person() { birthday = afternoon }.ToArray()[4]);
        }

        [Fact]
        public void AddPersonMovesTheStoredIndexOn()
        {
            Assert.Equal(0, AppearMgr.GetInstance().GetAppearIdx());
            Assert.Equal(0, PersonMgr.GetInstance().GetPersonIdx());
            PersonMgr.GetInstance().AddPerson();
            Assert.Equal(1, PersonMgr.GetInstance().GetPersonIdx());
        }
    }
}
