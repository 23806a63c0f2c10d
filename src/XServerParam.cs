using System.IO;
using System.Xml;

namespace BrabeLix
{
	/// <summary>
	/// 数据库服务器参数，读自 Config/SetDB.xml；文件不存在时为空
	/// </summary>
	public class XServerParam
	{
		public static string DBServer = "";
		public static string DBPort = "";
		public static string DBUserName = "";
		public static string DBPassword = "";
		public static string DBName = "";
		public static string DBTableName = "";

		static XServerParam()
		{
			string strFilePath = XGlobal.GetAppPath() + "Config\\SetDB.xml";
			if (File.Exists(strFilePath))
			{
				Load(strFilePath);
			}
		}

		#region 读取配置文件
		/// <summary>
		/// Reads the database settings of the file into the fields above and returns its station
		/// groups: each Group element's Name and the comma-separated numbers of its Stations.
		/// </summary>
		public static XClientsListGroups Load(string strFilePath)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(strFilePath);
			XmlElement root = doc.DocumentElement;

			DBServer = root["DBServer"].InnerText;
			DBPort = root["DBPort"].InnerText;
			DBUserName = root["DBUserName"].InnerText;
			DBPassword = root["DBPassword"].InnerText;
			DBName = root["DBName"].InnerText;
			DBTableName = root["DBTableName"].InnerText;

			XClientsListGroups groups = new XClientsListGroups();
			foreach (XmlElement group in root.GetElementsByTagName("Group"))
			{
				groups.Add(group.GetAttribute("Name"), group.GetAttribute("Stations").Split(','));
			}
			return groups;
		}
		#endregion
	}
}
