/*
 * A month calendar that lets the user pick a day no later than today and, optionally, not before a
 * minimum date. A fixed 6 by 7 grid of labels is created once, and UpdateCalendar refills it for
 * the month held in _currentDate. Clicking the header moves from day view to a month picker and
 * then to a year picker. Both pickers share one overlay panel, and each choice leads back toward
 * day view. The arrows step by a month, year or decade depending on the mode. Clicking an enabled
 * day stores it, raises DateSelected and hides the control.
 */
using Gateway.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Gateway
{
    public class RENRITRO_CustomCalendar : UserControl
    {

        /// <summary>
        /// This field is read only while the grid is refilled, so a new value takes effect at the
        /// next redraw; null means no lower limit.
        /// </summary>
        public DateTime? _minselectedDate = null;
        /// <summary>
        /// _currentDate is the month being shown and _selectedDate is the day last picked or set;
        /// browsing changes only _currentDate.
        /// </summary>
        private DateTime _currentDate;
        private DateTime _selectedDate;
        private Label[,] _dateLabels;
        private SelectionMode _selectionMode = SelectionMode.Day;
        private Panel _monthYearSelector;
        /// <summary>
        /// This is the first year of the decade the year picker shows, e.g. 2020 for 2025. Only
        /// InitializeCalendar and SetDate compute it from a date; the arrows move it in steps of
        /// ten.
        /// </summary>
        private int _yearRangeStart;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox_next;
        private System.Windows.Forms.PictureBox pictureBox_prev;
        private System.Windows.Forms.Label label_currentDate;

        // 사용자 정의 이벤트
        public event Action<DateTime> DateSelected;

        enum SelectionMode { Day, Month, Year }
        /// <summary>
        /// Grey used for cells that cannot be picked: days of other months, future days and days
        /// before the minimum.
        /// </summary>
        private Color Enabled_Color = Color.DimGray;

        public RENRITRO_CustomCalendar()
        {

            // The designer controls must exist first, because InitializeCalendar places the grid
            // below label_currentDate and hooks its Click.
            InitializeComponent();
            InitializeCalendar();
        }

        private void InitializeCalendar()
        {
            // 현재 날짜로 초기화
            _currentDate = DateTime.Now;
            _selectedDate = DateTime.Now;
            _yearRangeStart = _currentDate.Year - (_currentDate.Year % 10);
            label_currentDate.Click += LabelCurrentDate_Click;

            // 그리드 초기화
            InitializeDateGrid();

            // 월/연도 선택 패널
            _monthYearSelector = new Panel
            {
                Location = new Point(10, label_currentDate.Bottom + 10),
                Size = new Size(280, 180),
                BackColor = Color.Transparent,
                Visible = false,
                BorderStyle = BorderStyle.None
            };
            this.Controls.Add(_monthYearSelector);

            // 네비게이션 버튼 이벤트
            pictureBox_prev.Click += PrevButton_Click;
            pictureBox_next.Click += NextButton_Click;

            // 달력 초기화 및 갱신
            UpdateCalendarDisplay();
        }

        private void InitializeDateGrid()
        {
            // Six rows of seven cells cover any month: at most 6 leading cells plus 31 days is 37,
            // under 42.
            _dateLabels = new Label[6, 7];
            int cellWidth = 40, cellHeight = 30;

            for (int row = 0; row < 6; row++)
            {
                for (int col = 0; col < 7; col++)
                {
                    var lbl = new Label
                    {
                        Size = new Size(cellWidth, cellHeight),
                        Location = new Point(col * cellWidth + 10, 10 + row * cellHeight + label_currentDate.Height + 12),
                        TextAlign = ContentAlignment.MiddleCenter,
                        ForeColor = Color.White,
                        BackColor = Color.FromArgb(30, 30, 30),
                        Tag = new Point(row, col),
                        Font = new Font("Segoe UI", 10.5F)
                    };
                    lbl.Click += DateLabel_Click;
                    _dateLabels[row, col] = lbl;
                    this.Controls.Add(lbl);
                }
            }
        }
        #region 일자  설정
        private void LabelCurrentDate_Click(object sender, EventArgs e)
        {
            // Each header click climbs one level, from day view to the month picker and from the
            // month picker to the year picker; in year mode a click does nothing.
            switch (_selectionMode)
            {
                case SelectionMode.Day:
                    ShowMonthSelector();
                    break;
                case SelectionMode.Month:
                    ShowYearSelector();
                    break;
            }
        }
        private void ShowMonthSelector()
        {
            _selectionMode = SelectionMode.Month;
            label_currentDate.Text = _currentDate.ToString("yyyy", CultureInfo.InvariantCulture);
            _monthYearSelector.Controls.Clear();
            _monthYearSelector.Visible = true;
            _monthYearSelector.BringToFront();

            string[] monthnames = new CultureInfo("en-US").DateTimeFormat.MonthNames;
            // Twelve labels are laid out four per row in three rows. Each Tag holds the month
            // number 1 to 12, and the month of _currentDate is highlighted.
            for (int i = 0; i < 12; i++)
            {
                int row = i / 4, col = i % 4;
                var btn = new Label
                {
                    Text = monthnames[i],
                    Location = new Point(5 + col * (65 + 5), 10 + row * (45 + 10)),
                    Tag = i + 1,
                    TextAlign = ContentAlignment.MiddleCenter,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = (i + 1) == _currentDate.Month ? Color.FromArgb(90, 109, 121) : Color.Transparent,
                    ForeColor = (i + 1) == _currentDate.Month ? Color.FromArgb(5, 195, 222) : Color.White,
                    Font = new Font("Segoe UI", 9),
                    Size = new Size(65, 50)
                };

                btn.Click += Month_Button_Click;
                _monthYearSelector.Controls.Add(btn);
            }
        }

        private void Month_Button_Click(object sender, EventArgs e)
        {
            int month = (int)((Label)sender).Tag;
            // Day 1 is valid in every month, so switching from the 31st to a 30-day month cannot
            // make the DateTime constructor throw.
            _currentDate = new DateTime(_currentDate.Year, month, 1);
            ReturnToDayView();
        }

        private void ShowYearSelector()
        {
            _selectionMode = SelectionMode.Year;
            _monthYearSelector.Controls.Clear();
            _monthYearSelector.Visible = true;
            label_currentDate.Text = $"{_yearRangeStart}-{_yearRangeStart + 9}";

            // Twelve cells are drawn for a ten-year range. With a start of 2020, the cells for
            // 2030 and 2031 are greyed and get no Click handler.
            for (int i = 0; i < 12; i++)
            {
                int row = i / 4, col = i % 4;
                int year = _yearRangeStart + i;

                var yearLabel = new Label
                {
                    Text = year.ToString(),
                    Size = new Size(65, 50),
                    Location = new Point(5 + col * (65 + 5), 10 + row * (50 + 5)),
                    Tag = year,
                    FlatStyle = FlatStyle.Flat,
                    BackColor = (year == _currentDate.Year) ? Color.FromArgb(90, 109, 121) : Color.Transparent,
                    ForeColor = (year == _currentDate.Year) ? Color.FromArgb(5, 195, 222) : Color.White,
                    Font = new Font("Segoe UI", 9),
                    TextAlign = ContentAlignment.MiddleCenter
                };

                if(year > _yearRangeStart + 9)
                {
                    yearLabel.ForeColor = Enabled_Color;
                    yearLabel.BackColor = Color.Transparent;
                }
                else
                {
                    yearLabel.Click += Year_Button_Click;
                }


                _monthYearSelector.Controls.Add(yearLabel);
            }
        }

        private void Year_Button_Click(object sender, EventArgs e)
        {
            int year = (int)((Label)sender).Tag;
            // Day 1 again keeps the date valid. After a year is picked, the month picker opens for
            // it instead of day view.
            _currentDate = new DateTime(year, _currentDate.Month, 1);
            ShowMonthSelector();
        }

        private void ReturnToDayView()
        {
            _selectionMode = SelectionMode.Day;
            _monthYearSelector.Visible = false;
            label_currentDate.Text = _currentDate.ToString("MMMM yyyy", CultureInfo.InvariantCulture);
            UpdateCalendar();
        }

        private void UpdateCalendarDisplay()
        {
            // Redraws whatever the current mode shows; the arrow handlers and SetDate call it
            // after changing state.
            switch (_selectionMode)
            {
                case SelectionMode.Day:
                    ReturnToDayView();
                    break;
                case SelectionMode.Month:
                    ShowMonthSelector();
                    break;
                case SelectionMode.Year:
                    ShowYearSelector();
                    break;
            }
        }


        private void UpdateCalendar()
        {
            label_currentDate.Text = _currentDate.ToString("MMMM yyyy", CultureInfo.InvariantCulture);

            DateTime firstDay = new DateTime(_currentDate.Year, _currentDate.Month, 1);
            int startDay = (int)firstDay.DayOfWeek;
            // Shifts DayOfWeek so that weeks start on Monday: a month starting on Wednesday (3)
            // gets 2 leading cells, and one starting on Sunday (0) gets 6.
            startDay = startDay == 0 ? 6 : startDay - 1; // Sunday=0 → 6

            DateTime prevMonth = _currentDate.AddMonths(-1);
            // This is the first trailing day shown from the previous month: with 30 days and 2
            // leading cells it is 30 - 2 + 1 = 29, so the row opens with 29 and 30.
            int daysFromPrevMonth = DateTime.DaysInMonth(prevMonth.Year, prevMonth.Month) - startDay + 1;
            int daysInCurrentMonth = DateTime.DaysInMonth(_currentDate.Year, _currentDate.Month);
            int currentDay = 1;

            for (int row = 0; row < 6; row++)
            {
                for (int col = 0; col < 7; col++)
                {
                    if (row == 0 && col < startDay)
                    {
                        _dateLabels[row, col].Text = daysFromPrevMonth.ToString();
                        _dateLabels[row, col].ForeColor = Enabled_Color;
                        _dateLabels[row, col].BackColor = Color.Transparent;
                        _dateLabels[row, col].Tag = 0;
                        daysFromPrevMonth++;
                    }
                    else if (currentDay > daysInCurrentMonth)
                    {
                        // Cells past the month's end count the next month from 1.
                        _dateLabels[row, col].Text = (currentDay - daysInCurrentMonth).ToString();
                        _dateLabels[row, col].ForeColor = Enabled_Color;
                        _dateLabels[row, col].BackColor = Color.Transparent;
                        _dateLabels[row, col].Tag = 0;
                        currentDay++;
                    }
                    else
                    {
                        _dateLabels[row, col].Text = currentDay.ToString();
                        // In-month cells start white. The selected day then gets the highlight
                        // colours, matched on year, month and day only, so the time part of
                        // _selectedDate plays no role. The checks below can still grey that
                        // highlight out.
                        _dateLabels[row, col].ForeColor = Color.White;

                        // 만약 현재 날짜가 사용자가 선택했던 날짜(값)와 같다면?
                        if (currentDay == _selectedDate.Day &&
                            _currentDate.Month == _selectedDate.Month &&
                            _currentDate.Year == _selectedDate.Year)
                        {
                            _dateLabels[row, col].Tag = 1;
                            _dateLabels[row, col].BackColor = Color.FromArgb(90, 109, 121);
                            _dateLabels[row, col].ForeColor = Color.FromArgb(5, 195, 222);
                        }
                        else
                        {
                            _dateLabels[row, col].Tag = 1;
                            _dateLabels[row, col].BackColor = Color.Transparent;
                        }


                        // The cell's date is at midnight, so today is never later than
                        // DateTime.Now and stays selectable, while tomorrow is greyed.
                        if (new DateTime(_currentDate.Year, _currentDate.Month, currentDay) > DateTime.Now)
                        {
                            _dateLabels[row, col].Tag = 0;
                            _dateLabels[row, col].BackColor = Color.Transparent;
                            _dateLabels[row, col].ForeColor = Enabled_Color;
                        }
                        else if ((_minselectedDate != null) && (new DateTime(_currentDate.Year, _currentDate.Month, currentDay) < (_minselectedDate - TimeSpan.FromDays(1))))
                        {
                            // The cutoff is one day before the minimum, time of day included. A
                            // minimum of the 10th at 14:00 gives a cutoff of the 9th at 14:00, so
                            // the 9th is greyed and the 10th stays open.
                            _dateLabels[row, col].Tag = 0;
                            _dateLabels[row, col].BackColor = Color.Transparent;
                            _dateLabels[row, col].ForeColor = Enabled_Color;
                        }
                        else
                        {
                            _dateLabels[row, col].Tag = 1;
                            _dateLabels[row, col].Enabled = true;
                        }
                        currentDay++;
                    }
                }
            }

        }

        private void DateLabel_Click(object sender, EventArgs e)
        {
            if (_selectionMode != SelectionMode.Day) return; // 달력 모드일 때만 동작
            Label lbl = sender as Label;

            // ★★★ '1'이면 선택, '0'이면 무시 ★★★
            if (lbl != null && lbl.Tag.ToString() == "1")
            {
                // The cell text is the day number, and it belongs to the shown month because only
                // in-month cells receive Tag 1.
                int selectedDay = int.Parse(lbl.Text);

                // ★★★ 선택된 날짜만 "초기화"
                _selectedDate = new DateTime(_currentDate.Year, _currentDate.Month, selectedDay);

                // Redraws before raising the event, so the new day is already highlighted when
                // handlers run and the control hides itself.
                UpdateCalendar();

                // ★★★ 이벤트 발생
                DateSelected?.Invoke(_selectedDate);

                this.Visible = false;
            }
        }

        #endregion 
        private void PrevButton_Click(object sender, EventArgs e)
        {
            switch (_selectionMode)
            {
                case SelectionMode.Day:
                    // AddMonths keeps the day where possible and otherwise uses the month's last
                    // day, so 31 March moved back one month gives 28 or 29 February.
                    _currentDate = _currentDate.AddMonths(-1);
                    break;
                case SelectionMode.Month:
                    _currentDate = _currentDate.AddYears(-1);
                    break;
                case SelectionMode.Year:
                    // In year mode only the decade moves; _currentDate is left as it is.
                    _yearRangeStart -= 10;
                    break;
            }
            UpdateCalendarDisplay();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            switch (_selectionMode)
            {
                case SelectionMode.Day:
                    _currentDate = _currentDate.AddMonths(1);
                    break;
                case SelectionMode.Month:
                    _currentDate = _currentDate.AddYears(1);
                    break;
                case SelectionMode.Year:
                    _yearRangeStart += 10;
                    break;
            }
            UpdateCalendarDisplay();
        }

        // ★★★ 이벤트 방식 "SetDate" 함수 ★★★
        public void SetDate(DateTime date)
        {
            // Unlike a click on a day, this raises no DateSelected, does not hide the control and
            // keeps the time of day passed in.
            _selectedDate = date; // "값"을 잠시 변수에만 담음
            _currentDate = date;
            _yearRangeStart = _currentDate.Year - (_currentDate.Year % 10);
            _selectionMode = SelectionMode.Day;
            UpdateCalendarDisplay(); // ★ 덮어쓰지 않고 현재 상태만 갱신
        }

        // 외부에서 달력에 설정된 날짜를 가져오는 메서드
        public DateTime GetDate()
        {
            // Before any click or SetDate, this is the DateTime.Now taken at construction, time
            // included.
            return _selectedDate;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 컴포넌트 디자이너에서 생성한 코드

        /// <summary>
        /// Creates the header label and the two arrow images; the header text set here is replaced
        /// as soon as UpdateCalendar runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox_next = new System.Windows.Forms.PictureBox();
            this.pictureBox_prev = new System.Windows.Forms.PictureBox();
            this.label_currentDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_next)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox_next
            // 
            this.pictureBox_next.BackgroundImage = global::Gateway.Properties.Resources.next_img;
            this.pictureBox_next.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_next.Location = new System.Drawing.Point(264, 16);
            this.pictureBox_next.Name = "pictureBox_next";
            this.pictureBox_next.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_next.TabIndex = 0;
            this.pictureBox_next.TabStop = false;
            // 
            // pictureBox_prev
            // 
            this.pictureBox_prev.BackgroundImage = global::Gateway.Properties.Resources.prev_img;
            this.pictureBox_prev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_prev.Location = new System.Drawing.Point(239, 16);
            this.pictureBox_prev.Name = "pictureBox_prev";
            this.pictureBox_prev.Size = new System.Drawing.Size(16, 16);
            this.pictureBox_prev.TabIndex = 0;
            this.pictureBox_prev.TabStop = false;
            // 
            // label_currentDate
            // 
            this.label_currentDate.AutoSize = true;
            this.label_currentDate.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_currentDate.ForeColor = System.Drawing.Color.White;
            this.label_currentDate.Location = new System.Drawing.Point(17, 12);
            this.label_currentDate.Name = "label_currentDate";
            this.label_currentDate.Size = new System.Drawing.Size(136, 25);
            this.label_currentDate.TabIndex = 1;
            this.label_currentDate.Text = "OCtober 2025";
            // 
            // RENRITRO_CustomCalendar
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(73)))), ((int)(((byte)(87)))));
            this.Controls.Add(this.label_currentDate);
            this.Controls.Add(this.pictureBox_prev);
            this.Controls.Add(this.pictureBox_next);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RENRITRO_CustomCalendar";
            this.Size = new System.Drawing.Size(300, 235);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_next)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_prev)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
