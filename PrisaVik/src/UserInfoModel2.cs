/*
 * Holds the account as public get/set properties and marks it Serializable. Birthday, height,
 * weight, waistline, shoe size and register time are strings rather than parsed numbers or dates.
 * Only avatar, gender, unitType and the two point totals are numeric, and IsLogin is the only
 * flag.
 */
using System;

namespace PrisaVik
{
    /// <summary>
    /// The signed-in account (/api/v2 user data), kept in UserInfo.json.
    /// </summary>
    [Serializable]
    public class UserInfoModel2
    {
        public string userId { get; set; }
        public string userName { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public bool IsLogin { get; set; }
        public int avatar { get; set; }
        /// <summary>0, 1 or 2; -1 when the server sends none.</summary>
        public int gender { get; set; }
        public string country { get; set; }
        public string birthday { get; set; }
        public string height { get; set; }
        public string weight { get; set; }
        public string waistline { get; set; }
        public string shoeSize { get; set; }
        public string deviceId { get; set; }
        public int unitType { get; set; }
        /// <summary>
        /// Both point totals are float, so fractional points are kept.
        /// </summary>
        public float totalPoints { get; set; }
        public float lastTotalPoints { get; set; }
        public string registerTime { get; set; }
        public string timeZone { get; set; }
        public string memberId { get; set; }
        public string membershipType { get; set; }
    }
}
