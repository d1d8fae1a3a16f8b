// Stand-in for DevExpress (a commercial library no registry serves), written from this project's callers only:
// the XtraEditors forms, buttons, group boxes and editors, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A form whose Appearance.BackColor shows when Options.UseBackColor is set.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class FormIconOptions
    {
        /// <summary>
        /// This stub only stores the SVG image and never draws it as the form's icon, unlike
        /// DevExpress, which shows it there.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public SimpleButtonImageOptions ImageOptions { get; }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button owner;

        internal SimpleButtonImageOptions(Button owner) => this.owner = owner;

        public Image Image { get => owner.Image; set => owner.Image = value; }
        /// <summary>
        /// This stub only stores the SVG image and never draws it on the button, unlike DevExpress,
        /// which shows it.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    /// <summary>A group box with its caption (Text) in a bar across the top; docked children sit below it.</summary>
    public class GroupControl : Panel, ISupportInitialize
    {
        private const int CaptionHeight = 21;

        public GroupControl()
        {
            Padding = new Padding(2, CaptionHeight + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, CaptionHeight);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            g.DrawLine(SystemPens.ControlDark, 0, CaptionHeight, Width, CaptionHeight);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(g, Text, bold, new Rectangle(6, 0, Width - 12, CaptionHeight), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }

    /// <summary>A check box; Properties.Caption is its text, EditValue its Checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit() => Properties = new CheckEditProperties(this);

        public CheckEditProperties Properties { get; }

        /// <summary>
        /// EditValue is write-only in this stub, unlike DevExpress, where it can also be read back.
        /// </summary>
        public object EditValue { set => Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
    }

    public class CheckEditProperties : ISupportInitialize
    {
        private readonly CheckBox owner;

        internal CheckEditProperties(CheckBox owner) => this.owner = owner;

        public string Caption { get => owner.Text; set => owner.Text = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A text box. With a NumericMaskManager mask it takes only numbers, shows them in the mask's format
    /// (e.g. "n2": 12,50 in it-IT) and, when its signature says allowNull=False, is never empty:
    /// a cleared field reads Properties.NullText, else 0.
    /// </summary>
    public class TextEdit : TextBox
    {
        public TextEdit() => Properties = new TextEditProperties(this);

        public TextEditProperties Properties { get; }

        public object EditValue
        {
            get => IsNumeric ? NumericValue() : Text;
            set => Text = IsNumeric ? FormatNumber(value) : Convert.ToString(value);
        }

        private bool IsNumeric => Properties.MaskSettings.Get("MaskManagerType") as Type == typeof(NumericMaskManager);
        private bool AllowNull => !(Properties.MaskSettings.Get("MaskManagerSignature") as string ?? "").Contains("allowNull=False");
        private string Mask => Properties.MaskSettings.Get("mask") as string ?? "";
        private bool IntegerMask => Mask.StartsWith("d", StringComparison.OrdinalIgnoreCase);
        private string ZeroText => string.IsNullOrEmpty(Properties.NullText) ? FormatNumber(0m) : Properties.NullText;

        private static decimal ParseNumber(string text) =>
            decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out var d) ? d : 0m;

        private string FormatNumber(object value)
        {
            if (value == null || value is DBNull || (value is string s && s.Trim().Length == 0)) return "";
            decimal d = value is string text ? ParseNumber(text) : Convert.ToDecimal(value);
            if (Mask.Length == 0) return d.ToString(CultureInfo.CurrentCulture);
            return IntegerMask ? decimal.ToInt64(decimal.Round(d)).ToString(Mask, CultureInfo.CurrentCulture)
                               : d.ToString(Mask, CultureInfo.CurrentCulture);
        }

        private object NumericValue()
        {
            if (Text.Trim().Length == 0) return null;
            decimal d = ParseNumber(Text);
            return Properties.MaskSettings.Get("valueType") is Type type ? Convert.ChangeType(d, type) : d;
        }

        internal void ApplyMask()
        {
            if (!IsNumeric) return;
            string text = FormatNumber(Text);
            Text = text.Length == 0 && !AllowNull ? ZeroText : text;
        }

        internal void ApplyAppearance()
        {
            var appearance = Properties.Appearance;
            if (appearance.Options.UseFont && appearance.Font != null) Font = appearance.Font;
            if (appearance.Options.UseTextOptions)
                TextAlign = appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (IsNumeric && !char.IsControl(e.KeyChar))
            {
                if (!IntegerMask && (e.KeyChar == '.' || e.KeyChar == ','))
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                else if (!char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (IsNumeric && !AllowNull && Text.Length == 0)
            {
                Text = ZeroText; // raises TextChanged again, now with the zero
                SelectAll();
                return;
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            ApplyMask();
            base.OnLeave(e);
        }
    }

    /// <summary>A TextEdit over several lines.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class TextEditProperties : ISupportInitialize
    {
        private readonly TextEdit owner;

        internal TextEditProperties(TextEdit owner)
        {
            this.owner = owner;
            Appearance.Changed += (s, e) => owner.ApplyAppearance();
            MaskSettings = new MaskSettings(owner.ApplyMask);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public MaskSettings MaskSettings { get; }
        public CharacterCasing CharacterCasing { get => owner.CharacterCasing; set => owner.CharacterCasing = value; }
        public int MaxLength { get => owner.MaxLength; set => owner.MaxLength = value; }
        public string NullText { get; set; }
        /// <summary>
        /// This stub only stores the prompt and never shows it in an empty editor, unlike
        /// DevExpress, which draws it there.
        /// </summary>
        public string NullValuePrompt { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The mask's settings by name ("MaskManagerType", "mask", "MaskManagerSignature", "valueType", ...).</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();
        private readonly Action changed;

        internal MaskSettings(Action changed) => this.changed = changed;

        public void Set(string name, object value)
        {
            settings[name] = value;
            changed();
        }

        internal object Get(string name) => settings.TryGetValue(name, out var value) ? value : null;
    }

    /// <summary>
    /// A drop-down list of ImageComboBoxItem: EditValue is the chosen item's Value (null when none) and setting it
    /// chooses the item with that value; Text is the item's Description. SelectedIndexChanged fires on every change
    /// of the choice, by the user or by code, but not when the items are cleared.
    /// </summary>
    public class ImageComboBoxEdit : ComboBox
    {
        private bool clearing;

        public ImageComboBoxEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new ImageComboBoxProperties(this);
        }

        public ImageComboBoxProperties Properties { get; }

        public object EditValue
        {
            get => (SelectedItem as ImageComboBoxItem)?.Value;
            set
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count && index < 0; i++)
                    if (Equals(Properties.Items[i].Value, value)) index = i;
                SelectedIndex = index;
            }
        }

        internal void ClearItems()
        {
            clearing = true;
            try
            {
                Items.Clear();
                SelectedIndex = -1;
            }
            finally { clearing = false; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!clearing) base.OnSelectedIndexChanged(e);
        }
    }

    public class ImageComboBoxProperties : ISupportInitialize
    {
        internal ImageComboBoxProperties(ImageComboBoxEdit owner) => Items = new ImageComboBoxItemCollection(owner);

        /// <summary>
        /// Buttons added here are never drawn in this stub, unlike DevExpress, which shows them in
        /// the editor.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public ImageComboBoxItemCollection Items { get; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        /// <summary>
        /// This stub ignores the kind and keeps no Kind property, unlike DevExpress, which stores
        /// the kind on the button.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value)
        {
            Description = description;
            Value = value;
        }

        public string Description { get; }
        public object Value { get; }

        public override string ToString() => Description;
    }

    /// <summary>The combo's items, kept in step with the drop-down list.</summary>
    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        private readonly ImageComboBoxEdit owner;

        internal ImageComboBoxItemCollection(ImageComboBoxEdit owner) => this.owner = owner;

        /// <summary>
        /// This stub ignores the image index, so no image shows beside the item, unlike DevExpress,
        /// where the index picks the item's image.
        /// </summary>
        public ImageComboBoxItem Add(string description, object value, int imageIndex)
        {
            var item = new ImageComboBoxItem(description, value);
            Add(item);
            return item;
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            owner.Items.Insert(index, item);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.ClearItems();
        }
    }
}
