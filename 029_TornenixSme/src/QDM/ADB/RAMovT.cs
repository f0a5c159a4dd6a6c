/*
 * Maps one row of dbo.RAMovT for LINQ to SQL and keeps its in-memory state in step through
 * notifications, references and serialization. Every column lives in a private field behind a
 * property. Each setter raises PropertyChanging, stores the value and raises PropertyChanged only
 * when the value differs, and these events are how a change-tracking context learns of edits.
 * Key-column setters tied to an association refuse changes once that reference is loaded or
 * assigned; the Ref_ setters update the key and both sides of the relation instead. Static
 * FindByPK methods build a query on the key, optionally narrow it with a dynamic where string and
 * reshape it with a projection, then return an entity, an object or an open reader.
 * AttachToContext must receive a dc with DeferredLoadingEnabled off, and the serialization hooks
 * swap nulls for placeholder values before writing and restore them afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB 
{
	// Tabella   : dbo.RAMovT
	// Namespace : Tornenix.Sme.QDM.ADB

	#region RAMovT
	
	/// <summary>
	/// There are no comments for Tornenix.Sme.QDM.ADB.RAMovT in the schema.
	/// </summary>
	[TableEx(Description = "dbo.RAMovT", IsView = false, PrimaryKeys = "Id_RAMovT")]
	[global::System.Serializable]
	[Table(Name="dbo.RAMovT")]
	[DebuggerDisplay("RAMovT [{Id_RAMovT}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class RAMovT : IEntity<RAMovT>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RAMovT>
	{

		/// <summary>
		/// Cached result of GetDataContext. It is filled on the first read of Context and reused
		/// after that.
		/// </summary>
		private DC context;
		
		/// <summary>
		/// Returns the cached value when it is set. Otherwise it calls GetDataContext and stores
		/// the result, so a null result is requested again on the next read.
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<RAMovT, DC>()); } }
		
		#region Events, SendPropertyChanging(), SendPropertyChanged(string propertyName), extensibility hook methods

		/// <summary>
		/// Raised before any column or reference changes, always with the shared empty-name args,
		/// so a handler cannot tell which property is about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One instance shared by all entities. Its empty property name stands for no particular
		/// property, so no args object is allocated per call.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Takes no name, and every setter and both set callbacks call it before writing. A handler
		/// that reads the entity here still sees the old values.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			// With no subscribers the event field is null and the call is skipped.
			if (this.PropertyChanging != null) 
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

  		/// <summary>
  		/// Raised after a value is stored. It carries the column name, or the Ref_ name when a
  		/// reference is assigned.
  		/// </summary>
  		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Allocates fresh args on each call because the name differs per property.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName) 
		{
			if (this.PropertyChanged != null) 
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
  
		#endregion
  
		#region POCO INotifyProperties wrapper
        
		/// <summary>
		/// These hooks run for Json.NET and for the runtime serializers alike. They write into the
		/// entity's own fields. Only the strings, the dates and Id_CGMovT are turned back to null,
		/// in OnJsonDeserialized and, for the in-memory object, in OnJsonSerialized. Provvisorio
		/// and Ts keep their replacement values.
		/// </summary>
		[System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
			// Cd_Simulazione
			this._Cd_Simulazione = this._Cd_Simulazione ?? string.Empty;
		
			// Cd_TipoReddito
			this._Cd_TipoReddito = this._Cd_TipoReddito ?? string.Empty;
		
			// Cd_Tributo
			this._Cd_Tributo = this._Cd_Tributo ?? string.Empty;
		
			// DataCompetenza
			this._DataCompetenza = this._DataCompetenza ?? default(System.DateTime);
		
			// DataDocumento
			this._DataDocumento = this._DataDocumento ?? default(System.DateTime);
		
			// DataVersamento_Enasarco
			this._DataVersamento_Enasarco = this._DataVersamento_Enasarco ?? default(System.DateTime);
		
			// Id_CGMovT
			this._Id_CGMovT = this._Id_CGMovT ?? 0;
		
			// Note_RAMovT
			this._Note_RAMovT = this._Note_RAMovT.NullSafeTrimEnd() ?? string.Empty;
		
			// NumeroDocumento
			this._NumeroDocumento = this._NumeroDocumento.NullSafeTrimEnd() ?? string.Empty;
		
			// Provvisorio
			this._Provvisorio = this._Provvisorio ?? false;
		
			// Ts
			this._Ts = this._Ts ?? new byte[8];
		
		}

		/// <summary>
		/// OnJsonDeserialized serves both directions, so there is one list of reversal rules. A
		/// column added to OnJsonSerializing without a matching reversal there stays changed on the
		/// live object after every serialization.
		/// </summary>
		[System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
			this.OnJsonDeserialized(context);
		}

		[System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
		}

		/// <summary>
		/// Order matters here. The two text fields go through NullSafeTrimEnd first, so the empty
		/// checks below compare its result, and a value it reduces to empty is stored as null.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
			// Note_RAMovT
			this._Note_RAMovT = this._Note_RAMovT.NullSafeTrimEnd();
		
			// NumeroDocumento
			this._NumeroDocumento = this._NumeroDocumento.NullSafeTrimEnd();
		
			// Cd_Simulazione
			var t3 = this._Cd_Simulazione;
			// String == compares contents, so any empty string matches. For example, a
			// Cd_Simulazione written as "" by OnJsonSerializing comes back as null.
			if (t3 == string.Empty)
			{
				this._Cd_Simulazione = null;
			}

			// Cd_TipoReddito
			var t4 = this._Cd_TipoReddito;
			// Cd_CF has no such step. It is mapped Not Null and stays an empty string, which its
			// getter also returns for a null field.
			if (t4 == string.Empty)
			{
				this._Cd_TipoReddito = null;
			}

			// Cd_Tributo
			var t5 = this._Cd_Tributo;
			// An incoming Cd_Tributo of "" ends up the same as a missing one: both become null. So
			// an empty code cannot be kept through this path.
			if (t5 == string.Empty)
			{
				this._Cd_Tributo = null;
			}

			// Id_CGMovT
			var t6 = this._Id_CGMovT;
			// A real key of 0 cannot be told apart from the placeholder. An Id_CGMovT of 0 in the
			// input is read back as null and leaves no key value.
			if (t6 == 0)
			{
				this._Id_CGMovT = null;
			}

			// Note_RAMovT
			var t7 = this._Note_RAMovT;
			// Note_RAMovT was already passed through NullSafeTrimEnd at the top of the method. An
			// empty note now becomes null, like the codes.
			if (t7 == string.Empty)
			{
				this._Note_RAMovT = null;
			}

			// NumeroDocumento
			var t8 = this._NumeroDocumento;
			// Same rule for NumeroDocumento: empty after NullSafeTrimEnd means null.
			if (t8 == string.Empty)
			{
				this._NumeroDocumento = null;
			}

			// default(DateTime) equals DateTime.MinValue, the value OnJsonSerializing writes for a
			// missing date, so an input date equal to it is read as absent. The lifted == treats a
			// null field as not equal and leaves it null.
			if (this._DataCompetenza == default(System.DateTime)) this._DataCompetenza = null;
			if (this._DataDocumento == default(System.DateTime)) this._DataDocumento = null;
			if (this._DataVersamento_Enasarco == default(System.DateTime)) this._DataVersamento_Enasarco = null;
		}
     
		#endregion

		#region PK

		/// <summary>
		/// PK Type for Tornenix.Sme.QDM.ADB.RAMovT
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// The only key column. A new PK is built from the entity's current Id_RAMovT each time
			/// PK0 or PK1 is read, so later edits to the entity do not reach an existing PK.
			/// </summary>
			public int Id_RAMovT;
			public static List<string> Columns { get { return columns; } }
			/// <summary>
			/// Column names in key order, a single entry here. The same list object comes back from
			/// Columns, PKList1 and PKList2.
			/// </summary>
			private static List<string> columns = new List<string> { "Id_RAMovT" };
			public PK(int Id_RAMovT)
			{
				this.Id_RAMovT = Id_RAMovT;
			}
			/// <summary>
			/// Used by the object[] overloads of FindByPK, and only pk[0] is read. It must hold a
			/// boxed int: a boxed long or a string throws InvalidCastException, a null element
			/// throws NullReferenceException and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_RAMovT = (int)pk[0];
			}
			/// <summary>
			/// Returns the key condition as text for the dynamic query syntax, not as an expression
			/// tree.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Id_RAMovT = " + this.Id_RAMovT.ToDLinq();
				// A null, empty or whitespace-only filter is ignored, and only the key condition
				// comes back.
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				// The pattern puts both parts in parentheses, so an extra filter containing ||
				// still only narrows the key match. For example, extra "Stampato || Exported_770"
				// keeps the form (Id_RAMovT = ...) && (Stampato || Exported_770).
				return ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
			}
			public override string ToString()
			{
				// Only the number is returned, matching the text of a single-column key: Id_RAMovT
				// 42 gives "42".
				return this.Id_RAMovT.ToString();
			}
		} // Type

		/// <summary>
		/// restituisce i nomi delle Columns dell'PK
		/// <br />Versione statica usabile anche senza estendere PK, ma meno flessibile
		/// </summary>
		public static List<string> PKList1
		{
			// Same static list as PK.Columns, available without an instance.
			get { return PK.Columns; }
		}
		/// <summary>
		/// restituisce i nomi delle Columns dell'PK
		/// <br />Versione dinamica da usare quando si è estesa la Partial Class
		/// </summary>
		public List<string> PKList2
		{
			// Instance form of the same list, usable where only an entity object is at hand.
			get { return PK.Columns; }
		}

		/// <summary>
		/// restituisce l'PK corrente come tipo di PK
		/// </summary>
		public object PK0
		{
			// Typed as object so it can be passed around without naming the PK type. Each read
			// allocates a new PK.
			get { return new PK(this.Id_RAMovT); }
		}

		/// <summary>
		/// restituisce l'PK corrente come tipo di PK
		/// </summary>
		public PK PK1
		{
			// Same as PK0 but strongly typed; each read again builds a new PK from the current
			// field.
			get { return new PK(this.Id_RAMovT); }
		}

		/// <summary>
		/// restituisce l'PK corrente in forma di array di object
		/// </summary>
		public object[] PK2
		{
			// Matches the object[] constructor of PK and the object[] FindByPK overloads: element
			// 0 is the boxed int key.
			get { return new object[] { this.Id_RAMovT }; }
		}
		#endregion

		#region FindByPK

		/// <summary>
		/// Returns the query without running it. Every lookup below extends this query, so the key
		/// filter is always applied first.
		/// </summary>
		private static IQueryable<RAMovT> findByPK(DC dc, int Id_RAMovT)
		{
			return dc.RAMovT.Where(e => e.Id_RAMovT == Id_RAMovT);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static RAMovT FindByPK(DC dc, int Id_RAMovT, string extraWhere = null)
		{
			var query = findByPK(dc, Id_RAMovT);
			// extraWhere is dynamic query text applied after the key filter, so it can only narrow
			// the result. A filter that excludes the row makes the method return null.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is the primary key, so at most one row matches. FirstOrDefault yields null
			// when none does.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static RAMovT FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Delegates on the key value. A null pk throws NullReferenceException when its field
			// is read.
			return FindByPK(dc, pk.Id_RAMovT, extraWhere);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static RAMovT FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// Goes through PK(object[]), so element 0 must be a boxed int.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_RAMovT, string extraWhere = null)
		{
			// When a projection is given, the Where is applied before the Select. An extraWhere
			// can then name any entity column, projected or not. With projection "Id_RAMovT,
			// Stampato", a filter on Stampato works and so does a filter on Tot_Ritenuta.
			IQueryable q = findByPK(dc, Id_RAMovT);
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			// A null projection skips the Select, and the returned object is the RAMovT entity
			// itself. A projection such as "Id_RAMovT, Stampato" returns an object built by
			// new(...) that carries just those members.
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			// The cast to IEnumerable<object> and ToList run the query. Because the key is unique,
			// the list holds at most one element, and null comes back when it is empty.
			var ret = ((IEnumerable<object>)q).ToList();
			if (ret.Count > 0) return ret[0];
			else return null;
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK and reuses the int overload, so filtering still happens before
			// projection.
			return FindByPK(dc, projection, pk.Id_RAMovT, extraWhere);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come Type di Data Context
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Goes through PK(object[]), so a non-int or missing first element throws before any
			// query is built.
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come DataReader
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_RAMovT, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_RAMovT);
			if (extraWhere != null)
			{
				// Filtering comes before projection, as in FindByPK, so extraWhere may name
				// columns that the projection leaves out.
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			// The query is never enumerated here: GetCommand on dc yields a command and
			// ExecuteReader runs it. Nothing here opens a connection or disposes the command, and
			// the caller must dispose the returned reader.
			return dc.GetCommand(q).ExecuteReader();
		}

		/// <summary>
		/// restituisce l'entità RAMovT come DataReader
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK and reuses the int overload.
			return FindByPK1(dc, projection, pk.Id_RAMovT, extraWhere);
		}

		/// <summary>
		/// restituisce l'entità RAMovT come DataReader
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Takes an object[] like FindByPK's array overload and goes through PK(object[]), so
			// element 0 must be a boxed int.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		
		/// <summary>
		/// Metodo richiamato subito prima di effettuare le operazioni di Submit (per estensioni).
		/// </summary>
		/// <param name="dc">il contesto dei dati che si sta utilizzando per Attaccarle</param>
		public void AttachToContext(DC dc)
		{
			// Throws a plain Exception before anything is attached, so a rejected call has not yet
			// passed this entity to dc.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			// base
			dc.AttachEntity(this);
			// items
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
				// Child rows follow only when ChangeAction is Insert; for any other action the
				// rows in Set_RAMovR are not attached by this call. The parent has already gone to
				// dc.AttachEntity before the children are visited.
				this.Set_RAMovR.ForEach(e => e.AttachToContext(dc));
			}
		}

		#region Clone

		/// <summary>
		/// ritorna una copia dell'entità
		/// </summary>
		/// <returns>l'entità inizializzata</returns>
		public RAMovT Clone()
		{
			// Copies every column field straight into the new fields, Id_RAMovT and Ts included,
			// so no change events fire. The constructor runs first, so the copy gets its own new
			// ChangeTracker, an empty Set_RAMovR and unset references. Related entities and child
			// rows are not copied.
			return new RAMovT()
			{
				_Id_RAMovT = this._Id_RAMovT,
				_Cd_CF = this._Cd_CF,
				_Cd_Simulazione = this._Cd_Simulazione,
				_Cd_TipoReddito = this._Cd_TipoReddito,
				_Cd_Tributo = this._Cd_Tributo,
				_DataCompetenza = this._DataCompetenza,
				_DataDocumento = this._DataDocumento,
				_DataRegistrazione = this._DataRegistrazione,
				_DataVersamento_Enasarco = this._DataVersamento_Enasarco,
				_Delta_Previdenza = this._Delta_Previdenza,
				_Exported_770 = this._Exported_770,
				_Id_CGMovT = this._Id_CGMovT,
				_Imponibile_Enasarco = this._Imponibile_Enasarco,
				_Imponibile_Irpef = this._Imponibile_Irpef,
				_Imponibile_Rit = this._Imponibile_Rit,
				_Importo_En_Agente = this._Importo_En_Agente,
				_Importo_En_Delta = this._Importo_En_Delta,
				_Importo_En_Ditta = this._Importo_En_Ditta,
				_Note_RAMovT = this._Note_RAMovT,
				_NumeroDocumento = this._NumeroDocumento,
				_Perc_Enasarco_Agente = this._Perc_Enasarco_Agente,
				_Perc_Enasarco_Ditta = this._Perc_Enasarco_Ditta,
				_Perc_Imponibile = this._Perc_Imponibile,
				_Perc_Previdenza = this._Perc_Previdenza,
				_Perc_Ritenuta = this._Perc_Ritenuta,
				_Provvisorio = this._Provvisorio,
				_ProvvisorioDaDocumento = this._ProvvisorioDaDocumento,
				_Stampato = this._Stampato,
				_Tot_Compenso = this._Tot_Compenso,
				_Tot_Documento = this._Tot_Documento,
				_Tot_Imposta = this._Tot_Imposta,
				_Tot_Previdenza = this._Tot_Previdenza,
				_Tot_Rimborso = this._Tot_Rimborso,
				_Tot_Ritenuta = this._Tot_Ritenuta,
				_Ts = this._Ts
			};
		}

		#endregion

		#region ToString

		/// <summary>
		/// ritorna una rappresentazione in stringa dell'entità
		/// </summary>
		/// <returns>la stringa rappresentativa</returns>
		public override string ToString()
		{
			// Shows only the key, for example RAMovT(Id_RAMovT: 7).
			return string.Format("RAMovT(Id_RAMovT: {0})",
				this._Id_RAMovT);
		}
		#endregion
		
		#region Columns (pubbliche)

		#region Id_RAMovT

		/// <summary>
		/// Assigned by the database on insert (IsDbGenerated), and AutoSync.OnInsert copies the new
		/// value back after the insert. The constructor leaves it at 0, so a new entity reads 0
		/// until then.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_RAMovT;
		
		/// <summary>
		/// There are no comments for Id_RAMovT in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, Description = "Id univoco (PK)")]
		[Column(Storage="_Id_RAMovT", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_RAMovT
		{
			get
			{
				return this._Id_RAMovT;
			}
			set
			{
				// Equality guard shared by every column setter: assigning the current value raises
				// neither event.
				if (this._Id_RAMovT != value)
				{
					this.SendPropertyChanging();
					this._Id_RAMovT = value;
					this.SendPropertyChanged("Id_RAMovT");
				}
			}
		}
		#endregion
		#region Cd_CF

		/// <summary>
		/// Not Null in the database. The property maps null to an empty string on both read and
		/// write, and the constructor starts the field as empty.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		
		/// <summary>
		/// There are no comments for Cd_CF in the schema.
		/// </summary>
		[ColumnEx(Length = 7, VEName = "CF", VEOtherKey = "Cd_CF")]
		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return this._Cd_CF ?? string.Empty; }
			set
			{
				// Null becomes "" before the comparison, so setting null on an empty code is not a
				// change.
				value = value ?? string.Empty;
				if (this._Cd_CF != value)
				{
					// Once Ref_CF holds a loaded or assigned entity, the key can only change
					// through Ref_CF. Writing a different code throws
					// ForeignKeyReferenceAlreadyHasValueException, while writing the same code
					// stops at the guard above and does nothing.
					if (this._Ref_CF.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		#endregion
		#region Cd_Simulazione

		/// <summary>
		/// Nullable code. Any non-null value here also makes Provvisorio read true.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Simulazione;
		
		/// <summary>
		/// There are no comments for Cd_Simulazione in the schema.
		/// </summary>
		[ColumnEx(Length = 3, Description = "Codice di simulazione (PR da cgmovt)", VEName = "Simulazione", VEOtherKey = "Cd_Simulazione")]
		[Column(Storage="_Cd_Simulazione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Simulazione
		{
			get { return this._Cd_Simulazione; }
			set
			{
				if (this._Cd_Simulazione != value)
				{
					// Same rule as Cd_CF: once Ref_Simulazione is loaded or assigned, change the
					// reference rather than this code. Null is passed through as is, unlike Cd_CF.
					if (this._Ref_Simulazione.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Simulazione = value;
					this.SendPropertyChanged("Cd_Simulazione");
				}
			}
		}
		#endregion
		#region Cd_TipoReddito

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_TipoReddito;
		
		/// <summary>
		/// There are no comments for Cd_TipoReddito in the schema.
		/// </summary>
		[ColumnEx(Length = 1, VEName = "TipoReddito", VEOtherKey = "Cd_TipoReddito")]
		[Column(Storage="_Cd_TipoReddito", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_TipoReddito
		{
			get { return this._Cd_TipoReddito; }
			set
			{
				if (this._Cd_TipoReddito != value)
				{
					// Throws once Ref_TipoReddito has a value, even when the new code is null.
					// Assigning null to Ref_TipoReddito clears this field instead.
					if (this._Ref_TipoReddito.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_TipoReddito = value;
					this.SendPropertyChanged("Cd_TipoReddito");
				}
			}
		}
		#endregion
		#region Cd_Tributo

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Tributo;
		
		/// <summary>
		/// There are no comments for Cd_Tributo in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Description = "Codice tributo", VEName = "Tributo", VEOtherKey = "Cd_Tributo")]
		[Column(Storage="_Cd_Tributo", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Tributo
		{
			get { return this._Cd_Tributo; }
			set
			{
				if (this._Cd_Tributo != value)
				{
					// The guard comes after the equality test, so reassigning the current
					// Cd_Tributo is allowed even when Ref_Tributo is loaded.
					if (this._Ref_Tributo.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_Tributo = value;
					this.SendPropertyChanged("Cd_Tributo");
				}
			}
		}
		#endregion
		#region DataCompetenza

		/// <summary>
		/// Nullable date stored as smalldatetime. A DateTime.MinValue set here does not survive
		/// serialization, because the hooks read it back as null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataCompetenza;
		
		/// <summary>
		/// There are no comments for DataCompetenza in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, Description = "Data competenza per il movimento di ritenuta")]
		[Column(Storage="_DataCompetenza", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataCompetenza
		{
			get { return this._DataCompetenza; }
			set
			{
				// Lifted comparison: null versus a date counts as a change, null versus null does
				// not.
				if (this._DataCompetenza != value)
				{
					this.SendPropertyChanging();
					this._DataCompetenza = value;
					this.SendPropertyChanged("DataCompetenza");
				}
			}
		}
		#endregion
		#region DataDocumento

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataDocumento;
		
		/// <summary>
		/// There are no comments for DataDocumento in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16)]
		[Column(Storage="_DataDocumento", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataDocumento
		{
			get { return this._DataDocumento; }
			set
			{
				if (this._DataDocumento != value)
				{
					this.SendPropertyChanging();
					this._DataDocumento = value;
					this.SendPropertyChanged("DataDocumento");
				}
			}
		}
		#endregion
		#region DataRegistrazione

		/// <summary>
		/// Not Null. The constructor sets it to DateTime.Now, and smalldatetime keeps only minutes,
		/// so the seconds are rounded when saved.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _DataRegistrazione;
		
		/// <summary>
		/// There are no comments for DataRegistrazione in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, DefaultTS = "new Date()")]
		[Column(Storage="_DataRegistrazione", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime DataRegistrazione
		{
			get { return this._DataRegistrazione; }
			set
			{
				if (this._DataRegistrazione != value)
				{
					this.SendPropertyChanging();
					this._DataRegistrazione = value;
					this.SendPropertyChanged("DataRegistrazione");
				}
			}
		}
		#endregion
		#region DataVersamento_Enasarco

		/// <summary>
		/// Takes part in the same null placeholder round trip in the serialization hooks as the
		/// other two nullable dates.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataVersamento_Enasarco;
		
		/// <summary>
		/// There are no comments for DataVersamento_Enasarco in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16)]
		[Column(Storage="_DataVersamento_Enasarco", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataVersamento_Enasarco
		{
			get { return this._DataVersamento_Enasarco; }
			set
			{
				if (this._DataVersamento_Enasarco != value)
				{
					this.SendPropertyChanging();
					this._DataVersamento_Enasarco = value;
					this.SendPropertyChanged("DataVersamento_Enasarco");
				}
			}
		}
		#endregion
		#region Delta_Previdenza

		/// <summary>
		/// The decimal columns like this one are numeric(18,2) and start at 0 in the constructor.
		/// The setter does no rounding.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Delta_Previdenza;
		
		/// <summary>
		/// There are no comments for Delta_Previdenza in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Delta_Previdenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Delta_Previdenza
		{
			get { return this._Delta_Previdenza; }
			set
			{
				if (this._Delta_Previdenza != value)
				{
					this.SendPropertyChanging();
					this._Delta_Previdenza = value;
					this.SendPropertyChanged("Delta_Previdenza");
				}
			}
		}
		#endregion
		#region Exported_770

		/// <summary>
		/// Starts false in the constructor, and this class places no condition on changing it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Exported_770;
		
		/// <summary>
		/// There are no comments for Exported_770 in the schema.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[Column(Storage="_Exported_770", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Exported_770
		{
			get { return this._Exported_770; }
			set
			{
				if (this._Exported_770 != value)
				{
					this.SendPropertyChanging();
					this._Exported_770 = value;
					this.SendPropertyChanged("Exported_770");
				}
			}
		}
		#endregion
		#region Id_CGMovT

		/// <summary>
		/// Nullable key matching Ref_CGMovT. Its association is declared with DeleteRule CASCADE.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;
		
		/// <summary>
		/// There are no comments for Id_CGMovT in the schema.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, Description = "Id di collegamento al movimento contabile (fattura) con ritenuta che ha generato l'imponibile IRPEF e relativa ritenuta.", VEName = "CGMovT", VEOtherKey = "Id_CGMovT")]
		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovT
		{
			get { return this._Id_CGMovT; }
			set
			{
				if (this._Id_CGMovT != value)
				{
					// Throws once Ref_CGMovT is loaded or assigned. Null versus any number counts
					// as a change and reaches this guard.
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		#endregion
		#region Imponibile_Enasarco

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Imponibile_Enasarco;
		
		/// <summary>
		/// There are no comments for Imponibile_Enasarco in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Imponibile_Enasarco", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Imponibile_Enasarco
		{
			get { return this._Imponibile_Enasarco; }
			set
			{
				if (this._Imponibile_Enasarco != value)
				{
					this.SendPropertyChanging();
					this._Imponibile_Enasarco = value;
					this.SendPropertyChanged("Imponibile_Enasarco");
				}
			}
		}
		#endregion
		#region Imponibile_Irpef

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Imponibile_Irpef;
		
		/// <summary>
		/// There are no comments for Imponibile_Irpef in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Imponibile_Irpef", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Imponibile_Irpef
		{
			get { return this._Imponibile_Irpef; }
			set
			{
				if (this._Imponibile_Irpef != value)
				{
					this.SendPropertyChanging();
					this._Imponibile_Irpef = value;
					this.SendPropertyChanged("Imponibile_Irpef");
				}
			}
		}
		#endregion
		#region Imponibile_Rit

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Imponibile_Rit;
		
		/// <summary>
		/// There are no comments for Imponibile_Rit in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Imponibile_Rit", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Imponibile_Rit
		{
			get { return this._Imponibile_Rit; }
			set
			{
				if (this._Imponibile_Rit != value)
				{
					this.SendPropertyChanging();
					this._Imponibile_Rit = value;
					this.SendPropertyChanged("Imponibile_Rit");
				}
			}
		}
		#endregion
		#region Importo_En_Agente

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_En_Agente;
		
		/// <summary>
		/// There are no comments for Importo_En_Agente in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Importo_En_Agente", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo_En_Agente
		{
			get { return this._Importo_En_Agente; }
			set
			{
				if (this._Importo_En_Agente != value)
				{
					this.SendPropertyChanging();
					this._Importo_En_Agente = value;
					this.SendPropertyChanged("Importo_En_Agente");
				}
			}
		}
		#endregion
		#region Importo_En_Delta

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_En_Delta;
		
		/// <summary>
		/// There are no comments for Importo_En_Delta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Importo_En_Delta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo_En_Delta
		{
			get { return this._Importo_En_Delta; }
			set
			{
				if (this._Importo_En_Delta != value)
				{
					this.SendPropertyChanging();
					this._Importo_En_Delta = value;
					this.SendPropertyChanged("Importo_En_Delta");
				}
			}
		}
		#endregion
		#region Importo_En_Ditta

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_En_Ditta;
		
		/// <summary>
		/// There are no comments for Importo_En_Ditta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Importo_En_Ditta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo_En_Ditta
		{
			get { return this._Importo_En_Ditta; }
			set
			{
				if (this._Importo_En_Ditta != value)
				{
					this.SendPropertyChanging();
					this._Importo_En_Ditta = value;
					this.SendPropertyChanged("Importo_En_Ditta");
				}
			}
		}
		#endregion
		#region Note_RAMovT

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_RAMovT;
		
		/// <summary>
		/// There are no comments for Note_RAMovT in the schema.
		/// </summary>
		[ColumnEx(Length = 16)]
		[Column(Storage="_Note_RAMovT", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_RAMovT
		{
			get { return this._Note_RAMovT; }
			set
			{
				// NullSafeTrimEnd runs before the comparison, so the stored value, the change
				// check and the event all use its result rather than the raw input.
				value = value.NullSafeTrimEnd();
				if (this._Note_RAMovT != value)
				{
					this.SendPropertyChanging();
					this._Note_RAMovT = value;
					this.SendPropertyChanged("Note_RAMovT");
				}
			}
		}
		#endregion
		#region NumeroDocumento

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private string _NumeroDocumento;
		
		/// <summary>
		/// There are no comments for NumeroDocumento in the schema.
		/// </summary>
		[ColumnEx(Length = 15)]
		[Column(Storage="_NumeroDocumento", DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NumeroDocumento
		{
			get { return this._NumeroDocumento; }
			set
			{
				// Same normalization as Note_RAMovT. The setter does not check the varchar(15)
				// length.
				value = value.NullSafeTrimEnd();
				if (this._NumeroDocumento != value)
				{
					this.SendPropertyChanging();
					this._NumeroDocumento = value;
					this.SendPropertyChanged("NumeroDocumento");
				}
			}
		}
		#endregion
		#region Perc_Enasarco_Agente

		/// <summary>
		/// Scale 3, unlike the other percentages at scale 2. The 0 to 100 range is enforced only by
		/// ValidateCheck_CK_RAMovT_Perc_Enasarco_Agente and the database check, not by this setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Enasarco_Agente;
		
		/// <summary>
		/// There are no comments for Perc_Enasarco_Agente in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 3, DefaultTS = "0", CheckName = "CK_RAMovT_Perc_Enasarco_Agente", CheckExpr = "([Perc_Enasarco_Agente] >= 0 and [Perc_Enasarco_Agente] <= 100)")]
		[Column(Storage="_Perc_Enasarco_Agente", DbType="numeric(18,3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Enasarco_Agente
		{
			get { return this._Perc_Enasarco_Agente; }
			set
			{
				if (this._Perc_Enasarco_Agente != value)
				{
					this.SendPropertyChanging();
					this._Perc_Enasarco_Agente = value;
					this.SendPropertyChanged("Perc_Enasarco_Agente");
				}
			}
		}
		#endregion
		#region Perc_Enasarco_Ditta

		/// <summary>
		/// Same 0 to 100 rule, checked by ValidateCheck_CK_RAMovT_Perc_Enasarco_Ditta; the setter
		/// accepts any value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Enasarco_Ditta;
		
		/// <summary>
		/// There are no comments for Perc_Enasarco_Ditta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 3, DefaultTS = "0", CheckName = "CK_RAMovT_Perc_Enasarco_Ditta", CheckExpr = "([Perc_Enasarco_Ditta] >= 0 and [Perc_Enasarco_Ditta] <= 100)")]
		[Column(Storage="_Perc_Enasarco_Ditta", DbType="numeric(18,3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Enasarco_Ditta
		{
			get { return this._Perc_Enasarco_Ditta; }
			set
			{
				if (this._Perc_Enasarco_Ditta != value)
				{
					this.SendPropertyChanging();
					this._Perc_Enasarco_Ditta = value;
					this.SendPropertyChanged("Perc_Enasarco_Ditta");
				}
			}
		}
		#endregion
		#region Perc_Imponibile

		/// <summary>
		/// Range is 0 to 100 inclusive, checked by ValidateCheck_CK_RAMovT_Perc_Imponibile, not
		/// here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Imponibile;
		
		/// <summary>
		/// There are no comments for Perc_Imponibile in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", Description = "% per il calcolo dell'imponibile IRPEF.", CheckName = "CK_RAMovT_Perc_Imponibile", CheckExpr = "([Perc_Imponibile] >= 0 and [Perc_Imponibile] <= 100)")]
		[Column(Storage="_Perc_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Imponibile
		{
			get { return this._Perc_Imponibile; }
			set
			{
				if (this._Perc_Imponibile != value)
				{
					this.SendPropertyChanging();
					this._Perc_Imponibile = value;
					this.SendPropertyChanged("Perc_Imponibile");
				}
			}
		}
		#endregion
		#region Perc_Previdenza

		/// <summary>
		/// Range is 0 to 100 inclusive, checked by ValidateCheck_CK_RAMovT_Perc_Previdenza, not
		/// here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Previdenza;
		
		/// <summary>
		/// There are no comments for Perc_Previdenza in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_RAMovT_Perc_Previdenza", CheckExpr = "([Perc_Previdenza] >= 0 and [Perc_Previdenza] <= 100)")]
		[Column(Storage="_Perc_Previdenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Previdenza
		{
			get { return this._Perc_Previdenza; }
			set
			{
				if (this._Perc_Previdenza != value)
				{
					this.SendPropertyChanging();
					this._Perc_Previdenza = value;
					this.SendPropertyChanged("Perc_Previdenza");
				}
			}
		}
		#endregion
		#region Perc_Ritenuta

		/// <summary>
		/// Range is 0 to 100 inclusive, checked by ValidateCheck_CK_RAMovT_Perc_Ritenuta, not here.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Ritenuta;
		
		/// <summary>
		/// There are no comments for Perc_Ritenuta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", Description = "% per il calcolo della ritenuta.", CheckName = "CK_RAMovT_Perc_Ritenuta", CheckExpr = "([Perc_Ritenuta] >= 0 and [Perc_Ritenuta] <= 100)")]
		[Column(Storage="_Perc_Ritenuta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc_Ritenuta
		{
			get { return this._Perc_Ritenuta; }
			set
			{
				if (this._Perc_Ritenuta != value)
				{
					this.SendPropertyChanging();
					this._Perc_Ritenuta = value;
					this.SendPropertyChanged("Perc_Ritenuta");
				}
			}
		}
		#endregion
		#region Provvisorio

		/// <summary>
		/// Computed column with no setter. IsDbGenerated and AutoSync.Always have the database
		/// value written back into this field after each submit.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<bool> _Provvisorio;
		
		/// <summary>
		/// There are no comments for Provvisorio in the schema.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, ExpressionTSQL = "(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,0))", ExpressionTS = "(((({0}.ProvvisorioDaDocumento || !{0}.Cd_Simulazione.trimEnd()) ? 1 : 0))) != 0", DepOnColums = "Cd_Simulazione,ProvvisorioDaDocumento")]
		[Column(Storage="_Provvisorio", AutoSync=AutoSync.Always, DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<bool> Provvisorio
		{
			// The getter ignores the field and recomputes from two properties, so it reflects
			// unsaved edits. ProvvisorioDaDocumento false with Cd_Simulazione null gives false;
			// any non-null Cd_Simulazione, even "", gives true.
			get { return (this.ProvvisorioDaDocumento || this.Cd_Simulazione != null).IsTrue(); }
		}
		#endregion
		#region ProvvisorioDaDocumento

		/// <summary>
		/// Changing this property or Cd_Simulazione changes what Provvisorio reads, yet only the
		/// changed property's own event is raised.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private bool _ProvvisorioDaDocumento;
		
		/// <summary>
		/// There are no comments for ProvvisorioDaDocumento in the schema.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "Indica se il movimento di ritenuta è provvisorio da documento")]
		[Column(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ProvvisorioDaDocumento
		{
			get { return this._ProvvisorioDaDocumento; }
			set
			{
				if (this._ProvvisorioDaDocumento != value)
				{
					this.SendPropertyChanging();
					this._ProvvisorioDaDocumento = value;
					this.SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}
		#endregion
		#region Stampato

		/// <summary>
		/// Starts false in the constructor, and no method here reads it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Stampato;
		
		/// <summary>
		/// There are no comments for Stampato in the schema.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[Column(Storage="_Stampato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Stampato
		{
			get { return this._Stampato; }
			set
			{
				if (this._Stampato != value)
				{
					this.SendPropertyChanging();
					this._Stampato = value;
					this.SendPropertyChanged("Stampato");
				}
			}
		}
		#endregion
		#region Tot_Compenso

		/// <summary>
		/// A stored total; this class never recalculates it from other values.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Compenso;
		
		/// <summary>
		/// There are no comments for Tot_Compenso in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", Description = "Valore totale dei compensi in EUR.  ABL: SUM(CGMovR.ImportoV) WHERE CGConto.RATipo IN (1, 2) AND CGMovR.TipoRiga = 1")]
		[Column(Storage="_Tot_Compenso", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Compenso
		{
			get { return this._Tot_Compenso; }
			set
			{
				if (this._Tot_Compenso != value)
				{
					this.SendPropertyChanging();
					this._Tot_Compenso = value;
					this.SendPropertyChanged("Tot_Compenso");
				}
			}
		}
		#endregion
		#region Tot_Documento

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Documento;
		
		/// <summary>
		/// There are no comments for Tot_Documento in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Tot_Documento", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Documento
		{
			get { return this._Tot_Documento; }
			set
			{
				if (this._Tot_Documento != value)
				{
					this.SendPropertyChanging();
					this._Tot_Documento = value;
					this.SendPropertyChanged("Tot_Documento");
				}
			}
		}
		#endregion
		#region Tot_Imposta

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Imposta;
		
		/// <summary>
		/// There are no comments for Tot_Imposta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Tot_Imposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Imposta
		{
			get { return this._Tot_Imposta; }
			set
			{
				if (this._Tot_Imposta != value)
				{
					this.SendPropertyChanging();
					this._Tot_Imposta = value;
					this.SendPropertyChanged("Tot_Imposta");
				}
			}
		}
		#endregion
		#region Tot_Previdenza

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Previdenza;
		
		/// <summary>
		/// There are no comments for Tot_Previdenza in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage="_Tot_Previdenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Previdenza
		{
			get { return this._Tot_Previdenza; }
			set
			{
				if (this._Tot_Previdenza != value)
				{
					this.SendPropertyChanging();
					this._Tot_Previdenza = value;
					this.SendPropertyChanged("Tot_Previdenza");
				}
			}
		}
		#endregion
		#region Tot_Rimborso

		/// <summary>
		/// A stored total, set only through its setter or Clone.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Rimborso;
		
		/// <summary>
		/// There are no comments for Tot_Rimborso in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", Description = "Valore totale dei rimborsi in EUR.  ABL: SUM(CGMovR.ImportoV) WHERE CGConto.RATipo IN (3) AND CGMovR.TipoRiga = 1")]
		[Column(Storage="_Tot_Rimborso", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Rimborso
		{
			get { return this._Tot_Rimborso; }
			set
			{
				if (this._Tot_Rimborso != value)
				{
					this.SendPropertyChanging();
					this._Tot_Rimborso = value;
					this.SendPropertyChanged("Tot_Rimborso");
				}
			}
		}
		#endregion
		#region Tot_Ritenuta

		/// <summary>
		/// Stored as given; it is not derived here from Imponibile_Rit and Perc_Ritenuta.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Tot_Ritenuta;
		
		/// <summary>
		/// There are no comments for Tot_Ritenuta in the schema.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", Description = "Valore totale della ritenuta in EUR")]
		[Column(Storage="_Tot_Ritenuta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Tot_Ritenuta
		{
			get { return this._Tot_Ritenuta; }
			set
			{
				if (this._Tot_Ritenuta != value)
				{
					this.SendPropertyChanging();
					this._Tot_Ritenuta = value;
					this.SendPropertyChanged("Tot_Ritenuta");
				}
			}
		}
		#endregion
		#region Ts

		/// <summary>
		/// Row version (IsVersion). LINQ to SQL compares it in the WHERE of updates and deletes,
		/// and AutoSync.Always reloads it after each insert or update. Binary compares by contents
		/// in the != check of the setter.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// There are no comments for Ts in the schema.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		#endregion
		#region Columns (private di backup per la 'notifica')

		#endregion

		#region Foreign Keys

		#region CF

		/// <summary>
		/// Storage per la FK FK_RAMovT_CF
		/// </summary>
		private EntityRef<CF> _Ref_CF;

		/// <summary>
		/// FK RAMovT(1) --> CF(N) : [FK_RAMovT_CF] (Enforced: On=1 OnBulk=0 OnMTier=1)
		/// </summary>
		[Association(Name="FK_RAMovT_CF", OtherKey="Cd_CF", ThisKey="Cd_CF", IsForeignKey=true, Storage="_Ref_CF")]
		[ColumnRef(CanBeNull=false)]
 		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				var _old = this._Ref_CF.Entity;
				// Also entered when nothing was loaded yet, so a first assignment of null still
				// runs and marks the reference as assigned. From then on the Cd_CF setter refuses
				// changes.
				if (_old != value || !this._Ref_CF.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove. If the old entity's set calls back
					// to set this property to null, that nested call finds _old equal to value and
					// the assigned flag true, and does nothing.
					if (_old != null) { this._Ref_CF.Entity = null; _old.Set_RAMovT.Remove(this); }
					this._Ref_CF.Entity = value;
					// Writes the key field directly, because going through Cd_CF would throw now
					// that the reference has a value. Only Ref_CF is named in the change event,
					// not Cd_CF. With null the field becomes null, which Cd_CF still reads as an
					// empty string.
					if (value != null) { value.Set_RAMovT.Add(this); this._Cd_CF = value.Cd_CF; }
					else { this._Cd_CF = null; }
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		#endregion

		#region CGMovT

		/// <summary>
		/// Storage per la FK FK_RAMovT_CGMovT
		/// </summary>
		private EntityRef<CGMovT> _Ref_CGMovT;

		/// <summary>
		/// FK RAMovT(N) --> CGMovT(1) : [FK_RAMovT_CGMovT] (Enforced: On=1 OnBulk=0 OnMTier=1)
		/// </summary>
		[Association(Name="FK_RAMovT_CGMovT", OtherKey="Id_CGMovT", ThisKey="Id_CGMovT", IsForeignKey=true, Storage="_Ref_CGMovT", DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull=true)]
 		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				var _old = this._Ref_CGMovT.Entity;
				// Same entry rule as Ref_CF: a first null assignment still runs and marks the
				// reference as assigned.
				if (_old != value || !this._Ref_CGMovT.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					// The reference is cleared before Remove, as in Ref_CF, so a callback from the
					// old set does not loop.
					if (_old != null) { this._Ref_CGMovT.Entity = null; _old.Set_RAMovT.Remove(this); }
					this._Ref_CGMovT.Entity = value;
					// Copies value.Id_CGMovT as it is at this moment; a later change of that key
					// is not copied here.
					if (value != null) { value.Set_RAMovT.Add(this); this._Id_CGMovT = value.Id_CGMovT; }
					else { this._Id_CGMovT = null; }
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		#endregion

		#region Simulazione

		/// <summary>
		/// Storage per la FK FK_RAMovT_Simulazione
		/// </summary>
		private EntityRef<Simulazione> _Ref_Simulazione;

		/// <summary>
		/// FK RAMovT(N) --> Simulazione(N) : [FK_RAMovT_Simulazione] (Enforced: On=1 OnBulk=0 OnMTier=1)
		/// </summary>
		[Association(Name="FK_RAMovT_Simulazione", OtherKey="Cd_Simulazione", ThisKey="Cd_Simulazione", IsForeignKey=true, Storage="_Ref_Simulazione")]
		[ColumnRef(CanBeNull=true)]
 		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				var _old = this._Ref_Simulazione.Entity;
				// Assigning a Simulazione fills Cd_Simulazione and so turns Provvisorio true;
				// assigning null removes that cause.
				if (_old != value || !this._Ref_Simulazione.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (_old != null) { this._Ref_Simulazione.Entity = null; _old.Set_RAMovT.Remove(this); }
					this._Ref_Simulazione.Entity = value;
					// Key copied straight to the field, bypassing the Cd_Simulazione guard that
					// would throw now.
					if (value != null) { value.Set_RAMovT.Add(this); this._Cd_Simulazione = value.Cd_Simulazione; }
					else { this._Cd_Simulazione = null; }
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}

		#endregion

		#region TipoReddito

		/// <summary>
		/// Storage per la FK FK_RAMovT_TipoReddito
		/// </summary>
		private EntityRef<TipoReddito> _Ref_TipoReddito;

		/// <summary>
		/// FK RAMovT(N) --> TipoReddito(N) : [FK_RAMovT_TipoReddito] (Enforced: On=1 OnBulk=0 OnMTier=1)
		/// </summary>
		[Association(Name="FK_RAMovT_TipoReddito", OtherKey="Cd_TipoReddito", ThisKey="Cd_TipoReddito", IsForeignKey=true, Storage="_Ref_TipoReddito")]
		[ColumnRef(CanBeNull=true)]
 		public TipoReddito Ref_TipoReddito
		{
			get
			{
				return this._Ref_TipoReddito.Entity;
			}
			set
			{
				var _old = this._Ref_TipoReddito.Entity;
				// Same entry rule as the other references: a first null still runs and marks the
				// reference as assigned.
				if (_old != value || !this._Ref_TipoReddito.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (_old != null) { this._Ref_TipoReddito.Entity = null; _old.Set_RAMovT.Remove(this); }
					this._Ref_TipoReddito.Entity = value;
					// Key copied straight to the field; only Ref_TipoReddito is named in the
					// change event.
					if (value != null) { value.Set_RAMovT.Add(this); this._Cd_TipoReddito = value.Cd_TipoReddito; }
					else { this._Cd_TipoReddito = null; }
					this.SendPropertyChanged("Ref_TipoReddito");
				}
			}
		}

		#endregion

		#region Tributo

		/// <summary>
		/// Storage per la FK FK_RAMovT_Tributo
		/// </summary>
		private EntityRef<Tributo> _Ref_Tributo;

		/// <summary>
		/// FK RAMovT(N) --> Tributo(N) : [FK_RAMovT_Tributo] (Enforced: On=1 OnBulk=0 OnMTier=1)
		/// </summary>
		[Association(Name="FK_RAMovT_Tributo", OtherKey="Cd_Tributo", ThisKey="Cd_Tributo", IsForeignKey=true, Storage="_Ref_Tributo")]
		[ColumnRef(CanBeNull=true)]
 		public Tributo Ref_Tributo
		{
			get
			{
				return this._Ref_Tributo.Entity;
			}
			set
			{
				var _old = this._Ref_Tributo.Entity;
				if (_old != value || !this._Ref_Tributo.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (_old != null) { this._Ref_Tributo.Entity = null; _old.Set_RAMovT.Remove(this); }
					this._Ref_Tributo.Entity = value;
					// Key copied straight to the field, bypassing the Cd_Tributo guard that would
					// throw now.
					if (value != null) { value.Set_RAMovT.Add(this); this._Cd_Tributo = value.Cd_Tributo; }
					else { this._Cd_Tributo = null; }
					this.SendPropertyChanged("Ref_Tributo");
				}
			}
		}

		#endregion

		#endregion

		#region Referring

		#region RAMovR (1 -> N) -

		/// <summary>
		/// Storage per il set di RAMovR
		/// </summary>
		private EntitySet<RAMovR> _Set_RAMovR;

		/// <summary>
		/// Riferimento via FK 
		/// RAMovR.[FK_RAMovR_RAMovT] --> RAMovT.[Id_RAMovT]
		/// </summary>
		[Association(Name="FK_RAMovR_RAMovT", Storage="_Set_RAMovR", OtherKey="Id_RAMovT", ThisKey="Id_RAMovT")]
		public EntitySet<RAMovR> Set_RAMovR
		{
			// The EntitySet is created in the constructor with the callbacks below, and the setter
			// never replaces it.
			get { return this._Set_RAMovR; }
			// Assign swaps the contents in place, so each added row goes through attach_RAMovR and
			// each removed one through detach_RAMovR.
			set { this._Set_RAMovR.Assign(value); }
		}
		/// <summary>
		/// Runs when a row is added to Set_RAMovR, including through Assign.
		/// </summary>
		private void attach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging();
			// Points the child's Ref_RAMovT at this entity so both sides agree. PropertyChanging
			// fires first, with the shared empty-name args.
			entity.Ref_RAMovT = this;
		}
		private void detach_RAMovR(RAMovR entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back reference when it leaves the set.
			entity.Ref_RAMovT = null;
		}
		#endregion

		#endregion
		
		#region _ChangeTracker

		/// <summary>
		/// gestisce la notifica al DataContext sulle variazioni al namespace 'Tornenix.Sme.QDM.ADB', entità 'RAMovT'
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<RAMovT> _ChangeTracker { get; set; }

		/// <summary>
		/// Fields are written directly, so construction raises no change events. The defaults
		/// follow the DefaultTS values on the columns, and nullable columns stay null.
		/// </summary>
		public RAMovT()
		{
			// impostatzioni derivate da default in schema database o componente
			// queste vengono poste anche quelle obbligatorie
			this._ChangeTracker = new ChangeTracker<RAMovT>();
			// Not Null column, so it starts empty rather than null.
			this._Cd_CF = string.Empty;
			// Local time at construction; Clone overwrites it with the source value.
			this._DataRegistrazione = DateTime.Now;
			this._Delta_Previdenza = 0;
			this._Exported_770 = false;
			this._Imponibile_Enasarco = 0;
			this._Imponibile_Irpef = 0;
			this._Imponibile_Rit = 0;
			this._Importo_En_Agente = 0;
			this._Importo_En_Delta = 0;
			this._Importo_En_Ditta = 0;
			this._Perc_Enasarco_Agente = 0;
			this._Perc_Enasarco_Ditta = 0;
			this._Perc_Imponibile = 0;
			this._Perc_Previdenza = 0;
			this._Perc_Ritenuta = 0;
			this._ProvvisorioDaDocumento = false;
			this._Stampato = false;
			this._Tot_Compenso = 0;
			this._Tot_Documento = 0;
			this._Tot_Imposta = 0;
			this._Tot_Previdenza = 0;
			this._Tot_Rimborso = 0;
			this._Tot_Ritenuta = 0;

			// sottoinsiemi di Associazioni
			this._Ref_CF = default(EntityRef<CF>);
			// A default EntityRef has no loaded or assigned value, so the key setters accept
			// changes until a reference is loaded or set.
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_Simulazione = default(EntityRef<Simulazione>);
			this._Ref_TipoReddito = default(EntityRef<TipoReddito>);
			this._Ref_Tributo = default(EntityRef<Tributo>);
			// Bound to this instance's callbacks, so every entity, a clone included, gets its own
			// empty set.
			this._Set_RAMovR = new EntitySet<RAMovR>(this.attach_RAMovR, this.detach_RAMovR);
		}

		#endregion

		#region Validazione Check Constraints

		/// <summary>
		/// esegue tutte le verifiche sui Check Constraints.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// impostazioni iniziali
			messages = messages ?? new List<string>();
			// Starts true and can only turn false. Every check runs even after a failure, so all
			// failing names land in messages. With Perc_Imponibile at -1 and Perc_Ritenuta at 120,
			// the result is false and messages gets CK_RAMovT_Perc_Imponibile then
			// CK_RAMovT_Perc_Ritenuta. When messages is null, the names go to a local list that
			// the caller does not see.
			var ret = true;
			if (!ValidateCheck_CK_RAMovT_Perc_Enasarco_Agente(messages)) ret = false;
			if (!ValidateCheck_CK_RAMovT_Perc_Enasarco_Ditta(messages)) ret = false;
			if (!ValidateCheck_CK_RAMovT_Perc_Imponibile(messages)) ret = false;
			if (!ValidateCheck_CK_RAMovT_Perc_Previdenza(messages)) ret = false;
			if (!ValidateCheck_CK_RAMovT_Perc_Ritenuta(messages)) ret = false;
			return ret;
		}

		/// <summary>
		/// controlla l'integrità del check constraint "CK_RAMovT_Perc_Enasarco_Agente".
		/// </summary>
		[CheckInfo(Name = "CK_RAMovT_Perc_Enasarco_Agente", Message = "", Columns = "Perc_Enasarco_Agente", SourceTS = "{0}.Perc_Enasarco_Agente >= 0 && {0}.Perc_Enasarco_Agente <= 100")]
		public bool ValidateCheck_CK_RAMovT_Perc_Enasarco_Agente(List<string> messages)
		{
			// Bounds are inclusive: 0 and 100 pass, 100.001 fails. The list is used only on
			// failure, so a null list throws NullReferenceException there, while a passing value
			// never touches it.
			if (this.Perc_Enasarco_Agente >= 0 && this.Perc_Enasarco_Agente <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Enasarco_Agente");
			return false;
		}

		/// <summary>
		/// controlla l'integrità del check constraint "CK_RAMovT_Perc_Enasarco_Ditta".
		/// </summary>
		[CheckInfo(Name = "CK_RAMovT_Perc_Enasarco_Ditta", Message = "", Columns = "Perc_Enasarco_Ditta", SourceTS = "{0}.Perc_Enasarco_Ditta >= 0 && {0}.Perc_Enasarco_Ditta <= 100")]
		public bool ValidateCheck_CK_RAMovT_Perc_Enasarco_Ditta(List<string> messages)
		{
			// Same inclusive 0 to 100 test; the check's name is added on failure.
			if (this.Perc_Enasarco_Ditta >= 0 && this.Perc_Enasarco_Ditta <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Enasarco_Ditta");
			return false;
		}

		/// <summary>
		/// controlla l'integrità del check constraint "CK_RAMovT_Perc_Imponibile".
		/// </summary>
		[CheckInfo(Name = "CK_RAMovT_Perc_Imponibile", Message = "", Columns = "Perc_Imponibile", SourceTS = "{0}.Perc_Imponibile >= 0 && {0}.Perc_Imponibile <= 100")]
		public bool ValidateCheck_CK_RAMovT_Perc_Imponibile(List<string> messages)
		{
			// Inclusive bounds: 0 and 100 pass, -0.01 fails and adds the name.
			if (this.Perc_Imponibile >= 0 && this.Perc_Imponibile <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Imponibile");
			return false;
		}

		/// <summary>
		/// controlla l'integrità del check constraint "CK_RAMovT_Perc_Previdenza".
		/// </summary>
		[CheckInfo(Name = "CK_RAMovT_Perc_Previdenza", Message = "", Columns = "Perc_Previdenza", SourceTS = "{0}.Perc_Previdenza >= 0 && {0}.Perc_Previdenza <= 100")]
		public bool ValidateCheck_CK_RAMovT_Perc_Previdenza(List<string> messages)
		{
			// Inclusive bounds: 100 passes, 100.01 fails and adds the name.
			if (this.Perc_Previdenza >= 0 && this.Perc_Previdenza <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Previdenza");
			return false;
		}

		/// <summary>
		/// controlla l'integrità del check constraint "CK_RAMovT_Perc_Ritenuta".
		/// </summary>
		[CheckInfo(Name = "CK_RAMovT_Perc_Ritenuta", Message = "", Columns = "Perc_Ritenuta", SourceTS = "{0}.Perc_Ritenuta >= 0 && {0}.Perc_Ritenuta <= 100")]
		public bool ValidateCheck_CK_RAMovT_Perc_Ritenuta(List<string> messages)
		{
			// Inclusive bounds; a null list throws here only when the value is out of range.
			if (this.Perc_Ritenuta >= 0 && this.Perc_Ritenuta <= 100) return true;
			messages.Add("CK_RAMovT_Perc_Ritenuta");
			return false;
		}
		#endregion
    } // Entity

	#endregion
} // Namespace
