using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BrabeLix.Tests
{
	public class PrintServiceTests
	{
		private static object Field(PrintServiceClass print, string strName)
		{
			return typeof(PrintServiceClass).GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(print);
		}

		[Fact]
		public void ALongWideListGoesOnInColumnStripsThenInLaterRows()
		{
			// 100 rows of eight columns 200 wide: the first five fit the margin width, the other
			// three go to a second strip.
			ListView lstView = new ListView();
			for (int i = 0; i < 8; i++)
			{
				lstView.Columns.Add("列" + i);
			}
			for (int r = 0; r < 100; r++)
			{
				ListViewItem item = lstView.Items.Add(r + "-0");
				for (int i = 1; i < 8; i++)
				{
					item.SubItems.Add(r + "-" + i);
				}
			}
			PrintServiceClass print = new PrintServiceClass();
			print.PrintBody = lstView;
			print.PrintColWidths = new int[]{200, 200, 200, 200, 200, 200, 200, 200};
			print.PrintColTitleMode = false;
			print.PrintTitle = "常规六要素";

			// After each page: the first row and the first column of the next page.
			List<int[]> lstNext = new List<int[]>();
			PrintDocument doc = (PrintDocument)Field(print, "printDocument");
			doc.PrintPage += delegate { lstNext.Add(new int[]{(int)Field(print, "iRowEnd"), (int)Field(print, "iColEnd")}); };
			PreviewPrintController preview = new PreviewPrintController();
			doc.PrintController = preview;
			doc.Print();

			int iRows = lstNext[1][0];
			Assert.InRange(iRows, 10, 99);
			Assert.Equal(2 * (int)Math.Ceiling(100.0 / iRows), lstNext.Count);
			Assert.Equal(lstNext.Count, preview.GetPreviewPageInfo().Length);
			for (int iPage = 0; iPage < lstNext.Count; iPage++)
			{
				Assert.Equal(new int[]{Math.Min(100, (iPage + 1) / 2 * iRows), iPage % 2 == 0 ? 5 : 0}, lstNext[iPage]);
			}

			// Exactly two pages of rows leave no blank page after them.
			while (lstView.Items.Count > 2 * iRows)
			{
				lstView.Items.RemoveAt(lstView.Items.Count - 1);
			}
			doc.Print();
			Assert.Equal(4, preview.GetPreviewPageInfo().Length);
		}
	}
}
