using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrabeLix
{
	/// <summary>
	/// 主窗口：在客户区上打开全站查询窗体，菜单打印或导出其所选页的列表
	/// </summary>
	public class MainForm : Form
	{
		#region --------- 全局变量 -------------
		private Panel pnlClient = new Panel();
		private MenuStrip menuMain = new MenuStrip();
		private AllQuery allQuery;
		private PrintServiceClass printService = new PrintServiceClass();
		#endregion

		#region --------- 窗体初始化 ------------------
		public MainForm()
		{
			this.Text = "自动气象站全站查询";
			this.ClientSize = new System.Drawing.Size(1014, 620);
			pnlClient.Dock = DockStyle.Fill;
			menuMain.Items.Add("页面设置", null, new EventHandler(this.menuPageSetup_Click));
			menuMain.Items.Add("打印预览", null, new EventHandler(this.menuPrintPreview_Click));
			menuMain.Items.Add("打印", null, new EventHandler(this.menuPrint_Click));
			menuMain.Items.Add("导出Excel", null, new EventHandler(this.menuExportExcel_Click));
			this.Controls.Add(pnlClient);
			this.Controls.Add(menuMain);
			this.MainMenuStrip = menuMain;
			this.Shown += new EventHandler(this.MainForm_Shown);
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			allQuery = new AllQuery(new XClientsListGroups(), pnlClient);
			allQuery.Show(this);
		}
		#endregion

		#region --------- 打印、导出 ------------------
		/// <summary>
		/// The ListView of the query window's selected tab, and that tab's text as the title.
		/// </summary>
		private ListView GetShownList(out string strTitle)
		{
			strTitle = "";
			foreach (Control ctl in allQuery.Controls.Find("tabCtrlShow", true))
			{
				TabPage page = ((TabControl)ctl).SelectedTab;
				strTitle = page.Text;
				foreach (Control ctlPage in page.Controls)
				{
					if (ctlPage is ListView)
					{
						return (ListView)ctlPage;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Hands the shown list to the print service, a column width per column that holds the
		/// heading and the longest cell in the print font.
		/// </summary>
		private void SetPrintBody()
		{
			string strTitle;
			ListView lstView = GetShownList(out strTitle);
			printService.PrintBody = lstView;
			printService.PrintTitle = strTitle;
			printService.PrintColTitleMode = false;
			if (lstView != null)
			{
				int[] iColWidths = new int[lstView.Columns.Count];
				Font printFont = new Font("宋体", 12, FontStyle.Regular);
				Graphics g = lstView.CreateGraphics();
				for (int i = 0; i < iColWidths.Length; i++)
				{
					float fWidth = g.MeasureString(lstView.Columns[i].Text, printFont).Width;
					foreach (ListViewItem item in lstView.Items)
					{
						fWidth = Math.Max(fWidth, g.MeasureString(item.SubItems[i].Text, printFont).Width);
					}
					// Screen pixels in hundredths of an inch, the printer's unit, and a gap of 10.
					iColWidths[i] = (int)(fWidth * 100 / g.DpiX) + 10;
				}
				g.Dispose();
				printFont.Dispose();
				printService.PrintColWidths = iColWidths;
			}
		}

		private void menuPageSetup_Click(object sender, EventArgs e)
		{
			SetPrintBody();
			printService.GARTABEXPageSetup();
		}

		private void menuPrintPreview_Click(object sender, EventArgs e)
		{
			SetPrintBody();
			printService.GARTABEXPrintPreView();
		}

		private void menuPrint_Click(object sender, EventArgs e)
		{
			SetPrintBody();
			printService.GARTABEXPrint();
		}

		private void menuExportExcel_Click(object sender, EventArgs e)
		{
			string strTitle;
			ExportExcelClass export = new ExportExcelClass();
			export.listView = GetShownList(out strTitle);
			export.FileName = strTitle;
			export.ExportExcel();
		}
		#endregion
	}
}
