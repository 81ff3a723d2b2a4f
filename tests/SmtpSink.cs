/*
 * Runs a minimal SMTP server on a loopback port picked by the system, on a background thread, so
 * tests can send real mail and inspect what arrived. Serve accepts one connection at a time and
 * hands it to Converse. Converse greets the client, records the MAIL and RCPT addresses and the
 * DATA block into a SinkMail, and answers 250 to every other command. Mails is shared between that
 * thread and the test thread, so both sides lock the list and readers get a copy. Disposing stops
 * the listener, which ends the accept loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Addon.SendMail.Tests
{
    /// <summary>
    /// A loopback SMTP server for the tests: it accepts every mail and keeps its envelope and raw content.
    /// </summary>
    public sealed class SmtpSink : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free port, and Port reads it back after Start.
        /// </summary>
        private readonly TcpListener m_Listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly List<SinkMail> m_Mails = new List<SinkMail>();

        /// <summary>
        /// Starts listening on a free loopback port.
        /// </summary>
        public SmtpSink()
        {
            m_Listener.Start();
            // The thread is a background thread, so a blocked AcceptTcpClient does not keep the
            // test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The port it listens on.
        /// </summary>
        public int Port
        {
            get { return ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// The mails received so far.
        /// </summary>
        public List<SinkMail> Mails
        {
            get { lock (m_Mails) return new List<SinkMail>(m_Mails); }
        }

        /// <summary>
        /// Stops listening.
        /// </summary>
        public void Dispose()
        {
            // Stopping makes the pending AcceptTcpClient throw SocketException, which Serve treats
            // as the end of its loop.
            m_Listener.Stop();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (TcpClient client = m_Listener.AcceptTcpClient())
                    {
                        try
                        {
                            // A client that drops the connection mid-session raises IOException;
                            // that session is abandoned and the loop waits for the next client.
                            Converse(client.GetStream());
                        }
                        catch (IOException)
                        {
                        }
                    }
                }
            }
            catch (SocketException)
            {
            }
        }

        private void Converse(Stream stream)
        {
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\r\n" };
            writer.WriteLine("220 sink ready");
            SinkMail mail = new SinkMail();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // The first four characters, upper-cased, pick the command, and shorter lines are
                // compared whole.
                string verb = line.Length < 4 ? line.ToUpperInvariant() : line.Substring(0, 4).ToUpperInvariant();
                if (verb == "MAIL")
                    mail.From = Address(line);
                else if (verb == "RCPT")
                    mail.To.Add(Address(line));
                else if (verb == "QUIT")
                {
                    writer.WriteLine("221 bye");
                    return;
                }
                else if (verb == "DATA")
                {
                    writer.WriteLine("354 go on");
                    StringBuilder data = new StringBuilder();
                    // Reads up to the lone "." terminator and undoes dot-stuffing, so a line sent
                    // as "..x" is kept as ".x".
                    while ((line = reader.ReadLine()) != null && line != ".")
                        data.AppendLine(line.StartsWith("..") ? line.Substring(1) : line);
                    mail.Data = data.ToString();
                    lock (m_Mails)
                        m_Mails.Add(mail);
                    // A new SinkMail after each DATA keeps a second mail on the same connection
                    // from sharing the first one's recipients.
                    mail = new SinkMail();
                }
                // Every command not handled above, and the end of DATA, is answered 250.
                writer.WriteLine("250 ok");
            }
        }

        private static string Address(string line)
        {
            int start = line.IndexOf('<');
            return line.Substring(start + 1, line.IndexOf('>') - start - 1);
        }
    }

    /// <summary>
    /// One mail as the sink received it.
    /// </summary>
    public class SinkMail
    {
        /// <summary>The envelope's sender.</summary>
        public string From { get; set; }

        /// <summary>The envelope's recipients.</summary>
        public List<string> To { get; } = new List<string>();

        /// <summary>The raw message.</summary>
        public string Data { get; set; }
    }
}
