using System;
using System.Linq;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

// The tests share one table, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrabeLix.Tests
{
	/// <summary>
	/// The database of Config/SetDB.xml, emptied and filled by each test.
	/// </summary>
	static class Db
	{
		/// <summary>
		/// A record: station, time, wind direction, and wind speed, temperature, humidity, pressure
		/// and rain as stored.
		/// </summary>
		public static object[] Row(string strStation, string strTime, int iDirection, int iSpeed, int iTemperature,
			int iHumidity, int iPressure, int iRain)
		{
			return new object[]{strStation, DateTime.Parse(strTime), iDirection, iSpeed, iTemperature, iHumidity, iPressure, iRain};
		}

		/// <summary>
		/// Empties the table and adds the records.
		/// </summary>
		public static void Reset(params object[][] rows)
		{
			Execute("DELETE FROM " + XServerParam.DBTableName);
			Add(rows);
		}

		public static void Add(params object[][] rows)
		{
			foreach (object[] row in rows)
			{
				Execute("INSERT INTO " + XServerParam.DBTableName + " VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", row);
			}
		}

		private static void Execute(string strSql, params object[] oValues)
		{
			using (MySqlConnection conn = new MySqlConnection("Server=" + XServerParam.DBServer + ";Port=" + XServerParam.DBPort +
				";User ID=" + XServerParam.DBUserName + ";Password=" + XServerParam.DBPassword + ";Database=" + XServerParam.DBName))
			{
				conn.Open();
				MySqlCommand cmd = new MySqlCommand(strSql, conn);
				for (int i = 0; i < oValues.Length; i++)
				{
					cmd.Parameters.AddWithValue("@p" + i, oValues[i]);
				}
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The texts of one column of a ListView, top to bottom.
		/// </summary>
		public static string[] Column(ListView lstView, int iColumn)
		{
			return lstView.Items.Cast<ListViewItem>().Select(item => item.SubItems[iColumn].Text).ToArray();
		}
	}
}
