/*
 * Lets the user rename the controller held in System_Info.GameList.Devices. The constructor fills
 * the detected-name label and the rename textbox from that shared entry, showing "No Controllers"
 * when a value is null or empty. Editing the textbox enables or dims the confirm label and hides
 * the duplicate hint. Confirm refuses a trimmed name that any entry in DevicesList already uses;
 * otherwise it writes the name back, calls Games.ControllerDeviceInitGameConfig and closes. The
 * default label proposes the detected name, adding a "(n)" suffix while other entries already hold
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using IxviLio;
using PrisaVik;

namespace RenlaVo
{
    public class Current_Controllers_Form : Form
    {
        private IContainer components;

        private System.Windows.Forms.Label Label_Title;
        private System.Windows.Forms.Panel Button_Close;
        private System.Windows.Forms.Panel panel_title;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button2;
        private System.Windows.Forms.Label label_Game_file;
        private System.Windows.Forms.Label label_Detected_Controller;
        private System.Windows.Forms.Label label1;
        private Gateway.RENRITRO_Gateway_Button Panel_Search;
        private System.Windows.Forms.TextBox txt_Rename_Detected;
        private Gateway.RENRITRO_Gateway_Button Button_OK_Other_Platform;
        private System.Windows.Forms.Label label_OK_Other_Platform;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button1;
        private System.Windows.Forms.Label label_NO;
        private System.Windows.Forms.Label label_Hint;
        private Gateway.RENRITRO_Gateway_Button renriTro_Gateway_Button3;
        private System.Windows.Forms.Label label_Default;

        public Current_Controllers_Form()
        {
            InitializeComponent();
            // The shared flag in Games is set to false as soon as the form is built, before it is
            // shown.
            Games.isOPen_Current_Controllers_Form = false;
            label_Detected_Controller.Text = System_Info.GameList.Devices.DetectedController == null || System_Info.GameList.Devices.DetectedController.Length == 0 ? "No Controllers" : System_Info.GameList.Devices.DetectedController;
            // TextChanged is already wired by InitializeComponent, so this assignment runs the
            // handler, and the non-empty text leaves the confirm label enabled.
            txt_Rename_Detected.Text = System_Info.GameList.Devices.RenameController == null || System_Info.GameList.Devices.RenameController.Length == 0 ? "No Controllers" : System_Info.GameList.Devices.RenameController;
            // Focus is requested again in the Shown handler, once the window is visible and can
            // take it.
            txt_Rename_Detected.Focus();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Composited painting draws the form and all child controls bottom-up in one
                // buffered pass, which cuts flicker across the nested bordered panels.
                createParams.ExStyle |= 0x02000000;  // WS_EX_COMPOSITED
                return createParams;
            }
        }

        /// <summary>
        /// Shared by Button_Close and label_Default, so both show a hand cursor on hover.
        /// </summary>
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;

            // Abort lets a caller tell the title-bar close apart from the NO label, which reports
            // Cancel.
            DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void Label_OK_Other_Platform_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive match on the trimmed text against every entry's
            // RenameController; a null list skips the check and the name is accepted.
            if (System_Info.GameList.DevicesList != null && System_Info.GameList.DevicesList.Find(a => a.RenameController == txt_Rename_Detected.Text.Trim()) != null)
            {
                label_Hint.Visible = true;
                return;
            }


            // The name is saved trimmed, so "  Pad  " is stored as "Pad", and it is written before
            // the config call so that call sees it.
            System_Info.GameList.Devices.RenameController = txt_Rename_Detected.Text.Trim();
            Games.ControllerDeviceInitGameConfig();

            // No DialogResult is assigned on this path, unlike the close and NO handlers.
            this.Close();
        }

        void Confirm_Enabled_True()
        {
            // Restores the active look, using the same colours the designer gives this button.
            this.Button_OK_Other_Platform.BackColor = Color.FromArgb(20, 71, 87);
            this.Button_OK_Other_Platform.BorderColor = Color.FromArgb(5, 195, 222);
            this.label_OK_Other_Platform.ForeColor = Color.White;
            this.label_OK_Other_Platform.Enabled = true;
        }

        void Confirm_Enabled_False()
        {
            this.Button_OK_Other_Platform.BackColor = Color.FromArgb(39, 50, 59);
            this.Button_OK_Other_Platform.BorderColor = Color.DimGray;
            this.label_OK_Other_Platform.ForeColor = Color.DimGray;
            // A disabled Label raises no Click, so the confirm handler cannot run while the text
            // is blank.
            this.label_OK_Other_Platform.Enabled = false;
        }

        private void txtProfileName_TextChanged(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty and dims the confirm label.
            if (txt_Rename_Detected.Text.Trim().Length > 0)
            {
                Confirm_Enabled_True();
            }
            else
            {
                Confirm_Enabled_False();
            }
            // Any edit clears a duplicate warning left by an earlier confirm attempt.
            label_Hint.Visible = false;
        }

        private void label_NO_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Fills the textbox with a default name. Example: detected name "Pad", with other entries
        /// already renamed "Pad" and "Pad(1)": the conflict check hits, "Pad(1)" is taken, i
        /// becomes 2 and "Pad(2)" is proposed. Entries whose RenameController equals the current
        /// device's are ignored in every query.
        /// </summary>
        private void label_Default_MouseDown(object sender, MouseEventArgs e)
        {
            // The suffix counter starts at 1, so the first candidate is "(1)".
            int i = 1;
            // These four Games strings choose the branch that treats a different
            // DetectedController as marking another device.
            if (System_Info.GameList.Devices.DetectedController == Games.viveDeviceStr || System_Info.GameList.Devices.DetectedController == Games.indexDeviceStr 
                || System_Info.GameList.Devices.DetectedController == Games.metaDeviceStr || System_Info.GameList.Devices.DetectedController == Games.oculusTouch)
            {
                List<ControllerDevice> Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                                    && a.DetectedController != System_Info.GameList.Devices.DetectedController 
                                                    && a.RenameController == System_Info.GameList.Devices.DetectedController);
                if (Controllers.Count() > 0)
                {
                    string newRenameController = System_Info.GameList.Devices.DetectedController+"("+i+")";
                    List<ControllerDevice> c_Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                                            && a.DetectedController != System_Info.GameList.Devices.DetectedController 
                                                            && a.RenameController == newRenameController);
    
                    // Ends at the first suffix no matching entry uses; the list is finite, so some
                    // i is always free.
                    while (c_Controllers.Count() > 0)
                    {
                        i = i + 1;
                        newRenameController = System_Info.GameList.Devices.DetectedController + "(" + i + ")";
    
                        c_Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                        && a.DetectedController != System_Info.GameList.Devices.DetectedController 
                                        && a.RenameController == newRenameController);
                    }
    
                    // Setting Text runs the TextChanged handler, which enables confirm and hides
                    // the hint.
                    txt_Rename_Detected.Text = newRenameController;
                }
                else
                {
                    // With no conflict the detected name itself is proposed, with the same "No
                    // Controllers" fallback as the constructor.
                    txt_Rename_Detected.Text = System_Info.GameList.Devices.DetectedController == null || System_Info.GameList.Devices.DetectedController.Length == 0 ? "No Controllers" : System_Info.GameList.Devices.DetectedController;
                }
                return;
            }
            else
            {
                // Here the conflict test tells other devices apart by SerialNumber, while the
                // suffix search below still compares DetectedController.
                List<ControllerDevice> Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                                    && a.SerialNumber != System_Info.GameList.Devices.SerialNumber 
                                                    && a.RenameController == System_Info.GameList.Devices.DetectedController);
    
                if (Controllers.Count() > 0)
                {
                    string newRenameController = System_Info.GameList.Devices.DetectedController + "(" + i + ")";
                    List<ControllerDevice> c_Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                                            && a.DetectedController != System_Info.GameList.Devices.DetectedController 
                                                            && a.RenameController == newRenameController);
    
                    while (c_Controllers.Count() > 0)
                    {
                        i = i + 1;
                        newRenameController = System_Info.GameList.Devices.DetectedController + "(" + i + ")";
    
                        c_Controllers = System_Info.GameList.DevicesList.FindAll(a => a.RenameController != System_Info.GameList.Devices.RenameController 
                                        && a.DetectedController != System_Info.GameList.Devices.DetectedController 
                                        && a.RenameController == newRenameController);
                    }
    
                    txt_Rename_Detected.Text = newRenameController;
                }
                else
                {
                    txt_Rename_Detected.Text = System_Info.GameList.Devices.DetectedController == null || System_Info.GameList.Devices.DetectedController.Length == 0 ? "No Controllers" : System_Info.GameList.Devices.DetectedController;
                }
                return;
            }
        }

        private void Current_Controllers_Form_Shown(object sender, EventArgs e)
        {
            // The constructor's Focus call runs before the window is visible, so focus is set
            // again here.
            txt_Rename_Detected.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the Gateway buttons created with it in InitializeComponent,
                // so they are disposed here too.
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, nests the inner labels inside the bordered Gateway panels and wires
        /// every event handler, with sizes, positions and texts taken from the form's resource
        /// file.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Current_Controllers_Form));

            this.Label_Title = new System.Windows.Forms.Label();
            this.Button_Close = new System.Windows.Forms.Panel();
            this.panel_title = new System.Windows.Forms.Panel();
            this.renriTro_Gateway_Button2 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.renriTro_Gateway_Button3 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_Default = new System.Windows.Forms.Label();
            this.label_Hint = new System.Windows.Forms.Label();
            this.renriTro_Gateway_Button1 = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_NO = new System.Windows.Forms.Label();
            this.Button_OK_Other_Platform = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.label_OK_Other_Platform = new System.Windows.Forms.Label();
            this.Panel_Search = new Gateway.RENRITRO_Gateway_Button(this.components);
            this.txt_Rename_Detected = new System.Windows.Forms.TextBox();
            this.label_Detected_Controller = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Game_file = new System.Windows.Forms.Label();
            this.panel_title.SuspendLayout();
            this.renriTro_Gateway_Button2.SuspendLayout();
            this.renriTro_Gateway_Button3.SuspendLayout();
            this.renriTro_Gateway_Button1.SuspendLayout();
            this.Button_OK_Other_Platform.SuspendLayout();
            this.Panel_Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // Label_Title
            // 
            resources.ApplyResources(this.Label_Title, "Label_Title");
            this.Label_Title.BackColor = System.Drawing.Color.Transparent;
            this.Label_Title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(223)))), ((int)(((byte)(227)))));
            this.Label_Title.Name = "Label_Title";
            // 
            // Button_Close
            // 
            this.Button_Close.BackColor = System.Drawing.Color.Transparent;
            this.Button_Close.BackgroundImage = global::RenlaVo.Properties.Resources.button_close;
            resources.ApplyResources(this.Button_Close, "Button_Close");
            this.Button_Close.Name = "Button_Close";
            this.Button_Close.Click += new System.EventHandler(this.Button_Close_Click);
            this.Button_Close.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.Button_Close.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            this.panel_title.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(94)))), ((int)(((byte)(113)))));
            this.panel_title.Controls.Add(this.Label_Title);
            this.panel_title.Controls.Add(this.Button_Close);
            this.panel_title.Name = "panel_title";
            // 
            // renriTro_Gateway_Button2
            // 
            this.renriTro_Gateway_Button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.renriTro_Gateway_Button2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button2.BorderSize = 2;
            this.renriTro_Gateway_Button2.Controls.Add(this.renriTro_Gateway_Button3);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Hint);
            this.renriTro_Gateway_Button2.Controls.Add(this.renriTro_Gateway_Button1);
            this.renriTro_Gateway_Button2.Controls.Add(this.Button_OK_Other_Platform);
            this.renriTro_Gateway_Button2.Controls.Add(this.Panel_Search);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Detected_Controller);
            this.renriTro_Gateway_Button2.Controls.Add(this.label1);
            this.renriTro_Gateway_Button2.Controls.Add(this.label_Game_file);
            resources.ApplyResources(this.renriTro_Gateway_Button2, "renriTro_Gateway_Button2");
            this.renriTro_Gateway_Button2.Name = "renriTro_Gateway_Button2";
            // 
            // renriTro_Gateway_Button3
            // 
            this.renriTro_Gateway_Button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.renriTro_Gateway_Button3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button3.BorderSize = 2;
            this.renriTro_Gateway_Button3.Controls.Add(this.label_Default);
            resources.ApplyResources(this.renriTro_Gateway_Button3, "renriTro_Gateway_Button3");
            this.renriTro_Gateway_Button3.Name = "renriTro_Gateway_Button3";
            // 
            // label_Default
            // 
            this.label_Default.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_Default, "label_Default");
            this.label_Default.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Default.Name = "label_Default";
            this.label_Default.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label_Default_MouseDown);
            this.label_Default.MouseEnter += new System.EventHandler(this.Button_Close_MouseEnter);
            this.label_Default.MouseLeave += new System.EventHandler(this.Button_Close_MouseLeave);
            // 
            // label_Hint
            // 
            resources.ApplyResources(this.label_Hint, "label_Hint");
            this.label_Hint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(202)))), ((int)(((byte)(0)))));
            this.label_Hint.Name = "label_Hint";
            // 
            // renriTro_Gateway_Button1
            // 
            this.renriTro_Gateway_Button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.renriTro_Gateway_Button1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.renriTro_Gateway_Button1.BorderSize = 2;
            this.renriTro_Gateway_Button1.Controls.Add(this.label_NO);
            resources.ApplyResources(this.renriTro_Gateway_Button1, "renriTro_Gateway_Button1");
            this.renriTro_Gateway_Button1.Name = "renriTro_Gateway_Button1";
            // 
            // label_NO
            // 
            this.label_NO.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_NO, "label_NO");
            this.label_NO.ForeColor = System.Drawing.Color.White;
            this.label_NO.Name = "label_NO";
            this.label_NO.Click += new System.EventHandler(this.label_NO_Click);
            // 
            // Button_OK_Other_Platform
            // 
            this.Button_OK_Other_Platform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(71)))), ((int)(((byte)(87)))));
            this.Button_OK_Other_Platform.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Button_OK_Other_Platform.BorderSize = 2;
            this.Button_OK_Other_Platform.Controls.Add(this.label_OK_Other_Platform);
            resources.ApplyResources(this.Button_OK_Other_Platform, "Button_OK_Other_Platform");
            this.Button_OK_Other_Platform.Name = "Button_OK_Other_Platform";
            // 
            // label_OK_Other_Platform
            // 
            this.label_OK_Other_Platform.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label_OK_Other_Platform, "label_OK_Other_Platform");
            this.label_OK_Other_Platform.ForeColor = System.Drawing.Color.White;
            this.label_OK_Other_Platform.Name = "label_OK_Other_Platform";
            this.label_OK_Other_Platform.Click += new System.EventHandler(this.Label_OK_Other_Platform_Click);
            // 
            // Panel_Search
            // 
            this.Panel_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.Panel_Search.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.Panel_Search.BorderSize = 2;
            this.Panel_Search.Controls.Add(this.txt_Rename_Detected);
            resources.ApplyResources(this.Panel_Search, "Panel_Search");
            this.Panel_Search.Name = "Panel_Search";
            // 
            // txt_Rename_Detected
            // 
            this.txt_Rename_Detected.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(49)))), ((int)(((byte)(65)))));
            this.txt_Rename_Detected.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txt_Rename_Detected, "txt_Rename_Detected");
            this.txt_Rename_Detected.ForeColor = System.Drawing.Color.White;
            this.txt_Rename_Detected.Name = "txt_Rename_Detected";
            this.txt_Rename_Detected.TextChanged += new System.EventHandler(this.txtProfileName_TextChanged);
            // 
            // label_Detected_Controller
            // 
            resources.ApplyResources(this.label_Detected_Controller, "label_Detected_Controller");
            this.label_Detected_Controller.BackColor = System.Drawing.Color.Transparent;
            this.label_Detected_Controller.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(195)))), ((int)(((byte)(222)))));
            this.label_Detected_Controller.Name = "label_Detected_Controller";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // label_Game_file
            // 
            resources.ApplyResources(this.label_Game_file, "label_Game_file");
            this.label_Game_file.BackColor = System.Drawing.Color.Transparent;
            this.label_Game_file.ForeColor = System.Drawing.Color.White;
            this.label_Game_file.Name = "label_Game_file";
            // 
            // Current_Controllers_Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(40)))), ((int)(((byte)(53)))));
            this.Controls.Add(this.panel_title);
            this.Controls.Add(this.renriTro_Gateway_Button2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Current_Controllers_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.Current_Controllers_Form_Shown);
            this.panel_title.ResumeLayout(false);
            this.panel_title.PerformLayout();
            this.renriTro_Gateway_Button2.ResumeLayout(false);
            this.renriTro_Gateway_Button2.PerformLayout();
            this.renriTro_Gateway_Button3.ResumeLayout(false);
            this.renriTro_Gateway_Button1.ResumeLayout(false);
            this.Button_OK_Other_Platform.ResumeLayout(false);
            this.Panel_Search.ResumeLayout(false);
            this.Panel_Search.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
