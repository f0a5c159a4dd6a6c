using System;
using System.Runtime.InteropServices;

namespace Tornenix {
	public static class SqlSequentialGuid
	{
		private static readonly long BaseDateTicks= new DateTime(1900, 1, 1).Ticks;
	
		[DllImport("rpcrt4.dll", EntryPoint="UuidCreateSequential", SetLastError=true)]
		private static extern int UuidCreateSequential(byte[] buffer);

		/// <summary>
		/// Random GUID whose last six bytes are replaced with a time stamp. SQL Server orders
		/// uniqueidentifier values by those bytes first, so later values sort after earlier ones.
		/// </summary>
		public static Guid NewSequentialGuid()
		{
			var bytes= Guid.NewGuid().ToByteArray();
			var now = DateTime.UtcNow;

			//BASE DATE (1900-01-01 00:00:00.000)
			//CURRENT UTC TIME
			//DAYS PASSED FROM BASE DATE (TIME INTERVAL)
			//TIME PASSED FROM TODAY.12:00 AM (TIME INTERVAL)
			//NUMBER OF DAYS INTO A byte[]
			//NUMBER OF 1/300 SECONDS INTO A byte[]

			var ts = new TimeSpan(now.Ticks - BaseDateTicks);
			var ts2= new TimeSpan(now.Ticks - new DateTime(now.Year, now.Month, now.Day).Ticks);

			var days= BitConverter.GetBytes(ts.Days);
			// The time of day is counted in 1/300-second units, the tick size of SQL Server's
			// datetime type.
			var msecs= BitConverter.GetBytes((long)(ts2.TotalMilliseconds/3.333333));

			// BitConverter produces little-endian bytes, so they are reversed to put the most
			// significant byte first in the GUID.
			Array.Reverse(days);
			Array.Reverse(msecs);

			//COPY BYTES (BASED ON DBTYPE = SQL SERVER)
			Array.Copy(days, days.Length-2, bytes, bytes.Length-6, 2);
			Array.Copy(msecs, msecs.Length-4, bytes, bytes.Length-4, 4);

			return new Guid(bytes);
		}
	}
}
