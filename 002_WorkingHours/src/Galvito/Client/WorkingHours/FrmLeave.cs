/*
 * Records a leave or business trip for the employee held in Global.employeeEx as a LaborLog sent
 * to the server through LaborLogBiz. On load the form fills the read-only name and department,
 * moves itself to the bottom-right of the primary screen, and presets the hidden time pickers from
 * the employee's shift, which is given in seconds. Changing either time picker re-runs
 * calculationLeaveTime, which only writes to the log. The OK button checks for an employee and
 * hours above zero, builds start and end from the chosen dates plus the shift times, and closes
 * the form once the upload succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using App.Strings;
using Galvito.Server;
using Galvito.Server.Modules.Employee;

namespace Galvito.Client.WorkingHours
{
	public class FrmLeave : AbsSheet
	{
		/// <summary>
		/// Shared by all instances; receives the shift and span traces written during load and
		/// recalculation.
		/// </summary>
		private static ILog log = LogManager.GetLogger(typeof(FrmLeave));

		public FrmLeave()
		{
			InitializeComponent();
		}

		void frmLeave_Load(object sender, EventArgs e)
		{
			setLanguage();

			// Without an employee the form shows an error and skips all setup below, so name,
			// department and the time pickers keep their designer defaults.
			if (Global.employeeEx == null)
			{
				MessageBox.Show(Global.GetMessage(MsgConst.No_Authorized_Finger), Global.GetMessage(MsgConst.Warm_Prompt)
				        ,MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			Screen primaryScreen= Screen.PrimaryScreen;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			Width = 850;
			Height = 200;
			StartPosition = FormStartPosition.Manual;
			// Puts the form against the right edge and the bottom of the working area; e.g. on a
			// 1920-wide screen with a 1040-high working area the corner lands at (1070, 840).
			Location = new Point(primaryScreen.Bounds.Width-Width, primaryScreen.WorkingArea.Height - Height);
			BringToFront();

			txtName.Text = Global.employeeEx.Name;
			txtDepartment.Text = Global.employeeEx.DepartmentName;
			DateTime now = DateTime.Now;
			// Round-tripping through Helper.SortDateFormat keeps only what that format writes, and
			// the shift offsets below are added to that base.
			now=DateTime.Parse(now.ToString(Helper.SortDateFormat));
			if(Global.employeeEx.Shift!=null)
			{
				log.Info(string.Format(
						"Shift begin: {0},end:{1}",
						Global.employeeEx.Shift.ShiftBegin,
						Global.employeeEx.Shift.ShiftEnd
					));
				// ShiftBegin and ShiftEnd count seconds; e.g. 30600 s adds 30,600,000 ms to the
				// base, which gives 08:30 on a midnight base.
				DateTime shiftBegin=now.AddMilliseconds(Global.employeeEx.Shift.ShiftBegin*1000);
				DateTime shiftEnd=now.AddMilliseconds(Global.employeeEx.Shift.ShiftEnd*1000);
				log.Info("Short Begin:"+shiftBegin.ToString(Helper.LongTimeFormat)+"\tShortEnd:"+shiftEnd.ToString(Helper.LongTimeFormat));
				this.dtpBeginTime.Value=shiftBegin;
				this.dtpEndTime.Value=shiftEnd;
			}else
			{
				log.Info("当前员工没有进行排班，无法获取班次信息");
				dtpBeginTime.Value=now;
				dtpEndTime.Value=now;
			}
			// The pickers are hidden, so the values set here feed getBeginDateTime, getEndDateTime
			// and the no-shift path of btnOk_Click.
			dtpBeginTime.Visible=false;
			dtpEndTime.Visible=false;
		}

		void setLanguage()
		{
			Text = Global.GetMessage("BusinessTripAndLeave");
			lblName.Text=Global.GetMessage("Name");
			lblDepartment.Text=Global.GetMessage("Department");
			lblBeginDate.Text=Global.GetMessage("BeginTime");
			lblEndDate.Text=Global.GetMessage("EndTime");
			lblMemo.Text = Global.GetMessage("MSG_REASON");
			btnOk.Text = Global.GetMessage("OK");
		}

		/** 计算请假时长 */
		void dtpEndDateOrTime_ValueChanged(object sender, EventArgs e)
		{
			calculationLeaveTime();
		}

		void dtpBeginDateOrTime_ValueChanged(object sender, EventArgs e)
		{
			calculationLeaveTime();
		}

		/// <summary>
		/// Logs the span and the shift's begin and end as hh:mm, changes no control, and stops
		/// after the span when no shift is known. Trace: ShiftEnd 63000 gives 63000/3600 = 17 and
		/// (63000%3600)/60 = 30, logged as 17:30.
		/// </summary>
		void calculationLeaveTime()
		{
			// ToFileTime counts 100 ns ticks, so dividing by TicksPerSecond gives whole seconds, with
			// the fraction cut off by integer division, and /3600f gives hours. For example, a
			// 9-hour span is 324,000,000,000 ticks, which is 32,400 s, which is 9.0 h. The result
			// is only logged.
			float hours = (getEndDateTime().ToFileTime()-getBeginDateTime().ToFileTime())/TimeSpan.TicksPerSecond/3600f;
			log.Info("Time Long:"+string.Format("{0:F}",hours));
			if(Global.employeeEx==null || Global.employeeEx.Shift==null)
			{
				return;
			}
			int begin_hour=Global.employeeEx.Shift.ShiftBegin/3600;
			int begin_min=(Global.employeeEx.Shift.ShiftBegin%3600)/60;
			int end_hour=Global.employeeEx.Shift.ShiftEnd/3600;
			int end_min=(Global.employeeEx.Shift.ShiftEnd%3600)/60;
			log.Info("Shift begin:"+string.Format("{0:d2}",begin_hour)+":"+string.Format("{0:d2}",begin_min));
			log.Info("Shift end  :"+string.Format("{0:d2}",end_hour)+":"+string.Format("{0:d2}",end_min));
		}

		/// <summary>
		/// Joins the date picker's text with the hidden time picker's text and parses the result;
		/// the two formats must join into a string DateTime.Parse accepts, or it throws.
		/// </summary>
		DateTime getBeginDateTime()
		{
			return DateTime.Parse(cmbBeginDate.Value.ToString(StringTable.StringAt348())+dtpBeginTime.Value.ToString(Helper.SortTimeFormat));
		}

		DateTime getEndDateTime()
		{
			return DateTime.Parse(cmbEndDate.Value.ToString(StringTable.StringAt348())+dtpEndTime.Value.ToString(Helper.SortTimeFormat));
		}

		void btnOk_Click(object sender, EventArgs e)
		{
			if (Global.employeeEx == null)
			{
				MessageBox.Show(Global.GetMessage("ERR_NO_EMPLOYEE_FOUND"), Global.GetMessage(MsgConst.Warm_Prompt)
				        ,MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The hours box has two decimals, a 0.5 step and a maximum of 240, so zero is the only
			// value this check can reject here; the red colour stays until
			// UpWorkHours_ValueChanged resets it.
			if(numUpWorkHours.Value<=0)
			{
				MessageBox.Show(Global.GetMessage("TIP_LEAVE_TIME_NEED_GREATER_THAN_ZERO"), Global.GetMessage(MsgConst.Warm_Prompt)
				        ,MessageBoxButtons.OK, MessageBoxIcon.Error);
				numUpWorkHours.ForeColor=Color.Red;
				return;
			}
			LaborLog laborLog= new LaborLog();
			laborLog.EmployeeId = Global.employeeEx.Id;
			laborLog.BadgeNumber = Global.employeeEx.BadgeNumber;
			int begin_year=cmbBeginDate.Value.Year;
			int begin_month=cmbBeginDate.Value.Month;
			int begin_day=cmbBeginDate.Value.Day;
			int end_year=cmbEndDate.Value.Year;
			int end_month=cmbEndDate.Value.Month;
			int end_day=cmbEndDate.Value.Day;
			// The stored times come from the shift's begin and end applied to the chosen dates; an
			// employee without a shift gets the time pickers' times, which the load set.
			Shift shift=Global.employeeEx.Shift;
			int begin_hour=shift==null ? dtpBeginTime.Value.Hour : shift.ShiftBegin/3600;
			int begin_min=shift==null ? dtpBeginTime.Value.Minute : (shift.ShiftBegin%3600)/60;
			int end_hour=shift==null ? dtpEndTime.Value.Hour : shift.ShiftEnd/3600;
			int end_min=shift==null ? dtpEndTime.Value.Minute : (shift.ShiftEnd%3600)/60;
			// Local wall-clock times are converted to UTC before upload, with seconds set to zero.
			laborLog.StartTime=new DateTime(begin_year,begin_month,begin_day,begin_hour, begin_min,0).ToUniversalTime();
			laborLog.EndTime=new DateTime(end_year,end_month,end_day,end_hour,end_min,0).ToUniversalTime();
			// Stored as milliseconds: 7.5 h gives 27,000,000, and the 240 h maximum gives
			// 864,000,000, within int range.
			laborLog.ElapsedTime=(int)(numUpWorkHours.Value*1000*3600);
			laborLog.ShiftId = Global.employeeEx.ShiftId;
			laborLog.DepartmentId=Global.employeeEx.DepartmentId;
			laborLog.Memo=txtMemo.Text.Trim();
			// On a false result nothing is shown and the form stays open.
			if(LaborLogBiz.getInstance(Global.Config.Host).createLeave(laborLog))
			{
				// Hiding first keeps the success box from sitting over the form, which Close then
				// shuts.
				Hide();
				MessageBox.Show(Global.GetMessage(MsgConst.Upload_Success), Global.GetMessage(MsgConst.Success)
				        ,MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
		}

		private void UpWorkHours_ValueChanged(object sender, EventArgs e)
		{
			numUpWorkHours.ForeColor = Color.Black;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out a table whose top row holds the name, department, hours and date-range controls
		/// with their labels. The memo spans the second row, and the OK button is centred across
		/// the third. The Load handler later overrides the border style, start position and size
		/// set here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLeave));
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtDepartment = new System.Windows.Forms.TextBox();
			this.txtMemo = new System.Windows.Forms.RichTextBox();
			this.lblMemo = new System.Windows.Forms.Label();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.cmbBeginDate = new System.Windows.Forms.DateTimePicker();
			this.tlpWorkHours = new System.Windows.Forms.TableLayoutPanel();
			this.lblHourUnit = new System.Windows.Forms.Label();
			this.numUpWorkHours = new System.Windows.Forms.NumericUpDown();
			this.lblBeginDate = new System.Windows.Forms.Label();
			this.flpDateRange = new System.Windows.Forms.FlowLayoutPanel();
			this.dtpBeginTime = new System.Windows.Forms.DateTimePicker();
			this.cmbEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtpEndTime = new System.Windows.Forms.DateTimePicker();
			this.lblEndDate = new System.Windows.Forms.Label();
			this.lblTo = new System.Windows.Forms.Label();
			this.tlpMain.SuspendLayout();
			this.tlpWorkHours.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpWorkHours)).BeginInit();
			this.flpDateRange.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpMain
			// 
			this.tlpMain.ColumnCount = 8;
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
			this.tlpMain.Controls.Add(this.btnOk, 0, 2);
			this.tlpMain.Controls.Add(this.lblName, 0, 0);
			this.tlpMain.Controls.Add(this.txtName, 1, 0);
			this.tlpMain.Controls.Add(this.txtDepartment, 3, 0);
			this.tlpMain.Controls.Add(this.txtMemo, 1, 1);
			this.tlpMain.Controls.Add(this.lblMemo, 0, 1);
			this.tlpMain.Controls.Add(this.lblDepartment, 2, 0);
			this.tlpMain.Controls.Add(this.tlpWorkHours, 5, 0);
			this.tlpMain.Controls.Add(this.lblBeginDate, 4, 0);
			this.tlpMain.Controls.Add(this.lblEndDate, 6, 0);
			this.tlpMain.Controls.Add(this.flpDateRange, 7, 0);
			this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpMain.Location = new System.Drawing.Point(0, 0);
			this.tlpMain.Name = StringTable.StringAt33();
			this.tlpMain.RowCount = 4;
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 77F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tlpMain.Size = new System.Drawing.Size(834, 159);
			this.tlpMain.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.tlpMain.SetColumnSpan(this.btnOk, 8);
			this.btnOk.Location = new System.Drawing.Point(327, 121);
			this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnOk.Name = StringTable.StringAt170();
			this.btnOk.Size = new System.Drawing.Size(179, 31);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = StringTable.StringAt171();
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// lblName
			// 
			this.lblName.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(45, 11);
			this.lblName.Name = StringTable.StringAt182();
			this.lblName.Size = new System.Drawing.Size(32, 17);
			this.lblName.TabIndex = 1;
			this.lblName.Text = StringTable.StringAt183();
			// 
			// txtName
			// 
			this.txtName.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtName.Location = new System.Drawing.Point(83, 8);
			this.txtName.Name = StringTable.StringAt184();
			this.txtName.ReadOnly = true;
			this.txtName.Size = new System.Drawing.Size(114, 23);
			this.txtName.TabIndex = 6;
			// 
			// txtDepartment
			// 
			this.txtDepartment.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.txtDepartment.Location = new System.Drawing.Point(253, 8);
			this.txtDepartment.Name = StringTable.StringAt187();
			this.txtDepartment.ReadOnly = true;
			this.txtDepartment.Size = new System.Drawing.Size(114, 23);
			this.txtDepartment.TabIndex = 7;
			// 
			// txtMemo
			// 
			this.txtMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.tlpMain.SetColumnSpan(this.txtMemo, 7);
			this.txtMemo.Location = new System.Drawing.Point(83, 43);
			this.txtMemo.Name = StringTable.StringAt353();
			this.txtMemo.Size = new System.Drawing.Size(748, 71);
			this.txtMemo.TabIndex = 17;
			this.txtMemo.Text = StringTable.StringAt0();
			// 
			// lblMemo
			// 
			this.lblMemo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMemo.AutoSize = true;
			this.lblMemo.Location = new System.Drawing.Point(45, 45);
			this.lblMemo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.lblMemo.Name = StringTable.StringAt354();
			this.lblMemo.Size = new System.Drawing.Size(32, 17);
			this.lblMemo.TabIndex = 18;
			this.lblMemo.Text = StringTable.StringAt355();
			// 
			// lblDepartment
			// 
			this.lblDepartment.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblDepartment.AutoSize = true;
			this.lblDepartment.Location = new System.Drawing.Point(215, 11);
			this.lblDepartment.Name = StringTable.StringAt185();
			this.lblDepartment.Size = new System.Drawing.Size(32, 17);
			this.lblDepartment.TabIndex = 2;
			this.lblDepartment.Text = StringTable.StringAt186();
			// 
			// cmbBeginDate
			// 
			this.cmbBeginDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbBeginDate.CustomFormat = StringTable.StringAt0();
			this.cmbBeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.cmbBeginDate.Location = new System.Drawing.Point(3, 3);
			this.cmbBeginDate.Name = StringTable.StringAt190();
			this.cmbBeginDate.Size = new System.Drawing.Size(105, 23);
			this.cmbBeginDate.TabIndex = 13;
			// 
			// tlpWorkHours
			// 
			this.tlpWorkHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.tlpWorkHours.ColumnCount = 2;
			this.tlpWorkHours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tlpWorkHours.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpWorkHours.Controls.Add(this.lblHourUnit, 1, 0);
			this.tlpWorkHours.Controls.Add(this.numUpWorkHours, 0, 0);
			this.tlpWorkHours.Location = new System.Drawing.Point(420, 5);
			this.tlpWorkHours.Margin = new System.Windows.Forms.Padding(0);
			this.tlpWorkHours.Name = StringTable.StringAt173();
			this.tlpWorkHours.RowCount = 1;
			this.tlpWorkHours.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlpWorkHours.Size = new System.Drawing.Size(82, 30);
			this.tlpWorkHours.TabIndex = 9;
			// 
			// lblHourUnit
			// 
			this.lblHourUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblHourUnit.AutoSize = true;
			this.lblHourUnit.Location = new System.Drawing.Point(60, 6);
			this.lblHourUnit.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblHourUnit.Name = StringTable.StringAt177();
			this.lblHourUnit.Size = new System.Drawing.Size(17, 17);
			this.lblHourUnit.TabIndex = 2;
			this.lblHourUnit.Text = StringTable.StringAt178();
			// 
			// numUpWorkHours
			// 
			this.numUpWorkHours.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.numUpWorkHours.DecimalPlaces = 2;
			this.numUpWorkHours.Increment = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.numUpWorkHours.Location = new System.Drawing.Point(3, 3);
			this.numUpWorkHours.Maximum = new decimal(new int[] {
			240,
			0,
			0,
			0});
			this.numUpWorkHours.Name = StringTable.StringAt356();
			this.numUpWorkHours.Size = new System.Drawing.Size(48, 23);
			this.numUpWorkHours.TabIndex = 20;
			this.numUpWorkHours.ValueChanged += new System.EventHandler(this.UpWorkHours_ValueChanged);
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblBeginDate.AutoSize = true;
			this.lblBeginDate.Location = new System.Drawing.Point(385, 11);
			this.lblBeginDate.Name = StringTable.StringAt357();
			this.lblBeginDate.Size = new System.Drawing.Size(32, 17);
			this.lblBeginDate.TabIndex = 0;
			this.lblBeginDate.Text = StringTable.StringAt358();
			// 
			// flpDateRange
			// 
			this.flpDateRange.Controls.Add(this.cmbBeginDate);
			this.flpDateRange.Controls.Add(this.dtpBeginTime);
			this.flpDateRange.Controls.Add(this.lblTo);
			this.flpDateRange.Controls.Add(this.cmbEndDate);
			this.flpDateRange.Controls.Add(this.dtpEndTime);
			this.flpDateRange.Location = new System.Drawing.Point(577, 3);
			this.flpDateRange.Name = StringTable.StringAt57();
			this.flpDateRange.Size = new System.Drawing.Size(254, 34);
			this.flpDateRange.TabIndex = 20;
			// 
			// dtpBeginTime
			// 
			this.dtpBeginTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtpBeginTime.CustomFormat = StringTable.StringAt41();
			this.dtpBeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpBeginTime.Location = new System.Drawing.Point(114, 3);
			this.dtpBeginTime.Name = StringTable.StringAt359();
			this.dtpBeginTime.ShowUpDown = true;
			this.dtpBeginTime.Size = new System.Drawing.Size(61, 23);
			this.dtpBeginTime.TabIndex = 10;
			this.dtpBeginTime.ValueChanged += new System.EventHandler(this.dtpBeginDateOrTime_ValueChanged);
			// 
			// cmbEndDate
			// 
			this.cmbEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cmbEndDate.CustomFormat = StringTable.StringAt0();
			this.cmbEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.cmbEndDate.Location = new System.Drawing.Point(3, 32);
			this.cmbEndDate.Name = StringTable.StringAt360();
			this.cmbEndDate.Size = new System.Drawing.Size(114, 23);
			this.cmbEndDate.TabIndex = 19;
			// 
			// dtpEndTime
			// 
			this.dtpEndTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.dtpEndTime.CustomFormat = StringTable.StringAt41();
			this.dtpEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEndTime.Location = new System.Drawing.Point(123, 32);
			this.dtpEndTime.Name = StringTable.StringAt361();
			this.dtpEndTime.ShowUpDown = true;
			this.dtpEndTime.Size = new System.Drawing.Size(57, 23);
			this.dtpEndTime.TabIndex = 11;
			this.dtpEndTime.ValueChanged += new System.EventHandler(this.dtpEndDateOrTime_ValueChanged);
			// 
			// lblEndDate
			// 
			this.lblEndDate.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.lblEndDate.AutoSize = true;
			this.lblEndDate.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEndDate.Location = new System.Drawing.Point(539, 11);
			this.lblEndDate.Name = StringTable.StringAt362();
			this.lblEndDate.Size = new System.Drawing.Size(32, 17);
			this.lblEndDate.TabIndex = 12;
			this.lblEndDate.Text = StringTable.StringAt189();
			// 
			// lblTo
			// 
			this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(178, 6);
			this.lblTo.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.lblTo.Name = StringTable.StringAt4();
			this.lblTo.Size = new System.Drawing.Size(17, 17);
			this.lblTo.TabIndex = 22;
			this.lblTo.Text = StringTable.StringAt363();
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// FrmLeave
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(834, 159);
			this.Controls.Add(this.tlpMain);
			this.Font = new System.Drawing.Font(StringTable.StringAt6(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringAt73())));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.StringAt364();
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = StringTable.StringAt146();
			this.Load += new System.EventHandler(this.frmLeave_Load);
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.tlpWorkHours.ResumeLayout(false);
			this.tlpWorkHours.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numUpWorkHours)).EndInit();
			this.flpDateRange.ResumeLayout(false);
			this.flpDateRange.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tlpMain;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TableLayoutPanel tlpWorkHours;
		private System.Windows.Forms.Label lblBeginDate;
		private System.Windows.Forms.Label lblHourUnit;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblDepartment;
		private System.Windows.Forms.TextBox txtDepartment;
		private System.Windows.Forms.Label lblEndDate;
		private System.Windows.Forms.DateTimePicker dtpEndTime;
		private System.Windows.Forms.DateTimePicker dtpBeginTime;
		private System.Windows.Forms.DateTimePicker cmbBeginDate;
		private System.Windows.Forms.RichTextBox txtMemo;
		private System.Windows.Forms.Label lblMemo;
		private System.Windows.Forms.DateTimePicker cmbEndDate;
		private System.Windows.Forms.NumericUpDown numUpWorkHours;
		private System.Windows.Forms.FlowLayoutPanel flpDateRange;
		private System.Windows.Forms.Label lblTo;
	}
}
