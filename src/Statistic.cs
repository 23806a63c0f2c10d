using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySqlConnector;

namespace BrabeLix
{
	/// <summary>
	/// 统计类：读取各站的观测数据并统计。Wind speed, temperature, pressure and rain are stored in
	/// tenths and shown in real units with one decimal.
	/// </summary>
	public class Statistic
	{
		#region --------- 变量 -------------
		public DataSet dataSet = new DataSet();		// 每个站点分组一个表
		private XClientsListGroups m_groups;
		private string m_strConnection;
		private string m_strTableName;

		// 常规六要素列表的列
		private const string m_strSixItems = "StationID AS 站号, DATE_FORMAT(ObservTime, '%Y-%m-%d %H:%i') AS 时间, " +
			"WindDirection AS 风向, ROUND(WindSpeed/10, 1) AS 风速, ROUND(Temperature/10, 1) AS 气温, " +
			"Humidity AS 湿度, ROUND(Pressure/10, 1) AS 气压, ROUND(Rain/10, 1) AS 雨量";

		/// <summary>
		/// The columns of the condition statistics, indexed by the kind that label8's Tag holds:
		/// 0 wind, 1 rain, 2 temperature, 3 humidity, 4 pressure.
		/// </summary>
		private static readonly string[] m_strCustomItems = {
			"ROUND(MAX(WindSpeed)/10, 1) AS 极大风速, ROUND(MIN(WindSpeed)/10, 1) AS 极小风速",
			"ROUND(SUM(Rain)/10, 1) AS 累计雨量, ROUND(MAX(Rain)/10, 1) AS 最多雨量",
			"ROUND(MAX(Temperature)/10, 1) AS 最高气温, ROUND(MIN(Temperature)/10, 1) AS 最低气温, ROUND(AVG(Temperature)/10, 1) AS 平均气温",
			"MIN(Humidity) AS 最小湿度, ROUND(AVG(Humidity), 1) AS 平均湿度",
			"ROUND(AVG(Pressure)/10, 1) AS 平均气压, ROUND(MAX(Pressure)/10, 1) AS 最高气压, ROUND(MIN(Pressure)/10, 1) AS 最低气压"};
		#endregion

		#region --------- 初始化 ------------------
		public Statistic(XClientsListGroups ClientsGroups, string strServer, string strPort, string strUserName,
			string strPassword, string strDataBase)
		{
			m_groups = ClientsGroups;
			m_strTableName = XServerParam.DBTableName;
			m_strConnection = "Server=" + strServer + ";Port=" + strPort + ";User ID=" + strUserName +
				";Password=" + strPassword + ";Database=" + strDataBase;

			foreach (KeyValuePair<string, string[]> group in m_groups)
			{
				DataTable dtbl = dataSet.Tables.Add(group.Key);
				foreach (string strColumn in new string[]{"站号", "时间", "风向", "风速", "气温", "湿度", "气压", "雨量"})
				{
					dtbl.Columns.Add(strColumn);
				}
			}
		}

		/// <summary>
		/// Reads the settings and the station groups of that configuration file.
		/// </summary>
		public Statistic(string strFilePath) : this(XServerParam.Load(strFilePath), XServerParam.DBServer,
			XServerParam.DBPort, XServerParam.DBUserName, XServerParam.DBPassword, XServerParam.DBName)
		{
		}
		#endregion

		#region --------- 站点分组页 --------------
		/// <summary>
		/// Adds a page per table, named after it, holding one details ListView.
		/// </summary>
		public void AddTabPage(TabControl tabCtrl, DataSet ds)
		{
			foreach (DataTable dtbl in ds.Tables)
			{
				TabPage page = new TabPage(dtbl.TableName);
				page.Name = dtbl.TableName;
				ListView lstView = new ListView();
				lstView.View = View.Details;
				lstView.FullRowSelect = true;
				lstView.Dock = DockStyle.Fill;
				page.Controls.Add(lstView);
				tabCtrl.Controls.Add(page);
			}
		}

		/// <summary>
		/// Fills the table with its group's records at that hour, or with bMinute at that minute.
		/// strStationID narrows it to one station; "" means all of the group.
		/// </summary>
		public DataTable LoadData(DataTable dtbl, string strStationID, DateTime dt, bool bMinute)
		{
			string strStations = strStationID;
			foreach (KeyValuePair<string, string[]> group in m_groups)
			{
				if (strStations == "" && group.Key == dtbl.TableName)
				{
					strStations = string.Join(",", group.Value);
				}
			}
			dtbl.Clear();
			return Fill(dtbl, "SELECT " + m_strSixItems + " FROM `{0}` WHERE FIND_IN_SET(StationID, @p0) AND ObservTime = @p1 ORDER BY StationID",
				strStations, GetTime(dt, bMinute));
		}

		public void FillDataToListView(ListView lstView, DataTable dtbl)
		{
			FillListView(lstView, dtbl, null);
		}
		#endregion

		#region --------- 全站统计 ----------------
		/// <summary>
		/// Every station's six elements at that hour (bHour) or minute.
		/// </summary>
		public void GetSixItemsStatistic(ListView lstView, bool bHour, DateTime dt, ProgressBar progressBar)
		{
			DataTable dtbl = Fill(new DataTable(), "SELECT " + m_strSixItems + " FROM `{0}` WHERE ObservTime = @p0 ORDER BY StationID",
				GetTime(dt, !bHour));
			FillListView(lstView, dtbl, progressBar);
		}

		/// <summary>
		/// The newest observation time; the current time while there are no records.
		/// </summary>
		public DateTime GetAllStationsLastDateTime()
		{
			object oLast = Fill(new DataTable(), "SELECT MAX(ObservTime) FROM `{0}`").Rows[0][0];
			return oLast == DBNull.Value ? DateTime.Now : (DateTime)oLast;
		}

		/// <summary>
		/// Classes each station's largest wind speed from start to end (in the current culture's
		/// format) by the bounds; see GetLevelStatistic.
		/// </summary>
		public string[] GetAllStationsWindLevelStatistic(int[] iBounds, string strStart, string strEnd)
		{
			return GetLevelStatistic(iBounds, Fill(new DataTable(),
				"SELECT MAX(WindSpeed) FROM `{0}` WHERE ObservTime BETWEEN @p0 AND @p1 AND WindSpeed IS NOT NULL GROUP BY StationID",
				Convert.ToDateTime(strStart), Convert.ToDateTime(strEnd)));
		}

		/// <summary>
		/// Classes each station's rain summed over that date's hourly records by the bounds.
		/// </summary>
		public string[] GetAllStationsRainLevelStatistic(int[] iBounds, DateTime dtDay)
		{
			return GetLevelStatistic(iBounds, Fill(new DataTable(),
				"SELECT SUM(Rain) FROM `{0}` WHERE ObservTime >= @p0 AND ObservTime < @p1 AND MINUTE(ObservTime) = 0 AND Rain IS NOT NULL GROUP BY StationID",
				dtDay.Date, dtDay.Date.AddDays(1)));
		}

		/// <summary>
		/// The highest temperature at that time, its stations comma-separated, the lowest and its
		/// stations.
		/// </summary>
		public string[] GetAllStationsTemperatureStatistic(string strTime)
		{
			DataTable dtbl = GetValuesAt("ROUND(Temperature/10, 1)", strTime);
			string[] strMax = GetExtreme(dtbl, 0);
			string[] strMin = GetExtreme(dtbl, dtbl.Rows.Count - 1);
			return new string[]{strMax[0], strMax[1], strMin[0], strMin[1]};
		}

		/// <summary>
		/// The lowest humidity at that time and its stations comma-separated.
		/// </summary>
		public string[] GetAllStationsHumidityStatistic(string strTime)
		{
			DataTable dtbl = GetValuesAt("Humidity", strTime);
			return GetExtreme(dtbl, dtbl.Rows.Count - 1);
		}

		/// <summary>
		/// A row per station over the hourly records from start to end, with the columns of the
		/// kind (see m_strCustomItems).
		/// </summary>
		public void GetAllQueryCustomStatistic(ListView lstView, ProgressBar progressBar, int iKind, string strStart, string strEnd)
		{
			DataTable dtbl = Fill(new DataTable(), "SELECT StationID AS 站号, " + m_strCustomItems[iKind] +
				" FROM `{0}` WHERE ObservTime BETWEEN @p0 AND @p1 AND MINUTE(ObservTime) = 0 GROUP BY StationID ORDER BY StationID",
				Convert.ToDateTime(strStart), Convert.ToDateTime(strEnd));
			FillListView(lstView, dtbl, progressBar);
		}
		#endregion

		#region --------- 内部函数 ----------------
		/// <summary>
		/// The time cut to the hour, or with bMinute to the minute.
		/// </summary>
		private DateTime GetTime(DateTime dt, bool bMinute)
		{
			return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, bMinute ? dt.Minute : 0, 0);
		}

		/// <summary>
		/// Runs the query on the configured table ({0}) with the values as @p0, @p1 ... and adds
		/// its rows to the table.
		/// </summary>
		private DataTable Fill(DataTable dtbl, string strSql, params object[] oValues)
		{
			using (MySqlConnection conn = new MySqlConnection(m_strConnection))
			{
				MySqlCommand cmd = new MySqlCommand(string.Format(strSql, m_strTableName), conn);
				for (int i = 0; i < oValues.Length; i++)
				{
					cmd.Parameters.AddWithValue("@p" + i, oValues[i]);
				}
				new MySqlDataAdapter(cmd).Fill(dtbl);
			}
			return dtbl;
		}

		/// <summary>
		/// Each station's value at that time, highest first.
		/// </summary>
		private DataTable GetValuesAt(string strValue, string strTime)
		{
			return Fill(new DataTable(), "SELECT StationID, " + strValue + " FROM `{0}` WHERE ObservTime = @p0 AND " + strValue +
				" IS NOT NULL ORDER BY 2 DESC, StationID", Convert.ToDateTime(strTime));
		}

		/// <summary>
		/// The value of that row and every station that has it, comma-separated; "无数据" and no
		/// station where the table is empty.
		/// </summary>
		private string[] GetExtreme(DataTable dtbl, int iRow)
		{
			if (dtbl.Rows.Count == 0)
			{
				return new string[]{"无数据", ""};
			}
			object oValue = dtbl.Rows[iRow][1];
			List<string> lstStations = new List<string>();
			foreach (DataRow row in dtbl.Rows)
			{
				if (row[1].Equals(oValue))
				{
					lstStations.Add(row[0].ToString());
				}
			}
			return new string[]{oValue.ToString(), string.Join(",", lstStations.ToArray())};
		}

		/// <summary>
		/// Entry i counts the stations whose value v has bounds[i] &lt; v &lt;= bounds[i+1], as
		/// "count-percent%" of the stations in the table, for example "3-23.1%"; "0-无数据" while
		/// the table is empty.
		/// </summary>
		private string[] GetLevelStatistic(int[] iBounds, DataTable dtbl)
		{
			string[] strLevels = new string[iBounds.Length - 1];
			for (int i = 0; i < strLevels.Length; i++)
			{
				int iCount = 0;
				foreach (DataRow row in dtbl.Rows)
				{
					double dValue = Convert.ToDouble(row[0]);
					if (iBounds[i] < dValue && dValue <= iBounds[i + 1])
					{
						iCount++;
					}
				}
				strLevels[i] = dtbl.Rows.Count == 0 ? "0-无数据" : iCount + "-" + (iCount * 100.0 / dtbl.Rows.Count).ToString("0.0") + "%";
			}
			return strLevels;
		}

		/// <summary>
		/// A column per table column and an item per row, on the ListView's own thread; the bar,
		/// where given, steps per row.
		/// </summary>
		private void FillListView(ListView lstView, DataTable dtbl, ProgressBar progressBar)
		{
			if (lstView.InvokeRequired)
			{
				lstView.Invoke(new MethodInvoker(delegate { FillListView(lstView, dtbl, progressBar); }));
				return;
			}
			lstView.BeginUpdate();
			lstView.Clear();
			foreach (DataColumn col in dtbl.Columns)
			{
				lstView.Columns.Add(col.ColumnName, 120);
			}
			if (progressBar != null)
			{
				progressBar.Value = 0;
				progressBar.Maximum = dtbl.Rows.Count;
			}
			foreach (DataRow row in dtbl.Rows)
			{
				ListViewItem item = new ListViewItem(row[0].ToString());
				for (int i = 1; i < dtbl.Columns.Count; i++)
				{
					item.SubItems.Add(row[i].ToString());
				}
				lstView.Items.Add(item);
				if (progressBar != null)
				{
					progressBar.PerformStep();
				}
			}
			lstView.EndUpdate();
		}
		#endregion
	}
}
