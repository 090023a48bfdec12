using System.Windows.Forms;

namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// Asks before an account is deleted; Delete closes with DialogResult.OK.
    /// </summary>
    public class Delete_User_Hint_Form : Tips_Form_DoubleButton
    {
        public Delete_User_Hint_Form()
            : base("Delete Account", "Your account and its records will be deleted.", "Cancel", "Delete", FormStartPosition.CenterParent, false)
        {
            YesResult = DialogResult.OK;
        }
    }
}
