/*
 * Asks for a profile name and saves the selected game's settings as a new JSON file in that game's
 * Profile folder. It then points the game's GameConfigFile at the new file and saves the game list
 * through Config.GameControllerOptionsWrite. The constructor reads the selection key, and
 * TextChanged enables the confirm label only for a non-blank name. The confirm handler picks the
 * Default, Steam or custom source from the key's first segment. The result is OK after the confirm
 * handler's save path runs, Cancel from the No label and Abort from the close panel.
 */
using Gateway;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IxviLio;

namespace RenlaVo
{
    public partial class Save_As_New_Form : Form
    {
        /// <summary>
        /// The selection key is split on '_' into kind, ID and name. For example, "Steam_42_Foo"
        /// gives kind "Steam", ID "42" and name "Foo".
        /// </summary>
        private string Current_Select_Game;

        public Save_As_New_Form(string current_Select_Game)
        {
            InitializeComponent();
            Current_Select_Game = current_Select_Game;
            // The key needs at least three underscore-separated segments, or indexing [2] throws.
            // The third segment is shown as the game name.
            label_Game_Name.Text = Current_Select_Game.Split('_')[2];
            // Confirm starts disabled because the name box starts empty, so no save can run until
            // TextChanged sees real text.
            Confirm_Enabled_False();
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        private void Button_Close_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Button_Close_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            // Abort differs from the No label's Cancel, so the caller can tell the two ways of
            // leaving apart.
            DialogResult = DialogResult.Abort;
            Close();
        }

        private void Label_OK_Other_Platform_Click(object sender, EventArgs e)
        {
            // 创建游戏配置存储路径
            string gameConfigDir = ComUtility.Appdata_Local_Diretory + "\\Profile\\" + Games.SanitizedFolderName(Current_Select_Game.Split('_')[2]);
            // The name is trimmed first, so "  Race " becomes "Race.json" inside the game's
            // sanitized folder.
            string gameConfigFile = gameConfigDir + "\\" + txtProfileName.Text.Trim() + ".json";

            // 获取文件名（不包括路径）
            string fileName = Path.GetFileName(gameConfigFile);

            // 构建新的文件路径
            string fullPath = Path.Combine(gameConfigDir, fileName);

            // 检查文件是否已存在，如果存在则显示提示
            while (File.Exists(fullPath))
            {
                // An existing file is never overwritten. The hint appears and the handler returns
                // with the form still open, and the next edit of the name hides the hint again.
                label_Hint.Visible = true;
                return;
            }

            // For kind "Default", the shared default model itself is written. Its GameConfigFile
            // is set only after the write, and then the whole list is saved.
            if (Current_Select_Game.Split('_')[0] == "Default")
            {
                CustomGameModel defautGameconfig = System_Info.GameList.Default;
                Games.GameConfigFileWrite(fullPath, defautGameconfig);
                System_Info.GameList.Default.GameConfigFile = fullPath;
                Config.GameControllerOptionsWrite();
            }
            else if (Current_Select_Game.Split('_')[0] == "Steam")
            {
                // IDs are compared as strings against the key's second segment. If the list is
                // null or nothing matches, no file is written, but the handler still ends with OK
                // below.
                SteamGameModel steamGameconfig = System_Info.GameList.SteamGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                if (steamGameconfig != null)
                {
                    // The Steam entry is copied field by field into a CustomGameModel with empty
                    // Path and Exe, so the same file writer as the other branches can save it.
                    CustomGameModel steamGameconfig2= new CustomGameModel()
                    {
                        ID = steamGameconfig.ID.ToString(),
                        Name = steamGameconfig.Name,
                        Path = string.Empty,
                        Exe = string.Empty,
                        Installed = steamGameconfig.Installed,
                        RENRITRO = steamGameconfig.RENRITRO,
                        Config_Index = steamGameconfig.Config_Index,
                        ControllerOptions = steamGameconfig.ControllerOptions,
                        MinisControllerOptions = steamGameconfig.MinisControllerOptions,
                        OtherControllerOptions = steamGameconfig.OtherControllerOptions,
                        Sitting = steamGameconfig.Sitting,
                        HapticC2 = steamGameconfig.HapticC2,
                        OtherHaptic = steamGameconfig.OtherHaptic,
                        GlobalConfig = steamGameconfig.GlobalConfig,
                        GameConfigFile = gameConfigFile
                    };


                    Games.GameConfigFileWrite(fullPath, steamGameconfig2);
                    steamGameconfig.GameConfigFile = fullPath;
                    Config.GameControllerOptionsWrite();
                }
            }
            else
            {
                // Any other kind is looked up in the custom list with the same ID rule as the
                // Steam branch.
                CustomGameModel customGameconfig = System_Info.GameList.CustomGame?.Find(a => a.ID.ToString() == Current_Select_Game.Split('_')[1]);
                if (customGameconfig != null)
                {
                    Games.GameConfigFileWrite(fullPath, customGameconfig);
                    customGameconfig.GameConfigFile = fullPath;
                    Config.GameControllerOptionsWrite();
                }
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void Confirm_Enabled_True()
        {
            Button_OK_Other_Platform.BackColor = Color.FromArgb(20, 71, 87);
            Button_OK_Other_Platform.BorderColor = Color.FromArgb(5, 195, 222);
            label_OK_Other_Platform.ForeColor = Color.White;
            label_OK_Other_Platform.Enabled = true;
        }

        private void Confirm_Enabled_False()
        {
            Button_OK_Other_Platform.BackColor = Color.FromArgb(39, 50, 59);
            Button_OK_Other_Platform.BorderColor = Color.DimGray;
            label_OK_Other_Platform.ForeColor = Color.DimGray;
            label_OK_Other_Platform.Enabled = false;
        }

        private void txtProfileName_TextChanged(object sender, EventArgs e)
        {
            // A whitespace-only name counts as empty because of Trim, which matches the trimmed
            // name the save uses.
            if (txtProfileName.Text.Trim().Length > 0)
            {
                Confirm_Enabled_True();
            }
            else
            {
                Confirm_Enabled_False();
            }

            // Any edit hides the duplicate-name hint, because the name it referred to has changed.
            label_Hint.Visible = false;
        }

        private void label_NO_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
