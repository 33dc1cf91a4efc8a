namespace SystemConfig
{
	/// <summary>
	/// 程序共用的静态对象。
	/// </summary>
	public class CStaticClass
	{
		/// <summary>
		/// 各窗体共用的数据库操作对象，连接串取自配置文件的 ConnString。
		/// </summary>
		public static DBFactory.DBOperator dbo = new DBFactory.DBOperator(true);
	}
}
