using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BrabeLix.Tests
{
	public class ExportExcelTests
	{
		[Fact]
		public void TheShownListGoesToTheChosenFileAndAFailureIsTold()
		{
			Db.Reset(Db.Row("57494", "2026-12-10 08:00", 270, 35, 52, 80, 10132, 12),
				Db.Row("57580", "2026-12-10 08:00", 45, 35, 61, 65, 10110, 0));
			using (MainForm main = new MainForm())
			{
				AllQuery query = StartTests.Open(main);
				ToolStripItem menuExport = main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(item => item.Text == "导出Excel");
				string strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");

				Assert.Equal(new string[]{"文件"}, Dialogs.Answer(strPath, menuExport.PerformClick));
				Assert.Equal(new string[]{"站号\t时间\t风向\t风速\t气温\t湿度\t气压\t雨量",
					"57494\t2026-12-10 08:00\t270\t3.5\t5.2\t80\t1013.2\t1.2",
					"57580\t2026-12-10 08:00\t45\t3.5\t6.1\t65\t1011.0\t0.0"}, File.ReadAllLines(strPath));
				File.Delete(strPath);

				// A row without its other cells can't be written: the user is told, and no file is made.
				((ListView)query.Controls.Find("lstViewSixElementsResult", true)[0]).Items.Add("57496");
				strPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
				string[] strShown = Dialogs.Answer(strPath, menuExport.PerformClick).ToArray();
				Assert.Equal("文件", strShown[0]);
				Assert.StartsWith("导出Excel时出错！", strShown[1]);
				Assert.False(File.Exists(strPath));
				query.Close();
			}
		}
	}
}
