using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrabeLix.Tests
{
	/// <summary>
	/// Answers the modal dialogs that a call opens, as a user would: a message box with OK, a file
	/// dialog with the path typed into its name box and its accept button.
	/// </summary>
	static class Dialogs
	{
		/// <summary>
		/// Runs the call and returns the text of each message box it showed; "文件" stands for a
		/// file dialog.
		/// </summary>
		public static List<string> Answer(string strPath, Action call)
		{
			List<string> lstShown = new List<string>();
			List<Form> lstBefore = Application.OpenForms.Cast<Form>().ToList();
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form frm in Application.OpenForms.Cast<Form>().Except(lstBefore).Where(frm => frm.Visible).ToArray())
				{
					// Mono's message box keeps its text in this field.
					FieldInfo field = frm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					if (field != null)
					{
						lstShown.Add((string)field.GetValue(frm));
						frm.DialogResult = DialogResult.OK;
					}
					else
					{
						lstShown.Add("文件");
						frm.ActiveControl.Text = strPath;
						frm.AcceptButton.PerformClick();
					}
				}
			};
			timer.Start();
			call();
			timer.Dispose();
			return lstShown;
		}
	}
}
