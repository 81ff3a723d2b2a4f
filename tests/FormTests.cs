/*
 * Drives the mail daemon form and the SMTP settings dialog on the test thread. Before each case,
 * Pos builds a fresh database file and logs in, and Pos.PumpUntil lets timers and posted messages
 * run while a case waits. The daemon cases seed the MailManage queue, then read the database file
 * back to check each row's ProcessType/FailCount after the daemon has handled it. The dialog cases
 * act from the Shown event, because ShowDialog blocks until the form closes, and then check the
 * A0197 record through VarObject.g_BasInfo.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Retail.Component.Base;
using Retail.DataAccess;
using Retail.DataLayer;
using Retail.Object;
using Xunit;

namespace Addon.SendMail.Tests
{
    /// <summary>
    /// The mail daemon and the settings dialog, on this thread's message pump.
    /// </summary>
    public class FormTests
    {
        [Fact]
        public void Daemon_SendsThisTillsQueueAtOnceAndAgainWhenWoken()
        {
            using (SmtpSink sink = new SmtpSink())
            {
                // The daemon is expected to delete this file once it has sent the mail that
                // carries it, and the wait below uses that deletion as its signal instead of a
                // fixed delay.
                string file = Pos.Attachment("receipt 44");
                // Four rows cover the cases: an unusable address on this till, a good one with an
                // attachment, one on till 02 while the login is till 01, and one whose FailCount
                // is already 3. Only the second is expected to reach the sink.
                string database = Pos.LogIn(Pos.Settings(sink.Port),
                    Pos.Queued("01", "1", "not an address"),
                    Pos.Queued("01", "2", "ann@example.com", file),
                    Pos.Queued("02", "1", "bob@example.com"),
                    Pos.Queued("01", "3", "cid@example.com", failCount: "3"));
                ISendMail sendMail = new SendMail();

                sendMail.StartDeamon();

                Assert.True(Pos.PumpUntil(() => !File.Exists(file), 15));
                Assert.Equal("ann@example.com", Assert.Single(Assert.Single(sink.Mails).To));
                Assert.Contains("receipt 44", Pos.Decoded(sink.Mails[0].Data));
                // 1/0 marks the row as sent, and 0/1 means one failed attempt left it queued. Till
                // 02's row is untouched, and the row already at FailCount 3 is not tried again, so
                // its count stays 3.
                Assert.Equal("1/0", Pos.State(database, "01", "2"));
                Assert.Equal("0/1", Pos.State(database, "01", "1"));
                Assert.Equal("0/0", Pos.State(database, "02", "1"));
                Assert.Equal("0/3", Pos.State(database, "01", "3"));

                // This row is inserted straight through the data layer after start-up, and
                // ExcuteDeamon is expected to make the running daemon send it as the sink's second
                // mail.
                CommandParameter insert = new DLMailManage().sp_MailManage_InsertUpdate(Pos.Queued("01", "4", "dan@example.com"));
                new CDataLayerBase(VarDataLayer.AccessPOS).ExecProc(ref insert);
                sendMail.ExcuteDeamon();
                Assert.True(Pos.PumpUntil(() => sink.Mails.Count == 2, 10));
                Assert.Equal("dan@example.com", Assert.Single(sink.Mails[1].To));

                // The handler is attached before StopDeamon so that disposal of the tray icon
                // during shutdown is seen.
                bool trayIconDisposed = false;
                DaemonTrayIcon().Disposed += (sender, e) => trayIconDisposed = true;
                sendMail.StopDeamon();
                Assert.True(Pos.PumpUntil(() => !Application.OpenForms.OfType<frmDeamon>().Any(), 5));
                Assert.True(trayIconDisposed);
            }
        }

        [Fact]
        public void Daemon_ReportsAnUnusableMailServerAndLeavesTheQueueAsItIs()
        {
            // There is no A0197 record, so the daemon has no mail server settings to use.
            string database = Pos.LogIn(null, Pos.Queued("01", "1", "ann@example.com"));
            ISendMail sendMail = new SendMail();

            sendMail.StartDeamon();

            NotifyIcon trayIcon = DaemonTrayIcon();
            // Both balloon texts are language codes, because LoginLanguage.GetValue returns a code
            // as its own text.
            Assert.True(Pos.PumpUntil(() => trayIcon.BalloonTipTitle == "6242", 10));
            Assert.Equal("6296", trayIcon.BalloonTipText);
            Assert.Equal(ToolTipIcon.Error, trayIcon.BalloonTipIcon);
            // The failure is expected before any send attempt, so neither ProcessType nor
            // FailCount changes.
            Assert.Equal("0/0", Pos.State(database, "01", "1"));
            sendMail.StopDeamon();
        }

        [Fact]
        public void Option_SavesTheFirstRecordWhenThereIsNone()
        {
            Pos.LogIn(null);
            // Retry is a value the dialog is not expected to produce, so the OK check proves that
            // the click set it.
            DialogResult afterSave = DialogResult.Retry;
            SMTPOption dialog = new SMTPOption();
            dialog.Shown += (sender, e) =>
            {
                dialog.Controls.Find("txtHost", true).Single().Text = "smtp.example.com";
                ((Button)dialog.Controls.Find("btnSave", true).Single()).PerformClick();
                // The result is read right after the click, so the check reflects Save rather than
                // the Close that follows.
                afterSave = dialog.DialogResult;
                dialog.Close();
            };

            dialog.ShowDialog();

            Assert.Equal(DialogResult.OK, afterSave);
            // A0197 did not exist at login, so finding it with the typed host proves that Save
            // inserted it.
            Assert.Equal("smtp.example.com", VarObject.g_BasInfo.GetBASD("A0197").Field1);
        }

        [Fact]
        public void Option_LoadsEditsAndSavesTheStoresSettings()
        {
            // The checks below show how the dialog maps the fields: 1 host, 2 port, 3 user, 4
            // password, 5 title, 6 body, 7 auto mail, 8 sender address, 9 SSL, 10
            // chkUseSolrifenServer, 11 sender name.
            string database = Pos.LogIn(new BASD { Code = "A0197", Field1 = "smtp.example.com", Field2 = "587", Field3 = "till", Field4 = "secret", Field5 = "Your receipt", Field6 = "Thank you", Field7 = "1", Field8 = "shop@example.com", Field9 = "1", Field10 = "0", Field11 = "Corner Shop" });
            List<object> seen = new List<object>();
            SMTPOption dialog = new SMTPOption();
            dialog.Shown += (sender, e) =>
            {
                T Find<T>(string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();
                seen.AddRange(new[] { "txtHost", "txtID", "txtPassword", "txtTitle", "txtBody", "txtSenderAddress", "txtSendrName" }.Select(name => Find<Control>(name).Text));
                seen.AddRange(new[] { "chkAutoMail", "chkUseSSL", "chkUseSolrifenServer" }.Select(name => (object)Find<CheckBox>(name).Checked));
                seen.Add(Find<UNumericUpDown>("numPort").EditValue);
                // The group box is expected to be enabled while chkUseSolrifenServer is off and
                // disabled once it is checked.
                seen.Add(Find<UGroupBox>("uGroupBox1").Enabled);
                Find<CheckBox>("chkUseSolrifenServer").Checked = true;
                seen.Add(Find<UGroupBox>("uGroupBox1").Enabled);
                Find<TextBox>("txtHost").Text = "smtp2.example.com";
                Find<UNumericUpDown>("numPort").EditValue = 2525;
                Find<Button>("btnSave").PerformClick();
            };

            Assert.Equal(DialogResult.OK, dialog.ShowDialog());

            // The port is expected as 587m, the decimal that EditValue holds for Field2 "587".
            Assert.Equal(new object[] { "smtp.example.com", "till", "secret", "Your receipt", "Thank you", "shop@example.com", "Corner Shop", true, true, false, 587m, true, false }, seen);
            BASD saved = VarObject.g_BasInfo.GetBASD("A0197");
            // The edited host and port land in Field1 and Field2, Field9 stays 1, and Field10
            // becomes 1 from the checkbox.
            Assert.Equal(new[] { "smtp2.example.com", "2525", "till", "secret", "1", "1" }, new[] { saved.Field1, saved.Field2, saved.Field3, saved.Field4, saved.Field9, saved.Field10 });
        }

        /// <summary>
        /// The tray icon of the last daemon form that is open.
        /// </summary>
        private static NotifyIcon DaemonTrayIcon()
        {
            frmDeamon daemon = Application.OpenForms.OfType<frmDeamon>().Last();
            // The icon is a private field, so it is read by reflection; renaming notifyIcon1 in
            // the form breaks these tests.
            return (NotifyIcon)typeof(frmDeamon).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(daemon);
        }
    }
}
