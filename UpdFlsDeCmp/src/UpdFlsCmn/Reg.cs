using Microsoft.Win32;

namespace UpdFlsCmn
{
	/// <summary>
	/// Reads values from the registry.
	/// </summary>
	internal class Reg
	{
		//コンストラクタ(シングルトン)
		private Reg()
		{
		}

		//Singletonのインスタンスにアクセスするためのプロパティ
		public static Reg Instance
		{
			get { return m_reg; }
		}

		private static Reg m_reg = new Reg();			//Singletonインスタンス

		/// <summary>
		/// レジストリの値を取得
		/// </summary>
		/// <param name="hive">ルートキー(HKEY_LOCAL_MACHINE等)</param>
		/// <param name="subKey">サブキー</param>
		/// <param name="valueName">値の名前</param>
		/// <returns>値、キーまたは値が無ければ""</returns>
		public string GetValue(string hive, string subKey, string valueName)
		{
			object value = Registry.GetValue(hive + "\\" + subKey, valueName, "");
			return value == null ? "" : value.ToString();
		}
	}
}
