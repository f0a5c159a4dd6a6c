/*
 * Maps the dbo.CGMastro3 table to a LINQ to SQL entity. The nested PK class holds the single
 * char(12) key and turns it into dynamic-LINQ filter strings, typed predicates and resource ids.
 * The static FindByPK overloads all narrow down to one private key query. Column setters pass
 * values through AdjustValue and raise changing/changed notifications around each assignment. The
 * Ref_CGMastro2 parent and the Set_CGMastro4 children keep key columns and collections in step on
 * both sides. The validator methods restate the table's SQL check constraints and collect the
 * names of failed constraints in a list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// PK: [Cd_CGMastro3]
	/// Table: [CGMastro3]
	/// </summary>
	[DebuggerDisplay ("CGMastro3 [{Cd_CGMastro3}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMastro3")]
	[DbTable (Name = "dbo.CGMastro3", PrimaryKeys = "Cd_CGMastro3")]
	public class CGMastro3 : DbmEntity
	{
		/// <summary>
		/// Key-only companion type: each constructor funnels into initialize, and Domain is fixed
		/// to ERP for every key.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Raw field read by every PK method; unlike the entity property it is never passed
			/// through AdjustValue, so it is compared and encoded exactly as given.
			/// </summary>
			public string Cd_CGMastro3;
			
			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			private void initialize (string Cd_CGMastro3)
			{
				this.Cd_CGMastro3 = Cd_CGMastro3;
			}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			public PK (string Cd_CGMastro3)
			{
				initialize (Cd_CGMastro3);
			}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			public PK (object [] pk, DC dc = null)
			{
				// Only pk[0] is read, and Convert.ToString turns a null element into an empty
				// string; an empty array throws IndexOutOfRangeException before initialize runs.
				initialize (Convert.ToString (pk [0]));
			}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			public PK (Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this ((object [])resourceId.DecodeKey (typeof (string)), dc)
			{}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			public string ToDLinqWhere (string extraFilter = null)
			{
				// The key literal comes from ToDLinq; a blank extraFilter returns just this test,
				// otherwise both parts are wrapped in parentheses, e.g. "(Cd_CGMastro3 = …) &&
				// (TipoConto == 1)", so an "||" inside extraFilter cannot escape the key test.
				string filter = "Cd_CGMastro3 = " + this.Cd_CGMastro3.ToDLinq ();
				if (extraFilter.IsNullOrWhiteSpace ())
					return filter;
				return "({0}) && ({1})".Merge (filter, extraFilter);
			}

			/// <summary>
			/// PK: [Cd_CGMastro3] [Table: CGMastro3].
			/// </summary>
			public Expression<Func<CGMastro3, bool>> ToWhere ()
			{
				// The lambda captures this PK instance, so the field is read when the predicate
				// runs, not when it is built.
				return t => t.Cd_CGMastro3 == this.Cd_CGMastro3;
			}

			public string ToResourceId (bool skipTenant = false)
			{
				// Only the key value is encoded.
				return Tornenix.DBM.ResourceId.Encode (this.Cd_CGMastro3);
			}

			public override string ToString()
			{
				return this.Cd_CGMastro3.ToString ();
			}
		}

		/// <summary>
		/// Table: CGMastro3
		/// </summary>
		#region Declarations
		
		private EntityRef <CGSezioneBilancio> _Ref_CGSezioneBilancio;
		
		#region Columns
		
		/// <summary>
		/// Backing fields are hidden from the debugger, so the debugger shows the properties, whose
		/// getters return the AdjustValue result.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private string _Cd_CGMastro3;
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private string _Cd_CGMastro2;
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private string _SezioneBilancio;
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private byte _TipoConto;
		
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		#endregion
		
		/// <summary>
		/// A default EntityRef has nothing loaded or assigned, so Cd_CGMastro2 can still be set
		/// until a parent is attached.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private EntityRef <CGMastro2> _Ref_CGMastro2;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private EntitySet <CGMastro4> _Set_CGMastro4;
		
		#region Parents
		
		/// <summary>
		/// Keyed on SezioneBilancio; this setter only writes the Entity and neither updates the
		/// SezioneBilancio column nor raises notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro3_CGSezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio", IsForeignKey=true)]
		public CGSezioneBilancio Ref_CGSezioneBilancio
		{
			get { return this._Ref_CGSezioneBilancio.Entity; }
			set { this._Ref_CGSezioneBilancio.Entity = value; }
		}
		
		#endregion
		#endregion

		#region Constructors

		/// <summary>
		/// Defaults go through the property setters, so they are adjusted and notified like any
		/// later change.
		/// </summary>
		public CGMastro3 ()
		{
			ChangeTracker = new ChangeTracker ();
			// Twelve spaces fill the char(12) width; this default fails
			// ValidateCheck_CK_CGMastro3_Cd_CGMastro3, because TrimEnd reduces it to an empty
			// string.
			Cd_CGMastro3 = "            ";
			Cd_CGMastro2 = "            ";
			Descrizione = string.Empty;
			// "P" matches the column's DefaultTS and passes the SezioneBilancio check; _TipoConto
			// is left at 0, which fails the TipoConto check until it is set to 1 or 2.
			SezioneBilancio = "P";
			this._Ref_CGMastro2 = default (EntityRef <CGMastro2>);
			// The callbacks make every CGMastro4 added to or removed from this set point its
			// Ref_CGMastro3 at this entity or at null.
			this._Set_CGMastro4 = new EntitySet <CGMastro4> (attach_CGMastro4, detach_CGMastro4);
		}
		
		/// <summary>
		/// PK: [Cd_CGMastro3].
		/// <p>
		/// Primary Key Constructor
		/// </p>
		/// </summary>
		public CGMastro3 (string cd_CGMastro3)
			: this ()
		{
			// Runs after the parameterless constructor, so the key replaces the blank default
			// through the normal setter.
			this.Cd_CGMastro3 = cd_CGMastro3;
		}
		#endregion

		#region Computed
		
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// Both key properties build a new PK on every read, so a PK taken earlier does not
				// follow later key changes.
				return new CGMastro3.PK (this.Cd_CGMastro3);
			}
		}

		[JsonIgnore]
		public CGMastro3.PK PK1
		{
			get
			{
				return new CGMastro3.PK (this.Cd_CGMastro3);
			}
		}

		[JsonIgnore]
		public override object [] PKAsObjectArray
		{
			get
			{
				// A single element, in the position that the PK(object[]) constructor reads as
				// pks[0].
				return new object [] {
					this.Cd_CGMastro3
				};
			}
		}

		[JsonIgnore]
		public override string [] PKAsSqlLiteralArray
		{
			get
			{
				return new string [] {
					this.Cd_CGMastro3.ToSqlLiteral ()
				};
			}
		}
		
		#endregion
		
		#region PK Methods
		
		/// <summary>
		/// PK: [Cd_CGMastro3] [Table: CGMastro3].
		/// </summary>
		public static string ToDLinqWhere
			(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			// ResourceId goes to a PK, then to a dynamic-LINQ filter string; nothing is queried
			// here.
			return new PK (resourceId).ToDLinqWhere (extraFilter);
		}
		
		/// <summary>
		/// PK: [Cd_CGMastro3] [Table: CGMastro3].
		/// </summary>
		public static Expression<Func<CGMastro3, bool>> PkToWhere
			(object [] pks)
		{
			// Builds a typed predicate from pks[0] only.
			return new PK (pks).ToWhere ();
		}
		#endregion
		
		#region Static DB methods
		
		/// <summary>
		/// Deferred query; every finder below composes on it before it runs.
		/// </summary>
		private static IQueryable <CGMastro3> findByPK (DC dc, string Cd_CGMastro3)
		{
			return
				from t in dc.CGMastro3
				where t.Cd_CGMastro3 == Cd_CGMastro3
				select t;
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity with the same primary key.
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static CGMastro3 FindByPK (DC dc, string Cd_CGMastro3, string extraWhere = null)
		{
			var query = findByPK (dc, Cd_CGMastro3);
			// extraWhere is a dynamic-LINQ string ANDed onto the key test; null leaves only the
			// key test.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row matches the key and filter.
			return
				query
				.FirstOrDefault ();
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity with the same primary key.
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static CGMastro3 FindByPK (DC dc, CGMastro3.PK pk, string extraWhere = null)
		{
			return
				FindByPK (dc, pk.Cd_CGMastro3, extraWhere);
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity whose PK matches the contents of the array pks.
		/// The length of the array must match the count of columns of the PK.
		/// <para>
		/// PK: [Cd_CGMastro3] [Table: CGMastro3].
		/// </para>
		/// </summary>
		public static CGMastro3 FindByPK (DC dc, object [] pks, string extraWhere = null)
		{
			// The array goes through PK, so the same pk[0] rules apply.
			return
				FindByPK (dc, new PK (pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity as a dynamically shaped object with the same primary key.
		/// <para>
		/// Data Source: [CGMastro3] 
		/// </para>
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static object FindByPK (DC dc, string projection, string Cd_CGMastro3, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so extraWhere is evaluated against the
			// entity columns and may name any of them, with or without a projection.
			IQueryable qry = findByPK (dc, Cd_CGMastro3);
	        
			if (extraWhere.IsNotNull ())
				qry = qry.Where (extraWhere);
			
			// The projection is a member list wrapped in "new(...)", e.g. "Descrizione, TipoConto"
			// becomes "new(Descrizione, TipoConto)", giving a dynamic object with just those
			// members.
			if (projection.IsNotNull ())
				qry = qry.Select ("new(" + projection + ")");
			
			// ToList executes the query; the first element, or null, is returned.
			return
				qry.ToList <object> ().FirstOrDefault ();
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity as a dynamically shaped object with the same primary key.
		/// <para>
		/// Data Source: [CGMastro3] 
		/// </para>
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static object FindByPK (DC dc, string projection, CGMastro3.PK pk, string extraWhere = null)
		{
			return
				FindByPK (dc, projection, pk.Cd_CGMastro3, extraWhere);
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity with same PK as in the array pks.
		/// The length of the array must match the count of columns of the PK.
		/// <para>
		/// PK: [Cd_CGMastro3] [Table: CGMastro3].
		/// </para>
		/// </summary>
		public static object FindByPK (DC dc, string projection, object [] pks, string extraWhere = null)
		{
			return
				FindByPK (dc, projection, new PK (pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity as a dynamically shaped object with the same primary key.
		/// This function returns a SqlDatareader instead of an IQueryable.
		/// <para>
		/// Data Source: [CGMastro3] 
		/// </para>
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static SqlDataReader FindByPK1 (DC dc, string projection, string Cd_CGMastro3, string extraWhere = null)
		{
			// Builds the same query as the projecting FindByPK but runs it as a SQL command; the
			// caller receives the open SqlDataReader and must dispose it.
			IQueryable qry = findByPK (dc, Cd_CGMastro3);
	        
			if (extraWhere.IsNotNull ())
				qry = qry.Where (extraWhere);
			
			if (projection.IsNotNull ())
				qry = qry.Select ("new(" + projection + ")");
			
			return
				dc.GetSqlCommand (qry).ExecReader ();
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity as a dynamically shaped object with the same primary key.
		/// This function returns a SqlDatareader instead of an IQueryable.
		/// <para>
		/// Data Source: [CGMastro3] 
		/// </para>
		/// <para>
		/// PK: [Cd_CGMastro3].
		/// </para>
		/// </summary>
		public static SqlDataReader FindByPK1 (DC dc, string projection, CGMastro3.PK pk, string extraWhere = null)
		{
			return
				FindByPK1 (dc, projection, pk.Cd_CGMastro3, extraWhere);
		}
		
		/// <summary>
		/// Finds a CGMastro3 entity with same PK as in the array pks.
		/// The length of the array must match the count of columns of the PK.
		/// This function returns a SqlDatareader instead of an IQueryable.
		/// <para>
		/// PK: [Cd_CGMastro3] [Table: CGMastro3].
		/// </para>
		/// </summary>
		public static SqlDataReader FindByPK1a (DC dc, string projection, object [] pks, string extraWhere = null)
		{
			// The array form goes through PK and then the PK overload of FindByPK1.
			return
				FindByPK1 (dc, projection, new PK (pks, dc), extraWhere);
		}
		#endregion
		
		#region Instance DB methods (diff)
		
		/// <summary>
		/// Attaches "this" to the given DataContext.
		/// <br/>
		/// Director: TopDown
		/// </summary>
		public void AttachToContext (DC dc, bool attachChildren = true)
		{
			// Saving requires a DataContext with DeferredLoadingEnabled set to false; otherwise an
			// exception with an Italian message is thrown before anything is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw (new Exception (
					"Per salvare il Model si deve utilizzare un DataContext con " +
					".DeferredLoadingEnabled=false."));
			}
			
			// This entity is attached first, then its children.
			base.AttachToContext (dc);
			
			// Children are attached only when this entity is not pending insert, and only when
			// attachChildren is true.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var d in this.Set_CGMastro4)
					d.AttachToContext (dc);
			}
		}
		
		public CGMastro3 Clone (Dictionary <string, object> changes = null)
		{
			// Passed to every AdjustValue call below.
			const bool ignoreEmptyString = false;

			// The parameterless constructor supplies a fresh ChangeTracker and the defaults; the
			// backing fields are then overwritten directly, with no notifications, and the parent
			// and child relations are not copied.
			var m = new CGMastro3 ();
			
			if (changes.IsNull ())
			{
				// Without changes, the raw backing values are copied unadjusted.
				m._Cd_CGMastro3 = this._Cd_CGMastro3;
				m._Cd_CGMastro2 = this._Cd_CGMastro2;
				m._Descrizione = this._Descrizione;
				m._SezioneBilancio = this._SezioneBilancio;
				m._TipoConto = this._TipoConto;
				m._Ts = this._Ts;
			}
			else
			{
				// A key missing from changes falls back to the current value; for example,
				// {"Descrizione": "Cassa"} copies every field except Descrizione. The lengths 12,
				// 12 and 1 match the column widths.
				m._Cd_CGMastro3 = AdjustValue (
					changes.GetValueOrDefault ("Cd_CGMastro3", this._Cd_CGMastro3), ignoreEmptyString, 12);
				m._Cd_CGMastro2 = AdjustValue (
					changes.GetValueOrDefault ("Cd_CGMastro2", this._Cd_CGMastro2), ignoreEmptyString, 12);
				m._Descrizione = AdjustValue (
					changes.GetValueOrDefault ("Descrizione", this._Descrizione), ignoreEmptyString);
				m._SezioneBilancio = AdjustValue (
					changes.GetValueOrDefault ("SezioneBilancio", this._SezioneBilancio), ignoreEmptyString, 1);
				// TipoConto and Ts are taken as they are, without AdjustValue.
				m._TipoConto = changes.GetValueOrDefault ("TipoConto", this._TipoConto);
				m._Ts = changes.GetValueOrDefault ("Ts", this._Ts);
			}

			return m;
		}
		
		/// <summary>
		/// Base-class entry point for cloning; it returns the typed Clone result.
		/// </summary>
		public override object CloneBase (Dictionary <string, object> changes)
		{
			return Clone (changes);
		}
		
		public CGMastro3 GetOriginalEntity ()
		{
			// Delegates to the base generic with this type filled in.
			return GetOriginalEntity <CGMastro3> ();
		}

		public T GetMemberOriginalValue <T> (Expression <Func <CGMastro3, T>> lamdba)
		{
			return GetMemberOriginalValue <CGMastro3, T> (lamdba);
		}

		public bool IsMemberModified <T> (Expression <Func <CGMastro3, T>> lamdba)
		{
			return IsMemberModified <CGMastro3, T> (lamdba);
		}

		public override string ToString()
		{
			return string.Format ("CGMastro3(Cd_CGMastro3: {0})", Cd_CGMastro3);
		}

		#endregion
		
		#region Columns
		
		[ColumnEx (
			Length = 12,
			SqlUserTypeId = 175,
			ChkName = @"CK_CGMastro3_Cd_CGMastro3",
			ChkExpr = @"([Cd_CGMastro3] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			DbType = @"char(12) Not Null",
			CanBeNull = false,
			IsPrimaryKey = true,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGMastro3
		{
			// The getter also applies AdjustValue, so reads agree with what the setter would
			// store.
			get
			{
				return AdjustValue (this._Cd_CGMastro3, false, 12);
			}
			
			set
			{
				// Adjusting before the comparison means a value equal after adjustment raises no
				// notifications.
				value = AdjustValue (value, false, 12);
				
				if (this._Cd_CGMastro3 != value)
				{
				
					// The changing notification receives the old and new values before assignment;
					// the changed notification follows it.
					this.SendPropertyChanging("Cd_CGMastro3", this._Cd_CGMastro3, value);
					this._Cd_CGMastro3 = value;
					this.SendPropertyChanged( "Cd_CGMastro3");
				}
			}
		}
		
		[ColumnEx (
			Length = 12,
			SqlUserTypeId = 175,
			VEName = "CGMastro2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			DbType = @"char(12) Not Null",
			CanBeNull = false,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGMastro2
		{
			get
			{
				return AdjustValue (this._Cd_CGMastro2, false, 12);
			}
			
			set
			{
				value = AdjustValue (value, false, 12);
				
				if (this._Cd_CGMastro2 != value)
				{
					// Once a CGMastro2 parent is loaded or assigned, the key column can no longer
					// be set directly; it must change through Ref_CGMastro2.
					if (this._Ref_CGMastro2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
				
					this.SendPropertyChanging("Cd_CGMastro2", this._Cd_CGMastro2, value);
					this._Cd_CGMastro2 = value;
					this.SendPropertyChanged( "Cd_CGMastro2");
				}
			}
		}
		
		[ColumnEx (
			Length = 60,
			SqlUserTypeId = 167,
			DefaultTS = @"""""",
			Description = @"Descrizione del conto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			DbType = @"varchar(60) Not Null",
			CanBeNull = false,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				// No length is passed here, unlike the char columns.
				return AdjustValue (this._Descrizione, false);
			}
			
			set
			{
				value = AdjustValue (value, false);
				
				if (this._Descrizione != value)
				{
				
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged( "Descrizione");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL reload this value from the database
		/// after each submit.
		/// </summary>
		[ColumnEx (
			Length = 1,
			SqlUserTypeId = 175,
			DefaultTS = @"""P""",
			Description = @"Sezione bilancio
P = Patrimoniale,
E = Economico,
O = D'Ordine",
			ChkName = @"CK_CGMastro3_SezioneBilancio",
			ChkExpr = @"([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			DbType = @"char(1) Not Null",
			CanBeNull = false,
			IsDbGenerated = true,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged,
			AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
		public string SezioneBilancio
		{
			get
			{
				return AdjustValue (this._SezioneBilancio, false, 1);
			}
			
			set
			{
				value = AdjustValue (value, false, 1);
				
				if (this._SezioneBilancio != value)
				{
				
					this.SendPropertyChanging("SezioneBilancio", this._SezioneBilancio, value);
					this._SezioneBilancio = value;
					this.SendPropertyChanged( "SezioneBilancio");
				}
			}
		}
		
		/// <summary>
		/// A plain byte with no AdjustValue; any value from 0 to 255 is stored, and only 1 and 2
		/// pass validation.
		/// </summary>
		[ColumnEx (
			Length = 1,
			Precision = 3,
			SqlUserTypeId = 48,
			Description = @"Per i conti Patrimoniali:
    1 - Attivo
    2 - Passivo
Per i conti Economici:
    1 - Costo
    2 - Ricavo
Per i conti d'Ordine:
    Non Gestito  (1)",
			ChkName = @"CK_CGMastro3_TipoConto",
			ChkExpr = @"([TipoConto] = 2 or [TipoConto] = 1)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			Storage = "_TipoConto",
			DbType = @"tinyint Not Null",
			CanBeNull = false,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public byte TipoConto
		{
			get { return this._TipoConto; }
			set
			{
				if (this._TipoConto != value)
				{
					this.SendPropertyChanging("TipoConto", this._TipoConto, value);
					this._TipoConto = value;
					this.SendPropertyChanged("TipoConto");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL use this rowversion for optimistic concurrency checks on
		/// update and delete, and AutoSync refreshes it after each submit.
		/// </summary>
		[ColumnEx (
			Length = 8,
			SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (
			Storage = "_Ts",
			DbType = @"timestamp Null",
			IsDbGenerated = true,
			UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged,
			IsVersion = true,
			AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
		public Binary Ts
		{
			get { return this._Ts; }
			set {
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
		
		#region Parents
		
		/// <summary>
		/// DeleteOnNull means setting this reference to null marks the row for deletion on submit.
		/// </summary>
		[JsonIgnore]
		[AssociationEx (IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute (
			Name="FK_CGMastro3_CGMastro2",
			Storage="_Ref_CGMastro2",
			ThisKey="Cd_CGMastro2",
			OtherKey="Cd_CGMastro2",
			IsForeignKey=true,
			DeleteRule="CASCADE",
			DeleteOnNull=true)]
		public CGMastro2 Ref_CGMastro2
		{
			get
			{
				return this._Ref_CGMastro2.Entity;
			}
			
			set
			{
				CGMastro2 previousValue = this._Ref_CGMastro2.Entity;
				// The second condition lets the first assignment go through even when the value
				// equals the unloaded default.
				if (((previousValue != value) 
					|| (this._Ref_CGMastro2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMastro2");
					
					if (previousValue != null)
					{
						// The reference is cleared before the old parent's set is updated, so this
						// side already shows the detached state during Remove.
						this._Ref_CGMastro2.Entity = null;
						previousValue.Set_CGMastro3.Remove (this);
					}
					
					this._Ref_CGMastro2.Entity = value;
					if (value != null)
					{
						value.Set_CGMastro3.Add (this);
						// The key field is written directly, because the Cd_CGMastro2 setter would
						// throw now that the reference is assigned.
						this._Cd_CGMastro2 = value.Cd_CGMastro2;
					}
					else
					{
						// With no parent, the foreign key field becomes null.
						this._Cd_CGMastro2 = null;
					}
					this.SendPropertyChanged("Ref_CGMastro2");
				}
			}
		}
		
		#endregion
		
		#region Childs
				
		
		[global::System.Data.Linq.Mapping.AssociationAttribute (
			Name="FK_CGMastro4_CGMastro3",
			Storage="_Set_CGMastro4",
			ThisKey="Cd_CGMastro3",
			OtherKey="Cd_CGMastro3")]
		public EntitySet <CGMastro4> Set_CGMastro4
		{
			get
			{
				return this._Set_CGMastro4;
			}
			set
			{
				// Assign replaces the contents, so the attach and detach callbacks run for the
				// children added and removed.
				this._Set_CGMastro4.Assign(value);
			}
		}
		
		private void attach_CGMastro4 (CGMastro4 entity)
		{
			// Announces the change, then links the child to this parent through the child's own
			// reference setter.
			this.SendPropertyChanging ("Ref_CGMastro3");
			entity.Ref_CGMastro3 = this;
		}

		private void detach_CGMastro4 (CGMastro4 entity)
		{
			this.SendPropertyChanging ("Ref_CGMastro3");
			entity.Ref_CGMastro3 = null;
		}
		
		#endregion
		
		#region Validator methods
		
		/// <summary>
		/// ValidateChecks_All.
		/// </summary>
		public override bool ValidateChecks_All (List <string> messages = null)
		{
			// A null list is replaced with a local one, so the caller sees only the result. Every
			// check runs even after a failure, so a default entity reports both the Cd_CGMastro3
			// and the TipoConto constraints and returns false.
			messages = messages.IfNull (new List <string> ());
			var isOk = true;
			if (!ValidateCheck_CK_CGMastro3_Cd_CGMastro3 (messages))
				isOk = false;
			if (!ValidateCheck_CK_CGMastro3_SezioneBilancio (messages))
				isOk = false;
			if (!ValidateCheck_CK_CGMastro3_TipoConto (messages))
				isOk = false;
			return isOk;
		}
		
		/// <summary>
		/// ValidateCheck_CK_CGMastro3_Cd_CGMastro3.
		/// </summary>
		[CheckMethod (
			Name = "CK_CGMastro3_Cd_CGMastro3",
			SourceCS = "Cd_CGMastro3.TrimEnd() != String.Empty",
			SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CGMastro3, \"\"))",
			Columns = "Cd_CGMastro3",
			SourceSQL = "([Cd_CGMastro3] <> '')")]
		public bool ValidateCheck_CK_CGMastro3_Cd_CGMastro3 (
			List <string> messages)
		{
			// TrimEnd makes an all-space key fail, just as SQL Server's "<> ''" ignores trailing
			// spaces.
			if (this.Cd_CGMastro3.TrimEnd() != String.Empty)
				return true;
			messages.Add ("CK_CGMastro3_Cd_CGMastro3");
			return false;
		}
		
		/// <summary>
		/// ValidateCheck_CK_CGMastro3_SezioneBilancio.
		/// </summary>
		[CheckMethod (
			Name = "CK_CGMastro3_SezioneBilancio",
			SourceCS = "sf.NnIn(SezioneBilancio, \"O\", \"E\", \"P\")",
			SourceTS = "sf.IsNotFalse(({0}.SezioneBilancio === \"O\" || {0}.SezioneBilancio === \"E\" || {0}.SezioneBilancio === \"P\"))",
			Columns = "SezioneBilancio",
			SourceSQL = "([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		public bool ValidateCheck_CK_CGMastro3_SezioneBilancio (
			List <string> messages)
		{
			// Adds the constraint name and returns false when the check fails.
			if (sf.NnIn (this.SezioneBilancio, "O", "E", "P"))
				return true;
			messages.Add ("CK_CGMastro3_SezioneBilancio");
			return false;
		}
		
		/// <summary>
		/// ValidateCheck_CK_CGMastro3_TipoConto.
		/// </summary>
		[CheckMethod (
			Name = "CK_CGMastro3_TipoConto",
			SourceCS = "sf.In(TipoConto, 2, 1)",
			SourceTS = "sf.IsNotFalse(({0}.TipoConto === 2 || {0}.TipoConto === 1))",
			Columns = "TipoConto",
			SourceSQL = "([TipoConto] = 2 or [TipoConto] = 1)")]
		public bool ValidateCheck_CK_CGMastro3_TipoConto (
			List <string> messages)
		{
			// The byte is cast to int to compare it with the int literals 2 and 1.
			if (sf.In ((int) this.TipoConto, 2, 1))
				return true;
			messages.Add ("CK_CGMastro3_TipoConto");
			return false;
		}
		
		#endregion
	}
}
