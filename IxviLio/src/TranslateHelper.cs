/*
 * Supplies every piece of user-facing text in two languages by reading the shared
 * System_Info.language value on each call. Each property getter is a two-way branch that returns
 * one of two fixed literals, and label_Mapping_Controller_Status_Global_Text does the same for a
 * controller enum value. Nothing is cached or written here, so members can be read at any time and
 * in any order. A control that was given a string keeps that string, so after the language value
 * changes a caller has to read the property again and assign the new result itself.
 */
using PrisaVik;
using System;
using System.Windows.Forms;

namespace IxviLio
{
    /// <summary>
    /// Returns interface text in English when System_Info.language is 0 and in Japanese for any
    /// other value; every property is read again on each access, so text follows a language change
    /// at once.
    /// </summary>
    public static class TranslateHelper
    {
        public static string ForStandaloneVR
        {
            get
            {
                // The test is for exactly 0, so any other number, including a negative or
                // out-of-range value, falls to the Japanese branch instead of raising an error.
                // Every getter below uses the same test.
                if (System_Info.language == 0)
                {
                    return "For Standalone VR";
                }
                else
                {
                    return "スタンドアロンVR用";
                }
            }
        }
        public static string ControllerOptions
        {
            get
            {
                if (System_Info.language == 0)
                {
                    // The English and Japanese texts differ in meaning here; the Japanese reads as
                    // controller options.
                    return "KAT Device Config";
                }
                else
                {
                    return "コントローラーオプション";
                }
            }
        }
        public static string RENRITROWalkerCommunity
        {
            get
            {
                if (System_Info.language == 0)
                {
                    // The English text omits the KAT Walker prefix that the Japanese text keeps.
                    return "Community"; ;
                }
                else
                {
                    return "KAT Walker コミュニティ";
                }
            }
        }
        public static string ViewMyProfile
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "View My Profile"; ;
                }
                else
                {
                    return "自分のプロフィールを見る";
                }
            }
        }
        /// <summary>
        /// Login and SignOut are separate properties, so a caller that swaps between the two
        /// account actions has to choose which one to read.
        /// </summary>
        public static string SignOut
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Sign Out"; ;
                }
                else
                {
                    return "サインアウト";
                }
            }
        }
        public static string Login
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Login"; ;
                }
                else
                {
                    return "ログイン";
                }
            }
        }
        public static string Delete
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Delete"; ;
                }
                else
                {
                    return "削除";
                }
            }
        }
        /// <summary>
        /// Unlike every other property here, this one ignores the language value and returns the
        /// same text in both languages, so it never changes when the language changes.
        /// </summary>
        public static string OK
        {
            get
            {
                return "OK";
            }
        }
        public static string Hint
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Hint"; ;
                }
                else
                {
                    return "ヒント";
                }
            }
        }
        public static string YouCannotShareTheDefaultSettings
        {
            get
            {
                // The English text ends with an exclamation mark and the Japanese text has none,
                // so code that matches or trims punctuation sees different endings for the two
                // languages.
                if (System_Info.language == 0)
                {
                    return "You cannot share the default settings!"; ;
                }
                else
                {
                    return "デフォルト設定は共有できません";
                }
            }
        }

        public static string SettingConfigurationSharedSuccessfully
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Setting configuration shared successfully!"; ;
                }
                else
                {
                    return "設定内容の共有に成功!";
                }
            }
        }

        /// <summary>
        /// GameListHint1 and GameListHint2 are separate texts and neither includes the other, so a
        /// caller that shows both must read both properties.
        /// </summary>
        public static string GameListHint1
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Which game configuration would you like to modify?"; ;
                }
                else
                {
                    return "どのゲームの設定を変更したいですか？";
                }
            }
        }
        public static string GameListHint2
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "After entering the game, please adjust the game settings accordingly.";
                }
                else
                {
                    return "ゲームに入った後、適切にゲーム設定を調整してください。";
                }
            }
        }

        /// <summary>
        /// English gives the enum name; Japanese gives left hand for Left and right hand for every
        /// other value.
        /// </summary>
        public static string label_Mapping_Controller_Status_Global_Text(InSteamDriver.InSteamController obj)
        {
            // temp starts as the enum member name so that it holds a value on every path before
            // the language branch runs.
            string temp = obj.ToString();
            if (System_Info.language == 0)
            {
                // In English the enum member name is returned unchanged, for example LeftHand
                // gives the text LeftHand. This assignment yields the same value that temp already
                // holds.
                temp = obj.ToString();
            }
            else
            {
                // Only LeftHand is tested. Every other member, and any undefined number cast to
                // the enum, falls to the right-hand text, so a new member added to the enum would
                // also be shown as right hand in Japanese.
                if (obj == InSteamDriver.InSteamController.LeftHand)
                {
                    temp = "左手";
                }
                else
                {
                    temp = "右手";
                }
            }
            // The result is never null, because ToString on an enum value always produces a
            // string, even for an undefined value, which prints as its number.
            return temp;
        }

        /// <summary>
        /// Constant_Speed_Movement and Linear_Movement are a pair of movement-mode labels. Both
        /// English texts use sentence case with no closing period.
        /// </summary>
        public static string Constant_Speed_Movement
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Constant speed movement";
                }
                else
                {
                    return "定速移動";
                }
            }
        }
        public static string Linear_Movement
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Linear movement";
                }
                else
                {
                    return "リニア移動";
                }
            }
        }
        public static string DeviceStatusIndicatorDisconnected
        {
            get
            {
                // Environment.NewLine is CRLF on Windows, so the text shows on two lines in a
                // control that honors line breaks. The Japanese branch has no leading spaces, so
                // the two languages do not line up the same way.
                if (System_Info.language == 0)
                {
                    // Leading spaces and the line break are part of the displayed text.
                    return " Sensors may enter the sleep mode. Click the main button on the direction sensor and shake the shoe sensors to wake them up." + Environment.NewLine + " Ensure the sensors are charged.";
                }
                else
                {
                    return "センサーがスリープモードになる場合があります。方向センサーのメインボタンをクリックし、足センサーを振って起こしてください。" + Environment.NewLine + "また、センサーが十分に充電されていることを確認してください。";
                }
            }
        }
        /// <summary>
        /// The names of this property and DeviceStatusIndicatorDisconnected match the Unpaired and
        /// Disconnected values of SystemInfo.C2SensorsStatus. Nothing here picks between them, so
        /// the caller must read whichever property fits the current status.
        /// </summary>
        public static string DeviceStatusIndicatorUnpaired
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Please pair the sensors in the Sensor Manager.";
                }
                else
                {
                    return "センサーマネージャーでセンサーをペアリングしてください。";
                }
            }
        }

        /// <summary>
        /// Both the English and Japanese texts end with a colon, so a status word such as
        /// SensorManagerPaired can be appended straight after it without adding punctuation.
        /// </summary>
        public static string SensorsPairingStatus
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Sensors pairing status:";
                }
                else
                {
                    return "センサーのペアリング状態:";
                }
            }
        }

        public static string SensorManagerPaired
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Paired";
                }
                else
                {
                    // The Japanese words for paired and unpaired mean connected and not connected.
                    return "接続中";
                }
            }
        }
        /// <summary>
        /// SensorManagerPaired and SensorManagerUnpaired are a pair, and each holds just one word
        /// or short phrase per language, so a label can switch between them without resizing for
        /// long text.
        /// </summary>
        public static string SensorManagerUnpaired
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Unpaired";
                }
                else
                {
                    return "未接続";
                }
            }
        }
        public static string NextStep
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Next Step";
                }
                else
                {
                    return "次のステップへ進む";
                }
            }
        }

        public static string PressAndHold
        {
            get
            {
                // The English text has no space after its comma and is returned exactly as
                // written.
                if (System_Info.language == 0)
                {
                    return "Press and hold,start the firmware update";
                }
                else
                {
                    return "長押しして、ファームウェアのアップデートを開始";
                }
            }
        }
        public static string Visitor
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Visitor";
                }
                else
                {
                    return "訪問者";
                }
            }
        }
        /// <summary>
        /// The English text keeps a space between KAT Walker and Ranks, while the Japanese text
        /// joins KATWalker to the following word with no space.
        /// </summary>
        public static string RENRITROWalkerRanks
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "KAT Walker Ranks";
                }
                else
                {
                    return "KATWalkerランク";
                }
            }
        }

        /// <summary>
        /// The four period labels TODAY, MONTH, YEAR and TOTAL are all upper case in English. The
        /// Japanese texts have no letter case, so the two languages differ in how they look on
        /// screen.
        /// </summary>
        public static string TODAY
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "TODAY";
                }
                else
                {
                    return "今日";
                }
            }
        }
        public static string MONTH
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "MONTH";
                }
                else
                {
                    return "月";
                }
            }
        }
        public static string YEAR
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "YEAR";
                }
                else
                {
                    return "年";
                }
            }
        }
        public static string TOTAL
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "TOTAL";
                }
                else
                {
                    return "合計";
                }
            }
        }
        /// <summary>
        /// Steps always returns the plural word and Minute always returns the singular word in
        /// English, whatever number they are shown next to, because neither property takes a count.
        /// </summary>
        public static string Steps
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "steps";
                }
                else
                {
                    return "ステップ";
                }
            }
        }
        public static string Minute
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "minute";
                }
                else
                {
                    return "分";
                }
            }
        }
        /// <summary>
        /// This is a yes-or-no question. The property returns only the text, and any dialog, button
        /// set or action taken on the answer is left to the caller.
        /// </summary>
        public static string UserDelete
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Are you sure you wish to remove the account?";
                }
                else
                {
                    return "本当にアカウントを削除してよろしいですか?";
                }
            }
        }

        /// <summary>
        /// The English text is lower case, unlike the capitalized labels such as View and Delete.
        /// </summary>
        public static string UserEdit
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "edit";
                }
                else
                {
                    return "編集する";
                }
            }
        }

        /// <summary>
        /// Like the other confirmation questions here, the English text ends with a question mark
        /// and the Japanese text ends with one as well.
        /// </summary>
        public static string IsApplyTheCurrentGameSettings
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Are you sure you want to apply the current game settings?";
                }
                else
                {
                    return "現在のゲーム設定を適用してもよろしいですか?";
                }
            }
        }
        public static string View
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "View";
                }
                else
                {
                    return "見る";
                }
            }
        }

        /// <summary>
        /// Only the English text ends with an exclamation mark. The Japanese text has no closing
        /// punctuation.
        /// </summary>
        public static string SettingsAppliedSuccessfully
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Settings applied successfully!";
                }
                else
                {
                    return "設定が正常に適用されました";
                }
            }
        }

        public static string RecommendationScore
        {
            get
            {
                if (System_Info.language == 0)
                {
                    // The leading space in the English text is shown as part of the label.
                    return " Recommendation score";
                }
                else
                {
                    return "推奨スコア";
                }
            }
        }
        public static string Download
        {
            get
            {
                if (System_Info.language == 0)
                {
                    // The leading space in the English text is shown as part of the label.
                    return " Download";
                }
                else
                {
                    // The Japanese text has no leading space, so it is one character shorter at
                    // the start than the English label.
                    return "ダウンロード";
                }
            }
        }
        public static string Developer
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Developer";
                }
                else
                {
                    return "開発者向け";
                }
            }
        }

        /// <summary>
        /// NotificationsAllDelete, NotificationsRead and NotificationsDeleteMessage are three
        /// separate confirmation questions. The first two cover all messages and the last covers a
        /// single message, so a caller has to pick the one that matches the action.
        /// </summary>
        public static string NotificationsAllDelete
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Are you sure you want to delete all your messages?";
                }
                else
                {
                    return "本当にすべてのメッセージを削除してよいですか？";
                }
            }
        }
        public static string NotificationsRead
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Are you sure you want to mark it all as read?";
                }
                else
                {
                    return "本当にすべてのメッセージを既読にしてよいですか？";
                }
            }
        }
        public static string NotificationsDeleteMessage
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Are you sure you want to delete this message?";
                }
                else
                {
                    return "このメッセージを本当に削除しますか？";
                }
            }
        }


        /// <summary>
        /// RecommendedSettingsActivated and SettingsSavedForThisGame differ in punctuation: the
        /// English texts have no closing period, while the Japanese texts end with a full stop.
        /// </summary>
        public static string RecommendedSettingsActivated
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Recommended Settings Activated";
                }
                else
                {
                    return "推奨設定が有効化されました。";
                }
            }
        }

        public static string SettingsSavedForThisGame
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Settings Saved for This Game";
                }
                else
                {
                    return "このゲームの設定が保存されました。";
                }
            }
        }

        /// <summary>
        /// This property only supplies the message. No check on whether any feedback is empty is
        /// made here.
        /// </summary>
        public static string FeedbackCannotBeEmpty
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Feedback cannot be empty";
                }
                else
                {
                    return "フィードバックは空白にできません";
                }
            }

        }

        /// <summary>
        /// Only the message text is returned. No email address is tested against any format in this
        /// property, so the check must be made by whoever shows this text.
        /// </summary>
        public static string IncorrectEmailFormat
        {
            get
            {
                if (System_Info.language == 0)
                {
                    return "Incorrect email format";
                }
                else
                {
                    return "不適切なメールフォーマットです";
                }
            }
        }


    }
}
