/*
 * Sends plain-text email either through an SMTP server built from the store's settings or through
 * a web service reached by REST_Helper, and hosts the hidden daemon form that sends queued mail in
 * the background. Send builds a client with CreateSMTPClient and validates the settings with
 * CheckMailServer. It uses the web service when no client exists or, for stores flagged for it,
 * when the SMTP send fails. CanSendEmail is the shared gate behind both client creation and the
 * server check. StartDeamon must run first, since ExcuteDeamon and StopDeamon return early while
 * no form exists.
 */
using System.Text;
using System.Linq;
using System.Windows.Forms;
using Retail.Util;
using System;
using System.Net.Mail;
using System.Net;
using Retail.Object;

namespace Addon.SendMail
{
    public class SendMail : Retail.Object.ISendMail
    {
        /// <summary>
        /// The single daemon form owned by this instance; null until StartDeamon creates it.
        /// </summary>
        private frmDeamon m_frmDeamon;

        public SendMail()
        {
        }

        #region ISendMail Implements

        /// <summary>
        /// Send Email
        /// if something wrong with the SMTP server, falls back to our server when the store is set to use the Renravel server
        /// </summary>
        public void Send(EMailMessage mail)
        {
            try
            {
                // Settings that fail CanSendEmail give a null client here, and the check on the
                // next line throws. The web service route without an SMTP server, port or sender
                // also gives a null client, and its mail goes to the web service alone.
                using (SmtpClient client = CreateSMTPClient(mail.SMTPSetting))
                {
                    // Runs even when client is null, so bad settings raise the localized error
                    // rather than silently dropping the mail; on the web service route it returns
                    // true without any network probe.
                    if (!CheckMailServer(mail.SMTPSetting))
                        throw new UTongException(LoginLanguage.Instance.GetValue("6296"));
                    // A blank recipient list ends the call quietly after the settings check; the
                    // outer finally still releases the attachments.
                    if (mail.MailAddress.Trim() == string.Empty)
                        return;
                    if (client == null)
                    {
                        // A false result from the web service becomes the same localized error as
                        // a failed settings check.
                        if (!SendEmailUsingOurServer(mail))
                            throw new UTongException(LoginLanguage.Instance.GetValue("6296"));
                        return;
                    }
                    using (MailMessage mailMessage = new MailMessage())
                    {
                        try
                        {
                            mailMessage.From = new MailAddress(mail.SMTPSetting.SnderAddress, mail.SMTPSetting.SenderName);
                            mail.MailAddress.Split(',').ToList().ForEach(address => mailMessage.To.Add(address.Trim()));
                            mailMessage.SubjectEncoding = Encoding.UTF8;
                            // A blank title is replaced with a placeholder subject instead of
                            // sending an empty one.
                            mailMessage.Subject = mail.Title.Trim() == string.Empty ? "....." : mail.Title.Trim();
                            mailMessage.IsBodyHtml = false;
                            mailMessage.BodyEncoding = Encoding.UTF8;
                            mailMessage.Body = mail.Body;
                            mail.GetAttachments().ForEach(att => mailMessage.Attachments.Add(att));

                            try
                            {
                                // Timeout is in milliseconds, so a stalled server fails after 30
                                // seconds and reaches the fallback below.
                                client.Timeout = 30000;
                                client.Send(mailMessage);
                            }
                            catch
                            {
                                // Only stores flagged for the web service retry there; all others
                                // get the SMTP exception rethrown.
                                if (ConvertUtil.Instance.ToBoolean(mail.SMTPSetting.UseRenravelServer))
                                {
                                    try
                                    {
                                        if (!SendEmailUsingOurServer(mail)) // Fall Back
                                            throw new UTongException(LoginLanguage.Instance.GetValue("6296"));
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }
                                else
                                {
                                    throw;
                                }
                            }
                        }
                        catch
                        {
                            throw;
                        }
                        finally
                        {
                            // Disposes the attachments added to this message whether sending
                            // succeeded or threw.
                            foreach (var attachment in mailMessage.Attachments)
                                attachment.Dispose();
                        }

                    }

                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Runs on every exit, including the early returns and the settings error, so the
                // message's attachments are released even when no MailMessage was built.
                mail.DisposeAttachments();
            }
        }

        /// <summary>
        /// Sends through the web service, passing the comma-split recipients untrimmed and plain
        /// text unless useHtml is set; returns the service's success flag and lets its exceptions
        /// propagate.
        /// </summary>
        private static bool SendEmailUsingOurServer(EMailMessage mail, bool useHtml = false)
        {
            try
            {
                return Retail.Util.REST_Helper.SendEmail(mail.Title, mail.Body, mail.MailAddress.Split(','), useHtml, mail.GetFilePairs());
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region DeamonThread

        /// <summary>
        /// Creates and shows the daemon form once; later calls return while the field is set.
        /// Showing it runs OnLoad, which starts the sending thread.
        /// </summary>
        public void StartDeamon()
        {
            try
            {
                if (m_frmDeamon != null)
                    return;
                m_frmDeamon = new frmDeamon();
                m_frmDeamon.Show();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Sets the form's flag that cuts the current wait short, so queued mail is processed after
        /// at most one sleep tick plus one second; does nothing before StartDeamon.
        /// </summary>
        public void ExcuteDeamon()
        {
            try
            {
                if (m_frmDeamon == null)
                    return;
                m_frmDeamon.IsForceExcute = true;
            }
            catch
            {
                throw;
            }
        }

        public void StopDeamon()
        {
            try
            {
                if (m_frmDeamon == null)
                    return;
                // Closes the form; this call does not stop the sending thread.
                m_frmDeamon.Close();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the settings from a fresh SMTPSettings; any exception, including one from that
        /// constructor, reports false.
        /// </summary>
        public bool CheckMailServer()
        {
            try
            {
                return CheckMailServer(new SMTPSettings());
            }
            catch
            {
                return false;
            }
        }

        public bool CheckMailServer(SMTPSettings smtpSettings)
        {
            try
            {
                if (!CanSendEmail(smtpSettings))
                    return false;
                // The web service route needs no reachable SMTP host, so no port probe is made.
                if (smtpSettings.UseRenravelServer)
                    return true;
                // Otherwise the result comes from NetUtil's check of the configured host and the
                // port converted to an integer.
                return NetUtil.Instance.CheckRemotePort(smtpSettings.Host, ConvertUtil.Instance.ToInt32(smtpSettings.Port));
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Create Instance of SMTP Client
        /// </summary>
        public static SmtpClient CreateSMTPClient(SMTPSettings smtpSettings)
        {
            try
            {
                if (!CanSendEmail(smtpSettings))
                    return null; // if Setting then Cannot Send Mail
                if (smtpSettings.UseRenravelServer && (string.IsNullOrEmpty(smtpSettings.Host) || ConvertUtil.Instance.ToInt32(smtpSettings.Port) <= 0 || string.IsNullOrEmpty(smtpSettings.SnderAddress)))
                    return null; // the web service route needs no SMTP server
                // When the web service route still has host, port and sender, a real client is
                // built, so Send tries SMTP first and keeps the web service as fallback; on that
                // route UsertID and Password may be empty because CanSendEmail skips those checks.
                return new SmtpClient
                {
                    Host = smtpSettings.Host,
                    Port = ConvertUtil.Instance.ToInt32(smtpSettings.Port),
                    Credentials = new NetworkCredential(smtpSettings.UsertID, smtpSettings.Password),
                    EnableSsl = smtpSettings.UseSSl
                };
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Seting For BASD must be TRUE 
        /// </summary>
        public static bool CanSendEmail(SMTPSettings smtpSettings)
        {
            // IsBASDSet gates everything: when it is false there is no route at all, the web
            // service included.
            if (!smtpSettings.IsBASDSet)
                return false;
            if (smtpSettings.UseRenravelServer)
                return true;
            // The SMTP route needs all six values non-empty; a blank sender name alone disables
            // sending.
            if (string.IsNullOrEmpty(smtpSettings.Host) ||
                string.IsNullOrEmpty(smtpSettings.Port) ||
                string.IsNullOrEmpty(smtpSettings.UsertID) ||
                string.IsNullOrEmpty(smtpSettings.Password) ||
                string.IsNullOrEmpty(smtpSettings.SnderAddress) ||
                string.IsNullOrEmpty(smtpSettings.SenderName))
                return false;
            return true;
        }


        #endregion

    }
}
