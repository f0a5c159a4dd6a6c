namespace Tornenix.ERP.DBM {
	using System;
	using System.Linq;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Linq.Mapping;
	using System.Data.Linq;
	using System.Linq.Expressions;
    using System.ComponentModel;
    using System.Collections.Generic;
	using System.Diagnostics;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.ERP.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

    #region VBReparto
    
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.VBReparto")]
	[DbTable(Name="dbo.VBReparto", PrimaryKeys="Cd_VBReparto")]
	[Serializable]
	[DebuggerDisplay("VBReparto [{Cd_VBReparto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	public class VBReparto : DbmEntity {

		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VBReparto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteVBReparto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Tipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AR> _Set_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARGruppo1> _Set_ARGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARGruppo2> _Set_ARGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARGruppo3> _Set_ARGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VBSconR> _Set_VBSconR;

		#endregion

		#region Constructor

		/// <summary>
		/// Inizializza una nuova istanza di <see cref="VBReparto"/> popolando la proprietà <see cref="ChangeTracker"/> e inizializzando il model a partire dalla definizione delle colonne e associazioni.
		/// </summary>
		/// <remarks>
		/// Evita di utilizzare questo costruttore per creare una nuova entry: utilizza al suo posto il costruttore con parametri.
		/// </remarks>
		public VBReparto()
		{
			this.ChangeTracker = new ChangeTracker();
			// The key starts as two spaces, the char(2) width, which fails
			// CK_VbReparto_Cd_VbReparto until a real code is set.
			this.Cd_VBReparto = "  ";
			this.Descrizione = String.Empty;
			// "B" matches the column default and is one of the two values CK_VBReparto_Tipo
			// accepts.
			this.Tipo = "B";
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			// Each child set is wired to attach and detach callbacks that keep the child's
			// Ref_VBReparto pointing back at this entity.
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_ARGruppo1 = new EntitySet<ARGruppo1>(new Action<ARGruppo1>(this.attach_ARGruppo1), new Action<ARGruppo1>(this.detach_ARGruppo1));
			this._Set_ARGruppo2 = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2), new Action<ARGruppo2>(this.detach_ARGruppo2));
			this._Set_ARGruppo3 = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3), new Action<ARGruppo3>(this.detach_ARGruppo3));
			this._Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(this.attach_VBSconR), new Action<VBSconR>(this.detach_VBSconR));
		}
        /// <summary>
		/// Inizializza una nuova istanza di <see cref="VBReparto"/> predisponendolo per la creazione di una nuova entry.
		/// </summary>
        /// <param name="cd_VBReparto">Inizializza <see cref="Cd_VBReparto"/></param>
		/// <remarks>
		/// Questo costruttore presuppone la presenza del valore chiave. Se è una chiave auto-generante in quei casi va fornito un valore temporaneo.
		/// </remarks>
		public VBReparto(string cd_VBReparto) : this()
		{
			// The key passes through the Cd_VBReparto setter, so it is adjusted to the column
			// length of 2 like any later assignment.
			this.Cd_VBReparto = cd_VBReparto;
		}

		#endregion

        #region PK Overrides

        /// <summary>
        /// Indica il PK dell'entità: questa implementazione corrente è utilizzata da 
        /// <seealso cref="DbmEntity.Equals(Object)"/>
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK
        {
            get
            {
                // A new PK is built on every read from the current code, so equality via
                // DbmEntity.Equals follows later key changes.
                return new VBReparto.PK(this.Cd_VBReparto);
            }
        }

        /// <summary>
        /// Restituisce il PK dell'entità, questa implementazione non è utilizzata nella libreria corrente ma sono utilizzate quelle esplicitamente implementate.
        /// PK_XXX.
        /// </summary>
        /// <remarks>
        /// Questa proprietà non è utilizzata perché ci sono problemi di prestazioni, difatti sono preferibili gli accessi diretti tramite metodi nativi (senza uso di Reflection).
        /// </remarks>
        [Newtonsoft.Json.JsonIgnore]
        public VBReparto.PK PK1  
        {
            get
            {
                return new VBReparto.PK(this.Cd_VBReparto);
            }
        } // PK

        /// <summary>
        /// Restituisce il PK dell'entità come Array di Object, questa implementazione non è utilizzata nella libreria corrente.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] {this.Cd_VBReparto };
            }

        } 

        /// <summary>
        /// Restituisce il PK dell'entità come Array di stringhe formattati per Sql Literal, utilizzata nella stringa di unicizzazione dei messaggi di toast (tramite HashCode)
        /// / </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                // The code is formatted as an SQL literal, so the string is ready for SQL text
                // such as the hash used for toast messages.
                return new string[] {this.Cd_VBReparto.ToSqlLiteral() };
            }
        }
        #endregion

        #region ToDLinqWhere

		/// <summary>
		/// Restituisce una stringa compatibile con i filtri <c>Dynamic LINQ</c> utilizzabile per rappresentare la PK in una unica <c>string</c>. Tenere presente che il supporto dei vari linguaggi non è completo per cui solo gli esempi nella documentazione di Dynamic LINQ sono supportati!
		/// </summary>
		/// <example>
		/// <code>
		/// Db0FilterClause = VBReparto.ToDLinqWhere(VBReparto.ResourceId);
		/// </code>
		/// <c>Db0FilterClause</c>: <c>"Cd_VBReparto = SqlLiteral.String("123"))"</c>
        /// </example>
        /// <param name="resourceId">Codifica i dati da utilizzare per generare la stringa DLinq.</param>
		/// <param name="extraFilter">Filtro extra se da aggiungere al risultato con operatore "and", se <c>null</c> non è applicato. </param>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
            // The ResourceId is decoded into a PK, which builds the filter; a blank extraFilter
            // leaves only the key clause.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Restituisce una <c>Expression</c> idonea a costruire una query LINQ (da utilizzare ad es. con Where) per l'accesso ai dati tramite la PK
        /// indicata ne array <c>pks</c>. I valori <c>null</c> nell'array sono considerati placeholders che si riferiscono a chiave auto-generante.
        /// Il parametro va passato come <c>Array</c> per disambiguare le chiavi a più colonne e poter applicare direttamente direttamente il filtro alla tabella.
        /// </summary>
        /// <param name="pks"></param>
        /// <returns></returns>
        public static Expression<Func<VBReparto, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        #endregion

        #region FindByPK

        private static IQueryable<VBReparto> findByPK(DC dc, string Cd_VBReparto)
        {
        	// Shared base query for all FindByPK overloads, filtering by the key only.
        	return dc.VBReparto.Where(e => e.Cd_VBReparto == Cd_VBReparto);
        }

		/// <summary>
		/// Restituisce l'entità relativa ai valori chiave passati per parametro.
		/// </summary>
		/// <param name="Cd_VBReparto">Valore della colonna <c>Cd_VBReparto</c></param>
		/// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
		public static VBReparto FindByPK(DC dc, string Cd_VBReparto, string extraWhere = null)
		{
			// FirstOrDefault returns null when no department has the code.
			var query = findByPK(dc, Cd_VBReparto);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

        /// <summary>
        /// Restituisce l'entità relativa ai valori chiave passati per parametro.
        /// </summary>
        /// <param name="pk">Fornisce la chiave per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static VBReparto FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_VBReparto, extraWhere);
        }

        /// <summary>
		/// Restituisce l'entità relativa ai valori chiave passati per parametro.
		/// </summary>
        /// <param name="pks">Fornisce gli array di chiavi per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static VBReparto FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Restituisce come oggetto anonimo i valori campi indicati nell'azione di join con l'entità impostata in base ai valori chiave passati per parametro.
		/// </summary>
        /// <param name="dc">Data Context</param>
        /// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
		/// <param name="Cd_VBReparto">Valore della colonna <c>Cd_VBReparto</c></param>
		/// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
		public static object FindByPK(DC dc, string projection, string Cd_VBReparto, string extraWhere = null) 
		{
            IQueryable select = findByPK(dc, Cd_VBReparto);
            if (extraWhere != null) select = select.Where(extraWhere);
            // extraWhere is applied before the projection, so extraWhere can name any member of
            // VBReparto, projected or not.
            if (projection != null) select = select.Select("new(" + projection + ")");
            // The query is materialised to a list before taking the first element.
            return select.ToList<object>().FirstOrDefault();
        }
        /// <summary>
        /// Restituisce come oggetto anonimo i valori campi indicati nell'azione di join con l'entità impostata in base ai valori chiave passati per parametro.
        /// </summary>
        /// <param name="dc">Data Context</param>
        /// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
        /// <param name="pk">Fornisce la chiave per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_VBReparto, extraWhere);
        }
        /// <summary>
        /// Restituisce come oggetto anonimo i valori campi indicati nell'azione di join con l'entità impostata in base ai valori chiave passati per parametro.
        /// </summary>
        /// <param name="dc">Data Context</param>
        /// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
        /// <param name="pks">Fornisce gli array di chiavi per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        /// <summary>
		/// Restituisce i valori disponibili per l'entità in base ai valori chiave passati per parametro, il lettore è istanziato tramite la query indicata nella proiezione.
		/// </summary>
        /// <param name="dc">Data Context</param>
		/// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
		/// <param name="Cd_VBReparto">Valore della colonna <c>Cd_VBReparto</c></param>
		/// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_VBReparto, string extraWhere = null)
		{
            IQueryable select = findByPK(dc, Cd_VBReparto);
            if (extraWhere != null) select = select.Where(extraWhere);
            if (projection != null) select = select.Select("new(" + projection + ")");
            // The returned reader keeps the connection in use; the caller has to dispose it.
            return dc.GetSqlCommand(select).ExecReader(CommandBehavior.Default);
        }
        /// <summary>
        /// Restituisce i valori disponibili per l'entità in base ai valori chiave passati per parametro, il lettore è istanziato tramite la query indicata nella proiezione.
        /// </summary>
        /// <param name="dc">Data Context</param>
        /// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
        /// <param name="pk">Fornisce la chiave per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_VBReparto, extraWhere);
        }
        /// <summary>
        /// Restituisce i valori disponibili per l'entità in base ai valori chiave passati per parametro, il lettore è istanziato tramite la query indicata nella proiezione.
        /// </summary>
        /// <param name="dc">Data Context</param>
        /// <param name="projection">Insieme dei campi da mostrare separati da virgola, il risultato sarà ritornato sottoforma di oggetto anonimo </param>
        /// <param name="pks">Fornisce gli array di chiavi per leggere l'entità</param>
        /// <param name="extraWhere">Filtro extra se da aggiungere alla query di base, se <c>null</c> non è applicato. </param>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        #region AttachToContext

		/// <summary>
		/// Collega l'entità al data context indicato e, in modo opzionale, anche i figli. Se il <i>data context</i> ha il
		/// caricamento differito abilitato viene sollevata un'eccezione.
		/// </summary>
		/// <param name="dc"><see cref="DC"/> a cui agganciare l'entità</param>
		/// <param name="attachChildren">Se impostato a <c>true</c> aggancia anche tutti i figli di prima generazione al datacontext
		/// in modo da essere trattati anche quelli nelle operazioni di salvataggio</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving needs DeferredLoadingEnabled off, so that walking the child sets below does
			// not trigger lazy queries against the context.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// The entity itself is attached before its children, which are each attached with
			// their own children in turn.
			base.AttachToContext(dc);
			// Children are attached only for entities that are not being inserted; a new row's
			// children follow their own save path.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var obj in this.Set_AR)
				{
					obj.AttachToContext(dc, true);
				}
				foreach (var obj in this.Set_ARGruppo1)
				{
					obj.AttachToContext(dc, true);
				}
				foreach (var obj in this.Set_ARGruppo2)
				{
					obj.AttachToContext(dc, true);
				}
				foreach (var obj in this.Set_ARGruppo3)
				{
					obj.AttachToContext(dc, true);
				}
				foreach (var obj in this.Set_VBSconR)
				{
					obj.AttachToContext(dc, true);
				}
			}
		}
		#endregion

		#region Clone

		/// <summary>
		/// Restituisce un clone dell'entità.
		/// </summary>
		/// <param name="changes">Se <c>null</c> effettua un clone senza alterazioni, se al contrario è valorizzato riutilizza la lista
		/// con la quale adatta la copia. Le entry sono comunque adattate alla struttura dati.</param>
		public VBReparto Clone(Dictionary<string, object> changes = null) 
        {
#region sp_generate_auto_fix_region
            // The clone is built with the parameterless constructor, so its relation sets start
            // empty and only column values are copied; fields are written directly to skip change
            // notification.
            VBReparto entity = new VBReparto();
			if (changes == null) 
            {
				// Without changes the raw fields are copied unchanged, skipping AdjustValue.
				entity._Cd_VBReparto = this._Cd_VBReparto;
				entity._Cd_Aliquota = this._Cd_Aliquota;
				entity._Descrizione = this._Descrizione;
				entity._NoteVBReparto = this._NoteVBReparto;
				entity._Tipo = this._Tipo;
				entity._Ts = this._Ts;
            } 
            else 
            {
				// With a changes dictionary every value is passed through AdjustValue with the
				// same nullability and length as the matching property, so a supplied "A" for the
				// code is normalised just as the setter would do it. Missing keys fall back to
				// this instance's values.
				entity._Cd_VBReparto = this.AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto), false, 2);
				entity._Cd_Aliquota = this.AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), true, 3);
				entity._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				entity._NoteVBReparto = this.AdjustValue(changes.GetValueOrDefault("NoteVBReparto", this._NoteVBReparto), true);
				entity._Tipo = this.AdjustValue(changes.GetValueOrDefault("Tipo", this._Tipo), false, 1);
				// Ts is copied as given, since the version column takes no length or null
				// adjustment.
				entity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
			return entity;
            #endregion
        }
        
        /// <summary>
        /// Non-generic entry point used through the DbmEntity base, delegating to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion

		#region GetOriginalEntity

		/// <summary>
		/// Restituisce la entry come era stata letta dal database.
		/// </summary>
 		public VBReparto GetOriginalEntity()
 		{
 			return this.GetOriginalEntity<VBReparto>();
 		}
 
 		/// <summary>
 		/// Permette di leggere il valore originale della colonna specificata (come da database).
 		/// </summary>
 		/// <param name="lamdba">Colonna (che implementa la NotifyPropertyChanged)</param>
 		public T GetMemberOriginalValue<T>(Expression<Func<VBReparto, T>> lamdba) 
 		{
 			return base.GetMemberOriginalValue<VBReparto, T>(lamdba);
 		}
 
 		/// <summary>
 		/// Permette di verificare se una determinata colonna è stata modificata rispetto al database.
 		/// </summary>
 		/// <param name="lamdba">Colonna (che implementa la NotifyPropertyChanged)</param>
 		public bool IsMemberModified<T>(Expression<Func<VBReparto, T>> lamdba) 
 		{
 			return base.IsMemberModified<VBReparto, T>(lamdba);
 		} 
 		#endregion

        /// <summary>
		/// Valorizza una stringa che identifica univocamente l'entità a petto delle sole chiavi, del tipo: Cd_VBReparto: "123"
		/// </summary>
		public override string ToString()
        {
			return String.Format("VBReparto(Cd_VBReparto: {0})", this.Cd_VBReparto);
        }

		#region Columns

		/// <summary>
		/// The check constraint rejects an empty code; ValidateCheck_CK_VbReparto_Cd_VbReparto
		/// mirrors it in code.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, ChkName = "CK_VbReparto_Cd_VbReparto", ChkExpr = "([Cd_VbReparto] <> '')")]
		[Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_VBReparto
		{
			get
			{
				// Both getter and setter adjust to length 2 with null not allowed, so comparisons
				// below see the same normalised value that is stored.
				return this.AdjustValue(this._Cd_VBReparto, false, 2);
			}
			set
			{
				value = this.AdjustValue(value, false, 2);
				// Change events fire only when the adjusted value really differs, so reassigning
				// an equal code leaves the entity unmodified.
				if (this._Cd_VBReparto != value)
				{
					this.SendPropertyChanging("Cd_VBReparto", this._Cd_VBReparto, value);
					this._Cd_VBReparto = value;
					this.SendPropertyChanged("Cd_VBReparto");
				}
			}
		}

		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get
			{
				// The aliquota code allows null and is adjusted to length 3.
				return this.AdjustValue(this._Cd_Aliquota, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_Aliquota != value)
				{
					// Once Ref_Aliquota is loaded or assigned, the code can only change through
					// Ref_Aliquota; changing it here would let the column and the referenced
					// entity disagree.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string NoteVBReparto
		{
			get
			{
				return this.AdjustValue(this._NoteVBReparto, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._NoteVBReparto != value)
				{
					this.SendPropertyChanging("NoteVBReparto", this._NoteVBReparto, value);
					this._NoteVBReparto = value;
					this.SendPropertyChanged("NoteVBReparto");
				}
			}
		}

		/// <summary>
		/// Only "B" or "S" are valid, enforced both by the database check and by
		/// ValidateCheck_CK_VBReparto_Tipo.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"B\"", Description = "(B) Bene - (S) Servizio", ChkName = "CK_VBReparto_Tipo", ChkExpr = "([Tipo]='B' OR [Tipo]='S')")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get
			{
				return this.AdjustValue(this._Tipo, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				if (this._Tipo != value)
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// Ts is the row version: generated by the database, refreshed after every save and used
		/// for concurrency checks.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary is compared by reference here, so assigning a different instance with the
				// same bytes still raises change events.
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Associations

		[Newtonsoft.Json.JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_VbReparto_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				Aliquota previous = this._Ref_Aliquota.Entity;
				// The setter runs when the target differs or the reference was never loaded or
				// assigned, so assigning null to an untouched reference still clears Cd_Aliquota
				// and raises the change events.
				if ((object)previous != (object)value || !this._Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_Aliquota");
					if ((object)previous != null)
					{
						// The old Aliquota's reference is cleared before removing this entity from
						// its Set_VBReparto, so any callback from that removal finds this side
						// already unlinked and does not recurse back into this setter.
						this._Ref_Aliquota.Entity = null;
						previous.Set_VBReparto.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((object)value != null)
					{
						value.Set_VBReparto.Add(this);
						// The key column is written through the field, not the Cd_Aliquota
						// property, because that property throws
						// ForeignKeyReferenceAlreadyHasValueException once Ref_Aliquota holds a
						// value.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = null;
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		[Association(Name = "FK_AR_VbReparto", Storage = "_Set_AR", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto")]
		public EntitySet<AR> Set_AR
		{
			get
			{
				return this._Set_AR;
			}
			set
			{
				// Assign replaces the whole set content, running detach on old members and attach
				// on new ones.
				this._Set_AR.Assign(value);
			}
		}

		private void attach_AR(AR entity)
		{
			// The callback sets the child's back-reference, keeping both sides of the
			// FK_AR_VbReparto relation in step when items are added to Set_AR.
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = this;
		}

		private void detach_AR(AR entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			// Removing a child from the set clears its reference to this department.
			entity.Ref_VBReparto = null;
		}

		[Association(Name = "FK_ARGruppo1_VbReparto", Storage = "_Set_ARGruppo1", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto")]
		public EntitySet<ARGruppo1> Set_ARGruppo1
		{
			get
			{
				return this._Set_ARGruppo1;
			}
			set
			{
				this._Set_ARGruppo1.Assign(value);
			}
		}

		private void attach_ARGruppo1(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = this;
		}

		private void detach_ARGruppo1(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = null;
		}

		[Association(Name = "FK_ARGruppo2_VbReparto", Storage = "_Set_ARGruppo2", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto")]
		public EntitySet<ARGruppo2> Set_ARGruppo2
		{
			get
			{
				return this._Set_ARGruppo2;
			}
			set
			{
				this._Set_ARGruppo2.Assign(value);
			}
		}

		private void attach_ARGruppo2(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = this;
		}

		private void detach_ARGruppo2(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = null;
		}

		[Association(Name = "FK_ARGruppo3_VbReparto", Storage = "_Set_ARGruppo3", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto")]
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

		private void attach_ARGruppo3(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = this;
		}

		private void detach_ARGruppo3(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = null;
		}

		[Association(Name = "FK_VbSconR_VbReparto", Storage = "_Set_VBSconR", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto")]
		public EntitySet<VBSconR> Set_VBSconR
		{
			get
			{
				return this._Set_VBSconR;
			}
			set
			{
				this._Set_VBSconR.Assign(value);
			}
		}

		private void attach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = this;
		}

		private void detach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_VBReparto");
			entity.Ref_VBReparto = null;
		}

		#endregion

		#region Cusom Methods

		/// <summary>
		/// Esegue tutti i check definiti per l'entità.
		/// </summary>
		/// <param name="messages">Eventualmente popolata coi nomi dei check non superati</param>
		/// <returns>Se <c>false</c> almeno un check non supera la validazione</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced so the checks can always add their names; the caller only
			// sees the names if it passed its own list.
			messages = messages ?? new List<string>();
			bool valid = true;
			// Both checks run even after a failure, so messages collects every failing check, not
			// just the first.
			if (!ValidateCheck_CK_VbReparto_Cd_VbReparto(messages)) valid = false;
			if (!ValidateCheck_CK_VBReparto_Tipo(messages)) valid = false;
			return valid;
		}

		/// <summary>
        /// [CK_VbReparto_Cd_VbReparto] (ChkValid=True IsActive=True)
        /// Exp. CS: (Cd_VBReparto.TrimEnd() != String.Empty), TS: sf.IsNotFalse(sf.NE({0}.Cd_VBReparto, "")), SQL: ([Cd_VbReparto] <> '')
        /// </summary>
        /// <param name="messages">Eventualmente popolata col nome del check non superato</param>
        /// <returns>Se <c>false</c> almeno un check non supera la validazione</returns>
        [CheckMethod(Name = "CK_VbReparto_Cd_VbReparto",
            SourceCS = "Cd_VBReparto.TrimEnd() != String.Empty",
            SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_VBReparto, \"\"))",
            Columns = "Cd_VBReparto",
            SourceSQL = "([Cd_VbReparto] <> '')")]
        public bool ValidateCheck_CK_VbReparto_Cd_VbReparto(List<string> messages) 
        {
			// TrimEnd makes a code of only spaces, such as the constructor default "  ", count as
			// empty.
			if (this.Cd_VBReparto.TrimEnd() != String.Empty) return true;
			messages.Add("CK_VbReparto_Cd_VbReparto");
			return false;
		}

        /// <summary>
        /// [CK_VBReparto_Tipo] (ChkValid=True IsActive=True)
        /// Exp. CS: sf.NnIn(Tipo, "B", "S"), TS: sf.IsNotFalse(({0}.Tipo === "B" || {0}.Tipo === "S")), SQL: ([Tipo]='B' OR [Tipo]='S')
        /// </summary>
        /// <param name="messages">Eventualmente popolata col nome del check non superato</param>
        /// <returns>Se <c>false</c> almeno un check non supera la validazione</returns>
        [CheckMethod(Name = "CK_VBReparto_Tipo",
            SourceCS = "sf.NnIn(Tipo, \"B\", \"S\")",
            SourceTS = "sf.IsNotFalse(({0}.Tipo === \"B\" || {0}.Tipo === \"S\"))",
            Columns = "Tipo",
            SourceSQL = "([Tipo]='B' OR [Tipo]='S')")]
        public bool ValidateCheck_CK_VBReparto_Tipo(List<string> messages) 
        {
			// sf.NnIn is the call the check attribute declares for Tipo in "B" or "S".
			if (sf.NnIn(Tipo, "B", "S")) return true;
			messages.Add("CK_VBReparto_Tipo");
			return false;
		}

        #endregion

		#region PK

		/// <summary>
		/// Chiave primaria dell'entità <see cref="VBReparto"/>.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public string Cd_VBReparto;

			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}

			private void initialize(string Cd_VBReparto)
			{
				this.Cd_VBReparto = Cd_VBReparto;
			}

			public PK(string Cd_VBReparto)
			{
				initialize(Cd_VBReparto);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only the first array element is used, converted to string; a null element
				// becomes an empty string.
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// The ResourceId is decoded as one string value, matching the single-column key.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Cd_VBReparto = " + this.Cd_VBReparto.ToDLinq();
				// With a null or blank extraFilter the key clause is returned alone; otherwise
				// both are wrapped in brackets and joined with &&.
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return "({0}) && ({1})".Merge(new object[] { where, extraFilter });
			}

			public Expression<Func<VBReparto, bool>> ToWhere()
			{
				// The lambda reads this PK's field when the query runs, so later changes to
				// Cd_VBReparto on the same PK affect the filter.
				return e => e.Cd_VBReparto == this.Cd_VBReparto;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the code, with skipTenant left unused, so the result round-trips
				// through the ResourceId constructor above.
				return ResourceId.Encode(new object[] { this.Cd_VBReparto });
			}

			public override string ToString()
			{
				return this.Cd_VBReparto.ToString();
			}
		} // PK

		#endregion
    } // VBReparto
	#endregion
} // Tornenix.ERP.DBM
