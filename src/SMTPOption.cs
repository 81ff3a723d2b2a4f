/*
 * A settings dialog that loads the mail settings record with code "A0197" into its editors and
 * writes them back when Save is clicked. Control_Init fetches the record from VarObject.g_BasInfo
 * and copies Field1 to Field11 into the host, port, user ID, password, title, body, auto-mail
 * flag, sender address, SSL flag, server-choice flag and sender name editors. WriteValueObject
 * reverses that mapping and creates a new record if none was loaded. SaveData then runs the update
 * procedure through the access layer. Checking chkUseSolrifenServer disables the whole server
 * group box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Retail.DataAccess;
using Retail.DataLayer;
using Retail.Component.Base;
using Retail.Object;
using Retail.Util;

namespace Addon.SendMail
{
	/// <summary>
	/// SMTPOption에 대한 요약 설명입니다.
	/// </summary>
	public class SMTPOption : UForm
	{


		#region Variable Definition ==========================================================================


		/// <summary>
		/// 설정 정보
		/// </summary>
		private BASD m_BASD;


		#endregion


		#region Window Component Definition ==================================================================

		private System.ComponentModel.IContainer components;
		private ULayoutTable uLayoutTable1;
		private UButton btnSave;
		private UCheckBox chkUseSolrifenServer;
		private ULayoutTable uLayoutTable4;
		private UGroupBox uGroupBox1;
		private ULayoutTable uLayoutTable2;
		private UTextBox txtPassword;
		private UTextBox txtID;
		private ULabel uLabel1;
		private ULabel uLabel2;
		private ULabel uLabel3;
		private ULabel uLabel4;
		private UTextBox txtHost;
		/// <summary>
		/// The mask "n0" allows whole numbers only, spin buttons are off, and the designer starts
		/// the value at 0.
		/// </summary>
		private UNumericUpDown numPort;
		private UCheckBox chkAutoMail;
		private UCheckBox chkUseSSL;
		private UGroupBox uGroupBox2;
		private ULayoutTable uLayoutTable3;
		private ULabel uLabel7;
		private ULabel uLabel6;
		private UTextBox txtTitle;
		private ULabel uLabel5;
		private UTextBox txtSenderAddress;
		private URichTextBox txtBody;
		private UTextBox txtSendrName;
		private ULabel uLabel8;
		#endregion

		#region Constructor & Destructor =====================================================================

		/// <summary>
		/// 생성자.
		/// </summary>
		public SMTPOption()
		{
			//
			// Window 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}
		#endregion

		#region Program Initialization  ======================================================================

		/// <summary>
		/// 이벤트 생성;
		/// </summary>
		private void Create_Events()
		{
			// Each try/catch here rethrows with a bare throw, which keeps the stack trace; the
			// error is shown to the user by the calling event handler.
			try
			{
				this.btnSave.Click                 += new EventHandler(btnSave_Click);
				this.chkUseSolrifenServer.CheckedChanged += new EventHandler(this.ChkUseSolrifenServer_CheckedChanged);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 컨트롤 초기화;
		/// </summary>
		private void Control_Init()
		{
			try
			{
				// Events are wired before the saved values are loaded, so setting
				// chkUseSolrifenServer below raises CheckedChanged and the server group starts
				// disabled when the setting is on.
				this.Create_Events();

				// GetBASD can return null. In that case the editors keep their designer defaults
				// (empty text, port 0, boxes unchecked), and m_BASD stays null until
				// WriteValueObject creates a record.
				this.m_BASD = VarObject.g_BasInfo.GetBASD("A0197");

				if (this.m_BASD != null)
				{
					this.txtHost.Text                          = ConvertUtil.Instance.ToString(this.m_BASD.Field1);
					// Field2 is stored as text and converted to Int32 for the editor. On save,
					// EditValue is turned back into a string.
					this.numPort.EditValue                     = ConvertUtil.Instance.ToInt32(this.m_BASD.Field2);
					this.txtID.Text                            = ConvertUtil.Instance.ToString(this.m_BASD.Field3);
					this.txtPassword.Text                      = ConvertUtil.Instance.ToString(this.m_BASD.Field4);
					this.txtTitle.Text                         = ConvertUtil.Instance.ToString(this.m_BASD.Field5);
					this.txtBody.Text                          = ConvertUtil.Instance.ToString(this.m_BASD.Field6);
					// Flags are read with ToBoolean and written with ToBoolString, so the stored
					// text format is whatever ConvertUtil uses for that pair. Change both sides
					// together.
					this.chkAutoMail.Checked                   = ConvertUtil.Instance.ToBoolean(this.m_BASD.Field7);
					this.txtSenderAddress.Text                 = ConvertUtil.Instance.ToString(this.m_BASD.Field8);
					this.chkUseSSL.Checked                     = ConvertUtil.Instance.ToBoolean(this.m_BASD.Field9);
					this.chkUseSolrifenServer.Checked			   = ConvertUtil.Instance.ToBoolean(this.m_BASD.Field10);
					this.txtSendrName.Text					   = ConvertUtil.Instance.ToString(this.m_BASD.Field11);
				}
			}
			catch
			{
				throw;
			}
		}


		#endregion

		#region Action Method Definition	==================================================================

		/// <summary>
		/// 저장 검증
		/// </summary>
		private void SaveValidate()
		{

		}

		/// <summary>
		/// 디스플레이값을 오브젝트로 저장한다.
		/// </summary>
		private void WriteValueObject()
		{
			try
			{
				// With no loaded record, a new one is built with Code "A0197" so the update has a
				// key. Its other members keep BASD defaults.
				if (this.m_BASD == null)
					this.m_BASD = new BASD { Code = "A0197" };
				// Each editor must use the same field number here as in Control_Init, or saved
				// values will reload into the wrong editor.
				this.m_BASD.Field1                        = ConvertUtil.Instance.ToString(this.txtHost.Text);
				this.m_BASD.Field2                        = ConvertUtil.Instance.ToString(this.numPort.EditValue);
				this.m_BASD.Field3                        = ConvertUtil.Instance.ToString(this.txtID.Text);
				this.m_BASD.Field4                        = ConvertUtil.Instance.ToString(this.txtPassword.Text);
				this.m_BASD.Field5                        = ConvertUtil.Instance.ToString(this.txtTitle.Text);
				this.m_BASD.Field6                        = ConvertUtil.Instance.ToString(this.txtBody.Text);
				this.m_BASD.Field7                        = ConvertUtil.Instance.ToBoolString(this.chkAutoMail.Checked);
				this.m_BASD.Field8                        = ConvertUtil.Instance.ToString(this.txtSenderAddress.Text);
				this.m_BASD.Field9                        = ConvertUtil.Instance.ToBoolString(this.chkUseSSL.Checked);
				this.m_BASD.Field10                       = ConvertUtil.Instance.ToBoolString(this.chkUseSolrifenServer.Checked);
				this.m_BASD.Field11                       = ConvertUtil.Instance.ToString(this.txtSendrName.Text);
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// 데이터 저장
		/// </summary>
		private void SaveData()
		{
			try
			{
				// This must run first, because sp_BASD_Update builds its parameters from the
				// current contents of m_BASD.
				this.WriteValueObject();
				
				//Parameter 설정
				CommandParameter cp = new DLBASD().sp_BASD_Update(this.m_BASD);
				// Any failure here propagates to btnSave_Click. There the error is shown and the
				// dialog stays open.
				new CDataLayerBase(this.IAccessLayer).ExecProc(ref cp);
			}
			catch
			{
				throw;
			}
		}
		#endregion

		#region Overrides function ===========================================================================

		/// <summary>
		/// OnLoad Override;
		/// </summary>
		/// <param name="e"></param>
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);

				// Without this check, the designer would try to read settings through VarObject
				// while drawing the form.
				if (this.DesignMode == false)
				{
					this.Control_Init();
				}

			}
			catch (Exception vE)
			{
				// Load errors are shown rather than thrown, so the form still opens with whatever
				// values were filled before the failure.
				UMessageBox.NotifyErrorStatus(vE);
			}
		}

		/// <summary>
		/// OnShown Override;
		/// </summary>
		/// <param name="e"></param>
		protected override void OnShown(EventArgs e)
		{
			try
			{
				base.OnShown(e);
				// Focus is set in OnShown because a control cannot take focus until the form is
				// visible.
				this.txtHost.Focus();
			}
			catch (Exception vE)
			{
				UMessageBox.NotifyErrorStatus(vE);
			}
		}
		#endregion

		#region Events Place  ================================================================================

		/// <summary>
		/// 저장 버튼 이벤트;
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.SaveValidate();
				this.SaveData();
				UMessageBox.SaveOKMessage();
				// Setting DialogResult closes the form when it was opened with ShowDialog. This
				// happens only after the save succeeded.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception vE)
			{
				UMessageBox.NotifyErrorStatus(vE);
			}
		}

		private void ChkUseSolrifenServer_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Disabling the group box also disables every editor inside it. Their values are
				// kept and are still written on save.
				this.uGroupBox1.Enabled                    = !this.chkUseSolrifenServer.Checked;
			}
			catch (Exception vE)
			{
				UMessageBox.NotifyErrorStatus(vE);
			}
		}
		#endregion

		#region IDisposable 멤버
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on an explicit Dispose call. The base class is called
			// in every case.
			if( disposing )
			{
				if( this.components != null )
					this.components.Dispose();
			} 
			base.Dispose( disposing );
		}
		#endregion

		#region Window 디자이너에서 생성한 코드 ==============================================================

        /// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SMTPOption));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.uLayoutTable1 = new Retail.Component.Base.ULayoutTable();
            this.chkUseSolrifenServer = new Retail.Component.Base.UCheckBox();
            this.uLayoutTable4 = new Retail.Component.Base.ULayoutTable();
            this.uGroupBox1 = new Retail.Component.Base.UGroupBox();
            this.uLayoutTable2 = new Retail.Component.Base.ULayoutTable();
            this.txtSendrName = new Retail.Component.Base.UTextBox();
            this.uLabel8 = new Retail.Component.Base.ULabel();
            this.txtPassword = new Retail.Component.Base.UTextBox();
            this.uLabel7 = new Retail.Component.Base.ULabel();
            this.txtID = new Retail.Component.Base.UTextBox();
            this.uLabel1 = new Retail.Component.Base.ULabel();
            this.uLabel2 = new Retail.Component.Base.ULabel();
            this.uLabel3 = new Retail.Component.Base.ULabel();
            this.txtSenderAddress = new Retail.Component.Base.UTextBox();
            this.uLabel4 = new Retail.Component.Base.ULabel();
            this.txtHost = new Retail.Component.Base.UTextBox();
            this.numPort = new Retail.Component.Base.UNumericUpDown();
            this.chkUseSSL = new Retail.Component.Base.UCheckBox();
            this.uGroupBox2 = new Retail.Component.Base.UGroupBox();
            this.uLayoutTable3 = new Retail.Component.Base.ULayoutTable();
            this.txtBody = new Retail.Component.Base.URichTextBox();
            this.uLabel6 = new Retail.Component.Base.ULabel();
            this.txtTitle = new Retail.Component.Base.UTextBox();
            this.uLabel5 = new Retail.Component.Base.ULabel();
            this.chkAutoMail = new Retail.Component.Base.UCheckBox();
            this.btnSave = new Retail.Component.Base.UButton();
            this.uLayoutTable1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSolrifenServer.Properties)).BeginInit();
            this.uLayoutTable4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).BeginInit();
            this.uGroupBox1.SuspendLayout();
            this.uLayoutTable2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSendrName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox2)).BeginInit();
            this.uGroupBox2.SuspendLayout();
            this.uLayoutTable3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBody.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("btnKeyboard.Appearance.Image")));
            // 
            // uLayoutTable1
            // 
            this.uLayoutTable1.CausesValidation = false;
            this.uLayoutTable1.ColumnCount = 2;
            this.uLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.uLayoutTable1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.uLayoutTable1.Controls.Add(this.chkUseSolrifenServer, 0, 0);
            this.uLayoutTable1.Controls.Add(this.uLayoutTable4, 0, 1);
            this.uLayoutTable1.Controls.Add(this.btnSave, 1, 0);
            this.uLayoutTable1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLayoutTable1.IsDock = false;
            this.uLayoutTable1.IsInitiate = true;
            this.uLayoutTable1.Location = new System.Drawing.Point(0, 0);
            this.uLayoutTable1.Name = "uLayoutTable1";
            this.uLayoutTable1.RowCount = 2;
            this.uLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.uLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uLayoutTable1.Size = new System.Drawing.Size(460, 547);
            this.uLayoutTable1.TabIndex = 56;
            this.uLayoutTable1.TagExtend = null;
            this.uLayoutTable1.TagInfomation1 = null;
            this.uLayoutTable1.TagInfomation2 = null;
            // 
            // chkUseSolrifenServer
            // 
            this.chkUseSolrifenServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseSolrifenServer.CurrentColor = System.Drawing.Color.Empty;
            this.chkUseSolrifenServer.EnterNextFocus = true;
            this.chkUseSolrifenServer.IsInitiate = true;
            this.chkUseSolrifenServer.LanguageCode = "7750";
            this.chkUseSolrifenServer.Location = new System.Drawing.Point(3, 10);
            this.chkUseSolrifenServer.Name = "chkUseSolrifenServer";
            this.chkUseSolrifenServer.NoUseUserDefineChange = false;
            this.chkUseSolrifenServer.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.chkUseSolrifenServer.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkUseSolrifenServer.Properties.Appearance.ForeColor = System.Drawing.Color.OliveDrab;
            this.chkUseSolrifenServer.Properties.Appearance.Options.UseFont = true;
            this.chkUseSolrifenServer.Properties.Appearance.Options.UseForeColor = true;
            this.chkUseSolrifenServer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkUseSolrifenServer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkUseSolrifenServer.Properties.Caption = "Use GALRELIX Server";
            this.chkUseSolrifenServer.Size = new System.Drawing.Size(224, 19);
            this.chkUseSolrifenServer.TabIndex = 6;
            this.chkUseSolrifenServer.TagExtend = null;
            this.chkUseSolrifenServer.TagInfomation1 = null;
            this.chkUseSolrifenServer.TagInfomation2 = null;
            this.chkUseSolrifenServer.UserDefineChangeable = false;
            // 
            // uLayoutTable4
            // 
            this.uLayoutTable4.CausesValidation = false;
            this.uLayoutTable4.ColumnCount = 1;
            this.uLayoutTable1.SetColumnSpan(this.uLayoutTable4, 2);
            this.uLayoutTable4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable4.Controls.Add(this.uGroupBox1, 0, 0);
            this.uLayoutTable4.Controls.Add(this.uGroupBox2, 0, 2);
            this.uLayoutTable4.Controls.Add(this.chkAutoMail, 0, 1);
            this.uLayoutTable4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLayoutTable4.IsDock = false;
            this.uLayoutTable4.IsInitiate = false;
            this.uLayoutTable4.Location = new System.Drawing.Point(3, 43);
            this.uLayoutTable4.Name = "uLayoutTable4";
            this.uLayoutTable4.RowCount = 3;
            this.uLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.uLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.uLayoutTable4.Size = new System.Drawing.Size(454, 501);
            this.uLayoutTable4.TabIndex = 9;
            this.uLayoutTable4.TagExtend = null;
            this.uLayoutTable4.TagInfomation1 = null;
            this.uLayoutTable4.TagInfomation2 = null;
            // 
            // uGroupBox1
            // 
            this.uGroupBox1.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.uGroupBox1.AppearanceCaption.Options.UseFont = true;
            this.uGroupBox1.AppearanceCaption.Options.UseTextOptions = true;
            this.uGroupBox1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uGroupBox1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.uGroupBox1.Controls.Add(this.uLayoutTable2);
            this.uGroupBox1.CurrentColor = System.Drawing.Color.Empty;
            this.uGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGroupBox1.IsInitiate = true;
            this.uGroupBox1.LanguageCode = "6230";
            this.uGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.uGroupBox1.Name = "uGroupBox1";
            this.uGroupBox1.NoUseUserDefineChange = false;
            this.uGroupBox1.Size = new System.Drawing.Size(448, 229);
            this.uGroupBox1.TabIndex = 0;
            this.uGroupBox1.TagExtend = null;
            this.uGroupBox1.TagInfomation1 = null;
            this.uGroupBox1.TagInfomation2 = null;
            this.uGroupBox1.Text = "E-mail Server";
            this.uGroupBox1.UserDefineChangeable = false;
            // 
            // uLayoutTable2
            // 
            this.uLayoutTable2.CausesValidation = false;
            this.uLayoutTable2.ColumnCount = 2;
            this.uLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.uLayoutTable2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable2.Controls.Add(this.txtSendrName, 1, 5);
            this.uLayoutTable2.Controls.Add(this.uLabel8, 0, 5);
            this.uLayoutTable2.Controls.Add(this.txtPassword, 1, 3);
            this.uLayoutTable2.Controls.Add(this.uLabel7, 0, 4);
            this.uLayoutTable2.Controls.Add(this.txtID, 1, 2);
            this.uLayoutTable2.Controls.Add(this.uLabel1, 0, 0);
            this.uLayoutTable2.Controls.Add(this.uLabel2, 0, 1);
            this.uLayoutTable2.Controls.Add(this.uLabel3, 0, 2);
            this.uLayoutTable2.Controls.Add(this.txtSenderAddress, 1, 4);
            this.uLayoutTable2.Controls.Add(this.uLabel4, 0, 3);
            this.uLayoutTable2.Controls.Add(this.txtHost, 1, 0);
            this.uLayoutTable2.Controls.Add(this.numPort, 1, 1);
            this.uLayoutTable2.Controls.Add(this.chkUseSSL, 1, 6);
            this.uLayoutTable2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLayoutTable2.IsDock = false;
            this.uLayoutTable2.IsInitiate = true;
            this.uLayoutTable2.Location = new System.Drawing.Point(23, 2);
            this.uLayoutTable2.Name = "uLayoutTable2";
            this.uLayoutTable2.RowCount = 8;
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable2.Size = new System.Drawing.Size(423, 225);
            this.uLayoutTable2.TabIndex = 0;
            this.uLayoutTable2.TagExtend = null;
            this.uLayoutTable2.TagInfomation1 = null;
            this.uLayoutTable2.TagInfomation2 = null;
            // 
            // txtSendrName
            // 
            this.txtSendrName.ArrowKeyFocusNoUse = false;
            this.txtSendrName.DateTimeMask = false;
            this.txtSendrName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSendrName.EnterMoveNextControl = true;
            this.txtSendrName.EnterNextFocus = true;
            this.txtSendrName.FocusColor = System.Drawing.Color.Empty;
            this.txtSendrName.IsInitiate = true;
            this.txtSendrName.IsNoUseFocusBorder = false;
            this.txtSendrName.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtSendrName.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtSendrName.LanguageCode = null;
            this.txtSendrName.Location = new System.Drawing.Point(153, 153);
            this.txtSendrName.MaxLength = 0;
            this.txtSendrName.Name = "txtSendrName";
            this.txtSendrName.NoUseFocusSet = false;
            this.txtSendrName.PasswordChar = '\0';
            this.txtSendrName.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtSendrName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSendrName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSendrName.ReadOnly = false;
            this.txtSendrName.Size = new System.Drawing.Size(267, 20);
            this.txtSendrName.TabIndex = 9;
            this.txtSendrName.TagExtend = null;
            this.txtSendrName.TagInfomation1 = null;
            this.txtSendrName.TagInfomation2 = null;
            this.txtSendrName.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // uLabel8
            // 
            this.uLabel8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel8.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel8.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel8.IsInitiate = false;
            this.uLabel8.LanguageCode = "7751";
            this.uLabel8.Location = new System.Drawing.Point(3, 153);
            this.uLabel8.Name = "uLabel8";
            this.uLabel8.NoUseUserDefineChange = false;
            this.uLabel8.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel8.setSize = new System.Drawing.Size(144, 24);
            this.uLabel8.Size = new System.Drawing.Size(144, 24);
            this.uLabel8.TabIndex = 8;
            this.uLabel8.TagExtend = null;
            this.uLabel8.TagInfomation1 = null;
            this.uLabel8.TagInfomation2 = null;
            this.uLabel8.Text = "Sender\'s Name";
            this.uLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel8.UserDefineChangeable = false;
            // 
            // txtPassword
            // 
            this.txtPassword.ArrowKeyFocusNoUse = false;
            this.txtPassword.DateTimeMask = false;
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.EnterNextFocus = true;
            this.txtPassword.FocusColor = System.Drawing.Color.Empty;
            this.txtPassword.IsInitiate = true;
            this.txtPassword.IsNoUseFocusBorder = false;
            this.txtPassword.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtPassword.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtPassword.LanguageCode = null;
            this.txtPassword.Location = new System.Drawing.Point(153, 93);
            this.txtPassword.MaxLength = 0;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.NoUseFocusSet = false;
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtPassword.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPassword.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.ReadOnly = false;
            this.txtPassword.Size = new System.Drawing.Size(267, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.TagExtend = null;
            this.txtPassword.TagInfomation1 = null;
            this.txtPassword.TagInfomation2 = null;
            this.txtPassword.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // uLabel7
            // 
            this.uLabel7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel7.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel7.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel7.IsInitiate = false;
            this.uLabel7.LanguageCode = "6240";
            this.uLabel7.Location = new System.Drawing.Point(3, 123);
            this.uLabel7.Name = "uLabel7";
            this.uLabel7.NoUseUserDefineChange = false;
            this.uLabel7.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel7.setSize = new System.Drawing.Size(144, 24);
            this.uLabel7.Size = new System.Drawing.Size(144, 24);
            this.uLabel7.TabIndex = 7;
            this.uLabel7.TagExtend = null;
            this.uLabel7.TagInfomation1 = null;
            this.uLabel7.TagInfomation2 = null;
            this.uLabel7.Text = "Sender\'s e-mail Address";
            this.uLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel7.UserDefineChangeable = false;
            // 
            // txtID
            // 
            this.txtID.ArrowKeyFocusNoUse = false;
            this.txtID.DateTimeMask = false;
            this.txtID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtID.EnterMoveNextControl = true;
            this.txtID.EnterNextFocus = true;
            this.txtID.FocusColor = System.Drawing.Color.Empty;
            this.txtID.IsInitiate = true;
            this.txtID.IsNoUseFocusBorder = false;
            this.txtID.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtID.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtID.LanguageCode = null;
            this.txtID.Location = new System.Drawing.Point(153, 63);
            this.txtID.MaxLength = 0;
            this.txtID.Name = "txtID";
            this.txtID.NoUseFocusSet = false;
            this.txtID.PasswordChar = '\0';
            this.txtID.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtID.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtID.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtID.ReadOnly = false;
            this.txtID.Size = new System.Drawing.Size(267, 20);
            this.txtID.TabIndex = 2;
            this.txtID.TagExtend = null;
            this.txtID.TagInfomation1 = null;
            this.txtID.TagInfomation2 = null;
            this.txtID.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // uLabel1
            // 
            this.uLabel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel1.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel1.IsInitiate = false;
            this.uLabel1.LanguageCode = "6232";
            this.uLabel1.Location = new System.Drawing.Point(3, 3);
            this.uLabel1.Name = "uLabel1";
            this.uLabel1.NoUseUserDefineChange = false;
            this.uLabel1.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel1.setSize = new System.Drawing.Size(144, 24);
            this.uLabel1.Size = new System.Drawing.Size(144, 24);
            this.uLabel1.TabIndex = 0;
            this.uLabel1.TagExtend = null;
            this.uLabel1.TagInfomation1 = null;
            this.uLabel1.TagInfomation2 = null;
            this.uLabel1.Text = "E-mail Server";
            this.uLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel1.UserDefineChangeable = false;
            // 
            // uLabel2
            // 
            this.uLabel2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel2.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel2.IsInitiate = false;
            this.uLabel2.LanguageCode = "6233";
            this.uLabel2.Location = new System.Drawing.Point(3, 33);
            this.uLabel2.Name = "uLabel2";
            this.uLabel2.NoUseUserDefineChange = false;
            this.uLabel2.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel2.setSize = new System.Drawing.Size(144, 24);
            this.uLabel2.Size = new System.Drawing.Size(144, 24);
            this.uLabel2.TabIndex = 1;
            this.uLabel2.TagExtend = null;
            this.uLabel2.TagInfomation1 = null;
            this.uLabel2.TagInfomation2 = null;
            this.uLabel2.Text = "Port";
            this.uLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel2.UserDefineChangeable = false;
            // 
            // uLabel3
            // 
            this.uLabel3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel3.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel3.IsInitiate = false;
            this.uLabel3.LanguageCode = "6234";
            this.uLabel3.Location = new System.Drawing.Point(3, 63);
            this.uLabel3.Name = "uLabel3";
            this.uLabel3.NoUseUserDefineChange = false;
            this.uLabel3.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel3.setSize = new System.Drawing.Size(144, 24);
            this.uLabel3.Size = new System.Drawing.Size(144, 24);
            this.uLabel3.TabIndex = 2;
            this.uLabel3.TagExtend = null;
            this.uLabel3.TagInfomation1 = null;
            this.uLabel3.TagInfomation2 = null;
            this.uLabel3.Text = "User ID";
            this.uLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel3.UserDefineChangeable = false;
            // 
            // txtSenderAddress
            // 
            this.txtSenderAddress.ArrowKeyFocusNoUse = false;
            this.txtSenderAddress.DateTimeMask = false;
            this.txtSenderAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSenderAddress.EnterMoveNextControl = true;
            this.txtSenderAddress.EnterNextFocus = true;
            this.txtSenderAddress.FocusColor = System.Drawing.Color.Empty;
            this.txtSenderAddress.IsInitiate = true;
            this.txtSenderAddress.IsNoUseFocusBorder = false;
            this.txtSenderAddress.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtSenderAddress.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtSenderAddress.LanguageCode = null;
            this.txtSenderAddress.Location = new System.Drawing.Point(153, 123);
            this.txtSenderAddress.MaxLength = 0;
            this.txtSenderAddress.Name = "txtSenderAddress";
            this.txtSenderAddress.NoUseFocusSet = false;
            this.txtSenderAddress.PasswordChar = '\0';
            this.txtSenderAddress.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtSenderAddress.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSenderAddress.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSenderAddress.ReadOnly = false;
            this.txtSenderAddress.Size = new System.Drawing.Size(267, 20);
            this.txtSenderAddress.TabIndex = 0;
            this.txtSenderAddress.TagExtend = null;
            this.txtSenderAddress.TagInfomation1 = null;
            this.txtSenderAddress.TagInfomation2 = null;
            this.txtSenderAddress.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // uLabel4
            // 
            this.uLabel4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel4.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel4.IsInitiate = false;
            this.uLabel4.LanguageCode = "6235";
            this.uLabel4.Location = new System.Drawing.Point(3, 93);
            this.uLabel4.Name = "uLabel4";
            this.uLabel4.NoUseUserDefineChange = false;
            this.uLabel4.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel4.setSize = new System.Drawing.Size(144, 24);
            this.uLabel4.Size = new System.Drawing.Size(144, 24);
            this.uLabel4.TabIndex = 3;
            this.uLabel4.TagExtend = null;
            this.uLabel4.TagInfomation1 = null;
            this.uLabel4.TagInfomation2 = null;
            this.uLabel4.Text = "Password";
            this.uLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel4.UserDefineChangeable = false;
            // 
            // txtHost
            // 
            this.txtHost.ArrowKeyFocusNoUse = false;
            this.txtHost.DateTimeMask = false;
            this.txtHost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHost.EnterMoveNextControl = true;
            this.txtHost.EnterNextFocus = true;
            this.txtHost.FocusColor = System.Drawing.Color.Empty;
            this.txtHost.IsInitiate = true;
            this.txtHost.IsNoUseFocusBorder = false;
            this.txtHost.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtHost.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtHost.LanguageCode = null;
            this.txtHost.Location = new System.Drawing.Point(153, 3);
            this.txtHost.MaxLength = 0;
            this.txtHost.Name = "txtHost";
            this.txtHost.NoUseFocusSet = false;
            this.txtHost.PasswordChar = '\0';
            this.txtHost.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtHost.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtHost.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtHost.ReadOnly = false;
            this.txtHost.Size = new System.Drawing.Size(267, 20);
            this.txtHost.TabIndex = 0;
            this.txtHost.TagExtend = null;
            this.txtHost.TagInfomation1 = null;
            this.txtHost.TagInfomation2 = null;
            this.txtHost.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // numPort
            // 
            this.numPort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numPort.EnterMoveNextControl = true;
            this.numPort.EnterNextFocus = true;
            this.numPort.FocusColor = System.Drawing.Color.Empty;
            this.numPort.IsInitiate = true;
            this.numPort.IsNoUseFocusBorder = false;
            this.numPort.IsUseEditBufferMode = false;
            this.numPort.IsUseSpinButton = false;
            this.numPort.LanguageCode = null;
            this.numPort.Location = new System.Drawing.Point(153, 33);
            this.numPort.Name = "numPort";
            this.numPort.NumericPoint = Retail.Object.E_NumericPoint.None;
            this.numPort.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.numPort.Properties.Appearance.Options.UseTextOptions = true;
            this.numPort.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.numPort.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.numPort.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.numPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.numPort.Properties.Mask.BeepOnError = true;
            this.numPort.Properties.Mask.EditMask = "n0";
            this.numPort.Properties.Mask.SaveLiteral = false;
            this.numPort.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.numPort.Size = new System.Drawing.Size(57, 20);
            this.numPort.TabIndex = 1;
            this.numPort.TagExtend = null;
            this.numPort.TagInfomation1 = null;
            this.numPort.TagInfomation2 = null;
            // 
            // chkUseSSL
            // 
            this.chkUseSSL.CurrentColor = System.Drawing.Color.Empty;
            this.chkUseSSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkUseSSL.EnterNextFocus = true;
            this.chkUseSSL.IsInitiate = true;
            this.chkUseSSL.LanguageCode = "7749";
            this.chkUseSSL.Location = new System.Drawing.Point(153, 183);
            this.chkUseSSL.Name = "chkUseSSL";
            this.chkUseSSL.NoUseUserDefineChange = false;
            this.chkUseSSL.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.chkUseSSL.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkUseSSL.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.chkUseSSL.Properties.Appearance.Options.UseFont = true;
            this.chkUseSSL.Properties.Appearance.Options.UseForeColor = true;
            this.chkUseSSL.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkUseSSL.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkUseSSL.Properties.Caption = "Enable SSL";
            this.chkUseSSL.Size = new System.Drawing.Size(267, 19);
            this.chkUseSSL.TabIndex = 5;
            this.chkUseSSL.TagExtend = null;
            this.chkUseSSL.TagInfomation1 = null;
            this.chkUseSSL.TagInfomation2 = null;
            this.chkUseSSL.UserDefineChangeable = false;
            // 
            // uGroupBox2
            // 
            this.uGroupBox2.AppearanceCaption.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.uGroupBox2.AppearanceCaption.Options.UseFont = true;
            this.uGroupBox2.AppearanceCaption.Options.UseTextOptions = true;
            this.uGroupBox2.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.uGroupBox2.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.uGroupBox2.Controls.Add(this.uLayoutTable3);
            this.uGroupBox2.CurrentColor = System.Drawing.Color.Empty;
            this.uGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGroupBox2.IsInitiate = true;
            this.uGroupBox2.LanguageCode = "6231";
            this.uGroupBox2.Location = new System.Drawing.Point(3, 268);
            this.uGroupBox2.Name = "uGroupBox2";
            this.uGroupBox2.NoUseUserDefineChange = false;
            this.uGroupBox2.Size = new System.Drawing.Size(448, 230);
            this.uGroupBox2.TabIndex = 1;
            this.uGroupBox2.TagExtend = null;
            this.uGroupBox2.TagInfomation1 = null;
            this.uGroupBox2.TagInfomation2 = null;
            this.uGroupBox2.Text = "Information";
            this.uGroupBox2.UserDefineChangeable = false;
            // 
            // uLayoutTable3
            // 
            this.uLayoutTable3.CausesValidation = false;
            this.uLayoutTable3.ColumnCount = 2;
            this.uLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.uLayoutTable3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable3.Controls.Add(this.txtBody, 1, 1);
            this.uLayoutTable3.Controls.Add(this.uLabel6, 0, 1);
            this.uLayoutTable3.Controls.Add(this.txtTitle, 1, 0);
            this.uLayoutTable3.Controls.Add(this.uLabel5, 0, 0);
            this.uLayoutTable3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLayoutTable3.IsDock = false;
            this.uLayoutTable3.IsInitiate = true;
            this.uLayoutTable3.Location = new System.Drawing.Point(23, 2);
            this.uLayoutTable3.Name = "uLayoutTable3";
            this.uLayoutTable3.RowCount = 4;
            this.uLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.uLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.uLayoutTable3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.uLayoutTable3.Size = new System.Drawing.Size(423, 226);
            this.uLayoutTable3.TabIndex = 0;
            this.uLayoutTable3.TagExtend = null;
            this.uLayoutTable3.TagInfomation1 = null;
            this.uLayoutTable3.TagInfomation2 = null;
            // 
            // txtBody
            // 
            this.txtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBody.EnterNextFocus = false;
            this.txtBody.FocusColor = System.Drawing.Color.Empty;
            this.txtBody.IsInitiate = true;
            this.txtBody.IsNoUseFocusBorder = false;
            this.txtBody.LanguageCode = null;
            this.txtBody.Location = new System.Drawing.Point(153, 33);
            this.txtBody.Name = "txtBody";
            this.txtBody.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLayoutTable3.SetRowSpan(this.txtBody, 3);
            this.txtBody.Size = new System.Drawing.Size(267, 190);
            this.txtBody.TabIndex = 2;
            this.txtBody.TagExtend = null;
            this.txtBody.TagInfomation1 = null;
            this.txtBody.TagInfomation2 = null;
            this.txtBody.UseOptimizedRendering = true;
            // 
            // uLabel6
            // 
            this.uLabel6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel6.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel6.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel6.IsInitiate = false;
            this.uLabel6.LanguageCode = "6237";
            this.uLabel6.Location = new System.Drawing.Point(3, 33);
            this.uLabel6.Name = "uLabel6";
            this.uLabel6.NoUseUserDefineChange = false;
            this.uLabel6.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel6.setSize = new System.Drawing.Size(144, 24);
            this.uLabel6.Size = new System.Drawing.Size(144, 24);
            this.uLabel6.TabIndex = 6;
            this.uLabel6.TagExtend = null;
            this.uLabel6.TagInfomation1 = null;
            this.uLabel6.TagInfomation2 = null;
            this.uLabel6.Text = "Contents";
            this.uLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel6.UserDefineChangeable = false;
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.ArrowKeyFocusNoUse = false;
            this.txtTitle.DateTimeMask = false;
            this.txtTitle.EnterMoveNextControl = true;
            this.txtTitle.EnterNextFocus = true;
            this.txtTitle.FocusColor = System.Drawing.Color.Empty;
            this.txtTitle.IsInitiate = true;
            this.txtTitle.IsNoUseFocusBorder = false;
            this.txtTitle.KeyboardLocation = Retail.Object.E_LocationSimple.Default;
            this.txtTitle.KeyboardShow = Retail.Component.Base.UTextBox.E_KeyboardShow.Default;
            this.txtTitle.LanguageCode = null;
            this.txtTitle.Location = new System.Drawing.Point(153, 5);
            this.txtTitle.MaxLength = 0;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NoUseFocusSet = false;
            this.txtTitle.PasswordChar = '\0';
            this.txtTitle.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.txtTitle.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtTitle.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtTitle.ReadOnly = false;
            this.txtTitle.Size = new System.Drawing.Size(267, 20);
            this.txtTitle.TabIndex = 1;
            this.txtTitle.TagExtend = null;
            this.txtTitle.TagInfomation1 = null;
            this.txtTitle.TagInfomation2 = null;
            this.txtTitle.TextAlign = DevExpress.Utils.HorzAlignment.Default;
            // 
            // uLabel5
            // 
            this.uLabel5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.uLabel5.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.uLabel5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.uLabel5.CurrentColor = System.Drawing.Color.Empty;
            this.uLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uLabel5.IsInitiate = false;
            this.uLabel5.LanguageCode = "6236";
            this.uLabel5.Location = new System.Drawing.Point(3, 3);
            this.uLabel5.Name = "uLabel5";
            this.uLabel5.NoUseUserDefineChange = false;
            this.uLabel5.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.uLabel5.setSize = new System.Drawing.Size(144, 24);
            this.uLabel5.Size = new System.Drawing.Size(144, 24);
            this.uLabel5.TabIndex = 4;
            this.uLabel5.TagExtend = null;
            this.uLabel5.TagInfomation1 = null;
            this.uLabel5.TagInfomation2 = null;
            this.uLabel5.Text = "Title";
            this.uLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uLabel5.UserDefineChangeable = false;
            // 
            // chkAutoMail
            // 
            this.chkAutoMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoMail.CurrentColor = System.Drawing.Color.Empty;
            this.chkAutoMail.EnterNextFocus = true;
            this.chkAutoMail.IsInitiate = true;
            this.chkAutoMail.LanguageCode = "6239";
            this.chkAutoMail.Location = new System.Drawing.Point(3, 240);
            this.chkAutoMail.Name = "chkAutoMail";
            this.chkAutoMail.NoUseUserDefineChange = false;
            this.chkAutoMail.POSEditable = Retail.Object.E_POSEditable.Editable;
            this.chkAutoMail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.chkAutoMail.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.chkAutoMail.Properties.Appearance.Options.UseFont = true;
            this.chkAutoMail.Properties.Appearance.Options.UseForeColor = true;
            this.chkAutoMail.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkAutoMail.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkAutoMail.Properties.Caption = "Sending Receipt After Sales Transaction";
            this.chkAutoMail.Size = new System.Drawing.Size(448, 19);
            this.chkAutoMail.TabIndex = 4;
            this.chkAutoMail.TagExtend = null;
            this.chkAutoMail.TagInfomation1 = null;
            this.chkAutoMail.TagInfomation2 = null;
            this.chkAutoMail.UserDefineChangeable = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.CurrentColor = System.Drawing.Color.Empty;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageDefault = null;
            this.btnSave.ImageDisable = null;
            this.btnSave.ImageMouseDown = null;
            this.btnSave.ImageMouseOver = null;
            this.btnSave.IsInitiate = false;
            this.btnSave.LanguageCode = "2155";
            this.btnSave.Location = new System.Drawing.Point(333, 3);
            this.btnSave.MinSize = new System.Drawing.Size(0, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.NoUseUserDefineChange = false;
            this.btnSave.Size = new System.Drawing.Size(124, 34);
            this.btnSave.TabIndex = 2;
            this.btnSave.TagExtend = null;
            this.btnSave.TagInfomation1 = null;
            this.btnSave.TagInfomation2 = null;
            this.btnSave.Text = "Save(&S)";
            this.btnSave.UserDefineChangeable = false;
            // 
            // SMTPOption
            // 
            this.Appearance.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.ClientSize = new System.Drawing.Size(460, 547);
            this.Controls.Add(this.uLayoutTable1);
            this.ESCKeyClose = true;
            this.ESCKeyCloseMessage = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IsLoadInitiate = true;
            this.LanguageCode = "6229";
            this.LookAndFeel.SkinName = "Office 2007 Blue";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SMTPOption";
            this.Opacity = 1D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-mail Service";
            this.Controls.SetChildIndex(this.uLayoutTable1, 0);
            this.Controls.SetChildIndex(this.btnKeyboard, 0);
            this.uLayoutTable1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSolrifenServer.Properties)).EndInit();
            this.uLayoutTable4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox1)).EndInit();
            this.uGroupBox1.ResumeLayout(false);
            this.uLayoutTable2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSendrName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSenderAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBox2)).EndInit();
            this.uGroupBox2.ResumeLayout(false);
            this.uLayoutTable3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBody.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoMail.Properties)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}
