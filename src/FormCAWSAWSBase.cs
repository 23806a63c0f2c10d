using System.Windows.Forms;

namespace BrabeLix
{
	/// <summary>
	/// 窗体基类：全站查询窗体由此派生
	/// </summary>
	public class FormCAWSAWSBase : Form
	{
	}
}
