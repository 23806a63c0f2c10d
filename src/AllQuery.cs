/*
 * A Windows Forms window that queries weather data for all stations at one chosen time and shows
 * per-station tables and side statistics. The chosen hour is kept in dt. The scroll bar, the day
 * buttons, the date picker, the minute track bar and the mode radio buttons all change it and then
 * arm the one-shot timer_AllQuery. When that timer fires, a worker thread starts and hands
 * BindData back to the window's thread, which fills the data tab and then the statistics panel
 * through the Statistic object. Load creates that object from a config file and adds its tab
 * pages. A second timer then calls DefaultBind, which sets dt and the scroll-bar base before the
 * first query runs.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace BrabeLix
{
    public class AllQuery : FormCAWSAWSBase
	{
		#region --------- 全局变量 -------------
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox cbShowStatistic;
		private System.Windows.Forms.RadioButton rbHourQuery;
		private System.Windows.Forms.RadioButton rbEncryptQuery;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.HScrollBar hsbHour;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.ListView lstViewSixElementsResult;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabControl tabCtrlShow;
		private System.Windows.Forms.Button btnPreviewDay;
		private System.Windows.Forms.Button btnNextDay;
		/// <summary>
		/// Built in the constructor from the server settings, then replaced in AllQuery_Load when
		/// the config file exists; every query and statistic goes through it.
		/// </summary>
		private Statistic statistic;					// 统计对象

		// 服务器配置参数
		private string m_strServerName = XServerParam.DBServer.Trim(); 
		private string strtabname = XServerParam.DBTableName.Trim();
        private string m_strPort = XServerParam.DBPort.Trim();
		private string m_strUserName = XServerParam.DBUserName.Trim();
		private string m_strPassword = XServerParam.DBPassword.Trim();
		private string m_strDataBase = XServerParam.DBName.Trim();
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtMaxTemperature;
		private System.Windows.Forms.TextBox txtMinTemperature;
		private System.Windows.Forms.ComboBox cbMaxTemperatureStations;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cbMinTemperatureStations;
		private System.Windows.Forms.TabControl tabCtrlItems;
		
		private DateTime dt;		// 统计的时间
		private string m_strDT;		// 查询的时间
		
		private DateTime m_dtLastDateTime;		// 库中最新数据时间
		/// <summary>
		/// The scroll bar position seen last, so the next ValueChanged can turn the difference
		/// between positions into a number of hours added to dt.
		/// </summary>
		private int m_iHour;					// 游标的起始值

		#endregion

		#region --------- 窗体初始化 ------------------
		/// <summary>
		/// When ctl is given, the window covers that control's screen area. The three pickers start
		/// at now and one month back, but DefaultBind later resets them from the newest time in the
		/// database.
		/// </summary>
		public AllQuery(XClientsListGroups ClientsGroups, Control ctl)
		{
			InitializeComponent();
			XGlobal.SetAllBackground(this, this.BackgroundImage);
			// 设置窗体显示的位置，默认为全屏显示
			if (ctl != null)
			{
				this.Bounds = new Rectangle(ctl.PointToScreen(new Point(0, 0)), ctl.Size);
			}

			// 设置统计对象参数
			DateTime dtNow = DateTime.Now;
			dtpEndDate.Value = dtNow;
			dtpStartDate.Value = dtNow.AddMonths(-1); 
			dtpSearchTime.Value = dtNow;

			// 实例化统计对象
			statistic = new Statistic(ClientsGroups, m_strServerName,m_strPort, m_strUserName,
                                                m_strPassword,m_strDataBase);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The System.Timers timers are not in components.
				timerRefresh.Dispose();
				timerShowResult.Dispose();
				timer_AllQuery.Dispose();
			}
			base.Dispose( disposing );
		}

		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cbMinHumidityStations;
		private System.Windows.Forms.TextBox txtMinHumidity;
		private System.Windows.Forms.CheckBox cbRefresh;
        private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblDateTime3;
		private System.Windows.Forms.Label lblDateTime4;
		private System.Windows.Forms.Label lblDateTime2;
		private System.Windows.Forms.Label lblDateTime1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Timers.Timer timerRefresh;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtSleepWind;
		private System.Windows.Forms.TextBox txtTwoLevel;
		private System.Windows.Forms.TextBox txtThreeLevel;
		private System.Windows.Forms.TextBox txtOneLevel;
		private System.Windows.Forms.TextBox txtFiveLevel;
		private System.Windows.Forms.TextBox txtSixLevel;
		private System.Windows.Forms.TextBox txtFourLevel;
		private System.Windows.Forms.TextBox txtEightLevel;
		private System.Windows.Forms.TextBox txtTwelveLevel;
		private System.Windows.Forms.TextBox txtElevenLevel;
		private System.Windows.Forms.TextBox txtTenLevel;
		private System.Windows.Forms.TextBox txtNineLevel;
		private System.Windows.Forms.TextBox txtSevenLevel;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TabControl tabCtrlCondition;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.TabPage tabPage11;
		private System.Windows.Forms.TabPage tabPage12;
		private System.Windows.Forms.TabPage tabPage13;
		private System.Windows.Forms.Button btnStartConditionStatistic;
		private System.Windows.Forms.Label lblWindStatisticDesc;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.TextBox txtRainTwoLevel;
		private System.Windows.Forms.TextBox txtRainThreeLevel;
		private System.Windows.Forms.TextBox txtRainOneLevel;
		private System.Windows.Forms.TextBox txtRainFiveLevel;
		private System.Windows.Forms.TextBox txtRainSixLevel;
		private System.Windows.Forms.TextBox txtRainFourLevel;
		private System.Timers.Timer timerShowResult;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.TabPage ConditionStatResult;
		private System.Windows.Forms.ListView lstViewConditionResult;
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.ComboBox cbFlushMinute;
		private System.ComponentModel.IContainer components;
		private System.Timers.Timer timer_AllQuery;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.DateTimePicker dtpSearchTime;
		private System.Windows.Forms.DateTimePicker dtpStartDate;
		private System.Windows.Forms.DateTimePicker dtpEndDate;
		private System.Windows.Forms.Label lblShowDataDesc;
		private System.Windows.Forms.ProgressBar progressBar2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TrackBar trackBar_MinBar;
		private System.Windows.Forms.Button button_Befor;
		private System.Windows.Forms.Button button_Next;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Timer timer_Tongji;
		#endregion

		#region ------- 组件设计器生成的代码 ---------------

		/// <summary>
		/// Wires every event handler used below. hsbHour spans -1 to 28 with LargeChange 5, so the
		/// user can reach -1 to 24. timerRefresh repeats every 60000 ms, and timer_AllQuery fires
		/// once after 1000 ms. Both System.Timers timers use the form as SynchronizingObject, so
		/// their Elapsed handlers run on the window's thread.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.cbShowStatistic = new System.Windows.Forms.CheckBox();
			this.button_Befor = new System.Windows.Forms.Button();
			this.button_Next = new System.Windows.Forms.Button();
			this.rbEncryptQuery = new System.Windows.Forms.RadioButton();
			this.trackBar_MinBar = new System.Windows.Forms.TrackBar();
			this.dtpSearchTime = new System.Windows.Forms.DateTimePicker();
			this.label27 = new System.Windows.Forms.Label();
			this.cbFlushMinute = new System.Windows.Forms.ComboBox();
			this.cbRefresh = new System.Windows.Forms.CheckBox();
			this.btnPreviewDay = new System.Windows.Forms.Button();
			this.hsbHour = new System.Windows.Forms.HScrollBar();
			this.rbHourQuery = new System.Windows.Forms.RadioButton();
			this.btnNextDay = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
			this.dtpStartDate = new System.Windows.Forms.DateTimePicker();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.tabCtrlCondition = new System.Windows.Forms.TabControl();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.lblWindStatisticDesc = new System.Windows.Forms.Label();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.label30 = new System.Windows.Forms.Label();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.label34 = new System.Windows.Forms.Label();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.label37 = new System.Windows.Forms.Label();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.label40 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.btnStartConditionStatistic = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tabCtrlItems = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lblDateTime1 = new System.Windows.Forms.Label();
			this.txtSleepWind = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.txtTwoLevel = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.txtThreeLevel = new System.Windows.Forms.TextBox();
			this.txtOneLevel = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtFiveLevel = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtSixLevel = new System.Windows.Forms.TextBox();
			this.txtFourLevel = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.txtEightLevel = new System.Windows.Forms.TextBox();
			this.txtTwelveLevel = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.txtElevenLevel = new System.Windows.Forms.TextBox();
			this.txtTenLevel = new System.Windows.Forms.TextBox();
			this.txtNineLevel = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txtSevenLevel = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label10 = new System.Windows.Forms.Label();
			this.txtRainTwoLevel = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txtRainThreeLevel = new System.Windows.Forms.TextBox();
			this.txtRainOneLevel = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtRainFiveLevel = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.txtRainSixLevel = new System.Windows.Forms.TextBox();
			this.txtRainFourLevel = new System.Windows.Forms.TextBox();
			this.lblDateTime2 = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
            this.cbMaxTemperatureStations = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtMinTemperature = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtMaxTemperature = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lblDateTime3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
            this.cbMinTemperatureStations = new System.Windows.Forms.ComboBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.cbMinHumidityStations = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMinHumidity = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblDateTime4 = new System.Windows.Forms.Label();
			this.tabCtrlShow = new System.Windows.Forms.TabControl();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.lstViewSixElementsResult = new System.Windows.Forms.ListView();
            this.ConditionStatResult = new System.Windows.Forms.TabPage();
            this.lstViewConditionResult = new System.Windows.Forms.ListView();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.lblShowDataDesc = new System.Windows.Forms.Label();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.timerRefresh = new System.Timers.Timer();
            this.timerShowResult = new System.Timers.Timer();
			this.timer_AllQuery = new System.Timers.Timer();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.timer_Tongji = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabCtrlCondition.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabCtrlItems.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabCtrlShow.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.ConditionStatResult.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MinBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerShowResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer_AllQuery)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cbShowStatistic);
            this.groupBox1.Controls.Add(this.button_Befor);
            this.groupBox1.Controls.Add(this.button_Next);
            this.groupBox1.Controls.Add(this.rbEncryptQuery);
            this.groupBox1.Controls.Add(this.trackBar_MinBar);
            this.groupBox1.Controls.Add(this.dtpSearchTime);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.cbFlushMinute);
            this.groupBox1.Controls.Add(this.cbRefresh);
            this.groupBox1.Controls.Add(this.btnPreviewDay);
            this.groupBox1.Controls.Add(this.hsbHour);
            this.groupBox1.Controls.Add(this.rbHourQuery);
            this.groupBox1.Controls.Add(this.btnNextDay);
            this.groupBox1.Location = new System.Drawing.Point(10, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(992, 56);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            // 
            // cbShowStatistic
            // 
            this.cbShowStatistic.Checked = true;
            this.cbShowStatistic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowStatistic.Location = new System.Drawing.Point(640, 21);
            this.cbShowStatistic.Name = "cbShowStatistic";
            this.cbShowStatistic.Size = new System.Drawing.Size(74, 24);
            this.cbShowStatistic.TabIndex = 8;
            this.cbShowStatistic.Text = "显示统计";
            this.cbShowStatistic.CheckedChanged += new System.EventHandler(this.cbShowStatistic_CheckedChanged);
            // 
            // button_Befor
            // 
            this.button_Befor.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_Befor.Location = new System.Drawing.Point(158, 19);
            this.button_Befor.Name = "button_Befor";
            this.button_Befor.Size = new System.Drawing.Size(24, 19);
            this.button_Befor.TabIndex = 43;
            this.button_Befor.Text = "<";
            this.button_Befor.UseVisualStyleBackColor = true;
            this.button_Befor.Visible = false;
            this.button_Befor.Click += new System.EventHandler(this.button_Befor_Click);
            // 
            // button_Next
            // 
            this.button_Next.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_Next.Location = new System.Drawing.Point(457, 20);
            this.button_Next.Name = "button_Next";
            this.button_Next.Size = new System.Drawing.Size(24, 19);
            this.button_Next.TabIndex = 42;
            this.button_Next.Text = ">";
            this.button_Next.UseVisualStyleBackColor = true;
            this.button_Next.Visible = false;
            this.button_Next.Click += new System.EventHandler(this.button_Next_Click);
            // 
            // rbEncryptQuery
            // 
            this.rbEncryptQuery.Location = new System.Drawing.Point(565, 21);
            this.rbEncryptQuery.Name = "rbEncryptQuery";
            this.rbEncryptQuery.Size = new System.Drawing.Size(86, 24);
            this.rbEncryptQuery.TabIndex = 3;
            this.rbEncryptQuery.Text = "加密查询";
            this.rbEncryptQuery.CheckedChanged += new System.EventHandler(this.rbEncryptQuery_CheckedChanged);
            // 
            // trackBar_MinBar
            // 
            this.trackBar_MinBar.LargeChange = 1;
            this.trackBar_MinBar.Location = new System.Drawing.Point(182, 9);
            this.trackBar_MinBar.Maximum = 59;
            this.trackBar_MinBar.Name = "trackBar_MinBar";
            this.trackBar_MinBar.Size = new System.Drawing.Size(276, 45);
            this.trackBar_MinBar.TabIndex = 41;
            this.trackBar_MinBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBar_MinBar.Visible = false;
            this.trackBar_MinBar.ValueChanged += new System.EventHandler(this.trackBar_MinBar_ValueChanged);
            // 
            // dtpSearchTime
            // 
            this.dtpSearchTime.CustomFormat = "yyyy年MM月dd日 HH时";
            this.dtpSearchTime.Enabled = false;
            this.dtpSearchTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSearchTime.Location = new System.Drawing.Point(12, 18);
            this.dtpSearchTime.Name = "dtpSearchTime";
            this.dtpSearchTime.ShowUpDown = true;
            this.dtpSearchTime.Size = new System.Drawing.Size(138, 21);
            this.dtpSearchTime.TabIndex = 40;
            this.dtpSearchTime.Value = new System.DateTime(2005, 4, 26, 0, 0, 0, 0);
            this.dtpSearchTime.ValueChanged += new System.EventHandler(this.dtpSearchTime_ValueChanged);
            this.dtpSearchTime.CloseUp += new System.EventHandler(this.dtpSearchTime_CloseUp);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(800, 21);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(112, 24);
            this.label27.TabIndex = 13;
            this.label27.Text = "刷新时间（分钟）";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbFlushMinute
            // 
            this.cbFlushMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFlushMinute.Items.AddRange(new object[] {
            "一分钟",
            "五分钟",
            "十分钟"});
            this.cbFlushMinute.Location = new System.Drawing.Point(912, 21);
            this.cbFlushMinute.Name = "cbFlushMinute";
            this.cbFlushMinute.Size = new System.Drawing.Size(68, 20);
            this.cbFlushMinute.TabIndex = 12;
            this.cbFlushMinute.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbFlushMinute_KeyUp);
            this.cbFlushMinute.TextChanged += new System.EventHandler(this.cbFlushMinute_TextChanged);
            // 
            // cbRefresh
            // 
            this.cbRefresh.Location = new System.Drawing.Point(720, 21);
            this.cbRefresh.Name = "cbRefresh";
            this.cbRefresh.Size = new System.Drawing.Size(96, 24);
            this.cbRefresh.TabIndex = 10;
            this.cbRefresh.Text = "自动刷新";
            this.cbRefresh.CheckedChanged += new System.EventHandler(this.cbRefresh_CheckedChanged);
            // 
            // btnPreviewDay
            // 
            this.btnPreviewDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPreviewDay.Location = new System.Drawing.Point(192, 22);
            this.btnPreviewDay.Name = "btnPreviewDay";
            this.btnPreviewDay.Size = new System.Drawing.Size(31, 16);
            this.btnPreviewDay.TabIndex = 9;
            this.btnPreviewDay.Text = "<<";
            this.btnPreviewDay.Click += new System.EventHandler(this.btnPreviewDay_Click);
            this.btnPreviewDay.MouseHover += new System.EventHandler(this.btnPreviewDay_MouseHover);
            // 
            // hsbHour
            // 
            this.hsbHour.LargeChange = 5;
            this.hsbHour.Location = new System.Drawing.Point(221, 22);
            this.hsbHour.Maximum = 28;
            this.hsbHour.Minimum = -1;
            this.hsbHour.Name = "hsbHour";
            this.hsbHour.Size = new System.Drawing.Size(195, 16);
            this.hsbHour.TabIndex = 5;
            this.hsbHour.ValueChanged += new System.EventHandler(this.hsbHour_ValueChanged);
            // 
            // rbHourQuery
            // 
            this.rbHourQuery.Checked = true;
            this.rbHourQuery.Location = new System.Drawing.Point(494, 20);
            this.rbHourQuery.Name = "rbHourQuery";
            this.rbHourQuery.Size = new System.Drawing.Size(86, 24);
            this.rbHourQuery.TabIndex = 3;
            this.rbHourQuery.TabStop = true;
            this.rbHourQuery.Text = "定时查询";
            this.rbHourQuery.CheckedChanged += new System.EventHandler(this.rbHourQuery_CheckedChanged);
            // 
            // btnNextDay
            // 
            this.btnNextDay.Enabled = false;
            this.btnNextDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNextDay.Location = new System.Drawing.Point(416, 22);
            this.btnNextDay.Name = "btnNextDay";
            this.btnNextDay.Size = new System.Drawing.Size(33, 16);
            this.btnNextDay.TabIndex = 9;
            this.btnNextDay.Text = ">>";
            this.btnNextDay.Click += new System.EventHandler(this.btnNextDay_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(694, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 522);
            this.panel1.TabIndex = 54;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.panel3);
            this.groupBox4.Controls.Add(this.dtpEndDate);
            this.groupBox4.Controls.Add(this.dtpStartDate);
            this.groupBox4.Controls.Add(this.progressBar1);
            this.groupBox4.Controls.Add(this.tabCtrlCondition);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.btnStartConditionStatistic);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Location = new System.Drawing.Point(8, 280);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(300, 230);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "条件统计";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.radioButton5);
            this.panel3.Controls.Add(this.radioButton4);
            this.panel3.Controls.Add(this.radioButton3);
            this.panel3.Controls.Add(this.radioButton2);
            this.panel3.Controls.Add(this.radioButton1);
            this.panel3.Location = new System.Drawing.Point(8, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(286, 78);
            this.panel3.TabIndex = 43;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(2, 27);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(282, 36);
            this.label8.TabIndex = 5;
            this.label8.Tag = "0";
            this.label8.Text = "统计时段极大风速,极小风速";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(229, 8);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(47, 16);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.TabStop = true;
            this.radioButton5.Tag = "4";
            this.radioButton5.Text = "气压";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(174, 8);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(47, 16);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.TabStop = true;
            this.radioButton4.Tag = "3";
            this.radioButton4.Text = "湿度";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(119, 8);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.TabStop = true;
            this.radioButton3.Tag = "2";
            this.radioButton3.Text = "温度";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(64, 8);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Tag = "1";
            this.radioButton2.Text = "雨量";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 8);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "0";
            this.radioButton1.Text = "风速";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CustomFormat = "yyyy年MM月dd日 HH时";
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEndDate.Location = new System.Drawing.Point(120, 153);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.ShowUpDown = true;
            this.dtpEndDate.Size = new System.Drawing.Size(164, 21);
            this.dtpEndDate.TabIndex = 42;
            this.dtpEndDate.Value = new System.DateTime(2005, 4, 26, 0, 0, 0, 0);
            this.dtpEndDate.ValueChanged += new System.EventHandler(this.dtpEndDate_ValueChanged);
            this.dtpEndDate.CloseUp += new System.EventHandler(this.dtpEndDate_CloseUp);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy年MM月dd日 HH时";
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartDate.Location = new System.Drawing.Point(120, 113);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.ShowUpDown = true;
            this.dtpStartDate.Size = new System.Drawing.Size(164, 21);
            this.dtpStartDate.TabIndex = 41;
            this.dtpStartDate.Value = new System.DateTime(2005, 4, 26, 0, 0, 0, 0);
            this.dtpStartDate.ValueChanged += new System.EventHandler(this.dtpStartDate_ValueChanged);
            this.dtpStartDate.CloseUp += new System.EventHandler(this.dtpStartDate_CloseUp);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(19, 204);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(164, 16);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 15;
            this.progressBar1.Visible = false;
            // 
            // tabCtrlCondition
            // 
            this.tabCtrlCondition.Controls.Add(this.tabPage9);
            this.tabCtrlCondition.Controls.Add(this.tabPage10);
            this.tabCtrlCondition.Controls.Add(this.tabPage11);
            this.tabCtrlCondition.Controls.Add(this.tabPage12);
            this.tabCtrlCondition.Controls.Add(this.tabPage13);
            this.tabCtrlCondition.Location = new System.Drawing.Point(10, 17);
            this.tabCtrlCondition.Name = "tabCtrlCondition";
            this.tabCtrlCondition.SelectedIndex = 0;
            this.tabCtrlCondition.Size = new System.Drawing.Size(278, 78);
            this.tabCtrlCondition.TabIndex = 9;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.lblWindStatisticDesc);
            this.tabPage9.Location = new System.Drawing.Point(4, 21);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Size = new System.Drawing.Size(270, 53);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "风速";
            // 
            // lblWindStatisticDesc
            // 
            this.lblWindStatisticDesc.Location = new System.Drawing.Point(29, 17);
            this.lblWindStatisticDesc.Name = "lblWindStatisticDesc";
            this.lblWindStatisticDesc.Size = new System.Drawing.Size(230, 25);
            this.lblWindStatisticDesc.TabIndex = 0;
            this.lblWindStatisticDesc.Text = "统计时段极大风速,极小风速";
            this.lblWindStatisticDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label30);
            this.tabPage10.Location = new System.Drawing.Point(4, 21);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Size = new System.Drawing.Size(270, 53);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "雨量";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(29, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(230, 25);
            this.label30.TabIndex = 15;
            this.label30.Text = "统计时段累计雨量,最多雨量";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label34);
            this.tabPage11.Location = new System.Drawing.Point(4, 21);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Size = new System.Drawing.Size(270, 53);
            this.tabPage11.TabIndex = 2;
            this.tabPage11.Text = "温度";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(29, 17);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(230, 25);
            this.label34.TabIndex = 15;
            this.label34.Text = "统计时段极值气温,平均气温";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.label37);
            this.tabPage12.Location = new System.Drawing.Point(4, 21);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Size = new System.Drawing.Size(270, 53);
            this.tabPage12.TabIndex = 3;
            this.tabPage12.Text = "湿度";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(29, 17);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(230, 25);
            this.label37.TabIndex = 15;
            this.label37.Text = "统计时段最小湿度,平均湿度";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.label40);
            this.tabPage13.Location = new System.Drawing.Point(4, 21);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(270, 53);
            this.tabPage13.TabIndex = 4;
            this.tabPage13.Text = "气压";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(29, 17);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(230, 25);
            this.label40.TabIndex = 15;
            this.label40.Text = "统计时段平均气压,极值气压";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(48, 16);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(144, 15);
            this.label32.TabIndex = 6;
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStartConditionStatistic
            // 
            this.btnStartConditionStatistic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnStartConditionStatistic.Location = new System.Drawing.Point(194, 195);
            this.btnStartConditionStatistic.Name = "btnStartConditionStatistic";
            this.btnStartConditionStatistic.Size = new System.Drawing.Size(90, 25);
            this.btnStartConditionStatistic.TabIndex = 13;
            this.btnStartConditionStatistic.Text = "开始统计";
            this.btnStartConditionStatistic.Click += new System.EventHandler(this.btnStartConditionStatistic_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(19, 112);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 18);
            this.label28.TabIndex = 14;
            this.label28.Text = "开始时间：";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(19, 155);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(87, 17);
            this.label29.TabIndex = 14;
            this.label29.Text = "结束时间：";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.tabCtrlItems);
            this.groupBox2.Location = new System.Drawing.Point(8, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 276);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "全站要素综合统计";
            // 
            // tabCtrlItems
            // 
            this.tabCtrlItems.Controls.Add(this.tabPage1);
            this.tabCtrlItems.Controls.Add(this.tabPage2);
            this.tabCtrlItems.Controls.Add(this.tabPage3);
            this.tabCtrlItems.Controls.Add(this.tabPage4);
            this.tabCtrlItems.Location = new System.Drawing.Point(8, 16);
            this.tabCtrlItems.Name = "tabCtrlItems";
            this.tabCtrlItems.SelectedIndex = 0;
            this.tabCtrlItems.Size = new System.Drawing.Size(282, 251);
            this.tabCtrlItems.TabIndex = 0;
            this.tabCtrlItems.SelectedIndexChanged += new System.EventHandler(this.tabCtrlItems_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblDateTime1);
            this.tabPage1.Controls.Add(this.txtSleepWind);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.txtTwoLevel);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.txtThreeLevel);
            this.tabPage1.Controls.Add(this.txtOneLevel);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.txtFiveLevel);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txtSixLevel);
            this.tabPage1.Controls.Add(this.txtFourLevel);
            this.tabPage1.Controls.Add(this.label17);
            this.tabPage1.Controls.Add(this.txtEightLevel);
            this.tabPage1.Controls.Add(this.txtTwelveLevel);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label19);
            this.tabPage1.Controls.Add(this.txtElevenLevel);
            this.tabPage1.Controls.Add(this.txtTenLevel);
            this.tabPage1.Controls.Add(this.txtNineLevel);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.txtSevenLevel);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(274, 226);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "风级别";
            // 
            // lblDateTime1
            // 
            this.lblDateTime1.Location = new System.Drawing.Point(19, 9);
            this.lblDateTime1.Name = "lblDateTime1";
            this.lblDateTime1.Size = new System.Drawing.Size(250, 18);
            this.lblDateTime1.TabIndex = 3;
            this.lblDateTime1.Text = "2005-11-10 21时 风级别频率统计";
            this.lblDateTime1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSleepWind
            // 
            this.txtSleepWind.Location = new System.Drawing.Point(58, 34);
            this.txtSleepWind.Name = "txtSleepWind";
            this.txtSleepWind.ReadOnly = true;
            this.txtSleepWind.Size = new System.Drawing.Size(211, 21);
            this.txtSleepWind.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 34);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 25);
            this.label7.TabIndex = 1;
            this.label7.Text = "静风";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 60);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 25);
            this.label9.TabIndex = 1;
            this.label9.Text = "一级";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTwoLevel
            // 
            this.txtTwoLevel.Location = new System.Drawing.Point(58, 86);
            this.txtTwoLevel.Name = "txtTwoLevel";
            this.txtTwoLevel.ReadOnly = true;
            this.txtTwoLevel.Size = new System.Drawing.Size(76, 21);
            this.txtTwoLevel.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 86);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 25);
            this.label12.TabIndex = 1;
            this.label12.Text = "二级";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 112);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 25);
            this.label13.TabIndex = 1;
            this.label13.Text = "三级";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtThreeLevel
            // 
            this.txtThreeLevel.Location = new System.Drawing.Point(58, 112);
            this.txtThreeLevel.Name = "txtThreeLevel";
            this.txtThreeLevel.ReadOnly = true;
            this.txtThreeLevel.Size = new System.Drawing.Size(76, 21);
            this.txtThreeLevel.TabIndex = 2;
            // 
            // txtOneLevel
            // 
            this.txtOneLevel.Location = new System.Drawing.Point(58, 60);
            this.txtOneLevel.Name = "txtOneLevel";
            this.txtOneLevel.ReadOnly = true;
            this.txtOneLevel.Size = new System.Drawing.Size(76, 21);
            this.txtOneLevel.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 138);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 25);
            this.label14.TabIndex = 1;
            this.label14.Text = "四级";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtFiveLevel
            // 
            this.txtFiveLevel.Location = new System.Drawing.Point(58, 164);
            this.txtFiveLevel.Name = "txtFiveLevel";
            this.txtFiveLevel.ReadOnly = true;
            this.txtFiveLevel.Size = new System.Drawing.Size(76, 21);
            this.txtFiveLevel.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 24);
            this.label15.TabIndex = 1;
            this.label15.Text = "六级";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 164);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 24);
            this.label16.TabIndex = 1;
            this.label16.Text = "五级";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSixLevel
            // 
            this.txtSixLevel.Location = new System.Drawing.Point(58, 190);
            this.txtSixLevel.Name = "txtSixLevel";
            this.txtSixLevel.ReadOnly = true;
            this.txtSixLevel.Size = new System.Drawing.Size(76, 21);
            this.txtSixLevel.TabIndex = 2;
            // 
            // txtFourLevel
            // 
            this.txtFourLevel.Location = new System.Drawing.Point(58, 138);
            this.txtFourLevel.Name = "txtFourLevel";
            this.txtFourLevel.ReadOnly = true;
            this.txtFourLevel.Size = new System.Drawing.Size(76, 21);
            this.txtFourLevel.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(144, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(38, 25);
            this.label17.TabIndex = 1;
            this.label17.Text = "七级";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEightLevel
            // 
            this.txtEightLevel.Location = new System.Drawing.Point(192, 86);
            this.txtEightLevel.Name = "txtEightLevel";
            this.txtEightLevel.ReadOnly = true;
            this.txtEightLevel.Size = new System.Drawing.Size(77, 21);
            this.txtEightLevel.TabIndex = 2;
            // 
            // txtTwelveLevel
            // 
            this.txtTwelveLevel.Location = new System.Drawing.Point(192, 190);
            this.txtTwelveLevel.Name = "txtTwelveLevel";
            this.txtTwelveLevel.ReadOnly = true;
            this.txtTwelveLevel.Size = new System.Drawing.Size(77, 21);
            this.txtTwelveLevel.TabIndex = 2;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(144, 112);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 25);
            this.label18.TabIndex = 1;
            this.label18.Text = "九级";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(144, 86);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 25);
            this.label19.TabIndex = 1;
            this.label19.Text = "八级";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtElevenLevel
            // 
            this.txtElevenLevel.Location = new System.Drawing.Point(192, 164);
            this.txtElevenLevel.Name = "txtElevenLevel";
            this.txtElevenLevel.ReadOnly = true;
            this.txtElevenLevel.Size = new System.Drawing.Size(77, 21);
            this.txtElevenLevel.TabIndex = 2;
            // 
            // txtTenLevel
            // 
            this.txtTenLevel.Location = new System.Drawing.Point(192, 138);
            this.txtTenLevel.Name = "txtTenLevel";
            this.txtTenLevel.ReadOnly = true;
            this.txtTenLevel.Size = new System.Drawing.Size(77, 21);
            this.txtTenLevel.TabIndex = 2;
            // 
            // txtNineLevel
            // 
            this.txtNineLevel.Location = new System.Drawing.Point(192, 112);
            this.txtNineLevel.Name = "txtNineLevel";
            this.txtNineLevel.ReadOnly = true;
            this.txtNineLevel.Size = new System.Drawing.Size(77, 21);
            this.txtNineLevel.TabIndex = 2;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(144, 164);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(58, 24);
            this.label20.TabIndex = 1;
            this.label20.Text = "十一级";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(144, 190);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(58, 24);
            this.label21.TabIndex = 1;
            this.label21.Text = "十二级";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSevenLevel
            // 
            this.txtSevenLevel.Location = new System.Drawing.Point(192, 60);
            this.txtSevenLevel.Name = "txtSevenLevel";
            this.txtSevenLevel.ReadOnly = true;
            this.txtSevenLevel.Size = new System.Drawing.Size(77, 21);
            this.txtSevenLevel.TabIndex = 2;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(144, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(58, 25);
            this.label22.TabIndex = 1;
            this.label22.Text = "十级";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.txtRainTwoLevel);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.txtRainThreeLevel);
            this.tabPage2.Controls.Add(this.txtRainOneLevel);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.txtRainFiveLevel);
            this.tabPage2.Controls.Add(this.label25);
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.txtRainSixLevel);
            this.tabPage2.Controls.Add(this.txtRainFourLevel);
            this.tabPage2.Controls.Add(this.lblDateTime2);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(274, 226);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "降水量级别";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(19, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(173, 25);
            this.label10.TabIndex = 13;
            this.label10.Text = "小雨          (小于10.0mm)";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRainTwoLevel
            // 
            this.txtRainTwoLevel.Location = new System.Drawing.Point(192, 60);
            this.txtRainTwoLevel.Name = "txtRainTwoLevel";
            this.txtRainTwoLevel.ReadOnly = true;
            this.txtRainTwoLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainTwoLevel.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(19, 60);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(173, 25);
            this.label11.TabIndex = 14;
            this.label11.Text = "中雨          (10.0-24.9mm)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(19, 86);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(173, 25);
            this.label23.TabIndex = 12;
            this.label23.Text = "大雨          (25.0-49.9mm)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRainThreeLevel
            // 
            this.txtRainThreeLevel.Location = new System.Drawing.Point(192, 86);
            this.txtRainThreeLevel.Name = "txtRainThreeLevel";
            this.txtRainThreeLevel.ReadOnly = true;
            this.txtRainThreeLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainThreeLevel.TabIndex = 17;
            // 
            // txtRainOneLevel
            // 
            this.txtRainOneLevel.Location = new System.Drawing.Point(192, 34);
            this.txtRainOneLevel.Name = "txtRainOneLevel";
            this.txtRainOneLevel.ReadOnly = true;
            this.txtRainOneLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainOneLevel.TabIndex = 20;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(19, 112);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(173, 25);
            this.label24.TabIndex = 10;
            this.label24.Text = "暴雨          (50.0-99.9mm)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRainFiveLevel
            // 
            this.txtRainFiveLevel.Location = new System.Drawing.Point(192, 138);
            this.txtRainFiveLevel.Name = "txtRainFiveLevel";
            this.txtRainFiveLevel.ReadOnly = true;
            this.txtRainFiveLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainFiveLevel.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(19, 172);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(163, 25);
            this.label25.TabIndex = 11;
            this.label25.Text = "特大暴雨(250.0mm以上)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(19, 138);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(165, 25);
            this.label26.TabIndex = 9;
            this.label26.Text = "暴雨      (100.0-249.0mm)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRainSixLevel
            // 
            this.txtRainSixLevel.Location = new System.Drawing.Point(192, 172);
            this.txtRainSixLevel.Name = "txtRainSixLevel";
            this.txtRainSixLevel.ReadOnly = true;
            this.txtRainSixLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainSixLevel.TabIndex = 15;
            // 
            // txtRainFourLevel
            // 
            this.txtRainFourLevel.Location = new System.Drawing.Point(192, 112);
            this.txtRainFourLevel.Name = "txtRainFourLevel";
            this.txtRainFourLevel.ReadOnly = true;
            this.txtRainFourLevel.Size = new System.Drawing.Size(77, 21);
            this.txtRainFourLevel.TabIndex = 16;
            // 
            // lblDateTime2
            // 
            this.lblDateTime2.Location = new System.Drawing.Point(19, 9);
            this.lblDateTime2.Name = "lblDateTime2";
            this.lblDateTime2.Size = new System.Drawing.Size(240, 18);
            this.lblDateTime2.TabIndex = 8;
            this.lblDateTime2.Text = "2005-11-10 雨量累计级别统计";
            this.lblDateTime2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.cbMaxTemperatureStations);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txtMinTemperature);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.txtMaxTemperature);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.lblDateTime3);
            this.tabPage3.Controls.Add(this.label5);
            this.tabPage3.Controls.Add(this.cbMinTemperatureStations);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(274, 226);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "温度极值";
            // 
            // cbMaxTemperatureStations
            // 
            this.cbMaxTemperatureStations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaxTemperatureStations.Location = new System.Drawing.Point(144, 60);
            this.cbMaxTemperatureStations.Name = "cbMaxTemperatureStations";
            this.cbMaxTemperatureStations.Size = new System.Drawing.Size(121, 20);
            this.cbMaxTemperatureStations.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(38, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 23);
            this.label4.TabIndex = 5;
            this.label4.Text = "站号";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinTemperature
            // 
            this.txtMinTemperature.Location = new System.Drawing.Point(144, 95);
            this.txtMinTemperature.Name = "txtMinTemperature";
            this.txtMinTemperature.ReadOnly = true;
            this.txtMinTemperature.Size = new System.Drawing.Size(121, 21);
            this.txtMinTemperature.TabIndex = 4;
            this.txtMinTemperature.Text = "无数据";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(38, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 23);
            this.label3.TabIndex = 3;
            this.label3.Text = "最低温度";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMaxTemperature
            // 
            this.txtMaxTemperature.Location = new System.Drawing.Point(144, 34);
            this.txtMaxTemperature.Name = "txtMaxTemperature";
            this.txtMaxTemperature.ReadOnly = true;
            this.txtMaxTemperature.Size = new System.Drawing.Size(121, 21);
            this.txtMaxTemperature.TabIndex = 2;
            this.txtMaxTemperature.Text = "无数据";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(38, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 23);
            this.label2.TabIndex = 1;
            this.label2.Text = "最高温度";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime3
            // 
            this.lblDateTime3.Location = new System.Drawing.Point(21, 12);
            this.lblDateTime3.Name = "lblDateTime3";
            this.lblDateTime3.Size = new System.Drawing.Size(240, 19);
            this.lblDateTime3.TabIndex = 0;
            this.lblDateTime3.Text = "显示日期";
            this.lblDateTime3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(38, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 23);
            this.label5.TabIndex = 5;
            this.label5.Text = "站号";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbMinTemperatureStations
            // 
            this.cbMinTemperatureStations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinTemperatureStations.Location = new System.Drawing.Point(144, 121);
            this.cbMinTemperatureStations.Name = "cbMinTemperatureStations";
            this.cbMinTemperatureStations.Size = new System.Drawing.Size(121, 20);
            this.cbMinTemperatureStations.TabIndex = 6;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.cbMinHumidityStations);
            this.tabPage4.Controls.Add(this.label1);
            this.tabPage4.Controls.Add(this.txtMinHumidity);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.lblDateTime4);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(274, 226);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "湿度极值";
            // 
            // cbMinHumidityStations
            // 
            this.cbMinHumidityStations.BackColor = System.Drawing.SystemColors.Window;
            this.cbMinHumidityStations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMinHumidityStations.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMinHumidityStations.Location = new System.Drawing.Point(136, 103);
            this.cbMinHumidityStations.Name = "cbMinHumidityStations";
            this.cbMinHumidityStations.Size = new System.Drawing.Size(125, 20);
            this.cbMinHumidityStations.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Location = new System.Drawing.Point(38, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 23);
            this.label1.TabIndex = 10;
            this.label1.Text = "站    号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMinHumidity
            // 
            this.txtMinHumidity.BackColor = System.Drawing.SystemColors.Control;
            this.txtMinHumidity.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMinHumidity.Location = new System.Drawing.Point(136, 69);
            this.txtMinHumidity.Name = "txtMinHumidity";
            this.txtMinHumidity.ReadOnly = true;
            this.txtMinHumidity.Size = new System.Drawing.Size(125, 21);
            this.txtMinHumidity.TabIndex = 9;
            this.txtMinHumidity.Text = "无数据";
            this.txtMinHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label6.Location = new System.Drawing.Point(38, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 23);
            this.label6.TabIndex = 8;
            this.label6.Text = "最小湿度";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateTime4
            // 
            this.lblDateTime4.Location = new System.Drawing.Point(21, 12);
            this.lblDateTime4.Name = "lblDateTime4";
            this.lblDateTime4.Size = new System.Drawing.Size(240, 16);
            this.lblDateTime4.TabIndex = 7;
            this.lblDateTime4.Text = "显示日期";
            this.lblDateTime4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabCtrlShow
            // 
            this.tabCtrlShow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlShow.Controls.Add(this.tabPage5);
            this.tabCtrlShow.Location = new System.Drawing.Point(8, 18);
            this.tabCtrlShow.Name = "tabCtrlShow";
            this.tabCtrlShow.SelectedIndex = 0;
            this.tabCtrlShow.Size = new System.Drawing.Size(664, 460);
            this.tabCtrlShow.TabIndex = 53;
            this.tabCtrlShow.SelectedIndexChanged += new System.EventHandler(this.tabCtrlShow_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lstViewSixElementsResult);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(656, 435);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "常规六要素";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lstViewSixElementsResult
            // 
            this.lstViewSixElementsResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewSixElementsResult.FullRowSelect = true;
            this.lstViewSixElementsResult.Location = new System.Drawing.Point(0, 0);
            this.lstViewSixElementsResult.MultiSelect = false;
            this.lstViewSixElementsResult.Name = "lstViewSixElementsResult";
            this.lstViewSixElementsResult.Size = new System.Drawing.Size(656, 435);
            this.lstViewSixElementsResult.TabIndex = 0;
            this.lstViewSixElementsResult.UseCompatibleStateImageBehavior = false;
            this.lstViewSixElementsResult.View = System.Windows.Forms.View.Details;
            // 
            // ConditionStatResult
            // 
            this.ConditionStatResult.Controls.Add(this.lstViewConditionResult);
            this.ConditionStatResult.Location = new System.Drawing.Point(4, 21);
            this.ConditionStatResult.Name = "ConditionStatResult";
            this.ConditionStatResult.Size = new System.Drawing.Size(656, 435);
            this.ConditionStatResult.TabIndex = 4;
            this.ConditionStatResult.Text = "条件统计结果";
            this.ConditionStatResult.UseVisualStyleBackColor = true;
            // 
            // lstViewConditionResult
            // 
            this.lstViewConditionResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewConditionResult.FullRowSelect = true;
            this.lstViewConditionResult.Location = new System.Drawing.Point(0, 0);
            this.lstViewConditionResult.Name = "lstViewConditionResult";
            this.lstViewConditionResult.Size = new System.Drawing.Size(656, 435);
            this.lstViewConditionResult.TabIndex = 2;
            this.lstViewConditionResult.UseCompatibleStateImageBehavior = false;
            this.lstViewConditionResult.View = System.Windows.Forms.View.Details;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblShowDataDesc);
            this.groupBox3.Controls.Add(this.progressBar2);
            this.groupBox3.Controls.Add(this.tabCtrlShow);
            this.groupBox3.Location = new System.Drawing.Point(10, 74);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(678, 510);
            this.groupBox3.TabIndex = 55;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数据显示";
            // 
            // lblShowDataDesc
            // 
            this.lblShowDataDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblShowDataDesc.AutoSize = true;
            this.lblShowDataDesc.Location = new System.Drawing.Point(10, 485);
            this.lblShowDataDesc.Name = "lblShowDataDesc";
            this.lblShowDataDesc.Size = new System.Drawing.Size(137, 12);
            this.lblShowDataDesc.TabIndex = 57;
            this.lblShowDataDesc.Text = "正在处理数据,请稍后...";
            // 
            // progressBar2
            // 
            this.progressBar2.AccessibleRole = System.Windows.Forms.AccessibleRole.Indicator;
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar2.Location = new System.Drawing.Point(155, 484);
            this.progressBar2.Maximum = 1023;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(512, 16);
            this.progressBar2.Step = 1;
            this.progressBar2.TabIndex = 58;
            this.progressBar2.Visible = false;
            // 
            // timerRefresh
            // 
            this.timerRefresh.AutoReset = true;
            this.timerRefresh.Interval = 60000;
            this.timerRefresh.SynchronizingObject = this;
            this.timerRefresh.Elapsed += new System.Timers.ElapsedEventHandler(this.timerRefresh_Elapsed);
            // 
            // timerShowResult
            // 
            this.timerShowResult.AutoReset = false;
            this.timerShowResult.SynchronizingObject = this;
            this.timerShowResult.Elapsed += new System.Timers.ElapsedEventHandler(this.timerShowResult_Elapsed);
            // 
            // timer_AllQuery
            // 
            this.timer_AllQuery.AutoReset = false;
            this.timer_AllQuery.Interval = 1000;
            this.timer_AllQuery.SynchronizingObject = this;
            this.timer_AllQuery.Elapsed += new System.Timers.ElapsedEventHandler(this.timer_AllQuery_Elapsed);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1014, 74);
            this.panel2.TabIndex = 56;
            // 
            // timer_Tongji
            // 
            this.timer_Tongji.Interval = 1000;
            this.timer_Tongji.Tick += new System.EventHandler(this.timer_Tongji_Tick);
            // 
            // AllQuery
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1014, 596);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.MaximizeBox = false;
            this.Name = "AllQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "全站查询 - [GARTABEXAnyWhere Server]";
            this.Closed += new System.EventHandler(this.AllQuery_Closed);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.AllQuery_Closing);
            this.Load += new System.EventHandler(this.AllQuery_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabCtrlCondition.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabCtrlItems.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabCtrlShow.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.ConditionStatResult.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_MinBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timerShowResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer_AllQuery)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region --------- 窗口、按钮、滚动条事件  ------------

		#region 窗体加载
		private void AllQuery_Load(object sender, System.EventArgs e)
		{
			// Starts a 1 s Forms timer whose tick calls DefaultBind, so the first database read
			// happens after the window has loaded rather than inside Load.
			this.timer1.Enabled = true;

			string strFilePath = XGlobal.GetAppPath() + "Config\\SetDB.xml";
			if(File.Exists(strFilePath) == false)
			{
				MessageBox.Show("提示：\r\n配置文件可能已经丢失...", "示例科技 － 提示", MessageBoxButtons.OK, MessageBoxIcon.Information);						

				// Without the config file, the condition-result page is still added so that it is
				// the last tab, which ShowData and ShowCustomData rely on.
				this.tabCtrlShow.Controls.Add(this.ConditionStatResult);
				return;
			}
			statistic = new Statistic(strFilePath);
			
			// The pages made from statistic.dataSet come after the six-element page. The
			// condition-result page is added after them so that it stays at index TabCount-1.
			statistic.AddTabPage(tabCtrlShow, statistic.dataSet);
            tabCtrlShow.Controls.Add(this.ConditionStatResult);
		}
		#endregion
        
		#region 更改日期时间格式
		//---------------------------------------------------
		// 函数名 : ChangeDTFormat
		// 功能描述 : 改变日期时间格式为库标准格式
		//---------------------------------------------------
		private string ChangeDTFormat()
		{
			// Month, day and hour are not zero-padded, so hour 9 gives " 9:00:00" after the date.
			// The result is also kept in m_strDT for the temperature and humidity queries.
			m_strDT = dt.Year.ToString() + "-" + dt.Month.ToString() + "-" + dt.Day.ToString() + " " + dt.Hour + ":00:00";
			return m_strDT;
		}
		#endregion

		#region 绑定默认数据
		//---------------------------------------------------
		// 函数名 : DefaultBind
		// 功能描述 : 绑定默认数据
		//---------------------------------------------------
		private void DefaultBind()
		{
			try
			{
				// 获取数据库中的最新日期
				m_dtLastDateTime = statistic.GetAllStationsLastDateTime();
						
				// A newest data time later than the clock is replaced by the current time, minutes
				// included. Otherwise the time is cut down to its whole hour.
				if(m_dtLastDateTime > DateTime.Now)
				{
					dt = DateTime.Now;
				}	
				else
				{
					this.dt = new DateTime(m_dtLastDateTime.Year, m_dtLastDateTime.Month, m_dtLastDateTime.Day, m_dtLastDateTime.Hour, 0, 0, 0);
				}
				// Replaces the designer's text items with integers, so cbRefresh_CheckedChanged
				// can read a minute count from SelectedValue.
				this.cbFlushMinute.DataSource = new int[]{1, 5, 10, 60};				// 设定自动刷新的默认时间
						
				this.dtpStartDate.Value = dt.AddMonths(-1);								// 自定义统计的起始时间
				this.dtpEndDate.Value = dt;												// 自定义统计的结束时间

				dtpSearchTime.Value = dt;							

				ChangeDTFormat();
						
				// 设置游标的起始位置
				if(dt.Hour > 21)
				{
					// m_iHour is assigned before hsbHour.Value on purpose. The ValueChanged that
					// the assignment raises then adds zero hours to dt. Hour 22 gives position 1,
					// hour 23 gives 0, and hour 10 gives 13. For hour 21 the position is 24: the
					// handler adds a day and sets 0, and its nested call subtracts 24 hours, so dt
					// is unchanged.
					this.m_iHour = 23 - dt.Hour;
					this.hsbHour.Value = 23-dt.Hour;
				}
				else
				{
					this.m_iHour = dt.Hour+3;
					this.hsbHour.Value = dt.Hour+3;
				}
			}
			catch(Exception ex)
			{
				// 读取失败时不以无效的时间查询
				MessageBox.Show("读取最新数据时间出错！\n" + ex.Message);
				return;
			}

			// Reached only when the newest time was read, so the first query never runs with an
			// unset dt.
			this.timer_AllQuery.Enabled = true;
		}
		#endregion

		#region 小时滚动条
		private void hsbHour_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// 最小时间为0时 
				if(this.hsbHour.Value < 0)
				{
					// Setting Value here raises ValueChanged again. From position 0 with m_iHour
					// 0, the outer call subtracts a day and the nested call adds 23 - 0 hours, a
					// net of minus one hour. Going from 23 to 24 adds a day, then the nested call
					// sets 0 - 23 hours, a net of plus one hour.
					dt = dt.AddDays(-1);
					this.hsbHour.Value = 23;
				}
				// 最大时间为23时
				else if (this.hsbHour.Value > 23)
				{
					dt = dt.AddDays(1);
					this.hsbHour.Value = 0;
				}
				else
				{
					// 计算出日期
					dt = dt.AddHours((double)(this.hsbHour.Value-m_iHour));
				}


				// 在0时时绑定降雨统计结果
				if(dt.Hour == 0 && tabCtrlItems.SelectedIndex == 1)
				{
					// Refreshes the rain page only when the cursor lands on hour 0 and that page
					// is selected. The result must hold at least six strings, each holding '-'.
					// Each text box shows the part before the first '-', then "个", then the part
					// after it; "3-x" gives "3个x".
					int[] rain = {-1,99,249,499,999,2490,10000000};
					string[] strRainLevelStatistic = statistic.GetAllStationsRainLevelStatistic(rain, dt);
					this.txtRainOneLevel.Text = strRainLevelStatistic[0].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[0].Split('-').GetValue(1).ToString();
					this.txtRainTwoLevel.Text = strRainLevelStatistic[1].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[1].Split('-').GetValue(1).ToString();
					this.txtRainThreeLevel.Text = strRainLevelStatistic[2].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[2].Split('-').GetValue(1).ToString();
					this.txtRainFourLevel.Text = strRainLevelStatistic[3].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[3].Split('-').GetValue(1).ToString();
					this.txtRainFiveLevel.Text = strRainLevelStatistic[4].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[4].Split('-').GetValue(1).ToString();
					this.txtRainSixLevel.Text = strRainLevelStatistic[5].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[5].Split('-').GetValue(1).ToString();

					this.lblDateTime2.Text = dt.Year + "-" + dt.Month + "-" + dt.Day +" 日降雨量级别统计";
				}

				// Saves the new position as the base for the next move. After a wrap, the nested
				// call has already stored the same value.
				this.m_iHour = this.hsbHour.Value;
				this.dtpSearchTime.Value = dt;

			}
			catch
			{
			}
			this.timer_AllQuery.Enabled = true;
		}
		#endregion

		#region 前一天
		private void btnPreviewDay_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.btnNextDay.Enabled = true;

				// Moves back a whole day at the same hour. The scroll bar position is unchanged.
				this.dt = dt.AddDays(-1);
				this.dtpSearchTime.Value = dt;
			}
			catch
			{
			}
            this.timer_AllQuery.Enabled = true;
		}
		#endregion
    
		#region 后一天
		private void btnNextDay_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A step past the newest time in the database disables the button and leaves dt
				// unchanged. The picker and the query still refresh.
				if(dt.AddDays(1) > m_dtLastDateTime)
				{
					this.btnNextDay.Enabled = false;
				}
				else
				{
					this.dt = dt.AddDays(1);
				}
				this.dtpSearchTime.Value = dt;
			}
			catch
			{
			}
			this.timer_AllQuery.Enabled = true;			
		}
		#endregion

		#region 单击页标签时
		private void tabCtrlShow_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Disabling and then enabling restarts the 1 s countdown, so fast tab switching leads
			// to one query, 1 s after the last switch.
			this.timer_AllQuery.Enabled = false;
			this.timer_AllQuery.Enabled = true;
		}
		#endregion

		#endregion

		#region --------- 数据处理、绑定部分  --------------

		#region 绑定数据
		private void BindData()
		{	
			// The statistics thread hands the binding to the window's own thread, which alone
			// may touch the controls and dt.
			if(this.InvokeRequired)
			{
				// Runs BindData again on the window's thread and waits for it to finish. The
				// worker thread then only returns.
				this.Invoke(new MethodInvoker(this.BindData));
				return;
			}
			// m_strDT must be current before ShowStatisticData reads it for the temperature and
			// humidity pages.
			ChangeDTFormat();
			// 绑定数据显示界面
			ShowData();
			// 绑定数据统计界面
			ShowStatisticData();
		}
		#endregion

		#region 显示数据
		//---------------------------------------------------
		// 函数名 : ShowData
		// 功能描述 : 显示数据
		//---------------------------------------------------
		private void ShowData()
		{
			try
			{
				this.progressBar1.Visible = true;
				lblShowDataDesc.Text = "正在处理数据,请稍候...";
				lblShowDataDesc.Refresh();

				// Statistic advances progressBar2 while it fills the six-element list. It is
				// filled to Maximum afterwards to show that processing has finished.
				this.progressBar2.Value = 0;

				// 如果不是全站和自定义则处理数据,将它显示到ListView中
				if(tabCtrlShow.SelectedIndex != 0 && tabCtrlShow.SelectedIndex != tabCtrlShow.TabCount-1)
				{
					// 加载指定时间的数据
					foreach(Control ctl in this.tabCtrlShow.SelectedTab.Controls)
					{
						if(ctl is ListView)
						{
							// Each added page is named after its table in statistic.dataSet. The
							// table is reloaded for the picker's time, and the encrypt-mode flag
							// is passed along. The last page, the condition result, is left alone
							// here.
							DataTable dtbl = statistic.dataSet.Tables[tabCtrlShow.SelectedTab.Name];
                            dtbl = statistic.LoadData(dtbl, "", this.dtpSearchTime.Value, rbEncryptQuery.Checked);
							statistic.FillDataToListView((ListView)ctl, dtbl);
						}
					}
				}
				// 处理全站数据
				else
				{
					if(tabCtrlShow.SelectedIndex == 0)
					{
						try
						{
						// 绑定常规六要素查询统计数据
							if(rbHourQuery.Checked == true)
							{
								statistic.GetSixItemsStatistic(lstViewSixElementsResult, true, dt, progressBar2);	
							}
							else 
							{
								// In encrypt mode, the picker's value, minutes included, becomes
								// dt before the query. Hour mode uses dt as the cursor set it.
								dt = this.dtpSearchTime.Value;
                                statistic.GetSixItemsStatistic(lstViewSixElementsResult, false, dt, progressBar2);
							}								
						}
						catch
						{
							// 由外层显示出错
							throw;
						}
					}
				}				
				
                // Also reached after a tab with no ListView, so the label always reports
                // completion unless an exception reaches the outer catch.
                if (progressBar2.Value <= progressBar2.Maximum)
                {
                    progressBar2.Value = progressBar2.Maximum;
                }
				this.lblShowDataDesc.Text = "数据处理完毕！";
                this.progressBar1.Visible = false;
			}
			catch(Exception ex)
			{
				this.lblShowDataDesc.Text = "数据处理出错！" + ex.Message;
				this.progressBar1.Visible = false;
			}
		}
		#endregion

		#region 绑定统计数据
		//---------------------------------------------------
		// 函数名 : ShowStatisticData
		// 功能描述 : 绑定统计数据
		//---------------------------------------------------
		private void ShowStatisticData()
		{
			// 不显示统计数据
			if(cbShowStatistic.Checked == false)
			{
				return;
			}
			try
			{
				// 绑定风统计数据
				if(tabCtrlItems.SelectedIndex == 0)
				{
					int[] windSpeed = {-1,2,15,33,54,79,107,138,171,207,244,284,326,100000};
					// The same time is passed as both start and end. At least 13 result strings
					// are expected, one per text box, and each is displayed the same way as the
					// rain levels.
					string[] windLevel = statistic.GetAllStationsWindLevelStatistic(windSpeed, dt.ToString(), dt.ToString());
					txtSleepWind.Text = windLevel[0].Split('-').GetValue(0).ToString() + "个" + windLevel[0].Split('-').GetValue(1).ToString();
					txtOneLevel.Text = windLevel[1].Split('-').GetValue(0).ToString() + "个" + windLevel[1].Split('-').GetValue(1).ToString();
					txtTwoLevel.Text = windLevel[2].Split('-').GetValue(0).ToString() + "个" + windLevel[2].Split('-').GetValue(1).ToString();
					txtThreeLevel.Text = windLevel[3].Split('-').GetValue(0).ToString() + "个" + windLevel[3].Split('-').GetValue(1).ToString();
					txtFourLevel.Text = windLevel[4].Split('-').GetValue(0).ToString() + "个" + windLevel[4].Split('-').GetValue(1).ToString();
					txtFiveLevel.Text = windLevel[5].Split('-').GetValue(0).ToString() + "个" + windLevel[5].Split('-').GetValue(1).ToString();
					txtSixLevel.Text = windLevel[6].Split('-').GetValue(0).ToString() + "个" + windLevel[6].Split('-').GetValue(1).ToString();
					txtSevenLevel.Text = windLevel[7].Split('-').GetValue(0).ToString() + "个" + windLevel[7].Split('-').GetValue(1).ToString();
					txtEightLevel.Text = windLevel[8].Split('-').GetValue(0).ToString() + "个" + windLevel[8].Split('-').GetValue(1).ToString();
					txtNineLevel.Text = windLevel[9].Split('-').GetValue(0).ToString() + "个" + windLevel[9].Split('-').GetValue(1).ToString();
					txtTenLevel.Text = windLevel[10].Split('-').GetValue(0).ToString() + "个" + windLevel[10].Split('-').GetValue(1).ToString();
					txtElevenLevel.Text = windLevel[11].Split('-').GetValue(0).ToString() + "个" + windLevel[11].Split('-').GetValue(1).ToString();
					txtTwelveLevel.Text = windLevel[12].Split('-').GetValue(0).ToString() + "个" + windLevel[12].Split('-').GetValue(1).ToString();

					this.lblDateTime1.Text = this.dt.Year + "-" + this.dt.Month + "-" + 
						this.dt.Day + " " + this.dt.Hour +"时 风级别频率统计";
				}
				// 绑定雨量统计数据
				else if(tabCtrlItems.SelectedIndex == 1)
				{
					int[] rain = {-1,99,249,499,999,2490,10000000};
					string[] strRainLevelStatistic = statistic.GetAllStationsRainLevelStatistic(rain, dt);
					txtRainOneLevel.Text = strRainLevelStatistic[0].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[0].Split('-').GetValue(1).ToString();
					txtRainTwoLevel.Text = strRainLevelStatistic[1].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[1].Split('-').GetValue(1).ToString();
					txtRainThreeLevel.Text = strRainLevelStatistic[2].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[2].Split('-').GetValue(1).ToString();
					txtRainFourLevel.Text = strRainLevelStatistic[3].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[3].Split('-').GetValue(1).ToString();
					txtRainFiveLevel.Text = strRainLevelStatistic[4].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[4].Split('-').GetValue(1).ToString();
					txtRainSixLevel.Text = strRainLevelStatistic[5].Split('-').GetValue(0).ToString() + "个" + strRainLevelStatistic[5].Split('-').GetValue(1).ToString();

					this.lblDateTime2.Text = this.dt.Year + "-" + this.dt.Month + "-" + this.dt.Day +" 日降雨量级别统计";
				}
				// 绑定温度统计数据
				else if(tabCtrlItems.SelectedIndex == 2)
				{
					// Index 0 holds the highest value and index 1 its stations, comma-separated.
					// Index 2 holds the lowest value and index 3 its stations. Any exception on
					// these pages is swallowed, and the boxes keep their previous text.
					string[] strTemperature = statistic.GetAllStationsTemperatureStatistic(m_strDT);
					this.txtMaxTemperature.Text = strTemperature[0];
					this.txtMinTemperature.Text = strTemperature[2];
					cbMaxTemperatureStations.DataSource = strTemperature[1].Split(',');
					cbMinTemperatureStations.DataSource = strTemperature[3].Split(',');
                    
					this.lblDateTime3.Text = this.dt.Year + "-" + this.dt.Month + "-" + 
						this.dt.Day + " " + this.dt.Hour +"时 温度极值统计";
				}
				// 绑定湿度统计数据
				else if(tabCtrlItems.SelectedIndex == 3)
				{
					// Index 0 holds the lowest humidity and index 1 the comma-separated stations
					// with that value.
					string[] strHumidity = statistic.GetAllStationsHumidityStatistic(m_strDT);
					this.txtMinHumidity.Text = strHumidity[0];
					this.cbMinHumidityStations.DataSource = strHumidity[1].Split(',');

					this.lblDateTime4.Text = this.dt.Year + "-" + this.dt.Month + "-" + 
						this.dt.Day + " " + this.dt.Hour +"时 湿度极值统计";
				}
			}
			catch
			{
			}
		}
		#endregion

		#endregion
        
		#region --------- 统计数据选择界面事件  ------------

		#region 统计按钮
		private void rbHourQuery_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires for both the old and the new radio button, so only the one
			// becoming checked acts. Hour mode hides the minute controls and shows the picker to
			// the hour.
			if(rbHourQuery.Checked == true)
			{
				button_Befor.Visible =false;
				button_Next.Visible = false;
				trackBar_MinBar.Visible = false;
				dtpSearchTime.CustomFormat = "yyyy年MM月dd日 HH时";
				dtpSearchTime.Value = DateTime.Now;
				this.timer_AllQuery.Enabled = true;
			}
		}

		private void rbEncryptQuery_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbEncryptQuery.Checked == true)
			{
				button_Befor.Visible = true;
				button_Next.Visible = true;
				trackBar_MinBar.Visible = true;
				// The track bar spans 0 to 59, so the current minute always fits. Setting it
				// raises trackBar_MinBar_ValueChanged, which also rewrites the picker and arms the
				// query.
				trackBar_MinBar.Value = DateTime.Now.Minute;
				dtpSearchTime.CustomFormat = "yyyy年MM月dd日 HH时mm分";
				dtpSearchTime.Value = DateTime.Now;
				this.timer_AllQuery.Enabled = true;
			}
		}
		
		//---------------------------------------------------
		// 函数名 : tabCtrlItems_SelectedIndexChanged
		// 功能描述 : 选择
		//---------------------------------------------------
		private void tabCtrlItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Restarts the 1 s Forms timer, so the statistics panel reloads once after the page
			// choice settles instead of on every switch.
			timer_Tongji.Enabled = false;
			timer_Tongji.Enabled = true;
		}
		#endregion

        #region 自定义统计
		
		#region 自定义下拉框事件
		private void cbCustomItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Also reachable from the start button. This handler is not connected in
			// InitializeComponent.
			ShowCustomData();
		}
		#endregion

		#region 起始日期关闭事件
		//---------------------------------------------------
		// 函数名 : dtpStartDate_CloseUp
		// 功能描述 : 结束日期不能小于起始日期
		//---------------------------------------------------
		private void dtpStartDate_CloseUp(object sender, System.EventArgs e)
		{
			try
			{
				// When the start is moved past the end, the end is raised to match. The two values
				// are then equal, so the ValueChanged this raises does not complain again.
				if(dtpEndDate.Value < dtpStartDate.Value)
				{
					MessageBox.Show("结束时间不能小于起始时间");
                    dtpEndDate.Value = dtpStartDate.Value;
					return;
				}	
			}
			catch
			{
			}
		}
		#endregion

		#region 结束日期关闭事件
		//---------------------------------------------------
		// 函数名 : dtpEndDate_CloseUp
		// 功能描述 : 结束日期不能小于起始日期
		//---------------------------------------------------
		private void dtpEndDate_CloseUp(object sender, System.EventArgs e)
		{
			try
			{
				// When the end is moved before the start, the start is lowered to match.
				if(dtpEndDate.Value < dtpStartDate.Value)
				{
					MessageBox.Show("起始时间不能大于结束时间");
                    dtpStartDate.Value = dtpEndDate.Value;
					return;
				}
			}
			catch
			{
			}
		}
		#endregion

		#endregion

		#region 是否显示统计
		private void cbShowStatistic_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.cbShowStatistic.Checked == true)
			{
				// 678 is the designer width of groupBox3. It is restored when the side panel
				// returns, and the statistics are reloaded because they may be stale.
				panel1.Visible = true;
				groupBox3.Width = 678;

				ShowStatisticData();
			}
			else
			{
				panel1.Visible = false;
				// With the panel hidden, the data area takes the full width of the top bar.
				groupBox3.Width = groupBox1.Width;
			}
		}
		#endregion

		#endregion

		#region --------- 定时刷新数据  --------------------

		#region 窗体关闭
		private void AllQuery_Closed(object sender, System.EventArgs e)
		{
            // Releases the timers and components as soon as the window has closed.
            this.Dispose();
		}
		#endregion
        
		#region 定时刷新数据
		//---------------------------------------------------
		// 函数名 : timerRefresh_Elapsed
		// 功能描述 : 定时刷新数据
		//---------------------------------------------------
		private void timerRefresh_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// timerRefresh repeats at its interval until auto refresh is turned off.
			ShowData();
		}
		#endregion

		#region 自动刷新
		//---------------------------------------------------
		// 函数名 : cbRefresh_CheckedChanged
		// 功能描述 : 是否自动刷新数据
		//---------------------------------------------------
		private void cbRefresh_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.cbRefresh.Checked == true)
			{
				// In hour mode, the timer starts only when 60 minutes is selected. In encrypt
				// mode, any value starts it. The minutes are turned into milliseconds, so 5 gives
				// 300000. Unchecking stops it; Elapsed calls only ShowData, not the statistics.
				if(this.rbHourQuery.Checked == true && Convert.ToInt32(this.cbFlushMinute.SelectedValue) == 60)
				{
					this.timerRefresh.Interval = Convert.ToInt32(this.cbFlushMinute.SelectedValue)*60000;
					this.timerRefresh.Start();
				}
				if(this.rbEncryptQuery.Checked == true)
				{
					this.timerRefresh.Interval = Convert.ToInt32(this.cbFlushMinute.SelectedValue)*60000;
					this.timerRefresh.Start();
				}				
			}
			else
			{
				this.timerRefresh.Stop();
			}
		}
		#endregion
        
			#region 鼠标快悬
			private ToolTip tt = null;
			//---------------------------------------------------
			// 函数名 : btnPreviewDay_MouseHover
			// 功能描述 : 鼠标悬浮事件
			//---------------------------------------------------
			private void btnPreviewDay_MouseHover(object sender, System.EventArgs e)
			{
				// 只建一个提示，随窗体释放
				if(tt == null)
				{
					// Created once and added to components, so it is disposed with the form. Later
					// hovers only set the text again.
					tt = new ToolTip(this.components);
				}
				tt.SetToolTip(this.btnPreviewDay,"前一天");
			}
			#endregion

		#endregion

		#region 时间控件事件

		#region ValueChanged事件
		private void dtpSearchTime_ValueChanged(object sender, System.EventArgs e)
		{

		}
		#endregion

		#region CloseUp事件
		private void dtpSearchTime_CloseUp(object sender, System.EventArgs e)
		{
			try
			{
				// Takes the picked time cut down to its hour and places the scroll bar with the
				// same base-first rule as DefaultBind, so moving the bar adds zero hours.
				dt = new DateTime(this.dtpSearchTime.Value.Year, this.dtpSearchTime.Value.Month, 
					this.dtpSearchTime.Value.Day, this.dtpSearchTime.Value.Hour, 0, 0);
				if(dt.Hour > 21)
				{
					this.m_iHour = 23 - dt.Hour;
					this.hsbHour.Value = 23-dt.Hour;
				}
				else
				{
					this.m_iHour = dt.Hour+3;
					this.hsbHour.Value = dt.Hour+3;
				}
			}
			catch
			{
			}
			this.timer_AllQuery.Enabled = true;
		}
		#endregion

 		#endregion

		#region 统计数据方法
		//---------------------------------------------------
		// 函数名 : btnStartConditionStatistic_Click
		// 功能描述 : 例行观测统计数据方法
		//---------------------------------------------------		
		private void btnStartConditionStatistic_Click(object sender, System.EventArgs e)
		{
			// Clears the condition progress bar before Statistic fills it during the custom query.
			progressBar1.Value = 0;
			ShowCustomData();
		}
		#endregion

		#region 进度条
		private void timerShowResult_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// This timer is one-shot. Each Elapsed advances the bar by one step until it reaches
			// Maximum, and then the timer is stopped.
			if(progressBar1.Value <= this.progressBar1.Maximum - 1)
			{
				progressBar1.Value = progressBar1.Value + 1;
			}
			else
			{
				timerShowResult.Stop();
			}
		}

		public void ChangeProcessBarValue()
		{

		}
		#endregion

		#region 简便函数
		private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton1.Checked == true)
			{
				// label8.Tag holds the element code read by ShowCustomData. The radio Tags run "0"
				// to "4" for wind, rain, temperature, humidity and pressure.
				label8.Tag = this.radioButton1.Tag;
				label8.Text = "统计时段极大风速,极小风速";
			}
		}

		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton2.Checked == true)
			{
				label8.Tag = this.radioButton2.Tag;
				label8.Text = "统计时段累计雨量,最多雨量";
			}
		}

		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton3.Checked == true)
			{
				label8.Tag = this.radioButton3.Tag;
				label8.Text = "统计时段极值气温,平均气温";
			}
		}

		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton4.Checked == true)
			{
				label8.Tag = this.radioButton4.Tag;
				label8.Text = "统计时段最小湿度,平均湿度";
			}
		}

		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.radioButton5.Checked == true)
			{
				label8.Tag = this.radioButton5.Tag;
				label8.Text = "统计时段平均气压,极值气压";
			}
		}
		#endregion

		//---------------------------------------------------
		// 函数名 : cbFlushMinute_TextChanged
		// 功能描述 : 输入数据时
		//---------------------------------------------------
		private void cbFlushMinute_TextChanged(object sender, System.EventArgs e)
		{

		}

		//---------------------------------------------------
		// 函数名 : cbFlushMinute_KeyUp
		// 功能描述 : 手动修改数据时
		//---------------------------------------------------
		private void cbFlushMinute_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A key other than the digits 48 to 57 that leaves a non-digit in the text counts as
			// invalid, and the last typed character is removed. Navigation keys and an empty text
			// pass.
			if((e.KeyValue < 48 || e.KeyValue > 57) && System.Text.RegularExpressions.Regex.IsMatch(cbFlushMinute.Text, "[^0-9]"))
			{
				if(MessageBox.Show("您输入的时间有误", "", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
				{
					// Removes the last character typed. The text cannot be empty here, because an
					// empty text does not match the pattern.
					cbFlushMinute.Text = cbFlushMinute.Text.Substring(0, cbFlushMinute.Text.Length-1);
					cbFlushMinute.Focus();
				}
			}
		}

		#region  统计线程控制
		private Thread threadStat = null;
		private void RunTheThread()
		{
			// Any running statistics thread is aborted before a new one starts, so only the latest
			// request goes on to bind. Exceptions from the abort are ignored.
			if(threadStat != null)
			{
				try
				{
					threadStat.Abort();
					threadStat = null;
				}
				catch
				{
				}
			}
			// The new thread only forwards BindData to the window's thread through Invoke.
			threadStat = new Thread(new ThreadStart(this.BindData));
			threadStat.Start();
		}
		#endregion

		//---------------------------------------------------
		// 函数名 : timer_AllQuery_Elapsed
		// 功能描述 : 定时统计/显示数据
		//---------------------------------------------------
		private void timer_AllQuery_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// 停止定时器
			timer_AllQuery.Enabled = false;
			// 绑定数据
			RunTheThread();
		}

		#region 解决最小化bug
		private void AllQuery_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Stops a pending statistics thread before the form closes, so nothing is handed back
			// to a closing window.
			if(threadStat != null)
			{
				try
				{
					threadStat.Abort();
					threadStat = null;
				}
				catch
				{
				}
			}
		}
		#endregion

		#region 默认绑定
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Disabled first so the initial binding runs once only.
			this.timer1.Enabled = false;
			DefaultBind();
		}
		#endregion

		//---------------------------------------------------
		// 函数名 : dtpStartDate_ValueChanged
		// 功能描述 : 结束日期不能小于起始日期
		//---------------------------------------------------
		private void dtpStartDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// When a new start is after the end, the start is pulled back to the end. The
				// ValueChanged that this raises then finds the two equal and returns quietly.
				if(dtpEndDate.Value < dtpStartDate.Value)
				{
					MessageBox.Show("起始时间不能大于结束时间");
					dtpStartDate.Value = dtpEndDate.Value;
					return;
				}	
			}
			catch
			{
			}
		}

		//---------------------------------------------------
		// 函数名 : dtpEndDate_ValueChanged
		// 功能描述 : 结束日期不能小于起始日期
		//---------------------------------------------------
		private void dtpEndDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Shares the rule of the start handler. Moving the end before the start also pulls
				// the start down to the end.
				if(dtpEndDate.Value < dtpStartDate.Value)
				{
					MessageBox.Show("起始时间不能大于结束时间");
					dtpStartDate.Value = dtpEndDate.Value;
					return;
				}
			}
			catch
			{
			}
		}

		private void trackBar_MinBar_ValueChanged(object sender, System.EventArgs e)
		{
			// The string is rebuilt in the picker's Chinese date format with the chosen minute,
			// and read back in that exact format whatever the current culture.
			string tempDateTime = this.dtpSearchTime.Value.Year + "年" + this.dtpSearchTime.Value.Month + "月" +
				this.dtpSearchTime.Value.Day + "日 " + this.dtpSearchTime.Value.Hour + "时" + this.trackBar_MinBar.Value + "分";
			// Example: hour 14 with the bar at 5 builds "…14时5分". The single-letter M, d, H and m
			// patterns accept the unpadded one- or two-digit parts.
			this.dtpSearchTime.Value = DateTime.ParseExact(tempDateTime, "yyyy年M月d日 H时m分", System.Globalization.CultureInfo.InvariantCulture);
			this.timer_AllQuery.Enabled = true;
		}

		private void button_Befor_Click(object sender, System.EventArgs e)
		{
			// Changes only the picker. In encrypt mode, ShowData takes dt from the picker, so the
			// query follows the shift.
			this.dtpSearchTime.Value = this.dtpSearchTime.Value.AddHours(-1);
			this.timer_AllQuery.Enabled = true;
		}

		private void button_Next_Click(object sender, System.EventArgs e)
		{
			this.dtpSearchTime.Value = this.dtpSearchTime.Value.AddHours(1);
			this.timer_AllQuery.Enabled = true;
		}

		//---------------------------------------------------
		// 函数名 : ShowCustomData
		// 功能描述 : 自定义数据
		//---------------------------------------------------
		private void ShowCustomData()
		{
			// 总是显示"自定义统计结果"页标签
			this.tabCtrlShow.SelectedIndex = tabCtrlShow.TabCount - 1;
            
			try
			{
				// An unparsable tag or a failure in the query is swallowed, leaving the last tab
				// selected with whatever the list already held. Selecting that tab first also
				// restarts timer_AllQuery, but ShowData skips the last tab.
				int Label = int.Parse(label8.Tag.ToString().Trim());

				this.statistic.GetAllQueryCustomStatistic(this.lstViewConditionResult, this.progressBar1, 
					Label, dtpStartDate.Value.ToString(), dtpEndDate.Value.ToString());
			}
			catch
			{
			}
		}

		private void timer_Tongji_Tick(object sender, System.EventArgs e)
		{
			// One-shot use of a repeating Forms timer: stopped first, then the side statistics are
			// reloaded using the m_strDT last set by ChangeDTFormat.
			this.timer_Tongji.Enabled = false;
			ShowStatisticData();
		}
	}
}
