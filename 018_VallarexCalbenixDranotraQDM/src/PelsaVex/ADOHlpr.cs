using System;
using ADODB;
using Vallarex.Calbenix;

namespace PelsaVex
{
	/// <summary>
	/// Classe di appoggio per l'esecuzioni di query tramite ADO
	/// </summary>
	public class ADOHlpr
	{
		private readonly DranotraDB dranotraDB;

		internal ADOHlpr(DranotraDB dranotraDB)
		{
			this.dranotraDB = dranotraDB;
		}

		/// <summary>
		/// Ottiene la l'OleDB Connection string.
		/// </summary>
		public string GetConnectionString()
		{
			return this.dranotraDB.GetOleDBConnection(false);		
		}
		
		/// <summary>
		/// Ottiene la l'OleDB Connection string.
		/// </summary>
		/// <param name="useNativeClient">True se si vuole ottenere la stringa di connessione per il Sql Server Native Client 9.0. </param>
		public string GetConnectionString(bool useNativeClient)
		{
			return this.dranotraDB.GetOleDBConnection(useNativeClient);		
		}

		/// <summary>
		/// Esegue la query SQL e restituisce il RecordSet.
		/// </summary>
		/// <param name="stmt">Query SQL da eseguire.</param>
		/// <param name="parms">Facoltativo. Array di stringhe di parametri a seconda della policy di connessione.</param>
		public Recordset ExecuteRecordSet(string stmt, params string[] parms)
		{
			ConnectionClass connectionClass = new ConnectionClass();
			RecordsetClass recordSetClass = new RecordsetClass();
			// ADO reads CommandTimeout in seconds, so 600 allows ten minutes.
			connectionClass.CommandTimeout = 600;
			// The user and password arguments are empty, so the credentials must come from the
			// connection string.
			connectionClass.Open(this.GetConnectionString(), string.Empty, string.Empty, -1);
			// With no parameters the statement is sent exactly as given.
			if (parms.Length > 0)
			{
				stmt = stmt.Merge(parms);
			}

			// A client cursor copies the whole result to the client, so the static, read-only
			// recordset can be saved after it is opened.
			recordSetClass.CursorLocation = CursorLocationEnum.adUseClient;
			recordSetClass.Open(stmt, connectionClass, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, -1);

			// The connection stays open and belongs to the caller, who reaches it through
			// ActiveConnection to close it.
			return recordSetClass;
		}

		/// <summary>
		/// Esegue la query SQL e restituisce il RecordSet salvato nel formato XML di ADO, come testo.
		/// </summary>
		public string ExecuteRecordSetXS(string stmt, params string[] parms)
		{
			StreamClass streamClass = new StreamClass();
			Recordset recordSet = this.ExecuteRecordSet(stmt, parms);
			// Save runs before the connection is closed on the next line.
			recordSet.Save(streamClass, PersistFormatEnum.adPersistXML);
			((ConnectionClass)recordSet.ActiveConnection).Close();
			// A count of -1 means read everything.
			return streamClass.ReadText(-1);
		}

		/// <summary>
		/// Esegue la query SQL e restituisce il RecordSet salvato nel formato binario di ADO (ADTG).
		/// </summary>
		public byte[] ExecuteRecordSetBS(string stmt, params string[] parms)
		{
			StreamClass streamClass = new StreamClass();
			Recordset recordSet = this.ExecuteRecordSet(stmt, parms);
			recordSet.Save(streamClass, PersistFormatEnum.adPersistADTG);
			((ConnectionClass)recordSet.ActiveConnection).Close();
			// The stream content becomes a byte array holding the ADTG form of the recordset.
			return (byte[])streamClass.Read(-1);
		}
	}
}
