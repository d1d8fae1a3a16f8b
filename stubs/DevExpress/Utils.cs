// Stand-in for DevExpress (a commercial library no registry serves), written from this project's callers only:
// the shared utility types the forms and their designers name (appearance, formats, enums, SVG images, masks).
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { False }

    public enum HorzAlignment { Default, Far }

    public enum FormatType { Numeric }

    /// <summary>A display format such as "{0:n2}".</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }

        internal string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            return string.Format(FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}", value);
        }
    }

    /// <summary>Colours, font and alignment; the owner applies them when they change.</summary>
    public class AppearanceObject
    {
        private Color backColor;
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
            TextOptions = new TextOptions(this);
        }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
        public Font Font { get => font; set { font = value; OnChanged(); } }

        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject owner;
        private bool useBackColor, useFont, useTextOptions;

        internal AppearanceOptions(AppearanceObject owner) => this.owner = owner;

        public bool UseBackColor { get => useBackColor; set { useBackColor = value; owner.OnChanged(); } }
        public bool UseFont { get => useFont; set { useFont = value; owner.OnChanged(); } }
        public bool UseTextOptions { get => useTextOptions; set { useTextOptions = value; owner.OnChanged(); } }
    }

    public class TextOptions
    {
        private readonly AppearanceObject owner;
        private HorzAlignment hAlignment;

        internal TextOptions(AppearanceObject owner) => this.owner = owner;

        public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; owner.OnChanged(); } }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG picture from the resources; kept, not drawn (the project's resources hold none).</summary>
    public class SvgImage { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { Ascending }

    public enum SummaryItemType { Sum }
}

namespace DevExpress.Data.Mask
{
    /// <summary>Names the numeric mask in TextEdit.Properties.MaskSettings; TextEdit does the work.</summary>
    public static class NumericMaskManager
    {
        public enum ValueAfterDelete { Null }
    }
}
