/*
 * Checks the single-mail path of SendMail: delivery to an SmtpSink on loopback, and the fallback
 * to the mail web service, which REST_Helper writes as XML files into OutboxFolder. It also covers
 * how CheckMailServer judges the stored settings and how recipient lists are split. Each case logs
 * in again through Pos, so the A0197 record that SendMail reads matches that case.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Retail.Object;
using Retail.Util;
using Xunit;

namespace Addon.SendMail.Tests
{
    /// <summary>
    /// Sending one mail, the web service fallback and the check whether mail can be sent.
    /// </summary>
    public class SendMailTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own SendMail.
        /// </summary>
        private readonly ISendMail m_SendMail = new SendMail();

        [Fact]
        public void Send_DeliversOverSmtpFromTheStoresSender()
        {
            using (SmtpSink sink = new SmtpSink())
            {
                Pos.LogIn(Pos.Settings(sink.Port));
                string file = Pos.Attachment("receipt 42");

                // Two comma-separated recipients become two envelope recipients with the space
                // trimmed. A title of a single blank is expected to go out as the subject ".....".
                m_SendMail.Send(new EMailMessage { MailAddress = "ann@example.com, bob@example.com", Title = " ", Body = "Thank you", AddFiles = { file } });

                SinkMail mail = Assert.Single(sink.Mails);
                // The envelope sender is Field8, and the From header adds Field11 as the display
                // name.
                Assert.Equal("shop@example.com", mail.From);
                Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, mail.To);
                Assert.Contains("From: \"Corner Shop\" <shop@example.com>", mail.Data);
                Assert.Contains("Subject: .....", mail.Data);
                Assert.Contains("filename=" + Path.GetFileName(file), mail.Data);
                // The body and the attachment are Base64 encoded in the message, so they are
                // checked after Pos.Decoded.
                Assert.Contains("Thank you", Pos.Decoded(mail.Data));
                Assert.Contains("receipt 42", Pos.Decoded(mail.Data));
                // Deleting the attachment right after Send checks that sending left the file free
                // to remove.
                File.Delete(file);
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void Send_FallsBackToTheWebServiceOnlyWhenTheStoreAllowsIt()
        {
            // A new folder for each step lets each step check for its own request file.
            REST_Helper.OutboxFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // Nothing listens on this port, so SMTP cannot connect and only the web service can
            // carry the mail.
            int closedPort = Pos.ClosedPort();
            string file = Pos.Attachment("receipt 43");
            EMailMessage message = new EMailMessage { MailAddress = "ann@example.com,bob@example.com", Title = "Receipt", Body = "Thank you", AddFiles = { file } };

            Pos.LogIn(Pos.Settings(closedPort, true));
            m_SendMail.Send(message);

            XElement request = XElement.Load(Assert.Single(Directory.GetFiles(REST_Helper.OutboxFolder)));
            Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, request.Elements("Address").Select(address => address.Value));
            Assert.Equal("Receipt", request.Element("Title").Value);
            Assert.Equal("Thank you", request.Element("Body").Value);
            Assert.Equal(Path.GetFileName(file), request.Element("File").Attribute("Name").Value);
            Assert.Equal("receipt 43", System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(request.Element("File").Value)));

            REST_Helper.OutboxFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Pos.LogIn(Pos.Settings(closedPort, false));
            // With the web service flag off, the closed port gives a UTongException and no request
            // is written, so the folder set above is never created.
            Assert.Throws<UTongException>(() => m_SendMail.Send(new EMailMessage { MailAddress = "ann@example.com", Title = "Receipt", Body = "Thank you", AddFiles = { file } }));
            Assert.False(Directory.Exists(REST_Helper.OutboxFolder));

            // A record with no host and port 0 still sends through the web service when Field10 is
            // 1; this request has no attachments.
            Pos.LogIn(new BASD { Code = "A0197", Field2 = "0", Field10 = "1" });
            m_SendMail.Send(new EMailMessage { MailAddress = "ann@example.com", Title = "Receipt", Body = "Thank you" });
            Assert.Single(Directory.GetFiles(REST_Helper.OutboxFolder));
        }

        [Fact]
        public void CheckMailServer_NeedsTheRecordItsFieldsAndAnOpenPortUnlessTheWebServiceIsOn()
        {
            using (SmtpSink sink = new SmtpSink())
            {
                int closedPort = Pos.ClosedPort();

                // Each login replaces the settings. The cases in turn are: no record, no user name
                // in Field3, a closed port, an open port, and a closed port with the web service
                // flag, which passes without any connection.
                Pos.LogIn(null);
                Assert.False(m_SendMail.CheckMailServer());

                BASD noUser = Pos.Settings(sink.Port);
                noUser.Field3 = string.Empty;
                Pos.LogIn(noUser);
                Assert.False(m_SendMail.CheckMailServer());

                Pos.LogIn(Pos.Settings(closedPort));
                Assert.False(m_SendMail.CheckMailServer());

                Pos.LogIn(Pos.Settings(sink.Port));
                Assert.True(m_SendMail.CheckMailServer());

                Pos.LogIn(Pos.Settings(closedPort, true));
                Assert.True(m_SendMail.CheckMailServer());
            }
        }

        [Fact]
        public void Send_TakesAnEmptyRecipientListAsSentAndRefusesABlankEntry()
        {
            using (SmtpSink sink = new SmtpSink())
            {
                Pos.LogIn(Pos.Settings(sink.Port));
                // A blank list is taken as nothing to send and raises no error, while an empty
                // entry between commas raises ArgumentException. The sink stays empty in both
                // cases.
                m_SendMail.Send(new EMailMessage { MailAddress = " ", Title = "Receipt", Body = "Thank you" });
                Assert.Throws<ArgumentException>(() => m_SendMail.Send(new EMailMessage { MailAddress = "ann@example.com,,bob@example.com", Title = "Receipt", Body = "Thank you" }));
                Assert.Empty(sink.Mails);
            }
        }
    }
}
