namespace Gateway.Gateway_Forms.User
{
    /// <summary>
    /// The genders of the profile, in the order of the values sent as gender (0, 1, 2).
    /// </summary>
    public enum CountryType
    {
        Male,
        Female,
        Other
    }

    /// <summary>
    /// Register status codes besides 0 (refused, with a message) and 1 (registered).
    /// </summary>
    public enum StatusCode
    {
        User_is_already_registered_Or_Server_Return_Err = 2
    }
}
