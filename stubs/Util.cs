// Stand-in for the POS host's Retail.Util library: conversions, the language table, the port check,
// the vendor's mail web service and the host's message boxes. Only what the add-on calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Xml.Linq;

namespace Retail.Util
{
    /// <summary>
    /// Converts the loosely typed values that the POS keeps in its records.
    /// </summary>
    public class ConvertUtil
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly ConvertUtil Instance = new ConvertUtil();

        /// <summary>
        /// The value as text; "" for null.
        /// </summary>
        public string ToString(object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        /// <summary>
        /// The value as a whole number; 0 when it is blank or not a number.
        /// </summary>
        public int ToInt32(object value)
        {
            int result;
            return int.TryParse(ToString(value).Trim(), out result) ? result : 0;
        }

        /// <summary>
        /// A bool as it is, or the text that ToBoolString writes.
        /// </summary>
        public bool ToBoolean(object value)
        {
            return value is bool ? (bool)value : ToString(value).Trim() == ToBoolString(true);
        }

        /// <summary>
        /// "1" for true, "0" for false.
        /// </summary>
        public string ToBoolString(bool value)
        {
            return value ? "1" : "0";
        }
    }

    /// <summary>
    /// The host's language table is not here: a code stands for its own text.
    /// </summary>
    public class LoginLanguage
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly LoginLanguage Instance = new LoginLanguage();

        /// <summary>
        /// The text for a language code: the code itself.
        /// </summary>
        public string GetValue(string code)
        {
            return code;
        }
    }

    /// <summary>
    /// Network checks.
    /// </summary>
    public class NetUtil
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly NetUtil Instance = new NetUtil();

        /// <summary>
        /// Whether a TCP connection to the host and port opens within three seconds.
        /// </summary>
        public bool CheckRemotePort(string host, int port)
        {
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    return client.ConnectAsync(host, port).Wait(3000) && client.Connected;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Stand-in for the vendor's mail web service: each request is written as one file into an outbox folder.
    /// </summary>
    public static class REST_Helper
    {
        /// <summary>
        /// The folder that requests are written into; the host sets it from its settings.
        /// </summary>
        public static string OutboxFolder { get; set; }

        /// <summary>
        /// Writes one request with the addresses, title, body and each (file name, Base64 content) pair.
        /// </summary>
        public static bool SendEmail(string title, string body, string[] addresses, bool useHtml, List<KeyValuePair<string, string>> filePairs)
        {
            XElement request = new XElement("Mail",
                new XAttribute("UseHtml", useHtml),
                addresses.Select(address => new XElement("Address", address.Trim())),
                new XElement("Title", title),
                new XElement("Body", body),
                filePairs.Select(pair => new XElement("File", new XAttribute("Name", pair.Key), pair.Value)));
            Directory.CreateDirectory(OutboxFolder);
            request.Save(Path.Combine(OutboxFolder, Guid.NewGuid().ToString("N") + ".xml"));
            return true;
        }
    }

    /// <summary>
    /// An error that the POS shows to its user.
    /// </summary>
    public class UTongException : Exception
    {
        /// <summary>
        /// An error with its message.
        /// </summary>
        public UTongException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The host's message boxes, written to the console so that nothing waits for a click.
    /// </summary>
    public static class UMessageBox
    {
        /// <summary>
        /// Reports an error on standard error.
        /// </summary>
        public static void NotifyErrorStatus(Exception exception)
        {
            Console.Error.WriteLine(exception.Message);
        }

        /// <summary>
        /// Reports a finished save.
        /// </summary>
        public static void SaveOKMessage()
        {
            Console.WriteLine("Saved.");
        }
    }
}
