namespace Tornenix.ERP.DBM {
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    
        
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGRic")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CGRic", PrimaryKeys="Ud_CGRic")]
    [DebuggerDisplay("CGRic [{Ud_CGRic}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    [DebuggerStepThrough()]
    public class CGRic : DbmEntity
    {
                
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
            
            #region Primary Key properties
            public System.Guid Ud_CGRic;
            #endregion
            
            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }
			
            private void initialize(
                            System.Guid Ud_CGRic) {
                this.Ud_CGRic = Ud_CGRic;
            }
            
            public PK(	System.Guid Ud_CGRic) {
                this.initialize(Ud_CGRic);
            }
            
            public PK(object[] pk, DC dc = null) {
                initialize(ConvertEx.ToGuid(pk[0]));
            }

            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(System.Guid)),dc) {}            

            public string ToDLinqWhere(string extraFilter = null) {
                var whereClause = @"Ud_CGRic = " + Ud_CGRic.ToDLinq();
                return extraFilter.IsNullOrWhiteSpace() ? whereClause :
                       "({0}) && ({1})".Merge(whereClause, extraFilter);
            }
            
            public Expression<Func<CGRic, bool>> ToWhere() {
                return e => e.Ud_CGRic == Ud_CGRic;
            }
            
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Ud_CGRic);
            }

            public override string ToString() {
                return 
                    Ud_CGRic.ToString();
            }
        }
                
                
        #region Private Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Guid _Ud_CGRic;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGRicVoce> _Set_CGRicVoce;
        #endregion
        
        public CGRic() {
            this.ChangeTracker = new ChangeTracker();
            this.Descrizione = string.Empty;
            this._Set_CGRicVoce = new EntitySet<CGRicVoce>((Action<CGRicVoce>) this.attach_CGRicVoce, (Action<CGRicVoce>) this.detach_CGRicVoce);
        }

        public CGRic(System.Guid ud_CGRic) : this() {
			this.Ud_CGRic = ud_CGRic;
		}
        #region Keys properties
        [Newtonsoft.Json.JsonIgnore()]
        public override Tornenix.DBM.IPK IPK {
            get {
                return new PK(Ud_CGRic);
            }
        }
        
        [Newtonsoft.Json.JsonIgnore()]
        public PK PK1 {
            get {
                return new PK(Ud_CGRic);
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray {
            get {
                return new Object[] { Ud_CGRic};
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new String[] { Ud_CGRic.ToSqlLiteral()};
            }
        }

        #endregion
        
        #region Static Methods

        
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        public static Expression<Func<CGRic, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }

        private static IQueryable<CGRic> findByPK(DC dc,
                    System.Guid Ud_CGRic) {
            return dc.CGRic.Where(e => 
                    e.Ud_CGRic == Ud_CGRic);
        }
            
        public static CGRic FindByPK(DC dc, 
                      System.Guid Ud_CGRic, string extraWhere = null) {
            var query = findByPK(dc,
                    Ud_CGRic);
            if (extraWhere != null) query = query.Where(extraWhere);
            var result = 
                query.FirstOrDefault();
            return result;
        }
        
        public static CGRic FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Ud_CGRic, extraWhere);

        }
        
        public static CGRic FindByPK(DC dc, object[] pks, string extraWhere = null) {
            return FindByPK(dc, new PK(pks), extraWhere);
        }
        

        public static object FindByPK(DC dc, string projection,
                      System.Guid Ud_CGRic, string extraWhere = null) {
                    IQueryable q =
                        findByPK(dc,
                            Ud_CGRic);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null) {
                            q = q.Select("new(" + projection + ")");
            }
            return q.ToList<object>().FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Ud_CGRic, extraWhere);
        }
        
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }
        

        public static SqlDataReader FindByPK1(DC dc, string projection,
                      System.Guid Ud_CGRic, string extraWhere = null) {
                        IQueryable q =
                            findByPK(dc,
                                Ud_CGRic);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null) {
                q = q.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(q).ExecReader();
        }
        
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Ud_CGRic, extraWhere);
        }
        
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        
        #endregion
        
        #region Instance Methods
        
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) {
                // collego le righe delle tabelle detail.
                foreach (var detail in this.Set_CGRicVoce) {
                    detail.AttachToContext(dc, attachChildren);
                }
            }
        }

        public CGRic Clone(Dictionary<string, object> changes = null) {
            var result = new CGRic();
            if (changes == null) {
                result._Ud_CGRic = this._Ud_CGRic;
                result._Descrizione = this._Descrizione;
                result._Ts = this._Ts;
            } else {
                result._Ud_CGRic = changes.GetValueOrDefault("Ud_CGRic", this._Ud_CGRic);
                result._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
                result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return result;
        }
        
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }
        
        public CGRic GetOriginalEntity() {
            return (CGRic)GetOriginalEntity<CGRic>();
        }
        public T GetMemberOriginalValue<T> (Expression<Func<CGRic,T>> lamdba) {
            return GetMemberOriginalValue<CGRic,T>(lamdba);
        }
        public bool IsMemberModified<T> (Expression<Func<CGRic,T>> lamdba) {
            return IsMemberModified<CGRic,T>(lamdba);
        }

        
        public override string ToString() {
            return string.Format("CGRic(Ud_CGRic: {0})", this.Ud_CGRic);
        }
        
        #endregion
        
        #region Columns definitions
        
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=16, SqlUserTypeId=36, Description="Identificativo univoco GUID")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CGRic", DbType="uniqueidentifier Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Guid Ud_CGRic {
			get {
				return this._Ud_CGRic;
			}
			set {
				if ((this._Ud_CGRic != value)) {
					this.SendPropertyChanging("Ud_CGRic", this._Ud_CGRic, value);
					this._Ud_CGRic = value;
					this.SendPropertyChanged("Ud_CGRic");
				}
			}
		}
				
		[global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=50, SqlUserTypeId=167, DefaultTS = "\"\"", Description="Descrizione della riclassificazione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return this.AdjustValue(this._Descrizione);
			}
			set {
                value = this.AdjustValue(value);
                if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
        }

        
        [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always)]
        public Binary Ts {
            get { 
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
				}
			}
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGRicVoce_CGRic", Storage="_Set_CGRicVoce", ThisKey="Ud_CGRic", OtherKey="Ud_CGRic")]
        public EntitySet<CGRicVoce> Set_CGRicVoce {
            get {
                return this._Set_CGRicVoce;
            }
            set {
                this._Set_CGRicVoce.Assign(value);
            }
        }
        #endregion
        
#region Attachment handlers

        private void attach_CGRicVoce(CGRicVoce entity) {
            this.SendPropertyChanging("Ref_CGRic");
            entity.Ref_CGRic = this;
        }
        
        private void detach_CGRicVoce(CGRicVoce entity) {
            this.SendPropertyChanging("Ref_CGRic");
            entity.Ref_CGRic = null;
        }

        #endregion

        public override bool ValidateChecks_All(List<string> messages = null) {
            return true;
        }
    }
}
