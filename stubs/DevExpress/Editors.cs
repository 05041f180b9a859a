// Stand-in for the grid and editor library's editors (DevExpress.XtraEditors and its Controls, Mask and
// Repository namespaces), which is not served: buttons, labels, panels, group boxes and the text, memo,
// date and look-up editors, built on Windows Forms controls. Appearance, look-and-feel and mask settings
// are kept as values and applied where Windows Forms has the like.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown }
    public enum BorderStyles { Default, NoBorder, Flat }
    public enum StyleIndeterminate { Unchecked }
    public enum TextEditStyles { Standard }

    public class EditorButton
    {
        public EditorButton() { }
        /// <summary>
        /// The kind is ignored and no button is drawn, unlike the library, where a predefined kind
        /// such as Combo or DropDown adds that button to the editor.
        /// </summary>
        public EditorButton(ButtonPredefines kind) { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Simple, RegEx }
    public enum AutoCompleteType { Default, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; a grid column or an editor control reads them.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public event EventHandler PropertiesChanged;

        public string Name { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public BorderStyles BorderStyle { get; set; }
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// Mask settings are only stored here and no editor reads them, so no input mask is
        /// applied, unlike the library, whose text editors enforce MaskType and EditMask.
        /// </summary>
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullText { get; set; } = "";

        bool readOnly;
        int maxLength;
        CharacterCasing casing;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public CharacterCasing CharacterCasing { get { return casing; } set { casing = value; OnPropertiesChanged(); } }

        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { }
        public void EndInit() { OnPropertiesChanged(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public HorzAlignment GlyphAlignment { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public object NullDate { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeaderHighlight { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHighlight { get; } = new AppearanceObject();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemTextEdit
    {
        object dataSource;
        public bool ShowFooter { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            Appearance.Changed += delegate { Appearance.ApplyTo(this); TextAlign = Appearance.TextOptions.ToContentAlignment(); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            BackColor = SystemColors.Control;
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            BackColor = SystemColors.Control;
            Appearance.Changed += delegate { Appearance.ApplyTo(this); };
            AppearanceCaption.Changed += delegate { AppearanceCaption.ApplyTo(this); };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// An editor: a Windows Forms control inside, its value as EditValue, its settings in Properties.
    /// </summary>
    public abstract class BaseEdit : UserControl
    {
        protected BaseEdit(Control editor, RepositoryItem properties)
        {
            Editor = editor;
            Editor.Dock = DockStyle.Fill;
            Editor.KeyDown += (s, e) =>
            {
                // Enter moves on to the next control when the form asks for it.
                if (e.KeyCode == Keys.Enter && EnterMoveNextControl && FindForm() != null)
                    FindForm().SelectNextControl(this, true, true, true, true);
            };
            Controls.Add(Editor);
            properties.PropertiesChanged += delegate { ApplyProperties(); };
            properties.Appearance.Changed += delegate { ApplyAppearance(properties.Appearance); };
        }

        protected Control Editor { get; }
        public bool EnterMoveNextControl { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public bool ShowToolTips { get; set; } = true;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public abstract object EditValue { get; set; }

        public override string Text { get { return Editor.Text; } set { Editor.Text = value; } }

        protected virtual void ApplyProperties() { }

        protected virtual void ApplyAppearance(AppearanceObject appearance) { appearance.ApplyTo(Editor); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Editor.Focus(); }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        protected TextEdit(RepositoryItemTextEdit properties) : base(new TextBox(), properties)
        {
            Properties = properties;
            Height = 25;
        }

        public RepositoryItemTextEdit Properties { get; }
        protected TextBox TextBox { get { return (TextBox)Editor; } }

        /// <summary>
        /// Never null in this stub: a null value becomes an empty text and reads back as "",
        /// whereas the library's TextEdit keeps a null EditValue as null.
        /// </summary>
        public override object EditValue { get { return TextBox.Text; } set { TextBox.Text = value == null ? "" : value.ToString(); } }

        protected override void ApplyProperties()
        {
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            TextBox.CharacterCasing = Properties.CharacterCasing;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            TextBox.Multiline = true;
            TextBox.ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    public class DateEdit : BaseEdit
    {
        public DateEdit() : this(new RepositoryItemDateEdit()) { }

        /// <summary>
        /// The display format starts fixed at yyyy-MM-dd in this stub, while the library's DateEdit
        /// starts from the current culture's short date pattern.
        /// </summary>
        DateEdit(RepositoryItemDateEdit properties) : base(new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd" }, properties)
        {
            Properties = properties;
            Height = 25;
        }

        public RepositoryItemDateEdit Properties { get; }
        DateTimePicker Picker { get { return (DateTimePicker)Editor; } }

        /// <summary>The chosen date, or null while none is chosen (the picker's check box is cleared).</summary>
        public override object EditValue
        {
            get { return Picker.ShowCheckBox && !Picker.Checked ? null : (object)Picker.Value.Date; }
            set
            {
                Picker.ShowCheckBox = value == null;
                if (value is DateTime) Picker.Value = (DateTime)value;
                Picker.Checked = value != null;
            }
        }

        /// <summary>The picker draws its own colours, so only the font is taken.</summary>
        protected override void ApplyAppearance(AppearanceObject appearance)
        {
            if (appearance.Font != null) Picker.Font = appearance.Font;
        }

        protected override void ApplyProperties()
        {
            // ReadOnly disables the picker, greying it and taking it out of the focus order,
            // unlike the library, where a read-only editor stays enabled and focusable but refuses
            // edits; the look-up editor below does the same.
            Picker.Enabled = !Properties.ReadOnly;
            if (Properties.DisplayFormat.FormatString.Length > 0) Picker.CustomFormat = Properties.DisplayFormat.FormatString;
        }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : BaseEdit
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        LookUpEdit(RepositoryItemLookUpEdit properties) : base(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, properties)
        {
            Properties = properties;
            Height = 25;
        }

        public RepositoryItemLookUpEdit Properties { get; }
        ComboBox Combo { get { return (ComboBox)Editor; } }

        public override object EditValue
        {
            // With no row chosen this gives "", where the library's LookUpEdit gives null.
            get { return Combo.SelectedValue ?? ""; }
            set
            {
                if (value == null || value.ToString().Length == 0) Combo.SelectedIndex = -1;
                else Combo.SelectedValue = value;
            }
        }

        protected override void ApplyProperties()
        {
            Combo.Enabled = !Properties.ReadOnly;
            if (Properties.DataSource == null) return;
            Combo.DisplayMember = Properties.DisplayMember;
            Combo.ValueMember = Properties.ValueMember;
            Combo.DataSource = Properties.DataSource;
            Combo.SelectedIndex = -1;
        }
    }
}
