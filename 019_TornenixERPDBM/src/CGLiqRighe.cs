using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqRighe")]
	[DbTable(Name="dbo.CGLiqRighe", PrimaryKeys="Id_CGLiqRighe")]
	[Serializable]
	[System.Diagnostics.DebuggerDisplay("CGLiqRighe [{Id_CGLiqRighe}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[System.Diagnostics.DebuggerStepThrough]
	public class CGLiqRighe : DbmEntity, ISqlIdentity {

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CGLiqRighe;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<System.Int32> _Id_CGLiqIva;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<System.Int32> _Id_CGMovR;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<System.Int32> _Id_CGMovRFatt;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImponibileDetE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImponibileE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImponibileIndE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImpostaDetE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImpostaE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Decimal _ImpostaIndE;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<System.Int32> _TipoRiga;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Byte _TipoUscita;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<CGMovR> _Ref_CGMovR;

	#region Ctors
		public CGLiqRighe() {
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.ImponibileE = (decimal)0.00m;
			this.ImponibileIndE = (decimal)0.00m;
			this.ImpostaE = (decimal)0.00m;
			this.ImpostaIndE = (decimal)0.00m;
			this.TipoUscita = (byte)0;
			// Pre-fills the computed column so a new entity matches what the database would
			// compute. With the zero defaults this gives 0 - 0 = 0. The store recomputes it,
			// because AutoSync.Always reloads it after every insert and update.
			this.ImponibileDetE = this.ImponibileE - this.ImponibileIndE;	// prevalorizzazione DbmTable (oldValue non significativo)
			this.ImpostaDetE = this.ImpostaE - this.ImpostaIndE;	// prevalorizzazione DbmTable (oldValue non significativo)
			// TipoUscita is 0 here and both ids are still null, so both sides of the comparison
			// are 0 and the result is always 1. The nested test repeats the outer equality, so its
			// null branch can never be reached. The DB-side CASE expression gives the same 1, 2 or
			// 3 once the row is saved.
			this.TipoRiga = this.TipoUscita == 0 ? ((this.Id_CGMovRFatt ?? 0) == (this.Id_CGMovR ?? 0) ? ((this.Id_CGMovRFatt ?? 0) == (this.Id_CGMovR ?? 0) ? (int?)1 : null) : (int?)2) : (int?)3;	// prevalorizzazione DbmTable (oldValue non significativo)
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
		}

		public CGLiqRighe(
			System.Int32 id_CGLiqRighe) : this() {
			this.Id_CGLiqRighe = id_CGLiqRighe;
		}

	#endregion

	#region IPK

		[JsonIgnore]
		public override IPK IPK {
			get { return new PK(this.Id_CGLiqRighe); }
		}

		[JsonIgnore]
		public PK PK1 {
			get {
				return new PK(this.Id_CGLiqRighe
				);
			}
		}

		[JsonIgnore]
		public override Object[] PKAsObjectArray {
			get {
				return new Object[] {
					this.Id_CGLiqRighe
				};
			}
		}
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray {
			get {
				return new String[]{
					this.Id_CGLiqRighe.ToSqlLiteral()
				};
			}
		}
	#endregion

		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<CGLiqRighe, Boolean>> PkToWhere(Object[] pks) {
			return new PK(pks).ToWhere();
		}

		#region getByPK

		/// <summary>Ritorna la query di ricerca per la Entity con la Chiave Primaria specificata.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="Id_CGLiqRighe">Id_CGLiqRighe.</param>
		/// <returns>Query di ricerca per la Entity con la Chiave Primaria specificata.</returns>
		private static IQueryable<CGLiqRighe> findByPK(DC dc, System.Int32 Id_CGLiqRighe) {
			return dc.CGLiqRighe.Where(e => e.Id_CGLiqRighe == Id_CGLiqRighe);
		}
		/// <summary>Ritorna la Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="Id_CGLiqRighe">Id_CGLiqRighe.</param>
		/// <returns>Entity con la Chiave Primaria specificata o null.</returns>
		public static CGLiqRighe FindByPK(DC dc, System.Int32 Id_CGLiqRighe, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_CGLiqRighe);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>Ritorna la Entity con la Chiave Primaria specificata o null .</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="pk">Chiave Primaria di riferimento.</param>
		/// <returns>Entity con la Chiave Primaria specificata o null.</returns>
		public static CGLiqRighe FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CGLiqRighe, extraWhere);
		}
		/// <param name="pks">Chiave Primaria (object[1]) di riferimento.</param>
		/// <returns>Entity con la Chiave Primaria specificata o null</returns>
		public static CGLiqRighe FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>Ritorna la proiezione della Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="projection">Espressione di proiezione del risultato.</param>
		/// <param name="Id_CGLiqRighe">Id_CGLiqRighe.</param>
		/// <returns>Proiezione della Entity con la Chiave Primaria specificata o null.</returns>
		public static object FindByPK(DC dc, string projection, System.Int32 Id_CGLiqRighe, string extraWhere = null) {
			// extraWhere is applied before the projection, so the extraWhere filter can refer to
			// any entity column, including those left out of the projection.
			IQueryable query = findByPK(dc, Id_CGLiqRighe);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// The whole result is materialised and then the first item is taken. Because the
			// primary key filter matches at most one row, the list holds zero or one element.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>Ritorna la proiezione della Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="projection">Espressione di proiezione del risultato.</param>
		/// <param name="pk">Chiave Primaria di riferimento.</param>
		/// <returns>Proiezione della Entity con la Chiave Primaria specificata o null.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CGLiqRighe, extraWhere);
		}
		/// <summary>Ritorna la proiezione della Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="projection">Espressione di proiezione del risultato.</param>
		/// <param name="pks">Chiave Primaria (object[1]) di riferimento.</param>
		/// <returns>Proiezione della Entity con la Chiave Primaria specificata o null.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}



		public static SqlDataReader FindByPK1(DC dc, string projection, System.Int32 Id_CGLiqRighe, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_CGLiqRighe);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// The SqlDataReader is returned still open. The caller owns it and must dispose it.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}
		/// <summary>Ritorna la proiezione della Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="projection">Espressione di proiezione del risultato.</param>
		/// <param name="pk">Chiave Primaria di riferimento.</param>
		/// <returns>Proiezione della Entity con la Chiave Primaria specificata o null.</returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CGLiqRighe, extraWhere);
		}
		/// <summary>Ritorna la proiezione della Entity con la Chiave Primaria specificata o null.</summary>
		/// <param name="dc">DataContext creato tramite il costruttore DC().</param>
		/// <param name="projection">Espressione di proiezione del risultato.</param>
		/// <param name="pks">Chiave Primaria (object[1]) di riferimento.</param>
		/// <returns>Proiezione della Entity con la Chiave Primaria specificata o null.</returns>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

	#region Metodi

		/// <summary>
		/// Associa l'entità al DC specificato e parzialmente all'albero delle relazioni.
		/// </summary>
		/// <param name="attachChildren">
		/// <para>
		/// Se true verranno associate all'entità le variabili figlie non a null.
		/// Utilizzare false per inserire un dependent con dipendenze costanti (es. una colonna Id_CauFatT con valori costanti).
		/// </para>
		/// </param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving requires a context with deferred loading turned off. Otherwise lazy loads
			// during attach could pull in related entities unexpectedly, so the method fails fast
			// before anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if (attachChildren) {
				// Reading ChangeAction is done only for its side effect on the tracker; the value
				// itself is thrown away.
				_ = this.ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Restituisce una nuova instanza sostituendo i campi di changes.
		/// </summary>
		public CGLiqRighe Clone(Dictionary<string, object> changes = null) {
			// The constructor's default assignments go through the property setters. All of them
			// are then overwritten field by field, so the clone has none of the source's change
			// notifications. The EntityRef to CGMovR is not copied.
			var e = new CGLiqRighe();
			if (changes == null) {
				e._Id_CGLiqRighe = this._Id_CGLiqRighe;
				e._Id_CGLiqIva = this._Id_CGLiqIva;
				e._Id_CGMovR = this._Id_CGMovR;
				e._Id_CGMovRFatt = this._Id_CGMovRFatt;
				e._ImponibileDetE = this._ImponibileDetE;
				e._ImponibileE = this._ImponibileE;
				e._ImponibileIndE = this._ImponibileIndE;
				e._ImpostaDetE = this._ImpostaDetE;
				e._ImpostaE = this._ImpostaE;
				e._ImpostaIndE = this._ImpostaIndE;
				e._TipoRiga = this._TipoRiga;
				e._TipoUscita = this._TipoUscita;
				// Copying Ts keeps the row version, so saving the clone as an update uses the same
				// optimistic-concurrency check as the source.
				e._Ts = this._Ts;

			} else {
				// Each key in changes replaces the field with the same name. Keys that are missing
				// keep the source value, and unknown keys are ignored. The value must be
				// convertible by GetValueOrDefault to the field's type.
				e._Id_CGLiqRighe = changes.GetValueOrDefault("Id_CGLiqRighe", this._Id_CGLiqRighe);
				e._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva", this._Id_CGLiqIva);
				e._Id_CGMovR = changes.GetValueOrDefault("Id_CGMovR", this._Id_CGMovR);
				e._Id_CGMovRFatt = changes.GetValueOrDefault("Id_CGMovRFatt", this._Id_CGMovRFatt);
				e._ImponibileDetE = changes.GetValueOrDefault("ImponibileDetE", this._ImponibileDetE);
				e._ImponibileE = changes.GetValueOrDefault("ImponibileE", this._ImponibileE);
				e._ImponibileIndE = changes.GetValueOrDefault("ImponibileIndE", this._ImponibileIndE);
				e._ImpostaDetE = changes.GetValueOrDefault("ImpostaDetE", this._ImpostaDetE);
				e._ImpostaE = changes.GetValueOrDefault("ImpostaE", this._ImpostaE);
				e._ImpostaIndE = changes.GetValueOrDefault("ImpostaIndE", this._ImpostaIndE);
				e._TipoRiga = changes.GetValueOrDefault("TipoRiga", this._TipoRiga);
				e._TipoUscita = changes.GetValueOrDefault("TipoUscita", this._TipoUscita);
				e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return e;
		}

		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// Restituisce una copia read-only della Entity senza tutti i riferimenti alle child-Entity.
		/// </summary>
		public CGLiqRighe GetOriginalEntity() {
			return this.GetOriginalEntity<CGLiqRighe>();
		}

		/// <summary>Restituisce il valore originale del campo specificato come lambda.</summary>
		/// <param name="lamdba">Espressione lambda nella forma: GetMemberOriginalValue(e => e.Id_Cliente).</param>
		/// <returns>Valore originale del campo specificato.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<CGLiqRighe, T>> lamdba) {
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>Indica se il campo da aggiornare è stato modificato (utilizza DataContext.ChangeSet).</summary>
		/// <typeparam name="T">Qualsiasi tipo di dato.</typeparam>
		/// <param name="lamdba">Espressione lambda nella forma: IsMemberChanged(e => e.Id_Cliente).</param>
		/// <returns>True se il campo è stato modificato.</returns>
		/// <exception cref="Exception">Quando si passa a questa funzione un campo fortemente legato all'entità.</exception>
		public bool IsMemberModified<T>(Expression<Func<CGLiqRighe, T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}

		/// <summary> Returns a string that represents the current object.</summary>
		/// <returns> A string that represents the current object.</returns>
		public override String ToString() {
			return $"CGLiqRighe(Id_CGLiqRighe: {Id_CGLiqRighe})";
		}

	#endregion
		

		/// <summary>
		/// precision: 10, length: 4, sqlUserType: int 56, 
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision=(Byte)10, SqlUserTypeId = (Int16)56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqRighe", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Int32 Id_CGLiqRighe {
			get {
				return this._Id_CGLiqRighe;
			}
			set {
				if (this._Id_CGLiqRighe != value) {
					this.SendPropertyChanging("Id_CGLiqRighe", _Id_CGLiqRighe, value);
					this._Id_CGLiqRighe = value;
					this.SendPropertyChanged("Id_CGLiqRighe");
				}
			}
		}

		/// <summary>
		/// precision: 10, length: 4, sqlUserType: int 56, 
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision=(Byte)10, SqlUserTypeId = (Int16)56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva", AutoSync=AutoSync.Default, DbType="int Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<System.Int32> Id_CGLiqIva {
			get {
				return this._Id_CGLiqIva;
			}
			set {
				if (this._Id_CGLiqIva != value) {
					this.SendPropertyChanging("Id_CGLiqIva", _Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}

		/// <summary>
		/// Id della riga movimento contabile che ha generato le righe di liquidazione.
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision=(Byte)10, SqlUserTypeId = (Int16)56, Description = "Id della riga movimento contabile che ha generato le righe di liquidazione.", VEName = "CGMovR")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", AutoSync=AutoSync.Default, DbType="int Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<System.Int32> Id_CGMovR {
			get {
				return this._Id_CGMovR;
			}
			set {
				if (this._Id_CGMovR != value) {
					// Once Ref_CGMovR is loaded or assigned, the foreign key can only change
					// through the reference. This keeps the id and the related entity in
					// agreement.
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovR", _Id_CGMovR, value);
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

		/// <summary>
		/// Id delle righe IVA collegate al movimento di fattura che ha generato le scadenze per cui è stato fatto l'incasso con iva in sospensione. Uguale a Id_CGMovR per le normali righe IVA di fattura.  
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision=(Byte)10, SqlUserTypeId = (Int16)56, Description = "Id delle righe IVA collegate al movimento di fattura che ha generato le scadenze per cui è stato fatto l'incasso con iva in sospensione. Uguale a Id_CGMovR per le normali righe IVA di fattura.  ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovRFatt", AutoSync=AutoSync.Default, DbType="int Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Nullable<System.Int32> Id_CGMovRFatt {
			get {
				return this._Id_CGMovRFatt;
			}
			set {
				if (this._Id_CGMovRFatt != value) {
					this.SendPropertyChanging("Id_CGMovRFatt", _Id_CGMovRFatt, value);
					this._Id_CGMovRFatt = value;
					this.SendPropertyChanged("Id_CGMovRFatt");
				}
			}
		}

		/// <summary>
		/// precision: 19, scale: 2, length: 9, sqlUserType: decimal 108, expressione: ImponibileE - ImponibileIndE
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)19, Scale=(Byte)2, SqlUserTypeId = (Int16)108, ExpressionCS = "ImponibileE - ImponibileIndE", ExpressionTS = "{0}.ImponibileE - {0}.ImponibileIndE", DepOnColums = "ImponibileE,ImponibileIndE")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileDetE", AutoSync=AutoSync.Always, DbType="numeric(19,2) Not Null", IsDbGenerated=true, IsPrimaryKey=false, CanBeNull=false, Expression="(isnull([ImponibileE]-[ImponibileIndE],(0)))", UpdateCheck = UpdateCheck.Never)]
		public System.Decimal ImponibileDetE {
			get {
				return this._ImponibileDetE;
			}
			set {
				if (this._ImponibileDetE != value) {
					this.SendPropertyChanging("ImponibileDetE", _ImponibileDetE, value);
					this._ImponibileDetE = value;
					this.SendPropertyChanged("ImponibileDetE");
				}
			}
		}

		/// <summary>
		/// A client-side copy of the database expression, which is always current with the entered
		/// amounts. ImponibileDetE holds only the value last synchronised.
		/// </summary>
		[JsonIgnore]
		public decimal ImponibileDetE_Computed {
			get { return (this.ImponibileE - this.ImponibileIndE); }
		}

		/// <summary>
		/// precision: 18, scale: 2, length: 9, sqlUserType: money 108, default: 0
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)18, Scale=(Byte)2, SqlUserTypeId = (Int16)108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileE", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Decimal ImponibileE {
			get {
				return this._ImponibileE;
			}
			set {
				if (this._ImponibileE != value) {
					this.SendPropertyChanging("ImponibileE", _ImponibileE, value);
					this._ImponibileE = value;
					this.SendPropertyChanged("ImponibileE");
				}
			}
		}

		/// <summary>
		/// precision: 18, scale: 2, length: 9, sqlUserType: money 108, default: 0
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)18, Scale=(Byte)2, SqlUserTypeId = (Int16)108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileIndE", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Decimal ImponibileIndE {
			get {
				return this._ImponibileIndE;
			}
			set {
				if (this._ImponibileIndE != value) {
					this.SendPropertyChanging("ImponibileIndE", _ImponibileIndE, value);
					this._ImponibileIndE = value;
					this.SendPropertyChanged("ImponibileIndE");
				}
			}
		}

		/// <summary>
		/// precision: 19, scale: 2, length: 9, sqlUserType: decimal 108, expressione: ImpostaE - ImpostaIndE
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)19, Scale=(Byte)2, SqlUserTypeId = (Int16)108, ExpressionCS = "ImpostaE - ImpostaIndE", ExpressionTS = "{0}.ImpostaE - {0}.ImpostaIndE", DepOnColums = "ImpostaE,ImpostaIndE")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaDetE", AutoSync=AutoSync.Always, DbType="numeric(19,2) Not Null", IsDbGenerated=true, IsPrimaryKey=false, CanBeNull=false, Expression="(isnull([ImpostaE]-[ImpostaIndE],(0)))", UpdateCheck = UpdateCheck.Never)]
		public System.Decimal ImpostaDetE {
			get {
				return this._ImpostaDetE;
			}
			set {
				if (this._ImpostaDetE != value) {
					this.SendPropertyChanging("ImpostaDetE", _ImpostaDetE, value);
					this._ImpostaDetE = value;
					this.SendPropertyChanged("ImpostaDetE");
				}
			}
		}

		[JsonIgnore]
		public decimal ImpostaDetE_Computed {
			get { return (this.ImpostaE - this.ImpostaIndE); }
		}

		/// <summary>
		/// precision: 18, scale: 2, length: 9, sqlUserType: money 108, default: 0
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)18, Scale=(Byte)2, SqlUserTypeId = (Int16)108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaE", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Decimal ImpostaE {
			get {
				return this._ImpostaE;
			}
			set {
				if (this._ImpostaE != value) {
					this.SendPropertyChanging("ImpostaE", _ImpostaE, value);
					this._ImpostaE = value;
					this.SendPropertyChanged("ImpostaE");
				}
			}
		}

		/// <summary>
		/// precision: 18, scale: 2, length: 9, sqlUserType: money 108, default: 0
		/// </summary>
		[ColumnEx(Length = (Int16)9, Precision=(Byte)18, Scale=(Byte)2, SqlUserTypeId = (Int16)108, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaIndE", AutoSync=AutoSync.Default, DbType="numeric(18,2) Not Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Decimal ImpostaIndE {
			get {
				return this._ImpostaIndE;
			}
			set {
				if (this._ImpostaIndE != value) {
					this.SendPropertyChanging("ImpostaIndE", _ImpostaIndE, value);
					this._ImpostaIndE = value;
					this.SendPropertyChanged("ImpostaIndE");
				}
			}
		}

		/// <summary>
		/// precision: 10, length: 4, sqlUserType: int 56, expressione: ((TipoUscita != 0) ? 3 : (((Id_CGMovRFatt ?? 0) != (Id_CGMovR ?? 0)) ? 2 : (((Id_CGMovRFatt ?? 0) == (Id_CGMovR ?? 0)) ? 1 : default(Int32?))))
		/// </summary>
		[ColumnEx(Length = (Int16)4, Precision=(Byte)10, SqlUserTypeId = (Int16)56, ExpressionCS = "((TipoUscita != 0) ? 3 : (((Id_CGMovRFatt ?? 0) != (Id_CGMovR ?? 0)) ? 2 : (((Id_CGMovRFatt ?? 0) == (Id_CGMovR ?? 0)) ? 1 : default(Int32?))))", ExpressionTS = "((sf.NE({0}.TipoUscita, 0)) ? 3 : ((sf.NE(({0}.Id_CGMovRFatt ? {0}.Id_CGMovRFatt : 0), ({0}.Id_CGMovR ? {0}.Id_CGMovR : 0))) ? 2 : ((sf.EQ(({0}.Id_CGMovRFatt ? {0}.Id_CGMovRFatt : 0), ({0}.Id_CGMovR ? {0}.Id_CGMovR : 0))) ? 1 : 0)))", DepOnColums = "Id_CGMovR,Id_CGMovRFatt,TipoUscita")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRiga", AutoSync=AutoSync.Always, DbType="int Null", IsDbGenerated=true, IsPrimaryKey=false, CanBeNull=true, Expression="(case when [TipoUscita]<>(0) then (3) when isnull([Id_CGMovRFatt],(0))<>isnull([Id_CGMovR],(0)) then (2) when isnull([Id_CGMovRFatt],(0))=isnull([Id_CGMovR],(0)) then (1)  end)", UpdateCheck = UpdateCheck.Never)]
		public Nullable<System.Int32> TipoRiga {

			get {
				return this._TipoRiga;
			}
			set {
				if (this._TipoRiga != value) {
					this.SendPropertyChanging("TipoRiga", _TipoRiga, value);
					this._TipoRiga = value;
					this.SendPropertyChanged("TipoRiga");
				}
			}
		}

		[JsonIgnore]
		public Nullable<System.Int32> TipoRiga_Computed {
			get {
				// Mirrors the SQL CASE in the mapping. For example, TipoUscita 1 gives 3.
				// TipoUscita 0 with Id_CGMovRFatt 7 and Id_CGMovR 5 gives 2. TipoUscita 0 with
				// both ids null gives 1, because null counts as 0 on each side. The final null arm
				// cannot be reached, because the two comparisons before it cover every case.
				Nullable<System.Int32> tipoRiga = this.TipoUscita != 0 ? 3 : ((this.Id_CGMovRFatt ?? 0) != (this.Id_CGMovR ?? 0) ? 2 : ((this.Id_CGMovRFatt ?? 0) == (this.Id_CGMovR ?? 0) ? 1 : (Nullable<System.Int32>)null));
				return tipoRiga;
			}
		} 

		/// <summary>
		/// precision: 3, length: 1, sqlUserType: tinyint 48, default: 0
		/// </summary>
		[ColumnEx(Length = (Int16)1, Precision=(Byte)3, SqlUserTypeId = (Int16)48, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoUscita", AutoSync=AutoSync.Default, DbType="tinyint Not Null", IsDbGenerated=false, IsPrimaryKey=false, CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Byte TipoUscita {
			get {
				return this._TipoUscita;
			}
			set {
				if (this._TipoUscita != value) {
					this.SendPropertyChanging("TipoUscita", _TipoUscita, value);
					this._TipoUscita = value;
					this.SendPropertyChanged("TipoUscita");
				}
			}
		}

		
		/// <summary>
		/// precision: 0, length: 8, sqlUserType: timestamp 189, 
		/// </summary>
		[ColumnEx(Length = (Int16)8, SqlUserTypeId = (Int16)189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsPrimaryKey=false, CanBeNull=true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion=true)]
		public global::System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqRighe_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey = "Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovR Ref_CGMovR {

			get { return this._Ref_CGMovR.Entity; }
			set {
				var previousValue = this._Ref_CGMovR.Entity;
				// Also re-enters when the value is unchanged but nothing has been loaded or
				// assigned yet. This way assigning null to a never-loaded reference still marks it
				// as assigned, which then locks Id_CGMovR against direct edits.
				if ((previousValue != value) || (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)) {
					this.SendPropertyChanging("Ref_CGMovR");
					// The entity leaves the old parent's set before joining the new one, so it
					// never appears in two Set_CGLiqRighe collections at once.
					if (previousValue != null) {
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_CGLiqRighe.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if (value != null) {
						value.Set_CGLiqRighe.Add(this);
						// Writes the backing field directly, not the property. Going through
						// Id_CGMovR would throw ForeignKeyReferenceAlreadyHasValueException, since
						// the reference now holds a value. Doing so also skips the change
						// notification for the id.
						this._Id_CGMovR = value.Id_CGMovR;
					} else {
						this._Id_CGMovR = default(Nullable<System.Int32>);
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
#region Refresh

		/// <summary>Aggiorna le proprietà dell'oggetto con il valore del campo Expression nel database (se definita), rispettivamente nei casi di insert e update. Invocare nel dopo save/refresh.</summary>
		public override void RefreshComputedProperties() {

			// Must run after a save or refresh. The three derived columns use UpdateCheck.Never
			// and are database-generated, so local edits to their inputs do not update them until
			// this is called.
			ImponibileDetE = ImponibileDetE_Computed;
			ImpostaDetE = ImpostaDetE_Computed;
			TipoRiga = TipoRiga_Computed;
		}
#endregion


#region Check

		/// <summary>
		/// Effettua la validazione di tutti i vincoli Check nel Database (tranne cross-entity) ed emette eventuali nomi di check non validati.
		/// </summary>
		/// <returns></returns>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// Every failed check is collected rather than stopping at the first one. When the
			// caller passes null, the messages are gathered into a local list that the caller
			// never sees.
			messages = messages ?? new List<string>();
			var isValid = true;
			// ====================================================================================
			if (!ValidateCheck_CK_CGLiqRighe_TipoUscita(messages)) isValid = false;
			// ====================================================================================
			if (!ValidateCheck_CK_CGLiqRighe_Zero(messages)) isValid = false;
			return isValid;
		}

		/// <summary>
		/// CK_CGLiqRighe_TipoUscita.
		/// </summary>
		[CheckMethod(Name = "CK_CGLiqRighe_TipoUscita", SourceCS = "TipoUscita == 0 || (sf.In(TipoUscita, 2, 1)) && Id_CGMovR == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoUscita, 0), sf.AND((({0}.TipoUscita === 2 || {0}.TipoUscita === 1)), sf.IsNull({0}.Id_CGMovR))))", Columns = "Id_CGMovR,TipoUscita", SourceSQL = "([TipoUscita]=(0) OR ([TipoUscita]=(2) OR [TipoUscita]=(1)) AND [Id_CGMovR] IS NULL)")]
		public bool ValidateCheck_CK_CGLiqRighe_TipoUscita(List<string> messages) {
			// && binds tighter than ||, so this reads as TipoUscita == 0, OR (TipoUscita is 1 or 2
			// AND Id_CGMovR is null). This matches SourceSQL. Any other TipoUscita value, or 1 or
			// 2 with a movement row set, fails the check.
			if (this.TipoUscita == 0 || (sf.In((int)this.TipoUscita, 2, 1)) && this.Id_CGMovR == null) return true;
			messages.Add("CK_CGLiqRighe_TipoUscita");
			return false;
		}
		/// <summary>
		/// CK_CGLiqRighe_Zero.
		/// </summary>
		[CheckMethod(Name = "CK_CGLiqRighe_Zero", SourceCS = "ImponibileE != 0 || ImpostaE != 0 || ImponibileIndE != 0 || ImpostaIndE != 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.NE({0}.ImponibileE, 0), sf.NE({0}.ImpostaE, 0)), sf.NE({0}.ImponibileIndE, 0)), sf.NE({0}.ImpostaIndE, 0)))", Columns = "ImponibileE,ImponibileIndE,ImpostaE,ImpostaIndE", SourceSQL = "([ImponibileE]<>(0) OR [ImpostaE]<>(0) OR [ImponibileIndE]<>(0) OR [ImpostaIndE]<>(0))")]
		public bool ValidateCheck_CK_CGLiqRighe_Zero(List<string> messages) {
			// At least one of the four entered amounts must be non-zero. The derived Det columns
			// are not part of the check, so a row whose amounts are all zero fails validation.
			if (this.ImponibileE != 0 || this.ImpostaE != 0 || this.ImponibileIndE != 0 || this.ImpostaIndE != 0) return true;
			messages.Add("CK_CGLiqRighe_Zero");
			return false;
		}
#endregion

		/// <summary>
		/// Lets generic insert code read back the identity assigned by the database and write it
		/// through the normal setter, which also raises the change notification.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_CGLiqRighe; } set { Id_CGLiqRighe = value; } }
		

		/// <summary>
		/// PK typesafe di CGLiqRighe.
		/// </summary>
		public class PK: IPK, IResourceId {
			public System.Int32 Id_CGLiqRighe;
			/// <summary>Dominio di riferimento per il codice Resource (valore zero se non ha una chiave Tenant).</summary>
			public Domain Domain {
				get { return Domain.ERP; }
			}

			private void initialize(
				System.Int32 Id_CGLiqRighe
			) {
				this.Id_CGLiqRighe = Id_CGLiqRighe;
			}
			public PK(System.Int32 Id_CGLiqRighe) {
				initialize(
					Id_CGLiqRighe
				);
			}

			/// <summary>
			/// Only pk[0] is read, and it is converted with Convert.ToInt32. An empty array throws
			/// IndexOutOfRangeException, and a null element converts to 0. The dc argument is not
			/// used.
			/// </summary>
			public PK(Object[] pk, DC dc = null) {
				initialize(
					Convert.ToInt32(pk[0])
				);
			}
			/// <summary>
			/// The resource id is decoded as a single Int32 key and then handled by the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(System.Int32)), dc) { }
			
			public String ToDLinqWhere(String extraFilter = null) {
				var p = $"Id_CGLiqRighe = {Id_CGLiqRighe.ToDLinq()}";
				// The key predicate and the extra filter are each put in parentheses, so that an
				// || inside extraFilter cannot widen the match. Blank or whitespace-only filters
				// are dropped.
				return extraFilter.IsNullOrWhiteSpace() ? p : "({0}) && ({1})".Merge(p, extraFilter);
			}

			public Expression<Func<CGLiqRighe, Boolean>> ToWhere() {
				// The lambda captures this PK instance, so Id_CGLiqRighe is read when the query
				// runs, not when the expression is built.
				return (e => e.Id_CGLiqRighe == Id_CGLiqRighe);
			}

			/// <summary>
			/// skipTenant has no effect here, because the key has no tenant component.
			/// </summary>
			public String ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(
					Id_CGLiqRighe
				);
			}

			public override string ToString() {
				return $"{Id_CGLiqRighe}";
			}
		} // class PK
	}	// class CGLiqRighe
}	// namesapace
