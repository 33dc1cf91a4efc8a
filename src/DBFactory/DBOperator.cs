using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DBFactory
{
	/// <summary>
	/// 读写程序配置文件的 appSettings，并通过 DBFactory 设置的数据库提供者执行 SQL 语句。
	/// </summary>
	public class DBOperator
	{
		private DbProviderFactory _factory;
		private DbConnection _connection;

		/// <summary>
		/// true: also builds the connection from DBFactory and ConnString; false: settings only, no
		/// provider is loaded.
		/// </summary>
		public DBOperator(bool createConnection)
		{
			if (createConnection)
			{
				_factory = DbProviderFactories.GetFactory(GetValue("DBFactory"));
				_connection = _factory.CreateConnection();
				_connection.ConnectionString = GetValue("ConnString");
			}
		}

		/// <summary>
		/// Opens the program's own .config file anew, so every read sees the last save.
		/// </summary>
		private static Configuration OpenConfig()
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
		}

		public string GetValue(string key)
		{
			KeyValueConfigurationElement item = OpenConfig().AppSettings.Settings[key];
			if (item == null)
			{
				return null;
			}
			return item.Value;
		}

		public void SetValue(string key, string value)
		{
			Configuration config = OpenConfig();
			config.AppSettings.Settings.Remove(key);
			config.AppSettings.Settings.Add(key, value);
			config.Save(ConfigurationSaveMode.Modified);
		}

		public void Open()
		{
			if (_connection.State != ConnectionState.Open)
			{
				_connection.Open();
			}
		}

		/// <summary>
		/// Runs any statement; a statement that returns no rows gives a DataSet with no table.
		/// </summary>
		public DataSet ExceSQL(string sql)
		{
			DbCommand cmd = _connection.CreateCommand();
			cmd.CommandText = sql;
			DbDataAdapter adapter = _factory.CreateDataAdapter();
			adapter.SelectCommand = cmd;
			DataSet ds = new DataSet();
			adapter.Fill(ds);
			return ds;
		}
	}
}
