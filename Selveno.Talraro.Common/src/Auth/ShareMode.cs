/*
 * Share permission levels as unsigned values, each tagged with a display label.
 */
namespace Selveno.Talraro.Common.Auth
{
	public enum ShareMode : uint
	{
		[ExAttribute.Label("読み取り")]
		SHARE_READ = 1179817u,
		[ExAttribute.Label("読み取り/変更")]
		SHARE_CHANGE = 1245631u,
		[ExAttribute.Label("フル コントロール")]
		SHARE_FULL = 2032127u
	}
}
