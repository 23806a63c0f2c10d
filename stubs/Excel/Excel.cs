// Stand-in for the Excel COM interop (Excel is a host program that cannot run here). It holds only
// the members ExportExcelClass calls: the cells it is given are kept, and SaveCopyAs writes them
// to the file, a row a line, the cells of a row separated by tabs.
using System.Collections.Generic;
using System.IO;

namespace Excel
{
	public enum XlWBATemplate
	{
		xlWBATWorksheet = -4167
	}

	public enum XlHAlign
	{
		xlHAlignCenter = -4108
	}

	public class ApplicationClass
	{
		public Workbooks Workbooks = new Workbooks();

		public void Quit()
		{
		}
	}

	public class Workbooks
	{
		public Workbook Add(object Template)
		{
			return new Workbook();
		}
	}

	public class Workbook
	{
		public bool Saved;
		public Sheets Worksheets = new Sheets();

		public void SaveCopyAs(string Filename)
		{
			List<string> lstLines = new List<string>();
			foreach (List<string> lstRow in Worksheets[1].Rows)
			{
				lstLines.Add(string.Join("\t", lstRow));
			}
			File.WriteAllLines(Filename, lstLines);
		}
	}

	public class Sheets
	{
		private Worksheet sheet = new Worksheet();

		/// <summary>
		/// Sheets are numbered from 1; the stand-in has the one sheet of a new workbook.
		/// </summary>
		public Worksheet this[int iIndex]
		{
			get
			{
				return sheet;
			}
		}
	}

	public class Worksheet
	{
		internal List<List<string>> Rows = new List<List<string>>();

		public Range Cells
		{
			get
			{
				return new Range(this);
			}
		}

		public Range Columns
		{
			get
			{
				return new Range(this);
			}
		}
	}

	public class Range
	{
		private Worksheet sheet;
		public object HorizontalAlignment;

		public Range(Worksheet sheet)
		{
			this.sheet = sheet;
		}

		public Range EntireColumn
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Row and column are numbered from 1, as in Excel; the rows grow to hold the cell.
		/// </summary>
		public object this[int iRow, int iColumn]
		{
			set
			{
				while (sheet.Rows.Count < iRow)
				{
					sheet.Rows.Add(new List<string>());
				}
				List<string> lstRow = sheet.Rows[iRow - 1];
				while (lstRow.Count < iColumn)
				{
					lstRow.Add("");
				}
				lstRow[iColumn - 1] = value.ToString();
			}
		}

		public void AutoFit()
		{
		}
	}
}
