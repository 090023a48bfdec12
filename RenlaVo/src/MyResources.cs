namespace RenlaVo
{
    /// <summary>
    /// Texts of the verification-code and account pages.
    /// </summary>
    public static class MyResources
    {
        /// <summary>The code box's placeholder, which counts as an empty entry.</summary>
        public static string Verify_Form_Code => "Enter code";

        public static string Verify_Form_LabelErrorText => "Please enter the code from the email.";

        public static string Verify_Form_LabelAtLeayLengthText => "The code has 6 characters.";

        public static string Manage_Form_DeleteAccountSuccess => "Your account has been deleted.";
    }
}
