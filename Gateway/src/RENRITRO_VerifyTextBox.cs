/*
 * A text entry with placeholder text, optional password masking and regex validation, built from
 * textBox inside a bordered panel, with errorLabel below it. The placeholder is stored in
 * textBox.Text itself, so each check compares against placeholderText. Leave puts it back when the
 * box is empty, Enter removes it, and PasswordCharUpdate shows it unmasked and grey. IsValid
 * applies ValidStr, colours the border red on failure and picks the empty or the invalid message.
 * Email hides the placeholder from callers, and IsEmailValid returns the last result.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Gateway
{
    public partial class RENRITRO_VerifyTextBox : UserControl
    {
        /// <summary>
        /// These strings are read at each event, so later changes apply at the next focus change or
        /// validation.
        /// </summary>
        public string placeholderText = "Enter Your Email Address";
        public string errorLabelText = "Email address must be a valid email address";
        public string emptyLabelText = "Email address is a required field";


        

        //是否校验成功
        public bool isValid = true;

        /// <summary>
        /// The default '\0' disables masking; PasswordCharUpdate applies this char to any text that
        /// is not the placeholder.
        /// </summary>
        public char isPasswordChar;

        /// <summary>
        /// Regex.IsMatch finds a match anywhere in the text, so the pattern needs its own ^ and $
        /// anchors to reject extra characters.
        /// </summary>
        public string ValidStr = "";

        public RENRITRO_VerifyTextBox()
        {
            InitializeComponent();
            // The handlers are attached after InitializeComponent because textBox exists only from
            // then on.
            InitializeComponentS(); // 初始化界面元素
        }

        // 初始化组件
        private void InitializeComponentS()
        {
            // 设置 TextBox 行为
            this.textBox.Enter += new System.EventHandler(this.TextBox_Enter);
            this.textBox.Leave += new System.EventHandler(this.TextBox_Leave);
            // TextChanged also fires when the placeholder is written, so masking and colour are
            // recomputed on every assignment.
            this.textBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
        }

        // TextBox 获得焦点时的行为
        private void TextBox_Enter(object sender, EventArgs e)
        {
            if (this.textBox.Text == placeholderText)
            {
                this.textBox.Text = ""; // 清空占位符
                this.textBox.ForeColor = System.Drawing.Color.White; // 恢复文本颜色
            }
        }

        // TextBox 失去焦点时的行为
        private void TextBox_Leave(object sender, EventArgs e)
        {
            // Only an empty box is reset; text that is present but invalid keeps its red border
            // and message until IsValid runs again.
            if (string.IsNullOrEmpty(this.textBox.Text))
            {
                this.textBox.Text = placeholderText; // 显示占位符
                this.textBox.ForeColor = System.Drawing.Color.Gray; // 占位符颜色
                renriTro_Alpha_Panel.BorderColor = System.Drawing.Color.FromArgb(69, 89, 100); // 恢复正常边框颜色
                this.errorLabel.Visible = false; // 隐藏错误标签
            }
        }

        // 文本变化时的行为
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // 文本变化时更新密码字符和文本颜色
            PasswordCharUpdate();
        }

        

        // 验证邮箱合法性
        // notValid=true时不重新验证，沿用当前isValid，用于在多个相关控件中校验
        public bool IsValid(bool notValid=false)
        {
            // With notValid true, only the border and label are refreshed from the isValid value
            // already stored.
            if (!notValid)
            {
                string email = this.textBox.Text;//email不为空，进一步验证合法性
                // Placeholder text counts as non-empty here and is rejected in IsValidEmail.
                if (email?.Length>0)
                {
                    isValid = IsValidEmail(email);
                }
                else
                {
                    isValid = false;//email为空，无需进一步，手动设置不合法
                }
                
            }
            //根据isValue的数值设置边框颜色，
            renriTro_Alpha_Panel.BorderColor = isValid ? System.Drawing.Color.FromArgb(69, 89, 100) : System.Drawing.Color.Red;
            this.errorLabel.Visible = !isValid;
            //为空错误，和验证错误显示不同信息
            if (this.textBox.Text.Length>0 && this.textBox.Text != placeholderText )
            {
                this.errorLabel.Text = errorLabelText;//email错误信息
            }else
            {
                this.errorLabel.Text = emptyLabelText;//空
            }
            return isValid;
            
        }
        // 邮箱格式验证函数
        private bool IsValidEmail(string email)
        {
            // 若 `email` 为占位符，返回 `false`
            if (email== placeholderText)
            {
                // This rejects the placeholder before the pattern runs, so a pattern that would
                // match it cannot pass it.
                return false;
            }
            //获取正则表达式文本
            string regexPattern = ValidStr;

            // 检查邮箱是否匹配
            return Regex.IsMatch(email, regexPattern);
        }
        // 公共属性，用于获取或设置邮箱
        //获取空字符串
        public string Email
        {
            get
            {
                return this.textBox.Text == placeholderText ? "" : this.textBox.Text;
            }
            set
            {
                // TextChanged runs PasswordCharUpdate first, and this colour is set afterwards, so
                // it overrides the grey given to placeholder text.
                this.textBox.Text = value;
                this.textBox.ForeColor = System.Drawing.Color.White;
            }
        }
        // 公共属性，用于获取验证结果
        public bool IsEmailValid
        {
            get
            {
                return this.isValid;
            }
        }

        private void VerifyTextBox_Load(object sender, EventArgs e)
        {
            // Leaves 5 px on each side and centres the box vertically in the panel.
            textBox.Width = this.renriTro_Alpha_Panel.Width - 10;
            textBox.Location = new System.Drawing.Point(5, (renriTro_Alpha_Panel.Height - textBox.Height) / 2);
            // The sender and args are unused, so null is passed just to show the placeholder when
            // the box starts empty.
            TextBox_Leave(null, null);
        }

        public void PasswordCharUpdate()
        {
            // The placeholder is never masked, so a password field still shows a readable hint in
            // grey.
            if (textBox.Text!= placeholderText)//不为空才改变显示PasswordChar
            {
                textBox.PasswordChar = isPasswordChar;
                textBox.ForeColor = System.Drawing.Color.White; // 恢复文本颜色

            }
            else
            {
                textBox.PasswordChar = '\0';
                textBox.ForeColor = System.Drawing.Color.Gray; 
            }
        }
    }
}
