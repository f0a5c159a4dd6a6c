using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{	
	[global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description = "dbo.AgenteNota", IsView = true, PrimaryKeys = "Id_Nota")]
	[Table(Name = "dbo.AgenteNota")]
	[DebuggerDisplay("AgenteNota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable]
	public class AgenteNota : global::Tornenix.Sme.IEntity<AgenteNota>, global::Tornenix.Sme.IEntity, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IChangeTracker<AgenteNota>
	{
		#region Metodi Standard Furiosi *

		/// <summary>
		/// One shared instance is enough because it carries an empty name, so PropertyChanging
		/// listeners never learn which property is changing.
		/// </summary>
		private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// DataContext che racchiude questa Entity.
		/// </summary>
		public DC Context
		{
			// The context is resolved on first access and cached for the life of the entity.
			get { return context ?? (context = this.GetDataContext<AgenteNota, DC>()); }
		}
		private DC context;

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		public AgenteNota()
		{
			this._ChangeTracker = new ChangeTracker<AgenteNota>();
			// The NOT NULL text columns start empty, while Note starts null.
			this._Cd_Nota = string.Empty;
			this._Descrizione = string.Empty;
		}
		
		#region Serialization Hooks

		[global::System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Sistema i NOT NULL che potrebbero essere null.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			// Note is nullable in the database, but it goes out as an empty string, never null;
			// this is undone after deserialization.
			this._Note = this._Note.NullSafeTrimEnd() ?? string.Empty;
			// A missing Ts goes out as an 8-byte zero-filled value, matching the column's Length =
			// 8, so the serialized form always carries one.
			this._Ts = this._Ts ?? new Binary(new byte[8]);
		}

		[global::System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[global::System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context)
		{
		}
		[global::System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context)
		{
			// Sistema i NOT NULL che potrebbero essere null.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			// On the way back an empty Note becomes null again, so a null Note goes out as an
			// empty string and comes back as null, while Descrizione stays empty and is not turned
			// back into null.
			this._Note = this._Note.NullSafeTrimEnd(); if (this._Note == string.Empty) this._Note = null;
		}

		#endregion

		/// <summary>
		/// Both properties return the same shared static list, so changing it changes the key
		/// columns seen by every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		public object PK0 { get { return new PK(Id_Nota); } }
		public PK PK1 { get { return new PK(Id_Nota); } }
		public object[] PK2 { get { return new object[] { Id_Nota }; } }


		public class PK : global::Tornenix.Sme.IPK
		{
			public int Id_Nota;
			public PK(int Id_Nota) { this.Id_Nota = Id_Nota; }
			/// <summary>
			/// Unboxing needs a boxed int in pk[0]: a long or a string throws InvalidCastException,
			/// and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk) { Id_Nota = (int)pk[0]; }
			public string ToDLinqWhere(string extraFilter = null)
			{
				var result = ("Id_Nota = " + Id_Nota.ToDLinq());
				if (extraFilter.IsNullOrWhiteSpace()) { return result; }
				// The parentheses keep an || inside extraFilter from binding across the key
				// clause. An extraFilter that is null or whitespace returns the key clause alone.
				return "({0}) && ({1})".Merge(result, extraFilter);
			}
			public override string ToString() { return Id_Nota.ToString(); }
			public static List<string> Columns { get { return columns; } }
			private static List<string> columns = new List<string>() { "Id_Nota" };
		}

		private static IQueryable<AgenteNota> findByPK(DC dc, int Id_Nota)
		{
			return dc.AgenteNota.Where(e => e.Id_Nota == Id_Nota);
		}

		/// <summary>
		/// Ricerca della entity per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static AgenteNota FindByPK(DC dc, int Id_Nota, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Nota);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Ricerca della entity per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static AgenteNota FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc: dc, Id_Nota: pk.Id_Nota, extraWhere: extraWhere);
		}

		/// <summary>
		/// Ricerca della entity per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static AgenteNota FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc: dc, pk: new PK(pk), extraWhere: extraWhere);
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Nota);
			if (extraWhere != null) { q = q.Where(extraWhere); }
			// extraWhere is applied before the projection, so extraWhere uses the field names of
			// the entity, not those of the projected shape.
			if (projection != null) { q = q.Select("new(" + projection + ")"); }
			// At most one row matches the key; the first row is returned, or null when none is
			// found.
			var rows = ((IEnumerable<object>)q).ToList();
			return rows.Count == 0 ? null : rows[0];
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc: dc, projection: projection, Id_Nota: pk.Id_Nota, extraWhere: extraWhere);
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc: dc, projection: projection, pk: new PK(pks), extraWhere: extraWhere);
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// Questa forma con 1 lascia un DataReader aperto per leggere il risultato; attenzione a chiuderlo.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Nota);
			if (extraWhere != null) { q = q.Where(extraWhere); }
			// Same order as the object form: extraWhere filters the entity before the
			// projection. The caller owns the returned reader and must dispose it.
			if (projection != null) { q = q.Select("new(" + projection + ")"); }
			return dc.GetCommand(q).ExecuteReader();
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// Questa forma con 1 lascia un DataReader aperto per leggere il risultato; attenzione a chiuderlo.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection: projection, Id_Nota: pk.Id_Nota, extraWhere: extraWhere);
		}

		/// <summary>
		/// Ricerca dell'oggetto per Primary Key; se non la trova ritorna null.
		/// Questa forma con 1a lascia un DataReader aperto per leggere il risultato; attenzione a chiuderlo.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc: dc, projection: projection, pk: new PK(pks), extraWhere: extraWhere);
		}

		/// <summary>
		/// Attacca l'entity al contesto indicato e inizia a tracciarne le modifiche.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is enabled on the context.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Crea un clone di se stesso.
		/// </summary>
		public AgenteNota Clone()
		{
			// This is a field-by-field copy. The clone gets a fresh ChangeTracker and no context,
			// and event subscribers are not copied.
			return new AgenteNota()
			{
				_Id_Nota = this._Id_Nota,
				_Cd_Nota = this._Cd_Nota,
				_Descrizione = this._Descrizione,
				_Note = this._Note,
				_Ts = this._Ts,
			};
		}

		/// <summary>
		/// Descrive la entity in formato stringa.
		/// </summary>
		public override string ToString()
		{
			return String.Format("AgenteNota(Id_Nota: {0})", _Id_Nota);
		}

		#endregion
		#region Dichiarazioni campi.

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _Id_Nota;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.String _Cd_Nota;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.String _Descrizione;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.String _Note;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		#endregion
		#region Dichiarazioni di Proprietà.

		[global::Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "$ChangeTracker")]
		public ChangeTracker<AgenteNota> _ChangeTracker { get; set; }

		/// <summary>
		/// Generated by the database and read back after insert, so it stays 0 on a new entity
		/// until it is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_Nota", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Precision = 10, Length = 4)]
		public int Id_Nota { get { return this._Id_Nota; } set { if (this._Id_Nota != value) { this.SendPropertyChanging(); this._Id_Nota = value; this.SendPropertyChanged("Id_Nota"); } } }

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 3)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Cd_Nota", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Nota { get { return this._Cd_Nota ?? string.Empty; } set { if (value == null) value = string.Empty; if (this._Cd_Nota != value) { this.SendPropertyChanging(); this._Cd_Nota = value; this.SendPropertyChanged("Cd_Nota"); } } }

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(DefaultTS = "\"\"", Length = 15)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Descrizione", DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione { get { return this._Descrizione ?? string.Empty; } set { if (value == null) value = string.Empty; value = value.TrimEnd(); if (this._Descrizione != value) { this.SendPropertyChanging(); this._Descrizione = value; this.SendPropertyChanged("Descrizione"); } } }

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = -1)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Note", DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note { get { return this._Note; } set { value = value.NullSafeTrimEnd(); if (this._Note != value) { this.SendPropertyChanging(); this._Note = value; this.SendPropertyChanged("Note"); } } }

		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Binary Ts { get { return this._Ts; } set { if (this._Ts != value) { this.SendPropertyChanging(); this._Ts = value; this.SendPropertyChanged("Ts"); } } }

		#endregion
		#region Validazione.

		/// <summary>
		/// Valida tutti i vincoli di business logic definiti nelle properties e ritorna true/false
		/// a indicare se sono rispettati tutti.
		/// </summary>
		/// <param name="messages">Se non è null, vengono aggiunti i messaggi di errore o le stringhe vuote
		/// corrispondenti a quanto riscontrato con la validazione; in caso di successo non aggiunge stringhe vuote.</param>
		/// <returns>True se tutti i vincoli sono rispettati.</returns>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion

	}
}
