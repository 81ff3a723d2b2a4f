using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Retail.DataAccess;
using Retail.DataLayer;
using Retail.Object;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Addon.SendMail.Tests
{
    /// <summary>
    /// Does the POS's part for the tests: the database, the login, and the UI thread's message pump.
    /// </summary>
    internal static class Pos
    {
        /// <summary>
        /// Logs in as store S1, till 01, on a copy of the shipped database whose A0197 record holds the settings
        /// given (none when null), with the mails given queued. Returns the database file.
        /// </summary>
        public static string LogIn(BASD settings, params MailManage[] mails)
        {
            DataSet database = new DataSet();
            database.ReadXml("POS.xml", XmlReadMode.ReadSchema);
            DataRow a0197 = database.Tables["BASD"].Rows[0];
            if (settings == null)
                a0197.Delete();
            else
            {
                foreach (DataColumn column in database.Tables["BASD"].Columns)
                    a0197[column] = typeof(BASD).GetProperty(column.ColumnName).GetValue(settings) ?? string.Empty;
            }
            foreach (MailManage mail in mails)
                database.Tables["MailManage"].Rows.Add(database.Tables["MailManage"].Columns.Cast<DataColumn>().Select(column => typeof(MailManage).GetProperty(column.ColumnName).GetValue(mail)).ToArray());
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            database.WriteXml(file, XmlWriteMode.WriteSchema);
            VarDataLayer.AccessPOS = new AccessLayer(file);
            LoginPOS.Instance.StoreCode = "S1";
            LoginPOS.Instance.POSCode = "01";
            return file;
        }

        /// <summary>
        /// Complete SMTP settings for a server on this machine's port given.
        /// </summary>
        public static BASD Settings(int port, bool useWebService = false)
        {
            return new BASD { Code = "A0197", Field1 = "127.0.0.1", Field2 = port.ToString(), Field3 = "till", Field4 = "secret", Field8 = "shop@example.com", Field9 = "0", Field10 = useWebService ? "1" : "0", Field11 = "Corner Shop" };
        }

        /// <summary>
        /// A loopback port that nothing listens on.
        /// </summary>
        public static int ClosedPort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// A queued mail of store S1.
        /// </summary>
        public static MailManage Queued(string posCode, string seqNo, string address, string addFile = "", string failCount = "0")
        {
            return new MailManage { StoreCode = "S1", POSCode = posCode, SeqNo = seqNo, Mail = address, Title = "Receipt " + seqNo, Body = "Thank you", AddFile = addFile, ProcessType = "0", FailCount = failCount };
        }

        /// <summary>
        /// "ProcessType/FailCount" of the queue's row of the till and number given, as the database file holds it now.
        /// </summary>
        public static string State(string file, string posCode, string seqNo)
        {
            DataSet database = new DataSet();
            database.ReadXml(file, XmlReadMode.ReadSchema);
            DataRow mail = database.Tables["MailManage"].Rows.Cast<DataRow>().Single(row => (string)row["POSCode"] == posCode && (string)row["SeqNo"] == seqNo);
            return mail["ProcessType"] + "/" + mail["FailCount"];
        }

        /// <summary>
        /// A new file with the text given.
        /// </summary>
        public static string Attachment(string text)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(file, text);
            return file;
        }

        /// <summary>
        /// The text of each Base64 line of a raw message.
        /// </summary>
        public static string Decoded(string data)
        {
            StringBuilder text = new StringBuilder();
            foreach (string line in data.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    text.AppendLine(Encoding.UTF8.GetString(Convert.FromBase64String(line)).TrimStart('\uFEFF'));
                }
                catch (FormatException)
                {
                }
            }
            return text.ToString();
        }

        /// <summary>
        /// Pumps the UI thread's messages until the condition holds or the seconds pass; whether it holds.
        /// </summary>
        public static bool PumpUntil(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
