using System;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Public
{
    class TransParentTableLayoutPanel : TableLayoutPanel
    {
        protected override void WndProc(ref Message m)
        {
            // WM_NCHITTEST answered with HTTRANSPARENT lets clicks reach the window underneath.
            if (m.Msg == 0x84)
            {
                m.Result = (IntPtr)(-1);
            }
            else
            {
                base.WndProc(ref m);
            }
        }
    }
}
