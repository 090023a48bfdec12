namespace Gateway.Properties
{
    /// <summary>
    /// Texts of the profile form's error labels.
    /// </summary>
    internal static class Language_One
    {
        internal static string None_Countries_Err => "Please select your country";

        internal static string None_Gender_Err => "Please select your gender";
    }
}
