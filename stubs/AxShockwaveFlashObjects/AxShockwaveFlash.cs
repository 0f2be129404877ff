// Stand-in for AxShockwaveFlashObjects (the Windows Forms wrapper of the Flash Player ActiveX):
// a plain panel that shows which movie it holds and the last call made into it. It plays nothing and answers nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AxShockwaveFlashObjects
{
    public delegate void _IShockwaveFlashEvents_FlashCallEventHandler(object sender, _IShockwaveFlashEvents_FlashCallEvent e);

    public class _IShockwaveFlashEvents_FlashCallEvent
    {
        public string request;

        public _IShockwaveFlashEvents_FlashCallEvent(string request)
        {
            this.request = request;
        }
    }

    public class AxShockwaveFlash : Control
    {
        private string movie;
        private string lastCall;

        public event _IShockwaveFlashEvents_FlashCallEventHandler FlashCall;

        public AxShockwaveFlash()
        {
            BackColor = Color.Black;
            ForeColor = Color.White;
        }

        public string Movie
        {
            get { return movie; }
            set { movie = value; Invalidate(); }
        }

        public string CallFunction(string request)
        {
            lastCall = request;
            Invalidate();
            return "";
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, "Flash: " + movie + "\n" + lastCall, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
