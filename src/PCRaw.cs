/*
 * Declares native entry points in pcraw.dll and a time helper. PCRawCreate turns an
 * ANSI-marshalled URL into an IntPtr handle, and the other imports take that handle. The helper
 * turns a count of seconds since 1970 into a DateTime.
 */
using System;
using System.Runtime.InteropServices;

namespace pcmp {
	static class PCRaw {
		[DllImport("pcraw.dll", CharSet=CharSet.Ansi)]
		public extern static IntPtr PCRawCreate(string url);
		[DllImport("pcraw.dll")]
		public extern static void PCRawClose(IntPtr handle);
		[DllImport("pcraw.dll")]
		public extern static int  PCRawGetLength(IntPtr handle);
		[DllImport("pcraw.dll", CharSet=CharSet.Ansi)]
		public extern static int  PCRawGetData(IntPtr handle, [Out] byte[] buf, int len);
		[DllImport("pcraw.dll")]
		public extern static int  PCRawGetLastError(IntPtr handle);
		[DllImport("pcraw.dll")]
		public extern static UInt32 PCRawGetUpdateTime(IntPtr handle);
		[DllImport("pcraw.dll")]
		public extern static void PCRawDataLock(IntPtr handle);
		[DllImport("pcraw.dll")]
		public extern static void PCRawDataUnlock(IntPtr handle);
		[DllImport("pcraw.dll")]
		public extern static int  PCRawCheckVersion(ref UInt32 lpVersion, UInt32 dwAssumedVersion);

		public static DateTime t_timeToDateTime(UInt32 t_time) {
			// The result has DateTimeKind.Unspecified and is not converted to local time; for
			// example, 86400 gives 1970-01-02 00:00:00.
			return new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(t_time);
		}
	};
}
