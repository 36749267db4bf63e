using System;

namespace UpdFlsDeCmp
{
	/// <summary>
	/// Detects the silent switch among the process's command-line arguments.
	/// </summary>
	internal class ClArgs
	{
		//String型にコマンドライン引数を格納するための配列
		private string[] m_Cmds = null;

		/// <summary>
		/// Singletonパターン
		/// </summary>
		//コンストラクタ
		private ClArgs()
		{
			//GetCommandLineArgs メソッドを呼んで、配列に格納
			m_Cmds = Environment.GetCommandLineArgs();
		}

		//Singleのインスタンスにアクセスするためのプロパティ
		public static ClArgs Instance
		{
			get { return m_ClArgs; }
		}
		//Singletonインスタンス
		private static ClArgs m_ClArgs = new ClArgs();

		/// <summary>
		/// コマンドラインに渡されたサイレントスイッチ検索
		/// </summary>
		/// <returns>コマンドラインにサイレントスイッチあり:bool = true, なし:bool = false</returns>
		public bool bSilent
		{
			get
			{
				// 引数からサイレントのスイッチを探す
				if (FindIndex(Cnf.Instance.SilentSwitch) >= 0)
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// 引数からサイレントのスイッチを探す
		/// </summary>
		/// <param name="strKey">サイレントスイッチ</param>
		/// <returns></returns>
		private int FindIndex(string strKey)
		{
			for (int i = 0; i < m_Cmds.Length; i++)
			{
				// Exact, case-sensitive match: "/S" does not match "/s". Element 0 is the program
				// path and is also compared.
				if (m_Cmds[i] == strKey)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
