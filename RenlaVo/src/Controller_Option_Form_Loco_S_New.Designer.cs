using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using PrisaVik;

namespace RenlaVo
{
	public partial class Controller_Option_Form_Loco_S_New : Form
	{
		private void Back_OFF()
		{
			Button_Back_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Back_OFF.ForeColor = Color.Black;
			Button_Back_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Back_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.Back_Fun = false;
			label_Back.ForeColor = Color.FromArgb(82, 94, 104);
			label_Back.Enabled = false;
			label_Back_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_Back_Easy.ForeColor = Color.FromArgb(82, 94, 104);
			maskBack.Visible = true;
			Back_Scroll.Enabled = false;
			Button_Back_Default.BorderColor = Color.FromArgb(19, 79, 95);
			Button_Back_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
			label_Back_Default.ForeColor = Color.FromArgb(19, 79, 95);
			Button_Back_Default.Enabled = false;
			Button_Back_Add.BackgroundImage = Add_Disable;
			Button_Back_Add.Enabled = false;
			Button_Back_Reduce.BackgroundImage = Reduce_Disable;
			Button_Back_Reduce.Enabled = false;
		}

		private void CCS_ON()
		{
			Button_CCS_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_ON.ForeColor = Color.Black;
			Button_CCS_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = true;
			label_CCS.ForeColor = Color.White;
			label_CCS.Enabled = true;
			label_CCS_Diff.ForeColor = Color.White;
			label_CCS_Easy.ForeColor = Color.White;
			maskCss.Visible = false;
			CCS_Scroll.Enabled = true;
			Button_CCS_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_CCS_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_CCS_Default.ForeColor = Color.FromArgb(5, 195, 222);
			Button_CCS_Default.Enabled = true;
			Button_CCS_Add.BackgroundImage = Add_Normal;
			Button_CCS_Add.Enabled = true;
			Button_CCS_Reduce.BackgroundImage = Reduce_Normal;
			Button_CCS_Reduce.Enabled = true;
		}

		private void CCS_OFF()
		{
			Button_CCS_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_CCS_OFF.ForeColor = Color.Black;
			Button_CCS_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_CCS_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.CCS_Fun = false;
			label_CCS.ForeColor = Color.FromArgb(82, 94, 104);
			label_CCS.Enabled = false;
			label_CCS_Diff.ForeColor = Color.FromArgb(82, 94, 104);
			label_CCS_Easy.ForeColor = Color.FromArgb(82, 94, 104);
			maskCss.Visible = true;
			CCS_Scroll.Enabled = false;
			Button_CCS_Default.BorderColor = Color.FromArgb(19, 79, 95);
			Button_CCS_Default.BackColor = Color.FromArgb(12, 5, 195, 222);
			label_CCS_Default.ForeColor = Color.FromArgb(19, 79, 95);
			Button_CCS_Default.Enabled = false;
			Button_CCS_Add.BackgroundImage = Add_Disable;
			Button_CCS_Add.Enabled = false;
			Button_CCS_Reduce.BackgroundImage = Reduce_Disable;
			Button_CCS_Reduce.Enabled = false;
		}

		private void Game_List_VScroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
		{
			if (Game_List_VScroll.Value == 0)
			{
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
			}
			else if (Game_List_VScroll.Value == 100)
			{
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
			}
			else
			{
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, -((panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
			}
			comboBox_Orlginal_Trackpad.DroppedDown = false;
		}

		private void Panel1_MouseWheel(object sender, MouseEventArgs e)
		{
			if (panel_Recommend_Games_List.Location.Y + e.Delta > 0)
			{
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, 0);
				Game_List_VScroll.Value = 0;
				return;
			}
			if (panel_Recommend_Games_List.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height)
			{
				panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_game_List_masking.Size.Height - panel_Recommend_Games_List.Size.Height);
				Game_List_VScroll.Value = 100;
				return;
			}
			panel_Recommend_Games_List.Location = new Point(panel_Recommend_Games_List.Location.X, panel_Recommend_Games_List.Location.Y + e.Delta);
			Game_List_VScroll.Value = Math.Abs(panel_Recommend_Games_List.Location.Y * 100 / (panel_Recommend_Games_List.Size.Height - panel_game_List_masking.Size.Height));
		}

		private void Button_MouseEnter(object sender, EventArgs e)
		{
			Cursor = Cursors.Hand;
		}

		private void Button_MouseLeave(object sender, EventArgs e)
		{
			Cursor = Cursors.Default;
		}

		private void Controller_Recommended_OFF(bool isUpdateRecommended = true)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				DateTime now = DateTime.Now;
				TimeSpan timeSpan = now.Subtract(IxviLio.FollowRecommendedSettingsManager.updateTime);
				timeSpan = timeSpan.Duration();
				if (timeSpan.TotalMilliseconds >= 1000.0 && isUpdateRecommended)
				{
					Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = false;
					IxviLio.KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
				}
			}
			if (isUpdateRecommended)
			{
				FollowRecommendedSettingsHint(new Point(190, 360), IxviLio.TranslateHelper.SettingsSavedForThisGame);
			}
		}

		private void label_FRS_ON_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				VR_Synchronise_Timer.Enabled = false;
				IxviLio.FollowRecommendedSettingsManager.updateTime = DateTime.Now;
				IxviLio.FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, Controller_Option_Form_All.controllerOptionsModel);
				Lateral_Scroll.SetEnable();
				Lateral_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Lateral_Sensitivity + 10;
				Lateral_Scroll.SetValue(Lateral_Scroll.Value);
				Lateral_Scroll.SetDisable();
				Lateral_Scroll.Enabled = false;
				Back_Scroll.SetEnable();
				Back_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.Back_Sensitivity + 10;
				Back_Scroll.SetValue(Back_Scroll.Value);
				Back_Scroll.SetDisable();
				Back_Scroll.Enabled = false;
				CCS_Scroll.SetEnable();
				CCS_Scroll.Value = Controller_Option_Form_All.controllerOptionsModel.CCS_Sensitivity + 10;
				CCS_Scroll.SetValue(CCS_Scroll.Value);
				CCS_Scroll.SetDisable();
				CCS_Scroll.Enabled = false;
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_To_VR();
				Controller_Option_Form_All.controllerOptionsModel.Follow_Recommended_Settings = true;
				IxviLio.KATSDKInterfaceHelper.RENRITRO_Recommand_State_ToVR(false);
				VR_Synchronise_Timer_Tick(null, null);
				IxviLio.FollowRecommendedSettingsManager.updateTime = DateTime.Now.AddMilliseconds((double)IxviLio.FollowRecommendedSettingsManager.updateTimeAddMilliseconds);
				VR_Synchronise_Timer.Enabled = true;
			}
			FollowRecommendedSettingsHint(new Point(190, 360), IxviLio.TranslateHelper.RecommendedSettingsActivated);
		}

		private void label_FRS_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Controller_Recommended_OFF(true);
			}
		}

		private void Controller_Option_Form_Loco_S_New_FormClosed(object sender, FormClosedEventArgs e)
		{
			VR_Synchronise_Timer.Enabled = false;
			VR_Synchronise_Timer.Dispose();
		}

		private void CCS_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			Controller_Recommended_OFF(true);
		}

		private async void FollowRecommendedSettingsHint(Point location, string text)
		{
			FollowRecommendedSettings_Hint control = new FollowRecommendedSettings_Hint();
			control.Show(this);
			control.Location = new Point(location.X + 28, location.Y + 40);
			control.Label_Text = text;
			control.Visible = true;
			Opacity = 0.0;
			for (int i = 0; i < 200; i += 20)
			{
				Opacity += 0.1;
				await Task.Delay(2);
			}
			await Task.Delay(1000);
			while (control.Opacity >= 0.1)
			{
				control.Opacity -= 0.1;
				await Task.Delay(1);
			}
			Controls.Remove(control);
			control = null;
		}

		private void Left_Handed_Mode_ON()
		{
			Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Left_Handed_Mode_ON.ForeColor = Color.Black;
			Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Left_Handed_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = true;
		}

		private void Left_Handed_Mode_OFF()
		{
			Button_Left_Handed_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Left_Handed_Mode_OFF.ForeColor = Color.Black;
			Button_Left_Handed_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Left_Handed_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.LeftHandedMode = false;
		}

		private void label_Left_Handed_Mode_ON_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Left_Handed_Mode_ON();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
				IxviLio.Games.Left_Handed_Mode_True(Controller_Option_Form_All.Current_Select_Game);
				IxviLio.KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
				IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
			}
		}

		private void label_Left_Handed_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Left_Handed_Mode_OFF();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_LeftHandedMode();
				IxviLio.Games.Left_Handed_Mode_False(Controller_Option_Form_All.Current_Select_Game);
				IxviLio.KATSDKInterfaceHelper.RENRITROGameGlobalConfig_ToVR();
				IxviLio.KATSDKInterfaceHelper.RENRITROGameConfig_ToVR();
			}
		}

		private void Button_Orlginal_Trackpad_List_Click(object sender, EventArgs e)
		{
			comboBox_Orlginal_Trackpad.DroppedDown = true;
		}

		private void comboBox_Orlginal_Trackpad_SelectedIndexChanged(object sender, EventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				label_Orlginal_Trackpad.Text = comboBox_Orlginal_Trackpad.SelectedItem.ToString();
				if (comboBox_Orlginal_Trackpad.SelectedIndex == 0)
				{
					Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerSecondary;
				}
				else if (comboBox_Orlginal_Trackpad.SelectedIndex == 1)
				{
					Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.ControllerPriority;
				}
				else if (comboBox_Orlginal_Trackpad.SelectedIndex == 2)
				{
					Controller_Option_Form_All.controllerOptionsModel.OrlginalTrackpad = OrlginalTrackpadType.Disable;
				}
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_OrlginalTrackpad();
			}
		}

		private void Sprint_Mode_ON()
		{
			maskSprintThresholdController.Visible = false;
			Button_Sprint_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Sprint_Mode_ON.ForeColor = Color.Black;
			Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Sprint_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.SprintMode = true;
		}

		private void Sprint_Mode_OFF()
		{
			maskSprintThresholdController.Visible = true;
			Button_Sprint_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Sprint_Mode_OFF.ForeColor = Color.Black;
			Button_Sprint_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Sprint_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.SprintMode = false;
		}

		private void label_Sprint_Mode_ON_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Sprint_Mode_ON();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
			}
		}

		private void label_Sprint_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Sprint_Mode_OFF();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintMode();
			}
		}

		private void Sprint_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
		}

		private void Sprint_Threshold_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Controller_Option_Form_All.controllerOptionsModel.SprintThreshold = float.Parse(e.Message);
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_SprintThreshold();
			}
		}

		private void panel_Sprint_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Press;
			if (Sprint_Threshold_Scroll.Value - 10f >= 0f)
			{
				Sprint_Threshold_Scroll.Value -= 10f;
				Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
				return;
			}
			Sprint_Threshold_Scroll.SetValue(0f);
		}

		private void panel_Sprint_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void panel_Sprint_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Add.BackgroundImage = Add_Press;
			if (Sprint_Threshold_Scroll.Value + 10f <= 300f)
			{
				Sprint_Threshold_Scroll.Value += 10f;
				Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
				return;
			}
			Sprint_Threshold_Scroll.SetValue(300f);
		}

		private void panel_Sprint_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Add.BackgroundImage = Add_Normal;
		}

		private void label_Sprint_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);
			ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
			IxviLio.FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
			Sprint_Threshold_Scroll.Value = controllerOptionsModel.SprintThreshold * 10f;
			Sprint_Threshold_Scroll.SetValue(Sprint_Threshold_Scroll.Value);
		}

		private void label_Sprint_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Sprint_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Sprint_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Sprint_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Jump_Mode_ON()
		{
			maskJumpThresholdController.Visible = false;
			Button_Jump_Mode_ON.BackColor = Color.FromArgb(5, 195, 222);
			label_Jump_Mode_ON.ForeColor = Color.Black;
			Button_Jump_Mode_OFF.BackColor = Color.FromArgb(77, 77, 77);
			label_Jump_Mode_OFF.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.JumpMode = true;
		}

		private void Jump_Mode_OFF()
		{
			maskJumpThresholdController.Visible = true;
			Button_Jump_Mode_OFF.BackColor = Color.FromArgb(5, 195, 222);
			label_Jump_Mode_OFF.ForeColor = Color.Black;
			Button_Jump_Mode_ON.BackColor = Color.FromArgb(77, 77, 77);
			label_Jump_Mode_ON.ForeColor = Color.FromArgb(5, 195, 222);
			Controller_Option_Form_All.controllerOptionsModel.JumpMode = false;
		}

		private void label_Jump_Mode_ON_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				bool showNotice = false;
				if (!Controller_Option_Form_All.controllerOptionsModel.JumpMode)
				{
					showNotice = true;
				}
				Jump_Mode_ON();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
				if (showNotice)
				{
					new Preference_Walking_Accuracy_Hint_Form("Notice: Calibrate every time entering a game or any time if the walking direction, jump status or vibration is incorrect.").ShowDialog();
				}
			}
		}

		private void label_Jump_Mode_OFF_MouseDown(object sender, MouseEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Jump_Mode_OFF();
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpMode();
			}
		}

		private void Jump_Threshold_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Controller_Option_Form_All.controllerOptionsModel.JumpThreshold = int.Parse(e.Message);
				IxviLio.KATSDKInterfaceHelper.DRIVER_CONFIG_SN_JumpThreshold();
			}
		}

		private void Jump_Threshold_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
		}

		private void Button_Jump_Threshold_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Press;
			if (Jump_Threshold_Scroll.Value - 1 >= 1)
			{
				Jump_Threshold_Scroll.SetValue(--Jump_Threshold_Scroll.Value);
				return;
			}
			Jump_Threshold_Scroll.SetValue(0);
		}

		private void Button_Jump_Threshold_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void Button_Jump_Threshold_Add_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Add.BackgroundImage = Add_Press;
			if (Jump_Threshold_Scroll.Value + 1 <= 15)
			{
				Jump_Threshold_Scroll.SetValue(++Jump_Threshold_Scroll.Value);
				return;
			}
			Jump_Threshold_Scroll.SetValue(15);
		}

		private void Button_Jump_Threshold_Add_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Add.BackgroundImage = Add_Normal;
		}

		private void label_Jump_Threshold_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Jump_Threshold_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Jump_Threshold_Default.ForeColor = Color.FromArgb(14, 117, 138);
			ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
			IxviLio.FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
			Jump_Threshold_Scroll.Value = controllerOptionsModel.JumpThreshold;
			Jump_Threshold_Scroll.SetValue(controllerOptionsModel.JumpThreshold);
		}

		private void label_Jump_Threshold_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Jump_Threshold_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Jump_Threshold_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Jump_Threshold_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void Sensor_Sensitivity_Speed_Scroll_ScrollValueChanged(object sender, Gateway.ScrollValueChangedEventArgs e)
		{
			lock (IxviLio.KATSDKInterfaceHelper.objConfigToVR)
			{
				Controller_Option_Form_All.controllerOptionsModel.SensorSensitivity = float.Parse(e.Message);
				IxviLio.KATSDKInterfaceHelper.RENRITRO_INPUT_CONFIG_sensorSensivity();
			}
		}

		private void Sensor_Sensitivity_Speed_Scroll_ScrollBarMouseup(object sender, EventArgs eventArgs)
		{
			Controller_Recommended_OFF(true);
		}

		private void label_Sensor_Sensitivity_Default_MouseDown(object sender, MouseEventArgs e)
		{
			Button_Sensor_Sensitivity_Default.BorderColor = Color.FromArgb(127, 5, 195, 222);
			Button_Sensor_Sensitivity_Default.BackColor = Color.FromArgb(25, 5, 195, 222);
			label_Sensor_Sensitivity_Default.ForeColor = Color.FromArgb(14, 117, 138);
			ControllerOptionsModel controllerOptionsModel = new ControllerOptionsModel();
			IxviLio.FollowRecommendedSettingsManager.ControllerRecommendedSettings(Controller_Option_Form_All.Current_Select_Game, controllerOptionsModel);
			Sensor_Sensitivity_Speed_Scroll.Value = controllerOptionsModel.SensorSensitivity * 10f;
			Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
		}

		private void label_Sensor_Sensitivity_Default_MouseUp(object sender, MouseEventArgs e)
		{
			Button_Sensor_Sensitivity_Default.BorderColor = Color.FromArgb(5, 195, 222);
			Button_Sensor_Sensitivity_Default.BackColor = Color.FromArgb(51, 5, 195, 222);
			label_Sensor_Sensitivity_Default.ForeColor = Color.FromArgb(5, 195, 222);
		}

		private void panel_Sensor_Sensitivity_Reduce_MouseDown(object sender, MouseEventArgs e)
		{
			panel_Sensor_Sensitivity_Reduce.BackgroundImage = Reduce_Press;
			if (Sensor_Sensitivity_Speed_Scroll.Value - 10f >= 0f)
			{
				Sensor_Sensitivity_Speed_Scroll.Value -= 10f;
				Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
				Controller_Recommended_OFF(true);
				return;
			}
			Sensor_Sensitivity_Speed_Scroll.SetValue(0f);
		}

		private void panel_Sensor_Sensitivity_Reduce_MouseUp(object sender, MouseEventArgs e)
		{
			panel_Sensor_Sensitivity_Reduce.BackgroundImage = Reduce_Normal;
		}

		private void panel_Sensor_Sensitivity_Add_MouseDown(object sender, MouseEventArgs e)
		{
			panel_Sensor_Sensitivity_Add.BackgroundImage = Add_Press;
			if (Sensor_Sensitivity_Speed_Scroll.Value + 10f <= 100f)
			{
				Sensor_Sensitivity_Speed_Scroll.Value += 10f;
				Sensor_Sensitivity_Speed_Scroll.SetValue(Sensor_Sensitivity_Speed_Scroll.Value);
				Controller_Recommended_OFF(true);
				return;
			}
			Sensor_Sensitivity_Speed_Scroll.SetValue(100f);
		}

		private void panel_Sensor_Sensitivity_Add_MouseUp(object sender, MouseEventArgs e)
		{
			panel_Sensor_Sensitivity_Add.BackgroundImage = Add_Normal;
		}
	}
}
