// Stand-in for the DevExpress WinForms library (a commercial UI suite that no registry serves):
// the XtraEditors forms, labels, editors, buttons, panels and message box, each built on the
// nearest Windows Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Image Image { get; set; }
    }

    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A label whose Appearance sets its font and colour; it sizes to its text by default.</summary>
    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (!Appearance.ForeColor.IsEmpty) ForeColor = Appearance.ForeColor;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This is never read, so HTML tags in the text show as plain characters, unlike
        /// DevExpress, which formats them.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set
            {
                autoSizeMode = value;
                // Vertical turns AutoSize off in this stub, so the label keeps its size; in
                // DevExpress it keeps its width, wraps the text and grows in height.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
    }

    /// <summary>A text box whose EditValue is its text; EditValueChanged follows TextChanged.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            Properties = new RepositoryItemTextEdit(this);
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }

        public object EditValue
        {
            get => Text;
            // The value is stored as text, so a number reads back as a string and null reads back
            // as an empty string; DevExpress keeps the object that was assigned.
            set => Text = Convert.ToString(value);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    /// <summary>
    /// A combo box listing Properties.Items. EditValue selects the matching item, or holds any
    /// other value as text, as the designer sets it before the items are added.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            SelectedIndexChanged += (s, e) => EditValueChanged?.Invoke(this, e);
            TextChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemComboBox Properties { get; }

        public object EditValue
        {
            get => SelectedIndex >= 0 ? SelectedItem : (string.IsNullOrEmpty(Text) ? null : Text);
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && value != null; i++)
                    if (Equals(Items[i], value)) { index = i; break; }
                SelectedIndex = index;
                if (index < 0) Text = Convert.ToString(value);
            }
        }
    }

    /// <summary>A numeric spinner; Properties bound its range and whether it takes fractions.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit() { Properties = new RepositoryItemSpinEdit(this); }

        public RepositoryItemSpinEdit Properties { get; }

        public object EditValue
        {
            get => Value;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum to
            // Maximum, and that range starts as 0 to 100; in DevExpress, a MinValue and MaxValue
            // both at 0 mean no limit.
            set => Value = Convert.ToDecimal(value);
        }
    }

    public class SimpleButton : Button { }

    public class PanelControl : Panel
    {
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum BorderStyles { Default, NoBorder, Simple }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox owner;

        internal RepositoryItemTextEdit(TextBox owner) { this.owner = owner; }

        public MaskProperties Mask { get; } = new MaskProperties();

        public bool ReadOnly
        {
            get => owner.ReadOnly;
            set => owner.ReadOnly = value;
        }

        public bool WordWrap
        {
            get => owner.WordWrap;
            set => owner.WordWrap = value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBox owner;
        private TextEditStyles textEditStyle;

        internal RepositoryItemComboBox(ComboBox owner)
        {
            this.owner = owner;
            Appearance.Changed += () => { if (Appearance.Font != null) owner.Font = Appearance.Font; };
        }

        public ComboBox.ObjectCollection Items => owner.Items;
        /// <summary>
        /// This is never shown, unlike DevExpress, which displays the prompt in grey while the
        /// editor is empty.
        /// </summary>
        public string NullValuePrompt { get; set; }

        /// <summary>Standard lets the user type; the other styles pick from the list only.</summary>
        public TextEditStyles TextEditStyle
        {
            get => textEditStyle;
            set
            {
                textEditStyle = value;
                owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            }
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        private readonly NumericUpDown owner;

        internal RepositoryItemSpinEdit(NumericUpDown owner) { this.owner = owner; }

        public bool IsFloatValue
        {
            get => owner.DecimalPlaces > 0;
            set => owner.DecimalPlaces = value ? 2 : 0;
        }

        public decimal MinValue
        {
            get => owner.Minimum;
            set => owner.Minimum = value;
        }

        public decimal MaxValue
        {
            get => owner.Maximum;
            set => owner.Maximum = value;
        }
    }
}
