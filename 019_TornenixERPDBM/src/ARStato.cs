/*
 * Maps rows of table dbo.ARStato to an entity for LINQ to SQL: a three-character code as the sole
 * key, three one-letter flags (Clienti, Fornitori, Produzione) limited to S, N or B, three note
 * counters, three messages and a timestamp version column. Most string properties run their value
 * through AdjustValue on both read and write and raise change notifications only on a real change.
 * Set_AR holds child AR rows, and its callbacks keep each child's Ref_ARStato in step. Static
 * FindByPK helpers and the nested PK class turn a key into queries, filter strings and resource
 * ids. Clone, AttachToContext and the ValidateCheck methods support copying, saving and checking
 * rows in code.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;

	using System.Data.SqlClient; //.SqlDataReader
	using System.Data.Linq; //.DataContext  .EntitySet<TEntity>  .EntityRef<TEntity>  .Binary  .ChangeAction
	using System.Data.Linq.Mapping;


	using System.Diagnostics;     //.DebuggerDisplay

	using Tornenix.Data.Linq;
	using Tornenix;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;       //.Dynamic.DynamicQueryable.Select,Where,OrderBy ...
	using Newtonsoft.Json;

#pragma warning disable 0162  //warning CS0162: Unreachable code detected.
#pragma warning disable 0168  //warning CS0168: La variabile 'e' è dichiarata, ma non viene mai utilizzata.
#pragma warning disable 0219  //warning CS0219: La variabile 'transaction' è assegnata ma il relativo valore non viene mai usato. 
#pragma warning disable 1591  //warning CS1591: EntityType.PropName: Il commento XML per il tipo o il membro 'PropName' non esiste



/// <summary>
/// DebuggerStepThrough makes the debugger step over this class's members. The Table and
/// DbTableAttribute mappings both name dbo.ARStato, and Cd_ARStato is the only primary key column.
/// </summary>
[Serializable, System.Diagnostics.DebuggerStepThrough]
[System.Diagnostics.DebuggerDisplay("ARStato [{Cd_ARStato}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARStato")]
[DbTableAttribute(Name="dbo.ARStato", PrimaryKeys="Cd_ARStato")] 
public class ARStato : DbmEntity {

	#region ========== Fields ==========

	/// <summary>
	/// Backing fields for the mapped columns. Columns whose Column attribute has no Storage
	/// (Cd_ARStato, Clienti, Descrizione, Fornitori, the messages, Produzione) are loaded by LINQ
	/// to SQL through their property setters, so AdjustValue runs on every loaded value. The Int16,
	/// bit and timestamp columns name their field as Storage and bypass the setters.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _Cd_ARStato;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private Int16   _AddNoteC;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private Int16   _AddNoteF;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private Int16   _AddNoteP;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _Clienti;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private Boolean _DefaultARStato;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _Descrizione;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _Fornitori;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _MessageC;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _MessageF;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _MessageP;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private string  _Produzione;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private Binary  _Ts;

	#endregion

	#region ========== Entity Sets and Refs ==========
	/// <summary>
	/// Child rows of AR that share this Cd_ARStato. The set is created in the constructor together
	/// with the attach and detach callbacks.
	/// </summary>
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]  private EntitySet<AR> _Set_AR; //children 'Set_AR'

	#endregion



	#region ========== Public Instance ==========

	//constructor used for database Queries or for Insert
	public ARStato() {

		// Created before the defaults below, so the tracker already exists when the property
		// setters send their change notifications.
		ChangeTracker = new ChangeTracker();

		// The defaults go through the setters. A code made only of spaces is empty after TrimEnd,
		// so it fails CK_ARStato_Cd_ARStato until a real code is set.
		Cd_ARStato = "   ";
		AddNoteC = 0;
		AddNoteF = 0;
		AddNoteP = 0;
		// "N" is one of the three codes that the CHECK constraints on Clienti, Fornitori and
		// Produzione accept, so a new row passes those three checks.
		Clienti = "N";
		DefaultARStato = false;
		Descrizione = String.Empty;
		Fornitori = "N";
		Produzione = "N";


		// Adding an AR to Set_AR calls attach_AR and removing one calls detach_AR, which sets or
		// clears the child's back-reference.
		_Set_AR = new EntitySet<AR>(attach_AR, detach_AR);
	}
	/// <summary>
	/// Runs the default constructor first, so every other column keeps its default and only the key
	/// is replaced.
	/// </summary>
	public ARStato(string cd_ARStato) : this() {
		//... set the PK ...
		this.Cd_ARStato = cd_ARStato;
	}

	#endregion

	#region ========== PK (Primary Key) ==========

	/// <summary>
	/// Each read builds a new PK from the current code. The PK stores the string, so a PK taken
	/// before the code changes keeps the old value.
	/// </summary>
	[JsonIgnore]
	public override IPK IPK {
		get { return new PK(Cd_ARStato); } 
	}

	[JsonIgnore]
	public PK  PK1 {
		get { return new PK(Cd_ARStato);} 
	}
	[JsonIgnore]
	public override object[] PKAsObjectArray {
		// One element, because Cd_ARStato is the only key column.
		get { return new object[] {Cd_ARStato}; }
	}
	[JsonIgnore]
	public override string[] PKAsSqlLiteralArray {
		get { return new string[] {Cd_ARStato.ToSqlLiteral()}; }
	}

	/// <summary>
	/// Decodes resourceId into a PK and returns a Dynamic LINQ filter string on the key, joined
	/// with extraFilter when one is given.
	/// </summary>
	public static string   ToDLinqWhere(ResourceId resourceId, string extraFilter=null)		{ return new PK(resourceId).ToDLinqWhere(extraFilter); }
	public static Expression<Func<ARStato, Boolean>>  PkToWhere(object[] pks)								{ return new PK(pks).ToWhere(); }
	/// <summary>
	/// A composable query with no rows fetched yet. The parameter Cd_ARStato is compared with the
	/// mapped column e.Cd_ARStato.
	/// </summary>
	private static IQueryable<ARStato>      findByPK(DC dc, string Cd_ARStato)														 { return from e in dc.ARStato where e.Cd_ARStato == Cd_ARStato select e; }
	/// <summary>
	/// extraWhere is a Dynamic LINQ string ANDed after the key filter. FirstOrDefault returns null
	/// when no row matches the key, or when the row fails extraWhere.
	/// </summary>
	public  static ARStato                  FindByPK(DC dc, string Cd_ARStato, string extraWhere=null)								 { var e = findByPK(dc, Cd_ARStato);  if (extraWhere!=null) e = e.Where(extraWhere);  return e.FirstOrDefault(); }
	public  static ARStato                  FindByPK(DC dc, PK pk, string extraWhere=null)											 { return FindByPK(dc, pk.Cd_ARStato, extraWhere); }
	/// <summary>
	/// PK reads only pks[0] and turns it into a string with Convert.ToString.
	/// </summary>
	public  static ARStato                  FindByPK(DC dc, object[] pks, string extraWhere=null)									 { return FindByPK(dc, new PK(pks, dc), extraWhere); }
	/// <summary>
	/// A non-null projection is wrapped for Dynamic LINQ, so "Descrizione, Clienti" becomes
	/// new(Descrizione, Clienti) and the result is an object of that shape. With a null projection
	/// the entity itself is returned. The first item of the list is returned, or null when the list
	/// is empty.
	/// </summary>
	public  static object                   FindByPK(DC dc, string projection, string Cd_ARStato, string extraWhere=null)			 { IQueryable e = findByPK(dc, Cd_ARStato);  if (extraWhere!=null) e = e.Where(extraWhere);  if (projection!=null) e = e.Select("new("+projection+")"); return e.ToList<object>().FirstOrDefault(); }
	public  static object                   FindByPK(DC dc, string projection, PK pk, string extraWhere=null)						 { return FindByPK(dc, projection, pk.Cd_ARStato, extraWhere); }
	public  static object                   FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)				 { return FindByPK(dc, projection, new PK(pks, dc), extraWhere); }
	/// <summary>
	/// Builds the same query as FindByPK and returns an open SqlDataReader instead of objects. The
	/// reader is returned without being disposed, so the caller owns it and must close it.
	/// </summary>
	public  static SqlDataReader            FindByPK1(DC dc, string projection, string Cd_ARStato, string extraWhere=null)			 { IQueryable e = findByPK(dc, Cd_ARStato);  if (extraWhere!=null) e = e.Where(extraWhere);  if (projection!=null) e = e.Select("new("+projection+")"); return dc.GetSqlCommand(e).ExecReader(); }
	public  static SqlDataReader            FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)						 { return FindByPK1(dc, projection, pk.Cd_ARStato, extraWhere); }
	/// <summary>
	/// Converts the key array through PK and hands off to the PK overload of FindByPK1.
	/// </summary>
	public  static SqlDataReader            FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)				 { return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); }



	
	#endregion



	#region ========== public methods ==========

	/// <summary>
	/// Attach this entity to <paramref name="dc"/> (DataContext) so the entity can do Update, Delete with  entity.SubmitChanges() 
	/// </summary>
	public void AttachToContext(DC dc, bool attachChildren=true)
	{
		// Attaching requires a context with DeferredLoadingEnabled set to false. Otherwise an
		// exception is thrown before anything is attached.
		if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		
		// The entity itself is attached before its children.
		base.AttachToContext(dc);

		// Children are walked only when asked and only when this entity is not marked for insert.
		// Each child gets the same context and attaches its own children in turn.
		if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert ) { 
			foreach (var e in Set_AR) { e.AttachToContext(dc, true); }
		}
	}


	/// Clone the Entity.
	/// <summary>
	/// Clone current Entity, change the <paramref name="changes"/> and returns new Entity.
	/// Attach newEntity to datacontext before SubmitChanges()
	/// </summary>
	public ARStato Clone(Dictionary<string,object> changes=null) {
		// The default constructor gives the clone its own ChangeTracker and an empty Set_AR, so
		// child rows are never copied. Fields are written directly, so no change notifications
		// fire during the copy.
		var newEntity = new ARStato();

		if (changes == null) { 
			newEntity._Cd_ARStato = this._Cd_ARStato;
			newEntity._AddNoteC  = this._AddNoteC;
			newEntity._AddNoteF  = this._AddNoteF;
			newEntity._AddNoteP  = this._AddNoteP;
			newEntity._Clienti = this._Clienti;
			newEntity._DefaultARStato = this._DefaultARStato;
			newEntity._Descrizione = this._Descrizione;
			newEntity._Fornitori = this._Fornitori;
			newEntity._MessageC = this._MessageC;
			newEntity._MessageF = this._MessageF;
			newEntity._MessageP = this._MessageP;
			newEntity._Produzione = this._Produzione;
			// The version stamp is copied too, so the clone carries the same Ts as the source.
			newEntity._Ts = this._Ts;




		} else {
			// Each value is looked up by property name in changes, falling back to the current
			// field, so unknown keys are ignored. For example, changes {"Clienti": "B"} gives a
			// copy that differs only in Clienti. String values pass through AdjustValue with the
			// same arguments as their property setter.
			newEntity._Cd_ARStato = this.AdjustValue(changes.GetValueOrDefault("Cd_ARStato", this._Cd_ARStato), false, 3); //Length=3  Cd_ARStato
			newEntity._AddNoteC  = changes.GetValueOrDefault("AddNoteC", this._AddNoteC);
			newEntity._AddNoteF  = changes.GetValueOrDefault("AddNoteF", this._AddNoteF);
			newEntity._AddNoteP  = changes.GetValueOrDefault("AddNoteP", this._AddNoteP);
			newEntity._Clienti = this.AdjustValue(changes.GetValueOrDefault("Clienti", this._Clienti), false, 1); //Length=1  Clienti
			newEntity._DefaultARStato = changes.GetValueOrDefault("DefaultARStato", this._DefaultARStato);
			// No length argument is passed here, as in the Descrizione property, although the
			// column is varchar(60). The second argument is false for NOT NULL columns and true
			// for the nullable message columns.
			newEntity._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false); //Length=60  Descrizione
			newEntity._Fornitori = this.AdjustValue(changes.GetValueOrDefault("Fornitori", this._Fornitori), false, 1); //Length=1  Fornitori
			newEntity._MessageC = this.AdjustValue(changes.GetValueOrDefault("MessageC", this._MessageC), true); //Length=-1  MessageC
			newEntity._MessageF = this.AdjustValue(changes.GetValueOrDefault("MessageF", this._MessageF), true); //Length=-1  MessageF
			newEntity._MessageP = this.AdjustValue(changes.GetValueOrDefault("MessageP", this._MessageP), true); //Length=-1  MessageP
			newEntity._Produzione = this.AdjustValue(changes.GetValueOrDefault("Produzione", this._Produzione), false, 1); //Length=1  Produzione
			// Ts can be overridden like any other column; otherwise the source's stamp is kept.
			newEntity._Ts = changes.GetValueOrDefault("Ts", this._Ts);




		}


		return newEntity;
	}
	/// <summary>
	/// Lets base-class code clone the entity through the untyped signature; the call is forwarded
	/// to the typed Clone.
	/// </summary>
	public override object CloneBase(Dictionary<string,object> changes) { 
		return Clone(changes);
	}
	/// <summary>
	/// Typed wrappers over the base generics. The lambda picks the member, as in IsMemberModified(x
	/// =&gt; x.Clienti).
	/// </summary>
	public ARStato GetOriginalEntity() {
		return GetOriginalEntity<ARStato>();
	}
	public T GetMemberOriginalValue<T>(Expression<Func<ARStato, T>> lamdba) {
		return GetMemberOriginalValue<ARStato, T>(lamdba);
	}
	public Boolean IsMemberModified<T>(Expression<Func<ARStato, T>> lamdba) {
		return IsMemberModified<ARStato, T>(lamdba);
	}

	/// <summary>
	/// Shows only the key, for example ARStato(Cd_ARStato: AB1).
	/// </summary>
	public  override string ToString() { return $"ARStato(Cd_ARStato: {Cd_ARStato})"; }

	#endregion



	#region ========== mapped Properties ==========

	// string Cd_ARStato  [System.Char](3) NOT NULL

	/// <summary>
	/// Codice blocco sull'articolo.
	/// </summary>
	[ColumnExAttribute(Length=3, SqlUserTypeId=175 /*char*/, Description="Codice blocco sull'articolo.", ChkName="CK_ARStato_Cd_ARStato", ChkExpr="([Cd_ARStato]<>'')")]
	[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]  
	public string Cd_ARStato {
		// The getter also runs AdjustValue. A value written straight into the field, as Clone
		// does, is therefore read back with the same adjustment as one set through the setter.
		get { return (string)this.AdjustValue(_Cd_ARStato, false, 3); }    //Length=3  [System.Char]  
		set {                              
			// The value is adjusted before the comparison, so assigning a value that adjusts to
			// the current one sends no notification.
			value = this.AdjustValue(value, false, 3);     //Length=3 
 
			if (_Cd_ARStato != value) {
				// The old and new values are passed to SendPropertyChanging before the field is
				// written, and SendPropertyChanged runs only after the field is written.
				SendPropertyChanging(nameof(Cd_ARStato), _Cd_ARStato, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Cd_ARStato = value;
				SendPropertyChanged(nameof(Cd_ARStato));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Cd_ARStato'


	// Int16 AddNoteC  [System.Int16] NOT NULL 

	[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52 /*smallint*/, DefaultTS="0")]
	[Column(Storage="_AddNoteC", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public Int16 AddNoteC {
		// No adjustment on this column: the Int16 is stored and returned as is. LINQ to SQL fills
		// it through the _AddNoteC Storage field.
		get { return _AddNoteC; } 
		set {                              
 
			if (_AddNoteC != value) {
				SendPropertyChanging(nameof(AddNoteC), _AddNoteC, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_AddNoteC = value;
				SendPropertyChanged(nameof(AddNoteC));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'AddNoteC'


	// Int16 AddNoteF  [System.Int16] NOT NULL 

	[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52 /*smallint*/, DefaultTS="0")]
	[Column(Storage="_AddNoteF", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public Int16 AddNoteF {
		get { return _AddNoteF; } 
		set {                              
 
			if (_AddNoteF != value) {
				SendPropertyChanging(nameof(AddNoteF), _AddNoteF, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_AddNoteF = value;
				SendPropertyChanged(nameof(AddNoteF));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'AddNoteF'


	// Int16 AddNoteP  [System.Int16] NOT NULL 

	[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52 /*smallint*/, DefaultTS="0")]
	[Column(Storage="_AddNoteP", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public Int16 AddNoteP {
		get { return _AddNoteP; } 
		set {                              
 
			if (_AddNoteP != value) {
				SendPropertyChanging(nameof(AddNoteP), _AddNoteP, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_AddNoteP = value;
				SendPropertyChanged(nameof(AddNoteP));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'AddNoteP'


	// string Clienti  [System.Char](1) NOT NULL

	/// <summary>
	/// Tipo di blocco dell'articolo per i documenti cliente (gestito solo dal programma di emissione documenti):  	B = Bloccato.  	N = Normale  	S = Procedi e segnala.
	/// </summary>
	[ColumnExAttribute(Length=1, SqlUserTypeId=175 /*char*/, DefaultTS="\"N\"", Description="Tipo di blocco dell'articolo per i documenti cliente (gestito solo dal programma di emissione documenti):  \tB = Bloccato.  \tN = Normale  \tS = Procedi e segnala.", ChkName="CK_ARStato_Clienti", ChkExpr="([Clienti]='S' OR ([Clienti]='N' OR [Clienti]='B'))")]
	[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public string Clienti {
		// One-character code. The SQL CHECK and ValidateCheck_CK_ARStato_Clienti both accept only
		// S, N or B.
		get { return (string)this.AdjustValue(_Clienti, false, 1); }    //Length=1  [System.Char]  
		set {                              
			value = this.AdjustValue(value, false, 1);     //Length=1 
 
			if (_Clienti != value) {
				SendPropertyChanging(nameof(Clienti), _Clienti, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Clienti = value;
				SendPropertyChanged(nameof(Clienti));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Clienti'


	// Boolean DefaultARStato  [System.Boolean] NOT NULL 

	[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104 /*bit*/, DefaultTS="false")]
	[Column(Storage="_DefaultARStato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public Boolean DefaultARStato {
		get { return _DefaultARStato; } 
		set {                              
 
			if (_DefaultARStato != value) {
				SendPropertyChanging(nameof(DefaultARStato), _DefaultARStato, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_DefaultARStato = value;
				SendPropertyChanged(nameof(DefaultARStato));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'DefaultARStato'


	// string Descrizione  [System.String](60) NOT NULL

	[ColumnExAttribute(Length=60, SqlUserTypeId=167 /*varchar*/, DefaultTS="\"\"")]
	[Column(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public string Descrizione {
		// The column is varchar(60) NOT NULL, but AdjustValue gets no length here, unlike the char
		// columns.
		get { return (string)this.AdjustValue(_Descrizione, false); }    //Length=60  [System.String]  
		set {                              
			value = this.AdjustValue(value, false);     //Length=60 
 
			if (_Descrizione != value) {
				SendPropertyChanging(nameof(Descrizione), _Descrizione, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Descrizione = value;
				SendPropertyChanged(nameof(Descrizione));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Descrizione'


	// string Fornitori  [System.Char](1) NOT NULL

	/// <summary>
	/// Tipo di blocco dell'articolo per i documenti  fornitore (gestito solo dal programma di emissione documenti):  	B = Bloccato.  	N = Normale  	S = Procedi e segnala.
	/// </summary>
	[ColumnExAttribute(Length=1, SqlUserTypeId=175 /*char*/, DefaultTS="\"N\"", Description="Tipo di blocco dell'articolo per i documenti  fornitore (gestito solo dal programma di emissione documenti):  \tB = Bloccato.  \tN = Normale  \tS = Procedi e segnala.", ChkName="CK_ARStato_Fornitori", ChkExpr="([Fornitori]='S' OR ([Fornitori]='N' OR [Fornitori]='B'))")]
	[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public string Fornitori {
		get { return (string)this.AdjustValue(_Fornitori, false, 1); }    //Length=1  [System.Char]  
		set {                              
			value = this.AdjustValue(value, false, 1);     //Length=1 
 
			if (_Fornitori != value) {
				SendPropertyChanging(nameof(Fornitori), _Fornitori, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Fornitori = value;
				SendPropertyChanged(nameof(Fornitori));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Fornitori'


	// string MessageC  [System.String](-1)

	/// <summary>
	/// Messaggio da visualizzare in caso di blocco.
	/// </summary>
	[ColumnExAttribute(Length=-1, SqlUserTypeId=167 /*varchar*/, Description="Messaggio da visualizzare in caso di blocco.")]
	[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]  
	public string MessageC {
		// Nullable varchar(max) column, so AdjustValue is called with true and no length.
		get { return (string)this.AdjustValue(_MessageC, true); }    //Length=-1  [System.String]  
		set {                              
			value = this.AdjustValue(value, true);     //Length=-1 
 
			if (_MessageC != value) {
				SendPropertyChanging(nameof(MessageC), _MessageC, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_MessageC = value;
				SendPropertyChanged(nameof(MessageC));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'MessageC'


	// string MessageF  [System.String](-1)

	[ColumnExAttribute(Length=-1, SqlUserTypeId=167 /*varchar*/)]
	[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]  
	public string MessageF {
		get { return (string)this.AdjustValue(_MessageF, true); }    //Length=-1  [System.String]  
		set {                              
			value = this.AdjustValue(value, true);     //Length=-1 
 
			if (_MessageF != value) {
				SendPropertyChanging(nameof(MessageF), _MessageF, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_MessageF = value;
				SendPropertyChanged(nameof(MessageF));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'MessageF'


	// string MessageP  [System.String](-1)

	[ColumnExAttribute(Length=-1, SqlUserTypeId=167 /*varchar*/)]
	[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]  
	public string MessageP {
		get { return (string)this.AdjustValue(_MessageP, true); }    //Length=-1  [System.String]  
		set {                              
			value = this.AdjustValue(value, true);     //Length=-1 
 
			if (_MessageP != value) {
				SendPropertyChanging(nameof(MessageP), _MessageP, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_MessageP = value;
				SendPropertyChanged(nameof(MessageP));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'MessageP'


	// string Produzione  [System.Char](1) NOT NULL

	[ColumnExAttribute(Length=1, SqlUserTypeId=175 /*char*/, DefaultTS="\"N\"", ChkName="CK_ARStato_Produzione", ChkExpr="([Produzione]='S' OR ([Produzione]='N' OR [Produzione]='B'))")]
	[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]  
	public string Produzione {
		// Same S, N or B rule as Clienti and Fornitori, enforced by CK_ARStato_Produzione.
		get { return (string)this.AdjustValue(_Produzione, false, 1); }    //Length=1  [System.Char]  
		set {                              
			value = this.AdjustValue(value, false, 1);     //Length=1 
 
			if (_Produzione != value) {
				SendPropertyChanging(nameof(Produzione), _Produzione, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Produzione = value;
				SendPropertyChanged(nameof(Produzione));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Produzione'


	// System.Data.Linq.Binary Ts  [System.Data.Linq.Binary] Timestamp 

	[ColumnExAttribute(Length=8, SqlUserTypeId=189 /*timestamp*/)]
	[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]  
	public  System.Data.Linq.Binary  Ts {
		// The database generates this version column. With IsVersion and AutoSync.Always, LINQ to
		// SQL reads it back after each insert or update and uses it for optimistic concurrency
		// checks on update and delete.
		get { return _Ts; } 
		set {                              
 
			if (_Ts != value) {
				SendPropertyChanging(nameof(Ts), _Ts, value);  //per PropertyChangedEvt e INotifyPropertyChanged
				_Ts = value;
				SendPropertyChanged(nameof(Ts));         //per INotifyPropertyChanged
			}
		}
	} // End Property 'Ts'


	#endregion



	#region ========== Associations ==========

	/// <summary>
	/// Joins this row's Cd_ARStato to AR.Cd_ARStato. The setter replaces the set's contents through
	/// Assign and keeps the same EntitySet instance, so the attach and detach callbacks stay in
	/// force.
	/// </summary>
	[Association(Name="FK_AR_ARStato", Storage="_Set_AR", ThisKey="Cd_ARStato", OtherKey="Cd_ARStato")]  
	public EntitySet<AR> Set_AR {
		get { return this._Set_AR; }
		set { this._Set_AR.Assign(value); }
	} //End of 'Set_AR' children association Set[AR] FK_AR_ARStato

	/// <summary>
	/// Called by the EntitySet when an AR is added. It points the child back at this row.
	/// </summary>
	private void attach_AR(AR entity) {
	    SendPropertyChanging("Ref_ARStato");  //per PropertyChangedEvt e INotifyPropertyChanged 
	    entity.Ref_ARStato = this;
	}
	/// <summary>
	/// Called when an AR is removed from the set. It clears the child's back-reference.
	/// </summary>
	private void detach_AR(AR entity) {
	    SendPropertyChanging("Ref_ARStato");  //per PropertyChangedEvt e INotifyPropertyChanged 
	    entity.Ref_ARStato = null;
	}


	#endregion

	#region public Validate Method
	/// <summary>
	/// All four checks always run, with no short-circuit, so messages collects every failing check
	/// name. When messages is null a new list is made locally, and the caller cannot see those
	/// names.
	/// </summary>
	public override bool ValidateChecks_All(List<string> messages=null)
	{
		messages = messages ?? new List<string>();
		Boolean isOk = true;
		// Example: after the default constructor, the code is spaces only and fails, while the
		// three "N" flags pass. The result is false with one message, CK_ARStato_Cd_ARStato.
		if (!ValidateCheck_CK_ARStato_Cd_ARStato(messages)) isOk = false;
		if (!ValidateCheck_CK_ARStato_Clienti(messages)) isOk = false;
		if (!ValidateCheck_CK_ARStato_Fornitori(messages)) isOk = false;
		if (!ValidateCheck_CK_ARStato_Produzione(messages)) isOk = false;

		return isOk;
	}

	[CheckMethod(Name="CK_ARStato_Cd_ARStato", Columns="Cd_ARStato", SourceCS="Cd_ARStato.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_ARStato, \"\"))", SourceSQL="([Cd_ARStato]<>'')")]
	public bool ValidateCheck_CK_ARStato_Cd_ARStato(List<string> messages)
	{
		// Trailing spaces are trimmed before the comparison, so a code of spaces only counts as
		// empty, matching the SQL rule [Cd_ARStato]<>''.
		if (Cd_ARStato.TrimEnd() != String.Empty ) return true;
		messages.Add("CK_ARStato_Cd_ARStato");
		return false;
	}

	[CheckMethod(Name="CK_ARStato_Clienti", Columns="Clienti", SourceCS="sf.NnIn(Clienti, \"S\", \"N\", \"B\")", SourceTS="sf.IsNotFalse(({0}.Clienti === \"S\" || {0}.Clienti === \"N\" || {0}.Clienti === \"B\"))", SourceSQL="([Clienti]='S' OR ([Clienti]='N' OR [Clienti]='B'))")]
	public bool ValidateCheck_CK_ARStato_Clienti(List<string> messages)
	{
		// The check passes when sf.NnIn returns true for Clienti against S, N and B. Otherwise the
		// constraint name is added to messages and false is returned.
		if (sf.NnIn(Clienti, "S", "N", "B")) return true;
		messages.Add("CK_ARStato_Clienti");
		return false;
	}

	[CheckMethod(Name="CK_ARStato_Fornitori", Columns="Fornitori", SourceCS="sf.NnIn(Fornitori, \"S\", \"N\", \"B\")", SourceTS="sf.IsNotFalse(({0}.Fornitori === \"S\" || {0}.Fornitori === \"N\" || {0}.Fornitori === \"B\"))", SourceSQL="([Fornitori]='S' OR ([Fornitori]='N' OR [Fornitori]='B'))")]
	public bool ValidateCheck_CK_ARStato_Fornitori(List<string> messages)
	{
		// Same pattern as the Clienti check, applied to Fornitori and named after
		// CK_ARStato_Fornitori.
		if (sf.NnIn(Fornitori, "S", "N", "B")) return true;
		messages.Add("CK_ARStato_Fornitori");
		return false;
	}

	[CheckMethod(Name="CK_ARStato_Produzione", Columns="Produzione", SourceCS="sf.NnIn(Produzione, \"S\", \"N\", \"B\")", SourceTS="sf.IsNotFalse(({0}.Produzione === \"S\" || {0}.Produzione === \"N\" || {0}.Produzione === \"B\"))", SourceSQL="([Produzione]='S' OR ([Produzione]='N' OR [Produzione]='B'))")]
	public bool ValidateCheck_CK_ARStato_Produzione(List<string> messages)
	{
		// Same pattern applied to Produzione. The failure message is the constraint name, not a
		// readable text.
		if (sf.NnIn(Produzione, "S", "N", "B")) return true;
		messages.Add("CK_ARStato_Produzione");
		return false;
	}
	#endregion
	
	#region PK_ARStato

	/// <summary>
	/// Holds the single key column as a plain string. It serves as IPK and as IResourceId for this
	/// entity.
	/// </summary>
	public class PK : IPK, IResourceId {
		public string Cd_ARStato;

		/// <summary>
		/// Every key of this entity reports the ERP domain.
		/// </summary>
		public  Domain  Domain { get { return Domain.ERP; } } //IPK entity Domain


		private void initialize(string Cd_ARStato) {
			this.Cd_ARStato = Cd_ARStato;
		}
		public PK(string Cd_ARStato) {
			initialize(Cd_ARStato);
		}
		/// <summary>
		/// Reads only pk[0]. Convert.ToString turns a null element into an empty string. The dc
		/// argument is accepted but not read here.
		/// </summary>
		public PK(object[] pk, DC dc = null) {
			initialize(Convert.ToString(pk[0]));
		}
		/// <summary>
		/// The encoded resource id is decoded into an object array of strings, which is then handed
		/// to the array constructor.
		/// </summary>
		public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

		public string ToDLinqWhere(string extraFilter=null)
		{
			// Builds a Dynamic LINQ comparison on the key. A non-blank extraFilter is joined with
			// it through the "({0}) && ({1})" template, and a blank or null one leaves the key
			// filter alone.
			var pkWhere = "Cd_ARStato = "+Cd_ARStato.ToDLinq();
			return extraFilter.IsNullOrWhiteSpace() ? pkWhere : "({0}) && ({1})".Merge(pkWhere, extraFilter);
		}

		public Expression<Func<ARStato, Boolean>> ToWhere()
		{
			// The lambda reads this PK's Cd_ARStato field when it runs. Changing that field after
			// ToWhere returns therefore changes what the expression matches. The lambda parameter
			// is named ARStato, after the type.
			return ARStato => ARStato.Cd_ARStato == Cd_ARStato;
		}

		public string ToResourceId(bool skipTenant=false)	
		{
			// Encodes only the code column; skipTenant does not change the result.
			return ResourceId.Encode(Cd_ARStato);
		}

		public override string ToString()
		{
			// Returns the raw code, unlike ARStato.ToString, which adds the entity name.
			return Cd_ARStato.ToString();
		}

	}
	#endregion

}

}


#pragma warning restore 0162
#pragma warning restore 0168
#pragma warning restore 0219
#pragma warning restore 1591
