using System;
using System.Configuration;

namespace UpdFlsCmn
{
	/// <summary>
	/// Settings read from the application config file that the updater programs share.
	/// </summary>
	internal class Cnf
	{
		//コンストラクタ
		protected Cnf() {}

		//サイレントスイッチ
		public string SilentSwitch
		{
			get { return ConfigurationManager.AppSettings["SilentSwitch"]; }
		}

		//セットアップファイルのパス(Zip内の先頭パス、展開先のフォルダ名)
		public string SetupFilePath
		{
			get { return ConfigurationManager.AppSettings["SetupFilePath"]; }
		}

		/// <summary>
		/// インストールフォルダ: 既定はこのプログラムのフォルダ
		/// </summary>
		public virtual string GaltenixInstallPath
		{
			get { return AppDomain.CurrentDomain.BaseDirectory; }
		}
	}
}
