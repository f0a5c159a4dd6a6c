using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

using Newtonsoft.Json;

using SerializableAttribute = System.SerializableAttribute;
using DebuggerDisplayAttribute = System.Diagnostics.DebuggerDisplayAttribute;
using DebuggerStepThroughAttribute = System.Diagnostics.DebuggerStepThroughAttribute;
using DebuggerBrowsableAttribute = System.Diagnostics.DebuggerBrowsableAttribute;
using DebuggerBrowsableState = System.Diagnostics.DebuggerBrowsableState;

using dbi = Tornenix.DBM;


namespace Tornenix.ERP.DBM {


    /// <summary>
    /// Dettaglio delle righe automatiche assegnate alla causale.<br/>
    /// <b>Primary Key</b>: [<i>Id_CGCausaleAuto</i> ]<br/>
    /// 4 relazioni in uscita.<br/>
    /// <br/>
    /// È in relazione N:1 con <i>:Type:</i> <see cref="Tornenix.ERP.DBM.Aliquota">Aliquota</see> su <see cref="Tornenix.ERP.DBM.Aliquota.Cd_Aliquota">Cd_Aliquota</see>.<br/>
    /// È in relazione N:1 con <i>:Type:</i> <see cref="Tornenix.ERP.DBM.CF">CF</see> su <see cref="Tornenix.ERP.DBM.CF.Cd_CF">Cd_CF</see>.<br/>
    /// È in relazione N:1 con <i>:Type:</i> <see cref="Tornenix.ERP.DBM.CGCausale">CGCausale</see> su <see cref="Tornenix.ERP.DBM.CGCausale.Cd_CGCausale">Cd_CGCausale</see>.<br/>
    /// È in relazione N:1 con <i>:Type:</i> <see cref="Tornenix.ERP.DBM.CGConto">CGConto</see> su <see cref="Tornenix.ERP.DBM.CGConto.Cd_CGConto">Cd_CGConto</see>.<br/>
    /// </summary>
    [global::System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [DebuggerDisplay("CGCausaleAuto [{Id_CGCausaleAuto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGCausaleAuto")]
    [DbTable(Name = "dbo.CGCausaleAuto", PrimaryKeys = "Id_CGCausaleAuto")]
    public class CGCausaleAuto : DbmEntity, ISqlIdentity {
        #region Private Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_CGCausaleAuto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGCausale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _DareAvere;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Riga;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoRiga;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CF> _Ref_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CGCausale> _Ref_CGCausale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CGConto> _Ref_CGConto;

        #endregion


        #region Constructors

        public CGCausaleAuto() {
            ChangeTracker = new ChangeTracker();
            // These match the SQL defaults (DefaultTS): Riga 0 and TipoRiga 1, so a new instance
            // passes the Riga and TipoRiga checks before any field is set.
            this.Riga = 0;
            this.TipoRiga = 1;
            this._Ref_Aliquota = default(System.Data.Linq.EntityRef<Aliquota>);
            this._Ref_CF = default(System.Data.Linq.EntityRef<CF>);
            this._Ref_CGCausale = default(System.Data.Linq.EntityRef<CGCausale>);
            this._Ref_CGConto = default(System.Data.Linq.EntityRef<CGConto>);
        }
        /// <summary>
        /// The key is assigned through the property setter, so the change is sent to the fresh
        /// ChangeTracker.
        /// </summary>
        public CGCausaleAuto(int id_CGCausaleAuto) : this() {
            this.Id_CGCausaleAuto = id_CGCausaleAuto;
        }

        #endregion


        #region Table


        /// <summary>
        /// Primary Key
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK { get { return new PK(Id_CGCausaleAuto); } }

        /// <summary>
        /// Primary Key 1
        /// </summary>
        [JsonIgnore()]
        public PK PK1 { get { return new PK(Id_CGCausaleAuto); } }



        /// <summary>
        /// Primary Key
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray { get { return new object[] { Id_CGCausaleAuto }; } }

        /// <summary>
        /// Primary Key as Sql String (ready for inline SQL)
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray { get { return new string[]{ 
             Id_CGCausaleAuto.ToSqlLiteral()
        }; } }



        /// <summary>
        /// Ritorna una espressione WHERE di Linq.Dynamic scrivendo il valore della chiave primaria.
        /// </summary>
        /// <param name="extraFilter">Filtro aggiuntivo.</param>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }


        /// <summary>
        /// Ritorna una espressione WHERE compatibile con le sole chiavi primarie su un oggetto di tipo Model.
        /// </summary>
        /// <param name="pks">Vettore chiavi primarie nell'ordine di definizione della tabella.</param>
        public static System.Linq.Expressions.Expression<Func<CGCausaleAuto, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }


        static IQueryable<CGCausaleAuto> findByPK(DC dc, int Id_CGCausaleAuto) {
            return dc.CGCausaleAuto.Where(e => 
                   		e.Id_CGCausaleAuto == Id_CGCausaleAuto);
        }

        /// <summary>
        /// FindByPK (Default: *, Original: *)
        /// </summary>
        public static CGCausaleAuto FindByPK(DC dc, int Id_CGCausaleAuto, string extraWhere = null) {
            // extraWhere, when given, is applied on top of the key filter.
            var query = findByPK(dc, Id_CGCausaleAuto);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// FindByPK (Default: *, Original: *)
        /// </summary>
        public static CGCausaleAuto FindByPK(DC dc, PK pk, string extraWhere = null) {
            // extraWhere is passed on with the key.
            return FindByPK(dc, pk.Id_CGCausaleAuto, extraWhere);
        }

        /// <summary>
        /// FindByPK (Default: *, Original: *)
        /// </summary>
        /// <param name="pks">Vettore chiavi primarie nell'ordine di definizione della tabella.</param>
        public static CGCausaleAuto FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // The array is decoded by PK, which reads only pks[0] and converts it with
            // Convert.ToInt32. An empty array throws, and a non-numeric value fails conversion.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// FindByPK (Projection, Original: *)
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CGCausaleAuto, string extraWhere = null) {
            IQueryable q = findByPK(dc, Id_CGCausaleAuto);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The projection text is spliced into a Linq.Dynamic "new(...)" expression. Example:
            // "Riga, TipoRiga" becomes "new(Riga, TipoRiga)". The extra filter is applied before
            // the projection, so it can refer to any member of the entity.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // At most one row can match the identity key; with no match the result is null.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// FindByPK (Projection, Original: *)
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Id_CGCausaleAuto, extraWhere);
        }

        /// <summary>
        /// FindByPK (Projection, Original: *)
        /// </summary>
        /// <param name="pks">Vettore chiavi primarie nell'ordine di definizione della tabella.</param>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// FindByPK with projection, skipping parsing (Projection string=Columns names separated by comma, Original: *)
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CGCausaleAuto, string extraWhere = null) {
            IQueryable q = findByPK(dc, Id_CGCausaleAuto);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The caller owns the returned reader and must dispose it; the query runs as SQL
            // without materializing entities.
            return dc.GetSqlCommand(q).ExecReader(System.Data.CommandBehavior.Default);
        }

        /// <summary>
        /// FindByPK with projection, skipping parsing (Projection string=Columns names separated by comma, Original: *)
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Id_CGCausaleAuto, extraWhere);
        }

        /// <summary>
        /// FindByPK with projection, skipping parsing (Projection string=Columns names separated by comma, Original: *)
        /// </summary>
        /// <param name="pks">Vettore chiavi primarie nell'ordine di definizione della tabella.</param>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Collega l'istanza all'oggetto DataContext correntemente in uso.
        /// </summary>
        /// <param name="dc">Istanza di DataContext.</param>
        /// <param name="attachChildren">Se TRUE forza la lettura dello stato di modifica dell'istanza.</param>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Saving through this context requires deferred loading to be off, otherwise every
            // save attempt fails here before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
            if (attachChildren) {
            	// Reading ChangeAction only for its side effect: it forces the change tracker to
            	// load the entity's modification state now, while the context is attached. The
            	// local variable itself is never used.
            	var o1 = this.ChangeTracker.ChangeAction;	// forza il caricamento dell'oggetto
            }
        }


        /// <summary>
        /// Ritorna un clone dell'oggetto corrente, con la possibilità di applicare delle modifiche ai campi.
        /// </summary>
        /// <param name="changes">Dictionary[FieldName,Value] con le modifiche da apportare ai campi del clone.</param>
        public CGCausaleAuto Clone(Dictionary<string, object> changes = null) {

            // Only column fields are copied; the four EntityRef references stay at default, so the
            // clone has no loaded parents. The identity and the timestamp Ts are copied as well,
            // so a clone meant for insertion needs Id_CGCausaleAuto and Ts reset or overridden
            // through changes.
            var o = new CGCausaleAuto();
            if (changes == null) {
                o._Id_CGCausaleAuto = _Id_CGCausaleAuto;
                o._Cd_Aliquota = _Cd_Aliquota;
                o._Cd_CF = _Cd_CF;
                o._Cd_CGCausale = _Cd_CGCausale;
                o._Cd_CGConto = _Cd_CGConto;
                o._DareAvere = _DareAvere;
                o._Riga = _Riga;
                o._TipoRiga = _TipoRiga;
                o._Ts = _Ts;
            }
            else {
                // A key missing from changes keeps the current value of this instance.
                o._Id_CGCausaleAuto = changes.GetValueOrDefault("Id_CGCausaleAuto", _Id_CGCausaleAuto);
                // With a change dictionary, every string code passes through AdjustValue with the
                // column width (3, 7, 3, 12, 1), just as the property setters do. The plain copy
                // branch above copies the raw fields without adjusting them.
                o._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), true, 3);
                o._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
                o._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale", _Cd_CGCausale), true, 3);
                o._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
                o._DareAvere = AdjustValue(changes.GetValueOrDefault("DareAvere", _DareAvere), true, 1);
                o._Riga = changes.GetValueOrDefault("Riga", _Riga);
                o._TipoRiga = changes.GetValueOrDefault("TipoRiga", _TipoRiga);
                o._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }

            return o;
        }

        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }


        public CGCausaleAuto GetOriginalEntity() {
            return this.GetOriginalEntity<CGCausaleAuto>();
        }


        /// <summary>
        /// Ritorna il valore originale di un membro.
        /// </summary>
        /// <param name="lamdba">Esempio: e => e.Descr</param>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<CGCausaleAuto, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Ritorna lo stato modificato/non-modificato di un campo.
        /// </summary>
        /// <param name="lamdba">Esempio: e => e.Descr</param>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<CGCausaleAuto, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }


        public override string ToString() {
            return string.Format("CGCausaleAuto(Id_CGCausaleAuto: {0})", this.Id_CGCausaleAuto);
        }

        #endregion


        #region Columns

        /// <summary>
        /// Codice univoco (progressivo).
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Id_CGCausaleAuto", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=System.Data.Linq.Mapping.AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (short)56, Description = "ID univoco di record.")]
        public int Id_CGCausaleAuto {
            get { return _Id_CGCausaleAuto; }
            set {
                // Notifications are sent only on an actual change. SendPropertyChanging receives
                // both the old and new values so the change tracker can record the original.
                if (_Id_CGCausaleAuto != value) {
                    this.SendPropertyChanging("Id_CGCausaleAuto", _Id_CGCausaleAuto, value);
                    _Id_CGCausaleAuto = value;
                    this.SendPropertyChanged("Id_CGCausaleAuto");
                }
                
            }
        }

        /// <summary>
        /// Codice e aliquota aziendale IVA.
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = (short)175, VEName = "Aliquota")]
        public string Cd_Aliquota {
            // Reads and writes both go through AdjustValue with length 3. Comparison with the
            // stored value therefore happens after adjustment, so a value that adjusts to the same
            // string raises no change notification.
            get { return AdjustValue(_Cd_Aliquota, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_Aliquota != value) {
                    // Once the Aliquota reference has been loaded or assigned, the code may no
                    // longer be changed directly; change Ref_Aliquota instead. This keeps the key
                    // and the referenced entity from diverging.
                    if (this._Ref_Aliquota.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
                    _Cd_Aliquota = value;
                    this.SendPropertyChanged("Cd_Aliquota");
                }
            }
        }
        
        /// <summary>
        /// Codice del cliente/fornitore (Private!Anagrafe).
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType="char(7) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 7, SqlUserTypeId = (short)175, Description = "Codice del cliente/fornitore (Private!Anagrafe).", VEName = "CF")]
        public string Cd_CF {
            get { return AdjustValue(_Cd_CF, true, 7); }
            set {
                value = AdjustValue(value, true, 7);
                if (_Cd_CF != value) {
                    if (this._Ref_CF.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    _Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        
        /// <summary>
        /// Codice della causale cui sono associati i conti.
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = (short)175, Description = "Codice della causale cui sono associati i conti.", VEName = "CGCausale")]
        public string Cd_CGCausale {
            get { return AdjustValue(_Cd_CGCausale, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_CGCausale != value) {
                    if (this._Ref_CGCausale.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGCausale", _Cd_CGCausale, value);
                    _Cd_CGCausale = value;
                    this.SendPropertyChanged("Cd_CGCausale");
                }
            }
        }
        
        /// <summary>
        /// Codice del conto associato a questa causale.
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType="char(12) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = (short)175, VEName = "CGConto")]
        public string Cd_CGConto {
            get { return AdjustValue(_Cd_CGConto, true, 12); }
            set {
                value = AdjustValue(value, true, 12);
                if (_Cd_CGConto != value) {
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
                    _Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
        
        /// <summary>
        /// Segno con cui presentare il conto in Prima Nota (D/A).
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType="char(1) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, SqlUserTypeId = (short)175, Description = "Segno con cui presentare il conto in Prima Nota (D/A).", ChkName = "CK_CGCausaleAuto_DareAvere", ChkExpr = "([DareAvere] = 'D' or [DareAvere] = 'A')")]
        public string DareAvere {
            get { return AdjustValue(_DareAvere, true, 1); }
            set {
                value = AdjustValue(value, true, 1);
                if (_DareAvere != value) {
                    this.SendPropertyChanging("DareAvere", _DareAvere, value);
                    _DareAvere = value;
                    this.SendPropertyChanged("DareAvere");
                }
            }
        }
        
        [System.Data.Linq.Mapping.Column(Storage="_Riga", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = (short)52, DefaultTS = "0", ChkName = "CK_CGCausaleAuto_Riga", ChkExpr = "([Riga]>=(0))")]
        public short Riga {
            get { return _Riga; }
            set {
                if (_Riga != value) {
                    this.SendPropertyChanging("Riga", _Riga, value);
                    _Riga = value;
                    this.SendPropertyChanged("Riga");
                }
            }
        }
        
        /// <summary>
        /// Tipo riga:  1 = riga merce  2 = riga IVA  Default SQL = 1
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_TipoRiga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = (short)48, DefaultTS = "1", Description = "Tipo riga:  1 = riga merce  2 = riga IVA  Default SQL = 1", ChkName = "CK_CGCausaleAuto_TipoRiga", ChkExpr = "([TipoRiga] = 2 or [TipoRiga] = 1)")]
        public byte TipoRiga {
            get { return _TipoRiga; }
            set {
                if (_TipoRiga != value) {
                    this.SendPropertyChanging("TipoRiga", _TipoRiga, value);
                    _TipoRiga = value;
                    this.SendPropertyChanged("TipoRiga");
                }
            }
        }
        
        /// <summary>
        /// Colonna timestamp di sistema per controllo alterazioni di riga e per allineamento.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always, IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 8, SqlUserTypeId = (short)189)]
        public System.Data.Linq.Binary Ts {
            get { return _Ts; }
            set {
                if (_Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion

        #region References

        /// <summary>
        /// Riferimento 1:1 all'aliquota aziendale IVA.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name="FK_CGCausaleAuto_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [AssociationEx(IsNullable = true)]
        public Aliquota Ref_Aliquota {
            get { return _Ref_Aliquota.Entity; }
            set {
                Aliquota previousValue = _Ref_Aliquota.Entity;
                // The setter also runs when the value is unchanged but the reference was never
                // loaded or assigned, so assigning null to an unloaded reference still marks it as
                // assigned and clears the key.
                if (((previousValue != value) 
                            || (_Ref_Aliquota.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_Aliquota");
                    // The previous parent is detached first and only then is the new one attached.
                    // This keeps the inverse Set_CGCausaleAuto collections of both parents
                    // consistent, so the row is never in two parent sets at once.
                    if ((previousValue != null)) {
                        _Ref_Aliquota.Entity = null;
                        previousValue.Set_CGCausaleAuto.Remove(this);
                    }
                    _Ref_Aliquota.Entity = value;
                    if ((value != null)) {
                        value.Set_CGCausaleAuto.Add(this);
                        // The backing field is written directly, bypassing the Cd_Aliquota setter.
                        // That setter would throw, because the reference now has an assigned
                        // value.
                        _Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else {
                        // Clearing the reference also nulls the code, which is allowed because the
                        // column is nullable (AssociationEx IsNullable).
                        _Cd_Aliquota = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota");
                }
            }
        }

        /// <summary>
        /// Riferimento 1:1 al cliente/fornitore (Private!Anagrafe).
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name="FK_CGCausaleAuto_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        [AssociationEx(IsNullable = true)]
        public CF Ref_CF {
            get { return _Ref_CF.Entity; }
            set {
                CF previousValue = _Ref_CF.Entity;
                if (((previousValue != value) 
                            || (_Ref_CF.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CF");
                    if ((previousValue != null)) {
                        _Ref_CF.Entity = null;
                        previousValue.Set_CGCausaleAuto.Remove(this);
                    }
                    _Ref_CF.Entity = value;
                    if ((value != null)) {
                        value.Set_CGCausaleAuto.Add(this);
                        _Cd_CF = value.Cd_CF;
                    }
                    else {
                        _Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        /// <summary>
        /// Riferimento 1:1
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name="FK_CGCausaleAuto_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true, DeleteRule = "CASCADE")]
        [AssociationEx(IsNullable = true)]
        public CGCausale Ref_CGCausale {
            get { return _Ref_CGCausale.Entity; }
            set {
                CGCausale previousValue = _Ref_CGCausale.Entity;
                if (((previousValue != value) 
                            || (_Ref_CGCausale.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CGCausale");
                    if ((previousValue != null)) {
                        _Ref_CGCausale.Entity = null;
                        previousValue.Set_CGCausaleAuto.Remove(this);
                    }
                    _Ref_CGCausale.Entity = value;
                    if ((value != null)) {
                        value.Set_CGCausaleAuto.Add(this);
                        _Cd_CGCausale = value.Cd_CGCausale;
                    }
                    else {
                        _Cd_CGCausale = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGCausale");
                }
            }
        }

        /// <summary>
        /// Riferimento 1:1 al conto associato a questa causale.
        /// </summary>
        [JsonIgnore()]
        [System.Data.Linq.Mapping.Association(Name="FK_CGCausaleAuto_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto {
            get { return _Ref_CGConto.Entity; }
            set {
                CGConto previousValue = _Ref_CGConto.Entity;
                if (((previousValue != value) 
                            || (_Ref_CGConto.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null)) {
                        _Ref_CGConto.Entity = null;
                        previousValue.Set_CGCausaleAuto.Remove(this);
                    }
                    _Ref_CGConto.Entity = value;
                    if ((value != null)) {
                        value.Set_CGCausaleAuto.Add(this);
                        _Cd_CGConto = value.Cd_CGConto;
                    }
                    else {
                        _Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }

        #endregion

        #region Checks

        /// <summary>
        /// Every check runs, even after one has failed, so messages collects the name of each
        /// violated constraint. With a null list the names are gathered into a throwaway list and
        /// only the boolean result is returned.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            if (messages == null) messages = new List<string>();

            var ret = true;
            if (!ValidateCheck_CK_CGCausaleAuto_Cd_Aliquota(messages)) ret = false;
            if (!ValidateCheck_CK_CGCausaleAuto_DareAvere(messages)) ret = false;
            if (!ValidateCheck_CK_CGCausaleAuto_Riga(messages)) ret = false;
            if (!ValidateCheck_CK_CGCausaleAuto_TipoRiga(messages)) ret = false;
            return ret;
        }

        #region CK_CGCausaleAuto_Cd_Aliquota
        /// <summary>
        /// Check constraint CK_CGCausaleAuto_Cd_Aliquota
        /// - Columns: Cd_Aliquota, TipoRiga
        /// - Expression (C#): !((Cd_Aliquota == null && TipoRiga == 2))
        /// - Expression (SQL): (((not([Cd_Aliquota] is null and [TipoRiga] = 2))))
        /// - HasDependencies: False
        /// </summary>
        [CheckMethod(Name="CK_CGCausaleAuto_Cd_Aliquota", Columns = "Cd_Aliquota,TipoRiga", SourceCS="!((Cd_Aliquota == null && TipoRiga == 2))", SourceSQL="(((not([Cd_Aliquota] is null and [TipoRiga] = 2))))", SourceTS = "sf.IsNotFalse(!((sf.AND(sf.IsNull({0}.Cd_Aliquota), sf.EQ({0}.TipoRiga, 2)))))")]
        public bool ValidateCheck_CK_CGCausaleAuto_Cd_Aliquota(List<string> messages) {

            // A VAT row (TipoRiga 2) must carry an aliquota; goods rows may leave it null.
            // Example: TipoRiga = 2 and Cd_Aliquota = null fails, while TipoRiga = 1 and
            // Cd_Aliquota = null passes.
            if (!(Cd_Aliquota == null && TipoRiga == 2)) 
                return true;

            messages.Add("CK_CGCausaleAuto_Cd_Aliquota");
            return false;
        }
        #endregion
        #region CK_CGCausaleAuto_DareAvere
        /// <summary>
        /// Check constraint CK_CGCausaleAuto_DareAvere
        /// - Columns: DareAvere
        /// - Expression (C#): (sf.NIn(DareAvere, "D", "A")).IsNotFalse()
        /// - Expression (SQL): ([DareAvere] = 'D' or [DareAvere] = 'A')
        /// - HasDependencies: False
        /// </summary>
        [CheckMethod(Name="CK_CGCausaleAuto_DareAvere", Columns = "DareAvere", SourceCS="(sf.NIn(DareAvere, \"D\", \"A\")).IsNotFalse()", SourceSQL="([DareAvere] = 'D' or [DareAvere] = 'A')", SourceTS = "sf.IsNotFalse(({0}.DareAvere === \"D\" || {0}.DareAvere === \"A\"))")]
        public bool ValidateCheck_CK_CGCausaleAuto_DareAvere(List<string> messages) {

            // IsNotFalse mirrors SQL CHECK semantics, where an unknown result (null DareAvere) is
            // not a violation. So null passes, and only a non-null value other than D or A fails.
            if ((sf.NIn(DareAvere, "D", "A")).IsNotFalse()) 
                return true;

            messages.Add("CK_CGCausaleAuto_DareAvere");
            return false;
        }
        #endregion
        #region CK_CGCausaleAuto_Riga
        /// <summary>
        /// Check constraint CK_CGCausaleAuto_Riga
        /// - Columns: Riga
        /// - Expression (C#): Riga >= 0
        /// - Expression (SQL): ([Riga]>=(0))
        /// - HasDependencies: False
        /// </summary>
        [CheckMethod(Name="CK_CGCausaleAuto_Riga", Columns = "Riga", SourceCS="Riga >= 0", SourceSQL="([Riga]>=(0))", SourceTS = "sf.IsNotFalse(sf.GE({0}.Riga, 0))")]
        public bool ValidateCheck_CK_CGCausaleAuto_Riga(List<string> messages) {

            // Mirrors CK_CGCausaleAuto_Riga; Riga is a short, so the valid range is 0 to 32767.
            if (Riga >= 0) 
                return true;

            messages.Add("CK_CGCausaleAuto_Riga");
            return false;
        }
        #endregion
        #region CK_CGCausaleAuto_TipoRiga
        /// <summary>
        /// Check constraint CK_CGCausaleAuto_TipoRiga
        /// - Columns: TipoRiga
        /// - Expression (C#): sf.In(TipoRiga, 2, 1)
        /// - Expression (SQL): ([TipoRiga] = 2 or [TipoRiga] = 1)
        /// - HasDependencies: False
        /// </summary>
        [CheckMethod(Name="CK_CGCausaleAuto_TipoRiga", Columns = "TipoRiga", SourceCS="sf.In(TipoRiga, 2, 1)", SourceSQL="([TipoRiga] = 2 or [TipoRiga] = 1)", SourceTS = "sf.IsNotFalse(({0}.TipoRiga === 2 || {0}.TipoRiga === 1))")]
        public bool ValidateCheck_CK_CGCausaleAuto_TipoRiga(List<string> messages) {

            // Only 1 (goods row) and 2 (VAT row) are accepted, matching the database check.
            if (sf.In(TipoRiga, 2, 1)) 
                return true;

            messages.Add("CK_CGCausaleAuto_TipoRiga");
            return false;
        }
        #endregion

        #endregion


        #region Sql Identity 

        /// <summary>
        /// Exposes the identity column through ISqlIdentity. After insert it is refreshed from the
        /// database (AutoSync OnInsert on Id_CGCausaleAuto).
        /// </summary>
        public int SqlIdentityProperty { 
            get { return Id_CGCausaleAuto; }
            set { Id_CGCausaleAuto = value; }
        }

        #endregion


        #region PK Class


        /// <summary>
        /// Definisce la chiave primaria della tabella con relativi metodi.
        /// </summary>
        public class PK : IPK, IResourceId {

            public int Id_CGCausaleAuto;
        

            public Domain Domain { get { return Domain.ERP; } } 
    
            
            void initialize(
                		int Id_CGCausaleAuto) {

                this.Id_CGCausaleAuto = Id_CGCausaleAuto;
                
            }

            public PK(int Id_CGCausaleAuto) {
                initialize( 
                		Id_CGCausaleAuto);
            }

            /// <summary>
            /// Inizializza la chiave primaria dall'array di valori.  Provvede a convertirli se necessario.
            /// </summary>
            /// <param name="dc">(Optional) Connessione da utilizzare per eseguire eventuale query aggiuntiva di decodifica delle chiavi.</param>
            public PK(object[] pk, DC dc = null) {
                // Only the first element is read; any extra elements are ignored, and dc is not
                // used here.
                initialize( 
                		Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Inizializza la chiave primaria decodificando la stringa ResourceId.
            /// </summary>
            /// <param name="dc">(Optional) Connessione da utilizzare per eseguire eventuale query aggiuntiva di decodifica delle chiavi.</param>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(new Type[] {
                typeof(int)}), dc) {}


            /// <summary>
            /// Ritorna una espressione WHERE di Linq.Dynamic scrivendo il nome delle colonne.
            /// </summary>
            /// <param name="extraFilter">Filtro aggiuntivo.</param>
            public string ToDLinqWhere(string extraFilter = null) {
                var filter = 
            		"Id_CGCausaleAuto = " + Id_CGCausaleAuto.ToDLinq();
                // With no extra filter, the key filter alone is returned. Otherwise both sides are
                // parenthesized, so an extra filter containing || cannot widen the key match.
                // Example: for key 5 with extra "Riga > 0", the result is "(Id_CGCausaleAuto = 5)
                // && (Riga > 0)", with the key rendered by ToDLinq.
                if (extraFilter.IsNullOrWhiteSpace()) return filter;
                return "({0}) && ({1})".Merge(filter, extraFilter);
            }


            /// <summary>
            /// Ritorna una espressione WHERE compatibile con le sole chiavi primarie su un oggetto di tipo Model.
            /// Il parametro in ingresso del lamdba è sempre di tipo CGCausaleAuto
            /// </summary>
            public System.Linq.Expressions.Expression<Func<CGCausaleAuto, bool>> ToWhere() {

                // The lambda captures this PK instance, so changing its field later changes what
                // an already built expression matches.
                return (e) =>
            		e.Id_CGCausaleAuto == Id_CGCausaleAuto;
            }


            /// <summary>
            /// Ritorna la codifica in ResourceId della chiave primaria. 
            /// Un ResourceId è una stringa alfanumerica che identifica in modo univoco un Model nel dominio di sistema.  
            /// Viene usata perlopiù negli URL e nelle WebApi.
            /// </summary>
            /// <param name="skipTenant">Non inserisce l'indicazione di tenant, per usi particolari tipo export.</param>
            public string ToResourceId(bool skipTenant = false) {
                // skipTenant is accepted but not used in the encoding shown.
                return ResourceId.Encode(
        		Id_CGCausaleAuto
                );
            }

            public override string ToString() {
                return this.Id_CGCausaleAuto.ToString();
            }
        }

        #endregion
    }
}
