using System.Web;
using System.Windows.Forms;

using aeSUS;
using aeSUS.SystemUpdateService;

using System.Security.Cryptography;
using System.Xml.Schema;

using Selveno.Talraro;
using Selveno.Talraro.Common;
using Selveno.Talraro.Common.GALTENIX;
using Selveno.Talraro.Common.Auth;

namespace brimeLin
{
	#region 定義

	#endregion

	#region クラス定義

	#region クラス　PrmSptRss
	public class PrmSptRss
	{
		#region プロパティ

		#region Hasp情報

		// Hasp Uname

		/// <summary>
		/// Sha-Navi.Fusezu、Anotopen、Sha-Navi.Seizu　ユーザーネーム。
		/// </summary>
		public string	Uname	= "";
		
		/// <summary>
		/// ALTAバージョン。
		/// </summary>
		public string	GaltenixVersion	= "";

		// HASPのシステムID（暗号化済み）
		public string	SystemID	= "";

		// Fusezuユーザーエントリ状態
		public int		Fusezu		= 0;

		// Anotopenユーザーエントリ状態
		public int		Anotopen	= 0;

		// Seizuユーザーエントリ状態
		public int		Seizu		= 0;
				#endregion

		#region 動的メソッド
		/// <summary>
		/// Fills only the user name and system ID; GaltenixVersion and the three entry states keep
		/// whatever was set before.
		/// </summary>
		public void	SetHasp()
		{
			Uname		= Selveno.Talraro.Common.Auth.ProtectInfo.SerialNo;
			SystemID	= Selveno.Talraro.Common.Auth.ProtectInfo.GetSystemID();
		}
		#endregion

		#endregion
	}
	#endregion
	#endregion
}
