/*
 * Shows a scrolling leaderboard window: each entry in UserManager.rankingBoardModel_1 becomes a
 * fixed-size row of five labels (rank, level and name, level name, device, steps) inside a content
 * panel. The viewer's own entry gets a separate row placed on the form itself at a fixed position,
 * so it stays put while the list scrolls. The content panel moves vertically inside a clipping
 * panel, and a custom scroll bar and the mouse wheel keep the panel offset and a 0–100 scroll
 * value in step. Picking a period in the combo box reloads the rows from the same model.
 */
using IxviLio.User;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gateway;

public class RankingBoard_Form : Form
{
	private IContainer components;

	private Label labRanking;

	private Label labName;

	private Label labDevice;

	private Label labSteps;

	/// <summary>
	/// Header strip holding the column captions and divider lines; it is never rebuilt.
	/// </summary>
	private RENRITRO_Gateway_Button Panel_Controller_Options;

	/// <summary>
	/// Ticks every 30 seconds once the form is built; stopped and disposed when the form closes.
	/// </summary>
	private Timer timerRefresh;

	/// <summary>
	/// Custom scroll bar whose Value runs from 0 (top) to 100 (bottom) and whose thumb size is set
	/// as a percentage.
	/// </summary>
	private RENRITRO_VScroll Game_List_VScroll;

	/// <summary>
	/// Fixed-size viewport that clips panel_content; its height is the visible part of the list.
	/// </summary>
	private Panel panel_game_List_masking;

	/// <summary>
	/// Holds the ranking rows and is moved to a negative Y to scroll; it auto-sizes to its rows.
	/// </summary>
	private Panel panel_content;

	private Label labRENRITROWalkerRanks;

	private Label labelLine1;

	private Label labelLine4;

	private Label labelLine3;

	private Label labelLine2;

	private Label label1;

	private RENRITRO_Gateway_Button Button_Language;

	private PictureBox Button_Language_List;

	private Label label_Language;

	/// <summary>
	/// Holds the five period choices; label_Language shows the selected text in its place.
	/// </summary>
	private ComboBox comboBox_Language;

	private PictureBox pictureBox_close;

	/// <summary>
	/// The selection handler is attached only after SelectedIndex is set, so the initial selection
	/// does not trigger a load; the first load is called directly below.
	/// </summary>
	public RankingBoard_Form()
	{
		DoubleBuffered = true;
		InitializeComponent();
		comboBox_Language.Items.Add("    Today");
		comboBox_Language.Items.Add("    This week");
		comboBox_Language.Items.Add("    This month");
		comboBox_Language.Items.Add("    This year");
		comboBox_Language.Items.Add("    All time");
		comboBox_Language.SelectedIndex = 0;
		label_Language.Text = comboBox_Language.SelectedItem.ToString();
		comboBox_Language.SelectedIndexChanged += comboBox_Language_SelectedIndexChanged;
		LoadWalkerRanking();
		panel_game_List_masking.MouseWheel += Panel1_MouseWheel;
	}

	/// <summary>
	/// Rebuilds all rows, then recomputes scroll-bar visibility and size from the new panel height
	/// and returns both the panel and the bar to the top.
	/// </summary>
	private void LoadWalkerRanking()
	{
		panel_content.AutoSize = false;
		panel_content.Controls.Clear();
		// The viewer's row is added to the form, not the panel, so clearing the panel leaves it
		// behind; it is found by its shared name among the form's direct children and disposed
		// here.
		foreach (Control oldUserRow in Controls.Find("renriTro_Gateway_Button1", false))
		{
			oldUserRow.Dispose();
		}
		panel_content.AutoSize = true;
		panel_content.Location = new Point(0, 0);
		// Rows are built only for a logged-in user with an id; otherwise the panel stays empty.
		if (UserManager.userInfo != null && UserManager.userInfo.IsLogin && UserManager.userInfo.userId != null)
		{
			RankingBoardModel rankingBoard = null;
			rankingBoard = UserManager.rankingBoardModel_1;
			if (rankingBoard != null && rankingBoard.rankingDatas != null)
			{
				// Rows are 36 pixels tall but spaced 34 apart, so neighbouring 2-pixel borders
				// overlap; the third row sits at Y = 68.
				int rowTop = 0;
				foreach (RankingBoardInfoModel rankingData in rankingBoard.rankingDatas)
				{
					RENRITRO_Gateway_Button rowButton = new RENRITRO_Gateway_Button(components);
					rowButton.BackColor = Color.FromArgb(48, 57, 65);
					rowButton.BorderColor = Color.Gray;
					rowButton.BorderSize = 2;
					rowButton.Location = new Point(19, rowTop);
					rowButton.Margin = new Padding(3, 4, 3, 4);
					rowButton.Name = "renriTro_Gateway_Button1";
					rowButton.Size = new Size(560, 36);
					panel_content.Controls.Add(rowButton);
					Label labelRank = new Label();
					labelRank.BackColor = Color.Transparent;
					labelRank.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
					labelRank.ForeColor = Color.FromArgb(5, 195, 222);
					labelRank.ImeMode = ImeMode.NoControl;
					labelRank.Location = new Point(4, 8);
					labelRank.Name = "labRanking_" + rankingData.index;
					labelRank.Size = new Size(72, 21);
					labelRank.Text = rankingData.index.ToString();
					labelRank.TextAlign = ContentAlignment.MiddleCenter;
					rowButton.Controls.Add(labelRank);
					Label labelName = new Label();
					labelName.BackColor = Color.Transparent;
					labelName.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
					labelName.ForeColor = Color.FromArgb(5, 195, 222);
					labelName.ImeMode = ImeMode.NoControl;
					labelName.Location = new Point(82, 8);
					labelName.Name = "labName_" + rankingData.index;
					labelName.Size = new Size(109, 21);
					labelName.Text = "[LV " + rankingData.levelId + "] " + rankingData.userName;
					labelName.TextAlign = ContentAlignment.MiddleLeft;
					labelName.AutoSize = false;
					labelName.AutoEllipsis = true;
					rowButton.Controls.Add(labelName);
					Label labelLevel = new Label();
					labelLevel.BackColor = Color.Transparent;
					labelLevel.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
					labelLevel.ForeColor = Color.FromArgb(5, 195, 222);
					labelLevel.ImeMode = ImeMode.NoControl;
					labelLevel.Location = new Point(196, 8);
					labelLevel.Name = "labWalkerRanks_" + rankingData.index;
					labelLevel.Size = new Size(163, 21);
					// Level names are cut to fit 163 pixels with a trailing "..." instead of
					// relying on AutoEllipsis as the name label does.
					labelLevel.Text = Label_overflow(labelLevel, 163, rankingData.levelName);
					labelLevel.TextAlign = ContentAlignment.MiddleCenter;
					rowButton.Controls.Add(labelLevel);
					Label labelDevice = new Label();
					labelDevice.BackColor = Color.Transparent;
					labelDevice.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
					labelDevice.ForeColor = Color.FromArgb(5, 195, 222);
					labelDevice.ImeMode = ImeMode.NoControl;
					labelDevice.Location = new Point(364, 8);
					labelDevice.Name = "labDevice_" + rankingData.index;
					labelDevice.Size = new Size(116, 21);
					labelDevice.Text = rankingData.deviceName;
					labelDevice.TextAlign = ContentAlignment.MiddleCenter;
					rowButton.Controls.Add(labelDevice);
					Label labelSteps = new Label();
					labelSteps.BackColor = Color.Transparent;
					labelSteps.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
					labelSteps.ForeColor = Color.FromArgb(5, 195, 222);
					labelSteps.ImeMode = ImeMode.NoControl;
					labelSteps.Location = new Point(486, 8);
					labelSteps.Name = "labSteps_" + rankingData.totalSteps;
					labelSteps.Size = new Size(72, 21);
					labelSteps.Text = rankingData.totalSteps.ToString();
					labelSteps.TextAlign = ContentAlignment.MiddleCenter;
					rowButton.Controls.Add(labelSteps);
					rowTop += 34;
				}
			}
			if (rankingBoard != null && rankingBoard.userInfo != null)
			{
				// Placed at Y = 500 on the form below the list, outside the scrolling panel, so it
				// stays visible at any scroll position.
				RENRITRO_Gateway_Button userButton = new RENRITRO_Gateway_Button(components);
				userButton.BackColor = Color.FromArgb(43, 71, 90);
				userButton.BorderColor = Color.FromArgb(43, 71, 90);
				userButton.BorderSize = 2;
				userButton.Location = new Point(19, 500);
				userButton.Margin = new Padding(3, 4, 3, 4);
				userButton.Name = "renriTro_Gateway_Button1";
				userButton.Size = new Size(560, 36);
				Controls.Add(userButton);
				Label labelUserRank = new Label();
				labelUserRank.BackColor = Color.Transparent;
				labelUserRank.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
				labelUserRank.ForeColor = Color.FromArgb(5, 195, 222);
				labelUserRank.ImeMode = ImeMode.NoControl;
				labelUserRank.Location = new Point(4, 8);
				labelUserRank.Name = "labRanking_" + rankingBoard.userInfo.index;
				labelUserRank.Size = new Size(72, 21);
				labelUserRank.Text = rankingBoard.userInfo.index.ToString();
				labelUserRank.TextAlign = ContentAlignment.MiddleCenter;
				userButton.Controls.Add(labelUserRank);
				Label labelUserName = new Label();
				labelUserName.BackColor = Color.Transparent;
				labelUserName.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
				labelUserName.ForeColor = Color.FromArgb(5, 195, 222);
				labelUserName.ImeMode = ImeMode.NoControl;
				labelUserName.Location = new Point(82, 8);
				labelUserName.Name = "labName_" + rankingBoard.userInfo.index;
				labelUserName.Size = new Size(109, 21);
				labelUserName.Text = "[LV " + rankingBoard.userInfo?.levelId + "] " + rankingBoard.userInfo.userName;
				labelUserName.TextAlign = ContentAlignment.MiddleLeft;
				labelUserName.AutoSize = false;
				labelUserName.AutoEllipsis = true;
				userButton.Controls.Add(labelUserName);
				Label labelUserLevel = new Label();
				labelUserLevel.BackColor = Color.Transparent;
				labelUserLevel.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
				labelUserLevel.ForeColor = Color.FromArgb(5, 195, 222);
				labelUserLevel.ImeMode = ImeMode.NoControl;
				labelUserLevel.Location = new Point(196, 8);
				labelUserLevel.Name = "labWalkerRanks_" + rankingBoard.userInfo.index;
				labelUserLevel.Size = new Size(163, 21);
				labelUserLevel.Text = Label_overflow(labelUserLevel, 163, rankingBoard.userInfo.levelName);
				labelUserLevel.TextAlign = ContentAlignment.MiddleCenter;
				userButton.Controls.Add(labelUserLevel);
				Label labelUserDevice = new Label();
				labelUserDevice.BackColor = Color.Transparent;
				labelUserDevice.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
				labelUserDevice.ForeColor = Color.FromArgb(5, 195, 222);
				labelUserDevice.ImeMode = ImeMode.NoControl;
				labelUserDevice.Location = new Point(364, 8);
				labelUserDevice.Name = "labDevice_" + rankingBoard.userInfo.index;
				labelUserDevice.Size = new Size(116, 21);
				labelUserDevice.Text = rankingBoard.userInfo.deviceName;
				labelUserDevice.TextAlign = ContentAlignment.MiddleCenter;
				userButton.Controls.Add(labelUserDevice);
				Label labelUserSteps = new Label();
				labelUserSteps.BackColor = Color.Transparent;
				labelUserSteps.Font = new Font("Segoe UI", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
				labelUserSteps.ForeColor = Color.FromArgb(5, 195, 222);
				labelUserSteps.ImeMode = ImeMode.NoControl;
				labelUserSteps.Location = new Point(486, 8);
				labelUserSteps.Name = "labSteps_" + rankingBoard.userInfo.totalSteps;
				labelUserSteps.Size = new Size(72, 21);
				labelUserSteps.Text = rankingBoard.userInfo.totalSteps.ToString();
				labelUserSteps.TextAlign = ContentAlignment.MiddleCenter;
				userButton.Controls.Add(labelUserSteps);
			}
		}
		// The thumb size is the visible share of the content, e.g. a 340-pixel viewport over 680
		// pixels of rows gives 50 percent.
		if (panel_content.Height > panel_game_List_masking.Size.Height)
		{
			Game_List_VScroll.ScrollBar_Length_Percent = panel_game_List_masking.Size.Height * 100 / panel_content.Size.Height;
			Game_List_VScroll.Visible = true;
		}
		else
		{
			Game_List_VScroll.Visible = false;
		}
		// Panel_content was already moved to Y = 0 above, so resetting the bar keeps the two in
		// agreement.
		Game_List_VScroll.Value = 0;
	}

	/// <summary>
	/// 33554432 is WS_EX_COMPOSITED, which paints the form and its child controls double-buffered
	/// as one to cut flicker when many rows redraw.
	/// </summary>
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams createParams = base.CreateParams;
			createParams.ExStyle |= 33554432;
			return createParams;
		}
	}

	/// <summary>
	/// Maps the 0–100 value to a panel offset; the ends are set exactly so integer rounding cannot
	/// leave a gap. With 680 pixels of content in a 340-pixel viewport, value 40 gives Y = -(340 *
	/// 40 / 100) = -136.
	/// </summary>
	private void Game_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
	{
		if (Game_List_VScroll.Visible)
		{
			if (Game_List_VScroll.Value == 0)
			{
				panel_content.Location = new Point(panel_content.Location.X, 0);
			}
			else if (Game_List_VScroll.Value == 100)
			{
				panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
			}
			else
			{
				panel_content.Location = new Point(panel_content.Location.X, -((panel_content.Size.Height - panel_game_List_masking.Size.Height) * Game_List_VScroll.Value / 100));
			}
		}
	}

	/// <summary>
	/// Moves the panel by the wheel delta and clamps it between the top (Y = 0) and the bottom
	/// (viewport height minus content height), then sets the bar to match. Example: Y = -100 and
	/// delta -120 give Y = -220; with a 340-pixel overhang the value is |-22000 / 340| = 64 after
	/// integer division.
	/// </summary>
	private void Panel1_MouseWheel(object sender, MouseEventArgs e)
	{
		if (Game_List_VScroll.Visible)
		{
			// A positive delta scrolls up; going past the top snaps to 0.
			if (panel_content.Location.Y + e.Delta > 0)
			{
				panel_content.Location = new Point(panel_content.Location.X, 0);
				Game_List_VScroll.Value = 0;
			}
			else if (panel_content.Location.Y + e.Delta < panel_game_List_masking.Size.Height - panel_content.Size.Height)
			{
				panel_content.Location = new Point(panel_content.Location.X, panel_game_List_masking.Size.Height - panel_content.Size.Height);
				Game_List_VScroll.Value = 100;
			}
			else
			{
				panel_content.Location = new Point(panel_content.Location.X, panel_content.Location.Y + e.Delta);
				Game_List_VScroll.Value = Math.Abs(panel_content.Location.Y * 100 / (panel_content.Size.Height - panel_game_List_masking.Size.Height));
			}
		}
	}

	/// <summary>
	/// Returns text trimmed so that it plus "..." fits in Length pixels in the label's font; text
	/// that already fits comes back unchanged and empty text returns at once. Text must not be
	/// null, since its Length is read first.
	/// </summary>
	private string Label_overflow(Label label, int Length, string text)
	{
		if (text.Length == 0)
		{
			return text;
		}
		Graphics graphics = CreateGraphics();
		SizeF ellipsisSize = graphics.MeasureString("...", label.Font);
		SizeF textSize = graphics.MeasureString(text, label.Font);
		bool truncated = false;
		// Drops one character per pass and re-measures until the rest fits beside the ellipsis
		// width.
		while (textSize.Width > Length - ellipsisSize.Width)
		{
			text = text.Remove(text.Length - 1, 1);
			text.TrimEnd();
			textSize = graphics.MeasureString(text, label.Font);
			truncated = true;
		}
		if (truncated)
		{
			text += "...";
		}
		return text;
	}

	private void timerRefresh_Tick(object sender, EventArgs e)
	{
	}

	/// <summary>
	/// Stops the refresh timer so no tick runs after the form has closed.
	/// </summary>
	private void WalkerRanking_Form_FormClosed(object sender, FormClosedEventArgs e)
	{
		timerRefresh.Enabled = false;
		timerRefresh.Dispose();
	}

	/// <summary>
	/// The picture-box arrow opens the combo box list, which sits behind the label and arrow.
	/// </summary>
	private void Button_Language_List_Click(object sender, EventArgs e)
	{
		comboBox_Language.DroppedDown = true;
	}

	/// <summary>
	/// Copies the new choice into the visible label, then rebuilds the rows.
	/// </summary>
	private void comboBox_Language_SelectedIndexChanged(object sender, EventArgs e)
	{
		label_Language.Text = comboBox_Language.SelectedItem.ToString();
		LoadWalkerRanking();
	}

	private void pictureBox_close_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Shared by the close picture box to show a hand cursor while hovering over it.
	/// </summary>
	private void label_Default_MouseEnter(object sender, EventArgs e)
	{
		Cursor = Cursors.Hand;
	}

	private void label_Default_MouseLeave(object sender, EventArgs e)
	{
		Cursor = Cursors.Default;
	}

	/// <summary>
	/// Disposing components also releases the timer and every control created with it.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds the fixed parts of the form; positions, sizes and texts come from the form's
	/// resources through ApplyResources. The form is borderless and hidden from the taskbar, so the
	/// close picture box is its only built-in way to close, and the mouse wheel is handled only
	/// over the viewport panel hooked in the constructor.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RankingBoard_Form));
		this.labRanking = new System.Windows.Forms.Label();
		this.labName = new System.Windows.Forms.Label();
		this.labDevice = new System.Windows.Forms.Label();
		this.labSteps = new System.Windows.Forms.Label();
		this.Panel_Controller_Options = new Gateway.RENRITRO_Gateway_Button(this.components);
		this.labelLine4 = new System.Windows.Forms.Label();
		this.labelLine3 = new System.Windows.Forms.Label();
		this.labelLine2 = new System.Windows.Forms.Label();
		this.labelLine1 = new System.Windows.Forms.Label();
		this.labRENRITROWalkerRanks = new System.Windows.Forms.Label();
		this.timerRefresh = new System.Windows.Forms.Timer(this.components);
		this.Game_List_VScroll = new Gateway.RENRITRO_VScroll();
		this.panel_game_List_masking = new System.Windows.Forms.Panel();
		this.panel_content = new System.Windows.Forms.Panel();
		this.label1 = new System.Windows.Forms.Label();
		this.Button_Language = new Gateway.RENRITRO_Gateway_Button(this.components);
		this.Button_Language_List = new System.Windows.Forms.PictureBox();
		this.label_Language = new System.Windows.Forms.Label();
		this.comboBox_Language = new System.Windows.Forms.ComboBox();
		this.pictureBox_close = new System.Windows.Forms.PictureBox();
		this.Panel_Controller_Options.SuspendLayout();
		this.panel_game_List_masking.SuspendLayout();
		this.Button_Language.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.Button_Language_List).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox_close).BeginInit();
		base.SuspendLayout();
		this.labRanking.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.labRanking, "labRanking");
		this.labRanking.ForeColor = System.Drawing.Color.White;
		this.labRanking.Name = "labRanking";
		this.labName.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.labName, "labName");
		this.labName.ForeColor = System.Drawing.Color.White;
		this.labName.Name = "labName";
		this.labDevice.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.labDevice, "labDevice");
		this.labDevice.ForeColor = System.Drawing.Color.White;
		this.labDevice.Name = "labDevice";
		this.labSteps.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.labSteps, "labSteps");
		this.labSteps.ForeColor = System.Drawing.Color.White;
		this.labSteps.Name = "labSteps";
		this.Panel_Controller_Options.BackColor = System.Drawing.Color.FromArgb(51, 5, 195, 222);
		this.Panel_Controller_Options.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
		this.Panel_Controller_Options.BorderSize = 2;
		this.Panel_Controller_Options.Controls.Add(this.labelLine4);
		this.Panel_Controller_Options.Controls.Add(this.labelLine3);
		this.Panel_Controller_Options.Controls.Add(this.labelLine2);
		this.Panel_Controller_Options.Controls.Add(this.labelLine1);
		this.Panel_Controller_Options.Controls.Add(this.labRENRITROWalkerRanks);
		this.Panel_Controller_Options.Controls.Add(this.labDevice);
		this.Panel_Controller_Options.Controls.Add(this.labRanking);
		this.Panel_Controller_Options.Controls.Add(this.labName);
		this.Panel_Controller_Options.Controls.Add(this.labSteps);
		resources.ApplyResources(this.Panel_Controller_Options, "Panel_Controller_Options");
		this.Panel_Controller_Options.Name = "Panel_Controller_Options";
		this.Panel_Controller_Options.Tag = "Controller Options";
		this.labelLine4.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
		resources.ApplyResources(this.labelLine4, "labelLine4");
		this.labelLine4.Name = "labelLine4";
		this.labelLine3.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
		resources.ApplyResources(this.labelLine3, "labelLine3");
		this.labelLine3.Name = "labelLine3";
		this.labelLine2.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
		resources.ApplyResources(this.labelLine2, "labelLine2");
		this.labelLine2.Name = "labelLine2";
		this.labelLine1.BackColor = System.Drawing.Color.FromArgb(5, 195, 222);
		resources.ApplyResources(this.labelLine1, "labelLine1");
		this.labelLine1.Name = "labelLine1";
		this.labRENRITROWalkerRanks.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.labRENRITROWalkerRanks, "labRENRITROWalkerRanks");
		this.labRENRITROWalkerRanks.ForeColor = System.Drawing.Color.White;
		this.labRENRITROWalkerRanks.Name = "labRENRITROWalkerRanks";
		this.timerRefresh.Enabled = true;
		this.timerRefresh.Interval = 30000;
		this.timerRefresh.Tick += new System.EventHandler(timerRefresh_Tick);
		this.Game_List_VScroll.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.Game_List_VScroll, "Game_List_VScroll");
		this.Game_List_VScroll.ForeColor = System.Drawing.SystemColors.ControlText;
		this.Game_List_VScroll.Name = "Game_List_VScroll";
		this.Game_List_VScroll.ScrollBar_Length_Percent = 30;
		this.Game_List_VScroll.Value = 0;
		this.Game_List_VScroll.ScrollValueChanged += new Gateway.ScrollValueChangedHandle(Game_List_VScroll_ScrollValueChanged);
		this.panel_game_List_masking.BackColor = System.Drawing.Color.Transparent;
		this.panel_game_List_masking.Controls.Add(this.panel_content);
		resources.ApplyResources(this.panel_game_List_masking, "panel_game_List_masking");
		this.panel_game_List_masking.Name = "panel_game_List_masking";
		this.panel_content.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.panel_content, "panel_content");
		this.panel_content.Name = "panel_content";
		resources.ApplyResources(this.label1, "label1");
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.ForeColor = System.Drawing.Color.White;
		this.label1.Name = "label1";
		this.Button_Language.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
		this.Button_Language.BorderColor = System.Drawing.Color.FromArgb(5, 195, 222);
		this.Button_Language.BorderSize = 2;
		this.Button_Language.Controls.Add(this.Button_Language_List);
		this.Button_Language.Controls.Add(this.label_Language);
		this.Button_Language.Controls.Add(this.comboBox_Language);
		resources.ApplyResources(this.Button_Language, "Button_Language");
		this.Button_Language.Name = "Button_Language";
		this.Button_Language_List.BackColor = System.Drawing.Color.Transparent;
		this.Button_Language_List.BackgroundImage = global::Gateway.Properties.Resources.button_selecter;
		resources.ApplyResources(this.Button_Language_List, "Button_Language_List");
		this.Button_Language_List.Name = "Button_Language_List";
		this.Button_Language_List.TabStop = false;
		this.Button_Language_List.Click += new System.EventHandler(Button_Language_List_Click);
		this.label_Language.BackColor = System.Drawing.Color.Transparent;
		resources.ApplyResources(this.label_Language, "label_Language");
		this.label_Language.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
		this.label_Language.Name = "label_Language";
		this.comboBox_Language.BackColor = System.Drawing.Color.FromArgb(23, 38, 50);
		resources.ApplyResources(this.comboBox_Language, "comboBox_Language");
		this.comboBox_Language.ForeColor = System.Drawing.Color.FromArgb(5, 195, 222);
		this.comboBox_Language.FormattingEnabled = true;
		this.comboBox_Language.Name = "comboBox_Language";
		this.comboBox_Language.TabStop = false;
		this.pictureBox_close.BackColor = System.Drawing.Color.Transparent;
		this.pictureBox_close.BackgroundImage = global::Gateway.Properties.Resources.close_1;
		resources.ApplyResources(this.pictureBox_close, "pictureBox_close");
		this.pictureBox_close.Name = "pictureBox_close";
		this.pictureBox_close.TabStop = false;
		this.pictureBox_close.Click += new System.EventHandler(pictureBox_close_Click);
		this.pictureBox_close.MouseEnter += new System.EventHandler(label_Default_MouseEnter);
		this.pictureBox_close.MouseLeave += new System.EventHandler(label_Default_MouseLeave);
		resources.ApplyResources(this, "$this");
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackgroundImage = global::Gateway.Properties.Resources.bg_Walker_Community_Main_Subpage;
		base.Controls.Add(this.pictureBox_close);
		base.Controls.Add(this.Button_Language);
		base.Controls.Add(this.label1);
		base.Controls.Add(this.panel_game_List_masking);
		base.Controls.Add(this.Game_List_VScroll);
		base.Controls.Add(this.Panel_Controller_Options);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		base.Name = "RankingBoard_Form";
		base.ShowIcon = false;
		base.ShowInTaskbar = false;
		base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(WalkerRanking_Form_FormClosed);
		this.Panel_Controller_Options.ResumeLayout(false);
		this.panel_game_List_masking.ResumeLayout(false);
		this.Button_Language.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.Button_Language_List).EndInit();
		((System.ComponentModel.ISupportInitialize)this.pictureBox_close).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}
