// Stand-in for the DevExpress types that the designer code names: plain holders of the values it sets.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Horizontal text alignment.</summary>
    public enum HorzAlignment
    {
        /// <summary>The control's own.</summary>
        Default,
        /// <summary>Centred.</summary>
        Center,
        /// <summary>Right.</summary>
        Far
    }

    /// <summary>Vertical text alignment.</summary>
    public enum VertAlignment
    {
        /// <summary>Centred.</summary>
        Center
    }

    /// <summary>Where a caption sits.</summary>
    public enum Locations
    {
        /// <summary>At the top.</summary>
        Top
    }

    /// <summary>A keyboard shortcut of an editor button.</summary>
    public class KeyShortcut
    {
        /// <summary>A shortcut of the keys given.</summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    /// <summary>How a control or its caption looks.</summary>
    public class SerializableAppearanceObject
    {
        /// <summary>The font.</summary>
        public Font Font { get; set; }

        /// <summary>The text colour.</summary>
        public Color ForeColor { get; set; }

        /// <summary>The image.</summary>
        public Image Image { get; set; }

        /// <summary>Which of the settings apply.</summary>
        public AppearanceUseOptions Options { get; } = new AppearanceUseOptions();

        /// <summary>The text alignment.</summary>
        public AppearanceTextOptions TextOptions { get; } = new AppearanceTextOptions();
    }

    /// <summary>Which appearance settings apply.</summary>
    public class AppearanceUseOptions
    {
        /// <summary>Whether the font applies.</summary>
        public bool UseFont { get; set; }

        /// <summary>Whether the text colour applies.</summary>
        public bool UseForeColor { get; set; }

        /// <summary>Whether the text alignment applies.</summary>
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Text alignment.</summary>
    public class AppearanceTextOptions
    {
        /// <summary>Horizontal alignment.</summary>
        public HorzAlignment HAlignment { get; set; }

        /// <summary>Vertical alignment.</summary>
        public VertAlignment VAlignment { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>How a label sizes itself.</summary>
    public enum LabelAutoSizeMode
    {
        /// <summary>To its text's width.</summary>
        Horizontal
    }

    /// <summary>Where a button's image sits.</summary>
    public enum ImageLocation
    {
        /// <summary>In the middle.</summary>
        MiddleCenter
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>The kinds of editor button.</summary>
    public enum ButtonPredefines
    {
        /// <summary>A drop-down arrow.</summary>
        Combo
    }

    /// <summary>A button of an editor, as the designer describes it; the stand-in's editors draw their own.</summary>
    public class EditorButton
    {
        /// <summary>A button of the kind, caption and look given.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, Utils.KeyShortcut shortcut, Utils.SerializableAppearanceObject appearance, string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
        }
    }
}
