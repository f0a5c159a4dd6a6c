using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using dc = Tornenix.Sme.Core.DataModels;  // DataModels 
using s = Tornenix.Sme.Core.Extensions.ExtMth_String;  // string extension methods 
using sf = Tornenix.Sme.Core.Extensions.sf;  // operator function for TypeScript 
using b = Tornenix.Sme.Core.Extensions.ExtMth_Boolean;  // typescript function on boolean? 
using Newtonsoft.Json;  // For use [JsonProperty(PropertyName = "$ChangeTracker")] 
using Tornenix.Sme.Core.Extensions;
namespace Tornenix.Sme.QDM.ADB 
{
	[global::System.Serializable()]
    [dc.TableEx(IsView = false, Description = "dbo.CAP", PrimaryKeys = "Id_CAP")]
    [DebuggerDisplay("CAP [{Id_CAP}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name="dbo.CAP")]
	public class CAP : IEntity<CAP>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CAP>
	{
		#region IChangeTracker

		private DC context;
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CAP;
        [EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP1;
        [EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
        [EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		private EntityRef<Nazione> _Ref_Nazione;
		private EntityRef<Provincia> _Ref_Provincia;

        /// <summary>
        /// JSON ChangeTracker
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<CAP> _ChangeTracker { get; set; }

		/// <summary>
		/// Nel caso di errore usare: this.GetDataContext()
		/// </summary>
		public DC Context
		{
			get
			{
				// Looked up once and cached for the life of this entity.
				if (context == null)
					context = this.GetDataContext<CAP, DC>();
				return  context;
				  
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
			{
				// LINQ to SQL takes this as "entity is about to change" and snapshots the original
				// values. The property name is not used.
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
#pragma warning disable 67
		public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 67
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		public CAP()
		{
			_ChangeTracker = new ChangeTracker<CAP>();
			// Not-null varchar columns start empty. The nation and province codes stay null
			// because their columns allow null.
			_CAP1 = string.Empty;
			_Descrizione = string.Empty;
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_Provincia = default(EntityRef<Provincia>);
		}

        public class PK : IPK
        {
              public int Id_CAP;

        public PK(int Id_CAP)
        {
            this.Id_CAP = Id_CAP;
        }
        public PK(object[] pk)
        {
             // pk[0] must be a boxed int. Any other boxed type fails the cast, and an empty array
             // throws.
             Id_CAP= (int) pk[0] ;
        }

              public static List<string> Columns { get { return columns; } }
              static List<string> columns = new List<string>() { "Id_CAP" };

			public string ToDLinqWhere(string extraFilter = null)
			{
				string ret = "Id_CAP = " +Id_CAP.ToDLinq() +"" ;
				// A null or blank extraFilter yields the key condition alone. Otherwise both are
				// joined with && in parentheses.
				if (s.IsNullOrWhiteSpace(extraFilter)) return ret;
				return s.Merge("({0}) && ({1})", ret, extraFilter);
			}
			public override  string ToString()
			{
				return Id_CAP.ToString() ;
			}
        }

		public static List<string> PKList1 { get { return CAP.PK.Columns; } }
		public List<string> PKList2 { get { return CAP.PK.Columns; } }
		public Object PK0 { get { return new CAP.PK(this.Id_CAP) as CAP.PK; } }
		public CAP.PK PK1 { get { return new CAP.PK(this.Id_CAP); } }
		public Object[] PK2 { get { return new object[] { this.Id_CAP }; } }

		#region FindByPK


		static IQueryable<CAP> findByPK(DC dc, int Id_CAP)
		{
			return dc.CAP.Where(e => 
			e.Id_CAP == Id_CAP);



		}

		public static  CAP FindByPK(DC dc, int Id_CAP, string extraWhere = null)
		{
			var query = findByPK(dc, Id_CAP);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		public static  CAP FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return  FindByPK(dc,   pk.Id_CAP, extraWhere);
		}

		public static  CAP FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
		return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, int Id_CAP, string extraWhere = null)
		{
			IQueryable s = findByPK(dc, Id_CAP);
			if (extraWhere != null) s = s.Where(extraWhere);
			// extraWhere is applied before the projection, so with a projection, extraWhere can
			// still use any entity name, selected or not. Returns null when no row matches.
			if (projection != null) s = s.Select("new(" + projection + ")");

			var l = s.Cast<object>().ToList();
			if (l.Count == 0) return null;
			return l[0];


		}



		public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return  FindByPK(dc, projection, pk.Id_CAP, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CAP, string extraWhere = null)
		{
			// The caller owns the returned reader and must dispose it. The command runs on the
			// context's connection.
			IQueryable s = findByPK(dc, Id_CAP);
			if (extraWhere != null) s = s.Where(extraWhere);
			if (projection != null) s = s.Select("new(" + projection + ")");
			var com = dc.GetCommand(s);
			return com.ExecuteReader();

		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CAP, extraWhere);
		}

		public static DbDataReader FindByPK1a (DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion

		#region attachToContext
		/// <summary>
		/// Attach the view model to the database context.
		/// Precondition: dc.DeferredLoadingEnabled = false ( Use a new DataContext! )
		/// The current ViewModel must be a new object or be loaded with dc.DeferredLoadingEnabled
		/// to false .
		/// Instead the UI ViewModel must be a Clone of the current ViewModel.
		/// This Method is rude for database context
		/// At this point, if the record exists:
		/// dc.Tables will be updated ( See http://msdn.microsoft.com/en-us/library/bb773713.aspx )
		/// however dc.Table linked entities will not be updated ( to solve, maybe with a Persist function?)
		/// my CAP.Clone is an interesting ( but too expensive? ) Replacement for :
		///      CAP tmp=new CAP();
		/// tmp.CopyProperties( NewValues,true,null,true);
		/// tmp.AttachToContext( dc, false );
		/// References loaded are not cloned at this moment
		/// </summary>
		/// <param name="dc">Database context DeferredLoadingEnabled should be = false</param>
		public void AttachToContext(DC dc)
		{
			// Saving requires a context with deferred loading off, so that attaching does not pull
			// in related rows.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		#endregion

		public CAP Clone()
		{
			// Copies only the mapped scalar columns. References and Set_CAP links are not copied,
			// and the clone starts with a new ChangeTracker from the constructor.
			return  new CAP
			{
			   _Id_CAP =  _Id_CAP ,
			   _CAP1 =  _CAP1 ,
			   _Cd_Nazione =  _Cd_Nazione ,
			   _Cd_Provincia =  _Cd_Provincia ,
			   _Descrizione =  _Descrizione ,
			   _Ts =  _Ts 
			};
		}

		// Important: these property names are fixed
		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
		{
			// Changes this instance itself, not a copy. Null codes become empty strings, and a
			// null Ts becomes an 8-byte array, the column's length. OnJsonSerialized turns the
			// empty codes back into null.
			_CAP1 = _CAP1.NullSafeTrimEnd() ?? string.Empty;
			_Cd_Nazione = _Cd_Nazione ?? string.Empty;
			_Cd_Provincia = _Cd_Provincia ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? (Binary) new byte[8];
		}

		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
		{
		}

		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
			// Reverses the serializing step: empty nation or province codes go back to null, so
			// the null checks in the validators and the nullable char columns see a missing code,
			// not an empty one.
			_CAP1 = _CAP1.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			if (_Cd_Nazione == string.Empty) _Cd_Nazione = null;
			if (_Cd_Provincia == string.Empty) _Cd_Provincia = null;
		}

		public override string ToString()
		{
			return String.Format("CAP(Id_CAP: {0})", this._Id_CAP);
		}




		/// <summary>
		/// The database assigns the value, and it is read back only on insert. The setter is mainly
		/// for materializing and attaching.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CAP", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)] 
		[dc.ColumnEx(Precision = 10, Length = 4)]   // int Id_CAP 
		public int Id_CAP
		{
			get
			{
				return this._Id_CAP;
			}
			set
			{
				if ((this._Id_CAP != value))
				{
					this.SendPropertyChanging();
					this._Id_CAP = value;
					this.SendPropertyChanged("Id_CAP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP1", Name="CAP", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)] 
		[dc.ColumnEx(Length = 10, CheckName = "CK_CAP_CAP", CheckExpr = "([CAP] <> '')")]   // public string CAP1 
		public string CAP1
		{
			get
			{
				return this._CAP1 ?? string.Empty;
			}
			set
			{
				// Null becomes empty and trailing spaces are cut before the comparison, so a value
				// that differs only in trailing blanks raises no change events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._CAP1 != value))
				{
					this.SendPropertyChanging();
					this._CAP1 = value;
					this.SendPropertyChanged("CAP1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)] 
		[dc.ColumnEx(Length = 2, VEName = "Nazione", VEOtherKey = "Cd_Nazione", CheckName = "CK_CAP_Cd_Nazione", CheckExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]   // public string Cd_Nazione 
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)] 
		[dc.ColumnEx(Length = 3, VEName = "Provincia", VEThisKey = "Cd_Nazione,Cd_Provincia", VEOtherKey = "Cd_Nazione,Cd_Provincia", CheckName = "CK_CAP_Cd_Provincia", CheckExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]   // public string Cd_Provincia 
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				// Only Ref_Provincia is guarded here; Cd_Provincia is not part of the Nazione key.
				if ((this._Cd_Provincia != value))
				{
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)] 
		[dc.ColumnEx(Length = 50)]   // public string Descrizione 
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Row version used for optimistic concurrency. It is refreshed from the database after
		/// every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true,AutoSync = System.Data.Linq.Mapping.AutoSync.Always)] 
		[dc.ColumnEx(Length = 8)]   // Binary Ts 
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#region Associations

		// Nazione_CAP
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAP_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[dc.ColumnRefAttribute(CanBeNull=true)]
		// public string Cd_Nazione 
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				// Same rules as Ref_Provincia, but only Cd_Nazione is rewritten and Cd_Provincia
				// is left as it is.
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_CAP.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_CAP.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		// Provincia_CAP
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CAP_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[dc.ColumnRefAttribute(CanBeNull=true)]
		// public string Cd_Nazione public string Cd_Provincia 
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null
				// still marks it as assigned and makes the code setters throw afterwards.
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old entity is cleared before it leaves its Set_CAP, and the new one is
					// set before it joins its own, so both collections stay in step with this
					// reference.
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_CAP.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					// Writes both key fields directly, so Cd_Nazione follows the province's nation
					// even when Ref_Nazione points elsewhere. Neither Cd_Nazione nor Cd_Provincia
					// raises its own change event here.
					if ((value != null))
					{
						value.Set_CAP.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}


		#endregion

		#region checks

		/// <summary>
		/// verifica la validità di tutti i check di CAP
		/// </summary>
		/// <param name="messages">se presente aggiunge i messaggi di errore dei check falliti</param>
		/// <returns>se false indica che almeno un check non è valido</returns>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Passing null still works; only the bool result is kept. Every check runs even after
			// a failure, so all failed check names are collected.
			messages = messages ?? new List<string>() ;
				var ret=true ;
		if (!this.ValidateCheck_CK_CAP_CAP(messages )) {ret= false ;}
		if (!this.ValidateCheck_CK_CAP_Cd_Nazione(messages )) {ret= false ;}
		if (!this.ValidateCheck_CK_CAP_Cd_Nazione_Cd_Provincia(messages )) {ret= false ;}
		if (!this.ValidateCheck_CK_CAP_Cd_Provincia(messages )) {ret= false ;}
			return ret;
		}

			
		/// <summary>
		/// Check nominato CK_CAP_CAP
		/// Il valore di CAP non può essere vuoto
		/// </summary>
		/// <param name="messages">se presente aggiunge i messaggi di errore dei check falliti</param>
		/// <returns>se false indica che il check non è valido</returns>
		[dc.CheckInfo(Name = "CK_CAP_CAP", Columns="CAP", SourceTS = "!!{0}.CAP1.trimEnd()", Message = @"Il valore di CAP non può essere vuoto")]
		public bool ValidateCheck_CK_CAP_CAP(List<string> messages)
		{
			// CAP1 never returns null, so a value of only spaces trims to empty and fails. The
			// check name, not the message text, is added.
			if (!(0 == string.Compare(CAP1.TrimEnd(), string.Empty, StringComparison.Ordinal)))   // CK_CAP_CAP 
				return true;

			// N.B. Hard Code
			messages.Add(@"CK_CAP_CAP");
			return false;
		}
			
		/// <summary>
		/// Check nominato CK_CAP_Cd_Nazione
		/// Il codice nazione deve essere maiuscolo 
		/// </summary>
		/// <param name="messages">se presente aggiunge i messaggi di errore dei check falliti</param>
		/// <returns>se false indica che il check non è valido</returns>
		[dc.CheckInfo(Name = "CK_CAP_Cd_Nazione", Columns="Cd_Nazione", SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()", Message = @"Il codice nazione deve essere maiuscolo")]
		public bool ValidateCheck_CK_CAP_Cd_Nazione(List<string> messages)
		{
			// Checks only the case; a null code is handled by the pair check.
			if (b.IsNotFalse(sf.NIsUpper(Cd_Nazione)))   // CK_CAP_Cd_Nazione 
				return true;

			// N.B. Hard Code
			messages.Add(@"CK_CAP_Cd_Nazione");
			return false;
		}
			
		/// <summary>
		/// Check nominato CK_CAP_Cd_Nazione_Cd_Provincia
		/// Il codice nazione e quello della provincia devono essere valorizzati oppure sono entrambi vuoti a meno che il codice nazione sia diverso da IT 
		/// </summary>
		/// <param name="messages">se presente aggiunge i messaggi di errore dei check falliti</param>
		/// <returns>se false indica che il check non è valido</returns>
		[dc.CheckInfo(Name = "CK_CAP_Cd_Nazione_Cd_Provincia", Columns="Cd_Nazione,Cd_Provincia", SourceTS = "!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()", Message = @"Il codice nazione e quello della provincia devono essere valorizzati oppure sono entrambi vuoti a meno che il codice nazione sia diverso da IT")]
		public bool ValidateCheck_CK_CAP_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			// Passes when both codes are set or both are null, or when the nation is set and
			// differs from "IT". A nation such as "FR" with no province passes, and "IT" with no
			// province fails.
			if (b.IsNotFalse(sf.OR(new bool?(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null), sf.AND(sf.NE(Cd_Nazione, "IT"), new bool?(Cd_Nazione != null)))))   // CK_CAP_Cd_Nazione_Cd_Provincia 
				return true;

			// N.B. Hard Code
			messages.Add(@"CK_CAP_Cd_Nazione_Cd_Provincia");
			return false;
		}
			
		/// <summary>
		/// Check nominato CK_CAP_Cd_Provincia
		/// Il codice dello provincia deve essere maiuscolo 
		/// </summary>
		/// <param name="messages">se presente aggiunge i messaggi di errore dei check falliti</param>
		/// <returns>se false indica che il check non è valido</returns>
		[dc.CheckInfo(Name = "CK_CAP_Cd_Provincia", Columns="Cd_Provincia", SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()", Message = @"Il codice dello provincia deve essere maiuscolo")]
		public bool ValidateCheck_CK_CAP_Cd_Provincia(List<string> messages)
		{
			if (b.IsNotFalse(sf.NIsUpper(Cd_Provincia)))   // CK_CAP_Cd_Provincia 
				return true;

			// N.B. Hard Code
			messages.Add(@"CK_CAP_Cd_Provincia");
			return false;
		}
		#endregion
	}
}
