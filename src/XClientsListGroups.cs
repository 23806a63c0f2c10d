using System.Collections.Generic;

namespace BrabeLix
{
	/// <summary>
	/// 站点分组：每组一个组名及其站号，按配置文件所列的顺序
	/// </summary>
	public class XClientsListGroups : List<KeyValuePair<string, string[]>>
	{
		public void Add(string strGroupName, string[] strStations)
		{
			Add(new KeyValuePair<string, string[]>(strGroupName, strStations));
		}
	}
}
