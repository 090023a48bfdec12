using System;
using System.Collections.Generic;

namespace IxviLio.User
{
    /// <summary>What the account pages are doing: which steps and server calls follow.</summary>
    public enum AuthAction
    {
        Sign_Up,
        Registered,
        Modify,
        Emial_Change,
        Change_Password,
        Forget_Password,
        Delete_Account
    }

    /// <summary>An entry of /api/v2/country/list.</summary>
    public class CountryModel
    {
        public string countryCode { get; set; }
        public string countryName { get; set; }
    }

    /// <summary>An entry of /api/v2/user/shoeSizeList.</summary>
    public class ShoeSizeModel
    {
        public string shoeSize { get; set; }
        public string shoeName { get; set; }
    }

    /// <summary>The step ranking: the user's own row and the ranked rows.</summary>
    public class RankingBoardModel
    {
        public RankingBoardInfoModel userInfo { get; set; }
        public List<RankingBoardInfoModel> rankingDatas { get; set; }
    }

    public class RankingBoardInfoModel
    {
        public string userId { get; set; }
        public string userName { get; set; }
        /// <summary>The rank; "0" or empty when the user is not ranked.</summary>
        public string index { get; set; }
        public string levelId { get; set; }
        public string levelName { get; set; }
        public string deviceName { get; set; }
        public string totalSteps { get; set; }
        public string avatar { get; set; }
    }

    /// <summary>The fitness totals of one day (day) or one month (month).</summary>
    public class FitnessRankingBordModel
    {
        public string day { get; set; }
        public string month { get; set; }
        public int totalSteps { get; set; }
        public decimal hours { get; set; }
        public decimal calories { get; set; }
        public decimal kilometers { get; set; }
    }

    /// <summary>When a device of a type, by its serial, was activated for the user.</summary>
    public class DevicesActivation
    {
        public string SN { get; set; }
        public ComUtility.RENRITRODeviceType kATDeviceType { get; set; }
        public DateTime activationDate { get; set; }
    }

    public class AvatarModel
    {
        public int avatarId { get; set; }
        public string avatarUrl { get; set; }
        public bool isDefault { get; set; }
        public bool unlocked { get; set; }
        public int special { get; set; }
        public int redeemPoints { get; set; }
        /// <summary>Local only: the image was asked for.</summary>
        public bool isdownload { get; set; }
    }

    /// <summary>A medal category and its medals.</summary>
    public class MedalModel
    {
        public string medalTypeName { get; set; }
        public List<MedalTypeModel> medalTypeList { get; set; }
    }

    public class MedalTypeModel
    {
        public int medalId { get; set; }
        public string medalName { get; set; }
        public string medalIcon { get; set; }
        public string notActivatedIcon { get; set; }
        public bool isActive { get; set; }
        public bool isWeared { get; set; }
        public bool isNew { get; set; }
        /// <summary>Local only: the icons were asked for.</summary>
        public bool isdownload { get; set; }
    }

    /// <summary>A medal that a user wears.</summary>
    public class ActivateMedalModel
    {
        public int medalId { get; set; }
        public string userId { get; set; }
    }

    public class DailyTaskModel
    {
        public bool completed { get; set; }
    }
}
