/*
 * A panel that paints a solid border of one colour and width on all four sides of its client area.
 * Setting BorderColor or BorderSize invalidates the panel, so the next paint uses the new value.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Gateway
{
    public class RENRITRO_Gateway_Button_New : Panel
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The default is a black border one pixel wide.
        /// </summary>
        private System.Drawing.Color _BorderColor = System.Drawing.Color.Black;

        [Browsable(true)]
        [Description("Border_Color")]
        [Category("RENRITRO_Custom")]
        public System.Drawing.Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                this.Invalidate();
            }
        }
        
        private int _BorderSize = 1;

        [Browsable(true)]
        [Description("Border_Size")]
        [Category("RENRITRO_Custom")]
        public int BorderSize
        {
            get
            {
                return _BorderSize;
            }
            set
            {
                _BorderSize = value;
                this.Invalidate();
            }
        }
        public RENRITRO_Gateway_Button_New()
        {
            InitializeComponent();
        }
        public RENRITRO_Gateway_Button_New(System.ComponentModel.IContainer container)
        {
            // Adding the control to the container means it is disposed together with that
            // container.
            container.Add(this);

            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {

            // All four sides share the same colour, width and solid style, drawn within
            // ClientRectangle. A width of 3 therefore covers the outer 3 pixels on each edge.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
            _BorderColor, _BorderSize, ButtonBorderStyle.Solid,
            _BorderColor, _BorderSize, ButtonBorderStyle.Solid,
            _BorderColor, _BorderSize, ButtonBorderStyle.Solid,
            _BorderColor, _BorderSize, ButtonBorderStyle.Solid);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
