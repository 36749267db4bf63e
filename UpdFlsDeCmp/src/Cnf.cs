/*
 * Exposes app.config settings through one shared instance created at type initialisation, reading
 * ConfigurationManager.AppSettings afresh on every property access. The install folder is resolved
 * in order: first the registry value named by the InstallPath setting under the key in
 * RegistryKey, then the CopyToDirectory setting, then the base class value. RegistrySystemRevision
 * reads another value under the same registry key in the same way.
 */
using System.Configuration;
using System.Diagnostics;

namespace UpdFlsDeCmp
{
	internal class  Cnf : UpdFlsCmn.Cnf
	{
		//コンストラクタ
		private Cnf() {}

		//Singletonのインスタンスにアクセスするためのプロパティ
		public static Cnf Instance
		{
			get { return m_Cnf; }
		}
		//Singletonインスタンス
		private static Cnf m_Cnf = new Cnf();

		public string CopyFromPath
		{
			get { return ConfigurationManager.AppSettings["CopyFrom"]; }
		}
		public string DeleteFileListPath
		{
			get { return ConfigurationManager.AppSettings["DeleteFilesList"]; }
		}

		private string CopyToDirectory
		{
			get { return ConfigurationManager.AppSettings["CopyToDirectory"]; }

		}

		private string RegistryKey
		{
			get { return ConfigurationManager.AppSettings["RegistryKey"]; }
		}

		private string InstallPath
		{
			get { return ConfigurationManager.AppSettings["InstallPath"]; }
		}

		private string SystemRevision
		{
			get { return ConfigurationManager.AppSettings["SystemRevision"]; }
		}

		public string EffectiveSystemRevision
		{
			get { return ConfigurationManager.AppSettings["EffectiveSystemRevision"]; }
		}
		public string AddRegistryKey
		{
			get { return ConfigurationManager.AppSettings["AddRegistryKey"]; }
		}

		private string TargetRegistryPath
		{
			get
			{
				try
				{
					if (RegistryKey == null || RegistryKey == "" || InstallPath == null || InstallPath == "")
					{
						return "";
					}
					// The first backslash separates hive from subkey:
					// "HKEY_LOCAL_MACHINE\SOFTWARE\App" gives hive "HKEY_LOCAL_MACHINE" and subkey
					// "SOFTWARE\App". With no backslash, Substring runs past the end and throws,
					// and the catch turns that into "".
					string[] postion = RegistryKey.Split('\\');
					string key = RegistryKey.Substring(postion[0].Length + 1);
					string value = InstallPath;

					return UpdFlsCmn.Reg.Instance.GetValue(postion[0], key, value);
				}
				catch(System.Exception ex)
				{
					Debug.WriteLine(ex.ToString());
					// Any failure means "not found", so GaltenixInstallPath falls through to the next
					// source.
					return "";
				}
			}
		}

		public override string GaltenixInstallPath
		{
			get
			{
				string ret = "";

				//レジストリのAltaインストールフォルダ
				ret = TargetRegistryPath;
				if (ret != "")
				{
					return ret;
				}

				//アプリケーション設定ファイルの設定値
				ret = CopyToDirectory;
				// A null or empty setting falls through to the base class path.
				if ((Instance != null && !string.IsNullOrEmpty(ret)))
				{
					return ret;
				}

				return base.GaltenixInstallPath;
			}
		}

		public string RegistrySystemRevision
		{
			get
			{
				try
				{
					// Same hive and subkey split as TargetRegistryPath; missing settings or any
					// exception give "" rather than throwing.
					if (RegistryKey == null || RegistryKey == "" || SystemRevision == null || SystemRevision == "")
					{
						return "";
					}
					string[] postion = RegistryKey.Split('\\');
					string key = RegistryKey.Substring(postion[0].Length + 1);
					string value = SystemRevision;
	
					return UpdFlsCmn.Reg.Instance.GetValue(postion[0], key, value);
				}
				catch (System.Exception ex)
				{
					Debug.WriteLine(ex.ToString());
					return "";
				}
			}
		}
	}
}
