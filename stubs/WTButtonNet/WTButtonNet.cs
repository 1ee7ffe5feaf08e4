// Stand-in for the outside picture-button control WTButtonNet (not served by any registry).
// Only the members the project calls: four pictures by state and three click events (ButtonClick passes the button, as frmEscolheCaminhao reads it).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WTButtonNet
{
    public class WTButtonNet : Control
    {
        public delegate void OnClickEventHandler();
        public delegate void ButtonClickEventHandler(object sender, EventArgs e);
        public delegate void ClickEventHandler();

        public new event OnClickEventHandler OnClick;
        public event ButtonClickEventHandler ButtonClick;
        public new event ClickEventHandler Click;

        private bool over, down;

        public Image NormalPicture { get; set; }
        public Image OverPicure { get; set; }
        public Image DownPicture { get; set; }
        public Image DisabledPicture { get; set; }

        public WTButtonNet()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        protected override void OnMouseEnter(EventArgs e) { over = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { over = false; down = false; Invalidate(); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { down = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { down = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            PerformClick();
        }

        /// <summary>Clicks the button as a user would.</summary>
        public void PerformClick()
        {
            if (!Enabled) return;
            OnClick?.Invoke();
            ButtonClick?.Invoke(this, EventArgs.Empty);
            Click?.Invoke();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image picture = !Enabled ? DisabledPicture : down ? DownPicture : over ? OverPicure : NormalPicture;
            picture = picture ?? NormalPicture;
            if (picture != null)
                e.Graphics.DrawImage(picture, ClientRectangle);
            else
                ControlPaint.DrawButton(e.Graphics, ClientRectangle, down ? ButtonState.Pushed : Enabled ? ButtonState.Normal : ButtonState.Inactive);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }
    }
}
