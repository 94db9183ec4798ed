/*
 * Drives the real PopupCard through Program.Main, as a user would after starting the program with
 * a card number. Start queues a timer before the modal dialog opens; its tick runs the test's
 * actions on the open form, and the outcome is checked through Card.GetCard once Main returns.
 * Delete does the same for the confirmation prompt, answering it from inside that prompt's own
 * message loop. The tests share the database collection, so each uses its own CCCD to keep rows
 * apart.
 */
using System;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

namespace CCCD.Tests
{
    [Collection("database")]
    public class PopupCardTests
    {
        /// <summary>
        /// Names of the text boxes, in the order of the Card fields compared after saving; gender
        /// is set by radio buttons instead.
        /// </summary>
        static readonly string[] Boxes = { "txt_cccd", "txt_cmnd", "txt_name", "txt_DateOfBirth", "txt_Nationality",
            "txt_placeOfOrigin", "txt_placeOfResidence", "txt_ExpiredDate", "txt_phone", "txt_note" };

        [Fact]
        public void NewCardIsStoredWithEveryFieldTyped()
        {
            string[] typed = { "079200000001", "123456789", "Nguyễn Thị Lan", "01/02/1990", "Việt Nam",
                "Hà Nội", "Quận 1, TP HCM", "01/02/2030", "0901234567", "khách quen" };
            Start(null, popup =>
            {
                // With no argument, Main opens a new Card whose CCCD is null, so every box starts
                // empty.
                Assert.All(Boxes, box => Assert.Equal("", popup.Controls[box].Text));
                for (int i = 0; i < Boxes.Length; i++) popup.Controls[Boxes[i]].Text = typed[i];
                Choose(popup, "rd_female");
                Click(popup, "btn_save");
            });
            Card card = Card.GetCard("079200000001");
            Assert.Equal(typed, new[] { card.CCCD, card.CMND, card.fullName, card.birthday, card.nationality,
                card.placeOfOrigin, card.placeOfResidence, card.dateOfExpiry, card.phone, card.note });
            Assert.Equal("Nữ", card.gender);
        }

        [Fact]
        public void StoredCardShowsAndStaysOneRowWhenItsNumberChanges()
        {
            // Each field gets its own letter, so a box showing the wrong field would fail the
            // check below.
            Card stored = Store("079200000002", "Nữ");
            Start("079200000002", popup =>
            {
                Assert.Equal(new[] { "079200000002", "C", "Trần Văn An", "B", "N", "O", "R", "E", "P", "G" },
                    Boxes.Select(box => popup.Controls[box].Text));
                Assert.True(((RadioButton)popup.Controls["rd_female"]).Checked);
                popup.Controls["txt_name"].Text = "Trần Văn Bình";
                // Saving under a new number keeps the stored id and leaves nothing under the old
                // number.
                popup.Controls["txt_cccd"].Text = "079200000003";
                Choose(popup, "rd_male");
                Click(popup, "btn_save");
            });
            Card card = Card.GetCard("079200000003");
            Assert.Equal(stored.id, card.id);
            Assert.Equal("Trần Văn Bình", card.fullName);
            Assert.Equal("Nam", card.gender);
            Assert.Null(Card.GetCard("079200000002"));
        }

        [Fact]
        public void DeleteAsksByNameAndNumberAndOnlyYesRemoves()
        {
            Store("079200000004", "Nam");
            string question = null;
            // Answering No must leave the card stored.
            Start("079200000004", popup => Delete(popup, DialogResult.No, text => question = text));
            Assert.Contains("Trần Văn An (079200000004)", question);
            Assert.NotNull(Card.GetCard("079200000004"));

            Start("079200000004", popup => Delete(popup, DialogResult.Yes, text => { }));
            Assert.Null(Card.GetCard("079200000004"));
            // Once deleted, the number opens as a new card holding only that CCCD.
            Start("079200000004", popup =>
            {
                Assert.Equal("079200000004", popup.Controls["txt_cccd"].Text);
                Assert.All(Boxes.Skip(1), box => Assert.Equal("", popup.Controls[box].Text));
                Click(popup, "btn_save");
            });
        }

        [Fact]
        public void GenderOtherThanNamOrNuIsSavedEmpty()
        {
            Store("079200000005", "Nam");
            Start("079200000005", popup =>
            {
                Choose(popup, "rd_unknown");
                Click(popup, "btn_save");
            });
            // A gender other than the two named radio choices is stored as empty.
            Assert.Equal("", Card.GetCard("079200000005").gender);
        }

        static Card Store(string cccd, string gender)
        {
            Card card = new Card() { CCCD = cccd, CMND = "C", fullName = "Trần Văn An", birthday = "B", gender = gender,
                nationality = "N", placeOfOrigin = "O", placeOfResidence = "R", dateOfExpiry = "E", phone = "P", note = "G" };
            card.Save();
            return card;
        }

        /// <summary>
        /// Starts the program with the CCCD, as from the command line, and lets the user act on the
        /// open PopupCard. What fails there closes it and fails the test.
        /// </summary>
        static void Start(string cccd, Action<PopupCard> user)
        {
            // Carries a failure out of the tick handler; Capture keeps its stack trace for the
            // rethrow after Main returns.
            ExceptionDispatchInfo error = null;
            // Started before Main because ShowDialog blocks; the tick then runs inside the
            // dialog's message loop.
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Disposing the timer at once makes the actions run a single time.
                timer.Dispose();
                PopupCard popup = Application.OpenForms.OfType<PopupCard>().Single();
                try { user(popup); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); popup.Close(); }
            };
            timer.Start();
            Program.Main(cccd == null ? new string[0] : new[] { cccd });
            error?.Throw();
        }

        /// <summary>
        /// Clicks Xóa and gives the prompt's text to read before answering it.
        /// </summary>
        static void Delete(PopupCard popup, DialogResult answer, Action<string> read)
        {
            // Polls every 100 ms, since clicking Xóa blocks inside the modal prompt until it is
            // answered.
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form prompt = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "Xác nhận");
                if (prompt == null) return;
                timer.Dispose();
                // Mono's MessageBox keeps its text in this field.
                read((string)prompt.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(prompt));
                // Buttons are found by the answer's name, such as Yes or No.
                prompt.Controls.OfType<Button>().Single(button => button.Text == answer.ToString()).PerformClick();
            };
            timer.Start();
            Click(popup, "btn_delete");
        }

        static void Choose(PopupCard popup, string name)
        {
            ((RadioButton)popup.Controls[name]).Checked = true;
        }

        static void Click(PopupCard popup, string name)
        {
            ((Button)popup.Controls[name]).PerformClick();
        }
    }
}
