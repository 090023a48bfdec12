/*
 * Runs a borderless dialog that creates or edits one custom configuration for a game entry and
 * writes it into the shared IxviLio.Games.Game_List_Jobject tree. The constructor picks a title
 * and fills the controls from turbo_Data, first resetting it to defaults in the plain add case.
 * The arrow and label handlers change turbo_Data directly and refresh their status labels, so
 * turbo_Data always holds the current choices. Only label_OK_Click reads turbo_Data back, copies
 * it into the matching Custom_Config entry under "Steam" or "LocalFile", raises
 * VR_Dashboard.Gateway_Info_Update and closes with DialogResult.OK; the close button returns Abort
 * and writes nothing.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static IxviLio.InSteamDriver;
using IxviLio;

namespace Gateway.Gateway_Forms
{
    public partial class Add_And_Edit_Config_Form_None_Speed : Form
    {
        /// <summary>
        /// Chosen once in the constructor and read again in label_OK_Click, where Edit_Form updates
        /// an existing entry and both add kinds first call Add_New_Config_Json.
        /// </summary>
        private Form_Type form_Type;
        public enum Form_Type
        {
            /// <summary>
            /// Starts from defaults: Load_New_Turbo overwrites the fields of the passed turbo_Data
            /// before they are shown.
            /// </summary>
            Add_Form,
            /// <summary>
            /// Adds a new entry but shows the values already in the passed turbo_Data, the same way
            /// Edit_Form does.
            /// </summary>
            Add_From_RENRITRO_Form,
            Edit_Form
        }

        /// <summary>
        /// Working copy of the configuration that the dialog both displays and edits; its
        /// Game_Index and Config_Index are never changed here and decide which JSON entry is
        /// written on OK.
        /// </summary>
        public Turbo_Data turbo_Data;

        //---------------------------------------------------------------------------

        public Add_And_Edit_Config_Form_None_Speed(Form_Type form_Type, Turbo_Data turbo_Data)
        {
            // form_Type is stored before InitializeComponent; turbo_Data is assigned after it but
            // before either Load method runs, since both read it.
            this.form_Type = form_Type;
            InitializeComponent();

            this.turbo_Data = turbo_Data;

            if (this.form_Type == Form_Type.Add_Form || this.form_Type == Form_Type.Add_From_RENRITRO_Form)
            {
                // Only English and Japanese set a title; any other language keeps whatever text
                // the designer resources gave Label_Title.
                if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                {
                    Label_Title.Text = "Add new configuration";
                }
                else if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
                {
                    Label_Title.Text = "新しい構成を追加する";
                }

                if (form_Type == Form_Type.Add_Form)
                {
                    Load_New_Turbo();
                }

                if (form_Type == Form_Type.Add_From_RENRITRO_Form)
                {
                    Load_Old_Turbo();
                }
            }
            else if (this.form_Type == Form_Type.Edit_Form)
            {
                if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                {
                    Label_Title.Text = "Edit configuration";
                }
                else if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
                {
                    Label_Title.Text = "設定を編集";
                }

                Load_Old_Turbo();
            }
        }

        //---------------------------------------------------


        private void Load_New_Turbo()
        {
            // Defaults for a brand-new configuration: first-listed trigger method, HMD_Body datum,
            // left hand, linear mapping on and a speed of 1.0, with empty name and notes.
            this.turbo_Data.Control_Method = ControlMethod_Standard.Trigger;
            this.turbo_Data.Direction_Datum = DirectionDatum.HMD_Body;
            this.turbo_Data.Config_Name = string.Empty;

            this.turbo_Data.Linear_Mapping = true;
            this.turbo_Data.Mapping_Controller = InSteamController.LeftHand;

            // No control on this form changes Mapping_Speed, so this value and any loaded one are
            // written back unchanged on OK.
            this.turbo_Data.Mapping_Speed = 1.0f;

            this.turbo_Data.Notes = string.Empty;
            TextBox_Config_Name.Text = this.turbo_Data.Config_Name;
            // Linear_Mapping is always true at this point, but the branch keeps this method in
            // step with Load_Old_Turbo.
            if (this.turbo_Data.Linear_Mapping == true)
            {
                Linear_Mapping_True();
            }
            else
            {
                Linear_Mapping_False();
            }

            label_Mapping_Controller_Status.Text = this.turbo_Data.Mapping_Controller.ToString();

            label_Direction_Datum_Status.Text = this.turbo_Data.Direction_Datum.ToString();
            // Any '1' in the enum name is shown as '(' and any '2' as ')', so a name such as
            // "A1B2" would read "A(B)"; every place that shows Control_Method applies the same two
            // replacements.
            label_Control_Component_Status.Text = this.turbo_Data.Control_Method.ToString().Replace("1", "(").Replace("2", ")");

            Text_Notes.Text = this.turbo_Data.Notes;
        }

        /// <summary>
        /// Shows the existing values without changing them; both Edit_Form and
        /// Add_From_RENRITRO_Form come through here.
        /// </summary>
        private void Load_Old_Turbo()
        {
            TextBox_Config_Name.Text = this.turbo_Data.Config_Name;
            if (this.turbo_Data.Linear_Mapping == true)
            {
                Linear_Mapping_True();
            }
            else
            {
                Linear_Mapping_False();
            }

            label_Mapping_Controller_Status.Text = this.turbo_Data.Mapping_Controller.ToString();

            label_Direction_Datum_Status.Text = this.turbo_Data.Direction_Datum.ToString();
            label_Control_Component_Status.Text = this.turbo_Data.Control_Method.ToString().Replace("1", "(").Replace("2", ")");

            Text_Notes.Text = this.turbo_Data.Notes;
        }

        /// <summary>
        /// Marks the true label as selected (black text on the accent background) and the false
        /// label as unselected (accent text on grey, as the designer first draws it), then stores
        /// the flag, so the colors and turbo_Data cannot disagree.
        /// </summary>
        private void Linear_Mapping_True()
        {
            label_Linear_Mapping_True.ForeColor = Color.Black;
            label_Linear_Mapping_True.BackColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_False.ForeColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_False.BackColor = Color.FromArgb(77, 77, 77);
            this.turbo_Data.Linear_Mapping = true;
        }

        /// <summary>
        /// Mirror of Linear_Mapping_True: the false label gets the selected colors and the flag is
        /// cleared.
        /// </summary>
        private void Linear_Mapping_False()
        {
            label_Linear_Mapping_False.ForeColor = Color.Black;
            label_Linear_Mapping_False.BackColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_True.ForeColor = Color.FromArgb(5, 195, 222);
            label_Linear_Mapping_True.BackColor = Color.FromArgb(77, 77, 77);
            this.turbo_Data.Linear_Mapping = false;
        }

        //---------------------------------------------------------------

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // OR keeps every extended style the base class already set and only adds this one
                // flag.
                cp.ExStyle |= 0x02000000; //表单及其子项双缓冲绘图  注意它会影响系统性能
                return cp;
            }
        }

        //取消按钮---------------------------------------------------------------
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            // All hover handlers change the cursor of the whole form rather than of the control
            // under the mouse, and the matching leave handler restores Default.
            this.Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            // Abort tells the caller nothing was saved; the cursor is reset first because the hand
            // set on hover would otherwise stay after the form closes.
            DialogResult = DialogResult.Abort;
            this.Cursor = Cursors.Default;
            this.Close();
        }

        //---------------------------------------------------------------

        private void label_OK_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_OK_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_OK_Click(object sender, EventArgs e)
        {
            // TrimEnd with a null array strips trailing white space, so a name of only spaces
            // counts as empty and leads to the tip dialog in the else branch; leading spaces are
            // kept.
            if (TextBox_Config_Name.Text.TrimEnd((char[])null) != string.Empty)
            {
                // Game_Index is read as "<source>_<number>", for example "Steam_3" gives
                // game_Index 3 and source "Steam"; a value without '_' or with a non-numeric
                // second part makes this line throw before anything is written.
                int game_Index = int.Parse(turbo_Data.Game_Index.Split(new char[] { '_' })[1]);

                // A source other than "Steam" or "LocalFile" matches neither branch, so no JSON is
                // changed, yet the dashboard flag is still raised and the dialog still closes with
                // OK.
                if (turbo_Data.Game_Index.Split(new char[] { '_' })[0] == "Steam")
                {
                    if (form_Type == Form_Type.Edit_Form)
                    {
                        //遍历找到index相等的
                        for (int j = 0; j < IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"].Count(); j++)
                        {
                            // Indices are compared as strings, and the loop does not stop at the
                            // first hit, so every entry whose Index matches is overwritten with
                            // the same values.
                            if (IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Index"].ToString() == turbo_Data.Config_Index.ToString())
                            {
                                // The stored name is the trimmed text, while Notes below is stored
                                // exactly as typed.
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Name"] = TextBox_Config_Name.Text.TrimEnd((char[])null);
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Linear_Mapping"] = turbo_Data.Linear_Mapping;

                                // Enums are stored as their int values, so reordering
                                // InSteamController, DirectionDatum or ControlMethod_Standard
                                // would change the meaning of saved entries.
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["InSteamController"] = (int)turbo_Data.Mapping_Controller;

                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["DirectionDatum"] = (int)turbo_Data.Direction_Datum;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["ControlMethod"] = (int)turbo_Data.Control_Method;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Mapping_Speed"] = turbo_Data.Mapping_Speed;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Notes"] = Text_Notes.Text;
                            }
                        }
                    }
                    else
                    {
                        // The new entry is only filled in if, after this call, an entry whose
                        // Index equals turbo_Data.Config_Index exists; if none does, the loop
                        // below writes nothing.
                        IxviLio.Games.Add_New_Config_Json("Steam", game_Index);

                        for (int j = 0; j < IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"].Count(); j++)
                        {
                            if (IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Index"].ToString() == turbo_Data.Config_Index.ToString())
                            {
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Name"] = TextBox_Config_Name.Text.TrimEnd((char[])null);
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Linear_Mapping"] = turbo_Data.Linear_Mapping;

                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["InSteamController"] = (int)turbo_Data.Mapping_Controller;

                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["DirectionDatum"] = (int)turbo_Data.Direction_Datum;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["ControlMethod"] = (int)turbo_Data.Control_Method;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Mapping_Speed"] = turbo_Data.Mapping_Speed;
                                IxviLio.Games.Game_List_Jobject["Steam"][game_Index]["Custom_Config"][j]["Notes"] = Text_Notes.Text;
                            }
                        }
                    }
                }
                else if (turbo_Data.Game_Index.Split(new char[] { '_' })[0] == "LocalFile")
                {
                    // Same steps as the Steam branch, applied to the "LocalFile" list.
                    if (form_Type == Form_Type.Edit_Form)
                    {
                        //遍历找到index相等的
                        for (int j = 0; j < IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"].Count(); j++)
                        {
                            if (IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Index"].ToString() == turbo_Data.Config_Index.ToString())
                            {
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Name"] = TextBox_Config_Name.Text.TrimEnd((char[])null);
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Linear_Mapping"] = turbo_Data.Linear_Mapping;

                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["InSteamController"] = (int)turbo_Data.Mapping_Controller;

                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["DirectionDatum"] = (int)turbo_Data.Direction_Datum;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["ControlMethod"] = (int)turbo_Data.Control_Method;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Mapping_Speed"] = turbo_Data.Mapping_Speed;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Notes"] = Text_Notes.Text;
                            }
                        }
                    }
                    else
                    {
                        // As in the Steam case, the values land only in an entry whose Index
                        // matches turbo_Data.Config_Index after this call.
                        IxviLio.Games.Add_New_Config_Json("LocalFile", game_Index);

                        for (int j = 0; j < IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"].Count(); j++)
                        {
                            if (IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Index"].ToString() == turbo_Data.Config_Index.ToString())
                            {
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Name"] = TextBox_Config_Name.Text.TrimEnd((char[])null);
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Linear_Mapping"] = turbo_Data.Linear_Mapping;

                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["InSteamController"] = (int)turbo_Data.Mapping_Controller;

                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["DirectionDatum"] = (int)turbo_Data.Direction_Datum;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["ControlMethod"] = (int)turbo_Data.Control_Method;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Mapping_Speed"] = turbo_Data.Mapping_Speed;
                                IxviLio.Games.Game_List_Jobject["LocalFile"][game_Index]["Custom_Config"][j]["Notes"] = Text_Notes.Text;
                            }
                        }
                    }
                }

                //更新VR_Dashboard_Info
                VR_Dashboard.Gateway_Info_Update = true;

                // OK is set only after the JSON writes, so a caller seeing OK knows the shared
                // tree was updated here.
                DialogResult = DialogResult.OK;
                this.Cursor = Cursors.Default;
                this.Close();
            }
            else
            {
                // The form keeps focus and stays open; the modal tip must be dismissed before the
                // user can correct the name.
                this.Focus();
                if (IxviLio.System_Info.language == IxviLio.System_Info.Language.English)
                {
                    // Only English and Japanese show a tip; for any other language the click does
                    // nothing visible.
                    new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form, "Tip", "Configuration name is null", "OK").ShowDialog();
                }
                else if (IxviLio.System_Info.language == IxviLio.System_Info.Language.Japanese)
                {
                    new Shadow_Form(Shadow_Form.PopupWindow.Confirmation_Form, "Tip", "構成名が空白です", "OK").ShowDialog();
                }
            }
        }

        //---------------------------------------------------------------

        private void label_Linear_Mapping_True_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Linear_Mapping_True_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Linear_Mapping_True_Click(object sender, EventArgs e)
        {
            // The label click both recolors the pair and stores true in turbo_Data, so OK saves
            // whichever label was clicked last.
            Linear_Mapping_True();
        }
        //---------------------------------------------------------------

        private void label_Linear_Mapping_False_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void label_Linear_Mapping_False_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void label_Linear_Mapping_False_Click(object sender, EventArgs e)
        {
            // Stores false in turbo_Data along with the recoloring.
            Linear_Mapping_False();
        }

        //---------------------------------------------------------------


        private void Button_Mapping_Controller_Left_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Controller_Left_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Controller_Right_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Mapping_Controller_Right_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Mapping_Controller_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // Both arrows run the same toggle: RightHand becomes LeftHand and any other value
            // becomes RightHand, so with two hands either arrow just flips them.
            if (this.turbo_Data.Mapping_Controller == InSteamController.RightHand)
            {
                this.turbo_Data.Mapping_Controller = InSteamController.LeftHand;
            }
            else
            {
                this.turbo_Data.Mapping_Controller = InSteamController.RightHand;
            }
            label_Mapping_Controller_Status.Text = this.turbo_Data.Mapping_Controller.ToString();
        }

        private void Button_Mapping_Controller_Right_MouseDown(object sender, MouseEventArgs e)
        {
            // Identical to the left arrow, so the direction of the arrow makes no difference here.
            if (this.turbo_Data.Mapping_Controller == InSteamController.RightHand)
            {
                this.turbo_Data.Mapping_Controller = InSteamController.LeftHand;
            }
            else
            {
                this.turbo_Data.Mapping_Controller = InSteamController.RightHand;
            }
            label_Mapping_Controller_Status.Text = this.turbo_Data.Mapping_Controller.ToString();
        }

        //---------------------------------------------------------------
        private void Button_Direction_Datum_Left_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Direction_Datum_Left_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Direction_Datum_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // The left arrow only moves between HMD_Body and Controller; from Controller or HMD it
            // always returns to HMD_Body, so HMD is reachable only with the right arrow.
            if (this.turbo_Data.Direction_Datum == DirectionDatum.HMD_Body)
            {
                this.turbo_Data.Direction_Datum = DirectionDatum.Controller;
            }
            else
            {
                this.turbo_Data.Direction_Datum = DirectionDatum.HMD_Body;
            }
            label_Direction_Datum_Status.Text = this.turbo_Data.Direction_Datum.ToString();
        }

        private void Button_Direction_Datum_Right_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Direction_Datum_Right_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Direction_Datum_Right_MouseDown(object sender, MouseEventArgs e)
        {
            // The right arrow cycles through all three values: HMD_Body to Controller to HMD, then
            // any other value back to HMD_Body.
            if (this.turbo_Data.Direction_Datum == DirectionDatum.HMD_Body)
            {
                this.turbo_Data.Direction_Datum = DirectionDatum.Controller;
            }
            else if (this.turbo_Data.Direction_Datum == DirectionDatum.Controller)
            {
                this.turbo_Data.Direction_Datum = DirectionDatum.HMD;
            }
            else
            {
                this.turbo_Data.Direction_Datum = DirectionDatum.HMD_Body;
            }
            label_Direction_Datum_Status.Text = this.turbo_Data.Direction_Datum.ToString();
        }

        //---------------------------------------------------------------

        private void Button_Control_Component_Left_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Control_Component_Left_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Control_Component_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // Steps back through ControlMethod_Standard by its int value and wraps at zero; with
            // four names, value 0 becomes 3. This relies on the enum values running from 0 up to
            // the name count minus one.
            int N = (int)this.turbo_Data.Control_Method;
            if (N - 1 < 0)
            {
                // The last valid value is the number of enum names minus one, which is where
                // stepping back from the first one lands.
                N = Enum.GetNames(typeof(ControlMethod_Standard)).Length - 1;
            }
            else
            {
                N -= 1;
            }
            this.turbo_Data.Control_Method = (ControlMethod_Standard)N;
            label_Control_Component_Status.Text = this.turbo_Data.Control_Method.ToString().Replace("1", "(").Replace("2", ")");
        }

        private void Button_Control_Component_Right_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        private void Button_Control_Component_Right_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void Button_Control_Component_Right_MouseDown(object sender, MouseEventArgs e)
        {
            // Steps forward and wraps to zero; with four names, value 3 becomes 0, and values 0 to
            // 2 each go up by one.
            int N = (int)this.turbo_Data.Control_Method;
            if (N + 1 > Enum.GetNames(typeof(ControlMethod_Standard)).Length - 1)
            {
                N = 0;
            }
            else
            {
                N += 1;
            }
            // The cast accepts any int, so the label then shows the enum name produced by ToString
            // for that value after the same '1' and '2' replacements.
            this.turbo_Data.Control_Method = (ControlMethod_Standard)N;
            label_Control_Component_Status.Text = this.turbo_Data.Control_Method.ToString().Replace("1", "(").Replace("2", ")");
        }
    }
}
