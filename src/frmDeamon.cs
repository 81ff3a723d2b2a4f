/*
 * A hidden form polls the database for queued mail on a background thread, sends each item through
 * SendMail, and reports progress in a tray balloon. OnLoad calls Control_Init, which clones the
 * data access layer and starts DeamonThread. That loop calls DemonProcess and then waits 30 or 60
 * seconds, unless IsForceExcute cuts the wait short. Each queued row is marked sent or has its
 * fail count raised through MailManageUpdate. The thread and the UI share m_Status, m_Title and
 * m_Message, which ShowBalloonTip reads on the UI thread through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Retail.Util;
using Retail.Object;
using Retail.DataLayer;
using Retail.DataAccess;
using System.IO;

namespace Addon.SendMail
{
    public partial class frmDeamon : Form
    {
        private System.Threading.Thread m_Thread;

        /// <summary>
        /// The force flag is kept as a string that ConvertUtil turns into a bool; the getter reads
        /// it without taking the lock.
        /// </summary>
        private object m_ForceExcute = "0";

        private enum Status
        {
            None,
            Start,
            Success,
            SystemError
        }

        /// <summary>
        /// Stays None until the thread starts; SystemError selects the error balloon icon.
        /// </summary>
        private Status m_Status;

        private string m_Title = string.Empty;
        private string m_Message = string.Empty;
        /// <summary>
        /// Number of mails sent since the thread started; never reset, so the balloon shows a
        /// running total.
        /// </summary>
        private int m_SendCount;

        private IAccessLayer m_IAccessLayer;
        private SendMail m_SendMail = new SendMail();

        #region Init
        public frmDeamon()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool IsForceExcute
        {
            get { return ConvertUtil.Instance.ToBoolean(m_ForceExcute); }
            set
            {
                lock (m_ForceExcute)
                {
                    m_ForceExcute = ConvertUtil.Instance.ToBoolString(value);
                }
            }
        }

        private void Create_Events()
        {
            try
            {
                notifyIcon1.Click += this.notifyIcon1_Click;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void Control_Init()
        {
            try
            {
                Create_Events();
                // The thread works on a clone of VarDataLayer.AccessPOS, and the two settings
                // below are applied to that clone.
                m_IAccessLayer = VarDataLayer.AccessPOS.Clone();
                m_IAccessLayer.IsShowMessageBox = false;
                m_IAccessLayer.Logger = null;
                m_Thread = new System.Threading.Thread(this.DeamonThread);
                // A background thread does not keep the process alive once the foreground threads
                // end.
                m_Thread.IsBackground = true;
                m_Thread.Start();
                // Moves the form off-screen and hides it; OnShown also sets Visible to false after
                // Show.
                this.Top = -9999999;
                this.Hide();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs forever: each pass sends pending mail, then waits 100 ticks of 600 ms (60 s) after
        /// Success or 300 ms (30 s) otherwise, plus 1 s.
        /// </summary>
        private void DeamonThread()
        {
            try
            {
                m_Status = Status.Start;
                m_Title = LoginLanguage.Instance.GetValue("6229");
                m_Message = LoginLanguage.Instance.GetValue("6241");
                ShowBalloonTip();
                // Only the first failure in a run of failures shows a balloon; a success clears
                // the flag.
                bool alreadyShowErrMessage = false;
                while (true)
                {
                    try
                    {
                        this.DemonProcess();
                        m_Status = Status.Success;
                        alreadyShowErrMessage = false;
                    }
                    catch (Exception exc)
                    {
                        m_Status = Status.SystemError;
                        m_Title = LoginLanguage.Instance.GetValue("6242");
                        m_Message = exc.Message;
                        if (!alreadyShowErrMessage)
                            ShowBalloonTip();
                        alreadyShowErrMessage = true;
                    }
                    // The shorter tick after a failure makes the retry come sooner.
                    int sleepTime = m_Status == Status.Success ? 600 : 300;
                    for (int ncount = 0; ncount < 100; ncount++)
                    {
                        // Checked before each tick, so ExcuteDeamon ends the wait within one tick.
                        if (IsForceExcute)
                            break;
                        System.Threading.Thread.Sleep(sleepTime);
                    }
                    // Cleared after every wait, so one request forces only one early pass.
                    IsForceExcute = false;
                    System.Threading.Thread.Sleep(1000);
                }

            }
            catch (Exception)
            {
            }
        }

        private void DemonProcess()
        {
            try
            {
                DLMailManage dlMailManage = new DLMailManage();
                // Fetches the queued rows for this store and POS from the mail queue procedure.
                CommandParameter cmdParameter = dlMailManage.sp_MailManage_GetList(LoginPOS.Instance.StoreCode, LoginPOS.Instance.POSCode , "0", "3");
                System.Data.DataSet dataSet = new CDataLayerBase(m_IAccessLayer).GetProc(ref cmdParameter);
                var mailManages = dlMailManage.FillData(dataSet.Tables[0]);
                // The server is checked only when there is work; a failed check throws before any
                // row is touched, so no FailCount is raised and the loop shows an error balloon.
                if (mailManages.Count > 0 && !m_SendMail.CheckMailServer())
                    throw new UTongException(LoginLanguage.Instance.GetValue("6296"));
                // Per-row errors are caught in SendMail, so one bad row does not stop the rest.
                mailManages.ForEach(SendMail);
                // Builds the success text from the time of the pass and the running sent count.
                m_Title = string.Format("{0} : {1}", LoginLanguage.Instance.GetValue("4968"), DateTime.Now);
                m_Message = " ";
                m_Message += Environment.NewLine;
                m_Message += string.Format("{0} : {1}", LoginLanguage.Instance.GetValue("6244"), m_SendCount.ToString());
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void SendMail(MailManage mailmanage)
        {
            try
            {
                // The attachment list always has exactly one entry, the trimmed AddFile.
                EMailMessage msg = new EMailMessage
                {
                    MailAddress = mailmanage.Mail,
                    Title = mailmanage.Title,
                    Body = mailmanage.Body,
                    AddFiles = new List<string> { mailmanage.AddFile.Trim() }
                };
                m_SendMail.Send(msg);
                // The row is marked sent and saved before its attachment file is deleted.
                mailmanage.ProcessType = "1";
                MailManageUpdate(mailmanage);
                if (File.Exists(mailmanage.AddFile))
                    File.Delete(mailmanage.AddFile);
                m_SendCount++;
            }
            catch (Exception)
            {
                // FailCount is stored as a string, so "2" becomes "3". If the update or the delete
                // after a successful send throws, this also runs and saves the row with
                // ProcessType "1" and a raised count; an error from this update propagates and
                // ends the pass.
                mailmanage.FailCount = (ConvertUtil.Instance.ToInt32(mailmanage.FailCount) + 1).ToString();
                MailManageUpdate(mailmanage);
            }
        }

        private void MailManageUpdate(MailManage mailmanage)
        {
            try
            {
                DLMailManage dlMailManage = new DLMailManage();
                CommandParameter cmdParameter = dlMailManage.sp_MailManage_InsertUpdate(mailmanage);
                new CDataLayerBase(m_IAccessLayer).ExecProc(ref cmdParameter);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void ShowBalloonTip()
        {
            try
            {
                // Invoke runs the update on the UI thread that owns the notify icon and blocks the
                // caller until it finishes; title and text are read at that moment.
                this.Invoke(new MethodInvoker(() =>
                {
                    notifyIcon1.BalloonTipIcon = m_Status == Status.SystemError ? ToolTipIcon.Error : ToolTipIcon.Info;
                    notifyIcon1.BalloonTipTitle = m_Title;
                    notifyIcon1.BalloonTipText = m_Message;
                    // Asks for the tip to stay for 5000 ms.
                    notifyIcon1.ShowBalloonTip(5000);
                }
                ));
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Events

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);
                Control_Init();
            }
            catch (Exception ex)
            {
                // Start-up errors are reported rather than thrown.
                UMessageBox.NotifyErrorStatus(ex);
            }
        }

        protected override void OnShown(EventArgs e)
        {
            try
            {
                base.OnShown(e);
                // Hides the form right after it is shown, so only the tray icon remains.
                this.Visible = false;
            }
            catch (Exception ex)
            {
                UMessageBox.NotifyErrorStatus(ex);
            }
        }

        private void notifyIcon1_Click(object sender, EventArgs e)
        {
            try
            {
                // Clicking the tray icon shows the last stored status again.
                ShowBalloonTip();
            }
            catch (Exception ex)
            {
                UMessageBox.NotifyErrorStatus(ex);
            }
        }

        #endregion


    }
}
