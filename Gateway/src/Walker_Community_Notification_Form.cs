/*
 * Shows a scrollable list of notification messages taken from the shared IxviLio.Messages store.
 * It lets the user open, mark read or delete them. Messages_Load copies matching entries into the
 * local Messages list, and panel_message_list_Paint draws one row per entry that has a non-empty
 * PNG beside it. Paint also records a hit rectangle per entry, at the same index, which the click
 * handler and the 50 ms Flash_Timer read back. The timer reloads when
 * Notification_Form_Param.Message_Update is set, pops up unread forced_show messages, and
 * refreshes the two action buttons. On close, the local list is handed back to the store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using IxviLio;
using Message_Notification = IxviLio.Messages.Message_Notification;
using RenlaVo;

namespace Gateway
{
	public class Walker_Community_Notification_Form : Form
	{
		[DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
		private static extern bool SetProcessWorkingSetSize(IntPtr process, int minSize, int maxSize);

		private Feedback_Form objForm = null;

		private System.Windows.Forms.Timer Flash_Timer = new System.Windows.Forms.Timer();

		/// <summary>
		/// Local working list of messages; its indexes match message_detail_rectangle after each
		/// paint.
		/// </summary>
		private List<Message_Notification> Messages = new List<Message_Notification>();

		private Image image_read_mark = Properties.Resources.read_mark_min;

		private Image image_message_detail = Properties.Resources.notifications_panel_bg;

		/// <summary>
		/// One rectangle per entry of Messages, in the same order; hidden entries get an empty
		/// rectangle so that index i always refers to Messages[i].
		/// </summary>
		private List<Rectangle> message_detail_rectangle = new List<Rectangle>();

		private bool message_not_read = false;

		private IContainer components = null;

		private Panel panel_message_List_masking;

		private Panel panel_message_list;

		private RENRITRO_VScroll Message_List_VScroll;

		private Label label_none;

		private Label label_Delete;

		private Label label_Have_Read;

		private RENRITRO_Gateway_Button Button_Delete;

		private RENRITRO_Gateway_Button Button_Have_Read;

		public Walker_Community_Notification_Form()
		{
			InitializeComponent();
			// The first tick runs at once, so cursor state, button styles and any forced popup are
			// handled before the first 50 ms interval passes.
			Messages_Load();
			Flash_Timer_Tick(null, null);
			panel_message_list.Invalidate();
			// The wheel is handled on the fixed masking panel, because panel_message_list itself
			// moves inside it as it scrolls.
			panel_message_List_masking.MouseWheel += Panel_message_List_masking_MouseWheel;
			Flash_Timer.Interval = 50;
			Flash_Timer.Tick += Flash_Timer_Tick;
			Flash_Timer.Enabled = true;
		}

		private void Panel_message_List_masking_MouseWheel(object sender, MouseEventArgs e)
		{
			if (Message_List_VScroll.Visible)
			{
				// Clamps the list between offset 0 and (masking height − list height). Example:
				// masking 400, list 1000, Y −100, delta −120 gives Y −220, which lies inside
				// [−600, 0]; the thumb value becomes 22000/600 = 36 by integer division.
				if (panel_message_list.Location.Y + e.Delta > 0)
				{
					panel_message_list.Location = new Point(panel_message_list.Location.X, 0);
					Message_List_VScroll.Value = 0;
				}
				else if (panel_message_list.Location.Y + e.Delta < panel_message_List_masking.Size.Height - panel_message_list.Size.Height)
				{
					panel_message_list.Location = new Point(panel_message_list.Location.X, panel_message_List_masking.Size.Height - panel_message_list.Size.Height);
					Message_List_VScroll.Value = 100;
				}
				else
				{
					panel_message_list.Location = new Point(panel_message_list.Location.X, panel_message_list.Location.Y + e.Delta);
					Message_List_VScroll.Value = Math.Abs(panel_message_list.Location.Y * 100 / (panel_message_list.Size.Height - panel_message_List_masking.Size.Height));
				}
			}
		}

		private void Messages_Load()
		{
			// Waits until the shared store has finished updating before reading it.
			while (IxviLio.Messages.Updating)
			{
				Thread.Sleep(100);
			}
			// Walks the store from last to first and inserts each entry at index 0. On the first
			// load, [A,B,C] stays [A,B,C]; if D is added later, it lands on top as [D,A,B,C].
			for (int i = IxviLio.Messages.message_notifications.Count; i > 0; i--)
			{
				if (IxviLio.Messages.message_notifications[i - 1].is_delete)
				{
					continue;
				}
				int deviceType = IxviLio.Messages.Messages_Device_Type();
				// Device type 0 matches any device; otherwise the entry must equal the current
				// device type.
				if (IxviLio.Messages.message_notifications[i - 1].device_type == 0 || IxviLio.Messages.message_notifications[i - 1].device_type.Equals(deviceType))
				{
					string id = IxviLio.Messages.message_notifications[i - 1].id;
					bool listed = false;
					// Entries already in the local list, found by id, are skipped, so repeated
					// loads add only new ids.
					foreach (Message_Notification message in this.Messages)
					{
						if (message.id.Equals(id))
						{
							listed = true;
							break;
						}
					}
					if (!listed)
					{
						Messages.Insert(0, IxviLio.Messages.message_notifications[i - 1]);
					}
				}
			}
			// Clearing the flag stops the timer from reloading again until the flag is set once
			// more.
			Notification_Form_Param.Message_Update = false;
		}

		private void Flash_Timer_Tick(object sender, EventArgs e)
		{
			// The cursor becomes a hand only while the mouse is over a recorded row rectangle.
			if (panel_message_list.RectangleToScreen(panel_message_list.ClientRectangle).Contains(MousePosition))
			{
				bool overRow = false;
				foreach (Rectangle item in message_detail_rectangle)
				{
					if (panel_message_list.RectangleToScreen(item).Contains(MousePosition))
					{
						overRow = true;
						break;
					}
				}
				if (overRow)
				{
					base.Cursor = Cursors.Hand;
				}
				else if (objForm != null && objForm.Cursor != null && objForm.Cursor != Cursors.Hand)
				{
					base.Cursor = Cursors.Default;
				}
			}
			else
			{
				base.Cursor = Cursors.Default;
			}
			if (Notification_Form_Param.Message_Update)
			{
				Messages_Load();
				panel_message_list.Invalidate();
			}
			else
			{
				// Auto-opens each message that is unread, not deleted, marked forced_show and has
				// a non-empty image.
				for (int i = 0; i < Messages.Count; i++)
				{
					if (Messages[i].is_delete || Messages[i].is_read || !Messages[i].forced_show)
					{
						continue;
					}
					string imagePath = ComUtility.Message_ZIP_Path + "\\" + Messages[i].id + ".png";
					if (File.Exists(imagePath) && new FileInfo(imagePath).Length > 0)
					{
						// Marking it read before the dialog opens keeps the next tick from opening
						// it again.
						if (!Messages[i].is_read)
						{
							Message_Notification value = Messages[i];
							value.is_read = true;
							Messages[i] = value;
						}
						// The timer is stopped while the modal dialog is open, so ticks cannot
						// start a second popup or reload the list.
						Flash_Timer.Enabled = false;
						// Briefly setting TopMost brings this form forward before it takes focus.
						base.TopMost = true;
						Thread.Sleep(100);
						base.Focus();
						base.TopMost = false;
						// A dialog result of Ignore marks the message deleted in the local list.
						if (new Shadow_Form(Shadow_Form.PopupWindow.Notification_Detail_Form, Messages[i]).ShowDialog() == DialogResult.Ignore)
						{
							Message_Notification value = Messages[i];
							value.is_delete = true;
							Messages[i] = value;
						}
						panel_message_list.Invalidate();
						Flash_Timer.Enabled = true;
					}
				}
			}
			RefreshButtonStyle();
		}

		public static void SetDouble(Control control)
		{
			control.GetType().GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, value: true, null);
		}

		private static void FlushMemory()
		{
			GC.Collect();
			GC.WaitForPendingFinalizers();
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
			{
				SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
			}
		}

		public static DateTime ConvertFromUtcPlus8ToLocal(DateTime sourceTime)
		{
			// Treats the input as a time at UTC+8 and converts it to local time. Example: 12:00 at
			// +8 is 04:00 UTC, which shows as 06:00 on a UTC+2 machine.
			DateTimeOffset offset = new DateTimeOffset(sourceTime, TimeSpan.FromHours(8.0));
			TimeZoneInfo local = TimeZoneInfo.Local;
			return TimeZoneInfo.ConvertTime(offset, local).DateTime;
		}

		private void panel_message_list_Paint(object sender, PaintEventArgs e)
		{
			// Rows start at (12, 20) and each shown row moves down 70 px. With three shown rows,
			// rowY ends at 230 and the panel height becomes 240.
			int shownCount = 0;
			int rowX = 12;
			int rowY = 20;
			Font titleFont = new Font("Segoe UI", 10.5f, FontStyle.Bold);
			Font timeFont = new Font("Segoe UI", 9f, FontStyle.Bold);
			Font subtitleFont = new Font("Segoe UI", 9f, FontStyle.Bold);
			Brush textBrush = new SolidBrush(Color.FromArgb(207, 223, 226));
			Brush newTagBrush = new SolidBrush(Color.FromArgb(5, 195, 222));
			message_detail_rectangle.Clear();
			for (int i = 0; i < Messages.Count; i++)
			{
				if (Messages[i].is_delete)
				{
					// Deleted entries draw nothing but keep their index slot in the hit list.
					message_detail_rectangle.Add(new Rectangle(0, 0, 0, 0));
					continue;
				}
				string imagePath = ComUtility.Message_ZIP_Path + "\\" + Messages[i].id + ".png";
				if (File.Exists(imagePath) && new FileInfo(imagePath).Length > 0)
				{
					int titleOffset = 0;
					if (!Messages[i].is_read)
					{
						// Unread rows get a prefix tag, and the title is shifted 45 px right to
						// leave room for it.
						e.Graphics.DrawString("[NEW]", titleFont, newTagBrush, rowX + 4, rowY + 6);
						titleOffset = 45;
					}
					e.Graphics.DrawImage(image_message_detail, rowX, rowY);
					e.Graphics.DrawString(Label_overflow(titleFont, 380, Messages[i].title), titleFont, textBrush, rowX + 4 + titleOffset, rowY + 6);
					DateTime t = ConvertFromUtcPlus8ToLocal(Convert.ToDateTime(Messages[i].time));
					e.Graphics.DrawString(t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), timeFont, textBrush, rowX + 426, rowY + 9);
					e.Graphics.DrawString(Label_overflow(subtitleFont, 540, Messages[i].subtitle), subtitleFont, textBrush, rowX + 5, rowY + 43);
					// The hit area is the size of the row background image placed at this row's
					// origin.
					message_detail_rectangle.Add(new Rectangle(rowX, rowY, image_message_detail.Width, image_message_detail.Height));
					shownCount++;
				}
				else
				{
					message_detail_rectangle.Add(new Rectangle(0, 0, 0, 0));
					continue;
				}
				rowY += 70;
			}
			if (shownCount == 0)
			{
				label_none.Visible = true;
			}
			else
			{
				label_none.Visible = false;
			}
			// The list panel is resized to fit the drawn rows, which drives whether the scroll bar
			// appears.
			panel_message_list.Size = new Size(panel_message_List_masking.Size.Width, rowY + 10);
			Scroll_Bar_Update();
		}

		/// <summary>
		/// Removes one character at a time until the text fits within Length minus the width of
		/// "...", then appends "..." only if something was cut. Empty text is returned unchanged.
		/// </summary>
		private string Label_overflow(Font font, int Length, string text)
		{
			if (text.Length == 0)
			{
				return text;
			}
			Graphics graphics = CreateGraphics();
			SizeF ellipsisSize = graphics.MeasureString("...", font);
			SizeF textSize = graphics.MeasureString(text, font);
			bool truncated = false;
			while (textSize.Width > (float)Length - ellipsisSize.Width)
			{
				text = text.Remove(text.Length - 1, 1);
				text.TrimEnd(Array.Empty<char>());
				textSize = graphics.MeasureString(text, font);
				truncated = true;
			}
			if (truncated)
			{
				text += "...";
			}
			return text;
		}

		private void Scroll_Bar_Update()
		{
			// The bar is shown when content is taller than the viewport. Its thumb length is the
			// visible share, for example 400*100/1000 = 40 percent. Showing or hiding the bar
			// resets the list to the top.
			if (!Message_List_VScroll.Visible && panel_message_list.Size.Height > panel_message_List_masking.Size.Height)
			{
				Message_List_VScroll.ScrollBar_Length_Percent = panel_message_List_masking.Size.Height * 100 / panel_message_list.Size.Height;
				Message_List_VScroll.Visible = true;
				panel_message_list.Location = new Point(0, 0);
				Message_List_VScroll.Value = 0;
			}
			else if (Message_List_VScroll.Visible && panel_message_list.Size.Height <= panel_message_List_masking.Size.Height)
			{
				Message_List_VScroll.Visible = false;
				panel_message_list.Location = new Point(0, 0);
				Message_List_VScroll.Value = 0;
			}
		}

		private void panel_message_list_Click(object sender, EventArgs e)
		{
			panel_message_list.RectangleToScreen(panel_message_list.ClientRectangle);
			for (int i = 0; i < message_detail_rectangle.Count; i++)
			{
				// Finds the row under the mouse by screen coordinates; the index maps straight to
				// Messages because of the placeholder rectangles.
				if (panel_message_list.RectangleToScreen(message_detail_rectangle[i]).Contains(MousePosition))
				{
					if (!Messages[i].is_read)
					{
						Message_Notification value = Messages[i];
						value.is_read = true;
						Messages[i] = value;
					}
					// The timer pauses during the modal detail dialog so a forced popup cannot
					// overlap it.
					Flash_Timer.Enabled = false;
					base.Focus();
					if (new Shadow_Form(Shadow_Form.PopupWindow.Notification_Detail_Form, Messages[i]).ShowDialog() == DialogResult.Ignore)
					{
						Message_Notification value = Messages[i];
						value.is_delete = true;
						Messages[i] = value;
					}
					Flash_Timer.Enabled = true;
					// Asks the store to save and then repaints, so the NEW tag and deleted rows
					// update.
					IxviLio.Messages.Messages_Save();
					panel_message_list.Invalidate();
					break;
				}
			}
		}

		private void Message_List_VScroll_ScrollValueChanged(object sender, ScrollValueChangedEventArgs e)
		{
			// Maps thumb value 0–100 to a list offset. Example: with value 50, list 1000 and
			// masking 400, the offset is −(600*50/100) = −300.
			if (Message_List_VScroll.Value == 0)
			{
				panel_message_list.Location = new Point(panel_message_list.Location.X, 0);
			}
			else if (Message_List_VScroll.Value == 100)
			{
				panel_message_list.Location = new Point(panel_message_list.Location.X, panel_message_List_masking.Size.Height - panel_message_list.Size.Height);
			}
			else
			{
				panel_message_list.Location = new Point(panel_message_list.Location.X, -((panel_message_list.Size.Height - panel_message_List_masking.Size.Height) * Message_List_VScroll.Value / 100));
			}
		}

		private void FeedShow()
		{
			panel_message_list.Visible = true;
			panel_message_List_masking.Visible = true;
		}

		private void Notification_Form_Shown(object sender, EventArgs e)
		{
			if (objForm != null)
			{
				objForm.panel_message_list.Focus();
			}
			FeedShow();
		}

		private void Walker_Community_Notification_Form_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The timer is stopped and disposed before the local list is handed back, so no tick
			// runs after close.
			Flash_Timer.Enabled = false;
			Flash_Timer.Dispose();
			IxviLio.Messages.Messages_Update_By_Another_Messages(Messages);
		}

		private void label_Have_Read_Click(object sender, EventArgs e)
		{
			// The unread check asks the shared store, not the local list, and the action runs only
			// when the confirmation dialog returns Yes.
			if (IsUnread())
			{
				base.Focus();
				if (new Tips_Form_DoubleButton(TranslateHelper.Hint, TranslateHelper.NotificationsRead, "No", "OK", FormStartPosition.CenterParent, false).ShowDialog() == DialogResult.Yes)
				{
					if (Messages != null && Messages.Count() > 0)
					{
						// Every local entry is marked read, deleted ones included.
						for (int i = 0; i < Messages.Count(); i++)
						{
							Message_Notification value = Messages[i];
							value.is_read = true;
							Messages[i] = value;
							panel_message_list.Invalidate();
						}
					}
					IxviLio.Messages.Messages_Save();
					// Reloads after saving; entries already present are kept by id, so only new
					// ids are added.
					Messages_Load();
				}
			}
		}

		private bool IsUnread()
		{
			bool has_message_not_read = false;
			Message_Notification message_check = default(Message_Notification);
			// Only the call's return value is used; the values returned through ref are ignored.
			if (IxviLio.Messages.Message_Has_Not_Read(ref has_message_not_read, ref message_check))
			{
				message_not_read = true;
			}
			else
			{
				message_not_read = false;
			}
			return message_not_read;
		}

		/// <summary>
		/// Uses the same test as the paint routine, so it is true exactly when at least one row
		/// would be drawn.
		/// </summary>
		private bool IsMessage()
		{
			for (int i = 0; i < Messages.Count; i++)
			{
				if (!Messages[i].is_delete)
				{
					string imagePath = ComUtility.Message_ZIP_Path + "\\" + Messages[i].id + ".png";
					if (File.Exists(imagePath) && new FileInfo(imagePath).Length > 0)
					{
						return true;
					}
				}
			}
			return false;
		}

		private void label_Delete_Click(object sender, EventArgs e)
		{
			if (IsMessage())
			{
				base.Focus();
				if (new Tips_Form_DoubleButton(TranslateHelper.Hint, TranslateHelper.NotificationsAllDelete, "No", "OK", FormStartPosition.CenterParent, false).ShowDialog() == DialogResult.Yes)
				{
					if (Messages != null && Messages.Count() > 0)
					{
						// Marks every local entry deleted; the rows then draw nothing and "none"
						// is shown on the next paint.
						for (int i = 0; i < Messages.Count(); i++)
						{
							Message_Notification value = Messages[i];
							value.is_delete = true;
							Messages[i] = value;
							panel_message_list.Invalidate();
						}
					}
					IxviLio.Messages.Messages_Save();
					Messages_Load();
				}
			}
		}

		private void RefreshButtonStyle()
		{
			// Colours are compared before switching, so the label image is only reassigned when
			// the state changes and not on every 50 ms tick.
			if (IsUnread())
			{
				if (label_Have_Read.ForeColor != Color.White)
				{
					label_Have_Read_ON();
				}
			}
			else if (label_Have_Read.ForeColor != Color.DimGray)
			{
				label_Have_Read_OFF();
			}
			if (IsMessage())
			{
				if (label_Delete.ForeColor != Color.White)
				{
					label_Delete_ON();
				}
			}
			else if (label_Delete.ForeColor != Color.DimGray)
			{
				label_Delete_OFF();
			}
		}

		public void label_Have_Read_ON()
		{
			label_Have_Read.ForeColor = Color.White;
			label_Have_Read.Image = Properties.Resources.notification_have_read_light;
		}

		public void label_Have_Read_OFF()
		{
			label_Have_Read.ForeColor = Color.DimGray;
			label_Have_Read.Image = Properties.Resources.notification_have_read_not_pitch;
		}

		public void label_Delete_ON()
		{
			label_Delete.ForeColor = Color.White;
			label_Delete.Image = Properties.Resources.notification_delete_pitch;
		}

		public void label_Delete_OFF()
		{
			label_Delete.ForeColor = Color.DimGray;
			label_Delete.Image = Properties.Resources.notification_delete_not_pitch;
		}

		private void Button_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Hand;
		}

		private void Button_MouseLeave(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Default;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// Adds one extended window style bit on top of the base window parameters.
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Gateway.Walker_Community_Notification_Form));
			this.panel_message_List_masking = new System.Windows.Forms.Panel();
			this.label_none = new System.Windows.Forms.Label();
			this.panel_message_list = new System.Windows.Forms.Panel();
			this.Message_List_VScroll = new RENRITRO_VScroll();
			this.label_Delete = new System.Windows.Forms.Label();
			this.label_Have_Read = new System.Windows.Forms.Label();
			this.Button_Delete = new RENRITRO_Gateway_Button(this.components);
			this.Button_Have_Read = new RENRITRO_Gateway_Button(this.components);
			this.panel_message_List_masking.SuspendLayout();
			this.Button_Delete.SuspendLayout();
			this.Button_Have_Read.SuspendLayout();
			base.SuspendLayout();
			this.panel_message_List_masking.BackColor = System.Drawing.Color.Transparent;
			this.panel_message_List_masking.Controls.Add(this.label_none);
			this.panel_message_List_masking.Controls.Add(this.panel_message_list);
			resources.ApplyResources(this.panel_message_List_masking, "panel_message_List_masking");
			this.panel_message_List_masking.Name = "panel_message_List_masking";
			resources.ApplyResources(this.label_none, "label_none");
			this.label_none.ForeColor = System.Drawing.Color.FromArgb(79, 90, 99);
			this.label_none.Name = "label_none";
			resources.ApplyResources(this.panel_message_list, "panel_message_list");
			this.panel_message_list.Name = "panel_message_list";
			this.panel_message_list.Click += new System.EventHandler(panel_message_list_Click);
			this.panel_message_list.Paint += new System.Windows.Forms.PaintEventHandler(panel_message_list_Paint);
			this.Message_List_VScroll.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.Message_List_VScroll, "Message_List_VScroll");
			this.Message_List_VScroll.Name = "Message_List_VScroll";
			this.Message_List_VScroll.ScrollBar_Length_Percent = 30;
			this.Message_List_VScroll.Value = 0;
			this.Message_List_VScroll.ScrollValueChanged += new ScrollValueChangedHandle(Message_List_VScroll_ScrollValueChanged);
			this.label_Delete.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label_Delete, "label_Delete");
			this.label_Delete.ForeColor = System.Drawing.Color.DimGray;
			this.label_Delete.Image = Gateway.Properties.Resources.notification_delete_not_pitch;
			this.label_Delete.Name = "label_Delete";
			this.label_Delete.Click += new System.EventHandler(label_Delete_Click);
			this.label_Delete.MouseEnter += new System.EventHandler(Button_MouseEnter);
			this.label_Delete.MouseLeave += new System.EventHandler(Button_MouseLeave);
			this.label_Have_Read.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.label_Have_Read, "label_Have_Read");
			this.label_Have_Read.ForeColor = System.Drawing.Color.DimGray;
			this.label_Have_Read.Image = Gateway.Properties.Resources.notification_have_read_not_pitch;
			this.label_Have_Read.Name = "label_Have_Read";
			this.label_Have_Read.Click += new System.EventHandler(label_Have_Read_Click);
			this.label_Have_Read.MouseEnter += new System.EventHandler(Button_MouseEnter);
			this.label_Have_Read.MouseLeave += new System.EventHandler(Button_MouseLeave);
			this.Button_Delete.BackColor = System.Drawing.Color.Transparent;
			this.Button_Delete.BackgroundImage = Gateway.Properties.Resources.notifications_button_bg;
			resources.ApplyResources(this.Button_Delete, "Button_Delete");
			this.Button_Delete.BorderColor = System.Drawing.Color.DimGray;
			this.Button_Delete.BorderSize = 0;
			this.Button_Delete.Controls.Add(this.label_Delete);
			this.Button_Delete.Name = "Button_Delete";
			this.Button_Delete.Click += new System.EventHandler(label_Delete_Click);
			this.Button_Delete.MouseEnter += new System.EventHandler(Button_MouseEnter);
			this.Button_Delete.MouseLeave += new System.EventHandler(Button_MouseLeave);
			this.Button_Have_Read.BackColor = System.Drawing.Color.Transparent;
			this.Button_Have_Read.BackgroundImage = Gateway.Properties.Resources.notifications_button_bg;
			resources.ApplyResources(this.Button_Have_Read, "Button_Have_Read");
			this.Button_Have_Read.BorderColor = System.Drawing.Color.Transparent;
			this.Button_Have_Read.BorderSize = 0;
			this.Button_Have_Read.Controls.Add(this.label_Have_Read);
			this.Button_Have_Read.Name = "Button_Have_Read";
			this.Button_Have_Read.Click += new System.EventHandler(label_Have_Read_Click);
			this.Button_Have_Read.MouseEnter += new System.EventHandler(Button_MouseEnter);
			this.Button_Have_Read.MouseLeave += new System.EventHandler(Button_MouseLeave);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = (System.Drawing.Color)resources.GetObject("$this.BackColor");
			this.BackgroundImage = Gateway.Properties.Resources.Help_Forum_Bg;
			base.Controls.Add(this.Button_Delete);
			base.Controls.Add(this.Button_Have_Read);
			base.Controls.Add(this.Message_List_VScroll);
			base.Controls.Add(this.panel_message_List_masking);
			this.DoubleBuffered = true;
			this.ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "Walker_Community_Notification_Form";
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(Walker_Community_Notification_Form_FormClosed);
			base.Shown += new System.EventHandler(Notification_Form_Shown);
			this.panel_message_List_masking.ResumeLayout(false);
			this.panel_message_List_masking.PerformLayout();
			this.Button_Delete.ResumeLayout(false);
			this.Button_Have_Read.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
