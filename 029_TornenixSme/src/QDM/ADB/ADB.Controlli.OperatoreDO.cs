using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{


	using System.Data.SqlClient;

    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;

    /// <summary>
    /// dbo.OperatoreDO
    /// </summary>
    [System.Serializable]
    [DebuggerDisplay("OperatoreDO [{Cd_DO},{Id_Operatore}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreDO")]
	[TableEx(PrimaryKeys = "Cd_DO,Id_Operatore", Description = "dbo.OperatoreDO", IsView = false)]
	public class OperatoreDO : IEntity<OperatoreDO>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<OperatoreDO>
	{
		/// <summary>
		/// Tracciamento delle modifiche come supporto all'interrogazione Linq (tracciamento delle variabili impostate) e all'aggiornamento degli oggetti attraverso JSON Serialization
		/// </summary>
		 [Newtonsoft.Json.JsonProperty("$ChangeTracker")]
		 public ChangeTracker<OperatoreDO> _ChangeTracker {get;set;}


		private DC context = null;
		public DC Context {
			// Resolved on first use and cached for the lifetime of the instance.
			get {return context ?? (context = this.GetDataContext<OperatoreDO, DC>());} 
		}

		#region INotifyPropertyChanging + INotifyPropertyChanged
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging() 
		{
			if ((this.PropertyChanging != null)) 
			{
				// One shared argument with an empty property name signals that the entity as a
				// whole is about to change. The change tracker needs only that notice, not the
				// name.
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		

		/// <summary>Evento PropertyChanged: Si verifica quando il valore di una proprietà viene modificato.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>SendPropertyChanged: Scaturisce l'evento PropertyChanged con PropertyName come relativa proprietà.
		/// </summary>
		/// <param name="propertyName">Nome della proprietà che ha generato l'evento.</param>
		protected virtual void SendPropertyChanged(string propertyName) 
		{
			if ((PropertyChanged != null)) 
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Variabili di lavoro
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 private string _Cd_DO;
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 private int _Id_Operatore;
		 [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 private System.Data.Linq.Binary _Ts;
		 private System.Data.Linq.EntityRef<DO> _Ref_DO;
		 private System.Data.Linq.EntityRef<Operatore> _Ref_Operatore;
		 private System.Data.Linq.EntityRef<OperatoriRilevazione> _Ref_OperatoriRilevazione;

		#endregion
		public OperatoreDO()
		{
			this._ChangeTracker = new ChangeTracker<OperatoreDO>();
			this._Cd_DO = string.Empty;
			// Ts starts as an 8-byte value, so it never reads as null before the database assigns
			// one.
			this._Ts = new byte[8];
			this._Ref_DO = default(System.Data.Linq.EntityRef<DO>);
			this._Ref_Operatore = default(System.Data.Linq.EntityRef<Operatore>);
			this._Ref_OperatoriRilevazione = default(System.Data.Linq.EntityRef<OperatoriRilevazione>);

		}


		#region [Json] Metodi (De)Serializzazione poprietà/campi marcati come [NonSerialized]:
		[System.Runtime.Serialization.OnSerializing()]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context) { }
		[OnSerialized()]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context) { }
		[OnDeserializing()]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context) { }
		[OnDeserialized()]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) { }
		#endregion

		#region IEntity / IDT_QList: Dichiarazione delle chiavi primarie e delle rappresentazione PK
		/// <summary>
		/// Lista delle chiavi primarie sotto forma di colonne; utile per la gestione JSON delle chiavi, per la visualizzazione: {PKList}.Intersect({QList}) and/or {PKList}.Intersect({VisibleColumnNames})
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		/// <summary>
		/// Lista delle chiavi primarie sotto forma di colonne; utile per la gestione JSON delle chiavi, per la visualizzazione: {PKList}.Intersect({QList}) and/or {PKList}.Intersect({VisibleColumnNames})
		/// </summary>
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// Chiave primaria Tipizzata: object (Classe PK di tipo T)
		/// </summary>
		public object PK0 { get { return new PK(Cd_DO, Id_Operatore); } }
		/// <summary>
		/// Chiave primaria Tipizzata: object (Classe PK di tipo T)
		/// </summary>
		public PK PK1 { get { return new PK(Cd_DO, Id_Operatore); } }
		/// <summary>
		/// Chiave primaria generica: Object[]
		/// </summary>
		public object[] PK2 { get { return new object[] { Cd_DO, Id_Operatore }; } }

		/// <summary>
		/// Restuisce il valore di tutte le colonne che compongono la chiave primaria.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// The order here, Cd_DO then Id_Operatore, is the order the object[] constructor and
			/// PK2 use.
			/// </summary>
			public static List<string> Columns { get { return columns; } }

			/// <summary>
			/// (codegen) Metadata della tabella: Elenco colonne che compongono la chiave primaria
			/// </summary>
			static List<string> columns = new List<string>() { "Cd_DO", "Id_Operatore" };

            // (PROPERTIES/FIELDS BEGIN) -----------------------------------------
			public string Cd_DO;

			public int Id_Operatore;
		    // (PROPERTIES/FIELDS END) -----------------------------------------

			public PK(string Cd_DO, int Id_Operatore)
			{
				this.Cd_DO = Cd_DO;
				this.Id_Operatore = Id_Operatore;
			}

			/// <summary>
			/// The array must follow PK.Columns order: a string, then a boxed int, e.g. {"ABC", 5}.
			/// A long or other numeric type in position 1 fails the unboxing cast with
			/// InvalidCastException, and fewer than two elements throw IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk)
			{
			    // (PK ASSIGN 0 BEGIN) -----------------------------------------
            	Cd_DO = (string)pk[0];
            	Id_Operatore = (int)pk[1];
			    // (PK ASSIGN 0 END) -----------------------------------------
			}

            /// <summary>
            /// Restuisce il valore di tutte le colonne che compongono la chiave primaria in un'unica stinga, utilizzando i separatori per rappresentare le query
            /// </summary>
            /// <param name="extraFilter">Filtro aggiuntivo</param>
			public string ToDLinqWhere(string extraFilter = null)
			{ 
			   string where = "Cd_DO = " + Cd_DO.ToDLinq() + " && Id_Operatore = " + Id_Operatore.ToDLinq();
               // Without an extra filter the key test is returned alone. Otherwise both parts are
               // parenthesized, so an || inside extraFilter cannot widen the match beyond this
               // key.
               return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Parts are joined without a separator: "ABC" and 12 give "ABC12".
			/// </summary>
			public override string ToString()
			{
				 // (ToString BEGIN) -----------------------------------------
			   return Cd_DO.ToString() + Id_Operatore.ToString();
				 // (ToString END) -----------------------------------------
			}
		}

		#endregion


		#region Metodi FindByPK / FindByPK1
		/// <summary>
		/// (codegen) Metodo FindByPK: Ricercare l'elemento utilizzando la chiave primaria.
		/// </summary>
		#region FindByPK - No Dynamics
		static IQueryable<OperatoreDO> findByPK(DC dc, string Cd_DO, int Id_Operatore)
		{
			var kv = new
			{
			    // (Primary Key Property/Value BEGIN) -----------------------------------------
				Cd_DO = Cd_DO,
				Id_Operatore = Id_Operatore,
			    // (Primary Key Property/Value END) -----------------------------------------
			};
			
			// The query is deferred: nothing is sent to the database until the result is
			// enumerated.
			return dc.OperatoreDO.Where(e => e.Cd_DO == kv.Cd_DO && e.Id_Operatore == kv.Id_Operatore);
		}
		/// <summary>
		/// (codegen) Metodo FindByPK: Ricercare l'elemento utilizzando la chiave primaria e un eventuale filtro aggiuntivo (extraWhere).
		/// </summary>
		/// <returns>Restituidce l'elemento OperatoreDO, se esiste, null contrariamente.</returns>
		public static OperatoreDO FindByPK(DC dc, string Cd_DO, int Id_Operatore, string extraWhere = null)
		{
			// Null when no row matches the key.
			var query = findByPK(dc, Cd_DO, Id_Operatore);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		/// <summary>
		/// Overload di FindByPK utilizzando parametri tipizzati
		/// </summary>
		public static OperatoreDO FindByPK(DC dc, OperatoreDO.PK pk, string extraWhere = null)
		{ 
			 // (Primary Key Property\Parameter) -----------------------------------------
			return FindByPK(dc, pk.Cd_DO, pk.Id_Operatore, extraWhere);
		}
		/// <summary>
		/// Overload di FindByPK utilizzando PK generico
		/// </summary>
		public static OperatoreDO FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		#endregion

		#region FindByPK - Dynamics
		/// <summary>
		/// (codegen) Metodo FindByPK: Ricercare l'elemento utilizzando la chiave primaria e un filtro aggiuntivo (projection), proiettandolo sotto forma di oggetto dinamico.
		/// </summary>
		/// <returns>Restituidce un oggetto dinamico, se esiste, null contrariamente.</returns>
		public static object FindByPK(DC dc, string projection, string Cd_DO, int Id_Operatore, string extraWhere=null)
		{
			// The projection text goes inside new(...): "Cd_DO, Ts" becomes "new(Cd_DO, Ts)".
			IQueryable q = findByPK(dc, Cd_DO, Id_Operatore);

 			// The filter runs before the projection. When a projection is given, extraWhere can
 			// still name any entity column, projected or not.
 			if (extraWhere != null)
			 	q = q.Where(extraWhere);

			// Metodo d'estensione che permette di creare elementi LambdaExpression direttamente da una stringa di filtro 
			// la libreria utilizzata è System.Linq.Dynamic.DynamicQueryable
 			if (projection != null)
			 	q = q.Select("new(" + projection + ")");


			// Enumerating executes the query. A full key matches at most one row.
			var lst = ((IEnumerable<object>)q).ToList();
			
			// Null when no row matches.
			return lst.Count == 0 ? null : lst[0];
		}

		/// <summary>
		/// Overload di FindByPK utilizzando parametri tipizzati
		/// </summary>
		public static object FindByPK(DC dc, string projection, OperatoreDO.PK pk, string extraWhere = null)
		{ 
			 // (Primary Key Property\Parameter) -----------------------------------------
			return FindByPK(dc, projection, pk.Cd_DO, pk.Id_Operatore, extraWhere);
		}
		/// <summary>
		/// Overload di FindByPK utilizzando PK generico
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region FindByPK1 - Dynamics (DbDataReader)
		// Questo tipo dicomando deve essere utilizzato per recuperare solo un subset di colonne dell'elemento attraverso la proiezioni: new(D1 as X, D2 as Y .../ D1, D2 )
		/// <summary>
		/// (codegen) Metodo FindByPK1: Ricercare l'elemento utilizzando la chiave primaria e un filtro aggiuntivo (projection), proiettandolo sotto forma di DataReader.
		/// </summary>
		/// <returns>Restituidce un DbDataReader, se esiste, null contrariamente.</returns>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_DO, int Id_Operatore, string extraWhere=null)
		{
			IQueryable q = findByPK(dc, Cd_DO, Id_Operatore);

 			if (extraWhere != null)
			 	q = q.Where(extraWhere);

			// Metodo d'estensione che permette di creare elementi LambdaExpression direttamente da una stringa di filtro 
			// la libreria utilizzata è System.Linq.Dynamic.DynamicQueryable
 			if (projection != null)
			 	q = q.Select("new(" + projection + ")");

            // The reader is returned open, and the caller must read and dispose it.
            return dc.GetCommand(q).ExecuteReader();
		}

		/// <summary>
		/// Overload di FindByPK utilizzando parametri tipizzati
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, OperatoreDO.PK pk, string extraWhere = null)
		{ 
			 // (Primary Key Property\Parameter) -----------------------------------------
			return FindByPK1(dc, projection, pk.Cd_DO, pk.Id_Operatore, extraWhere);
		}
		/// <summary>
		/// Overload di FindByPK utilizzando PK generico
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		#endregion

		#region AAT: Restituzione dell'istanza della classe per il salvataggio dei dati
		/// <summary>
		///Restituzione dell'istanza ad un DataContext per il salvataggio dei dati
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Saving needs a context with deferred loading disabled. Otherwise an exception is
			// thrown before anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new System.Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			 // (codegen_BeforeAttachToContext BEGIN) -----------------------------------------
			dc.AttachEntity<OperatoreDO>(this);
			var ca = this._ChangeTracker.ChangeAction;
			// (codegen_BeforeAttachToContext END) -----------------------------------------

            // (codegen_AFTER_AttachToContext BEGIN) -----------------------------------------
			// (codegen_AFTER_AttachToContext END) -----------------------------------------
        }
		#endregion

		#region Clone: Clonazione della classe in modo manuale.
		/// <summary>
		/// Clonazione Custom, utilizzata per eseguire delle operazioni concorrenti utilizzando lo stesso DataContext.
		/// </summary>
		public OperatoreDO Clone()
		{
			// Only the key columns and Ts are copied. The clone gets a fresh change tracker from
			// the constructor and unloaded references, while the Ts Binary instance is shared with
			// the source.
			return new OperatoreDO
			{
				 // (codegen_VARS_CLONE_CUSTOM BEGIN) -----------------------------------------
				_Cd_DO = this._Cd_DO,
				_Id_Operatore = this._Id_Operatore,
				_Ts = this._Ts,
                 // (codegen_VARS_CLONE_CUSTOM END) -----------------------------------------
			};
		}
		#endregion

		#region ToString
		/// <summary>
		/// Visualizzazione del contenuto dell'istanza sotto forma di stringa.
		/// </summary>
		public override string ToString()
		{
             // (ToString BEGIN) -----------------------------------------
			return "OperatoreDO(Cd_DO: " + _Cd_DO + ",Id_Operatore: " + _Id_Operatore +")";
             // (ToString END) -----------------------------------------
		}
		#endregion

		#region Proprietà di lavoro
		///<summary>
		/// Proprietà di lavoro: Cd_DO.
		///</summary>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 3, VEName = "DO", VEOtherKey = "Cd_DO")]
		[System.Data.Linq.Mapping.Column(Storage="_Cd_DO", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_DO
		{
			// The field can hold null after Ref_DO is set to null, so the getter maps it to an
			// empty string and never returns null.
			get {return this._Cd_DO ?? string.Empty;}

			set
			{
				// Null is stored as an empty string. Null and "" then count as the same value, and
				// the char(3) Not Null column never receives null from this setter.
				value = value ?? string.Empty;
				if ((_Cd_DO != value)) 
				{
					// LINQ to SQL forbids changing a foreign-key column while its reference is
					// loaded or assigned. Change the key through Ref_DO instead, which rewrites
					// _Cd_DO itself.
					if (this._Ref_DO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					// PropertyChanging must be raised before the field is written so the context
					// can take its snapshot of the original values. PropertyChanged follows the
					// write.
					SendPropertyChanging();
					this._Cd_DO = value;
				    SendPropertyChanged("Cd_DO");
				}
			}
		}
		///<summary>
		/// Proprietà di lavoro: Id_Operatore.
		///</summary>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 4, VEName = "Operatore", VEOtherKey = "Id_Operatore",  Precision = 10)]
		[System.Data.Linq.Mapping.Column(Storage="_Id_Operatore", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_Operatore
		{
			get {return this._Id_Operatore;}

			set
			{
				if ((Id_Operatore != value))
				{
					if (this._Ref_Operatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					// Id_Operatore is the foreign key of two associations, Operatore and
					// OperatoriRilevazione. Either one being loaded blocks a direct change of the
					// value.
					if (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					SendPropertyChanging();
					this._Id_Operatore = value;
				    SendPropertyChanged("Id_Operatore");
				}
			}
		}
		///<summary>
		/// Proprietà di lavoro: Ts.
		///</summary>
		/// <remarks><para>La proprietà 'Ts' (Index: 2 di 4) è di tipo 'timestamp Not Null', quindi si occupa della PROGRESSIONE di istanza.</para></remarks>
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
		[System.Data.Linq.Mapping.Column(Storage="_Ts", AutoSync=System.Data.Linq.Mapping.AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			// The column is a database-generated row version (IsVersion, AutoSync Always). It is
			// refreshed after every insert and update and compared on update for optimistic
			// concurrency. Null is reported as an 8-byte value.
			get {return this._Ts ?? new byte[8];}

			set
			{
				value = value ?? new byte[8];
				// Binary overloads != to compare contents, so assigning an equal value raises no
				// events.
				if ((_Ts != value)) 
				{
					SendPropertyChanging();
					this._Ts = value;
				    SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		#region Proprietà Riferimento (Foreign Key)
		///<summary>
		/// Proprietà di lavoro: DO (FK_OperatoreDo_Do).
		///</summary>
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false
		)]
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreDo_Do", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DO Ref_DO
		{
			get {return this._Ref_DO.Entity;}
			set
			{
				DO previousValue = this._Ref_DO.Entity;
				// This also runs when the reference has never been loaded or assigned, so a first
				// assignment of null still marks it as assigned and raises the events.
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					// The old parent must lose this row from its Set_OperatoreDO before the new
					// one gains it, keeping both sides of the association consistent.
					if ((previousValue != null))
					{
						this._Ref_DO.Entity = null;
						previousValue.Set_OperatoreDO.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreDO.Add(this);
						// The key column follows the parent, so the stored Cd_DO matches the
						// assigned DO.
						_Cd_DO = value.Cd_DO;
					}
					else
					{
						_Cd_DO = null;
					}
				    SendPropertyChanged("Ref_DO");
				}
			}
		}
		///<summary>
		/// Proprietà di lavoro: Operatore (FK_OperatoreDo_Operatore).
		///</summary>
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false
		)]
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreDo_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Operatore Ref_Operatore
		{
			get {return this._Ref_Operatore.Entity;}
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_OperatoreDO.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreDO.Add(this);
						_Id_Operatore = value.Id_Operatore;
					}
					else
					{
						// Clearing the reference leaves the key at 0.
						_Id_Operatore = default(int);
					}
				    SendPropertyChanged("Ref_Operatore");
				}
			}
		}
		///<summary>
		/// Proprietà di lavoro: OperatoriRilevazione (FK_OperatoreDo_Operatore).
		///</summary>
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false
		)]
		[System.Data.Linq.Mapping.Association(Name="FK_OperatoreDo_Operatore", Storage="_Ref_OperatoriRilevazione", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public OperatoriRilevazione Ref_OperatoriRilevazione
		{
			get {return this._Ref_OperatoriRilevazione.Entity;}
			set
			{
				OperatoriRilevazione previousValue = this._Ref_OperatoriRilevazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_OperatoriRilevazione.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_OperatoriRilevazione.Entity = null;
						previousValue.Set_OperatoreDO.Remove(this);
					}
					this._Ref_OperatoriRilevazione.Entity = value;
					if ((value != null))
					{
						value.Set_OperatoreDO.Add(this);
						// This writes the same _Id_Operatore that Ref_Operatore sets, so assigning
						// one reference changes the key the other association points at.
						_Id_Operatore = value.Id_Operatore;
					}
					else
					{
						_Id_Operatore = default(int);
					}
				    SendPropertyChanged("Ref_OperatoriRilevazione");
				}
			}
		}
		#endregion


        // (codegen_ChecksCustomSymmetric BEGIN) -----------------------------------------
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // No checks are defined. The result is always true and messages is left untouched.
            return true;
        }
        // (codegen_ChecksCustomSymmetric END) -----------------------------------------

    }
}
