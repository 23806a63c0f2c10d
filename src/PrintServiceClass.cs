/*
 * Prints the rows of a ListView as a landscape table, with a title, caption, date, operator, a
 * ruled heading band and a page count. It offers page setup, print and preview dialogs, all over
 * one shared PrintDocument. The public setters fill in the header texts, column widths and list
 * before a dialog method runs, and each dialog method stops with a message box when the list is
 * missing or empty. Printing runs through the document's events: BeginPrint resets the shared row,
 * column and page counters, and each PrintPage call draws the header, one block of rows for one
 * strip of columns, and the footer. DrawBody advances those counters so pages go strip by strip
 * across the columns before moving down to the next block of rows.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrabeLix
{    
	public class PrintServiceClass
	{
		private PageSetupDialog pageSetupDialog        ;
		private PrintDocument printDocument            ;
		private PrintDialog printDialog                ;
		private PrintPreviewDialog printPreviewDialog  ;

		private Font printFont = new Font("宋体", 12, FontStyle.Regular);
		/// <summary>
		/// Print position shared between PrintPage calls: iColEnd is the first column of the
		/// current strip, iCurRow and iCurCol are loop cursors, and iCurPage and iTolPage feed the
		/// page label.
		/// </summary>
		private int iCurRow, iCurCol, iColEnd, iTolPage, iCurPage;
		private ListView lstViewQueryResult;
		private string strPrintTitle="无标题打印文档";
		private string strPrintCaption="无打印文档副标题";
		private string strPrintAuthor="";
		private string strPrintDate=DateTime.Now.ToShortDateString();
		private object oPrintBody;
		private string strPrintDocumentName="Draletia Sounding";
		/// <summary>
		/// Width of each column, indexed by column position; ComputePages, DrawColTitle and
		/// DrawBody read one entry per list column, so it needs at least as many entries as the
		/// list has columns.
		/// </summary>
		private int[] iColWidths;
		private bool bPrintTitle=true;
		private bool bPrintGrid=true;
		private bool bPrintColTitleMode = true;
		/// <summary>
		/// First list item of the current row block; 1 in column-title mode, where item 0 holds the
		/// headings.
		/// </summary>
		private int iRowEnd = 1;
		public string PrintTitle
		{
			set
			{
				strPrintTitle=value;
			}
		}

		public string PrintCaption
		{
			set
			{
				strPrintCaption=value;
			}
		}

		public string PrintAuthor
		{
			set
			{
				strPrintAuthor=value;
			}
		}

		public string PrintDate
		{
			set
			{
				strPrintDate=value;
			}
		}

		public ListView PrintBody
		{
			set
			{
				lstViewQueryResult=value;
			}
		}

		public string PrintDocumentName
		{
			set
			{
				strPrintDocumentName=value;
				// The constructor has already created the document, so a later name change is
				// written straight through to it.
				printDocument.DocumentName=strPrintDocumentName;
			}
		}

		public int[] PrintColWidths
		{
			set
			{
				iColWidths=value;
			}
		}

		/// <summary>
		/// When true, the first list item supplies the column headings and is skipped as data; when
		/// false, the ListView column headers are used and data starts at item 0.
		/// </summary>
		public bool PrintColTitleMode
		{
			get
			{
				return bPrintColTitleMode;
			}
			set
			{
				bPrintColTitleMode = value;
				if (bPrintColTitleMode)
				{
					iRowEnd=1;
				}
				else
				{
					iRowEnd=0;
				}
			}
		}

		public bool IsPrintTitle
		{
			get
			{
				return bPrintTitle;
			}
			set
			{
				bPrintTitle=value;
			}
		}

		public bool IsPrintGrid
		{
			get
			{
				return bPrintGrid;
			}
			set
			{
				bPrintGrid=value;
			}
		}

		/// <summary>
		/// Ties all three dialogs to the one PrintDocument, so page settings chosen in setup reach
		/// both printing and preview. Margins of 39 are in hundredths of an inch, and pages default
		/// to landscape. The preview icon is read from the resources of AllQuery.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(AllQuery));

			pageSetupDialog         = new System.Windows.Forms.PageSetupDialog();
			printDocument           = new System.Drawing.Printing.PrintDocument();			
			printDialog             = new System.Windows.Forms.PrintDialog();
			printPreviewDialog      = new System.Windows.Forms.PrintPreviewDialog();

			pageSetupDialog.Document = printDocument;
			pageSetupDialog.EnableMetric = true;
			pageSetupDialog.PageSettings.Margins = new Margins(39, 39, 39, 39);

			printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			printDocument.BeginPrint += new PrintEventHandler(printDocument_BeginPrint);
			printDocument.DefaultPageSettings.Landscape = true;

			printDialog.Document = printDocument;
			printDialog.UseEXDialog = true;

			// printPreviewDialog
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog.Name = "printPreviewDialog1";
			this.printPreviewDialog.ShowIcon = false;
			this.printPreviewDialog.Visible = false;
		}

		/// <summary>
		/// Gives the first three columns 60, 120 and 170 and every later one 75; iCount must be at
		/// least 3, since indexes 0 to 2 are written regardless.
		/// </summary>
		private void InitColWidth(int iCount)
		{
			iColWidths=new int[iCount];
			iColWidths[0]=60;
			iColWidths[1]=120;
			iColWidths[2]=170;
			for (int i=3; i < iCount; i++)
			{
				iColWidths[i]=75;
			}
		}
		public PrintServiceClass()
		{
			// Must run before the name is set, because it creates printDocument.
			InitializeComponent();
			
			printDocument.DocumentName=strPrintDocumentName;
			InitColWidth(5);
		}

		public void GARTABEXPageSetup()
		{
			if (lstViewQueryResult == null || lstViewQueryResult.Items.Count<=0)
			{
				MessageBox.Show("没有数据,请先查询出要打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			pageSetupDialog.ShowDialog();
		}

		public void GARTABEXPrint()
		{
			// Check All conditions . . .
			if (lstViewQueryResult == null || lstViewQueryResult.Items.Count<=0)
			{
				MessageBox.Show("没有数据,请先查询出要打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
		
			// Printing starts only when the user confirms the dialog; Cancel prints nothing.
			DialogResult result = printDialog.ShowDialog();
			if(result == DialogResult.OK)
			{
				// Mono's print preview leaves its own controller in the document: the print puts
				// the standard one back, or its pages would go to the preview.
				printDocument.PrintController = new StandardPrintController();
				printDocument.Print();
			}
		}

		public void GARTABEXPrintPreView()
		{
			// Check All conditions . . .
			if (lstViewQueryResult == null || lstViewQueryResult.Items.Count<=0)
			{
				MessageBox.Show("没有数据,请先查询出要打印的数据!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			
			printPreviewDialog.ShowDialog();
		}

		#region Event Handle Part
		/// <summary>
		/// Runs before the first page of every print or preview job, so a second job starts again
		/// from the first row block and strip instead of where the last one stopped.
		/// </summary>
		private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			iCurRow=0;
			if (bPrintColTitleMode)
			{
				iRowEnd=1;
			}
			else
			{
				iRowEnd=0;
			}
			iCurCol=0;
			iColEnd=0;
			iTolPage=0;
			iCurPage=0;
		}

		/// <summary>
		/// Called once per page; the header and rules are redrawn on every page, and DrawBody
		/// decides whether another page follows.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
				DrawTitle(e, strPrintTitle, strPrintCaption);
				DrawDateTime(e, strPrintDate);
				DrawAuthor(e, strPrintAuthor);
				DrawTopLine(e);
				DrawBody(e);
				DrawBottomLine(e);
		}

		/// <summary>
		/// Packs the widths of the list's columns greedily into strips no wider than the margin
		/// width. For example, widths 60,120,170,75,75 total 500, which fits one strip in a width
		/// of 1000, so this returns 1. In a width of 300 the strips are 60+120 | 170+75 | 75, so it
		/// returns 3.
		/// </summary>
		private int ComputePages(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;

			int iColLength = lstViewQueryResult.Columns.Count;

			int iCurWidth=0;
			int iPages=0;
			int i;
			for (i=0; i < iColLength; i++)
			{
				if (iCurWidth+iColWidths[i] > e.MarginBounds.Width)
				{
					iPages++;
					iCurWidth=0;
				}
				iCurWidth+=iColWidths[i];
			}

			// The last strip is never closed inside the loop, hence the +1; an empty column list
			// also gives 1.
			return iPages+1;
		}

		private void DrawColTitle(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;

			float fTopMargin = 0;

			float xPos;
			float yPos;

			xPos = e.MarginBounds.Left;
			int iCurWidth = 0;

			string strColTitle = null;

			// Starts at the strip's first column and stops before the first column that would pass
			// the margin width, the same cut DrawBody makes for the rows.
			for (iCurCol=iColEnd; iCurCol < lstViewQueryResult.Columns.Count; iCurCol++)
			{
				if (iCurWidth+iColWidths[iCurCol] > e.MarginBounds.Width)
				{
					break;
				}

				// Headings sit 88 units below the margin top, inside the grey band that
				// DrawTopLine fills from 85.
				yPos = e.MarginBounds.Top + fTopMargin + 88;

				if (bPrintColTitleMode)
				{
					strColTitle = lstViewQueryResult.Items[0].SubItems[iCurCol].Text;
				}
				else
				{
					strColTitle = lstViewQueryResult.Columns[iCurCol].Text;
				}
				//去掉浮动表日期中的前两位
				if(strColTitle.Length>4 && strColTitle.Substring(strColTitle.Length-2) == "时间")
				{
					// Keeps only the last four characters of a heading longer than four that ends
					// in the two-character suffix; for example, a seven-character heading keeps
					// its final four.
					strColTitle = strColTitle.Substring(strColTitle.Length-4);
				}
				
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Near;
				sf.FormatFlags = StringFormatFlags.FitBlackBox;
				
				g.DrawString(strColTitle, printFont, Brushes.Black, xPos+iCurWidth, yPos, sf);
				sf.Dispose();

				iCurWidth += iColWidths[iCurCol];
			}
		}

		private void DrawBody(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;

			float rows = 0;
			float fTopMargin = 0;
			float xRightPos,yBottomPos;
			int iCurWidth;

			string strContent = "";			
			
			xRightPos = e.MarginBounds.Left;
			yBottomPos = e.MarginBounds.Top;
			
			// The 150 units are held back for the title, date and heading band, and only whole rows
			// count. For example, a margin height of 700 with a font height of 16 gives 34 rows.
			rows=(int)((e.MarginBounds.Height-150)/printFont.GetHeight(g)) ;
			// Rows per page are clamped to the items left from iRowEnd on; for example, 40 items
			// at 34 rows per page with iRowEnd 34 give 6 rows on the last block.
			if (lstViewQueryResult.Items.Count < rows)
			{
				rows=lstViewQueryResult.Items.Count;
			}
			if (lstViewQueryResult.Items.Count-iRowEnd < rows)
			{
				rows=lstViewQueryResult.Items.Count-iRowEnd;
			}

			// Headings are drawn for the same strip as the rows, so each strip page repeats its
			// own headings.
			DrawColTitle(e);

			for (iCurRow=iRowEnd; iCurRow < rows+iRowEnd; iCurRow++)
			{
				iCurWidth = 0;
				strContent="";

				for (iCurCol=iColEnd; iCurCol < lstViewQueryResult.Columns.Count; iCurCol++ )
				{
					if (iCurWidth+iColWidths[iCurCol] > e.MarginBounds.Width)
					{
						break;
					}
					// Row k of the block (iCurRow minus iRowEnd) sits k+1 font heights plus 90
					// below the margin top, so the first row falls just under the heading band.
					yBottomPos=e.MarginBounds.Top+(iCurRow-iRowEnd+1)*printFont.GetHeight(g) + fTopMargin + 90;

					strContent = lstViewQueryResult.Items[iCurRow].SubItems[iCurCol].Text;

					StringFormat sf = new StringFormat();
					sf.Alignment = StringAlignment.Near;
					sf.FormatFlags = StringFormatFlags.FitBlackBox;
					
					g.DrawString(strContent, printFont, Brushes.Black, xRightPos+iCurWidth, yBottomPos, sf);
					sf.Dispose();

					iCurWidth += iColWidths[iCurCol];
				}
			}

			// iCurCol at the column count means the last strip of this block is done, so the next
			// page moves down to the following row block and back to column 0.
			if (iCurCol >= lstViewQueryResult.Columns.Count)
			{
				iRowEnd=iCurRow;
				iCurCol=0;
			}
			
			// If columns remain, iColEnd takes the first one that did not fit, and the next page
			// repeats the same rows for that strip.
			iColEnd=iCurCol;

			float iRowCount;
			iRowCount = (int)((e.MarginBounds.Height-150)/printFont.GetHeight(g));

			// Ceiling of data rows divided by rows per page; the heading row of the column-title
			// mode is no data row. For example, 100 items at 34 rows gives 3.
			int iDataCount = lstViewQueryResult.Items.Count - (bPrintColTitleMode ? 1 : 0);
			iTolPage = (int) ( iDataCount / iRowCount);
			if (iDataCount > iTolPage*iRowCount)
			{
				iTolPage ++;
			}

			// Compute the Additional pages. Caused by paper size and page margin
			iTolPage *= ComputePages(e);

			// The total is recomputed on every page as row blocks times column strips; for
			// example, 99 data rows at 34 rows per page with two strips give 3 × 2 = 6 pages.
			iCurPage++;
			DrawPages(e, iCurPage, iTolPage);

			if (iCurPage < iTolPage)
			{
				e.HasMorePages = true;
			}
			else
			{
				e.HasMorePages = false;
			}
		}

		private void DrawTopLine(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
	
			// The band is one measured line of the body font plus 1 high, enough for one row of
			// headings.
			int iFontHeight = (int) e.Graphics.MeasureString("宋体", printFont).Height + 1;

			// Draw Col title Background area
			g.FillRectangle(Brushes.LightGray, 
				e.MarginBounds.X, 
				e.MarginBounds.Y+85, e.MarginBounds.Width, iFontHeight);

			// A 3-wide rule at 81 closes the header, and thin rules at 85 and at 85 plus the band
			// height frame the grey heading band.
			Pen p = new Pen(Color.Black, 3);
			g.DrawLine(p, e.MarginBounds.X, e.MarginBounds.Y+81,
				e.MarginBounds.X+e.MarginBounds.Width, e.MarginBounds.Y+81);

			p.Width = 1;
			g.DrawLine(p, e.MarginBounds.X, e.MarginBounds.Y+85,
				e.MarginBounds.X+e.MarginBounds.Width, e.MarginBounds.Y+85);
			g.DrawLine(p, e.MarginBounds.X, e.MarginBounds.Y+iFontHeight+85,
				e.MarginBounds.X+e.MarginBounds.Width, e.MarginBounds.Y+iFontHeight+85);
			p.Dispose();
		}

		private void DrawBottomLine(PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			
			// Draw Line
			Pen p = new Pen(Color.Black, 1);
			// The footer rules are placed from the margin height: a thin one at 7 and a thick one
			// at 12 below it.
			g.DrawLine(p, e.MarginBounds.X, e.MarginBounds.Height+7,
				e.MarginBounds.X+e.MarginBounds.Width, e.MarginBounds.Height+7);
			p.Width = 3;
			g.DrawLine(p, e.MarginBounds.X, e.MarginBounds.Height+12,
				e.MarginBounds.X+e.MarginBounds.Width, e.MarginBounds.Height+12);
			p.Dispose();
		}

		private void DrawTitle(PrintPageEventArgs e, string strtitle, string strcaption)
		{
			Font titlefont = new Font("宋体", 25, FontStyle.Bold);
			int iWidth, iHeight;
			Point pPoint;

			// Draw Title . . .
			iWidth = (int) e.Graphics.MeasureString(strtitle, titlefont).Width;
			iHeight = (int) e.Graphics.MeasureString(strtitle, titlefont).Height;

			// The title is centred by subtracting half its measured width from the middle of the
			// margin box; the caption goes one title height plus 5 lower.
			pPoint = new Point(e.MarginBounds.Left+e.MarginBounds.Width/2-iWidth/2, e.MarginBounds.Top);
			e.Graphics.DrawString(strtitle, 
				titlefont, Brushes.Black, pPoint);

			// Draw Caption . . .
			titlefont.Dispose();
			// titlefont now refers to the shared printFont, which later pages still draw with, so
			// it is left undisposed here.
			titlefont = printFont;

			strtitle = strcaption;
			iWidth = (int) e.Graphics.MeasureString(strtitle, titlefont).Width;

			pPoint = new Point(e.MarginBounds.Left+e.MarginBounds.Width/2-iWidth/2, e.MarginBounds.Top + iHeight+5);
			e.Graphics.DrawString(strtitle, 
				titlefont, Brushes.Black, pPoint);
		}

		private void DrawDateTime(PrintPageEventArgs e, string strDate)
		{
			Font datefont = printFont;

			e.Graphics.DrawString("打印日期：" + strDate, 
				datefont, Brushes.Black, e.MarginBounds.X, e.MarginBounds.Y+55);
		}

		private void DrawAuthor(PrintPageEventArgs e, string strAuthor)
		{
			Font Authorfont = printFont;

			// The operator text goes on the date's line at 55, starting 150 units in from the
			// right margin.
			e.Graphics.DrawString("操作员：" + strAuthor, 
				Authorfont, Brushes.Black, e.MarginBounds.X+e.MarginBounds.Width - 150, e.MarginBounds.Y+55);
		}

		private void DrawPages(PrintPageEventArgs e, int iCur, int iTol)
		{
			// The page label is centred like the title and drawn one text height below the margin
			// height.
			string pagestring = "第" + iCur.ToString() + "页 / 共" + iTol.ToString()+"页";
			Font pagesfont = printFont;
			int iWidth;
			Point pagespoint;

			iWidth = (int) e.Graphics.MeasureString(pagestring, pagesfont).Width;

			pagespoint = new Point(e.MarginBounds.Left+e.MarginBounds.Width/2-iWidth/2, 
				e.MarginBounds.Height + (int) e.Graphics.MeasureString(pagestring, pagesfont).Height);
			e.Graphics.DrawString(pagestring, 
				pagesfont, Brushes.Black, pagespoint);
		}
		#endregion
	}
}
