using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.Common;
using System.Data.Linq.Provider;
using System.Data.SqlClient;

using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.Data.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Tabella di testata costi 
	/// </summary>

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARCosto")]
	[global::System.Diagnostics.DebuggerDisplay("ARCosto [{Cd_MGEsercizio},{TipoCosto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.ARCosto", PrimaryKeys = "Cd_MGEsercizio,TipoCosto")]
	[Serializable]
  [global::System.Diagnostics.DebuggerStepThrough()]
  public class ARCosto : global::Tornenix.DBM.DbmEntity {

		#region Campi

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_MGEsercizio;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TipoCosto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.DateTime _DataVal;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<ARCostoItem> _Set_ARCostoItem;

		#endregion

		#region Factory e Costruttori
			
    public ARCosto() {
      ChangeTracker = new Tornenix.DBM.ChangeTracker();
			
      // The defaults are four spaces and one space, matching the char(4) and char(1) key columns,
      // so a new entity never has a null key.
      Cd_MGEsercizio = "    ";
      TipoCosto = " ";
      Descrizione = string.Empty;
      
      _Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
      _Set_ARCostoItem = new EntitySet<ARCostoItem>(
        new Action<ARCostoItem>(this.attach_ARCostoItem),
        new Action<ARCostoItem>(this.detach_ARCostoItem));
      }
    
    /// <summary>
    /// The key values pass through the property setters, so AdjustValue runs on them as it does for
    /// any assignment.
    /// </summary>
    public ARCosto(string cd_MGEsercizio, string tipoCosto) : this() {
      Cd_MGEsercizio = cd_MGEsercizio;
      TipoCosto = tipoCosto;
    }

		#endregion

		#region Proprietà "tecniche"

		/// <summary>
		/// Chiave di accesso ai metodi di EntitySet di Tornenix.DBM
		/// </summary>

    [JsonIgnore]
    public override IPK IPK {
      get {
				// A new PK is built on each read, so callers must compare keys by their values,
				// not by reference.
				return new PK(Cd_MGEsercizio, TipoCosto);
				}
      }
    
		/// <summary>
		/// Chiave di accesso "ufficiale"
		/// </summary>

		[JsonIgnore]
		public PK PK1 {
			get {
				return new PK(Cd_MGEsercizio, TipoCosto);
				}
			}
    
		/// <summary>
		/// Pk as array of objects
		/// </summary>

		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] { Cd_MGEsercizio, TipoCosto };
				}
			}
    
		/// <summary>
		/// Pk as array of literal represenations
		/// </summary>

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				// The literals follow the same order as PKAsObjectArray and the PK fields.
				return new [] {
					    Cd_MGEsercizio.ToSqlLiteral()
    , TipoCosto.ToSqlLiteral()

					};
				}
			}
    
		#endregion
			
		#region Metodi

		/// <summary>
		/// Restituisce la clausola "where" per la query linq per trovare con la chiave primaria
		/// </summary>
		/// <param name="resourceId">Codice lungo di chiave primaria</param>
		/// <param name="extraFilter">Ulteriore filtro da aggiungere in AND</param>
		/// <returns>Condizione con valori inseriti e pronta per Dynamic.Linq</returns>
		 
	  public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
		  IPK pk = new PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		  }

		/// <summary>
		/// Restituisce lambda-expression che restituisce true
    /// se la chiave di ARCosto è come quella indicata nlle chiavi pk
		/// Tipicamente utilizzata dentro la clausola Where di IQueryable
		/// </summary>

		public static Expression<Func<ARCosto, bool>> PkToWhere(object[] pks) {
		  PK pk = new PK(pks);
		  return pk.ToWhere();
			}
    
      

		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se non la trova, restituisce null
		/// </summary>
    	
		private static IQueryable<ARCosto> findByPK(DC dc, 
            string Cd_MGEsercizio, string TipoCosto) {
			// The query is deferred. Nothing runs until a caller enumerates it or adds further
			// operators.
			return
				from e in dc.ARCosto
				where 
            e.Cd_MGEsercizio == Cd_MGEsercizio && 
            e.TipoCosto == TipoCosto
				select e;
			}
      
    
		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se non la trova, restituisce null
		/// </summary>

		public static ARCosto FindByPK(DC dc,
            string Cd_MGEsercizio, string TipoCosto,
			string extraWhere = null) {
      var query = findByPK(dc, 
            Cd_MGEsercizio, TipoCosto);
      if (extraWhere != null) query = query.Where(extraWhere);
      return 
				query
        .FirstOrDefault();
      }
    
		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se non la trova, restituisce null
		/// </summary>
                

		public static ARCosto FindByPK(DC dc, PK pk,
			string extraWhere = null) {
      // The PK overload forwards the two key fields in order, fiscal year first.
      return 
          FindByPK(dc,  
              pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
			}
                  
                      
		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se non la trova, restituisce null
		/// </summary>

		public static ARCosto FindByPK(DC dc,  
			object[] pks,
			string extraWhere = null) {
      return 
          FindByPK(dc, 
          new PK(pks, dc), extraWhere);
			}
    
      

		/// <summary>
		/// Trova l'entità con i valori della PK specificati e restituisce
		/// le sole colonne indicate in "projection" .
    /// Se non si trova l'elemento, restituisce null
    /// La clausola string anche "extrWhere" permette di restringere
    /// ulteriormente il criterio di ricerca della query da eseguire
		/// </summary>

		public static object FindByPK(DC dc,  
				string projection, 
            string Cd_MGEsercizio, string TipoCosto,
			string extraWhere = null) {

      IQueryable q =
				findByPK(dc, 
            Cd_MGEsercizio, TipoCosto);

			if (extraWhere != null)
				q = q.Where(extraWhere);

      // extraWhere is applied before the projection, so it can name any entity column, not only
      // the members of the projected "new(...)" shape.
      if (projection != null)
				q = q.Select("new(" + projection + ")");

      // Matching is on the full primary key, so at most one row comes back. An empty result gives
      // null.
      return q.ToList<object>().FirstOrDefault();
			}
                  
                
		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se trovata, ne restituisce le sole colonne specificate in "projection"
		/// come oggetto di tipo anonimo.
		/// Se non la trova, restituisce null
		/// </summary>

		public static object FindByPK(DC dc, 
				string projection, PK pk,
			string extraWhere = null) {
      // The key fields are forwarded in key order, along with the projection and extraWhere.
      return  
          FindByPK(dc,  
            projection,
            pk.Cd_MGEsercizio, pk.TipoCosto,
            extraWhere
							);
			}
                        
                          
                                  
		/// <summary>
		/// Trova la entità con gli specifici valori della chiave primaria.
		/// Se non la trova, restituisce null
		/// </summary>

		public static object FindByPK(DC dc,  
				string projection, 
			object[] pks,
			string extraWhere = null) {
      return 
          FindByPK(dc, projection, 
            new PK(pks, dc), extraWhere);
			}
    


		/// <summary>
		/// Trova l'entità con i valori della PK specificati e restituisce
		/// le sole colonne indicate in "projection" come stream sequenziale.
    /// Se non si trova l'elemento, restituisce null.
    /// La clausola string anche "extrWhere" permette di restringere
    /// ulteriormente il criterio di ricerca della query da eseguire
		/// </summary>

    public static SqlDataReader FindByPK1(DC dc, 
					string projection, 
              string Cd_MGEsercizio, string TipoCosto,
				string extraWhere = null) {

			IQueryable q =
				findByPK(dc, 
            Cd_MGEsercizio, TipoCosto);

			if (extraWhere != null)
				q = q.Where(extraWhere);

      if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The open reader is handed to the caller, who owns it and must dispose of it.
			return dc.GetSqlCommand(q).ExecReader();
			}
                  
                
		/// <summary>
		/// Trova l'entità con i valori della PK specificati e restituisce
		/// le sole colonne indicate in "projection" come stream sequenziale.
    /// Se non si trova l'elemento, restituisce null.
    /// La clausola string anche "extrWhere" permette di restringere
    /// ulteriormente il criterio di ricerca della query da eseguire
		/// </summary>

    public static SqlDataReader FindByPK1(DC dc, 
					string projection, PK pk,
      string extraWhere = null) {
      return 
          FindByPK1(dc, projection, 
              pk.Cd_MGEsercizio, pk.TipoCosto,
            extraWhere
              );
			}


		/// <summary>
		/// Trova l'entità con i valori della PK specificati e restituisce
		/// le sole colonne indicate in "projection" come stream sequenziale.
    /// Se non si trova l'elemento, restituisce null.
    /// La clausola string anche "extrWhere" permette di restringere
    /// ulteriormente il criterio di ricerca della query da eseguire
		/// </summary>
                              

		public static SqlDataReader FindByPK1a(DC dc,  
				string projection, 
			object[] pks,
			string extraWhere = null) {
				return 
						FindByPK1(dc, projection, 
						new PK(pks, dc), extraWhere);
					}
    
			
      
		#region Agganciamento/assegnamento ad un DC esterno

		/// <summary>
		/// Agganciamento del Model al DataContext 'dc'.
    /// Se attachChildren, viene eseguito l'aggancio anche delle entità
    /// collegate gerarchicamente.
    /// NB: Il DataContext DEVE essere instanziato con .DeferredLoadingEnabled=false
		/// </summary>

    public void AttachToContext(DC dc, bool attachChildren = true) {
			// Deferred loading must be off before attaching. Otherwise the loop over
			// Set_ARCostoItem below could query the database instead of using only the in-memory
			// children.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

      // Aggancio i figli
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
        foreach (var item in Set_ARCostoItem)
          item.AttachToContext(dc);
        }
			}

		#endregion
          
		/// <summary>
		/// Clona l'entità eventualmente modificando
    /// il contenuto delle colonne indicate in "changes"
		/// </summary>

    public ARCosto Clone(Dictionary <string, object> changes = null) {
      // The clone starts from the constructor defaults and then overwrites backing fields
      // directly. No change notifications fire and the foreign-key guard in the Cd_MGEsercizio
      // setter is skipped. Ref_MGEsercizio and Set_ARCostoItem are not copied.
      var result = new ARCosto();
			if (changes == null) {
        result._Cd_MGEsercizio = this._Cd_MGEsercizio;
        result._TipoCosto = this._TipoCosto;
        result._DataVal = this._DataVal;
        result._Descrizione = this._Descrizione;
        result._Ts = this._Ts;
				}
			else {
        // Each column takes the value from "changes" when its name is present, otherwise this
        // entity's value. Key columns go through AdjustValue with their column widths of 4 and 1.
        result._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_MGEsercizio", this._Cd_MGEsercizio), false, 4);
        result._TipoCosto = AdjustValue(changes.GetValueOrDefault("TipoCosto", this._TipoCosto), false, 1);
        result._DataVal = changes.GetValueOrDefault("DataVal", this._DataVal);
        result._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
        // The version stamp is carried over too, so a clone without a "Ts" change keeps this
        // entity's concurrency version.
        result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
				}
      return result;
			}

		public override object CloneBase(Dictionary <string, object> changes) {
			return Clone(changes);
			}
    

    public ARCosto GetOriginalEntity()
        { return GetOriginalEntity<ARCosto> (); }

		public T GetMemberOriginalValue<T>(Expression<Func<ARCosto, T>> lamdba)
				{ return GetMemberOriginalValue <ARCosto, T> (lamdba); }

    public bool IsMemberModified<T>(Expression<Func<ARCosto, T>> lamdba)
        { return IsMemberModified <ARCosto, T> (lamdba); }



		public override string ToString() {
			return String.Format("ARCosto(Cd_MGEsercizio: {0},TipoCosto: {1})",Cd_MGEsercizio,TipoCosto);
			}

		#endregion

		#region Proprietà "regolari"

    // [Nome colonna in sql] CHAR (4)   Codice esercizio  NOT NULL

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, SqlUserTypeId = 175, Description = "Codice esercizio", VEName = "MGEsercizio"
        )]
		public string Cd_MGEsercizio {
			// The getter applies the same AdjustValue call as the setter, so fields written
			// directly (for example by Clone or the reference setter) still read back adjusted.
			get { return AdjustValue(_Cd_MGEsercizio, false, 4); }
			
			set {
				value = AdjustValue(value, false, 4);
				if ((_Cd_MGEsercizio != value)) {
						// The key cannot move once the fiscal-year reference is loaded or
						// assigned, because Cd_MGEsercizio must keep matching Ref_MGEsercizio.
						// Change the reference instead, which rewrites the key field itself.
						if(_Ref_MGEsercizio.HasLoadedOrAssignedValue)
							throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_MGEsercizio", _Cd_MGEsercizio, value);
								_Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
					}
				}
			}

    // [Nome colonna in sql] CHAR (1)   Tipo Costo   NOT NULL
    // 'U' = Costo Ultimo
    // 'M' = Costo Medio Esercizio
    // 'P' = Costo Medio Continuo
    // 'B' = Costo Medio
    // 'L' = Costo LIFO
    // 'F' = Costo FIFO
    // 'S' = Costo Standard
    // 'V' = Ultima Vendita

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = (short)1, SqlUserTypeId = 175, Description = "'U' = Costo Ultimo / 'M' = Costo Medio Esercizio / 'P' = Costo Medio Continuo / 'B' = Costo Medio / 'L' = Costo LIFO / 'F' = Costo FIFO / 'S' = Costo Standard / 'V' = Ultima Vendita"
        , ChkName = "CK_ARCosto_TipoCosto"
        , ChkExpr = "([TipoCosto]='U' OR [TipoCosto]='M' OR [TipoCosto]='P' OR [TipoCosto]='B' OR [TipoCosto]='L' OR [TipoCosto]='F' OR [TipoCosto]='S' OR [TipoCosto]='V' OR [TipoCosto]='G')"
)]
		public string TipoCosto {
			get { return AdjustValue(_TipoCosto, false, 1); }
			
			set {
				value = AdjustValue(value, false, 1);
				if ((_TipoCosto != value)) {
					
					this.SendPropertyChanging("TipoCosto", _TipoCosto, value);
								_TipoCosto = value;
					this.SendPropertyChanged("TipoCosto");
					}
				}
			}

    // [Nome colonna in sql] SMALLDATETIME   Data valorizzazione   NOT NULL

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataVal", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = (short)4, Precision = (byte)16, SqlUserTypeId = 58, Description = "Le valorizzazioni sono relative ai movimenti fino a questo data."
)]
		public System.DateTime DataVal {
			get { return _DataVal; }
			
			set {
				if ((_DataVal != value)) {
					
					this.SendPropertyChanging("DataVal", _DataVal, value);
								_DataVal = value;
					this.SendPropertyChanged("DataVal");
					}
				}
			}

    // [Nome colonna in sql] varchar (50)   Descrizione   NOT NULL

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = (short)50, SqlUserTypeId = 167, DefaultTS = @"""""")]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, false); }
			
			set {
				value = AdjustValue(value, false);
				if ((_Descrizione != value)) {
					
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
								_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
					}
				}
			}

    // [Nome colonna in sql] TIMESTAMP   Ts   NULL

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnEx(Length = (short)8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts {
			get { return _Ts; }
			
			set {
				if ((_Ts != value)) {
					
					this.SendPropertyChanging("Ts", _Ts, value);
								_Ts = value;
					this.SendPropertyChanged("Ts");
					}
				}
			}
		
		#endregion
		
		#region Proprietà "reference" e "collection"


  	[JsonIgnore]			

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCosto_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public MGEsercizio Ref_MGEsercizio {
			get { return _Ref_MGEsercizio.Entity; }
			
			set{
				MGEsercizio entityValue = this._Ref_MGEsercizio.Entity;
				// This also runs when the same entity is assigned but the reference was never
				// loaded, so the first assignment is always recorded and synced to the key.
				if (((entityValue != value) || (this._Ref_MGEsercizio.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_MGEsercizio");
					if ((entityValue != null)) {
						// The old link is cleared before this entity leaves the old parent's
						// Set_ARCostoItem, and the new parent's set is only filled after the
						// reference points to it. Both sides stay consistent at each step.
						this._Ref_MGEsercizio.Entity = null;
						entityValue.Set_ARCosto.Remove(this);
						}
					this._Ref_MGEsercizio.Entity = value;
					if ((value != null)) {
						value.Set_ARCosto.Add(this);
						// This writes the backing field directly. Going through the Cd_MGEsercizio
						// setter would throw here, since the reference now holds a value.
						this._Cd_MGEsercizio = value.Cd_MGEsercizio;
						}
					else {
		  			// With DeleteOnNull set on the association, LINQ to SQL schedules this row for
		  			// deletion on the next SubmitChanges once the reference is set to null.
		  			this._Cd_MGEsercizio = default(string);
  				
						}
					this.SendPropertyChanged("Ref_MGEsercizio");
					}
				}
			}
		#region Collections


		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCostoItem_ARCosto", Storage="_Set_ARCostoItem", ThisKey="Cd_MGEsercizio,TipoCosto", OtherKey="Cd_MGEsercizio,TipoCosto")]
		public EntitySet<ARCostoItem> Set_ARCostoItem {
				get { return _Set_ARCostoItem; }
				// Assign replaces the set's contents. The attach/detach callbacks run for the
				// items added and removed, which keeps each item's Ref_ARCosto in step.
				set { _Set_ARCostoItem.Assign(value); }
			}

		private void attach_ARCostoItem(ARCostoItem entity)
			{
			this.SendPropertyChanging("Ref_ARCosto");
			// This sets the back-reference on the item, which links it to this entity's key
			// through the FK_ARCostoItem_ARCosto association.
			entity.Ref_ARCosto = this;
			}
		
		private void detach_ARCostoItem(ARCostoItem entity)
			{
			this.SendPropertyChanging("Ref_ARCosto");
			// Removing an item from the set clears its back-reference to this entity.
			entity.Ref_ARCosto = null;
			}
    

		#endregion
		
		#endregion

#region Validazione Check

		/// <summary>
		/// Esegue la validazion di tutti i "Check" dell'entità
		/// Restituisce true se non ci sono violazioni, false altrimenti
		/// </summary>
		/// <param name="messages">Se diverso da null in coda vengono aggiunte le descrizioni delle violazioni riscontrate</param>
		/// <returns>true se tutti i check sono rispettati</returns>

    public override bool ValidateChecks_All(List<string> messages = null) {
      // When no list is passed, violations are collected in a local list that the caller never
      // sees. Only the boolean result is returned.
      messages = messages ?? new List<string>();
      var result = true;

      // The result is accumulated rather than returned early, so every check runs and all
      // violations are appended.
      if (!ValidateCheck_CK_ARCosto_TipoCosto(messages)) {
	      result = false;
	      		}

      return result;
		}


		/// <summary>
		/// Esegue la validazion del check CK_ARCosto_TipoCosto 
		/// Restituisce true se il check è rispettato, false altrimenti
		/// </summary>
		/// <param name="messages">In coda viene aggiunto il nome del check violato</param>
		/// <returns>true se il check è rispettato</returns>
		[CheckMethod(Name = "CK_ARCosto_TipoCosto", SourceCS = "sf.NnIn(TipoCosto, \"U\", \"M\", \"P\", \"B\", \"L\", \"F\", \"S\", \"V\", \"G\")", SourceTS = "sf.IsNotFalse(({0}.TipoCosto === \"U\" || {0}.TipoCosto === \"M\" || {0}.TipoCosto === \"P\" || {0}.TipoCosto === \"B\" || {0}.TipoCosto === \"L\" || {0}.TipoCosto === \"F\" || {0}.TipoCosto === \"S\" || {0}.TipoCosto === \"V\" || {0}.TipoCosto === \"G\"))", Columns = "TipoCosto", SourceSQL = "([TipoCosto]='U' OR [TipoCosto]='M' OR [TipoCosto]='P' OR [TipoCosto]='B' OR [TipoCosto]='L' OR [TipoCosto]='F' OR [TipoCosto]='S' OR [TipoCosto]='V' OR [TipoCosto]='G')")]
		public bool ValidateCheck_CK_ARCosto_TipoCosto(List<string> messages) {
			// 'G' is accepted in addition to the codes listed in the column comment. This matches
			// the SQL check constraint CK_ARCosto_TipoCosto in ChkExpr.
			if(sf.NnIn(TipoCosto, "U", "M", "P", "B", "L", "F", "S", "V", "G"))
				return true;
		  	
      // Only the constraint name is appended, not a description.
      messages.Add ("CK_ARCosto_TipoCosto");
      return false;
		}

#endregion
    
		/// <summary>
		/// PK.
		/// Chiave dell'entità locale
		/// Implementa l'interfaccia IPK
		/// </summary>
    public class PK: IPK, IResourceId {
		  public string Cd_MGEsercizio;
  		public string TipoCosto;
      
      
      // viene restituito il codice del Domain associato a questa entità
      public Domain Domain { get { return Domain.ERP; } }

			private void initialize(  
              string Cd_MGEsercizio,  string TipoCosto)
			  {
	      this.Cd_MGEsercizio = Cd_MGEsercizio;
	      this.TipoCosto = TipoCosto;
			  }
				    
		  public PK(  
              string Cd_MGEsercizio,  string TipoCosto) {
			  initialize(Cd_MGEsercizio, TipoCosto);
			  }

		  /// <summary>
		  /// The array must hold at least two elements, in key order: fiscal year, then cost type.
		  /// Convert.ToString turns a null element into an empty string rather than null.
		  /// </summary>
		  public PK(object[] pk, DC dc = null) {
			  initialize(
                Convert.ToString(pk[0 + 0]),
                Convert.ToString(pk[0 + 1])
				);
			  }
				    
		  /// <summary>
		  /// The resource id is decoded as two strings in the same order ToResourceId encodes them.
		  /// </summary>
		  public PK(ResourceId resourceId, DC dc = null)
				    : this((object[])resourceId.DecodeKey(new[] { 
                  typeof(string), 
                typeof(string)
            } ), dc) {
        
			  }
        

		   /// <summary>
		   /// Restituisce la clausola "where" per la query linq per trovare con la chiave primaria
		   /// </summary>
		   /// <param name="extraFilter">Ulteriore filtro da aggiungere in AND</param>
		   /// <returns>Condizione con valori inseriti e pronta per Dynamic.Linq</returns>

	  public string ToDLinqWhere(string extraFilter = null) {
      // The result has the form: Cd_MGEsercizio = <literal> && TipoCosto = <literal>.
      var result =
          "Cd_MGEsercizio = " + Cd_MGEsercizio.ToDLinq() + " && "+
          "TipoCosto = " + TipoCosto.ToDLinq();
		  // A null, empty or whitespace-only extraFilter leaves just the key condition.
		  if (extraFilter.IsNullOrWhiteSpace())
				return result;
			// Both parts are wrapped in parentheses so an "||" inside extraFilter cannot bind
			// outside it. For example, an extraFilter of "A || B" gives "(key) && (A || B)".
			return "({0}) && ({1})".Merge(result, extraFilter);
		  }
    

  	public Expression<Func<ARCosto, bool>> ToWhere() {
				return e =>
					e.Cd_MGEsercizio == Cd_MGEsercizio && 
          e.TipoCosto == TipoCosto;
				}
      

		/// <summary>
    /// Produce un codice utilizzabile come "surrogato" della chiave primaria di questa entità
    /// </summary>

		public string ToResourceId(bool skipTenant = false) { // IResourceId
			// The element order here must stay in step with the decoding in the PK(ResourceId)
			// constructor.
			return ResourceId.Encode(new object[] {
				  Cd_MGEsercizio, 
          TipoCosto });
				}

		/// <summary>
		/// For example, a key with fiscal year "AB12" and cost type "M" prints as "AB12-M".
		/// </summary>
		public override string ToString() {
      
            return
              Cd_MGEsercizio.ToString() + "-" + 
              TipoCosto.ToString()
              ;
			}
			    
		  }

		}
}
