using System.Text.RegularExpressions;

namespace RENRITRO_Helper
{
    /// <summary>
    /// Checks e-mail addresses against the rule the web service hands out
    /// (Interface_Gateway_EmailValidationConfig); until then a plain address rule applies.
    /// </summary>
    public class RegexHelper
    {
        public static string EmailValidationStr = @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$";

        public bool CheckAllMail(string mail)
        {
            return mail != null && Regex.IsMatch(mail, EmailValidationStr);
        }
    }
}
