// Stand-in for the DevExpress editors the program uses (a commercial suite, not served by any registry), written on
// plain Windows Forms: SpinEdit and CalcEdit over a NumericUpDown, DateEdit over a DateTimePicker that can be empty,
// LookUpEdit over a ComboBox, LabelControl over a Label. None derives from TextBox or ComboBox. Value, Text and
// EditValue are cached, so worker threads may read them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Spin, DropDown }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Glyph) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    /// <summary>A column of a LookUpEdit's list.</summary>
    public class LookUpColumnInfo
    {
        /// <summary>
        /// This stub drops the width, alignment and sort order, unlike DevExpress, where the column
        /// keeps them for its popup.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString,
                                bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            Caption = caption;
            Visible = visible;
            Format = new FormatInfo { FormatType = formatType, FormatString = formatString };
        }

        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public FormatInfo Format { get; }
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo> { }

    /// <summary>Asks for the value of a field that the records of a LookUpEdit do not have.</summary>
    public class GetNotInListValueEventArgs : EventArgs
    {
        public GetNotInListValueEventArgs(string fieldName, int recordIndex)
        {
            FieldName = fieldName;
            RecordIndex = recordIndex;
        }

        public string FieldName { get; }
        public int RecordIndex { get; }
        public object Value { get; set; }
    }

    public delegate void GetNotInListValueEventHandler(object sender, GetNotInListValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public CultureInfo Culture { get; set; }
    }

    /// <summary>The settings of an editor; a change raises Changed so the editor shows it.</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// The buttons are only stored: no editor in this stub draws them, unlike DevExpress, where
        /// each one appears in the editor.
        /// </summary>
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public bool AutoHeight { get; set; }
        internal event EventHandler Changed;

        /// <summary>
        /// BeginInit does nothing in this stub, so a DataSource or DisplayMember set during
        /// initialisation refills the list at once. DevExpress instead defers such updates until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        internal void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>Shown as multi-line text in a grid cell.</summary>
    public class RepositoryItemMemoEdit : RepositoryItem { }
    public class RepositoryItemMemoExEdit : RepositoryItem { }
    public class RepositoryItemTimeEdit : RepositoryItem { }

    public class RepositoryItemSpinEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit { }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        private object dataSource;
        private string displayMember;

        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnChanged(); } }
        public string ValueMember { get; set; }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// NullText, PopupWidth and TextEditStyle are never read in this stub. An empty selection
        /// shows "", and the list is always a drop-down that cannot be typed into, whereas
        /// DevExpress shows NullText and follows the popup width and text style.
        /// </summary>
        public string NullText { get; set; } = "";
        public int PopupWidth { get; set; }
        public TextEditStyles TextEditStyle { get; set; }
        /// <summary>
        /// In this stub, BestFit only rebuilds the item texts and computes no widths, unlike
        /// DevExpress, which sizes the popup's columns to their content.
        /// </summary>
        public void BestFit() { OnChanged(); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A number typed in or stepped with the arrows; Properties.Mask.EditMask ("d", "f2", "n0") sets its decimals.</summary>
    public class SpinEdit : Control
    {
        private readonly NumericUpDown box = new NumericUpDown();
        private decimal value;
        private bool pushing;

        public SpinEdit()
        {
            Properties = CreateProperties();
            // Value itself is never limited. Push clamps only what the box shows to plus or minus
            // 10^12, so a larger number is shown as that bound. DevExpress takes limits from
            // Properties.MinValue and MaxValue, which this stub lacks.
            box.Minimum = -1000000000000m;
            box.Maximum = 1000000000000m;
            box.Dock = DockStyle.Fill;
            box.ValueChanged += (s, e) => { if (!pushing) SetValue(box.Value); };
            box.Leave += (s, e) => { if (!pushing) SetValue(box.Value); };
            box.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(box);
            Properties.Changed += (s, e) => ApplyMask();
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItemSpinEdit CreateProperties() { return new RepositoryItemSpinEdit(); }

        public RepositoryItemSpinEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public decimal Value
        {
            get { return value; }
            set { SetValue(value); }
        }

        public object EditValue
        {
            get { return value; }
            set { SetValue(value == null ? 0m : Convert.ToDecimal(value)); }
        }

        private CultureInfo Culture { get { return Properties.Mask.Culture ?? CultureInfo.CurrentCulture; } }

        private int Decimals
        {
            get
            {
                string mask = Properties.Mask.EditMask ?? "";
                int n;
                return mask.Length > 1 && int.TryParse(mask.Substring(1), out n) ? n : 0;
            }
        }

        /// <summary>The value as the mask shows it; a string set here is parsed into the value.</summary>
        public override string Text
        {
            get
            {
                string mask = Properties.Mask.EditMask ?? "";
                if (mask.StartsWith("n") || mask.StartsWith("f")) return value.ToString(mask, Culture);
                return Math.Round(value).ToString("0", Culture);
            }
            set
            {
                decimal parsed;
                if (decimal.TryParse(value, NumberStyles.Number, Culture, out parsed)) SetValue(parsed);
            }
        }

        private void SetValue(decimal v)
        {
            bool changed = v != value;
            value = v;
            Push();
            if (changed && EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }

        private void Push()
        {
            pushing = true;
            try { box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value)); }
            finally { pushing = false; }
        }

        private void ApplyMask()
        {
            pushing = true;
            try
            {
                box.DecimalPlaces = Decimals;
                box.ThousandsSeparator = (Properties.Mask.EditMask ?? "").StartsWith("n");
                if (Properties.Appearance.Options.UseFont && Properties.Appearance.Font != null) box.Font = Properties.Appearance.Font;
            }
            finally { pushing = false; }
            Push();
        }
    }

    /// <summary>A number with a calculator drop-down in DevExpress; here the same field as SpinEdit.</summary>
    public class CalcEdit : SpinEdit
    {
        protected override RepositoryItemSpinEdit CreateProperties() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
    }

    /// <summary>A date that may be empty: then Text is "" and DateTime is DateTime.MinValue. Delete empties it.</summary>
    public class DateEdit : Control
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private DateTime? value;
        private bool pushing;

        public DateEdit()
        {
            picker.Dock = DockStyle.Fill;
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = " ";
            picker.ValueChanged += (s, e) => { if (!pushing) SetValue(picker.Value.Date); };
            picker.CloseUp += (s, e) => { if (!pushing) SetValue(picker.Value.Date); };
            picker.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) SetValue(null); };
            Controls.Add(picker);
            Size = new Size(100, 20);
        }

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public event EventHandler DateTimeChanged;
        public event EventHandler EditValueChanged;

        public DateTime DateTime
        {
            get { return value ?? DateTime.MinValue; }
            set { SetValue(value == DateTime.MinValue ? (DateTime?)null : value); }
        }

        public object EditValue
        {
            get { return value; }
            set { SetValue(value == null ? (DateTime?)null : Convert.ToDateTime(value)); }
        }

        public override string Text
        {
            get { return value == null ? "" : value.Value.ToString("d"); }
            set { DateTime d; SetValue(DateTime.TryParse(value, out d) ? d : (DateTime?)null); }
        }

        private void SetValue(DateTime? v)
        {
            bool changed = v != value;
            value = v;
            pushing = true;
            try
            {
                if (v != null) picker.Value = v.Value;
                picker.Format = v == null ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
            finally { pushing = false; }
            if (!changed) return;
            if (DateTimeChanged != null) DateTimeChanged(this, EventArgs.Empty);
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Picks one record of Properties.DataSource; EditValue is its ValueMember. Each item shows the DisplayMember and
    /// the list's other columns; a field the records lack is asked for through GetNotInListValue.
    /// </summary>
    public class LookUpEdit : Control
    {
        private readonly ComboBox combo = new ComboBox();
        private object editValue;
        private bool pushing;

        public LookUpEdit()
        {
            combo.DropDownStyle = ComboBoxStyle.DropDownList;
            combo.Dock = DockStyle.Fill;
            combo.SelectedIndexChanged += (s, e) => { if (!pushing) Select(combo.SelectedIndex); };
            Controls.Add(combo);
            Properties.Changed += (s, e) => Fill();
            Size = new Size(200, 20);
        }

        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();

        public event GetNotInListValueEventHandler GetNotInListValue;
        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return editValue; }
            set
            {
                int index = Records.Cast<object>().ToList().FindIndex(r => Equals(Field(r, -1, Properties.ValueMember), value));
                Select(index);
            }
        }

        public override string Text { get { return combo.SelectedIndex < 0 ? "" : Show(combo.SelectedIndex); } }

        private IList Records { get { return Properties.DataSource as IList ?? new object[0]; } }

        private object Field(object record, int index, string field)
        {
            if (string.IsNullOrEmpty(field)) return record;
            var prop = TypeDescriptor.GetProperties(record)[field];
            if (prop != null) return prop.GetValue(record);
            var e = new GetNotInListValueEventArgs(field, index < 0 ? Records.IndexOf(record) : index);
            if (GetNotInListValue != null) GetNotInListValue(this, e);
            return e.Value;
        }

        /// <summary>
        /// The display field and the other visible columns are joined into one line of text per
        /// item, rather than shown as the separate grid columns of the DevExpress popup.
        /// </summary>
        private string Show(int index)
        {
            object record = Records[index];
            var parts = new List<string> { Convert.ToString(Field(record, index, Properties.DisplayMember)) };
            foreach (var col in Properties.Columns.Where(c => c.Visible && c.FieldName != Properties.DisplayMember))
                parts.Add(col.Format.Format(Field(record, index, col.FieldName)));
            return string.Join("  |  ", parts);
        }

        private void Fill()
        {
            pushing = true;
            try
            {
                int selected = combo.SelectedIndex;
                combo.Items.Clear();
                for (int i = 0; i < Records.Count; i++) combo.Items.Add(Show(i));
                combo.SelectedIndex = selected < combo.Items.Count ? selected : -1;
            }
            finally { pushing = false; }
        }

        private void Select(int index)
        {
            object v = index >= 0 && index < Records.Count ? Field(Records[index], index, Properties.ValueMember) : null;
            pushing = true;
            try { combo.SelectedIndex = v == null ? -1 : index; }
            finally { pushing = false; }
            if (Equals(v, editValue)) return;
            editValue = v;
            if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }
}
