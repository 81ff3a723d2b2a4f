// Stand-in for the POS host's Retail.Component.Base library: its controls, which wrap DevExpress controls
// there, derive here from the Windows Forms ones. What a person needs on the screen works (captions, values,
// the password mask); the other designer properties only hold their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Retail.DataAccess;
using Retail.DataLayer;
using Retail.Object;

namespace Retail.Component.Base
{
    /// <summary>
    /// The POS's dialog base.
    /// </summary>
    public class UForm : Form
    {
        /// <summary>
        /// The on-screen keyboard's button; the stand-in has no on-screen keyboard, so it stays hidden.
        /// </summary>
        protected UButton btnKeyboard = new UButton { Name = "btnKeyboard", Visible = false };

        /// <summary>
        /// A dialog with the keyboard button among its controls.
        /// </summary>
        public UForm()
        {
            Controls.Add(btnKeyboard);
        }

        /// <summary>The dialog's look.</summary>
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();

        /// <summary>Whether Esc closes the dialog.</summary>
        public bool ESCKeyClose { get; set; }

        /// <summary>Whether closing with Esc asks first.</summary>
        public bool ESCKeyCloseMessage { get; set; }

        /// <summary>Whether the host initialises the dialog on load.</summary>
        public bool IsLoadInitiate { get; set; }

        /// <summary>The language code of the caption.</summary>
        public string LanguageCode { get; set; }

        /// <summary>The skin.</summary>
        public FormLookAndFeel LookAndFeel { get; } = new FormLookAndFeel();

        /// <summary>
        /// The till's database.
        /// </summary>
        public IAccessLayer IAccessLayer
        {
            get { return VarDataLayer.AccessPOS; }
        }
    }

    /// <summary>A dialog's skin.</summary>
    public class FormLookAndFeel
    {
        /// <summary>The skin's name.</summary>
        public string SkinName { get; set; }
    }

    /// <summary>
    /// The editor settings that the designer sets through an editor's Properties.
    /// </summary>
    public class EditorProperties : ISupportInitialize
    {
        private readonly Control m_Owner;

        /// <summary>Settings of the editor given.</summary>
        public EditorProperties(Control owner)
        {
            m_Owner = owner;
        }

        /// <summary>The look.</summary>
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();

        /// <summary>The look while disabled.</summary>
        public SerializableAppearanceObject AppearanceDisabled { get; } = new SerializableAppearanceObject();

        /// <summary>The editor's caption: its text.</summary>
        public string Caption
        {
            get { return m_Owner.Text; }
            set { m_Owner.Text = value; }
        }

        /// <summary>The character that masks the text.</summary>
        public char PasswordChar { get; set; }

        /// <summary>The editor's buttons.</summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>The input mask.</summary>
        public EditorMask Mask { get; } = new EditorMask();

        /// <summary>Starts the designer's settings.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's settings.</summary>
        public void EndInit()
        {
        }
    }

    /// <summary>An editor's input mask.</summary>
    public class EditorMask
    {
        /// <summary>Whether a wrong key beeps.</summary>
        public bool BeepOnError { get; set; }

        /// <summary>The mask.</summary>
        public string EditMask { get; set; }

        /// <summary>Whether the mask's literals are kept in the value.</summary>
        public bool SaveLiteral { get; set; }

        /// <summary>Whether the mask formats the display.</summary>
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    /// <summary>A table layout.</summary>
    public class ULayoutTable : TableLayoutPanel
    {
        /// <summary>Held only.</summary>
        public bool IsDock { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }
    }

    /// <summary>A button.</summary>
    public class UButton : Button
    {
        /// <summary>The look.</summary>
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();

        /// <summary>Held only.</summary>
        public Color CurrentColor { get; set; }

        /// <summary>Held only.</summary>
        public Image ImageDefault { get; set; }

        /// <summary>Held only.</summary>
        public Image ImageDisable { get; set; }

        /// <summary>Held only.</summary>
        public Image ImageMouseDown { get; set; }

        /// <summary>Held only.</summary>
        public Image ImageMouseOver { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>The language code of the caption.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public Size MinSize { get; set; }

        /// <summary>Held only.</summary>
        public bool NoUseUserDefineChange { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public bool UserDefineChangeable { get; set; }
    }

    /// <summary>A check box whose Properties.Caption is its text.</summary>
    public class UCheckBox : CheckBox
    {
        /// <summary>A check box.</summary>
        public UCheckBox()
        {
            Properties = new EditorProperties(this);
        }

        /// <summary>The editor settings.</summary>
        public EditorProperties Properties { get; }

        /// <summary>Held only.</summary>
        public Color CurrentColor { get; set; }

        /// <summary>Held only.</summary>
        public bool EnterNextFocus { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>The language code of the caption.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public bool NoUseUserDefineChange { get; set; }

        /// <summary>Held only.</summary>
        public E_POSEditable POSEditable { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public bool UserDefineChangeable { get; set; }
    }

    /// <summary>A group box.</summary>
    public class UGroupBox : GroupBox, ISupportInitialize
    {
        /// <summary>The caption's look.</summary>
        public SerializableAppearanceObject AppearanceCaption { get; } = new SerializableAppearanceObject();

        /// <summary>Held only.</summary>
        public Locations CaptionLocation { get; set; }

        /// <summary>Held only.</summary>
        public Color CurrentColor { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>The language code of the caption.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public bool NoUseUserDefineChange { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public bool UserDefineChangeable { get; set; }

        /// <summary>Starts the designer's settings.</summary>
        public void BeginInit()
        {
        }

        /// <summary>Ends the designer's settings.</summary>
        public void EndInit()
        {
        }

        /// <summary>Docks the contents below the caption once the box exists.</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            PerformLayout();
        }
    }

    /// <summary>A label.</summary>
    public class ULabel : Label
    {
        /// <summary>The look.</summary>
        public SerializableAppearanceObject Appearance { get; } = new SerializableAppearanceObject();

        /// <summary>Held only.</summary>
        public LabelAutoSizeMode AutoSizeMode { get; set; }

        /// <summary>Held only.</summary>
        public Color CurrentColor { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>The language code of the text.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public bool NoUseUserDefineChange { get; set; }

        /// <summary>Held only.</summary>
        public E_POSEditable POSEditable { get; set; }

        /// <summary>Held only.</summary>
        public Size setSize { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public bool UserDefineChangeable { get; set; }
    }

    /// <summary>A text box.</summary>
    public class UTextBox : TextBox
    {
        /// <summary>When the on-screen keyboard shows.</summary>
        public enum E_KeyboardShow
        {
            /// <summary>As the host sets it.</summary>
            Default
        }

        /// <summary>A text box.</summary>
        public UTextBox()
        {
            Properties = new EditorProperties(this);
        }

        /// <summary>The editor settings.</summary>
        public EditorProperties Properties { get; }

        /// <summary>Held only.</summary>
        public bool ArrowKeyFocusNoUse { get; set; }

        /// <summary>Held only.</summary>
        public bool DateTimeMask { get; set; }

        /// <summary>Held only.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Held only.</summary>
        public bool EnterNextFocus { get; set; }

        /// <summary>Held only.</summary>
        public Color FocusColor { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>Held only.</summary>
        public bool IsNoUseFocusBorder { get; set; }

        /// <summary>Held only.</summary>
        public E_LocationSimple KeyboardLocation { get; set; }

        /// <summary>Held only.</summary>
        public E_KeyboardShow KeyboardShow { get; set; }

        /// <summary>The language code of the text.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public bool NoUseFocusSet { get; set; }

        /// <summary>Held only.</summary>
        public E_POSEditable POSEditable { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public new HorzAlignment TextAlign { get; set; }
    }

    /// <summary>A number box whose EditValue is its value; it takes any port.</summary>
    public class UNumericUpDown : NumericUpDown
    {
        /// <summary>A number box from 0 to 65535.</summary>
        public UNumericUpDown()
        {
            Maximum = 65535;
            Properties = new EditorProperties(this);
        }

        /// <summary>The value.</summary>
        public object EditValue
        {
            get { return Value; }
            set { Value = System.Convert.ToDecimal(value); }
        }

        /// <summary>The editor settings.</summary>
        public EditorProperties Properties { get; }

        /// <summary>Held only.</summary>
        public bool EnterMoveNextControl { get; set; }

        /// <summary>Held only.</summary>
        public bool EnterNextFocus { get; set; }

        /// <summary>Held only.</summary>
        public Color FocusColor { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>Held only.</summary>
        public bool IsNoUseFocusBorder { get; set; }

        /// <summary>Held only.</summary>
        public bool IsUseEditBufferMode { get; set; }

        /// <summary>Held only.</summary>
        public bool IsUseSpinButton { get; set; }

        /// <summary>The language code of the text.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public E_NumericPoint NumericPoint { get; set; }

        /// <summary>Held only.</summary>
        public E_POSEditable POSEditable { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }
    }

    /// <summary>A rich text box.</summary>
    public class URichTextBox : RichTextBox
    {
        /// <summary>A rich text box.</summary>
        public URichTextBox()
        {
            Properties = new EditorProperties(this);
        }

        /// <summary>The editor settings.</summary>
        public EditorProperties Properties { get; }

        /// <summary>Held only.</summary>
        public bool EnterNextFocus { get; set; }

        /// <summary>Held only.</summary>
        public Color FocusColor { get; set; }

        /// <summary>Held only.</summary>
        public bool IsInitiate { get; set; }

        /// <summary>Held only.</summary>
        public bool IsNoUseFocusBorder { get; set; }

        /// <summary>The language code of the text.</summary>
        public string LanguageCode { get; set; }

        /// <summary>Held only.</summary>
        public E_POSEditable POSEditable { get; set; }

        /// <summary>Held only.</summary>
        public object TagExtend { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation1 { get; set; }

        /// <summary>Held only.</summary>
        public object TagInfomation2 { get; set; }

        /// <summary>Held only.</summary>
        public bool UseOptimizedRendering { get; set; }
    }
}
