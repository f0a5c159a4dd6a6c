/*
 * Maps one row of the dbo.ARLotto table, keyed by the pair Cd_AR and Cd_ARLotto, onto a LINQ to
 * SQL entity derived from DbmEntity. Column properties route values through AdjustValue and report
 * edits through SendPropertyChanging and SendPropertyChanged. The two foreign-key references
 * (Ref_AR, Ref_CF) and eight child EntitySets keep both ends of each association in step. Static
 * FindByPK overloads build a key query on a DC, optionally narrowed by a Dynamic LINQ filter and
 * projection, and the nested PK class turns a key into filters, expressions and resource ids.
 * AttachToContext requires a DC with deferred loading off, and ValidateChecks_All runs C# copies
 * of the table's check constraints.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;
using D = System.Data.SqlClient.SqlDataReader;

namespace Tornenix.ERP.DBM {
	#region ARLotto Entity

	/// <summary>
	/// The two table attributes carry the same name and key columns, one for LINQ to SQL mapping
	/// and one for the DbTable metadata. The DebuggerDisplay shows both key parts and the tracker's
	/// pending ChangeAction.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARLotto")]
	[DbTable(Name = "dbo.ARLotto", PrimaryKeys = "Cd_AR,Cd_ARLotto")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("ARLotto [{Cd_AR},{Cd_ARLotto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class ARLotto : DbmEntity {
		
		/// <summary>
		/// Backing fields are hidden from the debugger so that only the public properties appear.
		/// Each property reads and writes its own field, and Clone copies these fields directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_AR;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARLotto;
		
		/// <summary>
		/// XML column, compared by reference in its setter rather than by content.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Xml.Linq.XElement _Attributi;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CF;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Nullable<System.DateTime> _DataScadenza;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Note_ARLotto;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Xml.Linq.XElement _NoteXML;
		
		/// <summary>
		/// Row version value, filled in by the database as declared on the Ts property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Holds the loaded or assigned parent article; Ref_AR and the Cd_AR setter both read its
		/// HasLoadedOrAssignedValue flag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<AR> _Ref_AR;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CF> _Ref_CF;
		
		/// <summary>
		/// Each EntitySet is built in the constructor with this lot's attach and detach callbacks,
		/// so adding or removing a child updates the child's back-reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DORig> _Set_DORig;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<MGMov> _Set_MGMov;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<MGOrdImp> _Set_MGOrdImp;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRTRMateriale> _Set_PRTRMateriale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<VBSconR> _Set_VBSconR;
		
		/// <summary>
		/// Gives every new lot a fresh tracker, empty key strings and an empty description, and
		/// wires the eight child sets to their callbacks.
		/// </summary>
		public ARLotto()
		{
			// The tracker is assigned before any property setter runs, because the setters below
			// report changes through SendPropertyChanging.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// The key and Descrizione go through their setters here, so they pass through the same
			// AdjustValue call as any later assignment.
			this.Cd_AR = string.Empty;
			this.Cd_ARLotto = string.Empty;
			this.Descrizione = string.Empty;
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_CF = default(EntityRef<CF>);
			// Each pair of callbacks runs when a child enters or leaves the set.
			this._Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
			this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
			this._Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
			this._Set_PRBLMateriale = new EntitySet<PRBLMateriale>(new Action<PRBLMateriale>(this.attach_PRBLMateriale), new Action<PRBLMateriale>(this.detach_PRBLMateriale));
			this._Set_PRRLAttivita = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita), new Action<PRRLAttivita>(this.detach_PRRLAttivita));
			this._Set_PRTRMateriale = new EntitySet<PRTRMateriale>(new Action<PRTRMateriale>(this.attach_PRTRMateriale), new Action<PRTRMateriale>(this.detach_PRTRMateriale));
			this._Set_PRVRMateriale = new EntitySet<PRVRMateriale>(new Action<PRVRMateriale>(this.attach_PRVRMateriale), new Action<PRVRMateriale>(this.detach_PRVRMateriale));
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
        }

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker and sets exist before the
		/// key setters run.
		/// </summary>
		public ARLotto(string cd_AR, string cd_ARLotto):this() {
			this.Cd_AR = cd_AR;
			this.Cd_ARLotto = cd_ARLotto;
        }

		#region IPK Members

		/// <summary>
		/// IPK and PK1 each build a new PK from the current key values on every read, so later key
		/// edits are reflected in the next read.
		/// </summary>
		[JsonIgnore]
		public override IPK     IPK => new PK(Cd_AR, Cd_ARLotto);
		[JsonIgnore]
		public          PK      PK1 => new PK(Cd_AR, Cd_ARLotto);
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[]{ this.Cd_AR,this.Cd_ARLotto};
		/// <summary>
		/// Key values in column order, each rendered with ToSqlLiteral for use inside SQL text.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[]{ this.Cd_AR.ToSqlLiteral(),this.Cd_ARLotto.ToSqlLiteral() };

		/// <summary>
		/// Decodes the two key strings from the resource id and returns the PK's Dynamic LINQ
		/// filter, with extraFilter appended when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter=null)      => new PK(resourceId).ToDLinqWhere(extraFilter);
		public static Expression<Func<ARLotto, bool>> PkToWhere(object[] pks)                 => new PK(pks).ToWhere();

		/// <summary>
		/// Base query used by every FindByPK and FindByPK1 overload, matching both key columns
		/// exactly.
		/// </summary>
		private static IQueryable<ARLotto> findByPK(DC dc, string Cd_AR,string Cd_ARLotto)
			=> dc.ARLotto.Where(e => e.Cd_AR==Cd_AR && e.Cd_ARLotto==Cd_ARLotto);

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static ARLotto    FindByPK(DC dc, string Cd_AR,string Cd_ARLotto, string extraWhere=null)
			=>                                                   (extraWhere == null ? findByPK(dc,Cd_AR, Cd_ARLotto) : findByPK(dc,Cd_AR, Cd_ARLotto).Where(extraWhere)).FirstOrDefault();
		/// <summary>
		/// Unpacks a PK into its two strings and defers to the string overload; a null pk throws
		/// when its fields are read.
		/// </summary>
		public static ARLotto    FindByPK(DC dc, PK pk, string extraWhere=null)
			=> FindByPK(dc, pk.Cd_AR,pk.Cd_ARLotto, extraWhere);
		/// <summary>
		/// The object array is read as element 0 = Cd_AR and element 1 = Cd_ARLotto through the
		/// PK(object[]) constructor.
		/// </summary>
		public static ARLotto    FindByPK(DC dc, object[] pks, string extraWhere=null)
			=> FindByPK(dc, new PK(pks, dc), extraWhere);
	
		/// <summary>
		/// Returns null when no row matches the key and filter. Without a projection the result is
		/// the ARLotto entity itself; with one it is the dynamic object built by new(...).
		/// </summary>
		public static object     FindByPK(DC dc, string projection, string Cd_AR,string Cd_ARLotto, string extraWhere=null) {
			IQueryable q = findByPK(dc, Cd_AR,Cd_ARLotto);
			if(null!=extraWhere) q=q.Where(extraWhere);
			// The projection goes into a Dynamic LINQ "new(...)" call, so it must be a comma
			// separated list of members, such as "Cd_AR, Descrizione". Because extraWhere is
			// applied before the projection, it can refer to any member of the entity.
			if(null!=projection)
				q=q.Select($"new({projection})");
			// ToList runs the query, and FirstOrDefault then picks at most one row, since the key
			// identifies a single row.
			return q.ToList<object>().FirstOrDefault();
		}
		public static object     FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
			=> FindByPK(dc, projection, pk.Cd_AR,pk.Cd_ARLotto, extraWhere);
		public static object     FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
			=> FindByPK(dc, projection, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Builds the same filtered and projected query as FindByPK, but instead of materializing
		/// objects it turns the query into a SQL command and returns the data reader from
		/// ExecReader.
		/// </summary>
		public static D          FindByPK1(DC dc, string projection, string Cd_AR,string Cd_ARLotto, string extraWhere=null) {
			IQueryable q = findByPK(dc, Cd_AR,Cd_ARLotto);
			if(null!=extraWhere) q=q.Where(extraWhere);
			if(null!=projection)
				q=q.Select($"new({projection})");
			// The reader is handed back to the caller, so reading and closing it happen outside
			// this method.
			return dc.GetSqlCommand(q).ExecReader();
		}
		public static D          FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
			=> FindByPK1(dc, projection, pk.Cd_AR,pk.Cd_ARLotto, extraWhere);
		/// <summary>
		/// Object-array form of FindByPK1, with the same element order as PK(object[]).
		/// </summary>
		public static D          FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
			=> FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    

		#endregion

		#region AttachToContext
		/// <summary>
		/// Registers this lot with the DC through the base class and, unless it is pending
		/// insertion, recursively attaches every child already present in the eight sets with
		/// attachChildren=true.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren=true) {
			// The Italian message states that saving the model needs a DataContext with
			// DeferredLoadingEnabled=false; the check runs before anything is attached.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children of a lot whose ChangeAction is Insert are not visited; all other lots walk
			// each set in turn.
			if(attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) {
				foreach(var entity in this.Set_DORig) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_MGMov) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_MGOrdImp) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_PRBLMateriale) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_PRRLAttivita) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_PRTRMateriale) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_PRVRMateriale) {
					entity.AttachToContext(dc, true);
				}
				foreach(var entity in this.Set_VBSconR) {
					entity.AttachToContext(dc, true);
				}
			}
		}
		#endregion

		#region Clone
    
		/// <summary>
		/// Restituisce un clone dell'entità.
		/// </summary>
		/// <param name="changes">Eventuali modifiche da apportare al clone, specificate come dictionary (chiave = nome campo, valore = nuovo valore campo).</param>
		/// <returns></returns>
		public ARLotto Clone(Dictionary<string, object> changes=null) {
			// The new instance comes from the parameterless constructor, so it has its own tracker
			// and empty child sets; references and child sets of the source are not copied.
			var newModel = new ARLotto();
			// Without changes the raw fields are copied as they are, bypassing setters and change
			// notifications.
			if(changes == null) {
				newModel._Cd_AR                          = this._Cd_AR;
				newModel._Cd_ARLotto                     = this._Cd_ARLotto;
				newModel._Attributi                      = this._Attributi;
				newModel._Cd_CF                          = this._Cd_CF;
				newModel._DataScadenza                   = this._DataScadenza;
				newModel._Descrizione                    = this._Descrizione;
				newModel._Note_ARLotto                   = this._Note_ARLotto;
				newModel._NoteXML                        = this._NoteXML;
				newModel._Ts                             = this._Ts;
			} else {
				// Each field is looked up by its property name, with the source's current value as
				// fallback, then passed through AdjustValue with the same arguments its setter
				// uses. Example: changes = {"Cd_ARLotto": "L2"} gives a clone with the source's
				// Cd_AR and every other field, and Cd_ARLotto "L2".
				newModel._Cd_AR                          =  base.AdjustValue(changes.GetValueOrDefault("Cd_AR"                         , this._Cd_AR), false, null);
				newModel._Cd_ARLotto                     =  base.AdjustValue(changes.GetValueOrDefault("Cd_ARLotto"                    , this._Cd_ARLotto), false, null);
				// XML and version fields take the dictionary value as it is, matching their
				// setters, which apply no AdjustValue.
				newModel._Attributi                      =                   changes.GetValueOrDefault("Attributi"                     , this._Attributi);
				newModel._Cd_CF                          =  base.AdjustValue(changes.GetValueOrDefault("Cd_CF"                         , this._Cd_CF), true, 7);
				newModel._DataScadenza                   =  base.AdjustValue(changes.GetValueOrDefault("DataScadenza"                  , this._DataScadenza));
				newModel._Descrizione                    =  base.AdjustValue(changes.GetValueOrDefault("Descrizione"                   , this._Descrizione), false, null);
				newModel._Note_ARLotto                   =  base.AdjustValue(changes.GetValueOrDefault("Note_ARLotto"                  , this._Note_ARLotto), true, null);
				newModel._NoteXML                        =                   changes.GetValueOrDefault("NoteXML"                       , this._NoteXML);
				newModel._Ts                             =                   changes.GetValueOrDefault("Ts"                            , this._Ts);
			}
			return newModel;
		}
	
		/// <summary>
		/// Untyped entry point for the base class; the returned object is always an ARLotto.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		#endregion
	
		#region GetOriginalEntity
		/// <summary>
		/// These three methods forward to the generic base helpers with ARLotto as the entity type,
		/// so callers can pass a typed lambda such as e =&gt; e.Descrizione.
		/// </summary>
		public ARLotto GetOriginalEntity() {
			return this.GetOriginalEntity<ARLotto>();
		}
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARLotto, T>> lamdba) {
			return base.GetMemberOriginalValue<ARLotto, T>(lamdba);
		}
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARLotto, T>> lamdba) {
			return base.IsMemberModified<ARLotto, T>(lamdba);
		}
		#endregion

		/// <summary>
		/// Example: Cd_AR "A1" and Cd_ARLotto "L7" give "ARLotto(Cd_AR: A1,Cd_ARLotto: L7)".
		/// </summary>
		public override string ToString() {
			return string.Format("ARLotto(Cd_AR: {0},Cd_ARLotto: {1})" ,this.Cd_AR ,this.Cd_ARLotto);
		}

		/// <summary>
		/// The SQL check compares Cd_AR with its uppercase form under a case-sensitive collation,
		/// so "AB1" passes and "Ab1" fails; ValidateCheck_CK_ARLotto_Cd_AR is the C# counterpart.
		/// </summary>
		[ColumnEx(Description = "Codica Articolo appartenente al lotto", VEName = "AR", Length = 20, SqlUserTypeId = 167, ChkName = "CK_ARLotto_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR {
			// The getter applies the same AdjustValue as the setter, so reads and writes see the
			// value in the same form.
			get => base.AdjustValue(this._Cd_AR, false, null);
			set {
				value = base.AdjustValue(value, false, null);
				// String inequality compares contents, so assigning an equal string raises no
				// change events.
				if ((this._Cd_AR != value)) {
					// While a parent article is loaded or assigned, the key cannot be changed
					// directly; it must change through Ref_AR, which writes _Cd_AR itself.
					if (this._Ref_AR.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// The SQL check rejects an empty lot code, and SQL Server ignores trailing spaces in that
		/// comparison, so an all-space code fails too; the C# check uses TrimEnd to give the same
		/// outcome.
		/// </summary>
		[ColumnEx(Description = "Codice lotto", Length = 20, SqlUserTypeId = 167, ChkName = "CK_ARLotto_Cd_ARLotto", ChkExpr = "([Cd_ARLotto] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARLotto {
			get => base.AdjustValue(this._Cd_ARLotto, false, null);
			set {
				value = base.AdjustValue(value, false, null);
				// Cd_ARLotto has no parent reference, so unlike Cd_AR it has no foreign-key guard.
				if ((this._Cd_ARLotto != value)) {
					this.SendPropertyChanging("Cd_ARLotto", this._Cd_ARLotto, value);
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		/// <summary>
		/// Excluded from JSON and from LINQ to SQL's update conflict check (UpdateCheck.Never).
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement Attributi {
			get => this._Attributi;
			set {
				// Reference comparison: assigning a different XElement with identical content
				// still counts as a change, while editing the current element in place raises no
				// event.
				if(!Object.ReferenceEquals(this._Attributi , value)) {
					this.SendPropertyChanging("Attributi", this._Attributi, value);
					this._Attributi = value;
					this.SendPropertyChanged("Attributi");
				}
			}
		}

		/// <summary>
		/// char(7) column; the SQL check allows null or a code whose first character is F, and
		/// ValidateCheck_CK_ARLotto_Cd_CF repeats it in C#.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF", ChkName = "CK_ARLotto_Cd_CF", ChkExpr = "([Cd_CF] IS NULL OR left([Cd_CF],(1))='F')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF {
			// The AdjustValue arguments here (true, 7) also appear in the setter and in Clone, so
			// all three treat the value alike.
			get => base.AdjustValue(this._Cd_CF, true, 7);
			set {
				value = base.AdjustValue(value, true, 7);
				if ((this._Cd_CF != value)) {
					// Same guard as Cd_AR: once a CF entity is loaded or assigned, the code must
					// change through Ref_CF.
					if (this._Ref_CF.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// Maps to smalldatetime, which stores minute precision within a narrower range than
		/// DateTime.
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 58, Precision = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataScadenza {
			get => base.AdjustValue(this._DataScadenza);
			set {
				value = base.AdjustValue(value);
				if ((this._DataScadenza != value)) {
					this.SendPropertyChanging("DataScadenza", this._DataScadenza, value);
					this._DataScadenza = value;
					this.SendPropertyChanged("DataScadenza");
				}
			}
		}

		/// <summary>
		/// Not-null column, which is why the constructor starts it as an empty string.
		/// </summary>
		[ColumnEx(Description = "Descrizione Lotto", Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get => base.AdjustValue(this._Descrizione, false, null);
			set {
				value = base.AdjustValue(value, false, null);
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Optional notes of unlimited length; unlike Descrizione it may stay null.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_ARLotto {
			get => base.AdjustValue(this._Note_ARLotto, true, null);
			set {
				value = base.AdjustValue(value, true, null);
				if ((this._Note_ARLotto != value)) {
					this.SendPropertyChanging("Note_ARLotto", this._Note_ARLotto, value);
					this._Note_ARLotto = value;
					this.SendPropertyChanged("Note_ARLotto");
				}
			}
		}

		/// <summary>
		/// Same rules as Attributi: skipped in JSON, compared by reference, never used in update
		/// conflict checks.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public global::System.Xml.Linq.XElement NoteXML {
			get => this._NoteXML;
			set {
				if(!Object.ReferenceEquals(this._NoteXML , value)) {
					this.SendPropertyChanging("NoteXML", this._NoteXML, value);
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		/// <summary>
		/// Row version column: LINQ to SQL uses it to detect concurrent updates and, with
		/// AutoSync.Always, reloads it after each insert or update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts {
			get => this._Ts;
			set {
				// Binary's inequality operator compares contents, so an equal version value raises
				// no change events.
				if((this._Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		#region Ref_AR

		/// <summary>
		/// Required parent article; DeleteOnNull=true means LINQ to SQL deletes this lot on submit
		/// when the reference is set to null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_ARLotto_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public AR Ref_AR {
			get => this._Ref_AR.Entity;
			set {
				AR previousValue = this._Ref_AR.Entity;
				// The block also runs for the same value while the reference has never been loaded
				// or assigned, so the first assignment, even of null, marks it as assigned.
				if(((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_AR");
					if((previousValue != null)) {
						// The old parent is cleared first and then loses this lot from its
						// Set_ARLotto, keeping the reverse collection in step.
						this._Ref_AR.Entity = null;
						previousValue.Set_ARLotto.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if((value != null)) {
						value.Set_ARLotto.Add(this);
						// The key is written to the field directly, because the Cd_AR setter would
						// throw now that the reference has a value. Example: assigning an AR whose
						// Cd_AR is "A9" makes this lot's Cd_AR "A9" and adds the lot to that AR's
						// Set_ARLotto.
						this._Cd_AR = value.Cd_AR;
					} else {
						// Clearing the reference also clears the key to null.
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
	
		#endregion
	
		#region Ref_CF

		/// <summary>
		/// Optional CF reference; clearing it only nulls Cd_CF, as DeleteOnNull is not set here.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_ARLotto_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF {
			get => this._Ref_CF.Entity;
			set {
				CF previousValue = this._Ref_CF.Entity;
				// Same rule as Ref_AR: the first assignment runs even when the value is unchanged.
				if(((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CF");
					if((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_ARLotto.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if((value != null)) {
						value.Set_ARLotto.Add(this);
						// Writes the CF code straight into _Cd_CF, bypassing the Cd_CF setter's
						// guard and its AdjustValue step.
						this._Cd_CF = value.Cd_CF;
					} else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
	
		#endregion
	
		#region Set_DORig

		/// <summary>
		/// Child rows share both key columns with this lot, matched on Cd_AR and Cd_ARLotto
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_ARLotto", Storage="_Set_DORig", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<DORig> Set_DORig {
			get => this._Set_DORig;
			// Assign loads the given items into the existing set, so the attach and detach
			// callbacks stay in place.
			set => this._Set_DORig.Assign(value);
		}

		/// <summary>
		/// Called by the EntitySet when a child is added; it raises a change notice and points the
		/// child's Ref_ARLotto at this lot.
		/// </summary>
		private void attach_DORig(DORig entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		/// <summary>
		/// Called when a child is removed; the child's Ref_ARLotto is set to null.
		/// </summary>
		private void detach_DORig(DORig entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_MGMov

		/// <summary>
		/// Movements linked to this lot by the composite key, wired the same way as Set_DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_ARLotto", Storage="_Set_MGMov", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<MGMov> Set_MGMov {
			get => this._Set_MGMov;
			set => this._Set_MGMov.Assign(value);
		}

		private void attach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_MGOrdImp

		/// <summary>
		/// Same composite-key association and callback pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGOrdImp_ARLotto", Storage="_Set_MGOrdImp", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<MGOrdImp> Set_MGOrdImp {
			get => this._Set_MGOrdImp;
			set => this._Set_MGOrdImp.Assign(value);
		}

		private void attach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_PRBLMateriale

		/// <summary>
		/// Same composite-key association and callback pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrBLMateriale_ARLotto", Storage="_Set_PRBLMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale {
			get => this._Set_PRBLMateriale;
			set => this._Set_PRBLMateriale.Assign(value);
		}

		private void attach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_PRRLAttivita

		/// <summary>
		/// Same composite-key association and callback pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_ARLotto", Storage="_Set_PRRLAttivita", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita {
			get => this._Set_PRRLAttivita;
			set => this._Set_PRRLAttivita.Assign(value);
		}

		private void attach_PRRLAttivita(PRRLAttivita entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_PRRLAttivita(PRRLAttivita entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_PRTRMateriale

		/// <summary>
		/// Same composite-key association and callback pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRMateriale_ARLotto", Storage="_Set_PRTRMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale {
			get => this._Set_PRTRMateriale;
			set => this._Set_PRTRMateriale.Assign(value);
		}

		private void attach_PRTRMateriale(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_PRTRMateriale(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_PRVRMateriale

		/// <summary>
		/// Same composite-key association and callback pattern as the other child sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_ARLotto", Storage="_Set_PRVRMateriale", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale {
			get => this._Set_PRVRMateriale;
			set => this._Set_PRVRMateriale.Assign(value);
		}

		private void attach_PRVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_PRVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
	
		#region Set_VBSconR

		/// <summary>
		/// Last of the eight child sets; AttachToContext walks it after Set_PRVRMateriale.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_ARLotto", Storage="_Set_VBSconR", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto")]
		public EntitySet<VBSconR> Set_VBSconR {
			get => this._Set_VBSconR;
			set => this._Set_VBSconR.Assign(value);
		}

		private void attach_VBSconR(VBSconR entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = this;
		}
	
		private void detach_VBSconR(VBSconR entity) {
			this.SendPropertyChanging("Ref_ARLotto");
			entity.Ref_ARLotto = null;
		}
	
		#endregion
		
		#region Check
		/// <summary>
		/// Esegue tutti i test delle costraint Check.
		/// </summary>
		/// <returns>Restituisce false se almeno un test non passa.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)  {
			// A null list is replaced locally, so failure names are still gathered but the caller
			// cannot read them.
			messages = messages??new List<string>();
			var result = true;
			// Every check runs even after one fails, so messages collects the names of all failing
			// constraints. Example: an all-space lot code and a Cd_CF starting with "C" add
			// "CK_ARLotto_Cd_ARLotto" and "CK_ARLotto_Cd_CF", and the method returns false.
			if(!this.ValidateCheck_CK_ARLotto_Cd_AR(messages)) result = false;
			if(!this.ValidateCheck_CK_ARLotto_Cd_ARLotto(messages)) result = false;
			if(!this.ValidateCheck_CK_ARLotto_Cd_CF(messages)) result = false;
			return result;
		}

		/// <summary>
		/// The CheckMethod attribute records the same rule as C#, SQL and TS source text; only the
		/// C# form runs here.
		/// </summary>
		[CheckMethod(Name = "CK_ARLotto_Cd_AR", Columns = "Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))")]
		public bool ValidateCheck_CK_ARLotto_Cd_AR(List<string> messages) {
			if(sf.NnIsUpper(Cd_AR)) return true;
			messages.Add("CK_ARLotto_Cd_AR");
			return false;
		}
		
		/// <summary>
		/// Reads Cd_ARLotto through its getter; a code that is empty after TrimEnd fails and adds
		/// its constraint name.
		/// </summary>
		[CheckMethod(Name = "CK_ARLotto_Cd_ARLotto", Columns = "Cd_ARLotto", SourceCS = "Cd_ARLotto.TrimEnd() != String.Empty", SourceSQL = "([Cd_ARLotto] <> '')", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_ARLotto), \"\"))")]
		public bool ValidateCheck_CK_ARLotto_Cd_ARLotto(List<string> messages) {
			if(Cd_ARLotto.TrimEnd() != String.Empty) return true;
			messages.Add("CK_ARLotto_Cd_ARLotto");
			return false;
		}
		
		/// <summary>
		/// A null Cd_CF passes, as in the SQL form; otherwise the result of the sf calls decides.
		/// </summary>
		[CheckMethod(Name = "CK_ARLotto_Cd_CF", Columns = "Cd_CF", SourceCS = "(sf.OR(Cd_CF == null, sf.EQ(sf.Left(Cd_CF,1), \"F\"))).IsNotFalse()", SourceSQL = "([Cd_CF] IS NULL OR left([Cd_CF],(1))='F')", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CF), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\")))")]
		public bool ValidateCheck_CK_ARLotto_Cd_CF(List<string> messages) {
			if((sf.OR(Cd_CF == null, sf.EQ(sf.Left(Cd_CF,1), "F"))).IsNotFalse()) return true;
			messages.Add("CK_ARLotto_Cd_CF");
			return false;
		}
		#endregion

		#region ARLotto PK
		/// <summary>
		/// Holds the two key strings of one lot and converts them into the filter, expression and
		/// resource id forms used by ARLotto's static helpers.
		/// </summary>
		public class PK : IPK, IResourceId {

			public string Cd_AR;
			public string Cd_ARLotto;
			
			public Domain Domain => Domain.ERP;

			#region Constructor
			/// <summary>
			/// All constructors funnel into this method, so the fields are set in one place.
			/// </summary>
			private void initialize(string Cd_AR, string Cd_ARLotto) {
				this.Cd_AR = Cd_AR;
				this.Cd_ARLotto = Cd_ARLotto;
			}

			public PK(string Cd_AR, string Cd_ARLotto) {
				initialize(Cd_AR, Cd_ARLotto);
			}

			/// <summary>
			/// Element 0 becomes Cd_AR and element 1 Cd_ARLotto; Convert.ToString turns a null
			/// element into an empty string, and an array with fewer than two items throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc=null) {
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
			}

			/// <summary>
			/// DecodeKey is asked for two strings, and its result is passed to the object-array
			/// constructor above.
			/// </summary>
			public PK(ResourceId resourceId, DC dc=null):this((object[])resourceId.DecodeKey(new Type[]{ typeof(string),typeof(string) }), dc) { }
			#endregion

			#region IPK & IResourceId
			public string ToDLinqWhere(string extraFilter=null) {
				// Builds a Dynamic LINQ condition on both key columns, with each value rendered by
				// ToDLinq.
				var r = "Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_ARLotto = " + Cd_ARLotto.ToDLinq();
				// A blank extraFilter returns the key filter alone; otherwise both parts are
				// wrapped in parentheses and joined with &&, so an || inside extraFilter cannot
				// loosen the key match.
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(new object[]{ r, extraFilter });
			}

			/// <summary>
			/// The lambda captures this PK object, so it reads Cd_AR and Cd_ARLotto when the
			/// expression runs, not when it is built.
			/// </summary>
			public Expression<Func<ARLotto, bool>> ToWhere() 
				=> e => e.Cd_AR == this.Cd_AR && e.Cd_ARLotto == this.Cd_ARLotto;
			
			/// <summary>
			/// Encodes the two key values in column order, the same order the ResourceId
			/// constructor decodes.
			/// </summary>
			public string ToResourceId(bool skipTenant=false) 
				=> ResourceId.Encode(new object[]{ this.Cd_AR,this.Cd_ARLotto });
			#endregion

			#region ToString
			/// <summary>
			/// Example: Cd_AR "A1" and Cd_ARLotto "L7" give "A1-L7".
			/// </summary>
			public override string ToString() {
				return this.Cd_AR.ToString() + "-" + this.Cd_ARLotto.ToString();
			}
			#endregion
		}
		#endregion
	}
	#endregion

}
