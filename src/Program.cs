using System;
using System.Windows.Forms;

namespace BrabeLix
{
	static class Program
	{
		/// <summary>
		/// 应用程序的主入口点：主窗口打开全站查询窗体
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
