namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    
    
    /// <summary>
    /// Entità per la tabella F24CreditiDebitiUtilizzo: 
    /// </summary>
    [Serializable]
    [DebuggerDisplay("F24CreditiDebitiUtilizzo [{Id_F24CreditiDebitiUtilizzo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24CreditiDebitiUtilizzo")]
    [DbTable(Name = "dbo.F24CreditiDebitiUtilizzo", PrimaryKeys = "Id_F24CreditiDebitiUtilizzo")]
	public class F24CreditiDebitiUtilizzo : DbmEntity , ISqlIdentity	{
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24CreditiDebitiUtilizzo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataUtilizzo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGLiqIva;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Id_CGMovT_Tipo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24CreditiDebiti;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGMovT> _Ref_CGMovT;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
		
		public F24CreditiDebitiUtilizzo()
							 {
						this.ChangeTracker = new ChangeTracker();

									 this.Importo = default(decimal);
					this.Ts = new System.Data.Linq.Binary(new byte[8] );
										this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
					this._Ref_CGMovT = default(EntityRef<CGMovT>);
					this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
		}
		
		public F24CreditiDebitiUtilizzo(int id_F24CreditiDebitiUtilizzo) : this()
		{
			this.Id_F24CreditiDebitiUtilizzo = id_F24CreditiDebitiUtilizzo;
		
		}
		
		[JsonIgnore()]
		public override IPK IPK { get { return new PK(this.Id_F24CreditiDebitiUtilizzo); } }

		[JsonIgnore()]
		public PK PK1 { get { return new PK(this.Id_F24CreditiDebitiUtilizzo); } }

		[JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] { this.Id_F24CreditiDebitiUtilizzo, }; } }

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Id_F24CreditiDebitiUtilizzo.ToSqlLiteral(), }; } }
		
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter= null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<F24CreditiDebitiUtilizzo, bool>> PkToWhere(Object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		private static IQueryable<F24CreditiDebitiUtilizzo> findByPK(DC dc, int Id_F24CreditiDebitiUtilizzo)
		{
			return dc.F24CreditiDebitiUtilizzo.Where(e => e.Id_F24CreditiDebitiUtilizzo==Id_F24CreditiDebitiUtilizzo);
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static F24CreditiDebitiUtilizzo FindByPK(DC dc, int Id_F24CreditiDebitiUtilizzo, string extraWhere= null)
		{
			var query = findByPK(dc, Id_F24CreditiDebitiUtilizzo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static F24CreditiDebitiUtilizzo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_F24CreditiDebitiUtilizzo, extraWhere);
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static F24CreditiDebitiUtilizzo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static object FindByPK(DC dc, string projection , int Id_F24CreditiDebitiUtilizzo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_F24CreditiDebitiUtilizzo);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select( $"new({projection})");
			return query.ToList<object>().FirstOrDefault();
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_F24CreditiDebitiUtilizzo, extraWhere);
		}
		
		/// <summary>Questo metodo estrae una entità di tipo F24CreditiDebitiUtilizzo dal datacontext Fornendo la PK dell'entità.</summary>
		/// <returns>Istanza dell'entità richiesta oppure null se l'entità non è stata trovata.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_F24CreditiDebitiUtilizzo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_F24CreditiDebitiUtilizzo);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select( $"new({projection})");
			return dc.GetSqlCommand(query).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_F24CreditiDebitiUtilizzo, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			AttachToContext(dc as DataContext);
			if (attachChildren) { var c = this.ChangeTracker.ChangeAction;}
		}
		
		public F24CreditiDebitiUtilizzo Clone(Dictionary<string, object> changes = null)
		{
			var model = new F24CreditiDebitiUtilizzo();
			if (changes == null)
			{
				model._Id_F24CreditiDebitiUtilizzo = this._Id_F24CreditiDebitiUtilizzo;
				model._DataUtilizzo = this._DataUtilizzo;
				model._Descrizione = this._Descrizione;
				model._Id_CGLiqIva = this._Id_CGLiqIva;
				model._Id_CGMovT = this._Id_CGMovT;
				model._Id_CGMovT_Tipo = this._Id_CGMovT_Tipo;
				model._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti;
				model._Importo = this._Importo;
				model._Ts = this._Ts;
			}
			else
			{
				model._Id_F24CreditiDebitiUtilizzo = changes.GetValueOrDefault<int>("Id_F24CreditiDebitiUtilizzo", this._Id_F24CreditiDebitiUtilizzo);
				model._DataUtilizzo = AdjustValue(changes.GetValueOrDefault<System.Nullable<System.DateTime>>("DataUtilizzo", this._DataUtilizzo));
				model._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), true);
				model._Id_CGLiqIva = changes.GetValueOrDefault<System.Nullable<int>>("Id_CGLiqIva", this._Id_CGLiqIva);
				model._Id_CGMovT = changes.GetValueOrDefault<System.Nullable<int>>("Id_CGMovT", this._Id_CGMovT);
				model._Id_CGMovT_Tipo = AdjustValue(changes.GetValueOrDefault<string>("Id_CGMovT_Tipo", this._Id_CGMovT_Tipo), true, 1);
				model._Id_F24CreditiDebiti = changes.GetValueOrDefault<int>("Id_F24CreditiDebiti", this._Id_F24CreditiDebiti);
				model._Importo = changes.GetValueOrDefault<decimal>("Importo", this._Importo);
				model._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", this._Ts);
			}
			return model;
		}
		
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		public F24CreditiDebitiUtilizzo GetOriginalEntity()
		{
			return this.GetOriginalEntity<F24CreditiDebitiUtilizzo>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<F24CreditiDebitiUtilizzo, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<F24CreditiDebitiUtilizzo, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		
		public override string ToString()
		{
			return string.Format("F24CreditiDebitiUtilizzo(Id_F24CreditiDebitiUtilizzo: {0})", Id_F24CreditiDebitiUtilizzo);
		}
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebitiUtilizzo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, AutoSync=AutoSync.OnInsert, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_F24CreditiDebitiUtilizzo
		{
			get
			{
				return this._Id_F24CreditiDebitiUtilizzo;
			}
			set
			{
				if ((this._Id_F24CreditiDebitiUtilizzo != value))
				{
					this.SendPropertyChanging("Id_F24CreditiDebitiUtilizzo", this._Id_F24CreditiDebitiUtilizzo, value);
					this._Id_F24CreditiDebitiUtilizzo = value;
					this.SendPropertyChanged("Id_F24CreditiDebitiUtilizzo");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataUtilizzo
		{
			get
			{
				return AdjustValue(this._DataUtilizzo );
			}
			set
			{
				value = AdjustValue(value );
				if ((this._DataUtilizzo != value))
				{
					this.SendPropertyChanging("DataUtilizzo", this._DataUtilizzo, value);
					this._DataUtilizzo = value;
					this.SendPropertyChanged("DataUtilizzo");
				}
			}
		}
		
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName = "CGLiqIva")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGLiqIva
		{
			get
			{
				return this._Id_CGLiqIva;
			}
			set
			{
				if ((this._Id_CGLiqIva != value))
				{
					if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGLiqIva", this._Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName = "CGMovT")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				if ((this._Id_CGMovT != value))
				{
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		
		[ColumnEx(Length=1, SqlUserTypeId=175, ChkName = "CK_F24CreditiDebitiUtilizzo_Id_CGMovT_Tipo", ChkExpr = "([Id_CGMovT_Tipo] IS NULL OR [Id_CGMovT_Tipo]='R')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Id_CGMovT_Tipo
		{
			get
			{
				return AdjustValue(this._Id_CGMovT_Tipo, true, 1);
			}
			set
			{
				value = AdjustValue(value, true, 1);
				if ((this._Id_CGMovT_Tipo != value))
				{
					this.SendPropertyChanging("Id_CGMovT_Tipo", this._Id_CGMovT_Tipo, value);
					this._Id_CGMovT_Tipo = value;
					this.SendPropertyChanged("Id_CGMovT_Tipo");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName = "F24CreditiDebiti")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, IsPrimaryKey=false, IsDbGenerated=false, CanBeNull=false)]
		public int Id_F24CreditiDebiti
		{
			get
			{
				return this._Id_F24CreditiDebiti;
			}
			set
			{
				if ((this._Id_F24CreditiDebiti != value))
				{
					if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_F24CreditiDebiti", this._Id_F24CreditiDebiti, value);
					this._Id_F24CreditiDebiti = value;
					this.SendPropertyChanged("Id_F24CreditiDebiti");
				}
			}
		}
		
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS = "0", ChkName = "CK_F24CreditiDebitiUtilizzo_Importo", ChkExpr = "([Importo]>=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, IsPrimaryKey=false, IsDbGenerated=false, CanBeNull=false)]
		public decimal Importo
		{
			get
			{
				return this._Importo;
			}
			set
			{
				if ((this._Importo != value))
				{
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}
		
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

        [JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebitiUtilizzo_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGLiqIva Ref_CGLiqIva
		{
			get
			{
				return this._Ref_CGLiqIva.Entity;
			}
			set
			{
				CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiqIva");
					if ((previousValue != null))
					{
						this._Ref_CGLiqIva.Entity = null;
						previousValue.Set_F24CreditiDebitiUtilizzo.Remove(this);
					}
					this._Ref_CGLiqIva.Entity = value;
					if ((value != null))
					{
                        value.Set_F24CreditiDebitiUtilizzo.Add(this);
											this._Id_CGLiqIva = value.Id_CGLiqIva;
									} else {
											this._Id_CGLiqIva = default(Nullable<int>);
									}
					this.SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebitiUtilizzo_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGMovT");
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_F24CreditiDebitiUtilizzo.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
                        value.Set_F24CreditiDebitiUtilizzo.Add(this);
											this._Id_CGMovT = value.Id_CGMovT;
									} else {
											this._Id_CGMovT = default(Nullable<int>);
									}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

        [JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebitiUtilizzo_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
		public F24CreditiDebiti Ref_F24CreditiDebiti
		{
			get
			{
				return this._Ref_F24CreditiDebiti.Entity;
			}
			set
			{
				F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F24CreditiDebiti");
					if ((previousValue != null))
					{
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24CreditiDebitiUtilizzo.Remove(this);
					}
					this._Ref_F24CreditiDebiti.Entity = value;
					if ((value != null))
					{
                        value.Set_F24CreditiDebitiUtilizzo.Add(this);
											this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
									} else {
											this._Id_F24CreditiDebiti = default(int);
									}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}
		
        #region Validazione
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            if (messages == null) messages = new List<string>();
            bool isOk = true;
            if (!ValidateCheck_CK_F24CreditiDebitiUtilizzo_DataUtilizzo(messages)) isOk = false;
            if (!ValidateCheck_CK_F24CreditiDebitiUtilizzo_Descrizione(messages)) isOk = false;
            if (!ValidateCheck_CK_F24CreditiDebitiUtilizzo_Id_CGMovT(messages)) isOk = false;
            if (!ValidateCheck_CK_F24CreditiDebitiUtilizzo_Id_CGMovT_Tipo(messages)) isOk = false;
            if (!ValidateCheck_CK_F24CreditiDebitiUtilizzo_Importo(messages)) isOk = false;
            return isOk;
        }
        
        //DataUtilizzo
        [CheckMethod(Name = "CK_F24CreditiDebitiUtilizzo_DataUtilizzo", Columns = "DataUtilizzo,Id_CGLiqIva,Id_CGMovT", SourceCS = "DataUtilizzo != null || Id_CGLiqIva != null || Id_CGMovT != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.DataUtilizzo), sf.OR(sf.IsNotNull({0}.Id_CGLiqIva), sf.IsNotNull({0}.Id_CGMovT))))", SourceSQL = "([DataUtilizzo] IS NOT NULL OR ([Id_CGLiqIva] IS NOT NULL OR [Id_CGMovT] IS NOT NULL))")]
        public bool ValidateCheck_CK_F24CreditiDebitiUtilizzo_DataUtilizzo(List<string> messages) { if ( DataUtilizzo != null || Id_CGLiqIva != null || Id_CGMovT != null ) return true; else { messages.Add("CK_F24CreditiDebitiUtilizzo_DataUtilizzo"); return false; } }
        
        //Descrizione
        [CheckMethod(Name = "CK_F24CreditiDebitiUtilizzo_Descrizione", Columns = "Descrizione,Id_CGLiqIva,Id_CGMovT", SourceCS = "Descrizione != null || Id_CGLiqIva != null || Id_CGMovT != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNotNull(sf.trimEnd({0}.Descrizione)), sf.OR(sf.IsNotNull({0}.Id_CGLiqIva), sf.IsNotNull({0}.Id_CGMovT))))", SourceSQL = "([Descrizione] IS NOT NULL OR ([Id_CGLiqIva] IS NOT NULL OR [Id_CGMovT] IS NOT NULL))")]
        public bool ValidateCheck_CK_F24CreditiDebitiUtilizzo_Descrizione(List<string> messages) { if ( Descrizione != null || Id_CGLiqIva != null || Id_CGMovT != null ) return true; else { messages.Add("CK_F24CreditiDebitiUtilizzo_Descrizione"); return false; } }
        
        //Id_CGMovT
        [CheckMethod(Name = "CK_F24CreditiDebitiUtilizzo_Id_CGMovT", Columns = "Id_CGMovT,Id_CGMovT_Tipo", SourceCS = "Id_CGMovT == null && Id_CGMovT_Tipo == null || Id_CGMovT != null && Id_CGMovT_Tipo != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Id_CGMovT), sf.IsNull({0}.Id_CGMovT_Tipo)), sf.AND(sf.IsNotNull({0}.Id_CGMovT), sf.IsNotNull({0}.Id_CGMovT_Tipo))))", SourceSQL = "([Id_CGMovT] IS NULL AND [Id_CGMovT_Tipo] IS NULL OR [Id_CGMovT] IS NOT NULL AND [Id_CGMovT_Tipo] IS NOT NULL)")]
        public bool ValidateCheck_CK_F24CreditiDebitiUtilizzo_Id_CGMovT(List<string> messages) { if ( (Id_CGMovT == null && Id_CGMovT_Tipo == null || Id_CGMovT != null && Id_CGMovT_Tipo != null)) return true; else { messages.Add("CK_F24CreditiDebitiUtilizzo_Id_CGMovT"); return false; } }
        
        //Id_CGMovT_Tipo
        [CheckMethod(Name = "CK_F24CreditiDebitiUtilizzo_Id_CGMovT_Tipo", Columns = "Id_CGMovT_Tipo", SourceCS = "(sf.OR(Id_CGMovT_Tipo == null, sf.EQ(Id_CGMovT_Tipo, \"R\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Id_CGMovT_Tipo), sf.EQ({0}.Id_CGMovT_Tipo, \"R\")))", SourceSQL = "([Id_CGMovT_Tipo] IS NULL OR [Id_CGMovT_Tipo]='R')")]
        public bool ValidateCheck_CK_F24CreditiDebitiUtilizzo_Id_CGMovT_Tipo(List<string> messages) { if ( (sf.OR(Id_CGMovT_Tipo == null, sf.EQ(Id_CGMovT_Tipo, "R"))).IsNotFalse() ) return true; else { messages.Add("CK_F24CreditiDebitiUtilizzo_Id_CGMovT_Tipo"); return false; } }
        
        //Importo
        [CheckMethod(Name = "CK_F24CreditiDebitiUtilizzo_Importo", Columns = "Importo", SourceCS = "Importo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Importo, 0))", SourceSQL = "([Importo]>=(0))")]
        public bool ValidateCheck_CK_F24CreditiDebitiUtilizzo_Importo(List<string> messages) { if ( Importo >= 0 ) return true; else { messages.Add("CK_F24CreditiDebitiUtilizzo_Importo"); return false; } }
        #endregion
        public int SqlIdentityProperty { get { return Id_F24CreditiDebitiUtilizzo; } set { Id_F24CreditiDebitiUtilizzo = value; } }
    
		#region Primary Key
		public class PK : IPK, IResourceId
		{
			public int Id_F24CreditiDebitiUtilizzo;
			public Domain Domain { get { return Domain.ERP; } }
		
			private void initialize(int Id_F24CreditiDebitiUtilizzo)
			{
				this.Id_F24CreditiDebitiUtilizzo = Id_F24CreditiDebitiUtilizzo;
			}

			public PK(int Id_F24CreditiDebitiUtilizzo) { initialize(Id_F24CreditiDebitiUtilizzo); }
		
			public PK(Object[] pk, DC dc = null) { initialize(Convert.ToInt32(pk[0])); }
		
			public PK(ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(int)), dc) {  }
		
			public string ToDLinqWhere(string extraFilter= null)
			{
				var where = $"Id_F24CreditiDebitiUtilizzo = {Id_F24CreditiDebitiUtilizzo.ToDLinq()}";
				if (extraFilter.IsNullOrWhiteSpace()) return where; else return "({0}) && ({1})".Merge(where, extraFilter);
			}
		
			public Expression<Func<F24CreditiDebitiUtilizzo, bool>> ToWhere()
			{
				return e => (e.Id_F24CreditiDebitiUtilizzo==Id_F24CreditiDebitiUtilizzo);
			}
			public string ToResourceId(bool skipTenant = false) { return ResourceId.Encode(Id_F24CreditiDebitiUtilizzo); }
		
			public override string ToString() { return Id_F24CreditiDebitiUtilizzo.ToString(); }
		}
		#endregion
	}
}
#pragma warning restore 1591
