using System;

namespace IxviLio.Armband
{
    /// <summary>
    /// One row of the ArmbandData table: a heart-rate and calorie sample of the armband.
    /// </summary>
    public class ArmbandDataModel
    {
        public int id { get; set; }
        public double Timestamp { get; set; }
        public int HeartRate { get; set; }
        public DateTime Date { get; set; }
        public int IsUpload { get; set; }
        public string userid { get; set; }
        public float Calorie { get; set; }
    }

    /// <summary>
    /// The in-game HUD settings, kept in OverlaySettingInfo.json. Positions are in the 450x450
    /// layout of the settings page; a new model holds the defaults.
    /// </summary>
    public class OverlaySettingModel
    {
        /// <summary>Raised when the defaults change; a file of another version gets them.</summary>
        public int newOverlayVersion { get; set; } = 1;

        public bool HUD_Distance_Visible { get; set; } = true;
        public float HUD_Distance_Z { get; set; } = 1f;

        public bool Heart_Rate_Visible { get; set; } = true;
        public int Heart_Rate_X { get; set; } = 10;
        public int Heart_Rate_Y { get; set; } = 10;
        public float Heart_Rate_Size { get; set; } = 1f;
        public float heartRateOpacity { get; set; } = 1f;
        public bool Heart_Rating_Visible { get; set; } = true;
        public bool State_of_Sports_Visible { get; set; } = true;

        public bool Fitness_Data_Visible { get; set; } = true;
        public int Fitness_Data_X { get; set; } = 10;
        public int Fitness_Data_Y { get; set; } = 300;
        public float Fitness_Data_Size { get; set; } = 1f;
        public float fitnessDataOpacity { get; set; } = 1f;
        public bool Walking_Visible { get; set; } = true;
        public bool Mileage_Visible { get; set; } = true;
        public bool Consume_Visible { get; set; } = true;
        public bool Sports_Time_Visible { get; set; } = true;

        public bool Device_Direction_Visible { get; set; } = true;
        public int Device_Direction_X { get; set; } = 300;
        public int Device_Direction_Y { get; set; } = 10;
        public float Device_Direction_Size { get; set; } = 1f;
        public float deviceDirectionOpacity { get; set; } = 1f;

        public bool Device_Status_Visible { get; set; } = true;
        public int Device_Status_X { get; set; } = 300;
        public int Device_Status_Y { get; set; } = 300;
        public float Device_Status_Size { get; set; } = 1f;
        public float deviceStatusOpacity { get; set; } = 1f;
        public bool Armband_Visible { get; set; } = true;
        public bool Direction_Visible { get; set; } = true;
        public bool Left_Foot_Visible { get; set; } = true;
        public bool Right_Foot_Visible { get; set; } = true;

        public bool Todays_Rank_Visible { get; set; } = true;
        public int Todays_Rank_X { get; set; } = 160;
        public int Todays_Rank_Y { get; set; } = 10;
        public float Todays_Rank_Size { get; set; } = 1f;
        public float Todays_Rank_Opacity { get; set; } = 1f;
        public bool Update_Frequency_Text_Visible { get; set; } = true;

        public bool Current_Time_Visible { get; set; } = true;
        public int Current_Time_X { get; set; } = 160;
        public int Current_Time_Y { get; set; } = 300;
        public float Current_Time_Size { get; set; } = 1f;
        public float Current_Time_Opacity { get; set; } = 1f;
        /// <summary>Index of the date format in the settings list.</summary>
        public int Current_Time_Date { get; set; }
        /// <summary>Index of the time format in the settings list.</summary>
        public int Current_Time_Time { get; set; }
    }

    /// <summary>
    /// The settings of the display on the arm, kept in ArmViewSettingInfo.json; a new model holds
    /// the defaults.
    /// </summary>
    public class ArmViewSettingModel
    {
        public bool ArmView_Distance_Visible { get; set; } = true;
        /// <summary>True: shown on one half of the arm view; false: mirrored over the whole.</summary>
        public bool ArmView_Display_Arm { get; set; } = true;
        public float ArmView_Size { get; set; } = 1.9f;
        public float Armview_Height { get; set; } = 50f;
        public float Armview_Opacity { get; set; } = 1f;
        public float Display_Distance { get; set; } = 1f;
        public float Armview_X { get; set; } = 172.5f;
        public float Armview_Y { get; set; } = 74f;
        public float Background_Opacity { get; set; } = 1f;
        public float Rotate { get; set; }

        public bool Heart_Rate_Visible { get; set; } = true;
        public bool Heart_Rating_Visible { get; set; } = true;
        public bool State_of_Sports_Visible { get; set; } = true;
        public bool Fitness_Data_Visible { get; set; } = true;
        public bool Walking_Visible { get; set; } = true;
        public bool Mileage_Visible { get; set; } = true;
        public bool Consume_Visible { get; set; } = true;
        public bool Sports_Time_Visible { get; set; } = true;
        public bool Device_Direction_Visible { get; set; } = true;
        public bool Device_Status_Visible { get; set; } = true;
        public bool Armband_Visible { get; set; } = true;
        public bool Direction_Visible { get; set; } = true;
        public bool Left_Foot_Visible { get; set; } = true;
        public bool Right_Foot_Visible { get; set; } = true;
        public bool Todays_Rank_Visible { get; set; } = true;
        public bool Update_Frequency_Text { get; set; } = true;
        public bool Current_Time_Visible { get; set; } = true;
        public int Current_Time_Date { get; set; }
        public int Current_Time_Time { get; set; }
    }
}
