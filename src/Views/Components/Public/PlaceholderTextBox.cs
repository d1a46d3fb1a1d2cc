using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Public
{
    /// <summary>
    /// TextBox that shows PlaceholderText in gray italics while it is empty and not focused.
    /// Text read through this type is "" while the placeholder shows; assigning any other value
    /// leaves placeholder mode.
    /// </summary>
    class PlaceholderTextBox : TextBox
    {
        private string _placeholderText;
        private bool _isPlaceholder;

        public string PlaceholderText
        {
            get => _placeholderText;
            set
            {
                _placeholderText = value;
                if (_isPlaceholder || base.Text.Length == 0)
                {
                    SetPlaceholder(true, null);
                }
            }
        }

        public new string Text
        {
            get => _isPlaceholder ? "" : base.Text;
            set => SetPlaceholder((string.IsNullOrEmpty(value) || value == _placeholderText) && !Focused, value);
        }

        private void SetPlaceholder(bool on, string text)
        {
            _isPlaceholder = on;
            base.Text = on ? _placeholderText : text;
            ForeColor = on ? Color.Gray : SystemColors.WindowText;
            Font = new Font(Font, on ? FontStyle.Italic : FontStyle.Regular);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (_isPlaceholder)
            {
                SetPlaceholder(false, "");
            }
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (base.Text.Length == 0)
            {
                SetPlaceholder(true, null);
            }
        }
    }
}
