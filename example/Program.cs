/*
 * Sets the host's shared login codes, database file and mail outbox from App.config, then runs one
 * ISendMail action picked by the first argument: the settings dialog, a server check, a single
 * send, or a daemon. In daemon mode the main thread runs a message loop while a background thread
 * reads "run" and "stop" from standard input. The exit code is 0 when done, 1 for a failed send
 * and 2 for an unknown command.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Retail.DataAccess;
using Retail.DataLayer;
using Retail.Object;
using Retail.Util;

namespace Addon.SendMail.Example
{
    /// <summary>
    /// Does the POS's part: logs in as its App.config says and calls the add-on as its first argument says.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            LoginPOS.Instance.StoreCode = ConfigurationManager.AppSettings["StoreCode"];
            LoginPOS.Instance.POSCode = ConfigurationManager.AppSettings["POSCode"];
            // Relative paths in App.config resolve against the executable's folder, not the
            // working directory.
            VarDataLayer.AccessPOS = new AccessLayer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["Database"]));
            REST_Helper.OutboxFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["MailOutbox"]);
            ISendMail sendMail = new SendMail();
            switch (args.FirstOrDefault())
            {
                case "option":
                    new SMTPOption().ShowDialog();
                    return 0;
                case "check":
                    Console.WriteLine(sendMail.CheckMailServer());
                    return 0;
                case "send":
                    try
                    {
                        // Arguments two to four are required; a missing one throws, which the
                        // catch prints before exiting with 1. Every argument after the fourth is
                        // an attachment, so "send TO TITLE BODY a.pdf b.txt" attaches two files.
                        sendMail.Send(new EMailMessage { MailAddress = args[1], Title = args[2], Body = args[3], AddFiles = args.Skip(4).ToList() });
                        Console.WriteLine("Sent.");
                        return 0;
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        return 1;
                    }
                case "daemon":
                    sendMail.StartDeamon();
                    // Captured on the main thread, so the reader thread can hand the stop back to
                    // it.
                    SynchronizationContext uiThread = SynchronizationContext.Current;
                    // A background thread does not keep the process alive after the message loop
                    // ends.
                    new Thread(() => ReadCommands(sendMail, uiThread)) { IsBackground = true }.Start();
                    Application.Run();
                    return 0;
                default:
                    Console.Error.WriteLine("usage: option | check | send TO TITLE BODY [FILE] | daemon");
                    return 2;
            }
        }

        private static void ReadCommands(ISendMail sendMail, SynchronizationContext uiThread)
        {
            string command;
            // End of input ends reading but does not stop the daemon or the message loop.
            while ((command = Console.ReadLine()) != null)
            {
                if (command.Trim() == "run")
                    sendMail.ExcuteDeamon();
                else if (command.Trim() == "stop")
                {
                    // Post runs the stop and ExitThread on the main thread, which ends
                    // Application.Run.
                    uiThread.Post(state =>
                    {
                        sendMail.StopDeamon();
                        Application.ExitThread();
                    }, null);
                    return;
                }
            }
        }
    }
}
