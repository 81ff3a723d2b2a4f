// Stand-in for the POS host's Retail.Object library: the add-on's interface, the mail message and
// settings, the records of the POS database and what the host sets when it logs in.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Mail;
using Retail.DataLayer;
using Retail.Util;

namespace Retail.Object
{
    /// <summary>
    /// What the POS calls on its mail add-on.
    /// </summary>
    public interface ISendMail
    {
        /// <summary>
        /// Sends one mail now.
        /// </summary>
        void Send(EMailMessage mail);

        /// <summary>
        /// Starts the mail daemon.
        /// </summary>
        void StartDeamon();

        /// <summary>
        /// Makes the daemon run a pass now.
        /// </summary>
        void ExcuteDeamon();

        /// <summary>
        /// Stops the mail daemon.
        /// </summary>
        void StopDeamon();

        /// <summary>
        /// Whether mail can be sent with the store's settings.
        /// </summary>
        bool CheckMailServer();

        /// <summary>
        /// Whether mail can be sent with the given settings.
        /// </summary>
        bool CheckMailServer(SMTPSettings smtpSettings);
    }

    /// <summary>
    /// One mail to send.
    /// </summary>
    public class EMailMessage
    {
        private SMTPSettings m_SMTPSetting;
        private readonly List<Attachment> m_Attachments = new List<Attachment>();

        /// <summary>
        /// Comma-separated recipients.
        /// </summary>
        public string MailAddress { get; set; }

        /// <summary>
        /// The subject.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The body.
        /// </summary>
        public string Body { get; set; }

        /// <summary>
        /// Paths of the files to attach; blank paths are skipped.
        /// </summary>
        public List<string> AddFiles { get; set; } = new List<string>();

        /// <summary>
        /// The settings to send with; the store's settings unless set.
        /// </summary>
        public SMTPSettings SMTPSetting
        {
            get { return m_SMTPSetting ?? (m_SMTPSetting = new SMTPSettings()); }
            set { m_SMTPSetting = value; }
        }

        /// <summary>
        /// An attachment for each file, kept until DisposeAttachments.
        /// </summary>
        public List<Attachment> GetAttachments()
        {
            List<Attachment> attachments = FilePaths().Select(path => new Attachment(path)).ToList();
            m_Attachments.AddRange(attachments);
            return attachments;
        }

        /// <summary>
        /// Releases the files of the attachments made so far.
        /// </summary>
        public void DisposeAttachments()
        {
            m_Attachments.ForEach(attachment => attachment.Dispose());
            m_Attachments.Clear();
        }

        /// <summary>
        /// Each file as a pair of its name and its content in Base64.
        /// </summary>
        public List<KeyValuePair<string, string>> GetFilePairs()
        {
            return FilePaths().Select(path => new KeyValuePair<string, string>(Path.GetFileName(path), System.Convert.ToBase64String(File.ReadAllBytes(path)))).ToList();
        }

        private IEnumerable<string> FilePaths()
        {
            return AddFiles.Where(path => !string.IsNullOrWhiteSpace(path));
        }
    }

    /// <summary>
    /// The store's e-mail settings, read from record A0197.
    /// </summary>
    public class SMTPSettings
    {
        /// <summary>
        /// Reads record A0197 as the settings dialog writes it.
        /// </summary>
        public SMTPSettings()
        {
            BASD basd = VarObject.g_BasInfo.GetBASD("A0197");
            IsBASDSet = basd != null;
            if (basd == null)
                return;
            Host = basd.Field1;
            Port = basd.Field2;
            UsertID = basd.Field3;
            Password = basd.Field4;
            SnderAddress = basd.Field8;
            UseSSl = ConvertUtil.Instance.ToBoolean(basd.Field9);
            UseRenravelServer = ConvertUtil.Instance.ToBoolean(basd.Field10);
            SenderName = basd.Field11;
        }

        /// <summary>
        /// Whether record A0197 exists.
        /// </summary>
        public bool IsBASDSet { get; }

        /// <summary>
        /// The SMTP server.
        /// </summary>
        public string Host { get; }

        /// <summary>
        /// The SMTP port, as text.
        /// </summary>
        public string Port { get; }

        /// <summary>
        /// The SMTP user.
        /// </summary>
        public string UsertID { get; }

        /// <summary>
        /// The SMTP password.
        /// </summary>
        public string Password { get; }

        /// <summary>
        /// The sender's address.
        /// </summary>
        public string SnderAddress { get; }

        /// <summary>
        /// The sender's name.
        /// </summary>
        public string SenderName { get; }

        /// <summary>
        /// Whether the SMTP connection uses SSL.
        /// </summary>
        public bool UseSSl { get; }

        /// <summary>
        /// Whether mail may go through the vendor's mail web service.
        /// </summary>
        public bool UseRenravelServer { get; }
    }

    /// <summary>
    /// A row of the mail queue.
    /// </summary>
    public class MailManage
    {
        /// <summary>The store.</summary>
        public string StoreCode { get; set; }

        /// <summary>The till.</summary>
        public string POSCode { get; set; }

        /// <summary>The row's number within the till.</summary>
        public string SeqNo { get; set; }

        /// <summary>Comma-separated recipients.</summary>
        public string Mail { get; set; }

        /// <summary>The subject.</summary>
        public string Title { get; set; }

        /// <summary>The body.</summary>
        public string Body { get; set; }

        /// <summary>The path of the attached file.</summary>
        public string AddFile { get; set; }

        /// <summary>"0" while queued, "1" once sent.</summary>
        public string ProcessType { get; set; }

        /// <summary>Failed sends so far.</summary>
        public string FailCount { get; set; }
    }

    /// <summary>
    /// A setting record.
    /// </summary>
    public class BASD
    {
        /// <summary>The record's code.</summary>
        public string Code { get; set; }

        /// <summary>Field 1.</summary>
        public string Field1 { get; set; }

        /// <summary>Field 2.</summary>
        public string Field2 { get; set; }

        /// <summary>Field 3.</summary>
        public string Field3 { get; set; }

        /// <summary>Field 4.</summary>
        public string Field4 { get; set; }

        /// <summary>Field 5.</summary>
        public string Field5 { get; set; }

        /// <summary>Field 6.</summary>
        public string Field6 { get; set; }

        /// <summary>Field 7.</summary>
        public string Field7 { get; set; }

        /// <summary>Field 8.</summary>
        public string Field8 { get; set; }

        /// <summary>Field 9.</summary>
        public string Field9 { get; set; }

        /// <summary>Field 10.</summary>
        public string Field10 { get; set; }

        /// <summary>Field 11.</summary>
        public string Field11 { get; set; }
    }

    /// <summary>
    /// Reads setting records from the POS database.
    /// </summary>
    public class BasInfo
    {
        /// <summary>
        /// The record with the code, or null when there is none.
        /// </summary>
        public BASD GetBASD(string code)
        {
            return CDataLayerBase.Fill<BASD>(CDataLayerBase.ReadTable(VarDataLayer.AccessPOS, "BASD")).FirstOrDefault(basd => basd.Code == code);
        }
    }

    /// <summary>
    /// The host's shared objects.
    /// </summary>
    public static class VarObject
    {
        /// <summary>
        /// The setting records.
        /// </summary>
        public static BasInfo g_BasInfo = new BasInfo();
    }

    /// <summary>
    /// The store and till that the host logged in as.
    /// </summary>
    public class LoginPOS
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly LoginPOS Instance = new LoginPOS();

        /// <summary>
        /// The store.
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// The till.
        /// </summary>
        public string POSCode { get; set; }
    }

    /// <summary>Whether a control can be edited on the POS.</summary>
    public enum E_POSEditable
    {
        /// <summary>Editable.</summary>
        Editable
    }

    /// <summary>Where the on-screen keyboard opens.</summary>
    public enum E_LocationSimple
    {
        /// <summary>Where the host puts it.</summary>
        Default
    }

    /// <summary>Decimal places of a number box.</summary>
    public enum E_NumericPoint
    {
        /// <summary>Whole numbers.</summary>
        None
    }
}
