/*
 * Exports a Windows Forms ListView's rows to an Excel workbook through Excel COM automation.
 * Callers set listView, and optionally FileName and IsOpen, before calling ExportExcel.
 * ExportExcel asks for a save path and fills the first worksheet with the headers and cell text.
 * It then saves a copy, quits Excel and, if IsOpen is set and saving worked, opens the file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Excel;    //引用Excel命名空间

namespace BrabeLix
{
	/// <summary>
	/// 导出Excel类
	/// </summary>
	class ExportExcelClass
	{
		#region  导出数据到Excel对象

		/// <summary>
		/// File name the save dialog offers when FileName was never set.
		/// </summary>
		private string strFileName = "Northwind Sheet";
		private bool bIsOpen;
		private ListView lvlistView;

		public string FileName
		{
			set
			{
				strFileName = value;
			}
		}

		public bool IsOpen
		{
			set
			{
				bIsOpen = value;
			}
		}

		public System.Windows.Forms.ListView listView
		{
			set
			{
				lvlistView = value;
			}
		}

		/// <summary>
		/// 导出数据到Excel文件中
		/// </summary>
		public void ExportExcel()
		{

			if(lvlistView==null || lvlistView.Items.Count==0)
			{
				MessageBox.Show("没有数据,请先查询出要导出的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return ;
			}

			string FilePath="";
			// Becomes true only after SaveCopyAs succeeds, and gates opening the file at the end.
			bool bExpFlag=false;

			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.DefaultExt = "xls";
			saveDialog.Filter = "Excel文件|*.xls";
			saveDialog.FileName = strFileName;
			DialogResult result = saveDialog.ShowDialog();
			FilePath=saveDialog.FileName;

			// A cancelled dialog ends the export.
			if (result != DialogResult.OK) 
			{
				return; 
			}

			Excel.ApplicationClass application = null;
			try
			{
				application =new Excel.ApplicationClass();
				if (application==null)
				{
					MessageBox.Show("无法创建Excel对象，可能您的机子未安装Excel");
					return;
				}

				Excel.Workbooks workbooks=application.Workbooks;
				Excel.Workbook workbook=workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
				Excel.Worksheet worksheet=(Excel.Worksheet)workbook.Worksheets[1];//取得sheet1

				//写入标题
				for (int i = 0; i < lvlistView.Columns.Count; i++)
				{
					// Excel cells are 1-based and row 1 holds the headers, so column i goes to
					// cell column i + 1.
					worksheet.Cells[1, i + 1] = lvlistView.Columns[i].Text;
				}
				//写入数值
				for (int r = 0; r < lvlistView.Items.Count; r ++)
				{
					for (int i = 0; i < lvlistView.Columns.Count; i++)
					{
						// Item r lands below the header row, e.g. the first item (r = 0) goes to
						// row 2.
						worksheet.Cells[r + 2, i + 1] = lvlistView.Items[r].SubItems[i].Text;
					}
				}
				worksheet.Columns.EntireColumn.AutoFit();//列宽自适应
				worksheet.Columns.EntireColumn.HorizontalAlignment=Excel.XlHAlign.xlHAlignCenter;

				if (FilePath!="")
				{
					try
					{
						// Marking the workbook saved lets Quit close it without a save prompt,
						// while SaveCopyAs writes the file without changing the workbook's own
						// path.
						workbook.Saved=true;
						workbook.SaveCopyAs(FilePath);
						bExpFlag=true;
					}
					catch(Exception ex)
					{
						bExpFlag=false;
						MessageBox.Show("导出文件时出错,文件可能正被打开！\n"+ex.Message);
					}
				}
				else
				{
					bExpFlag=false;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("导出Excel时出错！\n"+ex.Message);
			}
			finally
			{
				// Excel quits whether the export ended well or not.
				if (application!=null)
				{
					application.Quit();
				}
				GC.Collect();//强行销毁 
			}

			if(bIsOpen)
			{
				// Opening also requires the file to exist on disk at that path.
				if(bExpFlag && File.Exists(FilePath))
				{
					Process.Start(FilePath);
				}
			}
		}

		#endregion
		
	}
}
