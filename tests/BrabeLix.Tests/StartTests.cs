using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BrabeLix.Tests
{
	/// <summary>
	/// The query window as the main window opens it, with its timers and worker thread.
	/// </summary>
	public class StartTests
	{
		private static T Find<T>(Control ctl, string strName) where T : Control
		{
			return (T)ctl.Controls.Find(strName, true)[0];
		}

		/// <summary>
		/// Lets the window's events run until the condition holds, for at most 20 seconds.
		/// </summary>
		private static void Pump(Func<bool> bDone)
		{
			DateTime dtEnd = DateTime.Now.AddSeconds(20);
			while (!bDone() && DateTime.Now < dtEnd)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Shows the main window and waits until its query window shows the newest hour. Controls
		/// are touched only from their own thread, as Windows Forms asks.
		/// </summary>
		internal static AllQuery Open(MainForm main)
		{
			Control.CheckForIllegalCrossThreadCalls = true;
			main.Show();
			Application.DoEvents();
			AllQuery query = (AllQuery)main.OwnedForms[0];
			ListView lstView = Find<ListView>(query, "lstViewSixElementsResult");
			Pump(() => lstView.Items.Count > 0);
			return query;
		}

		[Fact]
		public void TheMainWindowOpensTheQueryWindowWithTheGroupTabsAndTheNewestHour()
		{
			Db.Reset(Db.Row("57494", "2026-12-10 07:00", 260, 30, 50, 82, 10133, 5),
				Db.Row("57494", "2026-12-10 08:00", 270, 35, 52, 80, 10132, 12),
				Db.Row("57580", "2026-12-10 08:00", 45, 35, 61, 65, 10110, 0),
				Db.Row("57494", "2026-12-10 08:05", 275, 38, 53, 79, 10131, 0));

			using (MainForm main = new MainForm())
			{
				AllQuery query = Open(main);
				TabControl tabCtrlShow = Find<TabControl>(query, "tabCtrlShow");
				Assert.Equal(new string[]{"常规六要素", "城区", "东部", "西部", "条件统计结果"},
					tabCtrlShow.TabPages.Cast<TabPage>().Select(page => page.Text).ToArray());

				ListView lstView = Find<ListView>(query, "lstViewSixElementsResult");
				Assert.Equal(new string[]{"57494", "57580"}, Db.Column(lstView, 0));
				Assert.Equal(new string[]{"2026-12-10 08:00", "2026-12-10 08:00"}, Db.Column(lstView, 1));
				Assert.Equal("数据处理完毕！", Find<Label>(query, "lblShowDataDesc").Text);
				Assert.Equal("2个100.0%", Find<TextBox>(query, "txtThreeLevel").Text);
				query.Close();
			}
		}

		[Fact]
		public void AutoRefreshShowsNewRecordsAgainAndAgain()
		{
			Db.Reset(Db.Row("57494", "2026-12-10 08:00", 270, 35, 52, 80, 10132, 12));
			using (MainForm main = new MainForm())
			{
				AllQuery query = Open(main);
				ListView lstView = Find<ListView>(query, "lstViewSixElementsResult");

				// In hourly mode 60 minutes starts the refresh; the test then shortens its interval. A
				// key that moves in the box is no wrong input.
				ComboBox cbFlushMinute = Find<ComboBox>(query, "cbFlushMinute");
				cbFlushMinute.SelectedIndex = 3;
				Assert.Empty(Dialogs.Answer("", () => typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(cbFlushMinute, new object[]{new KeyEventArgs(Keys.Down)})));
				CheckBox cbRefresh = Find<CheckBox>(query, "cbRefresh");
				cbRefresh.Checked = true;
				System.Timers.Timer timerRefresh = (System.Timers.Timer)typeof(AllQuery)
					.GetField("timerRefresh", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(query);
				Assert.Equal(3600000, timerRefresh.Interval);
				timerRefresh.Interval = 200;

				foreach (string strStation in new string[]{"57496", "57580"})
				{
					int iCount = lstView.Items.Count + 1;
					Db.Add(Db.Row(strStation, "2026-12-10 08:00", 90, 180, 61, 75, 10120, 0));
					Pump(() => lstView.Items.Count == iCount);
					Assert.Equal(iCount, lstView.Items.Count);
				}
				cbRefresh.Checked = false;
				query.Close();
			}
		}
	}
}
