using Tornenix.DBM.Attributes;
using Tornenix.DBM.Extensions;
using Tornenix.Extensions;
using Tornenix.Locales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using DBLinq = System.Data.Linq;
using SQL = System.Data.SqlClient;

namespace Tornenix.DBM
{
	/// <summary>
	/// Classe base per i DataContext.
	/// </summary>
	public abstract class ErpDataContext : DataContextBase
	{
		protected abstract ErpDataContext cloneReadWrite();

		/// <summary>
		/// Versione base di ErpSys del DataContext
		/// </summary>
		protected ErpDataContext(
		string connectionString,
		bool objectTrackingEnabled,
		bool openConnection
			) : base(connectionString, objectTrackingEnabled, openConnection, _ => new UserSettings())
		{ }

		/// <summary>
		/// Versione base di ErpSys del DataContext
		/// </summary>
		protected ErpDataContext(
		IDbConnection connection,
		bool objectTrackingEnabled,
		bool openConnection
			) : base(connection, objectTrackingEnabled, openConnection, _ => new UserSettings())
		{ }

		public override void SubmitChanges(DBLinq.ConflictMode failureMode)
		{
			// ChangeSet
			var changes = GetChangeSet();
			// RAISE BEFORE EVENT
			if (BeforeMethods.Keys.Any())
			{
				// Hooks run in this order: every insert, then every update, then every delete,
				// each called with this context and the entity.
				foreach (var (entity, beforeMethodInfo) in new IEnumerable<(object entity, MethodInfo beforeMethodInfo)>[]
				{
					// BeforeInsert
					from e in changes.Inserts
					join m in BeforeMethods on e.GetType() equals m.Key
					let a = (e, m.Value)
					where a.Value.BeforeInsert != null
					let e1 = new { Entity = a.e, BeforeMethodInfo = a.Value.BeforeInsert }
					select (e1.Entity, e1.BeforeMethodInfo),
					// BeforeUpdate
					from e in changes.Updates
					join m in BeforeMethods on e.GetType() equals m.Key
					let a = (e, m.Value)
					where a.Value.BeforeUpdate != null
					let e1 = new { Entity = a.e, BeforeMethodInfo = a.Value.BeforeUpdate }
					select (e1.Entity, e1.BeforeMethodInfo),
					// BeforeDelete
					from e in changes.Deletes
					join m in BeforeMethods on e.GetType() equals m.Key
					let a = (e, m.Value)
					where a.Value.BeforeDelete != null
					let e1 = new { Entity = a.e, BeforeMethodInfo = a.Value.BeforeDelete }
					select (e1.Entity, e1.BeforeMethodInfo),
				}
					.Aggregate((a, b) => a.Union(b))
					.ToList())
				{
					// A hook that throws stops the submit before any transaction opens, so nothing
					// has been written yet.
					beforeMethodInfo.Invoke(this, new object[] { entity });
				}
			}
			// The result is thrown away; the call only makes change tracking take in edits the
			// hooks made.
			base.GetChangeSet(); // calculated the ChangeSet again to consider if the entity events before have modified the entities.
			// se non esiste una transazione in corso, ne viene aperta una
			if (Transaction != null || System.Transactions.Transaction.Current != null)
				// se esiste una transazione in corso, non viene gestita esplicitamente
				// il che mantiene l'EnlistTransaction() della connessione
				try
				{
					// Inside an outer transaction, commit and rollback belong to its owner; errors
					// here are only translated.
					base.SubmitChanges(failureMode);
				}
				catch (Exception ex)
				{
					throw ProcessSubmitChangesException(ex);
				}
			else
				// apro la transazione
				try
				{
					// Sets up a local transaction that covers the whole submit, so a partial
					// failure leaves nothing written.
					TransactionBegin();
					base.SubmitChanges(failureMode);
					TransactionCommit();
				}
				catch (Exception ex)
				{
					// If TransactionBegin itself failed, no transaction exists and this call
					// throws, hiding the original error.
					TransactionRollback();
					throw ProcessSubmitChangesException(ex);
				}
		}

		public override string GetErrorMessage(
			string errorId,
			LanguageEnum languageId,
			LanguageEnum escapeLanguage1 = LanguageEnum.Italian,
			LanguageEnum escapeLanguage2 = LanguageEnum.English) {
			// A separate connection from the execution context is used, so the lookup runs outside
			// this context's transaction.
			using (var cn = ExecContext.CreateRwConn(openConnection: false))
			using (var dr = cn.ExecReader("Exec dbo.asp_du_MessageManager 2, 547, @errorId", new SQL.SqlParameter("@errorId", errorId ?? "")))
				return dr.Read() ? dr.GetValue<string>(0) : "";
		}
	}
}
