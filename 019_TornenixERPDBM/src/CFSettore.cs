namespace Tornenix.ERP.DBM  
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.Data;

	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;

	/// <summary>
	/// Classe di tipo Entity per l’accesso ai dati tramite Linq di LinqToSql.
	/// Questa classe è stata generata dalla classe DbmCreateModel in funzione della tabella SQL [dbo.CFSettore]
	/// </summary>
	[Serializable]
	[DebuggerDisplay("CFSettore [{Cd_CFSettore}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFSettore")]
	[DbTable(Name = "dbo.CFSettore", PrimaryKeys = "Cd_CFSettore")]
	public class CFSettore: DbmEntity
	{
		#region Dichiarazione dei campi privati da collegare alle colonne fisiche delle tabelle
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFSettore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF; 
		#endregion

		#region constructors

		public CFSettore()
		{
			ChangeTracker = new ChangeTracker();
			
			// The three-space default has the column's full length but fails
			// CK_CFSettore_Cd_CFSettore, so a new entity does not validate until a real code is
			// assigned.
			Cd_CFSettore              = "   ";
			Descrizione               = String.Empty;
			
			this._Set_CF = new EntitySet<CF>(this.attach_CF, this.detach_CF); 
		}


		public CFSettore(string cd_CFSettore): this()
		{
			Cd_CFSettore = cd_CFSettore;
		}

		#endregion

		/// <summary>
		/// Restituisce un nuovo PK basato sui suoi valori di chiave
		/// </summary>
		[JsonIgnore]
		override public IPK IPK
		{
			get
			{
				// A new PK is built on every read, so it reflects the current code but is not tied
				// to this entity.
				return new CFSettore.PK(this.Cd_CFSettore);
			}
		}

		/// <summary>
		/// Restituisce un nuovo PK basato sui suoi valori di chiave
		/// </summary>
		[JsonIgnore]
		public CFSettore.PK PK1
		{
			get
			{
				return new CFSettore.PK(this.Cd_CFSettore);
			}
		}

		/// <summary>
		/// Restituisce il PK sotto forma di array di oggetti.
		/// </summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray
		{
			get
			{
				return new Object[] {this.Cd_CFSettore};
			}
		}


		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// The key is rendered as an SQL literal, not a parameter, for building SQL text.
				return new string[] {this.Cd_CFSettore.ToSqlLiteral()};
			}
		}



			/// <summary>
		/// Restituisce la clausola SQL 'where' per accedere alla riga identificata dalla risorsa specificata
		/// </summary>
		/// <param name="resourceId">risorsa da cui ottentere i valori della chiave primaria</param>
		/// <param name="extraFilter">condizione aggiuntiva OPZIONALE</param>
		/// <returns>La clausola where richiesta.</returns>
		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null) { return new CFSettore.PK(resourceId, null).ToDLinqWhere(extraFilter); }
		

		/// <summary>
		/// Restituisce un'espressione Lambda da utilizzarsi nella condizione .Where(...) di un'operatore LambdaToSql 
		/// per identificare le righe della tabella CFSettore comprese all'interno delle chiavi primarie specificate.
		/// </summary>
		public static Expression<Func<CFSettore, Boolean>> PkToWhere(Object[] pks)          { return new CFSettore.PK(pks).ToWhere(); }
		

		/// <summary>
		/// Formula la query per trovare la riga identificata dalla PK specificata.
		/// </summary>
		private static IQueryable<CFSettore> findByPK(DC dc, String Cd_CFSettore)
		{
			return dc.CFSettore.Where(e => e.Cd_CFSettore == Cd_CFSettore);
		}


		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="Cd_CFSettore"></param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>CFSettore o NULL</returns>
		public static CFSettore FindByPK(DC dc, String Cd_CFSettore, String extraWhere = null)
		{
			// The key filter and the optional extraWhere are applied; FirstOrDefault returns null
			// when no row matches.
			var query = findByPK(dc, Cd_CFSettore);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto</param>
		/// <param name="pk">valore PK da cercare</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>CFSettore o NULL</returns>
		public static CFSettore FindByPK(DC dc, CFSettore.PK pk, String extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CFSettore, extraWhere);		
		}

		
		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="pks">Array *convertile a una stringa Linq* di valori delle chiavi</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>CFSettore o NULL</returns>
		public static CFSettore FindByPK(DC dc, Object[] pks, String extraWhere = null)
		{
			// The key array is converted through PK, so only its first element counts.
			return FindByPK(dc, new CFSettore.PK(pks, dc), extraWhere);
		} 



		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="Cd_CFSettore"></param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>Oggetto anonimo o NULL</returns>
		public static object FindByPK(DC dc, string projection, String Cd_CFSettore, String extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CFSettore);
			if (extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can use any member name
			// of the entity, projected or not.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// The query is materialized before FirstOrDefault, so the result is null when no row
			// matches.
			return query.ToList<object>().FirstOrDefault();
		}


		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="pk">valore PK da cercare</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>Oggetto anonimo o NULL</returns>
		public static object FindByPK(DC dc, string projection, CFSettore.PK pk, String extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CFSettore, extraWhere);		
		}

		
		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="pks">Array *convertile a una stringa Linq* di valori delle chiavi</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>Oggetto anonimo o NULL</returns>
		public static object FindByPK(DC dc, string projection, Object[] pks, String extraWhere = null)
		{
			return FindByPK(dc, projection, new CFSettore.PK(pks, dc), extraWhere);
		} 



		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="Cd_CFSettore"></param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>SqlDataReader</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, String Cd_CFSettore, String extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CFSettore);
			if (extraWhere != null) query = query.Where(extraWhere); 
			// Projection and extraWhere follow the same order as in FindByPK, so extraWhere refers
			// to the entity's members.
			if (projection     != null) query = query.Select("new(" + projection + ")");
			// The open reader goes back to the caller, which owns it and must dispose it.
			return dc.GetSqlCommand(query).ExecReader();
		}


		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="pk">valore PK da cercare</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>SqlDataReader</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, CFSettore.PK pk, String extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CFSettore, extraWhere);		
		}

		
		/// <summary>
		/// Restituisce la riga della tabella [dbo.CFSettore] identificata dalla PK specificata.
		/// </summary>
		/// <param name="dc">DC aperto del DataContext</param>
		/// <param name="projection">Nomi di colonne separati da virgola</param>
		/// <param name="pks">Array *convertile a una stringa Linq* di valori delle chiavi</param>
		/// <param name="extraWhere">Eventuale condizione where di Linq in chiamate innestate set_NomeEntità(extraWhere)</param>
		/// <returns>SqlDataReader</returns>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, String extraWhere = null)
		{
			return FindByPK1(dc, projection, new CFSettore.PK(pks, dc), extraWhere);
		} 



		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// Saving requires a DataContext with deferred loading turned off; any other context is
			// rejected before anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			base.AttachToContext(dc);
			// Children are attached only when this entity is not a pending insert, and only when
			// attachChildren is true.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)   
			{
				foreach(CF e in this.Set_CF)                                  { e.AttachToContext(dc); } 
			}
		}



		/// <summary>
		/// Clona l'entità
		/// </summary>
		/// <param name="changes">Dictionary nome=>valore, opzionale, dei campi i cui valori vanno sostituiti nel clone.
		/// </param>
		/// <returns>il clone</returns>
		public CFSettore Clone(Dictionary<string,Object> changes = null)
		{
			var clone = new CFSettore();
			if (changes == null)
			{
				// Without changes the fields are copied directly, bypassing the setters, so the
				// clone raises no change notifications. Set_CF is not copied, and the clone keeps
				// the new ChangeTracker created by its constructor.
				clone._Cd_CFSettore              = this._Cd_CFSettore;
				clone._Descrizione               = this._Descrizione;
				clone._Ts                        = this._Ts;
			}
			else
			{
				// Values taken from changes, or the current ones when a key is absent, pass
				// through AdjustValue with the same length rules as the setters.
				clone._Cd_CFSettore              = AdjustValue(changes.GetValueOrDefault("Cd_CFSettore", this._Cd_CFSettore), false, 3);
				clone._Descrizione               = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				// Ts is copied unchanged, with no adjustment, so the clone carries the same row
				// version.
				clone._Ts                        =             changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}


		public override Object CloneBase(Dictionary<string,Object> changes)
		{
			return Clone(changes);
		}


		/// <summary>
		/// Ottiene una copia dell'entità originale
		/// </summary>
		/// <returns>CFSettore originale del DC</returns>
		public CFSettore GetOriginalEntity()
		{
			return GetOriginalEntity<CFSettore>();
		}

		/// <summary>
		/// Ottiene il valore del campo specificato nel valore originale dell'entità.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFSettore, T>> lamdba)
		{
			return GetMemberOriginalValue<CFSettore, T>(lamdba); 
		}


		/// <summary>
		/// Stabilisce se il campo specificato è stato modificato nei confronti dei dati caricati nel datacontext
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CFSettore, T>> lamdba)
		{
			return IsMemberModified<CFSettore, T>(lamdba); 
		}
	

		/// <summary>
		/// Converte l'entità in corso in un stringa di testo significativa per l'utente
		/// </summary>
		/// <returns>CFSettore info</returns>
		public override string ToString()
		{
			return string.Format("CFSettore(Cd_CFSettore: {0})", this.Cd_CFSettore);
		}
		#region colonne della tabella

		[ColumnEx(SqlUserTypeId = 175, Description = @"Codice Settore Merceologico", 
			ChkName = "CK_CFSettore_Cd_CFSettore", ChkExpr = @"([Cd_CFSettore] <> '')", Length = 3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFSettore {
			get {
				return AdjustValue(this._Cd_CFSettore, false, 3);
			}			
			set {
				// The incoming value goes through the same AdjustValue call as the getter, so
				// stored and compared values always have the same normalized form.
				value = AdjustValue(value, false, 3);
				// Change notifications fire only when the normalized value differs, so assigning
				// the same code again does not mark the entity as modified.
				if(_Cd_CFSettore != value) {
					this.SendPropertyChanging("Cd_CFSettore", this._Cd_CFSettore, value);
					this._Cd_CFSettore = value;
					this.SendPropertyChanged("Cd_CFSettore");
				}
			}
		}

		[ColumnEx(Length=50, SqlUserTypeId=167, Description="Descrizione Settore Merceologico", DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return AdjustValue(this._Descrizione, false);
			}			
			set {
				value = AdjustValue(value, false);
				if(_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Row version column. The database generates it, and AutoSync.Always reloads it after
		/// every insert or update, so its value is used for the concurrency check.
		/// </summary>
		[ColumnEx(Length=8,SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts 
		{
			get 
			{
				return this._Ts;
			}			
			set 
			{
				if(this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		
		/// <summary>
		/// Links this sector to the CF rows whose Cd_CFSettore equals this entity's code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFSettore", Storage="_Set_CF", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore")]
		public EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}
			set
			{
				// Assign replaces the set's contents; the attach and detach callbacks run for each
				// CF added or removed.
				this._Set_CF.Assign(value);
			}
		}

		/// <summary>
		/// Keeps the back reference of each CF that joins Set_CF pointing to this sector.
		/// </summary>
		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CFSettore");
			entity.Ref_CFSettore = this;
		}
		
		/// <summary>
		/// A CF removed from Set_CF loses its reference to this sector.
		/// </summary>
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_CFSettore");
			entity.Ref_CFSettore = null;
		}
		#endregion

		#region ValidateChecks

		[CheckMethod(Name="CK_CFSettore_Cd_CFSettore", Columns = "Cd_CFSettore", SourceSQL = @"([Cd_CFSettore] <> '')", 
			SourceCS = @"Cd_CFSettore.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_CFSettore, """"))")]
		public bool ValidateCheck_CK_CFSettore_Cd_CFSettore(List<string> messages)
		{
			// TrimEnd mirrors SQL Server, which ignores trailing spaces when comparing strings: a
			// char(3) value of three spaces equals '' there, so an all-blank code must fail here
			// as it would in the database.
			if (this.Cd_CFSettore.TrimEnd()       != String.Empty ) { return true; }
			else { messages.Add("CK_CFSettore_Cd_CFSettore");  return false; }
		}


		/// <summary>
		/// Valida tutti i constraints CHECK per l'entità generata per la tabella [dbo.CFSettore]
		/// </summary>
		/// <param name="messages">La lista di messaggi dove il metodo aggiunge messaggi esplicativi di malfunzionamenti.</param>
		/// <returns>OK sse tutti i checks passano</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced so the checks can always add their names. The caller then
			// sees no messages, only the result.
			messages = messages ?? new List<string>();
			bool OK = true;
			// Each failing check adds its constraint name to messages, and OK stays false once any
			// check fails.
			if (!this.ValidateCheck_CK_CFSettore_Cd_CFSettore(messages))             OK = false;
			return OK;
		}
		#endregion


		/// <summary>
		/// Implementa il concetto di CHIAVE PRIMARIA di una tabella & Default extraWhere : basato sui campi : Cd_CFSettore  
		/// </summary>
		public class PK: IPK, IResourceId
		{
			 		public String Cd_CFSettore;

		          
			public Domain Domain {get { return Domain.ERP; }}

			private void initialize(String Cd_CFSettore)
			{
			            this.Cd_CFSettore        = Cd_CFSettore;
			}


			public PK(String Cd_CFSettore)
			{
				initialize(Cd_CFSettore);
			}

			public PK(Object[] pk, DC dc = null)
			{
				// Only pk[0] is used. Convert.ToString turns a null element into an empty string,
				// and an empty array throws an IndexOutOfRangeException.
				initialize( System.Convert.ToString(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single string key and then goes through the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((Object[])resourceId.DecodeKey(new Type[] {typeof(String)}), dc) {  }

			    

			/// <summary>
			/// PK to Linq string. Default pkExtraWhere : basato sui campi : Cd_CFSettore  
			/// </summary>
			/// <param name="extraFilter">condizione aggiuntiva: (Cd_CFSettore = ...) && (%extraFilter%)</param>
			public string ToDLinqWhere(String extraFilter = null)
			{
				var sPK = "Cd_CFSettore = " + this.Cd_CFSettore.ToDLinq();
				// A blank extraFilter returns only the key condition. Otherwise both parts are
				// wrapped in parentheses, so a filter "A || B" becomes "(key condition) && (A ||
				// B)" and cannot widen the match.
				if (extraFilter.IsNullOrWhiteSpace())
					return sPK;
				else
					return "({0}) && ({1})".Merge(sPK, extraFilter);
			}


			/// <summary>
			/// The lambda captures this PK instance, so the key value is read when the expression
			/// runs.
			/// </summary>
			public Expression<Func<CFSettore, Boolean>> ToWhere()               { return e => e.Cd_CFSettore == this.Cd_CFSettore; }
			public string ToResourceId(bool skipTenant = false)  { return ResourceId.Encode(this.Cd_CFSettore); }
			public override string ToString()                    { return this.Cd_CFSettore.ToString(); }	
		} // PK
	}
}
