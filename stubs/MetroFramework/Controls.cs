// Stand-in for the MetroFramework WinForms control library: its controls, as the WinForms controls they extend.
// FontSize and FontWeight pick the font, Style the colour, from MetroPaint; the rest is plain WinForms. On the text box,
// check box, radio button, toggle, combo boxes and tab control, Style is kept only (showing it would take drawing).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    /// <summary>Flat button: border in the Style colour when Highlight; BackColor/ForeColor used only when UseCustom*.</summary>
    public class MetroButton : Button
    {
        MetroButtonSize _size = MetroButtonSize.Small;
        MetroButtonWeight _weight = MetroButtonWeight.Bold;
        MetroColorStyle _style = MetroColorStyle.Blue;
        bool _highlight, _customBack, _customFore;

        public MetroButton()
        {
            FlatStyle = FlatStyle.Flat;
            UseSelectable = false;
            Apply();
        }

        public MetroButtonSize FontSize { get => _size; set { _size = value; Apply(); } }
        public MetroButtonWeight FontWeight { get => _weight; set { _weight = value; Apply(); } }
        public MetroColorStyle Style { get => _style; set { _style = value; Apply(); } }
        public bool Highlight { get => _highlight; set { _highlight = value; Apply(); } }
        public bool UseCustomBackColor { get => _customBack; set { _customBack = value; Invalidate(); } }
        public bool UseCustomForeColor { get => _customFore; set { _customFore = value; Invalidate(); } }
        public bool UseSelectable { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }

        public override Color BackColor { get => _customBack ? base.BackColor : MetroPaint.ButtonBack; set => base.BackColor = value; }
        public override Color ForeColor { get => _customFore ? base.ForeColor : MetroPaint.Text; set => base.ForeColor = value; }

        void Apply()
        {
            base.Font = MetroPaint.Font((int)_size, (int)_weight);
            FlatAppearance.BorderColor = _highlight ? MetroPaint.Of(_style) : MetroPaint.Border;
            Invalidate();
        }
    }

    /// <summary>Flat button filled with the Style colour, white text.</summary>
    public class MetroTile : Button
    {
        MetroColorStyle _style = MetroColorStyle.Blue;
        MetroTileTextSize _size = MetroTileTextSize.Medium;
        MetroTileTextWeight _weight = MetroTileTextWeight.Light;
        Image _image;
        ContentAlignment _imageAlign = ContentAlignment.TopLeft;
        bool _useImage;

        public MetroTile()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            UseSelectable = false;
            Apply();
        }

        public Control ActiveControl { get; set; }
        public MetroColorStyle Style { get => _style; set { _style = value; Invalidate(); } }
        public MetroTileTextSize TileTextFontSize { get => _size; set { _size = value; Apply(); } }
        public MetroTileTextWeight TileTextFontWeight { get => _weight; set { _weight = value; Apply(); } }
        public bool UseSelectable { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public Image TileImage { get => _image; set { _image = value; Apply(); } }
        public ContentAlignment TileImageAlign { get => _imageAlign; set { _imageAlign = value; Apply(); } }
        public bool UseTileImage { get => _useImage; set { _useImage = value; Apply(); } }

        public override Color BackColor { get => MetroPaint.Of(_style); set => base.BackColor = value; }
        public override Color ForeColor { get => Color.White; set => base.ForeColor = value; }

        void Apply()
        {
            base.Font = MetroPaint.Font((int)_size, (int)_weight);
            Image = _useImage ? _image : null;
            ImageAlign = _imageAlign;
            Invalidate();
        }
    }

    /// <summary>Label text in black unless UseCustomForeColor; in the Style colour when UseStyleColors.</summary>
    public class MetroLabel : Label
    {
        MetroLabelSize _size = MetroLabelSize.Medium;
        MetroLabelWeight _weight = MetroLabelWeight.Light;
        MetroColorStyle _style = MetroColorStyle.Blue;
        bool _customFore, _styleColors;

        public MetroLabel() { Apply(); }

        public MetroLabelSize FontSize { get => _size; set { _size = value; Apply(); } }
        public MetroLabelWeight FontWeight { get => _weight; set { _weight = value; Apply(); } }
        public MetroColorStyle Style { get => _style; set { _style = value; Invalidate(); } }
        /// <summary>Kept only: the label keeps the background it inherits or is given.</summary>
        public bool UseCustomBackColor { get; set; }
        public bool UseCustomForeColor { get => _customFore; set { _customFore = value; Invalidate(); } }
        public bool UseStyleColors { get => _styleColors; set { _styleColors = value; Invalidate(); } }

        public override Color ForeColor
        {
            get => _styleColors ? MetroPaint.Of(_style) : _customFore ? base.ForeColor : MetroPaint.Text;
            set => base.ForeColor = value;
        }

        void Apply() { base.Font = MetroPaint.Font((int)_size, (int)_weight); }
    }

    /// <summary>
    /// TextBox that honours the designer height and shows WaterMark, drawn over the empty box while it has no
    /// focus; the watermark is never its Text.
    /// </summary>
    public class MetroTextBox : TextBox
    {
        MetroTextBoxSize _size = MetroTextBoxSize.Small;
        string _waterMark = "";

        public MetroTextBox()
        {
            AutoSize = false;
            base.Font = MetroPaint.Font(0, 1);
        }

        public MetroTextBoxSize FontSize { get => _size; set { _size = value; base.Font = MetroPaint.Font((int)value, 1); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;
        public string WaterMark { get => _waterMark; set { _waterMark = value ?? ""; Invalidate(); } }
        public Color WaterMarkColor { get; set; } = Color.FromArgb(109, 109, 109);
        public Font WaterMarkFont { get; set; }
        /// <summary>Kept only: no clear button is shown.</summary>
        public bool ShowClearButton { get; set; }
        /// <summary>Kept only: no icon is shown.</summary>
        public bool IconRight { get; set; }
        public MetroTextButton CustomButton { get; } = new MetroTextButton();

        public class MetroTextButton : Button
        {
            public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F && _waterMark.Length > 0 && TextLength == 0 && !Focused)
                using (Graphics g = CreateGraphics())
                {
                    TextFormatFlags flags = TextFormatFlags.NoPrefix | TextFormatFlags.WordBreak | (Multiline ? 0 : TextFormatFlags.VerticalCenter)
                        | (TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right : 0);
                    TextRenderer.DrawText(g, _waterMark, WaterMarkFont ?? Font, ClientRectangle, WaterMarkColor, BackColor, flags);
                }
        }
    }

    public class MetroCheckBox : CheckBox
    {
        MetroCheckBoxSize _size = MetroCheckBoxSize.Small;
        MetroCheckBoxWeight _weight = MetroCheckBoxWeight.Regular;

        public MetroCheckBox() { Apply(); }

        public MetroCheckBoxSize FontSize { get => _size; set { _size = value; Apply(); } }
        public MetroCheckBoxWeight FontWeight { get => _weight; set { _weight = value; Apply(); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;

        void Apply() { base.Font = MetroPaint.Font((int)_size, (int)_weight); }
    }

    public class MetroRadioButton : RadioButton
    {
        MetroCheckBoxSize _size = MetroCheckBoxSize.Small;
        MetroCheckBoxWeight _weight = MetroCheckBoxWeight.Regular;

        public MetroRadioButton() { Apply(); }

        public MetroCheckBoxSize FontSize { get => _size; set { _size = value; Apply(); } }
        public MetroCheckBoxWeight FontWeight { get => _weight; set { _weight = value; Apply(); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;

        void Apply() { base.Font = MetroPaint.Font((int)_size, (int)_weight); }
    }

    /// <summary>On/off switch as a check box: Checked set from code raises CheckedChanged like a click.</summary>
    public class MetroToggle : CheckBox
    {
        MetroLinkSize _size = MetroLinkSize.Small;

        public MetroToggle() { base.Font = MetroPaint.Font(0, 1); }

        /// <summary>Shows its state, whatever Text it was given: 켜짐 when on, 꺼짐 when off.</summary>
        public override string Text { get => Checked ? "켜짐" : "꺼짐"; set => base.Text = value; }

        public MetroLinkSize FontSize { get => _size; set { _size = value; base.Font = MetroPaint.Font((int)value, 1); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;
    }

    /// <summary>Drop-down list: the user picks, never types.</summary>
    public class MetroComboBox : ComboBox
    {
        MetroComboBoxSize _size = MetroComboBoxSize.Medium;

        public MetroComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            base.Font = MetroPaint.Font(1, 1);
        }

        public MetroComboBoxSize FontSize { get => _size; set { _size = value; base.Font = MetroPaint.Font((int)value, 1); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;
    }

    public class CheckBoxProperties
    {
        public Color ForeColor { get; set; } = SystemColors.ControlText;
    }

    /// <summary>One entry of a MetroCheckBoxComboBox; Text is the entry's display text.</summary>
    public class CheckBoxComboBoxItem : CheckBox
    {
        readonly Control _owner;

        internal CheckBoxComboBoxItem(Control owner, object value, string text)
        {
            _owner = owner;
            Value = value;
            Text = text;
        }

        internal object Value { get; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            _owner.Invalidate();
        }
    }

    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        /// <summary>The entry whose Text is text; ArgumentOutOfRangeException when there is none.</summary>
        public CheckBoxComboBoxItem this[string text] =>
            Find(item => item.Text == text) ?? throw new ArgumentOutOfRangeException(nameof(text), text, "No such item.");
    }

    /// <summary>
    /// Multi-select drop-down: each pick from the list checks or unchecks that entry; the box shows the checked
    /// entries joined by commas. CheckBoxItems follows Items at once.
    /// </summary>
    public class MetroCheckBoxComboBox : MetroComboBox
    {
        readonly CheckBoxComboBoxItemList _items = new CheckBoxComboBoxItemList();

        public MetroCheckBoxComboBox()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        public CheckBoxProperties CheckBoxProperties { get; set; } = new CheckBoxProperties();
        public string DisplayMemberSingleItem { get; set; } = "";

        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                for (int i = 0; i < Items.Count; i++)
                    if (i == _items.Count || !ReferenceEquals(_items[i].Value, Items[i]))
                    {
                        if (i < _items.Count)
                            _items.RemoveRange(i, _items.Count - i);
                        _items.Add(new CheckBoxComboBoxItem(this, Items[i], GetItemText(Items[i])));
                    }
                if (_items.Count > Items.Count)
                    _items.RemoveRange(Items.Count, _items.Count - Items.Count);
                return _items;
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                CheckBoxItems[SelectedIndex].Checked ^= true;
                // No entry stays selected, so picking the same entry again is a change too.
                BeginInvoke((Action)(() => SelectedIndex = -1));
            }
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            Rectangle r = e.Bounds;
            string text;
            Color color = e.ForeColor;
            if ((e.State & DrawItemState.ComboBoxEdit) != 0 || e.Index < 0)
                text = string.Join(", ", CheckBoxItems.Where(item => item.Checked).Select(item => item.Text));
            else
            {
                CheckBoxComboBoxItem item = CheckBoxItems[e.Index];
                int box = Math.Min(r.Height - 4, 14);
                ControlPaint.DrawCheckBox(e.Graphics, r.X + 2, r.Y + (r.Height - box) / 2, box, box,
                    item.Checked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Normal | ButtonState.Flat);
                r = new Rectangle(r.X + box + 6, r.Y, r.Width - box - 6, r.Height);
                text = item.Text;
                if ((e.State & DrawItemState.Selected) == 0)
                    color = CheckBoxProperties.ForeColor;
            }
            TextRenderer.DrawText(e.Graphics, text, e.Font, r, color, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
            base.OnDrawItem(e);
        }
    }

    /// <summary>Slider from 0 to Maximum, drawn in the Style colour; click or drag sets Value.</summary>
    public class MetroTrackBar : Control
    {
        int _value = 50, _maximum = 100;
        MetroColorStyle _style = MetroColorStyle.Blue;

        public MetroTrackBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Maximum { get => _maximum; set { _maximum = value; if (_value > value) _value = value; Invalidate(); } }

        /// <summary>
        /// Setting Value raises no event in this stub, so nothing hears of a click or drag;
        /// MetroFramework's track bar raises ValueChanged when Value changes.
        /// </summary>
        public int Value
        {
            get => _value;
            set
            {
                if (value < 0 || value > _maximum)
                    throw new ArgumentOutOfRangeException(nameof(Value), value, "Value must be between 0 and Maximum.");
                _value = value;
                Invalidate();
            }
        }

        public MetroColorStyle Style { get => _style; set { _style = value; Invalidate(); } }
        public MetroThemeStyle Theme { get; set; }

        /// <summary>
        /// Only the left mouse button moves the thumb here, and arrow keys and the mouse wheel do
        /// nothing, unlike MetroFramework's track bar, which handles both.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                Capture = true;
                Track(e.X);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (Capture && e.Button == MouseButtons.Left)
                Track(e.X);
        }

        void Track(int x)
        {
            int span = Math.Max(1, Width - 6);
            Value = Math.Max(0, Math.Min(_maximum, (int)Math.Round((x - 3) * (double)_maximum / span)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int span = Width - 6, thumb = 3 + (_maximum == 0 ? 0 : span * _value / _maximum), mid = Height / 2;
            using (var on = new SolidBrush(MetroPaint.Of(_style)))
            using (var off = new SolidBrush(MetroPaint.Border))
            {
                e.Graphics.FillRectangle(on, 0, mid - 2, thumb, 4);
                e.Graphics.FillRectangle(off, thumb, mid - 2, Width - thumb, 4);
                e.Graphics.FillRectangle(on, thumb - 3, 0, 6, Height);
            }
        }
    }

    public class MetroTabControl : TabControl
    {
        MetroTabControlWeight _weight = MetroTabControlWeight.Light;

        public MetroTabControl() { base.Font = MetroPaint.Font(1, 0); }

        public MetroTabControlWeight FontWeight { get => _weight; set { _weight = value; base.Font = MetroPaint.Font(1, (int)value); } }
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Blue;
        public bool UseSelectable { get; set; } = true;
    }

    /// <summary>DateTimePicker whose drop-down calendar title is in the Style colour.</summary>
    public class MetroDateTime : DateTimePicker
    {
        MetroDateTimeSize _size = MetroDateTimeSize.Medium;
        MetroColorStyle _style;

        public MetroDateTime()
        {
            base.Font = MetroPaint.Font(1, 1);
            Style = MetroColorStyle.Blue;
        }

        public MetroDateTimeSize FontSize { get => _size; set { _size = value; base.Font = MetroPaint.Font((int)value, 1); } }
        public MetroColorStyle Style { get => _style; set { _style = value; CalendarTitleBackColor = MetroPaint.Of(value); } }
    }
}
