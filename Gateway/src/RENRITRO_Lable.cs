using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway
{
    /// <summary>
    /// Label drawn as a rounded button: cut to BorderRadius and outlined with BorderSize pixels of
    /// BorderColor, like RENRITRO_Round_Panel.
    /// </summary>
    public class RENRITRO_Lable : Label
    {
        private int _BorderSize = 0;
        private int _BorderRadius = 4;
        private Color _BorderColor = Color.Transparent;

        [Category("RENRITRO_Custom")]
        public int BorderSize
        {
            get { return _BorderSize; }
            set { _BorderSize = value; this.Invalidate(); }
        }

        [Category("RENRITRO_Custom")]
        public int BorderRadius
        {
            get { return _BorderRadius; }
            set { _BorderRadius = value; this.Region = RENRITRO_Round_Panel.RoundRegion(this.ClientRectangle, value); }
        }

        [Category("RENRITRO_Custom")]
        public Color BorderColor
        {
            get { return _BorderColor; }
            set { _BorderColor = value; this.Invalidate(); }
        }

        [Category("RENRITRO_Custom")]
        public Color BackgroundColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        [Category("RENRITRO_Custom")]
        public Color TextColor
        {
            get { return this.ForeColor; }
            set { this.ForeColor = value; }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            this.Region = RENRITRO_Round_Panel.RoundRegion(this.ClientRectangle, _BorderRadius);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RENRITRO_Round_Panel.DrawBorder(e.Graphics, this.ClientRectangle, _BorderRadius, _BorderSize, _BorderColor);
        }
    }
}
