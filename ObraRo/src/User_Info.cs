namespace ObraRo
{
    /// <summary>
    /// Whether the user's step data of the day, the week and the month have been loaded.
    /// </summary>
    public static class User_Info
    {
        public static bool User_Day_Step_Data_Init;
        public static bool User_Week_Step_Data_Init;
        public static bool User_Month_Step_Data_Init;
    }
}
