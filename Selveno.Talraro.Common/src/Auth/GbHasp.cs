/*
 * Exposes the native GbHasp.dll functions to managed code as static methods of one sealed class.
 * Each private extern declaration binds one decorated stdcall export, and each public method of
 * the same base name forwards to it. Every public wrapper first checks the shared static flag
 * mIsDevelopmentMode. When the flag is true, the wrapper returns at once with a fixed 0 or 1 (or
 * nothing), leaves every ref argument as the caller passed it, and never calls, and so never
 * loads, the native library. Otherwise, integers and ref ints pass straight through, and string
 * results are collected in a 500-capacity StringBuilder and copied into the caller's ref string.
 * The class keeps no state besides that flag, so any order of native calls the library needs is
 * not enforced here.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Selveno.Talraro.Common.Auth
{
	/// <summary>
	/// The class is sealed and holds only static members, so it is used purely through the type
	/// name and holds no per-instance data.
	/// </summary>
	public sealed class GbHasp
	{
		/// <summary>
		/// The number after @ is the stdcall byte count of the arguments: two 4-byte ints give 8.
		/// ExactSpelling keeps the runtime from probing A or W variants, so the decorated name must
		/// match the export exactly. SetLastError lets callers read Marshal.GetLastWin32Error after
		/// the call.
		/// </summary>
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspPassword@8", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbSetHaspPasswordAPI(int password1, int password2);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetNetHaspProgramNumber@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbSetNetHaspProgramNumberAPI(int programNumber);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetUseNetHasp@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbSetUseNetHaspAPI(int isUse);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetUseNetHasp@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetUseNetHaspAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetUseNetHaspAddress@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbSetUseNetHaspAddressAPI(int isUse);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetUseNetHaspAddress@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetUseNetHaspAddressAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspCode@20", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbHaspCodeAPI(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspCode@20", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbNetHaspCodeAPI(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4);
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspConnected@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspConnectedAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspID@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspIDAPI(ref int haspID);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspID@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspIDAPI(ref int haspID);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspLogin@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbNetHaspLoginAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspLogout@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbNetHaspLogoutAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspLastStatus@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspLastStatusAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspLastStatusDescription@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbHaspLastStatusDescriptionAPI(int lngLastStatus, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder strMessage, int length);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspLastStatusDescription@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbNetHaspLastStatusDescriptionAPI(int lngLastStatus, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder strMessage, int length);
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspWriteBlock@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspWriteBlockAPI(int address, int length, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspWriteBlock@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspWriteBlockAPI(int address, int length, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspReadBlock@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspReadBlockAPI(int address, int length, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspReadBlock@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspReadBlockAPI(int address, int length, [MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspWriteWord@8", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspWriteWordAPI(int address, int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspWriteWord@8", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspWriteWordAPI(int address, int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbHaspReadWord@8", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspReadWordAPI(int address, ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspReadWord@8", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbNetHaspReadWordAPI(int address, ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspMemorySize@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspMemorySizeAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspType@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspTypeAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspPort@0", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbHaspPortAPI();
		[DllImport("GbHasp.dll", EntryPoint = "_gbNetHaspIdleTime@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbNetHaspIdleTimeAPI(int idleTime);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspUserName@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspUserNameAPI([MarshalAs(UnmanagedType.LPStruct), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspUserName@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspUserNameAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspDeadline@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspDeadlineAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspDeadline@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspDeadlineAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspSampleFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspSampleFlagAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspSampleFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspSampleFlagAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspOptionFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspOptionFlagAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspOptionFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspOptionFlagAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspOptionFlag2@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspOptionFlag2API(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspOptionFlag2@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspOptionFlag2API(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspOptionFlag3@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspOptionFlag3API(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspOptionFlag3@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspOptionFlag3API(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspQcFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspQcFlagAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspQcFlag@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspQcFlagAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspSerialNumber@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspSerialNumberAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspSerialNumber@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspSerialNumberAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetNetHaspSerialNumber@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetNetHaspSerialNumberAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetNetHaspSerialNumber@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetNetHaspSerialNumberAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspVersion@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspVersionAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspVersion@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspVersionAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspVersion4@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspVersion4API(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspVersion4@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspVersion4API(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspCode@20", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern void gbGetHaspCodeAPI(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspID@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspIDAPI(ref int haspID);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspFasStations@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspFasStationsAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspFasStations@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspFasStationsAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspFasActivations@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspFasActivationsAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspFasActivations@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspFasActivationsAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspUpdatedTimes@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspUpdatedTimesAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspUpdatedTimes@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspUpdatedTimesAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspIllegalTimes@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspIllegalTimesAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspIllegalTimes@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspIllegalTimesAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspRemainingDegrees@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspRemainingDegreesAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspRemainingDegrees@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspRemainingDegreesAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspUsedDegrees@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspUsedDegreesAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspUsedDegrees@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspUsedDegreesAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspShippingMode@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspShippingModeAPI(ref int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspShippingMode@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspShippingModeAPI(int buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspShippingDate@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspShippingDateAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspShippingDate@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspShippingDateAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbGetHaspLaunchDate@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbGetHaspLaunchDateAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		[DllImport("GbHasp.dll", EntryPoint = "_gbSetHaspLaunchDate@4", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int gbSetHaspLaunchDateAPI([MarshalAs(UnmanagedType.LPStr), Out()] StringBuilder buffer);
		/// <summary>
		/// Every public wrapper reads this flag before doing anything else. While it is true, no
		/// extern method runs, so GbHasp.dll need not be present at all, because P/Invoke resolves
		/// a library only on the first real call. As a static bool with no initializer, it starts
		/// false.
		/// </summary>
		private static bool mIsDevelopmentMode;
		
		/// <summary>
		/// Forwards both password ints unchanged. This has no return value, so a failure in the
		/// native side cannot be seen here, and in development mode the values are simply dropped.
		/// </summary>
		public static void gbSetHaspPassword(int password1, int password2)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbSetHaspPasswordAPI(password1, password2);
		}

		public static void gbSetNetHaspProgramNumber(int programNumber)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbSetNetHaspProgramNumberAPI(programNumber);
		}

		public static void gbSetUseNetHasp(int isUse)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbSetUseNetHaspAPI(isUse);
		}

		/// <summary>
		/// In development mode this reports 0, unlike most wrappers here, which report 1. A caller
		/// that tests for nonzero therefore sees the setting as off.
		/// </summary>
		public static int gbGetUseNetHasp()
		{
			if (mIsDevelopmentMode)
			{
				return 0;
			}

			return gbGetUseNetHaspAPI();
		}

		public static void gbSetUseNetHaspAddress(int isUse)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbSetUseNetHaspAddressAPI(isUse);
		}

		/// <summary>
		/// Development mode returns 1 here, the opposite constant to gbGetUseNetHasp, so the two
		/// getters never agree while the flag is set.
		/// </summary>
		public static int gbGetUseNetHaspAddress()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetUseNetHaspAddressAPI();
		}

		/// <summary>
		/// In development mode p1 to p4 keep whatever the caller put in them. For example, four
		/// variables set to 0 come back still 0. Otherwise the native function receives their
		/// addresses along with seedCode.
		/// </summary>
		public static void gbHaspCode(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbHaspCodeAPI(seedCode, ref p1, ref p2, ref p3, ref p4);
		}

		/// <summary>
		/// This is the net counterpart of gbHaspCode, with identical development-mode behaviour: it
		/// returns early and leaves the four ref ints untouched.
		/// </summary>
		public static void gbNetHaspCode(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbNetHaspCodeAPI(seedCode, ref p1, ref p2, ref p3, ref p4);
		}

		/// <summary>
		/// Development mode reports 1 without probing anything. Otherwise the native return value
		/// is passed through unchanged, with no mapping to bool.
		/// </summary>
		public static int gbHaspConnected()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspConnectedAPI();
		}

		/// <summary>
		/// The result arrives by two routes: the int status is returned, and the ID comes through
		/// the ref pointer. In development mode this returns 1, and haspID keeps its incoming
		/// value.
		/// </summary>
		public static int gbHaspID(ref int haspID)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspIDAPI(ref haspID);
		}
		
		/// <summary>
		/// This mirrors gbHaspID through the net export: it returns the same constant 1 and leaves
		/// haspID untouched in development mode.
		/// </summary>
		public static int gbNetHaspID(ref int haspID)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbNetHaspIDAPI(ref haspID);
		}

		/// <summary>
		/// Neither this method nor gbNetHaspLogout records whether a login happened. Pairing them,
		/// and avoiding a logout without a login, is left to the caller.
		/// </summary>
		public static void gbNetHaspLogin()
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbNetHaspLoginAPI();
		}

		/// <summary>
		/// This is a void call, so the managed side gets no status back. In development mode it
		/// returns before reaching the library.
		/// </summary>
		public static void gbNetHaspLogout()
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbNetHaspLogoutAPI();
		}

		/// <summary>
		/// Development mode yields the fixed value 1. Otherwise the native int is returned as is
		/// and can be passed to gbNetHaspLastStatusDescription for text.
		/// </summary>
		public static int gbNetHaspLastStatus()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbNetHaspLastStatusAPI();
		}

		/// <summary>
		/// In development mode strMessage keeps its incoming value, which is null if the caller
		/// passed null. The native call is skipped, so no description is produced.
		/// </summary>
		public static void gbHaspLastStatusDescription(int lngLastStatus, ref string strMessage, int length)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			// A capacity of 500 sets the size of the ANSI buffer the marshaller gives the native
			// side. The builder is created fresh on each call, so nothing carries over between
			// calls.
			StringBuilder sb = new StringBuilder(500);
			gbHaspLastStatusDescriptionAPI(lngLastStatus, sb, length);
			// Copying back stops at the first null the native side wrote. For example, a
			// 20-character message becomes a 20-character string, not a 500-character one.
			strMessage = sb.ToString();
		}

		/// <summary>
		/// This has the same shape as gbHaspLastStatusDescription but calls the net export. It is
		/// typically fed a value from gbNetHaspLastStatus.
		/// </summary>
		public static void gbNetHaspLastStatusDescription(int lngLastStatus, ref string strMessage, int length)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			StringBuilder sb = new StringBuilder(500);
			gbNetHaspLastStatusDescriptionAPI(lngLastStatus, sb, length);
			strMessage = sb.ToString();
		}

		/// <summary>
		/// Returns the native status. In development mode it returns 1 and leaves buffer as the
		/// caller passed it.
		/// </summary>
		public static int gbHaspWriteBlock(int address, int length, ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbHaspWriteBlockAPI(address, length, sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbNetHaspWriteBlock(int address, int length, ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbNetHaspWriteBlockAPI(address, length, sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// Native code fills the builder from the given address and length. buffer receives that
		/// text whatever the status, so callers should check the returned int before using buffer.
		/// </summary>
		public static int gbHaspReadBlock(int address, int length, ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			// The 500-character capacity is fixed regardless of the length argument, and both
			// values are passed to native code separately.
			StringBuilder sb = new StringBuilder(500);
			int ret = gbHaspReadBlockAPI(address, length, sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// This is the net counterpart of gbHaspReadBlock, with the same buffer handling and the
		/// same development-mode result of 1.
		/// </summary>
		public static int gbNetHaspReadBlock(int address, int length, ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbNetHaspReadBlockAPI(address, length, sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// Unlike the block methods, the word wrappers move a single int by value, so no
		/// StringBuilder is involved.
		/// </summary>
		public static int gbHaspWriteWord(int address, int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspWriteWordAPI(address, buffer);
		}

		public static int gbNetHaspWriteWord(int address, int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbNetHaspWriteWordAPI(address, buffer);
		}

		/// <summary>
		/// buffer is passed by reference, so the word that is read lands in the caller's variable.
		/// In development mode the variable keeps its prior value and 1 is returned.
		/// </summary>
		public static int gbHaspReadWord(int address, ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspReadWordAPI(address, ref buffer);
		}

		public static int gbNetHaspReadWord(int address, ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbNetHaspReadWordAPI(address, ref buffer);
		}

		/// <summary>
		/// In development mode this reports 1, a fixed constant that does not reflect the real
		/// memory size. Code that sizes reads from this value would see just 1.
		/// </summary>
		public static int gbHaspMemorySize()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspMemorySizeAPI();
		}

		/// <summary>
		/// Type and port follow the same pattern: a plain int from native code, or the constant 1
		/// in development mode.
		/// </summary>
		public static int gbHaspType()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspTypeAPI();
		}

		public static int gbHaspPort()
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbHaspPortAPI();
		}

		/// <summary>
		/// This is a void wrapper, so no status comes back. In development mode the idle time is
		/// silently dropped.
		/// </summary>
		public static void gbNetHaspIdleTime(int idleTime)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbNetHaspIdleTimeAPI(idleTime);
		}

		/// <summary>
		/// Returns the native status, or 1 in development mode without touching buffer. When the
		/// native call runs, buffer is replaced by the builder's text.
		/// </summary>
		public static int gbGetHaspUserName(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetHaspUserNameAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbSetHaspUserName(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetHaspUserNameAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// The deadline travels as text, not as a DateTime. No parsing or format check happens in
		/// managed code, so buffer holds exactly what native code wrote.
		/// </summary>
		public static int gbGetHaspDeadline(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetHaspDeadlineAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbSetHaspDeadline(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetHaspDeadlineAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// The Get/Set pairs from here on share one shape. Get passes its int by reference for
		/// native code to fill, and Set passes its value by copy. Both return the native status, or
		/// 1 in development mode without any native call.
		/// </summary>
		public static int gbGetHaspSampleFlag(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspSampleFlagAPI(ref buffer);
		}

		public static int gbSetHaspSampleFlag(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspSampleFlagAPI(buffer);
		}

		/// <summary>
		/// The option flags (plain, 2 and 3) are three separate exports, each read and written
		/// through its own pair. This method does no bit handling of its own.
		/// </summary>
		public static int gbGetHaspOptionFlag(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspOptionFlagAPI(ref buffer);
		}

		public static int gbSetHaspOptionFlag(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspOptionFlagAPI(buffer);
		}

		public static int gbGetHaspOptionFlag2(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspOptionFlag2API(ref buffer);
		}

		public static int gbSetHaspOptionFlag2(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspOptionFlag2API(buffer);
		}

		public static int gbGetHaspOptionFlag3(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspOptionFlag3API(ref buffer);
		}

		public static int gbSetHaspOptionFlag3(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspOptionFlag3API(buffer);
		}

		/// <summary>
		/// The Qc flag pair follows the same by-reference get and by-value set pattern, with the
		/// same development-mode result of 1.
		/// </summary>
		public static int gbGetHaspQcFlag(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspQcFlagAPI(ref buffer);
		}

		public static int gbSetHaspQcFlag(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspQcFlagAPI(buffer);
		}

		/// <summary>
		/// This is the only string getter that checks the status before copying.
		/// </summary>
		public static int gbGetHaspSerialNumber(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetHaspSerialNumberAPI(sb);
			// buffer is overwritten only when the native call returns 0. For any other status,
			// such as 3, the caller's string is left exactly as it was.
			if (ret == 0)
			{
				buffer = sb.ToString();
			}
			return ret;
		}

		public static int gbSetHaspSerialNumber(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetHaspSerialNumberAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// Unlike gbGetHaspSerialNumber, this copies the builder into buffer whatever status the
		/// native call returns.
		/// </summary>
		public static int gbGetNetHaspSerialNumber(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetNetHaspSerialNumberAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbSetNetHaspSerialNumber(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetNetHaspSerialNumberAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// Version and Version4 are separate exports with separate pairs. Each getter returns the
		/// native status and delivers the value through the ref int.
		/// </summary>
		public static int gbGetHaspVersion(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspVersionAPI(ref buffer);
		}

		public static int gbSetHaspVersion(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspVersionAPI(buffer);
		}

		public static int gbGetHaspVersion4(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspVersion4API(ref buffer);
		}

		public static int gbSetHaspVersion4(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspVersion4API(buffer);
		}

		/// <summary>
		/// In development mode this returns without touching p1 to p4, the same as gbHaspCode.
		/// Otherwise all four addresses go to the _gbGetHaspCode export.
		/// </summary>
		public static void gbGetHaspCode(int seedCode, ref int p1, ref int p2, ref int p3, ref int p4)
		{
			if (mIsDevelopmentMode)
			{
				return;
			}

			gbGetHaspCodeAPI(seedCode, ref p1, ref p2, ref p3, ref p4);
		}

		/// <summary>
		/// Returns 1 and leaves haspID as passed in development mode. Otherwise it passes through
		/// the _gbGetHaspID status and value.
		/// </summary>
		public static int gbGetHaspID(ref int haspID)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspIDAPI(ref haspID);
		}

		/// <summary>
		/// The counters and modes below (stations, activations, updated and illegal times,
		/// remaining and used degrees, shipping mode) are plain ints. No range check is made here,
		/// so any int, negatives included, reaches the native side.
		/// </summary>
		public static int gbGetHaspFasStations(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspFasStationsAPI(ref buffer);
		}

		public static int gbSetHaspFasStations(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspFasStationsAPI(buffer);
		}

		public static int gbGetHaspFasActivations(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspFasActivationsAPI(ref buffer);
		}

		public static int gbSetHaspFasActivations(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspFasActivationsAPI(buffer);
		}

		public static int gbGetHaspUpdatedTimes(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspUpdatedTimesAPI(ref buffer);
		}

		public static int gbSetHaspUpdatedTimes(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspUpdatedTimesAPI(buffer);
		}

		public static int gbGetHaspIllegalTimes(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspIllegalTimesAPI(ref buffer);
		}

		public static int gbSetHaspIllegalTimes(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspIllegalTimesAPI(buffer);
		}

		/// <summary>
		/// A remaining count read through this getter is independent of gbGetHaspUsedDegrees. This
		/// class does not compute one from the other.
		/// </summary>
		public static int gbGetHaspRemainingDegrees(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspRemainingDegreesAPI(ref buffer);
		}

		public static int gbSetHaspRemainingDegrees(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspRemainingDegreesAPI(buffer);
		}

		public static int gbGetHaspUsedDegrees(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspUsedDegreesAPI(ref buffer);
		}

		public static int gbSetHaspUsedDegrees(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspUsedDegreesAPI(buffer);
		}

		public static int gbGetHaspShippingMode(ref int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbGetHaspShippingModeAPI(ref buffer);
		}

		public static int gbSetHaspShippingMode(int buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			return gbSetHaspShippingModeAPI(buffer);
		}

		/// <summary>
		/// The shipping date is returned as raw text from a fresh 500-capacity builder, along with
		/// the native status. In development mode buffer stays unchanged and 1 is returned.
		/// </summary>
		public static int gbGetHaspShippingDate(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetHaspShippingDateAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbSetHaspShippingDate(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetHaspShippingDateAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		/// <summary>
		/// The launch date follows the same text-only pattern as the shipping date, and buffer is
		/// replaced whatever the status.
		/// </summary>
		public static int gbGetHaspLaunchDate(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbGetHaspLaunchDateAPI(sb);
			buffer = sb.ToString();
			return ret;
		}

		public static int gbSetHaspLaunchDate(ref string buffer)
		{
			if (mIsDevelopmentMode)
			{
				return 1;
			}

			StringBuilder sb = new StringBuilder(500);
			int ret = gbSetHaspLaunchDateAPI(sb);
			buffer = sb.ToString();
			return ret;
		}
	}
}
