/*
 * Maps the dbo.CAVda table for LINQ to SQL and adds this project's entity plumbing on top of
 * DbmEntity. Column values live in private storage fields. They change only through property
 * setters, which raise SendPropertyChanging and SendPropertyChanged when the new value differs.
 * The two foreign-key references and the twenty-three child EntitySets keep both sides of each
 * relation in step through paired setters and attach/detach callbacks. Static FindByPK overloads
 * turn a key string, a PK object or an object array into a query on the DC context. The nested PK
 * class turns the single-column key into dynamic-LINQ filters, expressions and resource ids.
 * Saving goes through AttachToContext on a context with deferred loading off, and
 * ValidateChecks_All mirrors the table's three SQL CHECK constraints in C#.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM.Attributes;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;

namespace Tornenix.ERP.DBM
{
	/// <summary>Rappresenta il model per la tabella/vista CAVda.</summary>
	[System.Diagnostics.DebuggerDisplay(@"CAVda [{Cd_CAVda}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[System.Diagnostics.DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CAVda")]
	[DbTable(Name = "dbo.CAVda", PrimaryKeys = "Cd_CAVda")]
	public class CAVda : DbmEntity
	{
		// --- STORAGES
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Cd_CAVda;
		/// <summary>
		/// Backing store for CADurata; the CHECK constraint and ValidateCheck_CK_CAVda_CADurata
		/// only accept 1 to 240 here, although a byte can hold up to 255.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private   byte _CADurata;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private  short _CAPartenza;
		/// <summary>
		/// Backing store for CaVda_Def; the constructor writes false here through the property
		/// setter.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private   bool _CaVda_Def;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Cd_CAFormula;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Descrizione;
		/// <summary>
		/// Foreign-key value paired with _Ref_CAVdaGruppo; the Ref_CAVdaGruppo setter writes it
		/// directly, and the Id_CAVdaGruppo setter refuses changes once that reference is loaded or
		/// assigned.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private    int _Id_CAVdaGruppo;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Note_CAVda;
		/// <summary>
		/// Backing store for Tipo; the constructor never sets it, so a new entity holds 0 here
		/// until a value is assigned, and 0 fails the 1-or-2 check.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private   byte _Tipo;
		/// <summary>
		/// Row-version bytes filled by the database; the column mapping marks it as the version
		/// column, so LINQ to SQL uses it for concurrency checks and reads it back after every
		/// insert or update.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private Binary _Ts;
		// --- ENTITYREF
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntityRef<CAFormula>   _Ref_CAFormula;
		/// <summary>
		/// Reference to the owning CAVdaGruppo; unlike _Ref_CAFormula its association is declared
		/// not nullable, matching the int Not Null key column.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntityRef<CAVdaGruppo> _Ref_CAVdaGruppo;
		// --- ENTITYSET
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<AR>		   _Set_AR_AE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<AR>		   _Set_AR_AI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<AR>		   _Set_AR_VE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<AR>		   _Set_AR_VI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo1>   _Set_ARGruppo1_AE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo1>   _Set_ARGruppo1_AI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo1>   _Set_ARGruppo1_VE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo1>   _Set_ARGruppo1_VI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo2>   _Set_ARGruppo2_AE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo2>   _Set_ARGruppo2_AI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo2>   _Set_ARGruppo2_VE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo2>   _Set_ARGruppo2_VI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo3>   _Set_ARGruppo3_AE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo3>   _Set_ARGruppo3_AI						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo3>   _Set_ARGruppo3_VE						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<ARGruppo3>   _Set_ARGruppo3_VI						   ;
		/// <summary>
		/// The sets from here to the end of the list each relate through a column named Cd_CAVda on
		/// the child side, unlike the AR and ARGruppo sets above, which use the suffixed columns.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<CARicSezVda> _Set_CARicSezVda						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<CARig>	   _Set_CARig						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<CATes>	   _Set_CATes						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<CGConto>	   _Set_CGConto						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<CGMovR>	   _Set_CGMovR						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<DORig>	   _Set_DORig						   ;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private EntitySet<DORigSpesa> _Set_DORigSpesa						   ;

		#region Construction

		/// <summary>Crea una nuova <see cref="CAVda"/>.</summary>
		public CAVda()
		{
			// The change tracker is created before the defaults below are written, because those
			// writes go through property setters that raise SendPropertyChanging and
			// SendPropertyChanged.
			ChangeTracker = new ChangeTracker();
			// Starts the key as twelve spaces, the width of the char(12) column; once trimmed this
			// is empty, so it does not pass CK_CAVda_Cd_CAVda until a real code is assigned.
			this.Cd_CAVda = "            ";
			// 1 is the lowest value the CADurata check allows and matches the column's DefaultTS.
			this.CADurata = 1;
			this.CAPartenza = 0;
			this.CaVda_Def = false;
			// Descrizione is varchar Not Null, so it starts empty rather than null.
			this.Descrizione = string.Empty;
			// Both references start unloaded and unassigned, so the foreign-key setters can change
			// the key values until a reference is set.
			_Ref_CAFormula = default(EntityRef<CAFormula>);
			_Ref_CAVdaGruppo = default(EntityRef<CAVdaGruppo>);
			// Each set gets its own attach and detach callbacks; adding an AR here runs
			// attach_AR_AE, which points the child's Ref_CAVda_AE back at this record, and
			// removing it runs detach_AR_AE, which clears that reference.
			_Set_AR_AE = new EntitySet<AR>(delegate(AR entity) { attach_AR_AE(entity); }, delegate(AR entity) { detach_AR_AE(entity); });
			_Set_AR_AI = new EntitySet<AR>(delegate(AR entity) { attach_AR_AI(entity); }, delegate(AR entity) { detach_AR_AI(entity); });
			_Set_AR_VE = new EntitySet<AR>(delegate(AR entity) { attach_AR_VE(entity); }, delegate(AR entity) { detach_AR_VE(entity); });
			_Set_AR_VI = new EntitySet<AR>(delegate(AR entity) { attach_AR_VI(entity); }, delegate(AR entity) { detach_AR_VI(entity); });
			_Set_ARGruppo1_AE = new EntitySet<ARGruppo1>(delegate(ARGruppo1 entity) { attach_ARGruppo1_AE(entity); }, delegate(ARGruppo1 entity) { detach_ARGruppo1_AE(entity); });
			_Set_ARGruppo1_AI = new EntitySet<ARGruppo1>(delegate(ARGruppo1 entity) { attach_ARGruppo1_AI(entity); }, delegate(ARGruppo1 entity) { detach_ARGruppo1_AI(entity); });
			_Set_ARGruppo1_VE = new EntitySet<ARGruppo1>(delegate(ARGruppo1 entity) { attach_ARGruppo1_VE(entity); }, delegate(ARGruppo1 entity) { detach_ARGruppo1_VE(entity); });
			_Set_ARGruppo1_VI = new EntitySet<ARGruppo1>(delegate(ARGruppo1 entity) { attach_ARGruppo1_VI(entity); }, delegate(ARGruppo1 entity) { detach_ARGruppo1_VI(entity); });
			_Set_ARGruppo2_AE = new EntitySet<ARGruppo2>(delegate(ARGruppo2 entity) { attach_ARGruppo2_AE(entity); }, delegate(ARGruppo2 entity) { detach_ARGruppo2_AE(entity); });
			_Set_ARGruppo2_AI = new EntitySet<ARGruppo2>(delegate(ARGruppo2 entity) { attach_ARGruppo2_AI(entity); }, delegate(ARGruppo2 entity) { detach_ARGruppo2_AI(entity); });
			_Set_ARGruppo2_VE = new EntitySet<ARGruppo2>(delegate(ARGruppo2 entity) { attach_ARGruppo2_VE(entity); }, delegate(ARGruppo2 entity) { detach_ARGruppo2_VE(entity); });
			_Set_ARGruppo2_VI = new EntitySet<ARGruppo2>(delegate(ARGruppo2 entity) { attach_ARGruppo2_VI(entity); }, delegate(ARGruppo2 entity) { detach_ARGruppo2_VI(entity); });
			_Set_ARGruppo3_AE = new EntitySet<ARGruppo3>(delegate(ARGruppo3 entity) { attach_ARGruppo3_AE(entity); }, delegate(ARGruppo3 entity) { detach_ARGruppo3_AE(entity); });
			_Set_ARGruppo3_AI = new EntitySet<ARGruppo3>(delegate(ARGruppo3 entity) { attach_ARGruppo3_AI(entity); }, delegate(ARGruppo3 entity) { detach_ARGruppo3_AI(entity); });
			_Set_ARGruppo3_VE = new EntitySet<ARGruppo3>(delegate(ARGruppo3 entity) { attach_ARGruppo3_VE(entity); }, delegate(ARGruppo3 entity) { detach_ARGruppo3_VE(entity); });
			_Set_ARGruppo3_VI = new EntitySet<ARGruppo3>(delegate(ARGruppo3 entity) { attach_ARGruppo3_VI(entity); }, delegate(ARGruppo3 entity) { detach_ARGruppo3_VI(entity); });
			_Set_CARicSezVda = new EntitySet<CARicSezVda>(delegate(CARicSezVda entity) { attach_CARicSezVda(entity); }, delegate(CARicSezVda entity) { detach_CARicSezVda(entity); });
			_Set_CARig = new EntitySet<CARig>(delegate(CARig entity) { attach_CARig(entity); }, delegate(CARig entity) { detach_CARig(entity); });
			_Set_CATes = new EntitySet<CATes>(delegate(CATes entity) { attach_CATes(entity); }, delegate(CATes entity) { detach_CATes(entity); });
			_Set_CGConto = new EntitySet<CGConto>(delegate(CGConto entity) { attach_CGConto(entity); }, delegate(CGConto entity) { detach_CGConto(entity); });
			_Set_CGMovR = new EntitySet<CGMovR>(delegate(CGMovR entity) { attach_CGMovR(entity); }, delegate(CGMovR entity) { detach_CGMovR(entity); });
			_Set_DORig = new EntitySet<DORig>(delegate(DORig entity) { attach_DORig(entity); }, delegate(DORig entity) { detach_DORig(entity); });
			_Set_DORigSpesa = new EntitySet<DORigSpesa>(delegate(DORigSpesa entity) { attach_DORigSpesa(entity); }, delegate(DORigSpesa entity) { detach_DORigSpesa(entity); });
		}

		/// <summary>Crea una nuova <see cref="CAVda"/>.</summary>
		public CAVda(string cd_CAVda)
			: this()
		{
			// Runs after the parameterless constructor, so every default and EntitySet already
			// exists; the key passes through the same AdjustValue call with length 12 as any other
			// assignment.
			this.Cd_CAVda = cd_CAVda;
		}

		#endregion //CONSTRUCTORS

		#region Primary Key

		/// <summary>Ritorna la primary key corrente in forma di <see cref="CAVda.PK"/> object.</summary>
		[JsonIgnore]
		public override IPK IPK
		{
			// Builds a new PK from the current key on every read, so a later change to Cd_CAVda is
			// not reflected in a PK taken earlier.
			get { return new CAVda.PK(this.Cd_CAVda); }
		}

		/// <summary>Alias di IPK</summary>
		[JsonIgnore]
		public CAVda.PK PK1
		{
			// Same value as IPK but typed as CAVda.PK, so callers can reach PK members without a
			// cast.
			get { return new CAVda.PK(this.Cd_CAVda); }
		}

		/// <summary>Variante di IPK che non richiede il cast.</summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// One element only, because the table's primary key is the single column Cd_CAVda.
			get { return new object[] { this.Cd_CAVda }; }
		}

		/// <summary>Variante di IPK che non richiede il cast.</summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// Formats the key with ToSqlLiteral so it can be placed directly into SQL text.
			get { return new string[] { this.Cd_CAVda.ToSqlLiteral() }; }
		}

		#endregion //Primary Key

		#region Utility 

		/// <summary>Una stringa che rappresenta il where per ottenere la chiave specificata.</summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id into a PK without a context, then delegates to
			// PK.ToDLinqWhere, which ANDs in extraFilter when it is given.
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>Un'espressione where per ottenere la primary key dai valori passati.</summary>
		public static Expression<Func<CAVda, bool>> PkToWhere(object[] pks)
		{
			// pks must hold at least one element; only pks[0] is read, converted to a string, and
			// compared with Cd_CAVda in the returned expression.
			return new PK(pks, null).ToWhere();
		}

		#endregion //Utility

		#region Find method

		/// <summary>Clausola base per <see cref="FindByPK(Tornenix.ERP.DBM.DC,System.String,string)"/>.</summary>
		private static IQueryable<CAVda> findByPK(DC dc, string Cd_CAVda)
		{
			// Shared base query for every FindByPK and FindByPK1 overload; it filters by key
			// equality only, and each caller layers extraWhere and projection on top.
			return dc.CAVda.Where(e => e.Cd_CAVda == Cd_CAVda);
		}
		/// <summary>Cerca il record tramite primary key.</summary>
		public static CAVda FindByPK(DC dc, string Cd_CAVda, string extraWhere = null)
		{
			// Builds the key query first and only then narrows it, so extraWhere can only remove
			// the one matching row, never add others.
			var query = findByPK(dc, Cd_CAVda);
			// extraWhere is a dynamic-LINQ string; when it rejects the row, the method returns
			// null just as it does for a key that does not exist.
			if (extraWhere != null)
				query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}
		/// <summary>Variante di Find ByPK impiegando un oggetto di tipo PK.</summary>
		public static CAVda FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// Unwraps the key string from the PK; pk must not be null.
			return FindByPK(dc, pk.Cd_CAVda, extraWhere);
		}
		/// <summary>Variante di Find ByPK impiegando un array di object [].</summary>
		public static CAVda FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The object array goes through the PK constructor, which reads only its first
			// element.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		/// <summary>Cerca il record tramite primary key.</summary>
		public static object FindByPK(DC dc, string projection, string Cd_CAVda, string extraWhere = null)
		{
			// Typed as the non-generic IQueryable because the dynamic Select below changes the
			// element type to an anonymous projection.
			IQueryable query = findByPK(dc, Cd_CAVda);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Materializes the query and takes the first element; because the filter is on the
			// full primary key, the list has at most one row, and null comes back when there is
			// none.
			return query.ToList<object>().FirstOrDefault();
		}
		/// <summary>Variante di Find ByPK impiegando un oggetto di tipo PK.</summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Same as the key-string overload after reading Cd_CAVda from pk.
			return FindByPK(dc, projection, pk.Cd_CAVda, extraWhere);
		}
		/// <summary>Variante di Find ByPK impiegando un array di object [].</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array through PK, so only its first element matters, then reuses the PK
			// overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>Cerca il record tramite primary key.</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CAVda, string extraWhere = null)
		{
			// Builds the same filtered and projected query as FindByPK, but sends its SQL straight
			// to the server instead of materializing objects.
			IQueryable query = findByPK(dc, Cd_CAVda);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Returns an open SqlDataReader over the generated command; the caller reads the row
			// from it and must close it to release its connection.
			return dc.GetSqlCommand(query).ExecReader();
		}
		/// <summary>Variante di Find ByPK impiegando un oggetto di tipo PK.</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Key-from-PK variant of FindByPK1.
			return FindByPK1(dc, projection, pk.Cd_CAVda, extraWhere);
		}
		/// <summary>Variante di Find ByPK impiegando un array di object [].</summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Object-array variant; it converts through PK and then calls the PK overload of
			// FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion //Find method

		#region Attach To Context

		/// <summary>Annette l'entity al context passato come parametro.</summary>
		/// <remarks>Questa entity può essere a sua volta inclusa in un altra DataContext.
		/// la nuova entity potrà poi venire salvata tramite il nuovo DataContext</remarks>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Refuses contexts with deferred loading on; the child sets walked below then hold
			// only what was already loaded or added, and navigating them cannot trigger lazy
			// queries.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// Attaches this entity first, so it is known to the context before any child that
			// refers to it.
			base.AttachToContext(dc);
			// Children are walked only for entities not marked Insert; for an entity marked
			// Insert, only the entity itself is attached here.
			if (attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert))
			{
				// Each child is attached with the same flag, so the walk recurses through the
				// whole loaded graph below this record; the same call is repeated for every one of
				// the twenty-three sets.
				foreach (var child in this.Set_AR_AE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_AR_AI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_AR_VE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_AR_VI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo1_AE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo1_AI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo1_VE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo1_VI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo2_AE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo2_AI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo2_VE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo2_VI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo3_AE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo3_AI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo3_VE) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_ARGruppo3_VI) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_CARicSezVda) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_CARig) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_CATes) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_CGConto) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_CGMovR) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_DORig) child.AttachToContext(dc, attachChildren);
				foreach (var child in this.Set_DORigSpesa) child.AttachToContext(dc, attachChildren);
			}
		}
		#endregion //AttachToContext

		#region Clone

		/// <summary>Clona l'entity CAVda.</summary>
		public CAVda Clone(Dictionary<string, object> changes = null)
		{
			// The constructor creates fresh EntitySets and unloaded references, so the clone
			// shares no relations with the source and carries only column values.
			var n = new CAVda();
			// With no change map, every column storage is copied as is, including the key and the
			// Ts row version.
			if (changes == null)
			{
				// Writes go to the storage fields, not the properties, so the clone raises no
				// change notifications for these copies and the foreign-key setter checks do not
				// apply.
				n._Cd_CAVda = this._Cd_CAVda;
				n._CADurata = this._CADurata;
				n._CAPartenza = this._CAPartenza;
				n._CaVda_Def = this._CaVda_Def;
				n._Cd_CAFormula = this._Cd_CAFormula;
				n._Descrizione = this._Descrizione;
				n._Id_CAVdaGruppo = this._Id_CAVdaGruppo;
				n._Note_CAVda = this._Note_CAVda;
				n._Tipo = this._Tipo;
				n._Ts = this._Ts;
			}
			else
			{
				// Each column takes the value from changes when that name is a key there, and its
				// current value otherwise; for example, {"Tipo": 2} changes only Tipo and copies
				// the rest.
				n._Cd_CAVda = this.AdjustValue(changes.GetValueOrDefault("Cd_CAVda", this._Cd_CAVda), false, 12);
				n._CADurata = changes.GetValueOrDefault("CADurata", this._CADurata);
				n._CAPartenza = changes.GetValueOrDefault("CAPartenza", this._CAPartenza);
				n._CaVda_Def = changes.GetValueOrDefault("CaVda_Def", this._CaVda_Def);
				// Nullable string columns pass true to AdjustValue, while the Not Null ones above
				// and below pass false, matching their column definitions.
				n._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault<string>("Cd_CAFormula", this._Cd_CAFormula), true);
				n._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				n._Id_CAVdaGruppo = changes.GetValueOrDefault("Id_CAVdaGruppo", this._Id_CAVdaGruppo);
				n._Note_CAVda = AdjustValue(changes.GetValueOrDefault<string>("Note_CAVda", this._Note_CAVda), true);
				n._Tipo = changes.GetValueOrDefault("Tipo", this._Tipo);
				// Ts can also be overridden, so a caller can hand the clone a different row
				// version than the source.
				n._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return n;
		}
		/// <summary>Clona l'entity CAVda.</summary>
		/// <remarks>Delega a <see cref="Clone"/>.</remarks>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Untyped entry point used through DbmEntity; it returns the same object the typed
			// Clone builds.
			return this.Clone(changes);
		}
		#endregion //Clone

		#region Fake Original Value

		/// <summary>Restituisce una nuova CAVda con i valori originali delle colonne.</summary>
		/// <remarks>Torna una copia dell'oggetto con i valori della proprietà che rappresentatno la colonna del database impostati con i valori originali.</remarks>
		public CAVda GetOriginalEntity()
		{
			// Delegates to the generic base method, with CAVda as the type to build.
			return GetOriginalEntity<CAVda>();
		}

		/// <summary>Restituisce il valore originale del membro indicato come proprietà lamdba.</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CAVda, T>> lamdba)
		{
			// The lambda names one property, such as e => e.Descrizione, and the base class
			// returns the value that property held originally.
			return GetMemberOriginalValue<CAVda, T>(lamdba);
		}

		/// <summary>Indica se il membro indicato come proprietà lamdba è cambiato rispetto all'originale.</summary>
		public bool IsMemberModified<T>(Expression<Func<CAVda, T>> lamdba)
		{
			// Same lambda form as GetMemberOriginalValue; the base class compares the original
			// value with the current one.
			return IsMemberModified<CAVda, T>(lamdba);
		}
		#endregion //Original Values

		#region ToString

		/// <summary>
		/// Shows only the key; for key "ABC" the result is CAVda(Cd_CAVda: ABC) plus whatever
		/// AdjustValue returns for that key.
		/// </summary>
		public override string ToString()
		{
			return string.Format(@"CAVda(Cd_CAVda: {0})", this.Cd_CAVda);
		}

		#endregion //ToString

		#region Props

		/// <summary>Wrap per DB field [Cd_CAVda] char(12)</summary>.
		[ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Codice della Voce di Analisi", ChkName = "CK_CAVda_Cd_CAVda", ChkExpr = "([Cd_CAVda] <> '')")]
		[Column(DbType = "char(12) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAVda
		{
			// The getter also runs AdjustValue on the stored value, so readers get the adjusted
			// form even when the storage was written directly, as Clone does.
			get { return AdjustValue(this._Cd_CAVda, false, 12); }
			set
			{
				// The value is adjusted before the comparison, so assigning a value that adjusts
				// to the stored one raises no notifications.
				value = AdjustValue(value, false, 12);
				if (this._Cd_CAVda != value)
				{
					// The changing notification carries both the old and the new value and is sent
					// before the storage is overwritten; the changed notification follows the
					// write.
					this.SendPropertyChanging("Cd_CAVda", this._Cd_CAVda, value);
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}

		/// <summary>Wrap per DB field [CADurata] tinyint Not Null</summary>.
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_CAVda_CADurata", ChkExpr = "([CADurata]>=(1) AND [CADurata]<=(240))")]
		[Column(Storage= "_CADurata", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte CADurata
		{
			get { return this._CADurata; }
			set
			{
				// There is no range guard here; values outside 1 to 240 are stored and are only
				// caught by ValidateCheck_CK_CAVda_CADurata or by the database.
				if (this._CADurata != value)
				{
					this.SendPropertyChanging("CADurata", this._CADurata, value);
					this._CADurata = value;
					this.SendPropertyChanged("CADurata");
				}
			}
		}

		/// <summary>Wrap per DB field [CAPartenza] smallint Not Null</summary>.
		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = "0")]
		[Column(Storage= "_CAPartenza", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public short CAPartenza
		{
			get { return this._CAPartenza; }
			set
			{
				// CAPartenza has no check constraint, so any short value is accepted.
				if (this._CAPartenza != value)
				{
					this.SendPropertyChanging("CAPartenza", this._CAPartenza, value);
					this._CAPartenza = value;
					this.SendPropertyChanged("CAPartenza");
				}
			}
		}

		/// <summary>Wrap per DB field [CaVda_Def] bit Not Null</summary>.
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag Voce di Analisi di Default")]
		[Column(Storage= "_CaVda_Def", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool CaVda_Def
		{
			get { return this._CaVda_Def; }
			set
			{
				// Assigning the same value is a no-op and raises no notifications.
				if (this._CaVda_Def != value)
				{
					this.SendPropertyChanging("CaVda_Def", this._CaVda_Def, value);
					this._CaVda_Def = value;
					this.SendPropertyChanged("CaVda_Def");
				}
			}
		}

		/// <summary>Wrap per DB field [Cd_CAFormula] varchar(20) Null</summary>.
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "CAFormula")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAFormula
		{
			// Nullable column, so AdjustValue is called with true and the getter may return null.
			get { return AdjustValue(this._Cd_CAFormula, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_CAFormula != value)
				{
					// Once Ref_CAFormula is loaded or assigned, the key can no longer be changed
					// directly; assign Ref_CAFormula instead, and its setter updates this storage.
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CAFormula", this._Cd_CAFormula, value);
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		/// <summary>Wrap per DB field [Descrizione] varchar(60) Not Null</summary>.
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione della Voce di Analisi")]
		[Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			// Not Null column, so AdjustValue is called with false; the constructor starts it as
			// an empty string.
			get { return AdjustValue(this._Descrizione, false); }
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

		/// <summary>Wrap per DB field [Id_CAVdaGruppo] int Not Null</summary>.
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Classificazione della Voce di Analisi", VEName = "CAVdaGruppo")]
		[Column(Storage= "_Id_CAVdaGruppo", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CAVdaGruppo
		{
			get { return this._Id_CAVdaGruppo; }
			set
			{
				if (this._Id_CAVdaGruppo != value)
				{
					// Same rule as Cd_CAFormula: after the CAVdaGruppo reference is loaded or
					// assigned, changing the id directly throws, and Ref_CAVdaGruppo must be used.
					if (this._Ref_CAVdaGruppo.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CAVdaGruppo", this._Id_CAVdaGruppo, value);
					this._Id_CAVdaGruppo = value;
					this.SendPropertyChanged("Id_CAVdaGruppo");
				}
			}
		}

		/// <summary>Wrap per DB field [Note_CAVda] varchar(max) Null</summary>.
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_CAVda
		{
			// varchar(max) column, so no length is passed to AdjustValue here, unlike Cd_CAVda.
			get { return AdjustValue(this._Note_CAVda, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Note_CAVda != value)
				{
					this.SendPropertyChanging("Note_CAVda", this._Note_CAVda, value);
					this._Note_CAVda = value;
					this.SendPropertyChanged("Note_CAVda");
				}
			}
		}

		/// <summary>Wrap per DB field [Tipo] tinyint Not Null</summary>.
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, Description = "Tipo della Voce di Analisi 1 = Costo 2 = Ricavo", ChkName = "CK_CAVda_Tipo", ChkExpr = "([Tipo] = 2 or [Tipo] = 1)")]
		[Column(Storage= "_Tipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte Tipo
		{
			get { return this._Tipo; }
			set
			{
				// No guard on the value; only 1 and 2 pass CK_CAVda_Tipo, and anything else is
				// stored until validation rejects it.
				if (this._Tipo != value)
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>Wrap per DB field [Ts] timestamp Null</summary>.
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage= "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				// Binary is compared with !=, so equal bytes in separate instances count as
				// unchanged, while a switch between null and a value counts as a change.
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>Wrap per DB field [CAFormula] relation.</summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CAVda_CAFormula", Storage = "_Ref_CAFormula", ThisKey = "Cd_CAFormula", OtherKey = "Cd_CAFormula", IsForeignKey = true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				// Returns the referenced CAFormula, or null when there is none.
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				// Captures the current parent before anything changes, so it can be detached from
				// the old parent's Set_CAVda.
				var entity = this._Ref_CAFormula.Entity;
				// Runs even when the same object is assigned if the reference was never loaded or
				// assigned, so assigning null to an unloaded reference still marks it as assigned.
				if (!object.ReferenceEquals(entity, value) || !this._Ref_CAFormula.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_CAFormula");
					if (entity != null)
					{
						// The reference is cleared before the Remove, so the detach logic on the
						// old parent's set sees this entity as already unlinked.
						this._Ref_CAFormula.Entity = null;
						entity.Set_CAVda.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if (value != null)
					{
						// Adding to the new parent's set keeps the parent's side in step, then the
						// foreign-key storage is copied from the parent's key.
						value.Set_CAVda.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else
					{
						// No parent means the nullable key becomes null; the storage is written
						// directly, which skips the throw in the Cd_CAFormula setter.
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}

		/// <summary>Wrap per DB field [CAVdaGruppo] relation.</summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CAVda_CAVdaGruppo", Storage = "_Ref_CAVdaGruppo", ThisKey = "Id_CAVdaGruppo", OtherKey = "Id_CAVdaGruppo", IsForeignKey = true)]
		public CAVdaGruppo Ref_CAVdaGruppo
		{
			get
			{
				return this._Ref_CAVdaGruppo.Entity;
			}
			set
			{
				// Same sequence as Ref_CAFormula: capture the old parent, detach it, attach the
				// new one, then sync the key.
				var entity = this._Ref_CAVdaGruppo.Entity;
				if (!object.ReferenceEquals(entity, value) || !this._Ref_CAVdaGruppo.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_CAVdaGruppo");
					if (entity != null)
					{
						this._Ref_CAVdaGruppo.Entity = null;
						entity.Set_CAVda.Remove(this);
					}
					this._Ref_CAVdaGruppo.Entity = value;
					if (value != null)
					{
						value.Set_CAVda.Add(this);
						// The int key is copied from the new parent, so Id_CAVdaGruppo always
						// matches the assigned CAVdaGruppo.
						this._Id_CAVdaGruppo = value.Id_CAVdaGruppo;
					}
					else
					{
						// Setting the reference to null stores 0, the int default; that is not a
						// null key, because the column is int Not Null.
						this._Id_CAVdaGruppo = default(int);
					}
					this.SendPropertyChanged("Ref_CAVdaGruppo");
				}
			}
		}

		/// <summary>Wrap per DB field [AR_AE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AR_CAVda_AE", Storage = "_Set_AR_AE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AE")]
		public EntitySet<AR> Set_AR_AE
		{
			get { return _Set_AR_AE; }
			// Assign replaces the contents of the existing set rather than the set instance, so
			// its attach and detach callbacks stay in place and fire for each item added or
			// removed.
			set { this._Set_AR_AE.Assign(value); }
		}
		private void attach_AR_AE(AR entity)
		{
			// The changing notification is raised on this record, using the name of the child-side
			// reference, before that reference is pointed back here.
			this.SendPropertyChanging("Ref_CAVda_AE");
			// Setting the child's reference runs the child's own setter, which updates the child's
			// key column to this record's Cd_CAVda.
			entity.Ref_CAVda_AE = this;
		}
		private void detach_AR_AE(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			// Clearing the child's reference detaches the child from this record through the
			// child's setter.
			entity.Ref_CAVda_AE = null;
		}

		/// <summary>Wrap per DB field [AR_AI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AR_CAVda_AI", Storage = "_Set_AR_AI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AI")]
		public EntitySet<AR> Set_AR_AI
		{
			get { return _Set_AR_AI; }
			set { this._Set_AR_AI.Assign(value); }
		}
		private void attach_AR_AI(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			// AI variant: it keeps the child's Ref_CAVda_AI in step with membership in Set_AR_AI.
			entity.Ref_CAVda_AI = this;
		}
		private void detach_AR_AI(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = null;
		}

		/// <summary>Wrap per DB field [AR_VE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AR_CAVda_VE", Storage = "_Set_AR_VE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VE")]
		public EntitySet<AR> Set_AR_VE
		{
			get { return _Set_AR_VE; }
			set { this._Set_AR_VE.Assign(value); }
		}
		private void attach_AR_VE(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			// VE variant, wired to Ref_CAVda_VE.
			entity.Ref_CAVda_VE = this;
		}
		private void detach_AR_VE(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = null;
		}

		/// <summary>Wrap per DB field [AR_VI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_AR_CAVda_VI", Storage = "_Set_AR_VI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VI")]
		public EntitySet<AR> Set_AR_VI
		{
			get { return _Set_AR_VI; }
			set { this._Set_AR_VI.Assign(value); }
		}
		private void attach_AR_VI(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			// VI variant, wired to Ref_CAVda_VI.
			entity.Ref_CAVda_VI = this;
		}
		private void detach_AR_VI(AR entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo1_AE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo1_CAVda_AE", Storage = "_Set_ARGruppo1_AE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AE")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_AE
		{
			get { return _Set_ARGruppo1_AE; }
			set { this._Set_ARGruppo1_AE.Assign(value); }
		}
		private void attach_ARGruppo1_AE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			// Same pattern for ARGruppo1, whose AE, AI, VE and VI references each have their own
			// set here.
			entity.Ref_CAVda_AE = this;
		}
		private void detach_ARGruppo1_AE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			entity.Ref_CAVda_AE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo1_AI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo1_CAVda_AI", Storage = "_Set_ARGruppo1_AI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AI")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_AI
		{
			get { return _Set_ARGruppo1_AI; }
			set { this._Set_ARGruppo1_AI.Assign(value); }
		}
		private void attach_ARGruppo1_AI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = this;
		}
		private void detach_ARGruppo1_AI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo1_VE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo1_CAVda_VE", Storage = "_Set_ARGruppo1_VE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VE")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_VE
		{
			get { return _Set_ARGruppo1_VE; }
			set { this._Set_ARGruppo1_VE.Assign(value); }
		}
		private void attach_ARGruppo1_VE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = this;
		}
		private void detach_ARGruppo1_VE(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo1_VI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo1_CAVda_VI", Storage = "_Set_ARGruppo1_VI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VI")]
		public EntitySet<ARGruppo1> Set_ARGruppo1_VI
		{
			get { return _Set_ARGruppo1_VI; }
			set { this._Set_ARGruppo1_VI.Assign(value); }
		}
		private void attach_ARGruppo1_VI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = this;
		}
		private void detach_ARGruppo1_VI(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo2_AE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo2_CAVda_AE", Storage = "_Set_ARGruppo2_AE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AE")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_AE
		{
			get { return _Set_ARGruppo2_AE; }
			set { this._Set_ARGruppo2_AE.Assign(value); }
		}
		private void attach_ARGruppo2_AE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			// ARGruppo2 sets mirror the ARGruppo1 ones, one per suffixed reference.
			entity.Ref_CAVda_AE = this;
		}
		private void detach_ARGruppo2_AE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			entity.Ref_CAVda_AE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo2_AI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo2_CAVda_AI", Storage = "_Set_ARGruppo2_AI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AI")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_AI
		{
			get { return _Set_ARGruppo2_AI; }
			set { this._Set_ARGruppo2_AI.Assign(value); }
		}
		private void attach_ARGruppo2_AI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = this;
		}
		private void detach_ARGruppo2_AI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo2_VE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo2_CAVda_VE", Storage = "_Set_ARGruppo2_VE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VE")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_VE
		{
			get { return _Set_ARGruppo2_VE; }
			set { this._Set_ARGruppo2_VE.Assign(value); }
		}
		private void attach_ARGruppo2_VE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = this;
		}
		private void detach_ARGruppo2_VE(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo2_VI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo2_CAVda_VI", Storage = "_Set_ARGruppo2_VI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VI")]
		public EntitySet<ARGruppo2> Set_ARGruppo2_VI
		{
			get { return _Set_ARGruppo2_VI; }
			set { this._Set_ARGruppo2_VI.Assign(value); }
		}
		private void attach_ARGruppo2_VI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = this;
		}
		private void detach_ARGruppo2_VI(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo3_AE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo3_CAVda_AE", Storage = "_Set_ARGruppo3_AE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AE")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_AE
		{
			get { return _Set_ARGruppo3_AE; }
			set { this._Set_ARGruppo3_AE.Assign(value); }
		}
		private void attach_ARGruppo3_AE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			// ARGruppo3 follows the same four-way split, with each set bound to its own
			// foreign-key column.
			entity.Ref_CAVda_AE = this;
		}
		private void detach_ARGruppo3_AE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AE");
			entity.Ref_CAVda_AE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo3_AI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo3_CAVda_AI", Storage = "_Set_ARGruppo3_AI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_AI")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_AI
		{
			get { return _Set_ARGruppo3_AI; }
			set { this._Set_ARGruppo3_AI.Assign(value); }
		}
		private void attach_ARGruppo3_AI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = this;
		}
		private void detach_ARGruppo3_AI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_AI");
			entity.Ref_CAVda_AI = null;
		}

		/// <summary>Wrap per DB field [ARGruppo3_VE] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo3_CAVda_VE", Storage = "_Set_ARGruppo3_VE", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VE")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_VE
		{
			get { return _Set_ARGruppo3_VE; }
			set { this._Set_ARGruppo3_VE.Assign(value); }
		}
		private void attach_ARGruppo3_VE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = this;
		}
		private void detach_ARGruppo3_VE(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VE");
			entity.Ref_CAVda_VE = null;
		}

		/// <summary>Wrap per DB field [ARGruppo3_VI] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARGruppo3_CAVda_VI", Storage = "_Set_ARGruppo3_VI", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda_VI")]
		public EntitySet<ARGruppo3> Set_ARGruppo3_VI
		{
			get { return _Set_ARGruppo3_VI; }
			set { this._Set_ARGruppo3_VI.Assign(value); }
		}
		private void attach_ARGruppo3_VI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = this;
		}
		private void detach_ARGruppo3_VI(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CAVda_VI");
			entity.Ref_CAVda_VI = null;
		}

		/// <summary>Wrap per DB field [CARicSezVda] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CARicSezVda_CAVda", Storage = "_Set_CARicSezVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<CARicSezVda> Set_CARicSezVda
		{
			get { return _Set_CARicSezVda; }
			set { this._Set_CARicSezVda.Assign(value); }
		}
		private void attach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// From here the child types each have one unsuffixed Ref_CAVda, so each has a single
			// set.
			entity.Ref_CAVda = this;
		}
		private void detach_CARicSezVda(CARicSezVda entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [CARig] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CARig_CAVda", Storage = "_Set_CARig", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<CARig> Set_CARig
		{
			get { return _Set_CARig; }
			set { this._Set_CARig.Assign(value); }
		}
		private void attach_CARig(CARig entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Keeps CARig.Ref_CAVda pointing at this record while the row is in Set_CARig.
			entity.Ref_CAVda = this;
		}
		private void detach_CARig(CARig entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [CATes] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CATes_CAVda", Storage = "_Set_CATes", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<CATes> Set_CATes
		{
			get { return _Set_CATes; }
			set { this._Set_CATes.Assign(value); }
		}
		private void attach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Same pattern for CATes rows.
			entity.Ref_CAVda = this;
		}
		private void detach_CATes(CATes entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [CGConto] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGConto_CAVda", Storage = "_Set_CGConto", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<CGConto> Set_CGConto
		{
			get { return _Set_CGConto; }
			set { this._Set_CGConto.Assign(value); }
		}
		private void attach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Same pattern for CGConto rows.
			entity.Ref_CAVda = this;
		}
		private void detach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [CGMovR] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CGMovR_CAVda", Storage = "_Set_CGMovR", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return _Set_CGMovR; }
			set { this._Set_CGMovR.Assign(value); }
		}
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Same pattern for CGMovR rows.
			entity.Ref_CAVda = this;
		}
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [DORig] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DORig_CAVda", Storage = "_Set_DORig", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<DORig> Set_DORig
		{
			get { return _Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Same pattern for DORig rows.
			entity.Ref_CAVda = this;
		}
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		/// <summary>Wrap per DB field [DORigSpesa] relation.</summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DORigSpesa_CAVda", Storage = "_Set_DORigSpesa", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda")]
		public EntitySet<DORigSpesa> Set_DORigSpesa
		{
			get { return _Set_DORigSpesa; }
			set { this._Set_DORigSpesa.Assign(value); }
		}
		private void attach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			// Same pattern for DORigSpesa rows; removing a row from Set_DORigSpesa clears its
			// Ref_CAVda through the detach method below.
			entity.Ref_CAVda = this;
		}
		private void detach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_CAVda");
			entity.Ref_CAVda = null;
		}

		#endregion //Props

		#region Validate

		///<summary>Esegue le validazioni di tutti i campi con <see cref="CheckMethodAttribute.IsAuto"/> a <c>true</c></summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// When no list is passed, a local one is used, so the caller only sees the returned
			// boolean.
			messages = messages ?? new List<string>();
			// Every check runs even after a failure, so the list collects the name of each rule
			// that failed, not just the first.
			bool ok = true;
			// Failures are reported by constraint name; for example CADurata 0 and Tipo 3 add
			// CK_CAVda_CADurata and CK_CAVda_Tipo, and the method returns false.
			if (!ValidateCheck_CK_CAVda_CADurata(messages)) ok = false;
			if (!ValidateCheck_CK_CAVda_Cd_CAVda(messages)) ok = false;
			if (!ValidateCheck_CK_CAVda_Tipo(messages)) ok = false;
			return ok;
		}
		/// <summary>Ensure the check is respected to the rule :CADurata &gt;= 1 &amp;&amp; CADurata &lt;= 240</summary>
		[CheckMethod(Name = "CK_CAVda_CADurata", SourceCS = @"CADurata >= 1 && CADurata <= 240", SourceTS = @"sf.IsNotFalse(sf.AND(sf.GE({0}.CADurata, 1), sf.LE({0}.CADurata, 240)))", Columns = "CADurata", SourceSQL = "([CADurata]>=(1) AND [CADurata]<=(240))")]
		public bool ValidateCheck_CK_CAVda_CADurata(List<string> messages)
		{
			// Inclusive range: 1 and 240 pass, while 0 and 241 fail and add the constraint name to
			// messages.
			if (CADurata >= 1 && CADurata <= 240)
				return true;
			messages.Add("CK_CAVda_CADurata");
			return false;
		}
		/// <summary>Ensure the check is respected to the rule :Cd_CAVda &lt;&gt; ''</summary>
		[CheckMethod(Name = "CK_CAVda_Cd_CAVda", SourceCS = @"Cd_CAVda.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_CAVda, """"))", Columns = "Cd_CAVda", SourceSQL = "([Cd_CAVda] <> '')")]
		public bool ValidateCheck_CK_CAVda_Cd_CAVda(List<string> messages)
		{
			// Trailing spaces are trimmed before the test, so a char(12) key made only of spaces
			// counts as empty and fails, while "ABC" followed by padding passes.
			if (Cd_CAVda.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_CAVda_Cd_CAVda");
			return false;
		}
		/// <summary>Ensure the check is respected to the rule :sf.In(Tipo, 2, 1)</summary>
		[CheckMethod(Name = "CK_CAVda_Tipo", SourceCS = @"sf.In(Tipo, 2, 1)", SourceTS = @"sf.IsNotFalse(({0}.Tipo === 2 || {0}.Tipo === 1))", Columns = "Tipo", SourceSQL = "([Tipo] = 2 or [Tipo] = 1)")]
		public bool ValidateCheck_CK_CAVda_Tipo(List<string> messages)
		{
			// Tipo is widened to int for sf.In; only 1 and 2 pass, so the 0 that a new entity
			// starts with fails.
			if (sf.In<int>(Tipo, 2, 1))
				return true;
			messages.Add("CK_CAVda_Tipo");
			return false;
		}

		#endregion //Validate

		#region PK Class

		/// <summary>Classe PK di utilità per la tabella/vista CAVda.</summary>
		public class PK : IPK, IResourceId
		{

			/// <summary>
			/// The single key value; it is a public field, so it can be changed after the PK is
			/// built.
			/// </summary>
			public string Cd_CAVda;
			/// <summary>
			/// Every CAVda key belongs to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string Cd_CAVda)
			{
				this.Cd_CAVda = Cd_CAVda;
			}

			/// <summary>Crea un oggetto PK per la tabella/vista CAVda.</summary>
			public PK(string Cd_CAVda)
			{
				this.initialize(Cd_CAVda);
			}

			/// <summary>Crea un oggetto PK per la tabella/vista CAVda.</summary>
			public PK(object[] pk, DC dc = null)
			{
				// Only the first array element is used; Convert.ToString turns a null element into
				// an empty string, and an empty array throws before anything is set.
				this.initialize(Convert.ToString(pk[0]));
			}

			/// <summary>Crea un oggetto PK per la tabella/vista CAVda.</summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc)
			{ }

			/// <summary>Una stringa che rappresenta il where per ottenere la chiave specificata.</summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key is formatted with ToDLinq so it can sit in a dynamic-LINQ string; the
				// filter tests only Cd_CAVda.
				var filter = @"Cd_CAVda = " + Cd_CAVda.ToDLinq();
				// A null, empty or whitespace-only extraFilter leaves the key filter alone.
				if (extraFilter.IsNullOrWhiteSpace())
					return filter;
				// Both parts are wrapped in parentheses before being joined with &&, so an extra
				// filter containing || cannot widen the match; for example "Tipo == 1" gives (key
				// filter) && (Tipo == 1).
				return ((string)"({0}) && ({1})").Merge(filter, extraFilter);
			}

			/// <summary>Un'espressione where per ottenere la primary key dai valori passati.</summary>
			public Expression<Func<CAVda, bool>> ToWhere()
			{
				// The lambda captures this PK object, so the key is read from the field each time
				// the expression is evaluated.
				return e => e.Cd_CAVda == Cd_CAVda;
			}

			/// <summary>Restituisce il token che rappresenta la chiave primaria.</summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes a one-element array; PK(ResourceId) decodes it back with a single string
				// type.
				return ResourceId.Encode(new object[] { Cd_CAVda });
			}

			public override string ToString()
			{
				// Returns the bare key; the field must be set, or this call throws.
				return Cd_CAVda.ToString();
			}

		}

		#endregion //PK Class
	}
}
