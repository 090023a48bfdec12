/*
 * A form holding a single RENRITRO_VScroll, 6 by 300 at (349, 61) on a black 800 by 450 client
 * area, built entirely in InitializeComponent.
 */
using Gateway;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MeldaFen
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        private RENRITRO_VScroll renriTro_VScroll1;

        public Form1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.renriTro_VScroll1 = new Gateway.RENRITRO_VScroll();
            this.SuspendLayout();
            // 
            // renriTro_VScroll1
            // 
            this.renriTro_VScroll1.BackColor = System.Drawing.Color.Transparent;
            this.renriTro_VScroll1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.renriTro_VScroll1.Location = new System.Drawing.Point(349, 61);
            this.renriTro_VScroll1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.renriTro_VScroll1.Name = "renriTro_VScroll1";
            this.renriTro_VScroll1.Size = new System.Drawing.Size(6, 300);
            this.renriTro_VScroll1.TabIndex = 0;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.renriTro_VScroll1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
