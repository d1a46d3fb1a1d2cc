/*
 * Label that lets mouse hits pass through to the window underneath: it answers the hit-test
 * message itself and hands every other message to Label.
 */
using System;
using System.Windows.Forms;
using ZalreVex.Utils;

namespace ZalreVex.Views.Components.Public
{
    class TransParentLabel : Label
    {
        protected override void WndProc(ref Message m)
        {
            // WM_NCHITTEST answered with HTTRANSPARENT lets clicks reach the window underneath.
            if (m.Msg == WindowHelper.WM_NCHITTEST)
            {
                m.Result = (IntPtr)WindowHelper.HTTRANSPARENT;
            }
            else
            {
                // Every other message, painting included, gets the Label's usual handling.
                base.WndProc(ref m);
            }
        }
    }
}
