// Stand-in for ADODB, the ActiveX Data Objects COM library (its interop assembly is not served). ADO reaches a database
// through an OLE DB provider (the suite's is SQL Server's), a database engine client that can't run here: this is a plain
// stand-in with only the members the suite calls. Opening a connection fails as ADO does when the provider can't be
// loaded, so no recordset or stream is ever open, and what needs an open one fails as on a closed object.
using System.Runtime.InteropServices;

namespace ADODB
{
	public enum CursorLocationEnum { adUseClient = 3 }

	public enum CursorTypeEnum { adOpenStatic = 3 }

	public enum LockTypeEnum { adLockReadOnly = 1 }

	public enum PersistFormatEnum { adPersistADTG = 0, adPersistXML = 1 }

	public enum ObjectStateEnum { adStateClosed = 0, adStateOpen = 1 }

	public interface Connection
	{
		int CommandTimeout { get; set; }
		void Open(string ConnectionString, string UserID, string Password, int Options);
		void Close();
	}

	public interface _Recordset
	{
		/// <summary>The connection of an open recordset; none while it is closed. Null detaches it.</summary>
		object ActiveConnection { get; set; }
	}

	public interface Recordset : _Recordset
	{
		CursorLocationEnum CursorLocation { get; set; }
		void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options);
		void Save(object Destination, PersistFormatEnum PersistFormat);
	}

	public interface Stream
	{
		string ReadText(int NumChars);
		object Read(int NumBytes);
	}

	internal static class AdoErrors
	{
		internal static COMException NoProvider() => new COMException("ADODB stand-in: no OLE DB provider can be loaded here.", unchecked((int)0x800A0E7A));

		internal static COMException Closed() => new COMException("Operation is not allowed when the object is closed.", unchecked((int)0x800A0E78));
	}

	public class ConnectionClass : Connection
	{
		public int CommandTimeout { get; set; } = 30;

		public void Open(string ConnectionString, string UserID, string Password, int Options) => throw AdoErrors.NoProvider();

		/// <summary>An ObjectStateEnum value: never open here.</summary>
		public int State => (int)ObjectStateEnum.adStateClosed;

		public void Close() => throw AdoErrors.Closed();
	}

	public class RecordsetClass : Recordset
	{
		public CursorLocationEnum CursorLocation { get; set; }

		public object ActiveConnection { get; set; }

		/// <summary>The suite hands in a Connection, which is never open.</summary>
		public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options) => throw AdoErrors.Closed();

		public void Save(object Destination, PersistFormatEnum PersistFormat) => throw AdoErrors.Closed();
	}

	public class StreamClass : Stream
	{
		public string ReadText(int NumChars) => throw AdoErrors.Closed();

		public object Read(int NumBytes) => throw AdoErrors.Closed();
	}
}
