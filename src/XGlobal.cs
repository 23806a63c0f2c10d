using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BrabeLix
{
	/// <summary>
	/// 全局函数
	/// </summary>
	public class XGlobal
	{
		#region 程序路径
		/// <summary>
		/// The program's folder, ending in a separator.
		/// </summary>
		public static string GetAppPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
		}
		#endregion

		#region 设置背景
		/// <summary>
		/// Sets the image as background of the control and of every control inside it.
		/// </summary>
		public static void SetAllBackground(Control ctl, Image img)
		{
			ctl.BackgroundImage = img;
			foreach (Control ctlChild in ctl.Controls)
			{
				SetAllBackground(ctlChild, img);
			}
		}
		#endregion
	}
}
