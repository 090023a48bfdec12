/*
 * Collects and edits a user profile in one form that runs in two modes. Register starts from empty
 * fields, and Modify fills every field from UserManager.userInfo and shows the account actions.
 * Init wires the input boxes, binds the country, gender and shoe-size lists, loads the stored
 * values and then shows either the metric or the imperial inputs. The three *Exact fields hold the
 * full-precision measurements behind rounded text boxes, and both the unit switch and the submit
 * handler read and rewrite them. The submit click validates every field, builds a UserInfoModel2
 * and posts it through Web_Service_Api, then reports the outcome through message dialogs, the
 * form's Tag or its DialogResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Gateway;
using Gateway.Gateway_Forms;
using Gateway.Properties;
using IxviLio;
using IxviLio.User;
using RENRITRO_Helper;
using PrisaVik;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// Profile form used both to register a new account and to edit the signed-in one; authAction
    /// picks the mode in Init.
    /// </summary>
    public class User_Info_Form : Form
    {
        /// <summary>
        /// Stored by Init and copied unchanged into the submitted model; nothing on the form shows
        /// or edits it.
        /// </summary>
        private string email = string.Empty;

        /// <summary>
        /// Like email, it is kept from Init and sent with every register or change-info request.
        /// </summary>
        private string password = string.Empty;

        /// <summary>
        /// Chooses the layout in Init and the service call in the submit handler: Modify posts
        /// change-info, and every other value posts register.
        /// </summary>
        private AuthAction authAction = AuthAction.Registered;

        /// <summary>
        /// 0 is metric and 1 is imperial. The same number is sent as unitType and, in Modify mode,
        /// read back from the stored profile.
        /// </summary>
        private int type = 0;

        //英制cm/in 公制cm/kg
        private double waistlineExact = -1;
        /// <summary>
        /// -1 marks "no stored height". Convert.ToInt32 turns it into -1, which never equals a
        /// valid typed value of 1 or more, so the submit handler sends the typed value instead.
        /// </summary>
        private double heightExact = -1;
        /// <summary>
        /// Also starts at -1, meaning no stored weight.
        /// </summary>
        private double weightExact = -1;

        /// <summary>
        /// Set when LoadAvatr finishes and null until then; pictureBox_head_Paint draws nothing
        /// while it is null.
        /// </summary>
        private Image panel_User_img = null;
        /// <summary>
        /// Shown on label_Switch while the metric inputs are active, and names the unit the next
        /// click switches to; type_1_str is the text shown while imperial is active.
        /// </summary>
        private string type_0_str = "Switch To Imperial Units";//公制 metric
        private string type_1_str = "Switch To Metric Units";//英制 imperial
        /// <summary>
        /// Birthday being edited. It starts at the form's creation time and is replaced by the
        /// stored birthday in Modify mode and by each calendar pick. It feeds both the age check
        /// and the yyyy-MM-dd value sent on submit.
        /// </summary>
        private DateTime date = DateTime.Now;

        /// <summary>
        /// InitializeComponent must create the controls before Init touches them, so these calls
        /// must stay in this order.
        /// </summary>
        public User_Info_Form(string email,string password,AuthAction authAction)
        {
            this.DoubleBuffered = true;
            InitializeComponent();
            Init(email, password, authAction);
        }

        /// <summary>
        /// Public so a later sign-in can rebuild the form in place. Each call resets the
        /// credentials, the mode, the list bindings and the field values the chosen mode loads.
        /// </summary>
        public void Init(string email,string password,AuthAction authAction)
        {
            // Each handler is removed before it is added so that calling Init again, as sign-out
            // does after a new sign-in, leaves one subscription instead of two. The same pattern
            // is used for every handler attached below.
            textBox_Waistline_ft.KeyPress -= textBox_Waistline_ft_KeyPress;
            // The feet and inches waistline boxes share one handler, which reads the sender's own
            // text.
            textBox_Waistline_lb.KeyPress -= textBox_Waistline_ft_KeyPress;
            textBox_Waistline_ft.KeyPress += textBox_Waistline_ft_KeyPress;
            textBox_Waistline_lb.KeyPress += textBox_Waistline_ft_KeyPress;
            this.email = email;
            this.password = password;
            this.authAction = authAction;

            // Shows the default date (now) right away. In Modify mode it runs again once the
            // stored birthday has been read.
            InitDate();

            // The inner text boxes get a 12 pt font, while the designer gives the wrapping
            // controls 9 pt.
            renriTro_VerifyTextBox_Name.textBox.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            renriTro_VerifyTextBox_Height.textBox.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            renriTro_VerifyTextBox_Waistline.textBox.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            renriTro_VerifyTextBox_Weight.textBox.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            renriTro_VerifyTextBox_Weight_lb.textBox.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);



            customCalendar_Date.DateSelected -= OnDateSelected;
            customCalendar_Date.DateSelected += OnDateSelected;

            // These placeholder strings must stay identical to the literals that the submit
            // handler and the unit converters compare against, because a box showing its
            // placeholder counts as empty there.
            renriTro_VerifyTextBox_Name.placeholderText = "Public Display Name";
            // errorLabelText and emptyLabelText are messages handed to the custom box. The submit
            // handler sets the box's isValid flag before calling IsValid.
            renriTro_VerifyTextBox_Name.errorLabelText = "Names must contain only English letters, numbers,and spaces.";
            renriTro_VerifyTextBox_Name.emptyLabelText = "Name is a required field";
            renriTro_VerifyTextBox_Name.textBox.TextAlign = HorizontalAlignment.Center;


            renriTro_VerifyTextBox_Waistline.placeholderText = "Enter Your Waistline";
            renriTro_VerifyTextBox_Waistline.errorLabelText = "Waistline cannot exceed 500cm";
            renriTro_VerifyTextBox_Waistline.emptyLabelText = "Waistline cannot exceed 500cm";
            renriTro_VerifyTextBox_Waistline.textBox.TextAlign = HorizontalAlignment.Center;
            renriTro_VerifyTextBox_Waistline.textBox.KeyPress -= renriTro_VerifyTextBox_Waistline_KeyPress;
            renriTro_VerifyTextBox_Waistline.textBox.KeyPress += renriTro_VerifyTextBox_Waistline_KeyPress;
            // MaxLength 5 with digit-only keys caps typed input at five digits. A value like 99999
            // still reaches the submit check, which rejects anything above 500.
            renriTro_VerifyTextBox_Waistline.textBox.MaxLength = 5;

            renriTro_VerifyTextBox_Height.placeholderText = "Enter Your Height";
            renriTro_VerifyTextBox_Height.errorLabelText = "Height cannot exceed 300cm";
            renriTro_VerifyTextBox_Height.emptyLabelText = "Height cannot exceed 300cm";
            renriTro_VerifyTextBox_Height.textBox.TextAlign = HorizontalAlignment.Center;
            renriTro_VerifyTextBox_Height.textBox.KeyPress -= renriTro_VerifyTextBox_Height_KeyPress;
            renriTro_VerifyTextBox_Height.textBox.KeyPress += renriTro_VerifyTextBox_Height_KeyPress;
            renriTro_VerifyTextBox_Height.textBox.MaxLength = 5;


            renriTro_VerifyTextBox_Weight.placeholderText = "Enter Your Weight";
            renriTro_VerifyTextBox_Weight.errorLabelText = "Weight cannot exceed 999kg";
            renriTro_VerifyTextBox_Weight.emptyLabelText = "Weight cannot exceed 999kg";
            renriTro_VerifyTextBox_Weight.textBox.TextAlign = HorizontalAlignment.Center;
            renriTro_VerifyTextBox_Weight.textBox.KeyPress -= renriTro_VerifyTextBox_Weight_KeyPress;
            renriTro_VerifyTextBox_Weight.textBox.KeyPress += renriTro_VerifyTextBox_Weight_KeyPress;
            renriTro_VerifyTextBox_Weight.textBox.MaxLength = 5;

            renriTro_VerifyTextBox_Weight_lb.placeholderText = "Enter Your Weight";
            renriTro_VerifyTextBox_Weight_lb.errorLabelText = "Weight cannot exceed 2000lbs";
            renriTro_VerifyTextBox_Weight_lb.emptyLabelText = "Weight cannot exceed 2000lbs";
            renriTro_VerifyTextBox_Weight_lb.textBox.TextAlign = HorizontalAlignment.Center;
            // The kg and lb boxes share one KeyPress handler. It checks the leading zero against
            // the sender, which is each box's own inner text box.
            renriTro_VerifyTextBox_Weight_lb.textBox.KeyPress -= renriTro_VerifyTextBox_Weight_KeyPress;
            renriTro_VerifyTextBox_Weight_lb.textBox.KeyPress += renriTro_VerifyTextBox_Weight_KeyPress;
            renriTro_VerifyTextBox_Weight_lb.textBox.MaxLength = 5;

            // The three lists must be bound before the Modify branch below selects items in them.
            CountryInit();
            GenderInit();

            Shoe_Size_Init();


            // Modify mode fills every field from UserManager.userInfo and shows the account
            // actions. Register mode hides them and starts from empty fields.
            if (authAction == AuthAction.Modify)
            {
                // Modify mode shows the edit header and the pictureBox3 back button, and hides the
                // register header and the back link.
                pictureBox1.Visible = true;
                label5.Visible = true;
                pictureBox3.Visible = true;
                pictureBox_Back.Visible = false;
                label_Back.Visible = false;
                pictureBox2.Visible = false;
                label_Sign_in_text.Visible = false;

                pictureBox2.BackgroundImage = Resources.useredit;
                renriTro_VerifyTextBox_Name.textBox.Text = UserManager.userInfo.userName;
                // The raw stored country code is shown first; the loop below replaces it with the
                // country name when the code is in the list.
                label_Country_Value.Text = UserManager.userInfo.country;
                lable_Sign_Up.Text = "Confirm";
                label1.Visible = false;
                label_Terms_of_Use.Visible = false;
                label_Terms_of_Use_1.Visible = false;


                // With the terms text hidden, the button sits at y 450. Register mode puts it at
                // 507, below the terms text, which starts at y 447 and is 48 px tall.
                lable_Sign_Up.Location = new System.Drawing.Point(226, 450);

                // Matching is by countryCode. The first match wins and sets the combo, the label
                // text and the label Tag together.
                foreach (var model in UserManager.CountryListModel)
                {
                    if (model.countryCode == UserManager.userInfo.country)
                    {
                        comboBox_Country.SelectedItem = model;
                        label_Country_Value.Text = model.countryName;
                        label_Country_Value.Tag = model.countryCode;
                        break;
                    }
                }
                // The Tag is set only by the loop above, so a null Tag means the stored country
                // code was not in the list. The label then goes back to the grey prompt.
                if (label_Country_Value.Tag == null)
                {
                    comboBox_Country.SelectedItem = -1;
                    // Writing the prompt fires label_Country_Value_TextChanged. The grey colour is
                    // also set here, so the label ends grey either way.
                    label_Country_Value.Text = "Select Your Country";
                    label_Country_Value.ForeColor = System.Drawing.Color.FromArgb(142, 142, 147);
                }

                // Gender values 0, 1 and 2 map to combo indexes 0, 1 and 2, which follow the
                // declaration order of CountryType. Any other value leaves the prompt text, and
                // submit then rejects it.
                if (UserManager.userInfo.gender == 0)
                {
                    comboBox_Gender.SelectedIndex = 0;
                    CountryType type = (CountryType)this.comboBox_Gender.SelectedItem;

                    label_Gender_Value.Text = type.ToString();
                }
                else if (UserManager.userInfo.gender == 1)
                {
                    comboBox_Gender.SelectedIndex = 1;
                    CountryType type = (CountryType)this.comboBox_Gender.SelectedItem;
                    label_Gender_Value.Text = type.ToString();
                }
                else if (UserManager.userInfo.gender == 2)
                {
                    comboBox_Gender.SelectedIndex = 2;
                    CountryType type = (CountryType)this.comboBox_Gender.SelectedItem;
                    label_Gender_Value.Text = type.ToString();
                }


                // A birthday that is missing or cannot be parsed falls back to today. That date
                // gives an age of 0, so the 13-year check fails until a real date is picked.
                if (UserManager.userInfo.birthday != null && UserManager.userInfo.birthday?.Length > 0)
                {
                    try
                    {
                        // Convert.ToDateTime parses with the current culture, so the stored string
                        // must be in a form that culture can read.
                        date = Convert.ToDateTime(UserManager.userInfo.birthday);
                    }
                    catch (Exception)
                    {
                        date = DateTime.Now;
                    }
                }
                else
                {
                    date = DateTime.Now;
                }
                // Runs InitDate again so the label and the calendar show the loaded birthday
                // instead of the default from the first call.
                InitDate();

                // The full-precision value is kept in waistlineExact and only the rounded integer is
                // shown. For example, a stored "80.6" shows as 81 and is sent back as 80.6 if the
                // box is left at 81.
                if (UserManager.userInfo.waistline?.Length > 0)
                {
                    waistlineExact = Convert.ToSingle(UserManager.userInfo.waistline);
                    // Convert.ToInt32 rounds halves to even, so a stored 80.5 shows as 80 and a
                    // stored 81.5 shows as 82.
                    renriTro_VerifyTextBox_Waistline.textBox.Text = Convert.ToInt32(waistlineExact).ToString();
                }

                // If the stored shoe size is not in the list, the label and its Tag stay as they
                // were.
                foreach (var model in UserManager.ShoeSizeModelList)
                {
                    if (model.shoeSize == UserManager.userInfo.shoeSize)
                    {
                        comboBox_Shoe_Size.SelectedItem = model;
                        label_Shoe_Size_Value.Text = model.shoeName;
                        label_Shoe_Size_Value.Tag = model.shoeSize;
                        break;
                    }
                }
                if (UserManager.userInfo.height?.Length > 0)
                {
                    // Height and weight follow the waistline pattern: the full value goes in the
                    // *Exact field and the rounded integer goes in the box.
                    heightExact = Convert.ToSingle(UserManager.userInfo.height);
                    renriTro_VerifyTextBox_Height.textBox.Text = Convert.ToInt32(heightExact).ToString();
                }
                if (UserManager.userInfo.weight?.Length > 0)
                {
                    weightExact = Convert.ToSingle(UserManager.userInfo.weight);
                    renriTro_VerifyTextBox_Weight.textBox.Text = Convert.ToInt32(weightExact).ToString();
                }


                // The avatar index lives in the head panel's Tag. Submit reads it back with
                // Convert.ToInt32, so the Tag must always hold a number.
                pictureBox_head.Tag = UserManager.userInfo.avatar;
               

                // The unit type has to be set before the branch below. That branch converts the
                // metric values just loaded into the ft/in and lb boxes.
                type = UserManager.userInfo.unitType;
                // The call is not awaited, so Init carries on and the avatar appears when the load
                // completes.
                LoadAvatr(UserManager.userInfo.avatar);


            }
            else
            {
                // Register mode hides the account actions and shows the register header and the
                // back link.
                label_Change_Password.Visible = false;
                label_Sign_Out.Visible = false;
                label_Delete_Account.Visible = false;

                lable_Sign_Up.Location = new System.Drawing.Point(226, 507);
                pictureBox1.Visible = false;
                label5.Visible = false;
                pictureBox3.Visible = false;

                pictureBox_Back.Visible = true;
                label_Back.Visible = true;
                pictureBox2.Visible = true;
                label_Sign_in_text.Visible = true;

                // Shows avatar 0. The head Tag is not changed here, so it keeps whatever value it
                // already holds.
                LoadAvatr(0);
            }




            // The metric boxes were filled above. For imperial, Convert_To_Imperial converts them into
            // feet and inches and pounds.
            if (type == 0)
            {
                // In Register mode type is not assigned above, so it keeps its current value,
                // which is 0 on a new form.
                Show_Metric_Inputs();
                label_Switch.Text = type_0_str;
            }
            else
            {
                Show_Imperial_Inputs();
                // Convert_To_Imperial reads the metric boxes just filled, so both calls must
                // follow the value loading.
                Convert_To_Imperial();
                label_Switch.Text = type_1_str;
            }

        }

        /// <summary>
        /// Runs as async void, so the form keeps responding while the image loads. Invalidate makes
        /// pictureBox_head_Paint draw the new image.
        /// </summary>
        private async void LoadAvatr(int dong_index)
        {
            // The await resumes on the UI thread through the Windows Forms synchronization
            // context, so Invalidate runs there. Because the method is async void, the caller does
            // not see an exception from GetAvatarAsync.
            panel_User_img = await UserManager.GetAvatarAsync(dong_index, false);
            pictureBox_head.Invalidate();
        }


        /// <summary>
        /// Shared by every clickable label and picture. It sets the form's cursor, and the
        /// MouseLeave handler resets it.
        /// </summary>
        private void label_Default_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void label_Default_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pictureBox_Back_Click(object sender, EventArgs e)
        {
            // Closes without setting Tag or DialogResult; only a successful registration sets Tag
            // to "1".
            this.Close();
        }




        #region 时间

        private void InitDate()
        {
            // The leading space matches the spacing of the label text. The displayed format is
            // month first, while the value sent to the service uses yyyy-MM-dd.
            label_Birthday_Value.Text = " " + date.ToString("MM/dd/yyyy");
            // SetDate moves the calendar to the same date, so it opens on the birthday shown.
            customCalendar_Date.SetDate(date);
        }

        private void label_Date_Click(object sender, EventArgs e)
        {
            // Clicking toggles the calendar. BringToFront keeps it above the fields it overlaps.
            customCalendar_Date.Visible = !customCalendar_Date.Visible;
            customCalendar_Date.BringToFront();
        }

        /// <summary>
        /// Fired by the calendar. It updates the field and the label but leaves the calendar open;
        /// only another click on the birthday label or icon hides it.
        /// </summary>
        private void OnDateSelected(DateTime selectedDate)
        {
            date = selectedDate;
            label_Birthday_Value.Text = " " + date.ToString("MM/dd/yyyy");
        }




        #endregion 时间

        #region 验证姓名

        /// <summary>
        /// Accepts only ASCII letters, digits and spaces. A name made only of spaces is rejected by
        /// the whitespace check before the regex runs.
        /// </summary>
        public bool ValidateName(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return false;

            // Example: "Ann 2" matches. "Ann-Lee" fails on the hyphen, and "José" fails on the
            // accented letter, because the class covers only ASCII letters.
            return Regex.IsMatch(input, @"^[a-zA-Z0-9 ]+$");

        }
        #endregion 验证姓名

        /// <summary>
        /// 完成
        /// </summary>
        private void renritro_Lable_Sign_Up_Click(object sender, EventArgs e)
        {
            try
            {
                // Every check below runs even after an earlier failure, so one click refreshes all
                // the error messages; result only decides whether the request is sent.
                bool result = true;



                #region  姓名

                // The placeholder text counts as empty, because the box may hold it as its real
                // Text.
                if (renriTro_VerifyTextBox_Name.textBox.Text.Trim() == "Public Display Name" || renriTro_VerifyTextBox_Name.textBox.Text.Trim().Length == 0)
                {

                    renriTro_VerifyTextBox_Name.isValid = false;
                    renriTro_VerifyTextBox_Name.IsValid(true);
                    // Each failing box also takes focus, so focus ends on the last failing box
                    // checked, in the order name, then waistline, height and weight in metric
                    // mode.
                    renriTro_VerifyTextBox_Name.textBox.Focus();
                    result = false;

                }
                else if (renriTro_VerifyTextBox_Name.textBox.Text.Trim() != "Public Display Name" && !ValidateName(renriTro_VerifyTextBox_Name.textBox.Text.Trim()))
                {
                    renriTro_VerifyTextBox_Name.isValid = false;
                    renriTro_VerifyTextBox_Name.IsValid(true);
                    renriTro_VerifyTextBox_Name.textBox.Focus();
                    result = false;
                }
                else
                {

                    // A passing box is marked valid again, so an error from an earlier click is
                    // cleared.
                    renriTro_VerifyTextBox_Name.isValid = true;
                    renriTro_VerifyTextBox_Name.IsValid(true);
                }
                #endregion  姓名

                // The country prompt and an empty label both count as no selection.
                if (label_Country_Value.Text == null || label_Country_Value.Text.Trim() == "Select Your Country" || label_Country_Value.Text.Length == 0)
                {
                    // The message comes from the Language_One resources, so it follows the UI
                    // language; the gender message below works the same way.
                    label_Country_Err.Text = Gateway.Properties.Language_One.None_Countries_Err;
                    label_Country_Err.Visible = true;
                    result = false;
                }
                else
                {
                    label_Country_Err.Visible = false;
                }

                // This must match the designer text exactly, including the three trailing spaces.
                // Otherwise an unset gender would pass.
                if (label_Gender_Value.Text == "Select Your Gender   ")
                {
                    label_Gender_Err.Text = Gateway.Properties.Language_One.None_Gender_Err;
                    label_Gender_Err.Visible = true;
                    result = false;
                }
                else
                {
                    label_Gender_Err.Visible = false;
                }

                string Waistline_Str = string.Empty;
                string Weight_Str = string.Empty;
                string Height_Str = string.Empty;

                // In metric mode each box is optional. A blank box or its placeholder sends an
                // empty string. A filled box must be an integer between 1 and the limit.
                if (type == 0)
                {
                    // A Register submit with no waistline sends an empty string and still passes.
                    if(renriTro_VerifyTextBox_Waistline.textBox.Text != "Enter Your Waistline" && renriTro_VerifyTextBox_Waistline.textBox.Text.Trim().Length > 0)
                    {
                        int waistline_value;
                        // TryParse also rejects pasted text that is not an integer. Example: 500
                        // passes, while 501 and 0 fail.
                        if (int.TryParse(renriTro_VerifyTextBox_Waistline.textBox.Text.Trim(), out waistline_value) && waistline_value <= 500 && waistline_value > 0)
                        {
                            // If the typed integer equals the rounded stored value, the stored
                            // precise value is sent. Otherwise the typed value is sent. Example:
                            // stored 80.6 and typed 81 sends "80.6"; typed 85 sends "85". With no
                            // stored value (-1), any valid entry differs and is sent as typed.
                            Waistline_Str = waistlineExact.ToString();
                            if (waistline_value != Convert.ToInt32(Convert.ToSingle(Waistline_Str)))
                            {
                                Waistline_Str = waistline_value.ToString();
                            }
                            renriTro_VerifyTextBox_Waistline.isValid = true;
                            renriTro_VerifyTextBox_Waistline.IsValid(true);
                        }
                        else
                        {
                            renriTro_VerifyTextBox_Waistline.isValid = false;
                            renriTro_VerifyTextBox_Waistline.IsValid(true);
                            renriTro_VerifyTextBox_Waistline.textBox.Focus();
                            result = false;
                        }
                    }
                    else
                    {
                        renriTro_VerifyTextBox_Waistline.isValid = true;
                        renriTro_VerifyTextBox_Waistline.IsValid(true);
                    }

                    // Height follows the same rule as waistline with a 300 cm limit; weight below
                    // uses a 999 kg limit.
                    if (renriTro_VerifyTextBox_Height.textBox.Text != "Enter Your Height" && renriTro_VerifyTextBox_Height.textBox.Text.Trim().Length > 0)
                    {
                        int height_value;
                        if (int.TryParse(renriTro_VerifyTextBox_Height.textBox.Text.Trim(), out height_value) && height_value <= 300 && height_value > 0)
                        {
                            Height_Str = heightExact.ToString();
                            if (height_value != Convert.ToInt32(Convert.ToSingle(Height_Str)))
                            {
                                Height_Str = height_value.ToString();
                            }
                            renriTro_VerifyTextBox_Height.isValid = true;
                            renriTro_VerifyTextBox_Height.IsValid(true);
                        }
                        else
                        {
                            renriTro_VerifyTextBox_Height.isValid = false;
                            renriTro_VerifyTextBox_Height.IsValid(true);
                            renriTro_VerifyTextBox_Height.textBox.Focus();
                            result = false;
                        }
                    }
                    else
                    {
                        renriTro_VerifyTextBox_Height.isValid = true;
                        renriTro_VerifyTextBox_Height.IsValid(true);
                    }

                    if(renriTro_VerifyTextBox_Weight.textBox.Text != "Enter Your Weight" && renriTro_VerifyTextBox_Weight.textBox.Text.Trim().Length > 0)
                    {
                        int weight_value;
                        if (int.TryParse(renriTro_VerifyTextBox_Weight.textBox.Text.Trim(), out weight_value) && weight_value <= 999 && weight_value > 0)
                        {
                            Weight_Str = weightExact.ToString();
                            if (weight_value != Convert.ToInt32(Convert.ToSingle(Weight_Str)))
                            {
                                Weight_Str = weight_value.ToString();
                            }
                            renriTro_VerifyTextBox_Weight.isValid = true;
                            renriTro_VerifyTextBox_Weight.IsValid(true);
                        }
                        else
                        {
                            renriTro_VerifyTextBox_Weight.isValid = false;
                            renriTro_VerifyTextBox_Weight.IsValid(true);
                            renriTro_VerifyTextBox_Weight.textBox.Focus();
                            result = false;
                        }
                    }
                    else
                    {
                        renriTro_VerifyTextBox_Weight.isValid = true;
                        renriTro_VerifyTextBox_Weight.IsValid(true);
                    }


                }
                else
                {
                    
                    // In imperial mode an unparsable or empty part counts as 0. Feet plus
                    // inches/12 is compared with the limit. Example: 5 ft 11 in gives 5.92, which
                    // is within 10 ft. 10 ft 1 in gives 10.08, which is rejected.
                    if (textBox_Height_ft.Text.Length > 0 || textBox_Height_lb.Text.Length > 0)
                    {
                        // When both height boxes are empty, this block is skipped and Height_Str
                        // stays empty, the same as a blank metric box.
                        int.TryParse(textBox_Height_ft.Text, out int feet);
                        int.TryParse(textBox_Height_lb.Text, out int inches);

                        double ftt = feet + inches/12f;
                        if (ftt > 10f)
                        {
                            result = false;
                            label_Height_Hint.Visible= true;
                            // Placed 36 px under the feet panel, which is the panel's height, so
                            // it sits just below the inputs.
                            label_Height_Hint.Location = new Point(panel_Height_ft.Location.X, panel_Height_ft.Location.Y+36);

                            
                        }
                        else
                        {
                            // The converted cm value also replaces heightExact, so a later switch
                            // back to metric shows this height.
                            double height = UserManager.FeetInchesToCm(feet, inches);
                            heightExact = height;
                            Height_Str = height.ToString();
                            label_Height_Hint.Visible = false;
                        }
                    }
                   

                    // The waistline follows the height logic with its own limit and hint. Here
                    // too, two empty boxes send an empty string.
                    if (textBox_Waistline_ft.Text.Length > 0 || textBox_Waistline_lb.Text.Length > 0)
                    {
                        int.TryParse(textBox_Waistline_ft.Text, out int feet);
                        int.TryParse(textBox_Waistline_lb.Text, out int inches);
                        double ftt = feet + inches / 12f;
                        // The waistline limit is 16 ft, matching the text of label_Waistline_Hint.
                        if (ftt >16)
                        {
                            result = false;
                            label_Waistline_Hint.Visible = true;
                            label_Waistline_Hint.Location = new Point(panel_Waistline_ft.Location.X, panel_Waistline_ft.Location.Y + 36);
                        }
                        else
                        {
                            double waistline = UserManager.FeetInchesToCm(feet, inches);
                            // Waistline_Str is read from the replaced waistlineExact, so the value
                            // sent and the value kept match.
                            waistlineExact = waistline;
                            Waistline_Str = waistlineExact.ToString();
                            label_Waistline_Hint.Visible = false;

                        }
                    }
                    if (renriTro_VerifyTextBox_Weight_lb.textBox.Text != "Enter Your Weight" && renriTro_VerifyTextBox_Weight_lb.textBox.Text.Trim().Length>0)
                    {
                        int weight_value;
                        // The pound limit is 2000. The kg result is compared with the stored kg by
                        // integer part only, so the stored figure is kept when the whole kilograms
                        // agree.
                        if (int.TryParse(renriTro_VerifyTextBox_Weight_lb.textBox.Text.Trim(), out weight_value) && weight_value <= 2000 && weight_value > 0)
                        {
                            // The TryParse check above already proved the text is an integer, so
                            // this conversion reads the same number.
                            double kg = UserManager.LbToKg(Convert.ToDouble(renriTro_VerifyTextBox_Weight_lb.textBox.Text));

                            Weight_Str = weightExact.ToString();
                            if ((int)kg  != (int)weightExact)
                            {
                                // Only the sent string takes the new kg value; weightExact itself
                                // is not changed on this path.
                                Weight_Str = kg.ToString();
                            }
                            renriTro_VerifyTextBox_Weight_lb.isValid = true;
                            renriTro_VerifyTextBox_Weight_lb.IsValid(true);
                        }
                        else
                        {
                            renriTro_VerifyTextBox_Weight_lb.isValid = false;
                            renriTro_VerifyTextBox_Weight_lb.IsValid(true);
                            renriTro_VerifyTextBox_Weight_lb.textBox.Focus();
                            result = false;
                        }
                    }
                    else
                    {
                        renriTro_VerifyTextBox_Weight_lb.isValid = true;
                        renriTro_VerifyTextBox_Weight_lb.IsValid(true);
                    }

                }




                #region  年龄是否超过13岁

                // Age is counted in whole years against the server time. Registration and edits
                // both require at least 13.
                if (CalculateAge(this.date) < 13)
                {
                    // The message is the designer text, and it is shown in Modify mode as well.
                    label_Birthday_Err.Visible = true;
                    result = false;
                }
                else
                {
                    label_Birthday_Err.Visible = false;

                }

                #endregion  年龄是否超过13岁


                // Nothing is sent unless every check above passed.
                if (!result)
                {
                    // Returning here keeps every error label and box state set above visible, and
                    // the form stays open.
                    return;
                }


                // The model is built only after validation, so each field below reads values the
                // checks have accepted.
                var user = new UserInfoModel2();
                user.userName = renriTro_VerifyTextBox_Name.textBox.Text.Trim();
                // Reaching this point means the country label shows a name, and that name is set
                // only from a combo selection.
                var country = (CountryModel)comboBox_Country.SelectedItem;
                user.country = country.countryCode;
                // Shoe size is optional. Its label Tag is set only when a size was chosen.
                if (label_Shoe_Size_Value.Tag != null)
                {
                    // The shoe handler and Init set the Tag and the combo selection together, so a
                    // set Tag means SelectedItem holds a ShoeSizeModel.
                    var shoe = (ShoeSizeModel)comboBox_Shoe_Size.SelectedItem;
                    user.shoeSize = shoe.shoeSize;
                }
                // The email and password come from the Init arguments, not from any control.
                user.email = this.email;


                user.password = this.password;

                // The service receives the birthday as yyyy-MM-dd, independent of the display
                // format.
                user.birthday = date.ToString("yyyy-MM-dd");

                // Passing the gender check means the label has left its prompt, and only a combo
                // selection does that, so SelectedItem is set here.
                var gender = (CountryType)comboBox_Gender.SelectedItem;
                label_Gender_Value.Text = gender.ToString();
                // The enum's numeric value is sent; Init maps 0, 1 and 2 back to the same combo
                // indexes.
                user.gender = (int)gender;

                user.waistline = Waistline_Str;
                user.height = Height_Str;
                user.weight = Weight_Str.ToString();
                // The Tag is either the string "13" from the designer or an int set by Init or the
                // avatar picker; ToString followed by ToInt32 reads both.
                user.avatar = Convert.ToInt32(pictureBox_head.Tag.ToString());
                // Sent so that the next Modify-mode Init can restore the unit choice.
                user.unitType = type;
                if (authAction == AuthAction.Modify)
                {

                    // The change-info request identifies the account by the stored userId and
                    // deviceId.
                    user.userId = UserManager.userInfo.userId;
                    user.deviceId = UserManager.userInfo.deviceId;
                    if (Web_Service_Api.Interface_Gateway_V2_ChangeInfo_Post(user))
                    {
                        this.Focus();
                        // ShowDialog blocks until the tip is closed, and only then does this form
                        // close. Both branches close the form, only success moves the medal time,
                        // and neither branch sets Tag or DialogResult.
                        new Tips_Form_SingleButton(TranslateHelper.Hint, "Success！", TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                        // Moves the medal time a day ahead after a successful edit.
                        UserManager.Get_Medal_Time = DateTime.Now.AddDays(1);
                        this.Close();
                    }
                    else
                    {
                        this.Focus();
                        new Tips_Form_SingleButton(TranslateHelper.Hint, "Fail", TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                        this.Close();
                    }
                }
                else
                {
                    // Starting values only; the call overwrites both through its out parameters.
                    int statusCode = -1;
                    string message = string.Empty;

                    // A true return means the call reached the service. statusCode then decides
                    // the outcome. A false return means the connection failed.
                    if (Web_Service_Api.Interface_Gateway_V2_Register_Post(user, out statusCode, out message))
                    {
                        // Status 0 keeps the form open and shows the service message. For
                        // non-English UI, two known English messages are replaced with Japanese
                        // text.
                        if (statusCode == 0)
                        {
                            // Focus returns to this form before each message dialog, as on every
                            // outcome path here.
                            this.Focus();


                            if (System_Info.language == System_Info.Language.English)
                            {

                                new Tips_Form_SingleButton(TranslateHelper.Hint, message, TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                            }
                            else
                            {
                                // The name message must match exactly, while the email message
                                // below only has to appear somewhere in the text.
                                if(message == "This RENRITRO Name is already taken")
                                {
                                    new Tips_Form_SingleButton(TranslateHelper.Hint, "このユーザー名はすでに使われています", TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                                }
                                else if(message.IndexOf("This email is already registered") > -1)
                                {
                                    new Tips_Form_SingleButton(TranslateHelper.Hint, "このメールアドレスはすでに登録されています", TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                                }
                                else
                                {
                                    new Tips_Form_SingleButton(TranslateHelper.Hint, message, TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                                }
                               
                            }
                                
                            
                            // Status 0 returns without closing, so the user can change the name or
                            // email and submit again.
                            return;
                        }

                        // Status 1 is success. The caller reads Tag "1" after the form closes.
                        if (statusCode == 1)
                        {
                            this.Tag = "1";
                            this.Close();
                            return;
                        }

                        #region 用户已经注册&服务器返回错误
                        // A status code other than 0, 1 or this value shows nothing and leaves the
                        // form open.
                        if (statusCode == (int)StatusCode.User_is_already_registered_Or_Server_Return_Err)
                        {
                            this.Focus();
                            new Tips_Form_SingleButton(TranslateHelper.Hint, message, TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                            return;
                        }
                        #endregion 用户已经注册&服务器返回错误
                    }
                    else
                    {
                        this.Focus();
                        // On a connection failure the form stays open with its entries, so the
                        // user can submit again.
                        new Tips_Form_SingleButton(TranslateHelper.Hint, SystemInfo.ConnectionFailure, TranslateHelper.OK, System.Windows.Forms.FormStartPosition.CenterParent).ShowDialog();
                    }
                }


            }
            catch (Exception)
            {

                throw;
            }
        }

        #region 计算年龄

        /// <summary>
        /// Both dates are compared on the server clock so the age does not depend on the local
        /// clock. Example: born 2010-06-01 and checked on 2023-05-31 gives 2023-2010 = 13. The
        /// thirteenth birthday has not been reached, so the age is 12. Any exception gives 0, which
        /// fails the 13-year check.
        /// </summary>
        private int CalculateAge(DateTime time)
        {
            try
            {
                //出生日期
                DateTime birthDate = Convert.ToDateTime(time).ToUniversalTime();
                //当前日期
                DateTime nowDateTime = UserManager.ServerTime;
                //计算年龄
                int age = nowDateTime.Year - birthDate.Year;
                //如果未到出生月份，则age-1
                if (nowDateTime < birthDate.AddYears(age))
                    age = age - 1;
                // Both values keep their time of day, so the comparison above can depend on the
                // hour as well as the date.
                return age;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion 计算年龄


        #region 选择国家

        /// <summary>
        /// 选择国家
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox_Country_Click(object sender, EventArgs e)
        {
            // The list is bound on first use only, so calling this again just opens the dropdown.
            // The combo stays hidden and only its dropdown list is seen.
            CountryInit();
            // The combo sits inside the country label, so this position is relative to that label.
            comboBox_Country.Location = new System.Drawing.Point(0, 10);
            comboBox_Country.DroppedDown = true;

        }

        /// <summary>
        /// 选择国家
        /// </summary>
        private void comboBox_Country_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Name is shown and the country code kept in Tag. The Modify-mode code in Init uses
            // the Tag to tell whether a stored country was found. Mono clears the selection for
            // an item not in the list (SelectedItem = -1 in Init) and raises this with none.
            CountryModel country = (CountryModel)this.comboBox_Country.SelectedItem;
            if (country == null) return;
            label_Country_Value.Text = country.countryName;
            label_Country_Value.Tag = country.countryCode;
        }



        /// <summary>
        /// 初始化国家
        /// </summary>
        private void CountryInit()
        {

            // Loads the country list into UserManager.CountryListModel, which the binding below
            // reads.
            var _userManager = new UserManager();
            _userManager.GetCountry();

            int count = 0;

            if (comboBox_Country.DataSource != null)
            {
                // A data source that is not an ICollection leaves count at 0, so the list is bound
                // again.
                var collection = comboBox_Country.DataSource as ICollection;
                if (collection != null)
                {
                    count = collection.Count;
                }
            }

            // 判断 DataSource 是否为空
            if (comboBox_Country.DataSource == null || count == 0)
            {
                // Setting DataSource selects the first item and fires SelectedIndexChanged. The
                // handler is detached during binding so that first item is not shown as the user's
                // choice.
                comboBox_Country.SelectedIndexChanged -= comboBox_Country_SelectedIndexChanged;

                comboBox_Country.DataSource = UserManager.CountryListModel;
                // DisplayMember and ValueMember name the properties that the dropdown shows and
                // reports.
                comboBox_Country.DisplayMember = "CountryName";
                comboBox_Country.ValueMember = "CountryCode";

                // 等其他逻辑结束后再恢复事件处理
                label_Country_Value.Controls.Add(comboBox_Country);
                comboBox_Country.Dock = DockStyle.Fill;
                // The handler is reattached only after DataSource and the members are set, so
                // binding does not write the first country into the label.
                comboBox_Country.SelectedIndexChanged += comboBox_Country_SelectedIndexChanged;

            }
           

        }
        #endregion 选择国家


        /// <summary>
        /// Grey marks the unset prompt and white a chosen value. The prompt branch rewrites the
        /// same text and does not change it again.
        /// </summary>
        private void label_Country_Value_TextChanged(object sender, EventArgs e)
        {
            // The comparison is exact, so any other text, including a country name, turns the
            // label white.
            if (label_Country_Value.Text != "Select Your Country")
            {
                label_Country_Value.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                label_Country_Value.Text = "Select Your Country";
                label_Country_Value.ForeColor = System.Drawing.Color.FromArgb(142, 142, 147);
            }
        }

        #region 初始化性别

        private void GenderInit()
        {
            // Items are cleared so a second Init does not list every gender twice. The handler is
            // detached so filling the list does not set the label.
            this.comboBox_Gender.Items.Clear();
            this.comboBox_Gender.SelectedIndexChanged -= new System.EventHandler(this.comboBox_Gender_SelectedIndexChanged);

            foreach (CountryType type in Enum.GetValues(typeof(CountryType)))
            {
                this.comboBox_Gender.Items.Add(type);
            }
            this.comboBox_Gender.SelectedIndexChanged += new System.EventHandler(this.comboBox_Gender_SelectedIndexChanged);
        }

        /// <summary>
        /// Index changes made in Init update the label through this handler as well.
        /// </summary>
        private void comboBox_Gender_SelectedIndexChanged(object sender, EventArgs e)
        {
            CountryType type = (CountryType)this.comboBox_Gender.SelectedItem;

            label_Gender_Value.Text = type.ToString();
        }

        private void pictureBox_Gender_Click(object sender, EventArgs e)
        {

            // Works like the country picker: the hidden combo's list drops down over the label.
            comboBox_Gender.Location = new System.Drawing.Point(0, 10);
            comboBox_Gender.DroppedDown = true;

        }


        private void label_Gender_Value_TextChanged(object sender, EventArgs e)
        {
            // The prompt includes three trailing spaces, the same text that the submit check
            // compares.
            if (label_Gender_Value.Text != "Select Your Gender   ")
            {
                label_Gender_Value.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                label_Gender_Value.Text = "Select Your Gender   ";
                label_Gender_Value.ForeColor = System.Drawing.Color.FromArgb(142, 142, 147);
            }
        }


        #endregion 初始化性别

        #region 鞋子尺寸


        private void pictureBox_Shoe_Size_Click(object sender, EventArgs e)
        {
            // Opens the hidden shoe-size list; picking an entry runs
            // comboBox_Shoe_Size_SelectedIndexChanged.
            comboBox_Shoe_Size.Location = new System.Drawing.Point(0, 10);
            comboBox_Shoe_Size.DroppedDown = true;

        }

        private void comboBox_Shoe_Size_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShoeSizeModel size = (ShoeSizeModel)this.comboBox_Shoe_Size.SelectedItem;
            label_Shoe_Size_Value.Text = size.shoeName;
            // The Tag marks that a size was chosen, and the submit handler sends a shoe size only
            // when it is set.
            label_Shoe_Size_Value.Tag = size.shoeSize;
        }

        /// <summary>
        /// Same one-time binding as CountryInit. Its handler is detached for the same reason, so
        /// binding does not pick a shoe size.
        /// </summary>
        private void Shoe_Size_Init()
        {

            // GetShoeSize fills UserManager.ShoeSizeModelList, which the binding below uses as its
            // source.
            var _userManager = new UserManager();
            _userManager.GetShoeSize();

            int count = 0;

            if (comboBox_Shoe_Size.DataSource != null)
            {
                var collection = comboBox_Shoe_Size.DataSource as ICollection;
                if (collection != null)
                {
                    count = collection.Count;
                }
            }

            // 判断 DataSource 是否为空
            if (comboBox_Shoe_Size.DataSource == null || count == 0)
            {
                comboBox_Shoe_Size.SelectedIndexChanged -= comboBox_Shoe_Size_SelectedIndexChanged;
                comboBox_Shoe_Size.DataSource = UserManager.ShoeSizeModelList;
                comboBox_Shoe_Size.DisplayMember = "shoeName";
                comboBox_Shoe_Size.ValueMember = "shoeSize";
                comboBox_Shoe_Size.SelectedIndexChanged += comboBox_Shoe_Size_SelectedIndexChanged;
            }





        }


        private void label_Shoe_Size_Value_TextChanged(object sender, EventArgs e)
        {
            // Grey marks the prompt and white a chosen size, as with the country and gender
            // labels.
            if (label_Shoe_Size_Value.Text != "Select Your Shoe Size")
            {
                label_Shoe_Size_Value.ForeColor = System.Drawing.Color.White;
            }
            else
            {
                label_Shoe_Size_Value.Text = "Select Your Shoe Size";
                label_Shoe_Size_Value.ForeColor = System.Drawing.Color.FromArgb(142, 142, 147);
            }
        }
        #endregion 鞋子尺寸

        #region 头像

        private void pictureBox_profile_picture_edit_Click(object sender, EventArgs e)
        {
            try
            {
                // 13 is the default avatar index, the same value the designer puts in the head
                // panel's Tag.
                int avatarIndex = 13;
                // The Tag may be the designer string or an int set earlier, and Convert.ToInt32
                // accepts both.
                if (pictureBox_head.Tag != null && pictureBox_head.Tag.ToString().Length > 0)
                {
                    avatarIndex = Convert.ToInt32(pictureBox_head.Tag);
                }
                this.Focus();
                // The avatar dialog receives the current index and runs modally.
                var f = new Select_Your_Avatar_Form(avatarIndex);
                f.ShowDialog();
                // The avatar dialog leaves its Tag null when nothing was chosen, and the current
                // avatar stays.
                if (f.Tag != null)
                {
                    var index = Convert.ToInt32(f.Tag.ToString());

                    // The image and the Tag are updated together; the submit handler sends the
                    // Tag, not the image.
                    LoadAvatr(index);
                    pictureBox_head.Tag = index;


                }
            }
            catch (Exception ex)
            {
                // Errors are logged but not shown, and the avatar stays as it was.
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "pictureBox_profile_picture_edit_Click err " + ex.ToString());
            }
        }

        #endregion 头像


        #region 只可以输入数字

        private void renriTro_VerifyTextBox_Height_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as backspace get through. A leading 0 is refused
            // as well, so a typed value is never 0 and never starts with zero.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Control characters pass, so backspace works and Ctrl+V is not blocked here. The
                // submit handler's TryParse rejects pasted text that is not a number.
                e.Handled = true;
            }

            // 如果是第一个字符并且是0，则不允许输入
            if (renriTro_VerifyTextBox_Height.textBox.Text.Length == 0 && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }

        private void renriTro_VerifyTextBox_Weight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

            // 如果是第一个字符并且是0，则不允许输入
            if (((Control)sender).Text.Length == 0 && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }
        #endregion 只可以输入数字

        /// <summary>
        /// Clearing selections and moving focus to the button stops the form from opening with a
        /// text box highlighted.
        /// </summary>
        private void User_Info_Form_Shown(object sender, EventArgs e)
        {
            // 清除选择
            renriTro_VerifyTextBox_Name.textBox.Select(0, 0);

            renriTro_VerifyTextBox_Waistline.textBox.Select(0, 0);
            renriTro_VerifyTextBox_Height.textBox.Select(0, 0);

            renriTro_VerifyTextBox_Weight.textBox.Select(0, 0);

            // Focus goes to the submit label, after the selections above are cleared.
            lable_Sign_Up.Focus();
        }

        /// <summary>
        /// Both the confirmation dialog and the verification-code step must return OK. Only then
        /// does this form close with OK.
        /// </summary>
        private void label_Delete_Account_Click(object sender, EventArgs e)
        {

            this.Focus();
            Delete_User_Hint_Form delete_User_Hint_Form = new Delete_User_Hint_Form();
            // Deletion needs OK from the hint dialog first; cancelling there ends the flow before
            // the verification step.
            if (delete_User_Hint_Form.ShowDialog() == DialogResult.OK)
            {
                Register_Get_Verifyication_Code_Form register_Get_Verifyication_Code_Form = new Register_Get_Verifyication_Code_Form(AuthAction.Delete_Account);
                if (register_Get_Verifyication_Code_Form.ShowDialog() == DialogResult.OK)
                {
                    // Sign-out also closes with OK, while a Modify save and Back close without
                    // setting DialogResult, so OK alone does not tell the caller which of the two
                    // happened.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }

        }

        private void label_Change_Password_Click(object sender, EventArgs e)
        {
            this.Focus();
            // The dialog's result is ignored, and this form stays open either way.
            new Register_Get_Verifyication_Code_Form(AuthAction.Change_Password).ShowDialog();
        }

        /// <summary>
        /// Clears the signed-in state and the cached statistics, then writes them out so they do
        /// not carry over to the next account. The sign-in form is owned by this form. A successful
        /// sign-in refills it through Init in Modify mode.
        /// </summary>
        private void label_Sign_Out_Click(object sender, EventArgs e)
        {
            UserManager.userInfo.IsLogin = false;
            WalkManager.UploadedGameRecordList = new List<GameRecordModel>();
            WalkManager.userStatistics_TODAY = new UserStatisticsModel();
            WalkManager.userStatistics_MONTH = new UserStatisticsModel();
            WalkManager.userStatistics_YEAR = new UserStatisticsModel();
            WalkManager.userStatistics_TOTAL = new UserStatisticsModel();
            Configs.UserLeaderboardWrite();
            Configs.UploadedGameRecordWrite();
            KATerTitleManager.currentKATerTitleModel = new KATerTitleModel();
            Configs.CurrentKATerTitleListWrite();
            this.DialogResult = DialogResult.OK;
            this.Close();
            Signin_Form singin_Forms = new Signin_Form(false);
            if (singin_Forms.ShowDialog(this) == DialogResult.OK)
            {
                Init(UserManager.userInfo.email, UserManager.userInfo.password, AuthAction.Modify);
            }
        }
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Draws the background, then the border, then the text, so the text sits on top.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText(TextFormatFlags.ModifyString);
        }

        private void lable_Sign_Up_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing shows the clicked background image, and releasing restores the normal one.
            lable_Sign_Up.Image = Resources.button_bg_2_click;
        }
        private void lable_Sign_Up_MouseUp(object sender, MouseEventArgs e)
        {
            lable_Sign_Up.Image = Resources.button_bg_2;
        }

        private void lable_Sign_Up_MouseEnter(object sender, EventArgs e)
        {
            // Hovering reuses the press image, so the button looks pressed while the pointer is
            // over it; these handlers ignore their arguments, so null is passed.
            label_Default_MouseEnter(null, null);
            lable_Sign_Up_MouseDown(null, null);
        }

        private void lable_Sign_Up_MouseLeave(object sender, EventArgs e)
        {
            label_Default_MouseLeave(null, null);
            lable_Sign_Up_MouseUp(null, null);
        }

        protected override CreateParams CreateParams
        {
            // WS_EX_COMPOSITED paints the window and its children in one buffered pass. This
            // reduces flicker when the many panels are shown and hidden.
            get
            {
                // 获取生成窗口的参数创建的对象
                CreateParams cp = base.CreateParams;

                // WS_EX_COMPOSITED
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Uses the same filter as height and reads the waistline box's own text for the
        /// leading-zero rule.
        /// </summary>
        private void renriTro_VerifyTextBox_Waistline_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

            // 如果是第一个字符并且是0，则不允许输入
            if (renriTro_VerifyTextBox_Waistline.textBox.Text.Length == 0 && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shared by the waistline feet and inches boxes. It checks the sender's own text for the
        /// leading-zero rule.
        /// </summary>
        private void textBox_Waistline_ft_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }

            // 如果是第一个字符并且是0，则不允许输入
            TextBox t = (TextBox)sender;
            // Only the two waistline TextBoxes use this handler, so the cast holds. Because a
            // first 0 is refused, 5 ft 0 in is entered by leaving inches empty, which the parser
            // treats as 0.
            if (t.Text.Length == 0 && e.KeyChar == '0')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Switching converts whatever is in the visible boxes into the other unit before they are
        /// shown, so entered values carry across.
        /// </summary>
        private void label_Switch_Click(object sender, EventArgs e)
        {
            try
            {
                // The inputs are swapped first and converted after. type changes only after the
                // conversion returns, since an exception skips the assignment.
                if (type == 0)
                {
                    Show_Imperial_Inputs();
                    Convert_To_Imperial();

                    type = 1;
                    label_Switch.Text = type_1_str;
                }
                else
                {
                    Show_Metric_Inputs();
                    // Convert_To_Metric reads the imperial boxes, which are hidden by now but keep
                    // their text.
                    Convert_To_Metric();
                    label_Switch.Text = type_0_str;
                    type = 0;
                }
            }
            catch (Exception ex)
            {
                ComUtility.Gateway_Log?.WriteLog(LogFile.Error, "label_Switch_Click Error: " + ex.ToString());
            }
        }

        /// <summary>
        /// Shows the cm/kg inputs and hides the ft/in and lb inputs. It does not convert values;
        /// Convert_To_Metric does that.
        /// </summary>
        public void Show_Metric_Inputs()
        {


            renriTro_VerifyTextBox_Height.Visible = true;
            label3.Visible = true;

            panel_Height_ft.Visible = false;
            panel_Height_lb.Visible = false;
            label_Height_Hint.Visible= false;



            renriTro_VerifyTextBox_Waistline.Visible = true;
            label2.Visible = true;

            panel_Waistline_ft.Visible = false;
            panel_Waistline_lb.Visible = false;
            // The imperial height and waistline hints are hidden along with their inputs, so no
            // error from imperial mode stays on screen.
            label_Waistline_Hint.Visible= false;


            renriTro_VerifyTextBox_Weight.Visible = true;
            label4.Visible = true;

            renriTro_VerifyTextBox_Weight_lb.Visible = false;
            label_lb.Visible = false;

            // The lb box stays at the kg box's position even while hidden, so it appears in the
            // same place after a switch.
            renriTro_VerifyTextBox_Weight_lb.Location = new Point( renriTro_VerifyTextBox_Weight.Location.X, renriTro_VerifyTextBox_Weight.Location.Y);


            // Copies the kg box's text colour, so both weight boxes look alike.
            renriTro_VerifyTextBox_Weight_lb.textBox.ForeColor = renriTro_VerifyTextBox_Weight.textBox.ForeColor;

        }

        /// <summary>
        /// Places the ft and in panels where the cm box was, with the in panel 130 px to the right,
        /// and places the lb box where the kg box was. Values are converted separately in
        /// Convert_To_Imperial.
        /// </summary>
        public void Show_Imperial_Inputs()
        {


            renriTro_VerifyTextBox_Height.Visible = false;
            label3.Visible = false;

            panel_Height_ft.Location = new Point(renriTro_VerifyTextBox_Height.Location.X, renriTro_VerifyTextBox_Height.Location.Y);
            // The feet panel is 120 px wide, so a 130 px offset leaves a 10 px gap before the
            // inches panel.
            panel_Height_lb.Location = new Point(renriTro_VerifyTextBox_Height.Location.X + 130, renriTro_VerifyTextBox_Height.Location.Y);
            panel_Height_ft.Visible = true;
            panel_Height_lb.Visible = true;
            label_Height_Hint.Visible = false;
            label_Height_Hint.Location = new Point(panel_Height_ft.Location.X, panel_Height_ft.Location.Y + 36);




            renriTro_VerifyTextBox_Waistline.Visible = false;
            label2.Visible = false;

            panel_Waistline_ft.Location = new Point(renriTro_VerifyTextBox_Waistline.Location.X, renriTro_VerifyTextBox_Waistline.Location.Y);
            panel_Waistline_lb.Location = new Point(renriTro_VerifyTextBox_Waistline.Location.X + 130, renriTro_VerifyTextBox_Waistline.Location.Y);


            panel_Waistline_ft.Visible = true;
            panel_Waistline_lb.Visible = true;

            // The waistline hint is hidden but not moved here; the submit handler positions it
            // when it shows it.
            label_Waistline_Hint.Visible = false;


            renriTro_VerifyTextBox_Weight.Visible = false;
            label4.Visible = false;

            renriTro_VerifyTextBox_Weight_lb.Location = new Point(renriTro_VerifyTextBox_Weight.Location.X, renriTro_VerifyTextBox_Weight.Location.Y);

            renriTro_VerifyTextBox_Weight_lb.Visible = true;
            label_lb.Visible = true;
            label_lb.BringToFront();
            // The unit label takes the kg label's place, and BringToFront keeps it above the lb
            // box.
            label_lb.Location = new Point(label4.Location.X, label4.Location.Y);

        }





        /// <summary>
        /// Converts the imperial boxes back to metric. The 0.01 tolerance keeps the precise stored
        /// value when ft/in still describe the same length, so repeated switching does not drift.
        /// Empty imperial boxes clear the metric ones.
        /// </summary>
        public void Convert_To_Metric()
        {

            //在英制里面输入上去 再切换到公制里面会有一点精度丢失
            if (textBox_Height_ft.Text.Length > 0 || textBox_Height_lb.Text.Length > 0)
            {
                // An empty or unparsable part counts as 0.
                int.TryParse(textBox_Height_ft.Text, out int feet);
                int.TryParse(textBox_Height_lb.Text, out int inches);
                double height = UserManager.FeetInchesToCm(feet, inches);
                if (Math.Abs(heightExact - height) > 0.01)
                {
                    heightExact = height;
                }

                // The box shows the rounded value and is set to white, the colour used here for
                // entered values.
                renriTro_VerifyTextBox_Height.textBox.Text = Convert.ToInt32(heightExact).ToString();
                renriTro_VerifyTextBox_Height.textBox.ForeColor = System.Drawing.Color.White;

            }
            else
            {
                // Setting Text to null leaves the box empty, which the submit handler treats as no
                // value.
                renriTro_VerifyTextBox_Height.textBox.Text = null;
            }

            if (renriTro_VerifyTextBox_Weight_lb.textBox.Text.Length > 0 && renriTro_VerifyTextBox_Weight_lb.textBox.Text != "Enter Your Weight")
            {
                // Unlike height and waistline, weightExact is always replaced here, with no
                // tolerance check.
                double kgg = UserManager.LbToKg(Convert.ToDouble(renriTro_VerifyTextBox_Weight_lb.textBox.Text));
                weightExact = kgg;
                renriTro_VerifyTextBox_Weight.textBox.Text = Convert.ToInt32(weightExact).ToString();



            }
            else
            {

                renriTro_VerifyTextBox_Weight.textBox.Text = null;
            }




            //在英制里面输入上去 再切换到公制里面会有一点精度丢失
            if (textBox_Waistline_ft.Text.Length > 0 || textBox_Waistline_lb.Text.Length > 0)
            {
                int.TryParse(textBox_Waistline_ft.Text, out int feet);
                int.TryParse(textBox_Waistline_lb.Text, out int inches);

                double waistline =UserManager.FeetInchesToCm(feet, inches);
                // Same tolerance as height: the stored value is kept unless the feet and inches
                // now describe a length more than 0.01 cm away.
                if (Math.Abs(waistlineExact - waistline) > 0.01)
                {
                    waistlineExact = waistline;
                }
                renriTro_VerifyTextBox_Waistline.textBox.Text = Convert.ToInt32(waistlineExact).ToString();
                renriTro_VerifyTextBox_Waistline.textBox.ForeColor = System.Drawing.Color.White;

            }
            else
            {
                renriTro_VerifyTextBox_Waistline.textBox.Text = null;
            }








        }

        /// <summary>
        /// Converts the metric boxes to feet and inches and pounds. A stored value within 0.01 cm
        /// of the box is kept as the source, so the ft/in shown come from the precise figure. The
        /// pound box shows the whole-pound part.
        /// </summary>
        public void Convert_To_Imperial()
        {
            if (renriTro_VerifyTextBox_Waistline.textBox.Text.Length > 0 && renriTro_VerifyTextBox_Waistline.textBox.Text != "Enter Your Waistline")
            {
                // A failed parse leaves cm at 0.
                double.TryParse(renriTro_VerifyTextBox_Waistline.textBox.Text, out double cm);
                // Example: a waistlineExact of 80.6 with the box at 81 differs by 0.4, so 81
                // becomes the source. A stored value is kept only when it lies within 0.01 of the
                // whole number shown, such as 81.005.
                if (Math.Abs(waistlineExact - cm) > 0.01)
                {
                    waistlineExact = cm;
                }


                var (feet, inches) = UserManager.CmToFeetInches(waistlineExact);

                textBox_Waistline_ft.Text = feet.ToString();
                textBox_Waistline_lb.Text = inches.ToString();
            }
            else
            {
                textBox_Waistline_ft.Text = null;
                textBox_Waistline_lb.Text = null;
            }



            if (renriTro_VerifyTextBox_Height.textBox.Text.Length > 0 && renriTro_VerifyTextBox_Height.textBox.Text != "Enter Your Height")
            {
                double.TryParse(renriTro_VerifyTextBox_Height.textBox.Text, out double cm);

                // Same tolerance test as the waistline above, applied to heightExact.
                if (Math.Abs(heightExact - cm) > 0.01)
                {
                    heightExact = cm;
                }

                var (feet, inches) = UserManager.CmToFeetInches(heightExact);
                // 显示在输入框中
                textBox_Height_ft.Text = feet.ToString();
                textBox_Height_lb.Text = inches.ToString();

            }
            else
            {
                textBox_Height_ft.Text = null;
                textBox_Height_lb.Text = null;
            }
            if (renriTro_VerifyTextBox_Weight.textBox.Text.Length > 0 && renriTro_VerifyTextBox_Weight.textBox.Text != "Enter Your Weight")
            {
                // The pound value is computed from the kg box text, not from weightExact.
                double lb = UserManager.KgToLb(Convert.ToDouble(renriTro_VerifyTextBox_Weight.textBox.Text));


                // Allows 0.46 lb of difference before the stored weight is replaced.
                if (Math.Abs(UserManager.KgToLb(weightExact) - lb) > 0.46)
                {
                    weightExact = lb;
                }




                // The cast truncates, so 154.9 shows as 154.
                renriTro_VerifyTextBox_Weight_lb.textBox.Text = ((int)(lb)).ToString();







            }
            else
            {

                // Clearing the lb box makes the submit handler send no weight in imperial mode.
                renriTro_VerifyTextBox_Weight_lb.textBox.Text = null;
            }

        }

        private void label_Terms_of_Use_Click(object sender, EventArgs e)
        {
            // Opens the terms page; the privacy handler below does the same for its own page.
            Process.Start("https://www.vendor.example/pages/terms-of-service");
        }

        private void label_Terms_of_Use_1_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor.example/pages/privacy-policy");
        }

        private void pictureBox_head_Paint(object sender, PaintEventArgs e)
        {
            if (panel_User_img != null)
            {
                Image originalImage = panel_User_img;
                // 获取PictureBox的尺寸
                Rectangle pictureBoxRect = pictureBox_head.ClientRectangle;

                //计算拉伸比例
                float scale = (float)pictureBoxRect.Height / originalImage.Height;
                int newWidth = (int)(originalImage.Width * scale);
                int newX = (pictureBoxRect.Width - newWidth) / 2;

                int newY = 0;
                var rectt = new Rectangle(newX, newY, newWidth, pictureBoxRect.Height);
                // Bicubic interpolation smooths the scaled avatar.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                e.Graphics.DrawImage(panel_User_img, rectt);

            }
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// No component here registers with this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox_Back;
        private Label label_Sign_in_text;
        private Label label_Name_Text;
        private Label label1;
        private Label lable_Sign_Up;
        private Label label_Back;
        private PictureBox pictureBox2;
        private Label label_Country_Text;
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Name;
        private Label label_Gender_Text;
        private Label label_Birthday_Text;
        private Label label_Waistline_Text;
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Waistline;
        private PictureBox pictureBox_Date;
        private Label label_Birthday_Value;
        private RENRITRO_CustomCalendar customCalendar_Date;
        private Label label_Height_Text;
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Height;
        private Label label_Shoe_Size_Text;
        private Label label_Weight_Text;
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Weight;
        private Panel renriTro_Round_Panel1;
        private Label label_Country_Value;
        private PictureBox pictureBox_Country;
        private Label label_Required_1;
        private Label label_Required_2;
        private Label label_Required_3;
        private Label label_Required_4;
        private Label label_Gender_Value;
        private PictureBox pictureBox_Gender;
        private Label label_Shoe_Size_Value;
        private PictureBox pictureBox_Shoe_Size;
        private PictureBox pictureBox_profile_picture_edit;
        /// <summary>
        /// A Panel, not a PictureBox. Its Tag holds the avatar index sent on submit, and its Paint
        /// handler draws panel_User_img.
        /// </summary>
        private Panel pictureBox_head;
        private Label label_Terms_of_Use_1;
        private Label label_Terms_of_Use;
        public Label label_Country_Err;
        public Label label_Gender_Err;
        private Label label2;
        private Label label4;
        private Label label3;
        private Label label_Change_Password;
        private Label label_Sign_Out;
        private Label label_Delete_Account;
        private Panel panel_Country;
        /// <summary>
        /// The three combos are hidden; only their dropdown lists appear, opened from the value
        /// labels.
        /// </summary>
        private ComboBox comboBox_Country;
        private Panel panel_Gender;
        private ComboBox comboBox_Gender;
        private Panel panel_Shoe_Size;
        private ComboBox comboBox_Shoe_Size;
        private PictureBox pictureBox1;
        private Label label5;
        private PictureBox pictureBox3;
        public Label label_Birthday_Err;
        private Label label_Switch;
        private Label label_Waistline_ft;
        private Panel panel_Waistline_ft;
        private TextBox textBox_Waistline_ft;
        private Panel panel_Waistline_lb;
        private Label label_Waistline_lb;
        private TextBox textBox_Waistline_lb;
        private Panel panel_Height_lb;
        private Label label_Height_lb;
        private TextBox textBox_Height_lb;
        private Panel panel_Height_ft;
        private Label label_Height_ft;
        private TextBox textBox_Height_ft;
        public Label label_Height_Hint;
        public Label label_Waistline_Hint;
        /// <summary>
        /// Weight in pounds, shown in place of the kg box in imperial mode.
        /// </summary>
        private RENRITRO_VerifyTextBox renriTro_VerifyTextBox_Weight_lb;
        private Label label_lb;

        /// <summary>
        /// Disposes the components container when it is set, then lets base.Dispose release the
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. Several texts set here act as prompts that the code
        /// compares against: the gender prompt with its three trailing spaces, the shoe-size
        /// prompt, and the country prompt, whose trailing spaces the submit check trims. The head
        /// panel's Tag starts as "13", and Init replaces the birthday and switch label texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.renriTro_Round_Panel1 = new Panel();
            this.pictureBox_head = new Panel();
            this.pictureBox_profile_picture_edit = new PictureBox();
            this.label_lb = new Label();
            this.renriTro_VerifyTextBox_Weight_lb = new RENRITRO_VerifyTextBox();
            this.label_Waistline_Hint = new Label();
            this.label_Height_Hint = new Label();
            this.panel_Height_lb = new Panel();
            this.label_Height_lb = new Label();
            this.textBox_Height_lb = new TextBox();
            this.panel_Height_ft = new Panel();
            this.label_Height_ft = new Label();
            this.textBox_Height_ft = new TextBox();
            this.panel_Waistline_lb = new Panel();
            this.label_Waistline_lb = new Label();
            this.textBox_Waistline_lb = new TextBox();
            this.panel_Waistline_ft = new Panel();
            this.label_Waistline_ft = new Label();
            this.textBox_Waistline_ft = new TextBox();
            this.label_Switch = new Label();
            this.label_Birthday_Err = new Label();
            this.pictureBox3 = new PictureBox();
            this.panel_Shoe_Size = new Panel();
            this.label_Shoe_Size_Value = new Label();
            this.pictureBox_Shoe_Size = new PictureBox();
            this.comboBox_Shoe_Size = new ComboBox();
            this.panel_Gender = new Panel();
            this.label_Gender_Value = new Label();
            this.pictureBox_Gender = new PictureBox();
            this.comboBox_Gender = new ComboBox();
            this.panel_Country = new Panel();
            this.label_Country_Value = new Label();
            this.pictureBox_Country = new PictureBox();
            this.comboBox_Country = new ComboBox();
            this.label_Delete_Account = new Label();
            this.label_Sign_Out = new Label();
            this.label_Change_Password = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label_Gender_Err = new Label();
            this.label_Country_Err = new Label();
            this.label_Terms_of_Use = new Label();
            this.label_Terms_of_Use_1 = new Label();
            this.label_Required_4 = new Label();
            this.label_Required_3 = new Label();
            this.label_Required_2 = new Label();
            this.label_Required_1 = new Label();
            this.label_Back = new Label();
            this.renriTro_VerifyTextBox_Weight = new RENRITRO_VerifyTextBox();
            this.renriTro_VerifyTextBox_Height = new RENRITRO_VerifyTextBox();
            this.label_Weight_Text = new Label();
            this.pictureBox_Back = new PictureBox();
            this.label_Shoe_Size_Text = new Label();
            this.pictureBox2 = new PictureBox();
            this.label_Height_Text = new Label();
            this.pictureBox_Date = new PictureBox();
            this.label_Name_Text = new Label();
            this.label_Birthday_Value = new Label();
            this.label_Gender_Text = new Label();
            this.renriTro_VerifyTextBox_Waistline = new RENRITRO_VerifyTextBox();
            this.label_Waistline_Text = new Label();
            this.label_Country_Text = new Label();
            this.label_Birthday_Text = new Label();
            this.renriTro_VerifyTextBox_Name = new RENRITRO_VerifyTextBox();
            this.pictureBox1 = new PictureBox();
            this.label5 = new Label();
            this.label_Sign_in_text = new Label();
            this.label1 = new Label();
            this.customCalendar_Date = new RENRITRO_CustomCalendar();
            this.lable_Sign_Up = new Label();
            this.renriTro_Round_Panel1.SuspendLayout();
            this.pictureBox_head.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_profile_picture_edit)).BeginInit();
            this.panel_Height_lb.SuspendLayout();
            this.panel_Height_ft.SuspendLayout();
            this.panel_Waistline_lb.SuspendLayout();
            this.panel_Waistline_ft.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.panel_Shoe_Size.SuspendLayout();
            this.label_Shoe_Size_Value.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_Shoe_Size)).BeginInit();
            this.panel_Gender.SuspendLayout();
            this.label_Gender_Value.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_Gender)).BeginInit();
            this.panel_Country.SuspendLayout();
            this.label_Country_Value.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox_Country)).BeginInit();
            ((ISupportInitialize)(this.pictureBox_Back)).BeginInit();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox_Date)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // renriTro_Round_Panel1
            // 
            this.renriTro_Round_Panel1.BackColor = Color.FromArgb(49, 69, 81);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox_head);
            this.renriTro_Round_Panel1.Controls.Add(this.label_lb);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Weight_lb);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Waistline_Hint);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Height_Hint);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Height_lb);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Height_ft);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Waistline_lb);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Waistline_ft);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Switch);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Birthday_Err);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox3);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Shoe_Size);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Gender);
            this.renriTro_Round_Panel1.Controls.Add(this.panel_Country);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Delete_Account);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Sign_Out);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Change_Password);
            this.renriTro_Round_Panel1.Controls.Add(this.label4);
            this.renriTro_Round_Panel1.Controls.Add(this.label3);
            this.renriTro_Round_Panel1.Controls.Add(this.label2);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Gender_Err);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Country_Err);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Terms_of_Use);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Terms_of_Use_1);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Required_4);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Required_3);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Required_2);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Required_1);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Back);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Weight);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Height);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Weight_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox_Back);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Shoe_Size_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox2);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Height_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox_Date);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Name_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Birthday_Value);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Gender_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Waistline);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Waistline_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Country_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Birthday_Text);
            this.renriTro_Round_Panel1.Controls.Add(this.renriTro_VerifyTextBox_Name);
            this.renriTro_Round_Panel1.Controls.Add(this.pictureBox1);
            this.renriTro_Round_Panel1.Controls.Add(this.label5);
            this.renriTro_Round_Panel1.Controls.Add(this.label_Sign_in_text);
            this.renriTro_Round_Panel1.Controls.Add(this.label1);
            this.renriTro_Round_Panel1.Controls.Add(this.customCalendar_Date);
            this.renriTro_Round_Panel1.Controls.Add(this.lable_Sign_Up);
            this.renriTro_Round_Panel1.ForeColor = Color.White;
            this.renriTro_Round_Panel1.Location = new Point(117, 38);
            this.renriTro_Round_Panel1.Name = "renriTro_Round_Panel1";
            this.renriTro_Round_Panel1.Size = new Size(765, 573);
            this.renriTro_Round_Panel1.TabIndex = 71;
            // 
            // pictureBox_head
            // 
            this.pictureBox_head.BackColor = Color.Transparent;
            this.pictureBox_head.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox_head.Controls.Add(this.pictureBox_profile_picture_edit);
            this.pictureBox_head.Location = new Point(355, 116);
            this.pictureBox_head.Name = "pictureBox_head";
            this.pictureBox_head.Size = new Size(65, 65);
            this.pictureBox_head.TabIndex = 78;
            this.pictureBox_head.Tag = "13";
            this.pictureBox_head.Paint += new PaintEventHandler(this.pictureBox_head_Paint);
            // 
            // pictureBox_profile_picture_edit
            // 
            this.pictureBox_profile_picture_edit.BackColor = Color.Transparent;
            this.pictureBox_profile_picture_edit.BackgroundImage = Resources.user_head_edit_img;
            this.pictureBox_profile_picture_edit.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_profile_picture_edit.Location = new Point(42, 43);
            this.pictureBox_profile_picture_edit.Name = "pictureBox_profile_picture_edit";
            this.pictureBox_profile_picture_edit.Size = new Size(20, 20);
            this.pictureBox_profile_picture_edit.TabIndex = 56;
            this.pictureBox_profile_picture_edit.TabStop = false;
            this.pictureBox_profile_picture_edit.Click += new EventHandler(this.pictureBox_profile_picture_edit_Click);
            this.pictureBox_profile_picture_edit.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_profile_picture_edit.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_lb
            // 
            this.label_lb.AutoSize = true;
            this.label_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.label_lb.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_lb.Location = new Point(285, 115);
            this.label_lb.Name = "label_lb";
            this.label_lb.Size = new Size(23, 21);
            this.label_lb.TabIndex = 102;
            this.label_lb.Text = "lb";
            this.label_lb.Visible = false;
            // 
            // renriTro_VerifyTextBox_Weight_lb
            // 
            this.renriTro_VerifyTextBox_Weight_lb.Email = "";
            this.renriTro_VerifyTextBox_Weight_lb.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.renriTro_VerifyTextBox_Weight_lb.Location = new Point(70, 109);
            this.renriTro_VerifyTextBox_Weight_lb.Name = "renriTro_VerifyTextBox_Weight_lb";
            this.renriTro_VerifyTextBox_Weight_lb.Size = new Size(252, 60);
            this.renriTro_VerifyTextBox_Weight_lb.TabIndex = 101;
            this.renriTro_VerifyTextBox_Weight_lb.Visible = false;
            // 
            // label_Waistline_Hint
            // 
            this.label_Waistline_Hint.BackColor = Color.Transparent;
            this.label_Waistline_Hint.ForeColor = Color.Red;
            this.label_Waistline_Hint.Location = new Point(372, 14);
            this.label_Waistline_Hint.Name = "label_Waistline_Hint";
            this.label_Waistline_Hint.Size = new Size(250, 19);
            this.label_Waistline_Hint.TabIndex = 100;
            this.label_Waistline_Hint.Text = "Waistline cannot exceed 16ft";
            this.label_Waistline_Hint.Visible = false;
            // 
            // label_Height_Hint
            // 
            this.label_Height_Hint.BackColor = Color.Transparent;
            this.label_Height_Hint.ForeColor = Color.Red;
            this.label_Height_Hint.Location = new Point(116, 14);
            this.label_Height_Hint.Name = "label_Height_Hint";
            this.label_Height_Hint.Size = new Size(250, 19);
            this.label_Height_Hint.TabIndex = 100;
            this.label_Height_Hint.Text = "Height cannot be higher than 10ft";
            this.label_Height_Hint.Visible = false;
            // 
            // panel_Height_lb
            // 
            this.panel_Height_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.panel_Height_lb.Controls.Add(this.label_Height_lb);
            this.panel_Height_lb.Controls.Add(this.textBox_Height_lb);
            this.panel_Height_lb.Location = new Point(611, 99);
            this.panel_Height_lb.Name = "panel_Height_lb";
            this.panel_Height_lb.Size = new Size(120, 36);
            this.panel_Height_lb.TabIndex = 99;
            // 
            // label_Height_lb
            // 
            this.label_Height_lb.AutoSize = true;
            this.label_Height_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Height_lb.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Height_lb.Location = new Point(94, 7);
            this.label_Height_lb.Name = "label_Height_lb";
            this.label_Height_lb.Size = new Size(23, 21);
            this.label_Height_lb.TabIndex = 96;
            this.label_Height_lb.Text = "in";
            // 
            // textBox_Height_lb
            // 
            this.textBox_Height_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.textBox_Height_lb.BorderStyle = BorderStyle.None;
            this.textBox_Height_lb.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox_Height_lb.ForeColor = Color.White;
            this.textBox_Height_lb.Location = new Point(9, 7);
            this.textBox_Height_lb.MaxLength = 5;
            this.textBox_Height_lb.Name = "textBox_Height_lb";
            this.textBox_Height_lb.Size = new Size(100, 22);
            this.textBox_Height_lb.TabIndex = 97;
            this.textBox_Height_lb.TextAlign = HorizontalAlignment.Center;
            // 
            // panel_Height_ft
            // 
            this.panel_Height_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.panel_Height_ft.Controls.Add(this.label_Height_ft);
            this.panel_Height_ft.Controls.Add(this.textBox_Height_ft);
            this.panel_Height_ft.Location = new Point(479, 100);
            this.panel_Height_ft.Name = "panel_Height_ft";
            this.panel_Height_ft.Size = new Size(120, 36);
            this.panel_Height_ft.TabIndex = 99;
            // 
            // label_Height_ft
            // 
            this.label_Height_ft.AutoSize = true;
            this.label_Height_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Height_ft.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Height_ft.Location = new Point(96, 7);
            this.label_Height_ft.Name = "label_Height_ft";
            this.label_Height_ft.Size = new Size(20, 21);
            this.label_Height_ft.TabIndex = 96;
            this.label_Height_ft.Text = "ft";
            // 
            // textBox_Height_ft
            // 
            this.textBox_Height_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.textBox_Height_ft.BorderStyle = BorderStyle.None;
            this.textBox_Height_ft.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox_Height_ft.ForeColor = Color.White;
            this.textBox_Height_ft.Location = new Point(9, 7);
            this.textBox_Height_ft.MaxLength = 5;
            this.textBox_Height_ft.Name = "textBox_Height_ft";
            this.textBox_Height_ft.Size = new Size(100, 22);
            this.textBox_Height_ft.TabIndex = 97;
            this.textBox_Height_ft.TextAlign = HorizontalAlignment.Center;
            // 
            // panel_Waistline_lb
            // 
            this.panel_Waistline_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.panel_Waistline_lb.Controls.Add(this.label_Waistline_lb);
            this.panel_Waistline_lb.Controls.Add(this.textBox_Waistline_lb);
            this.panel_Waistline_lb.Location = new Point(594, 141);
            this.panel_Waistline_lb.Name = "panel_Waistline_lb";
            this.panel_Waistline_lb.Size = new Size(120, 36);
            this.panel_Waistline_lb.TabIndex = 99;
            // 
            // label_Waistline_lb
            // 
            this.label_Waistline_lb.AutoSize = true;
            this.label_Waistline_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Waistline_lb.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Waistline_lb.Location = new Point(95, 7);
            this.label_Waistline_lb.Name = "label_Waistline_lb";
            this.label_Waistline_lb.Size = new Size(23, 21);
            this.label_Waistline_lb.TabIndex = 96;
            this.label_Waistline_lb.Text = "in";
            // 
            // textBox_Waistline_lb
            // 
            this.textBox_Waistline_lb.BackColor = Color.FromArgb(69, 89, 100);
            this.textBox_Waistline_lb.BorderStyle = BorderStyle.None;
            this.textBox_Waistline_lb.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox_Waistline_lb.ForeColor = Color.White;
            this.textBox_Waistline_lb.Location = new Point(9, 7);
            this.textBox_Waistline_lb.MaxLength = 5;
            this.textBox_Waistline_lb.Name = "textBox_Waistline_lb";
            this.textBox_Waistline_lb.Size = new Size(100, 22);
            this.textBox_Waistline_lb.TabIndex = 97;
            this.textBox_Waistline_lb.TextAlign = HorizontalAlignment.Center;
            // 
            // panel_Waistline_ft
            // 
            this.panel_Waistline_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.panel_Waistline_ft.Controls.Add(this.label_Waistline_ft);
            this.panel_Waistline_ft.Controls.Add(this.textBox_Waistline_ft);
            this.panel_Waistline_ft.Location = new Point(469, 142);
            this.panel_Waistline_ft.Name = "panel_Waistline_ft";
            this.panel_Waistline_ft.Size = new Size(120, 36);
            this.panel_Waistline_ft.TabIndex = 99;
            // 
            // label_Waistline_ft
            // 
            this.label_Waistline_ft.AutoSize = true;
            this.label_Waistline_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Waistline_ft.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Waistline_ft.Location = new Point(96, 7);
            this.label_Waistline_ft.Name = "label_Waistline_ft";
            this.label_Waistline_ft.Size = new Size(20, 21);
            this.label_Waistline_ft.TabIndex = 96;
            this.label_Waistline_ft.Text = "ft";
            // 
            // textBox_Waistline_ft
            // 
            this.textBox_Waistline_ft.BackColor = Color.FromArgb(69, 89, 100);
            this.textBox_Waistline_ft.BorderStyle = BorderStyle.None;
            this.textBox_Waistline_ft.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.textBox_Waistline_ft.ForeColor = Color.White;
            this.textBox_Waistline_ft.Location = new Point(9, 7);
            this.textBox_Waistline_ft.MaxLength = 5;
            this.textBox_Waistline_ft.Name = "textBox_Waistline_ft";
            this.textBox_Waistline_ft.Size = new Size(100, 22);
            this.textBox_Waistline_ft.TabIndex = 97;
            this.textBox_Waistline_ft.TextAlign = HorizontalAlignment.Center;
            // 
            // label_Switch
            // 
            this.label_Switch.Image = Resources.label_bg_6;
            this.label_Switch.ImageAlign = ContentAlignment.TopLeft;
            this.label_Switch.Location = new Point(580, 48);
            this.label_Switch.Name = "label_Switch";
            this.label_Switch.Size = new Size(178, 36);
            this.label_Switch.TabIndex = 92;
            this.label_Switch.Text = "Switch To Metric System";
            this.label_Switch.TextAlign = ContentAlignment.MiddleCenter;
            this.label_Switch.Click += new EventHandler(this.label_Switch_Click);
            this.label_Switch.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Switch.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Birthday_Err
            // 
            this.label_Birthday_Err.BackColor = Color.Transparent;
            this.label_Birthday_Err.ForeColor = Color.Red;
            this.label_Birthday_Err.Location = new Point(477, 293);
            this.label_Birthday_Err.Name = "label_Birthday_Err";
            this.label_Birthday_Err.Size = new Size(250, 19);
            this.label_Birthday_Err.TabIndex = 91;
            this.label_Birthday_Err.Text = "You must be at least 13 years old to register";
            this.label_Birthday_Err.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = Color.Transparent;
            this.pictureBox3.BackgroundImage = Resources.button_back;
            this.pictureBox3.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox3.Location = new Point(45, 37);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(31, 26);
            this.pictureBox3.TabIndex = 90;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox_Back_Click);
            this.pictureBox3.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox3.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // panel_Shoe_Size
            // 
            this.panel_Shoe_Size.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_Shoe_Size.Controls.Add(this.label_Shoe_Size_Value);
            this.panel_Shoe_Size.Controls.Add(this.comboBox_Shoe_Size);
            this.panel_Shoe_Size.Location = new Point(118, 317);
            this.panel_Shoe_Size.Name = "panel_Shoe_Size";
            this.panel_Shoe_Size.Size = new Size(252, 36);
            this.panel_Shoe_Size.TabIndex = 88;
            // 
            // label_Shoe_Size_Value
            // 
            this.label_Shoe_Size_Value.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Shoe_Size_Value.Controls.Add(this.pictureBox_Shoe_Size);
            this.label_Shoe_Size_Value.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Shoe_Size_Value.ForeColor = Color.FromArgb(142, 142, 147);
            this.label_Shoe_Size_Value.ImageAlign = ContentAlignment.MiddleRight;
            this.label_Shoe_Size_Value.Location = new Point(0, 0);
            this.label_Shoe_Size_Value.Name = "label_Shoe_Size_Value";
            this.label_Shoe_Size_Value.Size = new Size(252, 36);
            this.label_Shoe_Size_Value.TabIndex = 77;
            this.label_Shoe_Size_Value.Text = "Select Your Shoe Size";
            this.label_Shoe_Size_Value.TextAlign = ContentAlignment.MiddleCenter;
            this.label_Shoe_Size_Value.TextChanged += new EventHandler(this.label_Shoe_Size_Value_TextChanged);
            this.label_Shoe_Size_Value.Click += new EventHandler(this.pictureBox_Shoe_Size_Click);
            this.label_Shoe_Size_Value.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Shoe_Size_Value.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Shoe_Size
            // 
            this.pictureBox_Shoe_Size.BackColor = Color.FromArgb(69, 89, 100);
            this.pictureBox_Shoe_Size.BackgroundImage = Resources.select_img;
            this.pictureBox_Shoe_Size.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_Shoe_Size.Location = new Point(223, 10);
            this.pictureBox_Shoe_Size.Name = "pictureBox_Shoe_Size";
            this.pictureBox_Shoe_Size.Size = new Size(20, 20);
            this.pictureBox_Shoe_Size.TabIndex = 72;
            this.pictureBox_Shoe_Size.TabStop = false;
            this.pictureBox_Shoe_Size.Click += new EventHandler(this.pictureBox_Shoe_Size_Click);
            this.pictureBox_Shoe_Size.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Shoe_Size.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // comboBox_Shoe_Size
            // 
            this.comboBox_Shoe_Size.BackColor = Color.FromArgb(23, 38, 50);
            this.comboBox_Shoe_Size.Font = new Font("Segoe UI", 9F);
            this.comboBox_Shoe_Size.ForeColor = Color.FromArgb(5, 195, 222);
            this.comboBox_Shoe_Size.FormattingEnabled = true;
            this.comboBox_Shoe_Size.ImeMode = ImeMode.Disable;
            this.comboBox_Shoe_Size.Location = new Point(0, 0);
            this.comboBox_Shoe_Size.Name = "comboBox_Shoe_Size";
            this.comboBox_Shoe_Size.Size = new Size(252, 23);
            this.comboBox_Shoe_Size.TabIndex = 20;
            this.comboBox_Shoe_Size.TabStop = false;
            this.comboBox_Shoe_Size.Visible = false;
            // 
            // panel_Gender
            // 
            this.panel_Gender.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_Gender.Controls.Add(this.label_Gender_Value);
            this.panel_Gender.Controls.Add(this.comboBox_Gender);
            this.panel_Gender.Location = new Point(118, 255);
            this.panel_Gender.Name = "panel_Gender";
            this.panel_Gender.Size = new Size(252, 36);
            this.panel_Gender.TabIndex = 87;
            // 
            // label_Gender_Value
            // 
            this.label_Gender_Value.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Gender_Value.Controls.Add(this.pictureBox_Gender);
            this.label_Gender_Value.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Gender_Value.ForeColor = Color.FromArgb(142, 142, 147);
            this.label_Gender_Value.ImageAlign = ContentAlignment.MiddleRight;
            this.label_Gender_Value.Location = new Point(0, 0);
            this.label_Gender_Value.Name = "label_Gender_Value";
            this.label_Gender_Value.Size = new Size(252, 36);
            this.label_Gender_Value.TabIndex = 71;
            this.label_Gender_Value.Text = "Select Your Gender   ";
            this.label_Gender_Value.TextAlign = ContentAlignment.MiddleCenter;
            this.label_Gender_Value.TextChanged += new EventHandler(this.label_Gender_Value_TextChanged);
            this.label_Gender_Value.Click += new EventHandler(this.pictureBox_Gender_Click);
            this.label_Gender_Value.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Gender_Value.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Gender
            // 
            this.pictureBox_Gender.BackColor = Color.FromArgb(69, 89, 100);
            this.pictureBox_Gender.BackgroundImage = Resources.select_img;
            this.pictureBox_Gender.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_Gender.Location = new Point(223, 10);
            this.pictureBox_Gender.Name = "pictureBox_Gender";
            this.pictureBox_Gender.Size = new Size(20, 20);
            this.pictureBox_Gender.TabIndex = 72;
            this.pictureBox_Gender.TabStop = false;
            this.pictureBox_Gender.Click += new EventHandler(this.pictureBox_Gender_Click);
            this.pictureBox_Gender.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Gender.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // comboBox_Gender
            // 
            this.comboBox_Gender.BackColor = Color.FromArgb(23, 38, 50);
            this.comboBox_Gender.Font = new Font("Segoe UI", 9F);
            this.comboBox_Gender.ForeColor = Color.FromArgb(5, 195, 222);
            this.comboBox_Gender.FormattingEnabled = true;
            this.comboBox_Gender.ImeMode = ImeMode.Disable;
            this.comboBox_Gender.Location = new Point(0, 0);
            this.comboBox_Gender.Name = "comboBox_Gender";
            this.comboBox_Gender.Size = new Size(252, 23);
            this.comboBox_Gender.TabIndex = 20;
            this.comboBox_Gender.TabStop = false;
            this.comboBox_Gender.Visible = false;
            // 
            // panel_Country
            // 
            this.panel_Country.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel_Country.Controls.Add(this.label_Country_Value);
            this.panel_Country.Controls.Add(this.comboBox_Country);
            this.panel_Country.Location = new Point(477, 191);
            this.panel_Country.Name = "panel_Country";
            this.panel_Country.Size = new Size(252, 36);
            this.panel_Country.TabIndex = 86;
            // 
            // label_Country_Value
            // 
            this.label_Country_Value.AutoEllipsis = true;
            this.label_Country_Value.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Country_Value.Controls.Add(this.pictureBox_Country);
            this.label_Country_Value.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Country_Value.ForeColor = Color.FromArgb(142, 142, 147);
            this.label_Country_Value.ImageAlign = ContentAlignment.MiddleRight;
            this.label_Country_Value.Location = new Point(0, 0);
            this.label_Country_Value.Name = "label_Country_Value";
            this.label_Country_Value.Size = new Size(252, 36);
            this.label_Country_Value.TabIndex = 71;
            this.label_Country_Value.Text = "Select Your Country   ";
            this.label_Country_Value.TextAlign = ContentAlignment.MiddleCenter;
            this.label_Country_Value.TextChanged += new EventHandler(this.label_Country_Value_TextChanged);
            this.label_Country_Value.Click += new EventHandler(this.pictureBox_Country_Click);
            this.label_Country_Value.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Country_Value.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // pictureBox_Country
            // 
            this.pictureBox_Country.BackColor = Color.FromArgb(69, 89, 100);
            this.pictureBox_Country.BackgroundImage = Resources.select_img;
            this.pictureBox_Country.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_Country.Location = new Point(223, 11);
            this.pictureBox_Country.Name = "pictureBox_Country";
            this.pictureBox_Country.Size = new Size(20, 20);
            this.pictureBox_Country.TabIndex = 72;
            this.pictureBox_Country.TabStop = false;
            this.pictureBox_Country.Click += new EventHandler(this.pictureBox_Country_Click);
            this.pictureBox_Country.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Country.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // comboBox_Country
            // 
            this.comboBox_Country.BackColor = Color.FromArgb(23, 38, 50);
            this.comboBox_Country.Font = new Font("Segoe UI", 9F);
            this.comboBox_Country.ForeColor = Color.FromArgb(5, 195, 222);
            this.comboBox_Country.FormattingEnabled = true;
            this.comboBox_Country.ImeMode = ImeMode.Disable;
            this.comboBox_Country.Location = new Point(0, 0);
            this.comboBox_Country.Name = "comboBox_Country";
            this.comboBox_Country.Size = new Size(252, 23);
            this.comboBox_Country.TabIndex = 20;
            this.comboBox_Country.TabStop = false;
            this.comboBox_Country.Visible = false;
            // 
            // label_Delete_Account
            // 
            this.label_Delete_Account.AutoSize = true;
            this.label_Delete_Account.BackColor = Color.Transparent;
            this.label_Delete_Account.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Delete_Account.ForeColor = Color.FromArgb(99, 99, 102);
            this.label_Delete_Account.Location = new Point(461, 516);
            this.label_Delete_Account.Name = "label_Delete_Account";
            this.label_Delete_Account.Size = new Size(102, 19);
            this.label_Delete_Account.TabIndex = 84;
            this.label_Delete_Account.Text = "Delete Account";
            this.label_Delete_Account.Click += new EventHandler(this.label_Delete_Account_Click);
            this.label_Delete_Account.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Delete_Account.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Sign_Out
            // 
            this.label_Sign_Out.AutoSize = true;
            this.label_Sign_Out.BackColor = Color.Transparent;
            this.label_Sign_Out.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Sign_Out.ForeColor = Color.FromArgb(99, 99, 102);
            this.label_Sign_Out.Location = new Point(360, 516);
            this.label_Sign_Out.Name = "label_Sign_Out";
            this.label_Sign_Out.Size = new Size(60, 19);
            this.label_Sign_Out.TabIndex = 84;
            this.label_Sign_Out.Text = "Log Out";
            this.label_Sign_Out.Click += new EventHandler(this.label_Sign_Out_Click);
            this.label_Sign_Out.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Sign_Out.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Change_Password
            // 
            this.label_Change_Password.AutoSize = true;
            this.label_Change_Password.BackColor = Color.Transparent;
            this.label_Change_Password.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Change_Password.ForeColor = Color.FromArgb(99, 99, 102);
            this.label_Change_Password.Location = new Point(204, 516);
            this.label_Change_Password.Name = "label_Change_Password";
            this.label_Change_Password.Size = new Size(118, 19);
            this.label_Change_Password.TabIndex = 84;
            this.label_Change_Password.Text = "Change Password";
            this.label_Change_Password.Click += new EventHandler(this.label_Change_Password_Click);
            this.label_Change_Password.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Change_Password.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.FromArgb(69, 89, 100);
            this.label4.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(339, 388);
            this.label4.Name = "label4";
            this.label4.Size = new Size(27, 21);
            this.label4.TabIndex = 83;
            this.label4.Text = "kg";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.FromArgb(69, 89, 100);
            this.label3.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(697, 324);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 21);
            this.label3.TabIndex = 82;
            this.label3.Text = "cm";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.FromArgb(69, 89, 100);
            this.label2.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(697, 388);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 21);
            this.label2.TabIndex = 82;
            this.label2.Text = "cm";
            // 
            // label_Gender_Err
            // 
            this.label_Gender_Err.BackColor = Color.Transparent;
            this.label_Gender_Err.ForeColor = Color.Red;
            this.label_Gender_Err.Location = new Point(118, 293);
            this.label_Gender_Err.Name = "label_Gender_Err";
            this.label_Gender_Err.Size = new Size(250, 19);
            this.label_Gender_Err.TabIndex = 81;
            this.label_Gender_Err.Text = "Email address must be a valid email address";
            this.label_Gender_Err.Visible = false;
            // 
            // label_Country_Err
            // 
            this.label_Country_Err.BackColor = Color.Transparent;
            this.label_Country_Err.ForeColor = Color.Red;
            this.label_Country_Err.Location = new Point(477, 230);
            this.label_Country_Err.Name = "label_Country_Err";
            this.label_Country_Err.Size = new Size(250, 19);
            this.label_Country_Err.TabIndex = 80;
            this.label_Country_Err.Text = "Email address must be a valid email address";
            this.label_Country_Err.Visible = false;
            // 
            // label_Terms_of_Use
            // 
            this.label_Terms_of_Use.AutoSize = true;
            this.label_Terms_of_Use.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Terms_of_Use.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Terms_of_Use.Location = new Point(248, 452);
            this.label_Terms_of_Use.Name = "label_Terms_of_Use";
            this.label_Terms_of_Use.Size = new Size(115, 19);
            this.label_Terms_of_Use.TabIndex = 79;
            this.label_Terms_of_Use.Text = "[Terms of Service]";
            this.label_Terms_of_Use.Click += new EventHandler(this.label_Terms_of_Use_Click);
            this.label_Terms_of_Use.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Terms_of_Use.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Terms_of_Use_1
            // 
            this.label_Terms_of_Use_1.FlatStyle = FlatStyle.Flat;
            this.label_Terms_of_Use_1.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Terms_of_Use_1.ForeColor = Color.FromArgb(5, 195, 222);
            this.label_Terms_of_Use_1.Location = new Point(387, 452);
            this.label_Terms_of_Use_1.Margin = new Padding(0);
            this.label_Terms_of_Use_1.Name = "label_Terms_of_Use_1";
            this.label_Terms_of_Use_1.Size = new Size(101, 19);
            this.label_Terms_of_Use_1.TabIndex = 79;
            this.label_Terms_of_Use_1.Text = "[Privacy Policy].";
            this.label_Terms_of_Use_1.TextAlign = ContentAlignment.TopCenter;
            this.label_Terms_of_Use_1.Click += new EventHandler(this.label_Terms_of_Use_1_Click);
            this.label_Terms_of_Use_1.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Terms_of_Use_1.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Required_4
            // 
            this.label_Required_4.BackColor = Color.Transparent;
            this.label_Required_4.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Required_4.ForeColor = Color.Red;
            this.label_Required_4.Location = new Point(465, 263);
            this.label_Required_4.Name = "label_Required_4";
            this.label_Required_4.Size = new Size(10, 10);
            this.label_Required_4.TabIndex = 76;
            this.label_Required_4.Text = "*";
            this.label_Required_4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Required_3
            // 
            this.label_Required_3.BackColor = Color.Transparent;
            this.label_Required_3.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Required_3.ForeColor = Color.Red;
            this.label_Required_3.Location = new Point(102, 263);
            this.label_Required_3.Name = "label_Required_3";
            this.label_Required_3.Size = new Size(10, 10);
            this.label_Required_3.TabIndex = 75;
            this.label_Required_3.Text = "*";
            this.label_Required_3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Required_2
            // 
            this.label_Required_2.BackColor = Color.Transparent;
            this.label_Required_2.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Required_2.ForeColor = Color.Red;
            this.label_Required_2.Location = new Point(102, 198);
            this.label_Required_2.Name = "label_Required_2";
            this.label_Required_2.Size = new Size(10, 10);
            this.label_Required_2.TabIndex = 74;
            this.label_Required_2.Text = "*";
            this.label_Required_2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Required_1
            // 
            this.label_Required_1.BackColor = Color.Transparent;
            this.label_Required_1.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Required_1.ForeColor = Color.Red;
            this.label_Required_1.Location = new Point(465, 199);
            this.label_Required_1.Name = "label_Required_1";
            this.label_Required_1.Size = new Size(10, 10);
            this.label_Required_1.TabIndex = 73;
            this.label_Required_1.Text = "*";
            this.label_Required_1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label_Back
            // 
            this.label_Back.AutoSize = true;
            this.label_Back.BackColor = Color.Transparent;
            this.label_Back.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Back.ForeColor = Color.Gray;
            this.label_Back.Location = new Point(64, 36);
            this.label_Back.Name = "label_Back";
            this.label_Back.Size = new Size(37, 19);
            this.label_Back.TabIndex = 52;
            this.label_Back.Text = "Back";
            this.label_Back.TextAlign = ContentAlignment.MiddleLeft;
            this.label_Back.Click += new EventHandler(this.pictureBox_Back_Click);
            this.label_Back.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Back.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // renriTro_VerifyTextBox_Weight
            // 
            this.renriTro_VerifyTextBox_Weight.BackColor = Color.Transparent;
            this.renriTro_VerifyTextBox_Weight.Email = "";
            this.renriTro_VerifyTextBox_Weight.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.renriTro_VerifyTextBox_Weight.Location = new Point(118, 381);
            this.renriTro_VerifyTextBox_Weight.Name = "renriTro_VerifyTextBox_Weight";
            this.renriTro_VerifyTextBox_Weight.Size = new Size(252, 60);
            this.renriTro_VerifyTextBox_Weight.TabIndex = 70;
            // 
            // renriTro_VerifyTextBox_Height
            // 
            this.renriTro_VerifyTextBox_Height.BackColor = Color.Transparent;
            this.renriTro_VerifyTextBox_Height.Email = "";
            this.renriTro_VerifyTextBox_Height.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.renriTro_VerifyTextBox_Height.Location = new Point(477, 317);
            this.renriTro_VerifyTextBox_Height.Name = "renriTro_VerifyTextBox_Height";
            this.renriTro_VerifyTextBox_Height.Size = new Size(252, 60);
            this.renriTro_VerifyTextBox_Height.TabIndex = 66;
            // 
            // label_Weight_Text
            // 
            this.label_Weight_Text.AutoSize = true;
            this.label_Weight_Text.BackColor = Color.Transparent;
            this.label_Weight_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Weight_Text.ForeColor = Color.White;
            this.label_Weight_Text.Location = new Point(37, 384);
            this.label_Weight_Text.Name = "label_Weight_Text";
            this.label_Weight_Text.Size = new Size(75, 25);
            this.label_Weight_Text.TabIndex = 69;
            this.label_Weight_Text.Text = "Weight";
            this.label_Weight_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox_Back
            // 
            this.pictureBox_Back.BackgroundImage = Resources.uesr_back;
            this.pictureBox_Back.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_Back.Location = new Point(45, 37);
            this.pictureBox_Back.Name = "pictureBox_Back";
            this.pictureBox_Back.Size = new Size(16, 16);
            this.pictureBox_Back.TabIndex = 0;
            this.pictureBox_Back.TabStop = false;
            this.pictureBox_Back.Click += new EventHandler(this.pictureBox_Back_Click);
            this.pictureBox_Back.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Back.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Shoe_Size_Text
            // 
            this.label_Shoe_Size_Text.AutoSize = true;
            this.label_Shoe_Size_Text.BackColor = Color.Transparent;
            this.label_Shoe_Size_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Shoe_Size_Text.ForeColor = Color.White;
            this.label_Shoe_Size_Text.Location = new Point(16, 317);
            this.label_Shoe_Size_Text.Name = "label_Shoe_Size_Text";
            this.label_Shoe_Size_Text.Size = new Size(96, 25);
            this.label_Shoe_Size_Text.TabIndex = 67;
            this.label_Shoe_Size_Text.Text = "Shoe Size";
            this.label_Shoe_Size_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = Resources.hi;
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox2.Location = new Point(258, 58);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(32, 32);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // label_Height_Text
            // 
            this.label_Height_Text.AutoSize = true;
            this.label_Height_Text.BackColor = Color.Transparent;
            this.label_Height_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Height_Text.ForeColor = Color.White;
            this.label_Height_Text.Location = new Point(399, 317);
            this.label_Height_Text.Name = "label_Height_Text";
            this.label_Height_Text.Size = new Size(72, 25);
            this.label_Height_Text.TabIndex = 65;
            this.label_Height_Text.Text = "Height";
            this.label_Height_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pictureBox_Date
            // 
            this.pictureBox_Date.BackColor = Color.FromArgb(69, 89, 100);
            this.pictureBox_Date.BackgroundImage = Resources.calendar_img;
            this.pictureBox_Date.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox_Date.Location = new Point(694, 261);
            this.pictureBox_Date.Name = "pictureBox_Date";
            this.pictureBox_Date.Size = new Size(23, 23);
            this.pictureBox_Date.TabIndex = 63;
            this.pictureBox_Date.TabStop = false;
            this.pictureBox_Date.Click += new EventHandler(this.label_Date_Click);
            this.pictureBox_Date.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.pictureBox_Date.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Name_Text
            // 
            this.label_Name_Text.AutoSize = true;
            this.label_Name_Text.BackColor = Color.Transparent;
            this.label_Name_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Name_Text.ForeColor = Color.White;
            this.label_Name_Text.Location = new Point(41, 194);
            this.label_Name_Text.Name = "label_Name_Text";
            this.label_Name_Text.Size = new Size(64, 25);
            this.label_Name_Text.TabIndex = 50;
            this.label_Name_Text.Text = "Name";
            this.label_Name_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_Birthday_Value
            // 
            this.label_Birthday_Value.BackColor = Color.FromArgb(69, 89, 100);
            this.label_Birthday_Value.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_Birthday_Value.ForeColor = Color.White;
            this.label_Birthday_Value.ImageAlign = ContentAlignment.MiddleRight;
            this.label_Birthday_Value.Location = new Point(477, 255);
            this.label_Birthday_Value.Name = "label_Birthday_Value";
            this.label_Birthday_Value.Size = new Size(252, 36);
            this.label_Birthday_Value.TabIndex = 62;
            this.label_Birthday_Value.Text = " 03/05/2025       ";
            this.label_Birthday_Value.TextAlign = ContentAlignment.MiddleCenter;
            this.label_Birthday_Value.Click += new EventHandler(this.label_Date_Click);
            this.label_Birthday_Value.MouseEnter += new EventHandler(this.label_Default_MouseEnter);
            this.label_Birthday_Value.MouseLeave += new EventHandler(this.label_Default_MouseLeave);
            // 
            // label_Gender_Text
            // 
            this.label_Gender_Text.AutoSize = true;
            this.label_Gender_Text.BackColor = Color.Transparent;
            this.label_Gender_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Gender_Text.ForeColor = Color.White;
            this.label_Gender_Text.Location = new Point(27, 259);
            this.label_Gender_Text.Name = "label_Gender_Text";
            this.label_Gender_Text.Size = new Size(78, 25);
            this.label_Gender_Text.TabIndex = 50;
            this.label_Gender_Text.Text = "Gender";
            this.label_Gender_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // renriTro_VerifyTextBox_Waistline
            // 
            this.renriTro_VerifyTextBox_Waistline.BackColor = Color.Transparent;
            this.renriTro_VerifyTextBox_Waistline.Email = "";
            this.renriTro_VerifyTextBox_Waistline.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.renriTro_VerifyTextBox_Waistline.Location = new Point(477, 379);
            this.renriTro_VerifyTextBox_Waistline.Name = "renriTro_VerifyTextBox_Waistline";
            this.renriTro_VerifyTextBox_Waistline.Size = new Size(252, 60);
            this.renriTro_VerifyTextBox_Waistline.TabIndex = 61;
            // 
            // label_Waistline_Text
            // 
            this.label_Waistline_Text.AutoSize = true;
            this.label_Waistline_Text.BackColor = Color.Transparent;
            this.label_Waistline_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Waistline_Text.ForeColor = Color.White;
            this.label_Waistline_Text.Location = new Point(379, 384);
            this.label_Waistline_Text.Name = "label_Waistline_Text";
            this.label_Waistline_Text.Size = new Size(92, 25);
            this.label_Waistline_Text.TabIndex = 60;
            this.label_Waistline_Text.Text = "Waistline";
            this.label_Waistline_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_Country_Text
            // 
            this.label_Country_Text.AutoSize = true;
            this.label_Country_Text.BackColor = Color.Transparent;
            this.label_Country_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Country_Text.ForeColor = Color.White;
            this.label_Country_Text.Location = new Point(383, 195);
            this.label_Country_Text.Name = "label_Country_Text";
            this.label_Country_Text.Size = new Size(86, 25);
            this.label_Country_Text.TabIndex = 50;
            this.label_Country_Text.Text = "Country";
            this.label_Country_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_Birthday_Text
            // 
            this.label_Birthday_Text.AutoSize = true;
            this.label_Birthday_Text.BackColor = Color.Transparent;
            this.label_Birthday_Text.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label_Birthday_Text.ForeColor = Color.White;
            this.label_Birthday_Text.Location = new Point(381, 259);
            this.label_Birthday_Text.Name = "label_Birthday_Text";
            this.label_Birthday_Text.Size = new Size(88, 25);
            this.label_Birthday_Text.TabIndex = 50;
            this.label_Birthday_Text.Text = "Birthday";
            this.label_Birthday_Text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // renriTro_VerifyTextBox_Name
            // 
            this.renriTro_VerifyTextBox_Name.BackColor = Color.Transparent;
            this.renriTro_VerifyTextBox_Name.Email = "";
            this.renriTro_VerifyTextBox_Name.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.renriTro_VerifyTextBox_Name.Location = new Point(118, 190);
            this.renriTro_VerifyTextBox_Name.Name = "renriTro_VerifyTextBox_Name";
            this.renriTro_VerifyTextBox_Name.Size = new Size(252, 66);
            this.renriTro_VerifyTextBox_Name.TabIndex = 57;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.BackgroundImage = Resources.user_edit;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            this.pictureBox1.Location = new Point(289, 46);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(50, 50);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.Transparent;
            this.label5.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            this.label5.ForeColor = Color.White;
            this.label5.Location = new Point(345, 55);
            this.label5.Name = "label5";
            this.label5.Size = new Size(141, 32);
            this.label5.TabIndex = 89;
            this.label5.Text = "Edit Profile";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_Sign_in_text
            // 
            this.label_Sign_in_text.AutoSize = true;
            this.label_Sign_in_text.BackColor = Color.Transparent;
            this.label_Sign_in_text.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            this.label_Sign_in_text.ForeColor = Color.White;
            this.label_Sign_in_text.Location = new Point(289, 58);
            this.label_Sign_in_text.Name = "label_Sign_in_text";
            this.label_Sign_in_text.Size = new Size(283, 32);
            this.label_Sign_in_text.TabIndex = 50;
            this.label_Sign_in_text.Text = "Welcome RENRITRO Walker！";
            this.label_Sign_in_text.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Segoe UI", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(18, 447);
            this.label1.Name = "label1";
            this.label1.Size = new Size(728, 48);
            this.label1.TabIndex = 52;
            this.label1.Text = "By clicking Sign Up, you agree to our                             and                          Our Privacy Policy explains cookie usage and data practices. ";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // customCalendar_Date
            // 
            this.customCalendar_Date.BackColor = Color.FromArgb(49, 73, 87);
            this.customCalendar_Date.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.customCalendar_Date.Location = new Point(428, 300);
            this.customCalendar_Date.Name = "customCalendar_Date";
            this.customCalendar_Date.Size = new Size(300, 235);
            this.customCalendar_Date.TabIndex = 64;
            this.customCalendar_Date.Visible = false;
            // 
            // lable_Sign_Up
            // 
            this.lable_Sign_Up.BackColor = Color.Transparent;
            this.lable_Sign_Up.FlatStyle = FlatStyle.Flat;
            this.lable_Sign_Up.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lable_Sign_Up.ForeColor = Color.White;
            this.lable_Sign_Up.Image = Resources.button_bg_2;
            this.lable_Sign_Up.Location = new Point(226, 450);
            this.lable_Sign_Up.Name = "lable_Sign_Up";
            this.lable_Sign_Up.Size = new Size(320, 49);
            this.lable_Sign_Up.TabIndex = 54;
            this.lable_Sign_Up.Text = "Sign Up";
            this.lable_Sign_Up.TextAlign = ContentAlignment.MiddleCenter;
            this.lable_Sign_Up.Click += new EventHandler(this.renritro_Lable_Sign_Up_Click);
            this.lable_Sign_Up.MouseEnter += new EventHandler(this.lable_Sign_Up_MouseEnter);
            this.lable_Sign_Up.MouseLeave += new EventHandler(this.lable_Sign_Up_MouseLeave);
            // 
            // User_Info_Form
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(49, 69, 81);
            this.BackgroundImage = Resources.bg_Walker_Community;
            this.ClientSize = new Size(1000, 650);
            this.Controls.Add(this.renriTro_Round_Panel1);
            this.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(4);
            this.Name = "User_Info_Form";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Login_Form";
            this.Shown += new EventHandler(this.User_Info_Form_Shown);
            this.renriTro_Round_Panel1.ResumeLayout(false);
            this.renriTro_Round_Panel1.PerformLayout();
            this.pictureBox_head.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_profile_picture_edit)).EndInit();
            this.panel_Height_lb.ResumeLayout(false);
            this.panel_Height_lb.PerformLayout();
            this.panel_Height_ft.ResumeLayout(false);
            this.panel_Height_ft.PerformLayout();
            this.panel_Waistline_lb.ResumeLayout(false);
            this.panel_Waistline_lb.PerformLayout();
            this.panel_Waistline_ft.ResumeLayout(false);
            this.panel_Waistline_ft.PerformLayout();
            ((ISupportInitialize)(this.pictureBox3)).EndInit();
            this.panel_Shoe_Size.ResumeLayout(false);
            this.label_Shoe_Size_Value.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_Shoe_Size)).EndInit();
            this.panel_Gender.ResumeLayout(false);
            this.label_Gender_Value.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_Gender)).EndInit();
            this.panel_Country.ResumeLayout(false);
            this.label_Country_Value.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox_Country)).EndInit();
            ((ISupportInitialize)(this.pictureBox_Back)).EndInit();
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox_Date)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }


}
