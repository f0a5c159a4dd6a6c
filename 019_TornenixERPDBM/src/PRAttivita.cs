/*
 * Maps one row of the dbo.PRAttivita table to a change-tracked LINQ to SQL entity, keyed by the
 * string Cd_PRAttivita. Static FindByPK helpers build a key query, can add a Dynamic LINQ filter
 * and projection, and return an entity, a projected object or a data reader. Every property setter
 * reports old and new values through SendPropertyChanging and SendPropertyChanged, and the single
 * PRRisorsa reference and three child sets keep both sides of each association in step.
 * ValidateChecks_All repeats the table's CHECK constraints in memory. The nested PK class turns
 * the key into filters, lambdas and resource ids.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Diagnostics;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Linq;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The mapping attributes name the table and its one primary-key column, and DebuggerDisplay
    /// reads the ChangeTracker, so the debugger shows the key and the current change action.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("PRAttivita [{Cd_PRAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRAttivita")]
    [DbTableAttribute(Name = "dbo.PRAttivita", PrimaryKeys = "Cd_PRAttivita")]
    public class PRAttivita : DbmEntity
    {
        /// <summary>
        /// Backing fields hold the raw column values. Clone and the Ref_PRRisorsa setter write
        /// these fields directly, which skips the setters and their change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _AttEseZeroUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PRRisorsa;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _ChiudiDefModeUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ChiudiDefNoUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _ChiudiDefPercUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DurataUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _MaterialiUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NotePrAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _NoteUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _QuantitaUI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ScartiUI;
        /// <summary>
        /// Row-version value for the timestamp column, exposed through the Ts property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Holds the parent PRRisorsa. Once it is loaded or assigned, Cd_PRRisorsa can no longer be
        /// changed through its own setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRRisorsa> _Ref_PRRisorsa;

        /// <summary>
        /// Child collections. Each one is built with attach and detach callbacks that keep the
        /// child's back reference to this entity correct.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DBFase> _Set_DBFase;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DODBAttivita> _Set_DODBAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRAttivitaRisorsa> _Set_PRAttivitaRisorsa;

        /// <summary>
        /// The defaults set here match the DefaultTS values in the column attributes below, so a
        /// new entity starts with the same values the database would give it.
        /// </summary>
        public PRAttivita()
        {
            // Created first so that it exists before the setters below run, because they call
            // SendPropertyChanging.
            ChangeTracker = new ChangeTracker();
            Cd_PRAttivita = String.Empty;
            // These go through the property setters, so string values are passed through
            // AdjustValue, and a change is reported only when the value differs from the field's
            // current value.
            AttEseZeroUI = true;
            Cd_PRRisorsa = String.Empty;
            ChiudiDefModeUI = 0;
            ChiudiDefNoUI = true;
            ChiudiDefPercUI = 100m;
            Descrizione = String.Empty;
            DurataUI = false;
            MaterialiUI = false;
            NoteUI = 0;
            QuantitaUI = 0;
            ScartiUI = false;
            // Ts starts as an 8-byte Binary, matching the column's Length of 8, so it is never
            // null before the database supplies the real version.
            Ts = new Binary(new byte[8]);

            _Ref_PRRisorsa = new EntityRef<PRRisorsa>();

            // LINQ to SQL calls the first callback when an item is added to the set and the second
            // when one is removed.
            _Set_DBFase = new EntitySet<DBFase>(attach_DBFase, detach_DBFase);
            _Set_DODBAttivita = new EntitySet<DODBAttivita>(attach_DODBAttivita, detach_DODBAttivita);
            _Set_PRAttivitaRisorsa = new EntitySet<PRAttivitaRisorsa>(attach_PRAttivitaRisorsa, detach_PRAttivitaRisorsa);
        }

        /// <summary>
        /// Runs the default constructor first, so every default is in place, and then sets only the
        /// key.
        /// </summary>
        public PRAttivita(string cd_PRAttivita)
            : this()
        {
            Cd_PRAttivita = cd_PRAttivita;
        }

        /// <summary>
        /// Both key properties build a new PK from the current Cd_PRAttivita on each read, so they
        /// always reflect the latest key value.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                return new PK(Cd_PRAttivita);
            }
        }

        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Cd_PRAttivita);
            }
        }

        /// <summary>
        /// Gives the key as a one-element array, in the same order PK(object[]) reads it back.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { Cd_PRAttivita,  };
            }
        }

        /// <summary>
        /// Gives the key as a one-element array of SQL literals, produced by ToSqlLiteral.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { Cd_PRAttivita.ToSqlLiteral(),  };
            }
        }

        /// <summary>
        /// Decodes the resource id into a key and returns a Dynamic LINQ filter string.
        /// PK.ToDLinqWhere shows how extraFilter is combined with it.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is used. It is converted to a string, and the result is a strongly typed
        /// predicate that can go to Where.
        /// </summary>
        public static Expression<Func<PRAttivita, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Returns a deferred query that has not run yet, so callers can still add a filter or a
        /// projection before it reaches the database.
        /// </summary>
        private static IQueryable<PRAttivita> findByPK(DC dc, string Cd_PRAttivita)
        {
            return dc.PRAttivita.Where(e => e.Cd_PRAttivita == Cd_PRAttivita); 
        }
        /// <summary>
        /// Because the key is the primary key, the query matches at most one row.
        /// </summary>
        public static PRAttivita FindByPK(DC dc, string Cd_PRAttivita, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_PRAttivita);
            // extraWhere is Dynamic LINQ text over entity members. If it excludes the row, the
            // method returns null even when the key exists.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches.
            return query.FirstOrDefault(); 
        }
        public static PRAttivita FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_PRAttivita, extraWhere);  
        }
        /// <summary>
        /// The object[] form and the PK form both end up in the string overload, so every lookup by
        /// key runs the same query.
        /// </summary>
        public static PRAttivita FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Without a projection this returns the entity itself. With one, it returns a dynamically
        /// typed object that holds only the listed members.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_PRAttivita, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_PRAttivita);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The projection text is wrapped as "new(...)" for Dynamic LINQ. For example,
            // "Cd_PRAttivita, Descrizione" becomes "new(Cd_PRAttivita, Descrizione)". The extra
            // filter is applied before the projection, so it can name any member of the entity.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // ToList runs the query and materializes the result, which has at most one row, and
            // FirstOrDefault then gives null when the result is empty.
            return q.ToList<dynamic>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_PRAttivita, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        /// <summary>
        /// Builds the same query as the projection overload, but returns a reader over the SQL
        /// command that the context creates for it and does not materialize objects. The caller
        /// reads the rows and should dispose the reader.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_PRAttivita, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_PRAttivita);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The filter and projection are already part of q, so the SQL text includes both.
            return dc.GetSqlCommand(q).ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_PRAttivita, extraWhere);
        }
        /// <summary>
        /// Object-array entry point for the reader lookup. The key comes from pks[0], as in
        /// PK(object[]).
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Attaches this entity to the context, and by default also attaches its loaded children,
        /// so that changes can be saved.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Deferred loading must be off. With it off, the child sets hold only what was loaded
            // or added explicitly, so the loops below attach exactly those items.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The cast selects the overload that takes a DataContext, which is a different method
            // from this one.
            this.AttachToContext((DataContext)dc);
            // Children are skipped when this entity is marked for insert. Each child is attached
            // with its own default for attachChildren.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (DBFase item in Set_DBFase)
                {
                    item.AttachToContext(dc);
                }
                foreach (DODBAttivita item in Set_DODBAttivita)
                {
                    item.AttachToContext(dc);
                }
                foreach (PRAttivitaRisorsa item in Set_PRAttivitaRisorsa)
                {
                    item.AttachToContext(dc);
                }
            }
        }

        #region Clone/JsonClone (Client/Server)

        /// <summary>
        /// Copies column values into a fresh entity. The copy has its own new ChangeTracker, an
        /// empty Ref_PRRisorsa and empty child sets, so no relations are cloned.
        /// </summary>
        public PRAttivita Clone(Dictionary<string, object> changes = null)
        {
            // The constructor's defaults are overwritten below, and the fields are set directly,
            // so the copy raises no change notifications.
            PRAttivita e = new PRAttivita();
            // With no changes, every column field is copied exactly as stored.
            if (changes == null)
            {
                e._Cd_PRAttivita = this._Cd_PRAttivita;
                e._AttEseZeroUI = this._AttEseZeroUI;
                e._Cd_PRRisorsa = this._Cd_PRRisorsa;
                e._ChiudiDefModeUI = this._ChiudiDefModeUI;
                e._ChiudiDefNoUI = this._ChiudiDefNoUI;
                e._ChiudiDefPercUI = this._ChiudiDefPercUI;
                e._Descrizione = this._Descrizione;
                e._DurataUI = this._DurataUI;
                e._MaterialiUI = this._MaterialiUI;
                e._NotePrAttivita = this._NotePrAttivita;
                e._NoteUI = this._NoteUI;
                e._QuantitaUI = this._QuantitaUI;
                e._ScartiUI = this._ScartiUI;
                e._Ts = this._Ts;
            }
            else
            {
                // Each value is looked up by its property name in changes and falls back to the
                // current field. For example, {"Descrizione": "X"} gives a copy that differs only
                // in Descrizione, which becomes AdjustValue("X").
                e._Cd_PRAttivita = AdjustValue(changes.GetValueOrDefault("Cd_PRAttivita", _Cd_PRAttivita));
                e._AttEseZeroUI = changes.GetValueOrDefault("AttEseZeroUI", _AttEseZeroUI);
                e._Cd_PRRisorsa = AdjustValue(changes.GetValueOrDefault("Cd_PRRisorsa", _Cd_PRRisorsa));
                e._ChiudiDefModeUI = changes.GetValueOrDefault("ChiudiDefModeUI", _ChiudiDefModeUI);
                e._ChiudiDefNoUI = changes.GetValueOrDefault("ChiudiDefNoUI", _ChiudiDefNoUI);
                e._ChiudiDefPercUI = changes.GetValueOrDefault("ChiudiDefPercUI", _ChiudiDefPercUI);
                e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
                e._DurataUI = changes.GetValueOrDefault("DurataUI", _DurataUI);
                e._MaterialiUI = changes.GetValueOrDefault("MaterialiUI", _MaterialiUI);
                // NotePrAttivita is normalized with the same second argument, true, that its
                // property uses, so the clone matches what the setter would store.
                e._NotePrAttivita = AdjustValue(changes.GetValueOrDefault("NotePrAttivita", _NotePrAttivita), true);
                e._NoteUI = changes.GetValueOrDefault("NoteUI", _NoteUI);
                e._QuantitaUI = changes.GetValueOrDefault("QuantitaUI", _QuantitaUI);
                e._ScartiUI = changes.GetValueOrDefault("ScartiUI", _ScartiUI);
                // Ts is carried over as well, so the copy keeps the source's row version unless
                // changes supplies a new one.
                e._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return e;
        }

        /// <summary>
        /// Lets base-class code clone without knowing the concrete type. The call forwards to the
        /// typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        #endregion Clone/JsonClone (Client/Server)

        /// <summary>
        /// These three wrappers fix the entity type to PRAttivita for the generic base methods, so
        /// callers only pass a member lambda such as e =&gt; e.Descrizione.
        /// </summary>
        public PRAttivita GetOriginalEntity()
        {
            return GetOriginalEntity<PRAttivita>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<PRAttivita, T>> lamdba)
        {
            return GetMemberOriginalValue<PRAttivita, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<PRAttivita, T>> lamdba)
        {
            return IsMemberModified<PRAttivita, T>(lamdba);
        }

        /// <summary>
        /// Shows only the key. For example, key "A1" prints as PRAttivita(Cd_PRAttivita: A1).
        /// </summary>
        public override string ToString()
        {
            return String.Format("PRAttivita(Cd_PRAttivita: {0})", Cd_PRAttivita);
        }

        #pragma warning disable 1591

        /// <summary>
        /// Primary-key column, varchar(20) and NOT NULL. Its CHECK constraint, repeated by
        /// ValidateCheck_CK_PrAttivita_Cd_PrAttivita, rejects an empty key.
        /// </summary>
        [ColumnEx(
            Length = 20, 
            SqlUserTypeId = 167, 
            ChkName = "CK_PrAttivita_Cd_PrAttivita", 
            ChkExpr = "([Cd_PrAttivita]<>'')"
        )]
        [Column(
            DbType = "varchar(20) Not Null", 
            CanBeNull = false, 
            IsPrimaryKey = true, 
            UpdateCheck = UpdateCheck.WhenChanged
        )]
        public string Cd_PRAttivita
        {
            get
            {
                // Reads also pass through AdjustValue, so the getter returns the normalized form
                // even when the field was set directly.
                return AdjustValue(_Cd_PRAttivita);
            }
            set
            {
                // The incoming value is normalized before the comparison, so two values that
                // normalize to the same string are not reported as a change.
                value = AdjustValue(value);
                // The same sequence is used by every column setter: compare, report the change
                // with old and new values, store the value, then report that it changed.
                if (_Cd_PRAttivita != value)
                {
                    SendPropertyChanging("Cd_PRAttivita", _Cd_PRAttivita, value);
                    _Cd_PRAttivita = value;
                    SendPropertyChanged("Cd_PRAttivita");
                }
            }
        }


        /// <summary>
        /// Bit column that defaults to true. Its meaning is given in the Description text.
        /// </summary>
        [ColumnEx(
            Length = 1, 
            Precision = 1, 
            SqlUserTypeId = 104, 
            DefaultTS = "true", 
            Description = "Rileva: vero consente di rilevare durate di una fase ATT o ESE anche con durata prevista zero"
        )]
        [Column(
            Storage = "_AttEseZeroUI", 
            DbType = "bit Not Null", 
            CanBeNull = false
        )]
        public bool AttEseZeroUI
        {
            get
            {
                return _AttEseZeroUI;
            }
            set
            {
                if (_AttEseZeroUI != value)
                {
                    SendPropertyChanging("AttEseZeroUI", _AttEseZeroUI, value);
                    _AttEseZeroUI = value;
                    SendPropertyChanged("AttEseZeroUI");
                }
            }
        }


        /// <summary>
        /// Foreign key to PRRisorsa. It is kept in step with Ref_PRRisorsa, which writes
        /// _Cd_PRRisorsa directly when it is assigned.
        /// </summary>
        [ColumnEx(
            Length = 20, 
            SqlUserTypeId = 167, 
            VEName = "PRRisorsa"
        )]
        [Column(
            DbType = "varchar(20) Not Null", 
            CanBeNull = false, 
            UpdateCheck = UpdateCheck.WhenChanged
        )]
        public string Cd_PRRisorsa
        {
            get
            {
                return AdjustValue(_Cd_PRRisorsa);
            }
            set
            {
                value = AdjustValue(value);
                if (_Cd_PRRisorsa != value)
                {
                    // Once the parent entity is loaded or assigned, the key can only change by
                    // assigning Ref_PRRisorsa, and this setter throws instead.
                    if (_Ref_PRRisorsa.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging("Cd_PRRisorsa", _Cd_PRRisorsa, value);
                    _Cd_PRRisorsa = value;
                    SendPropertyChanged("Cd_PRRisorsa");
                }
            }
        }


        /// <summary>
        /// Small-integer mode with the values 0 to 3 listed in the Description. Neither the setter
        /// nor the checks in this class limit its range.
        /// </summary>
        [ColumnEx(
            Length = 2, 
            Precision = 5, 
            SqlUserTypeId = 52, 
            DefaultTS = "0", 
            Description = "Rileva: tipologia di visualizzazione \"Chiusura definitiva (0 = Non chiedere mai; 1 = Chiedi sempre; 2 = Chiedi con avviso versamento previsto non raggiunto; 3 = Chiedi con blocco versamento previsto non raggiunto;)"
        )]
        [Column(
            Storage = "_ChiudiDefModeUI", 
            DbType = "smallint Not Null", 
            CanBeNull = false
        )]
        public short ChiudiDefModeUI
        {
            get
            {
                return _ChiudiDefModeUI;
            }
            set
            {
                if (_ChiudiDefModeUI != value)
                {
                    SendPropertyChanging("ChiudiDefModeUI", _ChiudiDefModeUI, value);
                    _ChiudiDefModeUI = value;
                    SendPropertyChanged("ChiudiDefModeUI");
                }
            }
        }


        [ColumnEx(
            Length = 1, 
            Precision = 1, 
            SqlUserTypeId = 104, 
            DefaultTS = "true", 
            Description = "Rileva: proponi NO su chiusura definitiva attività"
        )]
        [Column(
            Storage = "_ChiudiDefNoUI", 
            DbType = "bit Not Null", 
            CanBeNull = false
        )]
        public bool ChiudiDefNoUI
        {
            get
            {
                return _ChiudiDefNoUI;
            }
            set
            {
                if (_ChiudiDefNoUI != value)
                {
                    SendPropertyChanging("ChiudiDefNoUI", _ChiudiDefNoUI, value);
                    _ChiudiDefNoUI = value;
                    SendPropertyChanged("ChiudiDefNoUI");
                }
            }
        }


        /// <summary>
        /// Percentage threshold, decimal(18,2). The setter accepts any value. The range 0 to 100,
        /// with both ends included, is enforced by the CHECK constraint and by
        /// ValidateCheck_CK_PRAttivita_ChiudiDefPercUI.
        /// </summary>
        [ColumnEx(
            Length = 9, 
            Precision = 18, 
            Scale = 2, 
            SqlUserTypeId = 108, 
            DefaultTS = "100", 
            Description = "Rileva: soglia di produzione per segnalazione o blocco della chiusura definitiva (dipende del valore del parametro ChiudiDefModeUI 2 o 3)", 
            ChkName = "CK_PRAttivita_ChiudiDefPercUI", 
            ChkExpr = "([ChiudiDefPercUI]>=(0) AND [ChiudiDefPercUI]<=(100))"
        )]
        [Column(
            Storage = "_ChiudiDefPercUI", 
            DbType = "decimal(18,2) Not Null", 
            CanBeNull = false
        )]
        public decimal ChiudiDefPercUI
        {
            get
            {
                return _ChiudiDefPercUI;
            }
            set
            {
                if (_ChiudiDefPercUI != value)
                {
                    SendPropertyChanging("ChiudiDefPercUI", _ChiudiDefPercUI, value);
                    _ChiudiDefPercUI = value;
                    SendPropertyChanged("ChiudiDefPercUI");
                }
            }
        }


        /// <summary>
        /// Descrizione is NOT NULL and defaults to an empty string, which the constructor also
        /// sets.
        /// </summary>
        [ColumnEx(
            Length = 80, 
            SqlUserTypeId = 167, 
            DefaultTS = "\"\""
        )]
        [Column(
            DbType = "varchar(80) Not Null", 
            CanBeNull = false, 
            UpdateCheck = UpdateCheck.WhenChanged
        )]
        public string Descrizione
        {
            get
            {
                return AdjustValue(_Descrizione);
            }
            set
            {
                value = AdjustValue(value);
                if (_Descrizione != value)
                {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }


        [ColumnEx(
            Length = 1, 
            Precision = 1, 
            SqlUserTypeId = 104, 
            DefaultTS = "false"
        )]
        [Column(
            Storage = "_DurataUI", 
            DbType = "bit Not Null", 
            CanBeNull = false
        )]
        public bool DurataUI
        {
            get
            {
                return _DurataUI;
            }
            set
            {
                if (_DurataUI != value)
                {
                    SendPropertyChanging("DurataUI", _DurataUI, value);
                    _DurataUI = value;
                    SendPropertyChanged("DurataUI");
                }
            }
        }


        [ColumnEx(
            Length = 1, 
            Precision = 1, 
            SqlUserTypeId = 104, 
            DefaultTS = "false"
        )]
        [Column(
            Storage = "_MaterialiUI", 
            DbType = "bit Not Null", 
            CanBeNull = false
        )]
        public bool MaterialiUI
        {
            get
            {
                return _MaterialiUI;
            }
            set
            {
                if (_MaterialiUI != value)
                {
                    SendPropertyChanging("MaterialiUI", _MaterialiUI, value);
                    _MaterialiUI = value;
                    SendPropertyChanged("MaterialiUI");
                }
            }
        }


        /// <summary>
        /// The only nullable column, varchar(max). Its reads and writes call AdjustValue with true,
        /// unlike the NOT NULL string columns.
        /// </summary>
        [ColumnEx(
            Length = -1, 
            SqlUserTypeId = 167
        )]
        [Column(
            DbType = "varchar(max) Null", 
            UpdateCheck = UpdateCheck.WhenChanged
        )]
        public string NotePrAttivita
        {
            get
            {
                return AdjustValue(_NotePrAttivita, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if (_NotePrAttivita != value)
                {
                    SendPropertyChanging("NotePrAttivita", _NotePrAttivita, value);
                    _NotePrAttivita = value;
                    SendPropertyChanged("NotePrAttivita");
                }
            }
        }


        /// <summary>
        /// Values 0 to 2 are allowed, with their meanings in the Description. This is checked by
        /// ValidateCheck_CK_PrAttivita_NoteUI and not by the setter.
        /// </summary>
        [ColumnEx(
            Length = 4, 
            Precision = 10, 
            SqlUserTypeId = 56, 
            DefaultTS = "0", 
            Description = "0 Non richiedere; 1 Accetta stringa vuota; 2 Non accettare stringa vuota  ", 
            ChkName = "CK_PrAttivita_NoteUI", 
            ChkExpr = "([NoteUI]>=(0) AND [NoteUI]<=(2))"
        )]
        [Column(
            Storage = "_NoteUI", 
            DbType = "int Not Null", 
            CanBeNull = false
        )]
        public int NoteUI
        {
            get
            {
                return _NoteUI;
            }
            set
            {
                if (_NoteUI != value)
                {
                    SendPropertyChanging("NoteUI", _NoteUI, value);
                    _NoteUI = value;
                    SendPropertyChanged("NoteUI");
                }
            }
        }


        /// <summary>
        /// Values 0 to 4 are allowed, with their meanings in the Description. This is checked by
        /// ValidateCheck_CK_PrAttivita_QuantitaUI and not by the setter.
        /// </summary>
        [ColumnEx(
            Length = 4, 
            Precision = 10, 
            SqlUserTypeId = 56, 
            DefaultTS = "0", 
            Description = "0 Non richiedere; 1 Indicare valori >= 0; 2 Indicare valori > 0; 3 Propone, indicare valori >= 0; 4 Propone, indicare valori > 0  ", 
            ChkName = "CK_PrAttivita_QuantitaUI", 
            ChkExpr = "([QuantitaUI]>=(0) AND [QuantitaUI]<=(4))"
        )]
        [Column(
            Storage = "_QuantitaUI", 
            DbType = "int Not Null", 
            CanBeNull = false
        )]
        public int QuantitaUI
        {
            get
            {
                return _QuantitaUI;
            }
            set
            {
                if (_QuantitaUI != value)
                {
                    SendPropertyChanging("QuantitaUI", _QuantitaUI, value);
                    _QuantitaUI = value;
                    SendPropertyChanged("QuantitaUI");
                }
            }
        }


        [ColumnEx(
            Length = 1, 
            Precision = 1, 
            SqlUserTypeId = 104, 
            DefaultTS = "false"
        )]
        [Column(
            Storage = "_ScartiUI", 
            DbType = "bit Not Null", 
            CanBeNull = false
        )]
        public bool ScartiUI
        {
            get
            {
                return _ScartiUI;
            }
            set
            {
                if (_ScartiUI != value)
                {
                    SendPropertyChanging("ScartiUI", _ScartiUI, value);
                    _ScartiUI = value;
                    SendPropertyChanged("ScartiUI");
                }
            }
        }


        /// <summary>
        /// Row-version column. The database generates it, and with AutoSync.Always LINQ to SQL
        /// reads it back after each insert and update. As the version member it is used for
        /// concurrency checks when saving.
        /// </summary>
        [ColumnEx(
            Length = 8, 
            SqlUserTypeId = 189
        )]
        [Column(
            Storage = "_Ts", 
            DbType = "timestamp Not Null", 
            CanBeNull = false, 
            IsDbGenerated = true, 
            UpdateCheck = UpdateCheck.WhenChanged, 
            IsVersion = true, 
            AutoSync = AutoSync.Always
        )]
        public Binary Ts
        {
            get
            {
                return _Ts;
            }
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }


        /// <summary>
        /// Excluded from JSON. The setter keeps both sides in step: this entity leaves the old
        /// parent's Set_PRAttivita, joins the new one, and copies the parent's key into
        /// _Cd_PRRisorsa.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(
            IsNullable = false
        )]
        [Association(
            Name = "FK_PrAttivita_PrRisorsa", 
            Storage = "_Ref_PRRisorsa", 
            ThisKey = "Cd_PRRisorsa", 
            OtherKey = "Cd_PRRisorsa", 
            IsForeignKey = true
        )]
        public PRRisorsa Ref_PRRisorsa
        {
            get
            {
                return this._Ref_PRRisorsa.Entity;
            }
            set
            {
                PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
                // This also runs when the reference has never been loaded or assigned, so
                // assigning the same value the first time still marks it as assigned.
                if (((previousValue != value) 
                            || (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_PRRisorsa");
                    // The reference is cleared before the entity is removed from the old parent's
                    // set, so removing it does not find a stale link.
                    if ((previousValue != null))
                    {
                        this._Ref_PRRisorsa.Entity = null;
                        previousValue.Set_PRAttivita.Remove(this);
                    }
                    this._Ref_PRRisorsa.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRAttivita.Add(this);
                        // The key is written to the field and not through Cd_PRRisorsa, whose
                        // setter would throw now that the reference has a value.
                        this._Cd_PRRisorsa = value.Cd_PRRisorsa;
                    }
                    else
                    {
                        // Clearing the parent sets the foreign-key field to default(string), which
                        // is null.
                        this._Cd_PRRisorsa = default(string);
                    }
                    this.SendPropertyChanged("Ref_PRRisorsa");
                }
            }
        }


        /// <summary>
        /// Child fases whose Cd_PRAttivita matches this key. Assigning a collection replaces the
        /// set's contents, and the detach and attach callbacks run for the items removed and added.
        /// </summary>
        [Association(
            Name = "FK_DBFase_PRAttivita", 
            Storage = "_Set_DBFase", 
            ThisKey = "Cd_PRAttivita", 
            OtherKey = "Cd_PRAttivita"
        )]
        public EntitySet<DBFase> Set_DBFase
        {
            get
            {
                return this._Set_DBFase;
            }
            set
            {
                this._Set_DBFase.Assign(value);
            }
        }



        /// <summary>
        /// Child DODBAttivita rows joined on Cd_PRAttivita. Assign works the same way as for
        /// Set_DBFase.
        /// </summary>
        [Association(
            Name = "FK_DODBAttivita_PRAttivita", 
            Storage = "_Set_DODBAttivita", 
            ThisKey = "Cd_PRAttivita", 
            OtherKey = "Cd_PRAttivita"
        )]
        public EntitySet<DODBAttivita> Set_DODBAttivita
        {
            get
            {
                return this._Set_DODBAttivita;
            }
            set
            {
                this._Set_DODBAttivita.Assign(value);
            }
        }



        /// <summary>
        /// Child PRAttivitaRisorsa rows joined on Cd_PRAttivita. Assign works the same way as for
        /// Set_DBFase.
        /// </summary>
        [Association(
            Name = "FK_PRAttivitaRisorsa_PrAttivita", 
            Storage = "_Set_PRAttivitaRisorsa", 
            ThisKey = "Cd_PRAttivita", 
            OtherKey = "Cd_PRAttivita"
        )]
        public EntitySet<PRAttivitaRisorsa> Set_PRAttivitaRisorsa
        {
            get
            {
                return this._Set_PRAttivitaRisorsa;
            }
            set
            {
                this._Set_PRAttivitaRisorsa.Assign(value);
            }
        }

		#pragma warning restore 1591

		/// <summary>
		/// Runs when a DBFase is added to Set_DBFase. It reports the change and then points the
		/// child's back reference at this entity.
		/// </summary>
		private void attach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = this;
		}
		
		/// <summary>
		/// Runs when a DBFase is removed from the set. It clears the child's back reference, and
		/// the other detach callbacks do the same for their sets.
		/// </summary>
		private void detach_DBFase(DBFase entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = null;
		}
		
		private void attach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = this;
		}
		
		private void detach_DODBAttivita(DODBAttivita entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = null;
		}
		
		private void attach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = this;
		}
		
		private void detach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
		{
			this.SendPropertyChanging("Ref_PRAttivita");
			entity.Ref_PRAttivita = null;
		}
		
        /// <summary>
        /// Runs every check with no early exit, so messages collects the name of every failing
        /// constraint. For example, ChiudiDefPercUI = 150 with NoteUI = 3 adds two names and
        /// returns false.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // When no list is passed, the failure names go into a local list that the caller never
            // sees, and only the boolean result is returned.
            messages = messages ?? new List<string>();
            bool ok = true;
            
            if (!this.ValidateCheck_CK_PrAttivita_Cd_PrAttivita(messages))
            {
                ok = false;
            }
            
            if (!this.ValidateCheck_CK_PRAttivita_ChiudiDefPercUI(messages))
            {
                ok = false;
            }
            
            if (!this.ValidateCheck_CK_PrAttivita_NoteUI(messages))
            {
                ok = false;
            }
            
            if (!this.ValidateCheck_CK_PrAttivita_QuantitaUI(messages))
            {
                ok = false;
            }
            
            return ok;
        }
        
        /// <summary>
        /// Each check mirrors a SQL CHECK constraint. On failure it adds the constraint name to
        /// messages, so messages must not be null when a check is called directly.
        /// </summary>
        [CheckMethod(
            Name = "CK_PrAttivita_Cd_PrAttivita", 
            SourceCS = "Cd_PRAttivita.TrimEnd() != String.Empty", 
            SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_PRAttivita), \"\"))", 
            Columns = "Cd_PRAttivita", 
            SourceSQL = "([Cd_PrAttivita]<>'')"
        )]
        public bool ValidateCheck_CK_PrAttivita_Cd_PrAttivita(List<string> messages)
        {
            // Trailing spaces are trimmed first, so "   " fails and "A  " passes. This matches SQL
            // Server, which ignores trailing spaces when it compares with ''.
            if ((this.Cd_PRAttivita.TrimEnd() != string.Empty))
            {
                return true;
            }
            messages.Add("CK_PrAttivita_Cd_PrAttivita");
            return false;
        }
        
        /// <summary>
        /// Both ends of the range are included: 0 and 100 pass, while 100.01 and -0.01 fail.
        /// </summary>
        [CheckMethod(
            Name = "CK_PRAttivita_ChiudiDefPercUI", 
            SourceCS = "ChiudiDefPercUI >= 0 && ChiudiDefPercUI <= 100", 
            SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.ChiudiDefPercUI, 0), sf.LE({0}.ChiudiDefPercUI, 100)))", 
            Columns = "ChiudiDefPercUI", 
            SourceSQL = "([ChiudiDefPercUI]>=(0) AND [ChiudiDefPercUI]<=(100))"
        )]
        public bool ValidateCheck_CK_PRAttivita_ChiudiDefPercUI(List<string> messages)
        {
            if (((this.ChiudiDefPercUI >= 0) 
                        && (this.ChiudiDefPercUI <= 100)))
            {
                return true;
            }
            messages.Add("CK_PRAttivita_ChiudiDefPercUI");
            return false;
        }
        
        /// <summary>
        /// Passes only for NoteUI values 0, 1 and 2.
        /// </summary>
        [CheckMethod(
            Name = "CK_PrAttivita_NoteUI", 
            SourceCS = "NoteUI >= 0 && NoteUI <= 2", 
            SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.NoteUI, 0), sf.LE({0}.NoteUI, 2)))", 
            Columns = "NoteUI", 
            SourceSQL = "([NoteUI]>=(0) AND [NoteUI]<=(2))"
        )]
        public bool ValidateCheck_CK_PrAttivita_NoteUI(List<string> messages)
        {
            if (((this.NoteUI >= 0) 
                        && (this.NoteUI <= 2)))
            {
                return true;
            }
            messages.Add("CK_PrAttivita_NoteUI");
            return false;
        }
        
        /// <summary>
        /// Passes only for QuantitaUI values 0 to 4.
        /// </summary>
        [CheckMethod(
            Name = "CK_PrAttivita_QuantitaUI", 
            SourceCS = "QuantitaUI >= 0 && QuantitaUI <= 4", 
            SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.QuantitaUI, 0), sf.LE({0}.QuantitaUI, 4)))", 
            Columns = "QuantitaUI", 
            SourceSQL = "([QuantitaUI]>=(0) AND [QuantitaUI]<=(4))"
        )]
        public bool ValidateCheck_CK_PrAttivita_QuantitaUI(List<string> messages)
        {
            if (((this.QuantitaUI >= 0) 
                        && (this.QuantitaUI <= 4)))
            {
                return true;
            }
            messages.Add("CK_PrAttivita_QuantitaUI");
            return false;
        }
        
        /// <summary>
        /// Value object for the single-column key. It turns the key into Dynamic LINQ text, a LINQ
        /// expression and a resource id.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public Domain Domain
            {
                get
                {
                    // The key of this table belongs to the ERP domain.
                    return Domain.ERP;
                }
            }
            private void initialize(string Cd_PRAttivita)
            {
                this.Cd_PRAttivita = Cd_PRAttivita;
            }

            public string Cd_PRAttivita;

            public PK(string Cd_PRAttivita)
            {
                initialize(Cd_PRAttivita);
            }

            /// <summary>
            /// Reads only pk[0]. Convert.ToString turns a null element into an empty string, and
            /// the dc argument plays no part in this body.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded into an object array of strings, which the array
            /// constructor then reads.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                :this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            /// <summary>
            /// Builds a Dynamic LINQ condition. For key "A1" with extra filter "NoteUI &gt; 0" the
            /// result is "(Cd_PRAttivita = &lt;literal&gt;) &amp;&amp; (NoteUI &gt; 0)", where the
            /// literal is whatever ToDLinq produces for "A1".
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var r = "Cd_PRAttivita = " + Cd_PRAttivita.ToDLinq();
                    
                if (String.IsNullOrWhiteSpace(extraFilter))
                {
                    return r;
                }
                else
                {
                    // Both parts are put in parentheses, so an extra filter that contains ||
                    // cannot change how the key test is grouped.
                    return "({0}) && ({1})".Merge(r, extraFilter);
                }
            }

            /// <summary>
            /// The lambda captures this PK, so the key is read when the expression is evaluated,
            /// not when it is built.
            /// </summary>
            public Expression<Func<PRAttivita, bool>> ToWhere()
            {
                return item => item.Cd_PRAttivita == Cd_PRAttivita;
            }

            /// <summary>
            /// Encodes the single key value into a resource id, the same form that the ResourceId
            /// constructor decodes.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(
                    Cd_PRAttivita
                );
            }

            /// <summary>
            /// Returns the bare key value, with no type name around it.
            /// </summary>
            public override string ToString()
            {
                return Cd_PRAttivita.ToString();
            }
        } // Class PK

    } // Class PRAttivita

} // Namespace Tornenix.ERP.DBM
