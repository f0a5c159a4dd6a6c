/*
 * Maps the dbo.ARGruppo2 table, keyed by the pair Cd_ARGruppo1 and Cd_ARGruppo2, as an entity on
 * top of DbmEntity with LINQ to SQL mapping attributes. Every column property passes its value
 * through AdjustValue and raises Changing/Changed notifications. The foreign-key code setters
 * throw once the matching Ref_ association holds an entity. The Ref_ properties and the child
 * EntitySets keep both ends of each relation in step: setting a reference adds this row to the
 * parent's set and copies the parent's code, and the sets' attach/detach callbacks point children
 * back here. The static FindByPK overloads build a DC query from key values, a nested PK, an
 * object array or a ResourceId, while AttachToContext, Clone and the ValidateCheck methods cover
 * saving, copying and the table's check constraints.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using TornenixExpressionWrapper = System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// DebuggerDisplay shows both key codes plus the tracker's ChangeAction. DbTable lists the
	/// composite key as Cd_ARGruppo1 then Cd_ARGruppo2, the same order used by PKAsObjectArray,
	/// PK(object[]) and ResourceId encoding.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("ARGruppo2 [{Cd_ARGruppo1},{Cd_ARGruppo2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARGruppo2")]
	[DbTable(Name = "dbo.ARGruppo2", PrimaryKeys = "Cd_ARGruppo1,Cd_ARGruppo2")]
    public class ARGruppo2 : DbmEntity
    {
		#region Constructors

		/// <summary>
		/// Gives every Not Null column a non-null start value: both key codes are three spaces, the
		/// width of their char(3) columns, and the varchar columns are empty strings. Nullable
		/// foreign-key codes and Ts stay null. The key codes go through their setters, which works
		/// because the EntityRef fields are still default at that point, so
		/// HasLoadedOrAssignedValue is false and no exception is thrown.
		/// </summary>
		public ARGruppo2() : base()
		{
			this.ChangeTracker = new ChangeTracker();
			Cd_ARGruppo1 = "   ";
			// Three spaces trims to empty, so a row left with this default fails
			// ValidateCheck_CK_ARGruppo2_Cd_ARGruppo2 until a real code is set.
			Cd_ARGruppo2 = "   ";
			Descrizione = string.Empty;
			this.Provvigione = string.Empty;
			Ricarica = string.Empty;
			Sconto = string.Empty;
			// EntityRef is a struct, and its default holds no loaded or assigned entity. The
			// matching code setters therefore accept direct changes until the Ref_ property is
			// assigned or loaded.
			this._Ref_Aliquota_A = default(EntityRef<Aliquota>);
			this._Ref_Aliquota_V = default(EntityRef<Aliquota>);
			this._Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			this._Ref_CAVda_AE = default(EntityRef<CAVda>);
			this._Ref_CAVda_AI = default(EntityRef<CAVda>);
			this._Ref_CAVda_VE = default(EntityRef<CAVda>);
			this._Ref_CAVda_VI = default(EntityRef<CAVda>);
			this._Ref_CGConto_AE = default(EntityRef<CGConto>);
			this._Ref_CGConto_AI = default(EntityRef<CGConto>);
			this._Ref_CGConto_VE = default(EntityRef<CGConto>);
			this._Ref_CGConto_VI = default(EntityRef<CGConto>);
			this._Ref_VBReparto = default(EntityRef<VBReparto>);
			// Each child set is built with the attach/detach callbacks defined further down.
			// Adding a child points its Ref_ARGruppo2 at this entity, and removing it sets that
			// reference to null.
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_ARGruppo3 = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3), new Action<ARGruppo3>(this.detach_ARGruppo3));
			this._Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
			this._Set_LSScAgenteARGruppo = new EntitySet<LSScAgenteARGruppo>(new Action<LSScAgenteARGruppo>(this.attach_LSScAgenteARGruppo), new Action<LSScAgenteARGruppo>(this.detach_LSScAgenteARGruppo));
			this._Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(new Action<LSSCCFARGruppo>(this.attach_LSSCCFARGruppo), new Action<LSSCCFARGruppo>(this.detach_LSSCCFARGruppo));
			this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
		}

        /// <summary>
        /// Chains to the parameterless constructor first so the tracker, defaults and child sets
        /// exist. It then writes the keys through the property setters, so both values get
        /// AdjustValue with length 3.
        /// </summary>
        public ARGruppo2(string cd_ARGruppo1, string cd_ARGruppo2) : this()
        {
			this.Cd_ARGruppo1 = cd_ARGruppo1;
			this.Cd_ARGruppo2 = cd_ARGruppo2;
        }
		#endregion

        #region PK/PK1

		/// <summary>
		/// Builds a new PK from the current key properties on every read. The result is a snapshot:
		/// editing its fields doesn't change this entity, and later key edits don't reach an
		/// instance already handed out.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get => new PK(Cd_ARGruppo1, Cd_ARGruppo2);
		}

		/// <summary>
		/// Same values as IPK, typed as the nested PK so callers can read the two codes without a
		/// cast.
		/// </summary>
		[JsonIgnore]
		public ARGruppo2.PK PK1
		{
			get => new PK(Cd_ARGruppo1, Cd_ARGruppo2);
		}

        /// <summary>
        /// Key values in DbTable order, the shape accepted by PK(object[]) and by the object-array
        /// FindByPK overloads.
        /// </summary>
        [JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get => new object[] { Cd_ARGruppo1, Cd_ARGruppo2 };
		}

		/// <summary>
		/// Each key is rendered with the ToSqlLiteral extension, in the same order as
		/// PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get => new string[] { this.Cd_ARGruppo1.ToSqlLiteral(), this.Cd_ARGruppo2.ToSqlLiteral() };
		}

        
		/// <summary>PK/PK1 sqliteral/linq</summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => (new PK(resourceId)).ToDLinqWhere(extraFilter);
		/// <summary>PK/PK1 literal</summary>
		public static TornenixExpressionWrapper.Expression<Func<ARGruppo2, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();
	    
		#endregion

		#region FindByPK

		/// <summary>
		/// Base query shared by every lookup. It is deferred, so nothing runs until a caller
		/// materializes it. The two parameters are compared against the mapped key columns exactly
		/// as passed.
		/// </summary>
		private static IQueryable<ARGruppo2> findByPK(DC dc, string Cd_ARGruppo1, string Cd_ARGruppo2)
		{
			return dc.ARGruppo2.Where(e => e.Cd_ARGruppo1 == Cd_ARGruppo1 && e.Cd_ARGruppo2 == Cd_ARGruppo2);
		}

		/// <summary>FindByPK con pk letterali</summary>
		public static ARGruppo2 FindByPK(DC dc, string Cd_ARGruppo1, string Cd_ARGruppo2, string extraWhere = null)
		{
			// Typed as non-generic IQueryable so the string-based Where from the dynamic LINQ
			// extension can be chained. extraWhere is added on top of the key match instead of
			// replacing it, so a row that fails it yields null.
			IQueryable query = findByPK(dc, Cd_ARGruppo1, Cd_ARGruppo2);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Cast restores the entity type. FirstOrDefault returns null when nothing matches, and
			// since both codes form the primary key at most one row can match.
			return query.Cast<ARGruppo2>().FirstOrDefault();
		}

		/// <summary>FindByPK con pk tipizzata</summary>
		public static ARGruppo2 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Unpacks the PK's public fields at call time and delegates to the overload taking
			// literal keys.
			return ARGruppo2.FindByPK(dc, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, extraWhere);
		}
			
		/// <summary>FindByPK con chiavi come array di oggetti</summary>
		public static ARGruppo2 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array goes through PK(object[]), which reads elements 0 and 1. An array shorter
			// than two elements throws IndexOutOfRangeException there, before any query is built.
			return ARGruppo2.FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>FindByPK con projection, con pk letterali</summary>
		public static object FindByPK(DC dc, string projection, string Cd_ARGruppo1, string Cd_ARGruppo2, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_ARGruppo1, Cd_ARGruppo2);
			if (extraWhere != null) query = query.Where(extraWhere);
			// projection is a field list placed inside new(...). For example, "Descrizione,
			// Sconto" becomes "new(Descrizione, Sconto)". With a null projection the whole entity
			// is returned, typed as object.
			if (projection != null) query = query.Select("new(" + projection + ")");
		    
		    // The rows are materialized into a list and the first one is returned, or null when
		    // the key or extraWhere matches nothing.
		    return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>FindByPK con projection, con pk tipizzate</summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return ARGruppo2.FindByPK(dc, projection, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, extraWhere);
		}

		/// <summary>FindByPK con projection, con pk come array di oggetti</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return ARGruppo2.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>FindByPK con projection, con pk letterali (ritorna SqlDataReader)</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARGruppo1, string Cd_ARGruppo2, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_ARGruppo1, Cd_ARGruppo2);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
		    
		    // Runs the same query as a SQL command and returns the open SqlDataReader. The caller
		    // owns the reader and must dispose it.
		    return dc.GetSqlCommand(query).ExecReader();
		}

		/// <summary>FindByPK con projection, con pk tipizzate (ritorna SqlDataReader)</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Passes the PK's fields on to the FindByPK1 overload taking literal keys.
			return ARGruppo2.FindByPK1(dc, projection, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, extraWhere);
		}

		/// <summary>FindByPK con projection, con pk come array di oggetti (ritorna SqlDataReader)</summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts an array of key values through PK(object[]) and routes it to the FindByPK1
			// overload taking a PK. The same two-element rule applies as for FindByPK.
			return ARGruppo2.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion
		#region AttachToContext

		/// <summary>Collega l'entità al contesto dati</summary>
		/// <param name="dc">DataContext al quale collegare l'entità</param>
		/// <param name="attachChildren">True collega anche tutte le entità figlie, False solo l'entità principale</param>
		/// <exception cref="Exception">Exception se il DataContext.DeferredLoadingEnabled=true, occorre DataContext.DeferredLoadingEnabled=false</exception>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Checked before anything is attached, so a context with deferred loading enabled
			// leaves this entity and all its children unattached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The parent is attached before any child, so each child joins a context that already
			// tracks this row.
			base.AttachToContext(dc);
			// When this entity's ChangeAction is Insert, only this row is attached and the child
			// sets are not walked. Passing attachChildren as false has the same effect.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert )
			{
				// Each child gets the same attachChildren flag, so the walk carries on down
				// through that child's own sets.
				foreach (AR child in this.Set_AR)
					child.AttachToContext(dc, attachChildren);

				foreach (ARGruppo3 child in this.Set_ARGruppo3)
					child.AttachToContext(dc, attachChildren);

				foreach (AROther child in this.Set_AROther)
					child.AttachToContext(dc, attachChildren);

				foreach (LSScAgenteARGruppo child in this.Set_LSScAgenteARGruppo)
					child.AttachToContext(dc, attachChildren);

				foreach (LSSCCFARGruppo child in this.Set_LSSCCFARGruppo)
					child.AttachToContext(dc, attachChildren);

				foreach (LSSCCFGruppoARGruppo child in this.Set_LSSCCFGruppoARGruppo)
					child.AttachToContext(dc, attachChildren);
			}
		}
		#endregion

		#region Clone

		/// <summary>Ritorna un clone dell'entità, lo stato interno è New</summary>
		/// <param name="changes">Eventuali modifiche da effettuare sul clone</param>
		public ARGruppo2 Clone(Dictionary<string, object> changes = null)
		{
			// The copy comes from the parameterless constructor. It therefore has its own
			// ChangeTracker, empty child sets and unset references; only column fields are copied
			// below.
			var r = new ARGruppo2();
			if (changes == null) 
			{
				// Without changes, fields are copied straight across with no AdjustValue and no
				// change notifications, Ts included.
				r._Cd_ARGruppo1 = this._Cd_ARGruppo1;
				r._Cd_ARGruppo2 = this._Cd_ARGruppo2;
				r._Cd_Aliquota_A = this._Cd_Aliquota_A;
				r._Cd_Aliquota_V = this._Cd_Aliquota_V;
				r._Cd_CAVda_AE = this._Cd_CAVda_AE;
				r._Cd_CAVda_AI = this._Cd_CAVda_AI;
				r._Cd_CAVda_VE = this._Cd_CAVda_VE;
				r._Cd_CAVda_VI = this._Cd_CAVda_VI;
				r._Cd_CGConto_AE = this._Cd_CGConto_AE;
				r._Cd_CGConto_AI = this._Cd_CGConto_AI;
				r._Cd_CGConto_VE = this._Cd_CGConto_VE;
				r._Cd_CGConto_VI = this._Cd_CGConto_VI;
				r._Cd_VBReparto = this._Cd_VBReparto;
				r._Descrizione = this._Descrizione;
				r._Provvigione = this._Provvigione;
				r._Ricarica = this._Ricarica;
				r._Sconto = this._Sconto;
				r._Ts = this._Ts;
			}
			else
			{
				// With changes, each column takes the dictionary entry under its property name if
				// present, otherwise this entity's value. The result then passes through
				// AdjustValue with the same nullable flag and length as that column's setter.
				// Dictionary keys that don't match one of these names are ignored.
				r._Cd_ARGruppo1 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), false, 3);
                r._Cd_ARGruppo2 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), false, 3);
                r._Cd_Aliquota_A = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_A", this._Cd_Aliquota_A), true, 3);
                r._Cd_Aliquota_V = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_V", this._Cd_Aliquota_V), true, 3);
                r._Cd_CAVda_AE = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AE", this._Cd_CAVda_AE), true, 12);
                r._Cd_CAVda_AI = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AI", this._Cd_CAVda_AI), true, 12);
                r._Cd_CAVda_VE = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VE", this._Cd_CAVda_VE), true, 12);
                r._Cd_CAVda_VI = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VI", this._Cd_CAVda_VI), true, 12);
                r._Cd_CGConto_AE = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AE", this._Cd_CGConto_AE), true, 12);
                r._Cd_CGConto_AI = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AI", this._Cd_CGConto_AI), true, 12);
                r._Cd_CGConto_VE = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VE", this._Cd_CGConto_VE), true, 12);
                r._Cd_CGConto_VI = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VI", this._Cd_CGConto_VI), true, 12);
                r._Cd_VBReparto = AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto), true, 2);
                r._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                r._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
                r._Ricarica = AdjustValue(changes.GetValueOrDefault("Ricarica", this._Ricarica), false);
                r._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
                // Ts is the only field taken from changes without AdjustValue, whether it comes
                // from the dictionary or from this entity.
                r._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
            return r;
        }

		/// <summary>CloneBase() = Clone()</summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Returns the typed Clone result as object, so code working through the base class can
            // clone without knowing the entity type.
            return this.Clone(changes);
        }

        #endregion

        #region GetOriginalEntity/GetMemberOriginalValue/IsMemberModified
        /// <summary>
        /// Typed wrapper over the base GetOriginalEntity&lt;T&gt;, with T fixed to ARGruppo2 so
        /// callers need no type argument.
        /// </summary>
        public ARGruppo2 GetOriginalEntity()
		{
			return GetOriginalEntity<ARGruppo2>();
		}

		/// <summary>
		/// Takes a lambda that selects one property, such as e =&gt; e.Sconto, and asks the base
		/// class for that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARGruppo2, T>> lamdba)
		{
			return GetMemberOriginalValue<ARGruppo2, T>(lamdba);
		}

		/// <summary>
		/// Uses the same lambda form as GetMemberOriginalValue. The answer comes from the base
		/// class's IsMemberModified for the selected member.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARGruppo2, T>> lamdba)
		{
			return IsMemberModified<ARGruppo2, T>(lamdba);
		}
		#endregion
		#region ToString

		public override string ToString()
		{
			// Reads both keys through their getters, so the text shows the values after
			// AdjustValue rather than the raw fields.
			return String.Format("ARGruppo2(Cd_ARGruppo1: {0},Cd_ARGruppo2: {1})", Cd_ARGruppo1, Cd_ARGruppo2);
		}
		#endregion
		#region Columns
		#region Column Cd_ARGruppo1

		/// <summary>
		/// Raw storage for the first key code. The property adjusts values on both read and write,
		/// but code that writes this field directly skips its setter: the Ref_ARGruppo1 setter and
		/// the plain copy in Clone.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo1;

        /// <summary>Codice gruppo di magazzino di primo livello.</summary>
		[ColumnEx(Length = 3,
			SqlUserTypeId = 175,
            Description = "Codice gruppo di magazzino di primo livello.",
			VEName = "ARGruppo1")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo1
		{
			get
			{
                // The getter applies AdjustValue as well, so a value written raw into the field
                // still comes out adjusted, with length 3 and the non-nullable flag.
                return AdjustValue(this._Cd_ARGruppo1, false, 3);
			}
			set
			{
                // Adjusting before the comparison means a value that adjusts to the stored one
                // counts as unchanged and raises no events.
                value = AdjustValue(value, false, 3);
				if (this._Cd_ARGruppo1 != value)
				{
					// This key half is also the foreign key to ARGruppo1. Once Ref_ARGruppo1 has
					// been loaded or assigned, a different code throws
					// ForeignKeyReferenceAlreadyHasValueException, and the code can then only
					// change by assigning the reference.
					if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing is sent with the old and new values before the field is written,
					// and Changed is sent after it. Every column setter in this class keeps that
					// order.
					this.SendPropertyChanging("Cd_ARGruppo1", this._Cd_ARGruppo1, value);
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		#endregion
		#region Column Cd_ARGruppo2

		/// <summary>
		/// Second key code. Unlike Cd_ARGruppo1 it has no association to guard, and its ChkExpr
		/// rejects an empty value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo2;

        /// <summary>Codice gruppo di magazzino di secondo livello.</summary>
		[ColumnEx(Length = 3,
			SqlUserTypeId = 175,
            Description = "Codice gruppo di magazzino di secondo livello.",
            ChkName = "CK_ARGruppo2_Cd_ARGruppo2",
			ChkExpr = "([Cd_ARGruppo2]<>'')")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo2
		{
			get
			{
                return AdjustValue(this._Cd_ARGruppo2, false, 3);
			}
			set
			{
                // Same adjust-then-compare as Cd_ARGruppo1, but with no reference check, because
                // no association here uses this column alone.
                value = AdjustValue(value, false, 3);
				if (this._Cd_ARGruppo2 != value)
				{
					this.SendPropertyChanging("Cd_ARGruppo2", this._Cd_ARGruppo2, value);
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		#endregion
		#region Column Cd_Aliquota_A

		/// <summary>
		/// Nullable code matching Aliquota.Cd_Aliquota through Ref_Aliquota_A.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_A;

        /// <summary>Codice IVA acquisti</summary>
		[ColumnEx(Length = 3,
			SqlUserTypeId = 175,
            Description = "Codice IVA acquisti",
			VEName = "Aliquota")]
        [Column(DbType = "char(3) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_A
		{
			get
			{
                // The second AdjustValue argument is true for every column mapped as Null in this
                // class and false for every Not Null column; the third, when given, equals the
                // char width.
                return AdjustValue(this._Cd_Aliquota_A, true, 3);
			}
			set
			{
                value = AdjustValue(value, true, 3);
				if (this._Cd_Aliquota_A != value)
				{
					// Once Ref_Aliquota_A holds an entity, changing the code directly throws.
					// Setting the same code is still allowed because the comparison comes first.
					// Assigning the reference instead rewrites this field.
					if (this._Ref_Aliquota_A.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota_A", this._Cd_Aliquota_A, value);
					this._Cd_Aliquota_A = value;
					this.SendPropertyChanged("Cd_Aliquota_A");
				}
			}
		}
		#endregion
		#region Column Cd_Aliquota_V

		/// <summary>
		/// Nullable code matching Aliquota.Cd_Aliquota through Ref_Aliquota_V, the second
		/// association to the same table.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_V;

        /// <summary>Codice IVA vendite</summary>
		[ColumnEx(Length = 3,
			SqlUserTypeId = 175,
            Description = "Codice IVA vendite",
			VEName = "Aliquota")]
        [Column(DbType = "char(3) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_V
		{
			get
			{
                return AdjustValue(this._Cd_Aliquota_V, true, 3);
			}
			set
			{
                value = AdjustValue(value, true, 3);
				if (this._Cd_Aliquota_V != value)
				{
					// Same guard as Cd_Aliquota_A, tied to Ref_Aliquota_V.
					if (this._Ref_Aliquota_V.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota_V", this._Cd_Aliquota_V, value);
					this._Cd_Aliquota_V = value;
					this.SendPropertyChanged("Cd_Aliquota_V");
				}
			}
		}
		#endregion
		#region Column Cd_CAVda_AE

		/// <summary>
		/// Code of the CAVda row reached through Ref_CAVda_AE. The AE, AI, VE and VI codes each
		/// have their own association and parent set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_AE;

		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
			VEName = "CAVda")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AE
		{
			get
			{
                return AdjustValue(this._Cd_CAVda_AE, true, 12);
			}
			set
			{
                // Length 12 matches the char(12) column, and the true flag matches its Null
                // mapping.
                value = AdjustValue(value, true, 12);
				if (this._Cd_CAVda_AE != value)
				{
					// A loaded or assigned Ref_CAVda_AE blocks direct code changes, as with the
					// other foreign keys.
					if (this._Ref_CAVda_AE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda_AE", this._Cd_CAVda_AE, value);
					this._Cd_CAVda_AE = value;
					this.SendPropertyChanged("Cd_CAVda_AE");
				}
			}
		}
		#endregion
		#region Column Cd_CAVda_AI

		/// <summary>
		/// Code of the CAVda row reached through Ref_CAVda_AI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_AI;

		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
			VEName = "CAVda")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAVda_AI
		{
			get
			{
                return AdjustValue(this._Cd_CAVda_AI, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CAVda_AI != value)
				{
					if (this._Ref_CAVda_AI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda_AI", this._Cd_CAVda_AI, value);
					this._Cd_CAVda_AI = value;
					this.SendPropertyChanged("Cd_CAVda_AI");
				}
			}
		}
		#endregion
		#region Column Cd_CAVda_VE

		/// <summary>
		/// Code of the CAVda row reached through Ref_CAVda_VE.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_VE;

		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
			VEName = "CAVda")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VE
		{
			get
			{
                return AdjustValue(this._Cd_CAVda_VE, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CAVda_VE != value)
				{
					if (this._Ref_CAVda_VE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda_VE", this._Cd_CAVda_VE, value);
					this._Cd_CAVda_VE = value;
					this.SendPropertyChanged("Cd_CAVda_VE");
				}
			}
		}
		#endregion
		#region Column Cd_CAVda_VI

		/// <summary>
		/// Code of the CAVda row reached through Ref_CAVda_VI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_VI;

		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
			VEName = "CAVda")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAVda_VI
		{
			get
			{
                return AdjustValue(this._Cd_CAVda_VI, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CAVda_VI != value)
				{
					if (this._Ref_CAVda_VI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda_VI", this._Cd_CAVda_VI, value);
					this._Cd_CAVda_VI = value;
					this.SendPropertyChanged("Cd_CAVda_VI");
				}
			}
		}
		#endregion
		#region Column Cd_CGConto_AE

		/// <summary>
		/// Nullable char(12) code matching CGConto.Cd_CGConto through Ref_CGConto_AE.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_AE;

        /// <summary>Codice conto Acquisto Estero</summary>
		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
            Description = "Codice conto Acquisto Estero",
			VEName = "CGConto")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AE
		{
			get
			{
                return AdjustValue(this._Cd_CGConto_AE, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_AE != value)
				{
					if (this._Ref_CGConto_AE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_AE", this._Cd_CGConto_AE, value);
					this._Cd_CGConto_AE = value;
					this.SendPropertyChanged("Cd_CGConto_AE");
				}
			}
		}
		#endregion
		#region Column Cd_CGConto_AI

		/// <summary>
		/// Nullable char(12) code matching CGConto.Cd_CGConto through Ref_CGConto_AI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_AI;

        /// <summary>Codice conto Acquisto Italia</summary>
		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
            Description = "Codice conto Acquisto Italia",
			VEName = "CGConto")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AI
		{
			get
			{
                return AdjustValue(this._Cd_CGConto_AI, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_AI != value)
				{
					if (this._Ref_CGConto_AI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_AI", this._Cd_CGConto_AI, value);
					this._Cd_CGConto_AI = value;
					this.SendPropertyChanged("Cd_CGConto_AI");
				}
			}
		}
		#endregion
		#region Column Cd_CGConto_VE

		/// <summary>
		/// Nullable char(12) code matching CGConto.Cd_CGConto through Ref_CGConto_VE.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_VE;

        /// <summary>Codice conto Vendite Estero</summary>
		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
            Description = "Codice conto Vendite Estero",
			VEName = "CGConto")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VE
		{
			get
			{
                return AdjustValue(this._Cd_CGConto_VE, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_VE != value)
				{
					if (this._Ref_CGConto_VE.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_VE", this._Cd_CGConto_VE, value);
					this._Cd_CGConto_VE = value;
					this.SendPropertyChanged("Cd_CGConto_VE");
				}
			}
		}
		#endregion
		#region Column Cd_CGConto_VI

		/// <summary>
		/// Nullable char(12) code matching CGConto.Cd_CGConto through Ref_CGConto_VI.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_VI;

        /// <summary>Codice conto Vendite Italia</summary>
		[ColumnEx(Length = 12,
			SqlUserTypeId = 175,
            Description = "Codice conto Vendite Italia",
			VEName = "CGConto")]
        [Column(DbType = "char(12) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VI
		{
			get
			{
                return AdjustValue(this._Cd_CGConto_VI, true, 12);
			}
			set
			{
                value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_VI != value)
				{
					if (this._Ref_CGConto_VI.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto_VI", this._Cd_CGConto_VI, value);
					this._Cd_CGConto_VI = value;
					this.SendPropertyChanged("Cd_CGConto_VI");
				}
			}
		}
		#endregion
		#region Column Cd_VBReparto

		/// <summary>
		/// Nullable code matching VBReparto.Cd_VBReparto; at length 2 it is the narrowest code
		/// column here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VBReparto;

		[ColumnEx(Length = 2,
			SqlUserTypeId = 175,
			VEName = "VBReparto")]
        [Column(DbType = "char(2) Null", CanBeNull = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_VBReparto
		{
			get
			{
                return AdjustValue(this._Cd_VBReparto, true, 2);
			}
			set
			{
                value = AdjustValue(value, true, 2);
				if (this._Cd_VBReparto != value)
				{
					if (this._Ref_VBReparto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_VBReparto", this._Cd_VBReparto, value);
					this._Cd_VBReparto = value;
					this.SendPropertyChanged("Cd_VBReparto");
				}
			}
		}
		#endregion
		#region Column Descrizione

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

        /// <summary>Descrizione gruppo di magazzino di secondo livello.</summary>
		[ColumnEx(DefaultTS = "\"\"",
             Length = 50,
			SqlUserTypeId = 167,
            Description = "Descrizione gruppo di magazzino di secondo livello.")]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
                // Descrizione, Provvigione, Ricarica and Sconto call AdjustValue with no length
                // argument, and with the false flag because their columns are Not Null.
                return AdjustValue(this._Descrizione, false);
			}
			set
			{
                value = AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion
		#region Column Provvigione

		/// <summary>
		/// Holds the expression text, not a number. Whether the text is well formed is tested by
		/// ValidateCheck_CK_ARGruppo2_Provvigione.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;

        /// <summary>Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)</summary>
		[ColumnEx(DefaultTS = "\"\"",
             Length = 10,
			SqlUserTypeId = 167,
            Description = "Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)",
            ChkName = "CK_ARGruppo2_Provvigione",
			ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
                return AdjustValue(this._Provvigione, false);
			}
			set
			{
                value = AdjustValue(value, false);
				if (this._Provvigione != value)
				{
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		#endregion
		#region Column Ricarica

		/// <summary>
		/// A varchar(15) Not Null column. Unlike Provvigione and Sconto, no check method covers it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ricarica;

		[ColumnEx(DefaultTS = "\"\"",
             Length = 15,
			SqlUserTypeId = 167)]
        [Column(DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Ricarica
		{
			get
			{
                return AdjustValue(this._Ricarica, false);
			}
			set
			{
                value = AdjustValue(value, false);
				if (this._Ricarica != value)
				{
					this.SendPropertyChanging("Ricarica", this._Ricarica, value);
					this._Ricarica = value;
					this.SendPropertyChanged("Ricarica");
				}
			}
		}
		#endregion
		#region Column Sconto

		/// <summary>
		/// Expression text like Provvigione, tested by ValidateCheck_CK_ARGruppo2_Sconto.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;

        /// <summary>Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    </summary>
		[ColumnEx(DefaultTS = "\"\"",
             Length = 10,
			SqlUserTypeId = 167,
            Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ",
            ChkName = "CK_ARGruppo2_Sconto",
			ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
                return AdjustValue(this._Sconto, false);
			}
			set
			{
                value = AdjustValue(value, false);
				if (this._Sconto != value)
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		#endregion
		#region Column Ts

		/// <summary>
		/// Row version stamp written by the database. IsDbGenerated with AutoSync.Always has LINQ
		/// to SQL read it back after each insert or update, and IsVersion makes it the concurrency
		/// token that updates are checked against.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[ColumnEx(SqlUserTypeId=189, Length=8)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// No AdjustValue here; the Binary is stored and returned unchanged.
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion Column Ts

		#endregion
		#region Associations
        /// <summary>
        /// Holds the Aliquota entity for Cd_Aliquota_A. Its HasLoadedOrAssignedValue decides
        /// whether the code setter still accepts direct changes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_A;

		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_Aliquota_A", Storage = "_Ref_Aliquota_A", ThisKey = "Cd_Aliquota_A", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		public Aliquota Ref_Aliquota_A
		{
			get
			{
				return this._Ref_Aliquota_A.Entity;
			}
			set
			{
				// The body runs when the entity differs or when nothing has been loaded or
				// assigned yet. Assigning the current value to an unloaded reference therefore
				// still marks it as assigned and syncs the code.
				var previousValue = this._Ref_Aliquota_A.Entity;
				if ((previousValue != value) || (this._Ref_Aliquota_A.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_Aliquota_A");
					if (previousValue != null)
					{
						// The reference is cleared before this row is removed from the old
						// parent's set. If that removal assigns Ref_Aliquota_A back to null, the
						// guard sees no change and stops.
						this._Ref_Aliquota_A.Entity = null;
						previousValue.Set_ARGruppo2_A.Remove(this);
					}
					this._Ref_Aliquota_A.Entity = value;
					if (value != null)
					{
						// This row joins the new parent's set only after the reference already
						// holds the parent, so an assignment coming back from the set finds
						// nothing to change. The code is then copied from the parent's key
						// straight into the field, bypassing the Cd_Aliquota_A setter and its
						// reference check.
						value.Set_ARGruppo2_A.Add(this);
						this._Cd_Aliquota_A = value.Cd_Aliquota;
					}
					else
					{
						// A null reference also nulls the code, so the foreign-key column is
						// cleared in step.
						this._Cd_Aliquota_A = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_A");
				}
			}
		}

        /// <summary>
        /// Holds the Aliquota entity for Cd_Aliquota_V.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_V;

		/// <summary>
		/// Same protocol as Ref_Aliquota_A, using the parent's Set_ARGruppo2_V set.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_Aliquota_V", Storage = "_Ref_Aliquota_V", ThisKey = "Cd_Aliquota_V", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		public Aliquota Ref_Aliquota_V
		{
			get
			{
				return this._Ref_Aliquota_V.Entity;
			}
			set
			{
				var previousValue = this._Ref_Aliquota_V.Entity;
				if ((previousValue != value) || (this._Ref_Aliquota_V.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_Aliquota_V");
					if (previousValue != null)
					{
						this._Ref_Aliquota_V.Entity = null;
						previousValue.Set_ARGruppo2_V.Remove(this);
					}
					this._Ref_Aliquota_V.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_V.Add(this);
						this._Cd_Aliquota_V = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota_V = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota_V");
				}
			}
		}

        /// <summary>
        /// Holds the ARGruppo1 parent, whose key is the first half of this row's primary key.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ARGruppo1> _Ref_ARGruppo1;

		/// <summary>
		/// Required parent. With DeleteOnNull set, LINQ to SQL deletes this row on submit when the
		/// reference is set to null, instead of saving a null key; the delete rule toward the
		/// parent is CASCADE.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_ARGruppo2_ARGruppo1", Storage = "_Ref_ARGruppo1", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				var previousValue = this._Ref_ARGruppo1.Entity;
				if ((previousValue != value) || (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_ARGruppo1");
					if (previousValue != null)
					{
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_ARGruppo2.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2.Add(this);
						// Copying the parent's Cd_ARGruppo1 rewrites half of this row's primary
						// key. The field is written directly, so the Cd_ARGruppo1 setter and its
						// Changing/Changed events are not involved.
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else
					{
						// With a null parent, the raw key field is set to null.
						this._Cd_ARGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}

        /// <summary>
        /// Holds the CAVda entity for Cd_CAVda_AE.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_AE;

		/// <summary>
		/// Same protocol as Ref_Aliquota_A against CAVda, using the parent's Set_ARGruppo2_AE. The
		/// other CAVda references use the matching AI, VE and VI sets.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CAVda_AE", Storage = "_Ref_CAVda_AE", ThisKey = "Cd_CAVda_AE", OtherKey = "Cd_CAVda", IsForeignKey = true)]
		public CAVda Ref_CAVda_AE
		{
			get
			{
				return this._Ref_CAVda_AE.Entity;
			}
			set
			{
				var previousValue = this._Ref_CAVda_AE.Entity;
				if ((previousValue != value) || (this._Ref_CAVda_AE.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CAVda_AE");
					if (previousValue != null)
					{
						this._Ref_CAVda_AE.Entity = null;
						previousValue.Set_ARGruppo2_AE.Remove(this);
					}
					this._Ref_CAVda_AE.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_AE.Add(this);
						this._Cd_CAVda_AE = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda_AE = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda_AE");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_AI;

		/// <summary>
		/// Same protocol, using CAVda.Set_ARGruppo2_AI and the Cd_CAVda_AI field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CAVda_AI", Storage = "_Ref_CAVda_AI", ThisKey = "Cd_CAVda_AI", OtherKey = "Cd_CAVda", IsForeignKey = true)]
		public CAVda Ref_CAVda_AI
		{
			get
			{
				return this._Ref_CAVda_AI.Entity;
			}
			set
			{
				var previousValue = this._Ref_CAVda_AI.Entity;
				if ((previousValue != value) || (this._Ref_CAVda_AI.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CAVda_AI");
					if (previousValue != null)
					{
						this._Ref_CAVda_AI.Entity = null;
						previousValue.Set_ARGruppo2_AI.Remove(this);
					}
					this._Ref_CAVda_AI.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_AI.Add(this);
						this._Cd_CAVda_AI = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda_AI = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda_AI");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_VE;

		/// <summary>
		/// Same protocol, using CAVda.Set_ARGruppo2_VE and the Cd_CAVda_VE field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CAVda_VE", Storage = "_Ref_CAVda_VE", ThisKey = "Cd_CAVda_VE", OtherKey = "Cd_CAVda", IsForeignKey = true)]
		public CAVda Ref_CAVda_VE
		{
			get
			{
				return this._Ref_CAVda_VE.Entity;
			}
			set
			{
				var previousValue = this._Ref_CAVda_VE.Entity;
				if ((previousValue != value) || (this._Ref_CAVda_VE.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CAVda_VE");
					if (previousValue != null)
					{
						this._Ref_CAVda_VE.Entity = null;
						previousValue.Set_ARGruppo2_VE.Remove(this);
					}
					this._Ref_CAVda_VE.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_VE.Add(this);
						this._Cd_CAVda_VE = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda_VE = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda_VE");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_VI;

		/// <summary>
		/// Same protocol, using CAVda.Set_ARGruppo2_VI and the Cd_CAVda_VI field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CAVda_VI", Storage = "_Ref_CAVda_VI", ThisKey = "Cd_CAVda_VI", OtherKey = "Cd_CAVda", IsForeignKey = true)]
		public CAVda Ref_CAVda_VI
		{
			get
			{
				return this._Ref_CAVda_VI.Entity;
			}
			set
			{
				var previousValue = this._Ref_CAVda_VI.Entity;
				if ((previousValue != value) || (this._Ref_CAVda_VI.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CAVda_VI");
					if (previousValue != null)
					{
						this._Ref_CAVda_VI.Entity = null;
						previousValue.Set_ARGruppo2_VI.Remove(this);
					}
					this._Ref_CAVda_VI.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_VI.Add(this);
						this._Cd_CAVda_VI = value.Cd_CAVda;
					}
					else
					{
						this._Cd_CAVda_VI = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda_VI");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_AE;

		/// <summary>
		/// Same protocol against CGConto. The parent's sets carry the same suffixes, so this
		/// reference uses CGConto.Set_ARGruppo2_AE.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CGConto_AE", Storage = "_Ref_CGConto_AE", ThisKey = "Cd_CGConto_AE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_AE
		{
			get
			{
				return this._Ref_CGConto_AE.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGConto_AE.Entity;
				if ((previousValue != value) || (this._Ref_CGConto_AE.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CGConto_AE");
					if (previousValue != null)
					{
						this._Ref_CGConto_AE.Entity = null;
						previousValue.Set_ARGruppo2_AE.Remove(this);
					}
					this._Ref_CGConto_AE.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_AE.Add(this);
						this._Cd_CGConto_AE = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_AE = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_AE");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_AI;

		/// <summary>
		/// Same protocol, using CGConto.Set_ARGruppo2_AI and the Cd_CGConto_AI field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CGConto_AI", Storage = "_Ref_CGConto_AI", ThisKey = "Cd_CGConto_AI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_AI
		{
			get
			{
				return this._Ref_CGConto_AI.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGConto_AI.Entity;
				if ((previousValue != value) || (this._Ref_CGConto_AI.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CGConto_AI");
					if (previousValue != null)
					{
						this._Ref_CGConto_AI.Entity = null;
						previousValue.Set_ARGruppo2_AI.Remove(this);
					}
					this._Ref_CGConto_AI.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_AI.Add(this);
						this._Cd_CGConto_AI = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_AI = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_AI");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_VE;

		/// <summary>
		/// Same protocol, using CGConto.Set_ARGruppo2_VE and the Cd_CGConto_VE field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CGConto_VE", Storage = "_Ref_CGConto_VE", ThisKey = "Cd_CGConto_VE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_VE
		{
			get
			{
				return this._Ref_CGConto_VE.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGConto_VE.Entity;
				if ((previousValue != value) || (this._Ref_CGConto_VE.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CGConto_VE");
					if (previousValue != null)
					{
						this._Ref_CGConto_VE.Entity = null;
						previousValue.Set_ARGruppo2_VE.Remove(this);
					}
					this._Ref_CGConto_VE.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_VE.Add(this);
						this._Cd_CGConto_VE = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_VE = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_VE");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_VI;

		/// <summary>
		/// Same protocol, using CGConto.Set_ARGruppo2_VI and the Cd_CGConto_VI field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_CGConto_VI", Storage = "_Ref_CGConto_VI", ThisKey = "Cd_CGConto_VI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_VI
		{
			get
			{
				return this._Ref_CGConto_VI.Entity;
			}
			set
			{
				var previousValue = this._Ref_CGConto_VI.Entity;
				if ((previousValue != value) || (this._Ref_CGConto_VI.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_CGConto_VI");
					if (previousValue != null)
					{
						this._Ref_CGConto_VI.Entity = null;
						previousValue.Set_ARGruppo2_VI.Remove(this);
					}
					this._Ref_CGConto_VI.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2_VI.Add(this);
						this._Cd_CGConto_VI = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_VI = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto_VI");
				}
			}
		}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VBReparto> _Ref_VBReparto;

		/// <summary>
		/// Same protocol against VBReparto. The parent's set for this relation is named
		/// Set_ARGruppo2 with no suffix.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_ARGruppo2_VbReparto", Storage = "_Ref_VBReparto", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto", IsForeignKey = true)]
		public VBReparto Ref_VBReparto
		{
			get
			{
				return this._Ref_VBReparto.Entity;
			}
			set
			{
				var previousValue = this._Ref_VBReparto.Entity;
				if ((previousValue != value) || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_VBReparto");
					if (previousValue != null)
					{
						this._Ref_VBReparto.Entity = null;
						previousValue.Set_ARGruppo2.Remove(this);
					}
					this._Ref_VBReparto.Entity = value;
					if (value != null)
					{
						value.Set_ARGruppo2.Add(this);
						this._Cd_VBReparto = value.Cd_VBReparto;
					}
					else
					{
						this._Cd_VBReparto = default(string);
					}
					this.SendPropertyChanged("Ref_VBReparto");
				}
			}
		}

        /// <summary>
        /// AR children of this group. The set was built in the constructor with attach_AR and
        /// detach_AR as callbacks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AR> _Set_AR;
		/// <summary>
		/// ThisKey and OtherKey both list the two codes, so a child belongs here only when both of
		/// its codes match this row's key.
		/// </summary>
		[Association(Name = "FK_AR_ARGruppo2", Storage = "_Set_AR", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<AR> Set_AR
		{
			get
			{
				return this._Set_AR;
			}
			set
			{
				// Assign replaces the contents of the existing EntitySet rather than the instance,
				// so the callbacks stay wired and every child added or removed is re-pointed.
				this._Set_AR.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_AR.OnAdd</summary>
		private void attach_AR(AR record)
		{
			// Raises Changing for Ref_ARGruppo2 on this entity, then hands the child to its own
			// Ref_ARGruppo2 setter.
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_AR.OnRemove </summary>
		private void detach_AR(AR record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			// On removal the child's reference is set to null; any further handling is up to the
			// child's setter.
			record.Ref_ARGruppo2 = null;
		}


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARGruppo3> _Set_ARGruppo3;
		/// <summary>
		/// Same two-code link as Set_AR, for ARGruppo3 rows.
		/// </summary>
		[Association(Name = "FK_ARGruppo3_ARGruppo2", Storage = "_Set_ARGruppo3", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<ARGruppo3> Set_ARGruppo3
		{
			get
			{
				return this._Set_ARGruppo3;
			}
			set
			{
				this._Set_ARGruppo3.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_ARGruppo3.OnAdd</summary>
		private void attach_ARGruppo3(ARGruppo3 record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			// Points the added ARGruppo3 back to this entity, the same way attach_AR does.
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_ARGruppo3.OnRemove </summary>
		private void detach_ARGruppo3(ARGruppo3 record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = null;
		}


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AROther> _Set_AROther;
		/// <summary>
		/// Same two-code link, for AROther rows.
		/// </summary>
		[Association(Name = "FK_AROther_ARGruppo2", Storage = "_Set_AROther", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<AROther> Set_AROther
		{
			get
			{
				return this._Set_AROther;
			}
			set
			{
				this._Set_AROther.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_AROther.OnAdd</summary>
		private void attach_AROther(AROther record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_AROther.OnRemove </summary>
		private void detach_AROther(AROther record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = null;
		}


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSScAgenteARGruppo> _Set_LSScAgenteARGruppo;
		/// <summary>
		/// Same two-code link, for LSScAgenteARGruppo rows.
		/// </summary>
		[Association(Name = "FK_LSScAgenteARGruppo_ARGruppo2", Storage = "_Set_LSScAgenteARGruppo", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<LSScAgenteARGruppo> Set_LSScAgenteARGruppo
		{
			get
			{
				return this._Set_LSScAgenteARGruppo;
			}
			set
			{
				this._Set_LSScAgenteARGruppo.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSScAgenteARGruppo.OnAdd</summary>
		private void attach_LSScAgenteARGruppo(LSScAgenteARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSScAgenteARGruppo.OnRemove </summary>
		private void detach_LSScAgenteARGruppo(LSScAgenteARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = null;
		}


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;
		/// <summary>
		/// Same two-code link, for LSSCCFARGruppo rows.
		/// </summary>
		[Association(Name = "FK_LSScCFARGruppo_ARGruppo2", Storage = "_Set_LSSCCFARGruppo", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo
		{
			get
			{
				return this._Set_LSSCCFARGruppo;
			}
			set
			{
				this._Set_LSSCCFARGruppo.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSSCCFARGruppo.OnAdd</summary>
		private void attach_LSSCCFARGruppo(LSSCCFARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSSCCFARGruppo.OnRemove </summary>
		private void detach_LSSCCFARGruppo(LSSCCFARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = null;
		}


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;
		/// <summary>
		/// Same two-code link, for LSSCCFGruppoARGruppo rows.
		/// </summary>
		[Association(Name = "FK_LSScCFGruppoARGruppo_ARGruppo2", Storage = "_Set_LSSCCFGruppoARGruppo", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSSCCFGruppoARGruppo.OnAdd</summary>
		private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = this;
		}

        /// <summary>.Ref_ARGruppo2 assignment, called from _Set_LSSCCFGruppoARGruppo.OnRemove </summary>
		private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo record)
		{
			this.SendPropertyChanging("Ref_ARGruppo2");
			record.Ref_ARGruppo2 = null;
		}

		#endregion

		#region Validate Checks

		/// <summary>Valida tutti i vincoli della tabella</summary>
		/// <param name="messages">Accumula tutti i messaggi di errore, se null ignora il parametro</param>
		/// <return>True se tutti i vincoli sono rispettati</return>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced because the check methods call Add with no null test. A
			// caller that passes null gets only the boolean result.
			messages = messages ?? new List<string>();
			
			bool r_ = true;
			// Every check runs even after an earlier one fails, so messages collects every failing
			// constraint name. For example, an empty Cd_ARGruppo2 plus a bad Sconto adds two
			// entries and returns false.
			if (!ValidateCheck_CK_ARGruppo2_Cd_ARGruppo2(messages)) { r_ = false; }
			if (!ValidateCheck_CK_ARGruppo2_Provvigione(messages)) { r_ = false; }
			if (!ValidateCheck_CK_ARGruppo2_Sconto(messages)) { r_ = false; }
			return r_;
		}

		/// <summary>Valida la condizione di CK_ARGruppo2_Cd_ARGruppo2</summary>
		/// <param name="messages">Se !=null il vincolo non valido aggiunge il nome in linea alla lista </param>
		[CheckMethod(Name = "CK_ARGruppo2_Cd_ARGruppo2",
			SourceCS = "Cd_ARGruppo2.TrimEnd() != String.Empty",
            SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_ARGruppo2, \"\"))",
            Columns = "Cd_ARGruppo2",
			SourceSQL = "([Cd_ARGruppo2]<>'')")]
		public bool ValidateCheck_CK_ARGruppo2_Cd_ARGruppo2(List<string> messages)
		{
			// Only trailing blanks are trimmed. Three spaces, the constructor default, trims to
			// empty and fails, while "A1 " trims to "A1" and passes.
			if (Cd_ARGruppo2.TrimEnd() != String.Empty) return true;
			// The constraint name is appended rather than a readable message. A direct call needs
			// a non-null list.
			messages.Add("CK_ARGruppo2_Cd_ARGruppo2");
			return false;
		}

		/// <summary>Valida la condizione di CK_ARGruppo2_Provvigione</summary>
		/// <param name="messages">Se !=null il vincolo non valido aggiunge il nome in linea alla lista </param>
		[CheckMethod(Name = "CK_ARGruppo2_Provvigione",
			SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",
            SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",
            Columns = "Provvigione",
			SourceSQL = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_ARGruppo2_Provvigione(List<string> messages)
		{
			// Mirrors the SourceSQL test: the PercStrValid result is compared with true through
			// sf.EQ, and the row passes unless IsNotFalse rejects that comparison.
			if (sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_ARGruppo2_Provvigione");
			return false;
		}

		/// <summary>Valida la condizione di CK_ARGruppo2_Sconto</summary>
		/// <param name="messages">Se !=null il vincolo non valido aggiunge il nome in linea alla lista </param>
		[CheckMethod(Name = "CK_ARGruppo2_Sconto",
			SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",
            SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",
            Columns = "Sconto",
			SourceSQL = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_ARGruppo2_Sconto(List<string> messages)
		{
			// Same test as the Provvigione check, applied to Sconto, and on failure the name
			// CK_ARGruppo2_Sconto is appended.
			if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_ARGruppo2_Sconto");
			return false;
		}

		#endregion

		#region PK

		/// <summary>Serve ad identificare l'entità mediante la chiave primaria</summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public mutable fields. ToWhere's expression reads them when it is evaluated, so
			/// editing a PK after building a filter changes that filter.
			/// </summary>
			public string Cd_ARGruppo1;
			public string Cd_ARGruppo2;
			/// <summary>
			/// Keys of this entity always belong to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			
#region Initialize
			/// <summary>Assegna la chiave primaria</summary>
			private void initialize(string Cd_ARGruppo1, string Cd_ARGruppo2)
			{
				// Stores the values exactly as given, with no AdjustValue, so lookups compare them
				// unchanged.
				this.Cd_ARGruppo1 = Cd_ARGruppo1;
				this.Cd_ARGruppo2 = Cd_ARGruppo2;
			}
#endregion Initialize

			/// <summary>Crea una chiave primaria assegnadone i valori</summary>
			public PK(string Cd_ARGruppo1, string Cd_ARGruppo2)
			{
				initialize(Cd_ARGruppo1, Cd_ARGruppo2);
			}
			
			/// <summary>Crea una chiave primaria per mezzo di un'anonymous object o un array di objects</summary>
			/// <param name="pk">Object[] { Cd_ARGruppo1, Cd_ARGruppo2 }</param>
			public PK(object[] pk, DC dc = null)
			{
				// Elements 0 and 1 go through Convert.ToString: the number 5 becomes "5" and a
				// null element becomes an empty string. Any further elements are ignored.
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
			}

			/// <summary>Crea une chiave primaria per mezzo dell'object ResourceId</summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string)), dc) {  }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds dynamic LINQ filter text with each code rendered by ToDLinq, comparing
				// both key columns joined by &&.
				string filter = $"Cd_ARGruppo1 = {this.Cd_ARGruppo1.ToDLinq()}" +
					 $" && Cd_ARGruppo2 = {this.Cd_ARGruppo2.ToDLinq()}";

				// A null, empty or blank extraFilter leaves the key filter on its own.
				if (extraFilter.IsNullOrWhiteSpace())
					return filter;

				// Otherwise each part is wrapped in parentheses and the two are joined with &&, so
				// an || inside extraFilter can't widen the key match.
				return "({0}) && ({1})".Merge(filter, extraFilter);
			}

			public TornenixExpressionWrapper.Expression<Func<ARGruppo2, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so the field values are read when the
				// expression is evaluated, not when ToWhere returns.
				return (e => e.Cd_ARGruppo1 == Cd_ARGruppo1 && e.Cd_ARGruppo2 == Cd_ARGruppo2);
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the two codes in key order, the same layout that the ResourceId
				// constructor decodes as two strings.
				return ResourceId.Encode(this.Cd_ARGruppo1, this.Cd_ARGruppo2);
			}
			
			public override string ToString()
			{
				// Joins the two codes with a dash, so codes A01 and B02 give A01-B02. A null code
				// throws NullReferenceException, since ToString is called on it.
				return this.Cd_ARGruppo1.ToString() + '-' + this.Cd_ARGruppo2.ToString();
			}
		}
		#endregion
	}
}
