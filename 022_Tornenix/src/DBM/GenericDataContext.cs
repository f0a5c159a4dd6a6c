using Tornenix.DBM.Extensions;
using Tornenix.Extensions;
using Tornenix.TextWriters;
using System;
using System.Data.Common;
using System.Linq;
using System.Transactions;
using DBLinq = System.Data.Linq;
using SQL = System.Data.SqlClient;

namespace Tornenix.DBM
{
	/// <summary>
	/// Se si utilizzano le Tabelle e le Viste esclusivamente per la lettura di dati, la connessione può essere aperta in ReadOnly.
	/// Va utilizzato se si conosce l'esatta struttura della tabella o vista, creandone quindi una rappresentazione locale.
	/// <para/>
	/// Se si utilizzano le Stored Procedure, la connessione va aperta in ReadWrite.
	/// Va utilizzato per procedure che restituiscono dati strutturati non tabellari o viste, o anche per Tabelle e Viste se non si vuole o non si sa statricamente 
	/// creare localmente la struttura o che può/deve cambiare a runtime.
	/// <para/>
	/// L'apertura in ReadWrite presenta dei possibili rischi di concorrenza.
	/// </summary>
	public class GenericDataContext : DBLinq.DataContext
	{
		/// <summary>
		/// Null when the base connection is not a SqlConnection, so every member that uses it
		/// assumes a SQL Server connection.
		/// </summary>
		public new SQL.SqlConnection SqlConnection => base.Connection as SQL.SqlConnection;

		public new SQL.SqlTransaction SqlTransaction => base.Transaction as SQL.SqlTransaction;

		private static readonly DBLinq.Mapping.MappingSource mappingSource = new DBLinq.Mapping.AttributeMappingSource();
		/// <summary>
		/// One writer per context, created on first use, so the on, off and status checks all refer
		/// to the same instance.
		/// </summary>
		private readonly Lazy<DebuggerTextWriter> lazyDbgLog = new(() => new DebuggerTextWriter(false));

		public GenericDataContext(string sqlConnectionString) : base(sqlConnectionString, mappingSource)
		{
			// Opens the connection here, so the transaction methods can call BeginTransaction
			// without opening it first.
			SqlConnection.OpenIfClosed();
			// Log is always a MulticastTextWriter; the debug-out members cast it and rely on this.
			Log = new DBLinq.MulticastTextWriter();
		}

		public GenericDataContext(SQL.SqlConnection sqlConnection) : base(sqlConnection, mappingSource)
		{
			// The caller owns the supplied connection, and it is not opened here.
			Log = new DBLinq.MulticastTextWriter();
		}

		/// <summary>
		/// Determina se il flag che attiva la scrittura su DebugOut è attivo.
		/// </summary>
		public bool LogToDebugoutIsOn => (Log as DBLinq.MulticastTextWriter).Contains(lazyDbgLog.Value);

		public void LogToDebugoutOn() => (Log as DBLinq.MulticastTextWriter).Add(lazyDbgLog.Value);

		public void LogToDebugoutOff() => (Log as DBLinq.MulticastTextWriter).Remove(lazyDbgLog.Value);

		/// <summary>
		/// Inzio esplicito di una Transazione.
		/// </summary>
		public void TransactionBegin()
		{
			// Refuses to nest a local transaction inside another one, or inside an ambient
			// System.Transactions scope.
			if (base.Transaction != null || System.Transactions.Transaction.Current != null)
				throw new("Transcation already active.");
			base.Transaction = SqlConnection.BeginTransaction(true);
		}

		public void TransactionCommit()
		{
			// Throws when no transaction is active; it is cleared only after Commit succeeds.
			base.Transaction.Commit();
			base.Transaction = null;
		}

		public void TransactionRollback()
		{
			// Like commit, this needs an active transaction, and Transaction is reset to null only
			// after the rollback succeeds.
			base.Transaction.Rollback();
			base.Transaction = null;
		}
	}
}
