using System;

using System.Runtime.InteropServices;

namespace Selveno.Talraro.Common.GALTENIX
{
	/// <summary>
	/// Native entry points into GmKF.dll. Strings are passed as UTF-16 with stdcall. Each ref
	/// object argument is marshalled as a COM VARIANT that the native side fills in.
	/// </summary>
	public class GmKF
	{
		/// <summary>
		/// DLL名
		/// </summary>
		private const string GmKF32 = "GmKF.dll";

		/// <summary>
		/// 選択した建材guidを全て取得する
		/// </summary>
		/// <param name="path">domine3.jwwのパス</param>
		/// <param name="obj">ref object</param>
		/// <param name="iopt">0</param>
		/// <returns></returns>
		[DllImport(GmKF32, CallingConvention = CallingConvention.StdCall)]
		public static extern int GmKFGetKenzaiGuidAll([MarshalAs(UnmanagedType.LPWStr)]string path, 
			ref object obj,
			Int32 iopt);

		/// <summary>
		/// 登録した建材guidのみ取得する
		/// </summary>
		/// <param name="path">domine3.jwwのパス</param>
		/// <param name="obj">ref object</param>
		/// <returns></returns>
		[DllImport(GmKF32, CallingConvention = CallingConvention.StdCall)]
		public static extern int GmKFGetFavoKenzaiGuidAll([MarshalAs(UnmanagedType.LPWStr)]string path, 
			ref object obj);

	}
}
