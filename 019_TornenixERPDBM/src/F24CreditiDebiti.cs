/*
 * Maps one row of the dbo.F24CreditiDebiti table to a LINQ to SQL entity. A nested PK type turns
 * the integer identity key into a dynamic filter string, an expression tree, a resource id and
 * plain text. All the static FindByPK and FindByPK1 overloads go through one private key query,
 * then may add a dynamic text filter and a projection, and return an entity, a projected object or
 * a data reader. Column properties normalize text and raise change notifications; the Ref_ and
 * Set_ members keep both sides of each association in step. ValidateChecks_All repeats the table's
 * check constraints in C#, and AttachToContext needs a context with deferred loading turned off.
 */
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
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Data.Linq.SqlClient;
using Tornenix.ERP;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Model per tabella 'dbo.F24CreditiDebiti'.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24CreditiDebiti")]
    [DbTable(Name = "dbo.F24CreditiDebiti", PrimaryKeys = "Id_F24CreditiDebiti")]
    [DebuggerStepThrough]
    [DebuggerDisplay("F24CreditiDebiti [{Id_F24CreditiDebiti}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable()]
    public class F24CreditiDebiti : DbmEntity, ISqlIdentity
    {
        #region Definizioni PK, Constructors, toString, overrided members...

        /// <summary>
        /// Holds the single integer key of a row and converts it into the forms the framework asks
        /// for: a dynamic LINQ filter string, an expression predicate, an encoded resource id and
        /// plain text. Each instance is a snapshot of the number it was given. Changing the
        /// entity's Id later does not update a PK already built from it, so build the PK again
        /// after an insert has assigned the identity.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// A public, writable field. The predicate from ToWhere reads it when the predicate is
            /// evaluated, so writing to it after ToWhere has been called changes what that
            /// predicate matches.
            /// </summary>
            public int Id_F24CreditiDebiti;

            /// <summary>
            /// Every key of this table reports the ERP domain, whatever its value.
            /// </summary>
            public Domain Domain => Domain.ERP;

            /// <summary>
            /// Shared by the constructors so the key field is set in one place, whichever input
            /// form is used.
            /// </summary>
            private void initialize(int Id_F24CreditiDebiti)
            {
                this.Id_F24CreditiDebiti = Id_F24CreditiDebiti;
            }

            public PK(int Id_F24CreditiDebiti) => initialize(Id_F24CreditiDebiti);

            /// <summary>
            /// Reads only pk[0] and ignores any further elements. Convert.ToInt32 accepts boxed
            /// numbers and numeric strings, so a long 42 and the string "42" both give 42. An empty
            /// array throws IndexOutOfRangeException, a null element becomes 0, a non-numeric
            /// string throws FormatException, and a value beyond the int range throws
            /// OverflowException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as an int key and cast to object[]; if the decoded value
            /// is not an object array the cast throws InvalidCastException. The result then goes
            /// through the array constructor, so the same first-element rule applies.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

            /// <summary>
            /// Builds the text form of the key filter for the dynamic query parser, as opposed to
            /// ToWhere, which builds a typed expression.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var pkFilter = "Id_F24CreditiDebiti = " + Id_F24CreditiDebiti.ToDLinq();

                // A null, empty or whitespace-only extra filter leaves the key filter unchanged.
                // Otherwise both parts are wrapped in parentheses and joined with &&. An extra
                // filter such as "Anno == 1 || Anno == 2" can therefore only narrow the row with
                // this key and cannot widen the match to other rows.
                return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK instance rather than copying the number, so LINQ to SQL
            /// reads the field when it translates the predicate. The key becomes an ordinary
            /// equality on the primary key column.
            /// </summary>
            public Expression<Func<F24CreditiDebiti, bool>> ToWhere() => e => e.Id_F24CreditiDebiti == Id_F24CreditiDebiti;

            /// <summary>
            /// Only the key number is encoded.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Id_F24CreditiDebiti);

            /// <summary>
            /// Only the bare number is returned, with no column name: key 42 gives "42". The
            /// entity's own ToString adds the type and column name.
            /// </summary>
            public override string ToString() => Id_F24CreditiDebiti.ToString();
        }

        #region Constructors...

        /// <summary>
        /// The child sets are wired to the attach and detach callbacks further down. Those
        /// callbacks point each added child at this row and clear the pointer on removal, so code
        /// that adds to Set_ collections never has to set the child's back reference by hand.
        /// </summary>
        public F24CreditiDebiti()
        {
            // Each entity gets its own tracker, so the change state of one instance never leaks
            // into another, including clones.
            ChangeTracker = new ChangeTracker();
            // Non-null text columns start as empty text or a single space rather than null, and
            // Liquidazione starts false, matching its DefaultTS. These are placeholders: the check
            // methods accept only "C" or "D" for CreditoDebito and "1" to "6" for Sezione, so real
            // values must be set before validation can pass.
            Cd_Contribuente = string.Empty;
            CreditoDebito = " ";
            Liquidazione = false;
            Sezione = " ";
            // Gives the version column an 8-byte placeholder so it is not null before the first
            // save. The column is database-generated with AutoSync Always, so LINQ to SQL replaces
            // it with the row's real timestamp after each insert or update.
            Ts = new System.Data.Linq.Binary(new byte[8]);

            // Each reference starts with HasLoadedOrAssignedValue false. That is what lets the
            // foreign key setters below change their key columns freely on a new entity until a
            // parent object is assigned.
            _Ref_CGConto = new EntityRef<CGConto>();
            _Ref_CGLiqIva = new EntityRef<CGLiqIva>();
            _Ref_Contribuente = new EntityRef<Contribuente>();
            _Ref_CSCredImpUtilizzo = new EntityRef<CSCredImpUtilizzo>();
            _Ref_F24ContributoEnte = new EntityRef<F24ContributoEnte>();
            _Ref_F24ContributoInps = new EntityRef<F24ContributoInps>();
            _Ref_Tributo = new EntityRef<Tributo>();

            // EntitySet calls the first delegate when an item is added, including through Assign,
            // and the second when one is removed.
            _Set_F24CreditiDebitiUtilizzo = new EntitySet<F24CreditiDebitiUtilizzo>(attach_F24CreditiDebitiUtilizzo, detach_F24CreditiDebitiUtilizzo);
			_Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
			_Set_F24DelegaInail = new EntitySet<F24DelegaInail>(attach_F24DelegaInail, detach_F24DelegaInail);
			_Set_F24DelegaInps = new EntitySet<F24DelegaInps>(attach_F24DelegaInps, detach_F24DelegaInps);
			_Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(attach_F24DelegaRegione, detach_F24DelegaRegione);
        }

        /// <param name='id_F24CreditiDebiti'>Valore di default per il campo 'Id_F24CreditiDebiti' (Primary Key)</param>
        public F24CreditiDebiti(int id_F24CreditiDebiti) : this()
        {
            // Goes through the property setter, so a non-zero id raises the usual notifications.
            // The column is database-generated with AutoSync OnInsert, so after an insert the
            // identity from the database overwrites whatever was passed here.
            this.Id_F24CreditiDebiti = id_F24CreditiDebiti;
        }
        #endregion

        /// <summary>
        /// A new PK is built on every read from the current Id. Holding on to the result keeps the
        /// old number if the Id changes afterwards, for example when an insert assigns the
        /// identity.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new F24CreditiDebiti.PK(Id_F24CreditiDebiti);

        /// <summary>
        /// Same value as IPK but typed as PK, so callers can reach ToWhere and ToDLinqWhere without
        /// a cast.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new F24CreditiDebiti.PK(Id_F24CreditiDebiti);

        /// <summary>
        /// A single-element array in key order. It is the shape that the object[] PK constructor
        /// and PkToWhere read back, so passing it through either gives the same key again.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] {
            this.Id_F24CreditiDebiti
        };

        /// <summary>
        /// The key written as a SQL literal, one element per key column, in the same order as
        /// PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] {
            this.Id_F24CreditiDebiti.ToSqlLiteral()
        };

        /// Costruisce una stringa dei confronti in 'equals' abbinati in 'and' per le PrimaryKeys.
        /// <param name='extraFilter'>Aggiunge una condizione 'and' alla stringa risultante con la condizione da usare in un 'Where' in ambiente DLinq (C#)</param>
        /// <returns>Risolve la stringa di filtro con le PrimaryKeys in ambiente DLinq (C#)</returns>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

        /// <summary>
        /// Example: PkToWhere(new object[] { 42 }) gives a predicate matching Id_F24CreditiDebiti
        /// == 42. Only the first element of pks is read, with the conversion rules of the PK
        /// constructor.
        /// </summary>
        public static Expression<Func<F24CreditiDebiti, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

        #region static FindByPK (Where by Primary Keys)...

        /// <summary>
        /// Every FindByPK and FindByPK1 overload starts from this query, so the key match is always
        /// the first Where and is evaluated in SQL. Nothing runs here; the query only executes when
        /// a caller enumerates it or turns it into a command.
        /// </summary>
        private static IQueryable<F24CreditiDebiti> findByPK(DC dc,
            int Id_F24CreditiDebiti)
        {
            return dc.F24CreditiDebiti
                .Where(e => e.Id_F24CreditiDebiti == Id_F24CreditiDebiti);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc,
            int Id_F24CreditiDebiti,
            string extraWhere = null)
        {
            // Typed as IQueryable of the entity, so the string Where below keeps the entity type
            // and FirstOrDefault returns an F24CreditiDebiti.
            var query = findByPK(dc,
                Id_F24CreditiDebiti
            );
            // The text is parsed by the dynamic LINQ Where and applied after the key filter. It
            // can only drop the one matching row and cannot bring in another. Only null skips it;
            // any other string, empty text included, is handed to the parser.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The key is unique, so at most one row can match. Null comes back when no row has
            // this key or when extraWhere rejects it.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// extraWhere is passed on with the key.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc, PK pk,
            string extraWhere = null)
        {
            // Unwraps the key and forwards to the int overload, so both paths share the same
            // filter order and null result.
            return FindByPK(dc,
                pk.Id_F24CreditiDebiti,
                extraWhere
            );
        }

        /// <summary>
        /// extraWhere is passed on with the key. Converts the raw key array through PK.
        /// </summary>
        public static F24CreditiDebiti FindByPK(DC dc, object[] pks,
            string extraWhere = null)
        {
            // dc is handed to the PK constructor. The key is taken from pks[0] with that
            // constructor's conversion rules, so an empty array throws before any query is built.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// With a projection this returns a dynamic object holding only the listed members, such as
        /// "Importo, Sezione". When projection is null it returns the full entity typed as object.
        /// It returns null when no row matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
            int Id_F24CreditiDebiti,
            string extraWhere = null)
        {
            // Declared non-generic because the projection below changes the element type, and the
            // variable must be able to hold either form.
            IQueryable query = findByPK(dc,
                Id_F24CreditiDebiti
            );

            // Null skips the filter; any other text goes to the dynamic parser.
            if (extraWhere != null)
            {
                // The extra filter is applied before the projection. It can therefore refer to any
                // member of the entity, with or without a projection.
                query = query.Where(extraWhere);
            }

            if (projection != null)
            {
                // The projection text is placed inside new(...) exactly as given, so it must be a
                // comma-separated member list in dynamic LINQ syntax. "Importo, Sezione" becomes
                // new(Importo, Sezione). A malformed list fails when the parser reads it.
                query = query.Select("new(" + projection + ")");
            }
            // The query runs here. The list holds zero or one item, so FirstOrDefault returns null
            // when nothing matches.
            return (query.ToList<object>()).FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk,
            string extraWhere = null)
        {
            return FindByPK(dc, projection,
                pk.Id_F24CreditiDebiti,
                extraWhere
            );
        }

        public static object FindByPK(DC dc, string projection, object[] pks,
            string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same filtered and projected query as the object-returning overload, but runs
        /// it as a SQL command and returns the data reader, so columns are read directly instead of
        /// being turned into objects. The key match means the reader yields at most one row. The
        /// caller receives the reader and is responsible for reading it and closing it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection,
            int Id_F24CreditiDebiti,
            string extraWhere = null)
        {
            // Uses the same key query as FindByPK, so the filter order is the same: key match
            // first, then extraWhere, then the projection.
            IQueryable query = findByPK(dc,
                Id_F24CreditiDebiti
            );

            if (extraWhere != null)
            {
                // As in FindByPK, the filter is applied before the projection, so it may refer to
                // any column of the entity.
                query = query.Where(extraWhere);
            }

            if (projection != null)
            {
                // With no projection the command selects the entity's mapped columns; with one,
                // only the listed members become reader columns, under the names the projection
                // gives them.
                query = query.Select("new(" + projection + ")");
            }
            // CommandBehavior.Default, unlike CloseConnection, leaves the connection as it is when
            // the reader is closed.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk,
            string extraWhere = null)
        {
            // Unwraps the key and forwards to the int overload.
            return FindByPK1(dc, projection,
                pk.Id_F24CreditiDebiti,
                extraWhere
            );
        }

        /// <summary>
        /// Takes the raw key array and converts it through PK, then runs the same command path as
        /// the other FindByPK1 overloads. It shares their single-row result and their rule that the
        /// caller closes the reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks,
            string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #endregion

        #region Members...

        /// <summary>
        /// Associa l'entity a dc con .Attach() e, se richiesto, associa anche le entity figlie.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The check happens before the base attach, so when it throws, neither this entity nor
            // any child has been attached to dc.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);
            // Children are walked only when this row is not marked for insert. Each child is
            // attached with attachChildren set to true, so the walk descends through every level
            // of the loaded tree. For a row marked Insert, none of the children in these seven
            // sets are attached by this method.
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (var entry in this.Set_F24CreditiDebitiUtilizzo){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaEnte){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaErario){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaIci){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaInail){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaInps){ entry.AttachToContext(dc, true); }
				foreach (var entry in this.Set_F24DelegaRegione){ entry.AttachToContext(dc, true); }
            }
        }


        #region Clone/Utility...

        /// <summary>
        /// Crea un clone con i dati attuali e con eventuali changes o primaryKeys.
        /// </summary>
        /// <param name="changes">Crea un clone con dei dati diversi passati come elementi della chiave (nome=valore) nel changes</param>
        public F24CreditiDebiti Clone(Dictionary<string, object> changes = null)
        {
            // The clone is built with the parameterless constructor, so it gets its own
            // ChangeTracker and empty associations. No Ref_ parent and no Set_ child is carried
            // over, only column values.
            var _clone = new F24CreditiDebiti();
            // With no changes, the storage fields are copied directly, so the clone keeps the same
            // Id and timestamp and no change notification fires. XElement and Binary are reference
            // types, so the clone and the source share the same ExtraInfo and Ts objects.
            if (changes == null)
            {
                _clone._Id_F24CreditiDebiti = _Id_F24CreditiDebiti;
                _clone._Anno = _Anno;
                _clone._AnnoRif = _AnnoRif;
                _clone._Cd_CGConto = _Cd_CGConto;
                _clone._Cd_Contribuente = _Cd_Contribuente;
                _clone._Cd_F24ContributoEnte = _Cd_F24ContributoEnte;
                _clone._Cd_F24ContributoInps = _Cd_F24ContributoInps;
                _clone._Cd_Tributo = _Cd_Tributo;
                _clone._CreditoDebito = _CreditoDebito;
                _clone._ExtraInfo = _ExtraInfo;
                _clone._Id_CGLiqIva = _Id_CGLiqIva;
                _clone._Id_CSCredImpUtilizzo = _Id_CSCredImpUtilizzo;
                _clone._Importo = _Importo;
                _clone._Liquidazione = _Liquidazione;
                _clone._Note_F24CreditiDebiti = _Note_F24CreditiDebiti;
                _clone._Origine = _Origine;
                _clone._Sezione = _Sezione;
                _clone._Ts = _Ts;
            }
            else
            {
                // Each entry is looked up under the exact property name; a name missing from the
                // dictionary keeps the source value. For example, changes holding only "Importo" =
                // 150m gives a clone that differs from the source only in Importo, still with the
                // same Id unless "Id_F24CreditiDebiti" is given too.
                _clone._Id_F24CreditiDebiti = changes.GetValueOrDefault("Id_F24CreditiDebiti", _Id_F24CreditiDebiti);
                _clone._Anno = changes.GetValueOrDefault("Anno", _Anno);
                _clone._AnnoRif = changes.GetValueOrDefault("AnnoRif", _AnnoRif);
                // Text columns pass through AdjustValue with the same nullable flag and length as
                // their property setters. A value taken from the dictionary is therefore stored in
                // the same form the setter would store, even though the setter itself is bypassed.
                _clone._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
                _clone._Cd_Contribuente = AdjustValue(changes.GetValueOrDefault("Cd_Contribuente", _Cd_Contribuente), false);
                _clone._Cd_F24ContributoEnte = AdjustValue(changes.GetValueOrDefault("Cd_F24ContributoEnte", _Cd_F24ContributoEnte), true, 4);
                _clone._Cd_F24ContributoInps = AdjustValue(changes.GetValueOrDefault("Cd_F24ContributoInps", _Cd_F24ContributoInps), true, 4);
                _clone._Cd_Tributo = AdjustValue(changes.GetValueOrDefault("Cd_Tributo", _Cd_Tributo), true, 4);
                _clone._CreditoDebito = AdjustValue(changes.GetValueOrDefault("CreditoDebito", _CreditoDebito), false, 1);
                // Non-text values are stored exactly as returned by the lookup, with no
                // normalization.
                _clone._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", _ExtraInfo);
                _clone._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva", _Id_CGLiqIva);
                _clone._Id_CSCredImpUtilizzo = changes.GetValueOrDefault("Id_CSCredImpUtilizzo", _Id_CSCredImpUtilizzo);
                _clone._Importo = changes.GetValueOrDefault("Importo", _Importo);
                _clone._Liquidazione = changes.GetValueOrDefault("Liquidazione", _Liquidazione);
                _clone._Note_F24CreditiDebiti = AdjustValue(changes.GetValueOrDefault("Note_F24CreditiDebiti", _Note_F24CreditiDebiti), true);
                _clone._Origine = AdjustValue(changes.GetValueOrDefault("Origine", _Origine), true, 1);
                _clone._Sezione = AdjustValue(changes.GetValueOrDefault("Sezione", _Sezione), false, 1);
                // A timestamp given in changes replaces the copied one; otherwise the clone shares
                // the source's Binary instance.
                _clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return _clone;
        }

        /// <summary>
        /// Crea un clone come object.
        /// </summary>
        /// <param name="changes">Crea un clone con dei dati diversi passati come elementi della chiave (nome=valore) nel changes</param>
        public override object CloneBase(Dictionary<string, object> changes) => this.Clone(changes);

        /// <summary>
        /// Gets Entity's original values (prior of change, commit or discard).
        /// </summary>
        public F24CreditiDebiti GetOriginalEntity()
        {
            // Forwards to the generic base method with this type. What counts as the original
            // values is decided there.
            return (this.GetOriginalEntity<F24CreditiDebiti>());
        }

        /// <summary>
        /// Get the original value of a member.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24CreditiDebiti, T>> lamdba)
        {
            // The lambda names the member to read, for example e => e.Importo. The base method
            // receives it together with this type.
            return (base.GetMemberOriginalValue<F24CreditiDebiti, T>(lamdba));
        }

        /// <summary>
        /// Determines whether a change has been made on a specified member.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<F24CreditiDebiti, T>> lamdba)
        {
            // Pass the member as a lambda, for example e => e.Sezione, to find out whether that
            // column has changed.
            return (base.IsMemberModified<F24CreditiDebiti, T>(lamdba));
        }

        public override string ToString()
        {
            // Shows only the key, for example F24CreditiDebiti(Id_F24CreditiDebiti: 42). A row not
            // yet inserted shows 0 unless an id was passed to the constructor.
            return string.Format("F24CreditiDebiti(Id_F24CreditiDebiti: {0})", Id_F24CreditiDebiti);
        }
        #endregion
        #endregion

        #region Mapped Column('Name' != 'MemberName'):...

        /// <summary>
        /// Backing field named by Storage on the Id column, so LINQ to SQL writes the identity here
        /// directly after an insert instead of calling the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_F24CreditiDebiti;

        /// <summary>
        /// Primary key.
        /// <para>Data Type: 'int Indentity(1,1) Not Null'</para>
        /// <para>Db Type: 'int', C# Type: 'int'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'YES', Primary Key: 'YES', AutoSync: 'OnInsert', Version: 'False'</para>
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_F24CreditiDebiti", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        public int Id_F24CreditiDebiti
        {
            get { return _Id_F24CreditiDebiti; }
            set
            {
                // Assigning the current value is not a change, so no notification fires and the
                // change tracker sees nothing.
                if (_Id_F24CreditiDebiti != value)
                {
                    // The changing notification gets the old and new value before the field is
                    // overwritten; the changed notification follows the write.
                    this.SendPropertyChanging("Id_F24CreditiDebiti", _Id_F24CreditiDebiti, value);
                    _Id_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Id_F24CreditiDebiti");
                }
            }
        }

        /// <summary>
        /// Null is allowed. CK_F24CreditiDebiti_Anno limits non-null values to 1900 through 2099,
        /// but the setter itself stores any int.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Nullable<int> _Anno;

        /// <summary>
        /// Anno a cui si riferisce il Debito/Credito.
        /// <para>Data Type: 'int Null'</para>
        /// <para>Db Type: 'int', C# Type: 'int?'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ChkName = "CK_F24CreditiDebiti_Anno", ChkExpr = "([Anno] IS NULL OR [Anno]>=(1900) AND [Anno]<=(2099))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Anno", DbType = "int Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> Anno
        {
            get { return _Anno; }
            set
            {
                // Lifted comparison on int?: null to null is no change, while null to 5 or 5 to
                // null is a change.
                if (_Anno != value)
                {
                    this.SendPropertyChanging("Anno", _Anno, value);
                    _Anno = value;
                    this.SendPropertyChanged("Anno");
                }
            }
        }

        /// <summary>
        /// No check method covers this column, so any int or null is accepted both here and in
        /// ValidateChecks_All.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Nullable<int> _AnnoRif;

        /// <summary>
        /// Anno di riferimento del Credito.
        /// <para>Data Type: 'int Null'</para>
        /// <para>Db Type: 'int', C# Type: 'int?'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Anno di riferimento del Credito")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AnnoRif", DbType = "int Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> AnnoRif
        {
            get { return _AnnoRif; }
            set
            {
                if (_AnnoRif != value)
                {
                    this.SendPropertyChanging("AnnoRif", _AnnoRif, value);
                    _AnnoRif = value;
                    this.SendPropertyChanged("AnnoRif");
                }
            }
        }

        /// <summary>
        /// This column attribute sets no Storage, so LINQ to SQL reads and writes it through the
        /// property. Both the getter and the setter call AdjustValue with nullable true and length
        /// 12, matching char(12).
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto;

        /// <summary>
        /// CG : Piano dei Conti (usato come riferimento per il Tributo).
        /// <para>Data Type: 'char(12) Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cd_CGConto
        {
            get { return AdjustValue(_Cd_CGConto, true, 12); }
            set
            {
                // The value is normalized before the comparison, so two inputs that AdjustValue
                // maps to the same text count as no change and raise no notification.
                value = AdjustValue(value, true, 12);
                if (_Cd_CGConto != value)
                {
                    // Once Ref_CGConto holds a loaded or assigned parent, the code can only be
                    // changed through that reference. Setting the code directly then throws
                    // ForeignKeyReferenceAlreadyHasValueException, so the key and the parent
                    // object cannot disagree.
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
                    _Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// Not-null varchar(20), normalized with nullable false and no length. The check method
        /// rejects a value that TrimEnd leaves empty, so text made only of spaces fails as well.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Contribuente;

        /// <summary>
        /// Codice Assegnato dal Sistema al Contribuente.
        /// <para>Data Type: 'varchar(20) Not Null'</para>
        /// <para>Db Type: 'varchar', C# Type: 'string'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "Contribuente", ChkName = "CK_F24CreditiDebiti_Cd_Contribuente", ChkExpr = "([Cd_Contribuente]<>'')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cd_Contribuente
        {
            get { return AdjustValue(_Cd_Contribuente, false); }
            set
            {
                // Normalized first, so the comparison and the stored field both use the
                // AdjustValue form.
                value = AdjustValue(value, false);
                if (_Cd_Contribuente != value)
                {
                    // Same guard as Cd_CGConto: after Ref_Contribuente is loaded or assigned,
                    // change the taxpayer through the reference, not through this code.
                    if (this._Ref_Contribuente.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_Contribuente", _Cd_Contribuente, value);
                    _Cd_Contribuente = value;
                    this.SendPropertyChanged("Cd_Contribuente");
                }
            }
        }

        /// <summary>
        /// Nullable char(4) key of the F24ContributoEnte parent, normalized to length 4 on both get
        /// and set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_F24ContributoEnte;

        /// <summary>
        /// ERA : Tipologia Ente.
        /// <para>Data Type: 'char(4) Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24ContributoEnte")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cd_F24ContributoEnte
        {
            get { return AdjustValue(_Cd_F24ContributoEnte, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_F24ContributoEnte != value)
                {
                    // Throws once Ref_F24ContributoEnte holds a value, keeping this code and the
                    // referenced parent equal.
                    if (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_F24ContributoEnte", _Cd_F24ContributoEnte, value);
                    _Cd_F24ContributoEnte = value;
                    this.SendPropertyChanged("Cd_F24ContributoEnte");
                }
            }
        }

        /// <summary>
        /// Nullable char(4) key of the F24ContributoInps parent. It follows the same normalize,
        /// compare and guard steps as the other char code columns.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_F24ContributoInps;

        /// <summary>
        /// INPS : Causale Contributo.
        /// <para>Data Type: 'char(4) Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24ContributoInps")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cd_F24ContributoInps
        {
            get { return AdjustValue(_Cd_F24ContributoInps, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_F24ContributoInps != value)
                {
                    // Throws once Ref_F24ContributoInps has a loaded or assigned parent.
                    if (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_F24ContributoInps", _Cd_F24ContributoInps, value);
                    _Cd_F24ContributoInps = value;
                    this.SendPropertyChanged("Cd_F24ContributoInps");
                }
            }
        }

        /// <summary>
        /// Nullable char(4) key of the Tributo parent, normalized with length 4.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Tributo;

        /// <summary>
        /// ERA : Tributi Erariali.
        /// <para>Data Type: 'char(4) Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "Tributo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(4) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Cd_Tributo
        {
            get { return AdjustValue(_Cd_Tributo, true, 4); }
            set
            {
                value = AdjustValue(value, true, 4);
                if (_Cd_Tributo != value)
                {
                    // Throws once Ref_Tributo holds a value; assign a different Tributo through
                    // the reference instead.
                    if (this._Ref_Tributo.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Cd_Tributo", _Cd_Tributo, value);
                    _Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                }
            }
        }

        /// <summary>
        /// Not-null char(1), normalized to length 1. Only "C" or "D" pass its check, and together
        /// with Sezione it decides whether Liquidazione may be true. No association guards it, so
        /// the setter never throws.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _CreditoDebito;

        /// <summary>
        /// Indicatore Credito/Debito.
        /// <para>Data Type: 'char(1) Not Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_F24CreditiDebiti_CreditoDebito", ChkExpr = "([CreditoDebito]='C' OR [CreditoDebito]='D')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string CreditoDebito
        {
            get { return AdjustValue(_CreditoDebito, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_CreditoDebito != value)
                {
                    this.SendPropertyChanging("CreditoDebito", _CreditoDebito, value);
                    _CreditoDebito = value;
                    this.SendPropertyChanged("CreditoDebito");
                }
            }
        }

        /// <summary>
        /// Backing field for the xml column; Storage points here, so LINQ to SQL writes it without
        /// calling the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement _ExtraInfo;

        /// <summary>
        /// Informazioni aggiuntive.
        /// <para>Data Type: 'xml Null'</para>
        /// <para>Db Type: 'xml', C# Type: 'XElement'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtraInfo", DbType = "xml Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [JsonIgnore]
        public XElement ExtraInfo
        {
            get { return this._ExtraInfo; }
            set
            {
                // XElement is compared by reference. Editing the same element in place raises no
                // notification, so assign a new element for the change to be tracked.
                if (this._ExtraInfo != value)
                {
                    this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
                    this._ExtraInfo = value;
                    this.SendPropertyChanged("ExtraInfo");
                }
            }
        }

        /// <summary>
        /// Nullable key of the CGLiqIva parent. Its association is the only one in this class
        /// declaring DeleteRule CASCADE.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Nullable<int> _Id_CGLiqIva;

        /// <summary>
        /// Id_CGLiqIva.
        /// <para>Data Type: 'int Null'</para>
        /// <para>Db Type: 'int', C# Type: 'int?'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CGLiqIva")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CGLiqIva", DbType = "int Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> Id_CGLiqIva
        {
            get { return _Id_CGLiqIva; }
            set
            {
                if (_Id_CGLiqIva != value)
                {
                    // Throws once Ref_CGLiqIva has a loaded or assigned parent, so the id and the
                    // object stay in agreement.
                    if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Id_CGLiqIva", _Id_CGLiqIva, value);
                    _Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }

        /// <summary>
        /// Nullable key of the CSCredImpUtilizzo parent, with no check constraint beyond the
        /// association.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Nullable<int> _Id_CSCredImpUtilizzo;

        /// <summary>
        /// Id_CSCredImpUtilizzo.
        /// <para>Data Type: 'int Null'</para>
        /// <para>Db Type: 'int', C# Type: 'int?'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "CSCredImpUtilizzo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CSCredImpUtilizzo", DbType = "int Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Nullable<int> Id_CSCredImpUtilizzo
        {
            get { return _Id_CSCredImpUtilizzo; }
            set
            {
                if (_Id_CSCredImpUtilizzo != value)
                {
                    // Same guard: after Ref_CSCredImpUtilizzo is set or loaded, a direct write to
                    // this id throws.
                    if (this._Ref_CSCredImpUtilizzo.HasLoadedOrAssignedValue)
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();

                    this.SendPropertyChanging("Id_CSCredImpUtilizzo", _Id_CSCredImpUtilizzo, value);
                    _Id_CSCredImpUtilizzo = value;
                    this.SendPropertyChanged("Id_CSCredImpUtilizzo");
                }
            }
        }

        /// <summary>
        /// numeric(18,2), so the database keeps two decimal places. The setter stores any decimal;
        /// only the check method rejects negative amounts, and zero is valid.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Importo;

        /// <summary>
        /// Importo.
        /// <para>Data Type: 'numeric(18,2) Not Null'</para>
        /// <para>Db Type: 'numeric', C# Type: 'decimal'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, ChkName = "CK_F24CreditiDebiti_Importo", ChkExpr = "([Importo]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Importo", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public decimal Importo
        {
            get { return this._Importo; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 10.0m over 10.00m counts as
                // no change.
                if (this._Importo != value)
                {
                    this.SendPropertyChanging("Importo", this._Importo, value);
                    this._Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }

        /// <summary>
        /// Starts false. When it is true, the row must have Sezione "1" and CreditoDebito "C", as
        /// CK_F24CreditiDebiti_Liquidazione requires.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Liquidazione;

        /// <summary>
        /// Se impostato il Credito/Debito è riferito ad una liquidazione periodica (CG).
        /// <para>Data Type: 'bit Not Null'</para>
        /// <para>Db Type: 'bit', C# Type: 'bool'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'NO', Primary Key: 'NO', DefaultTS: 'false'</para>
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Liquidazione", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public bool Liquidazione
        {
            get { return this._Liquidazione; }
            set
            {
                if (this._Liquidazione != value)
                {
                    this.SendPropertyChanging("Liquidazione", this._Liquidazione, value);
                    this._Liquidazione = value;
                    this.SendPropertyChanged("Liquidazione");
                }
            }
        }

        /// <summary>
        /// varchar(max) and nullable, so AdjustValue gets nullable true and no length limit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Note_F24CreditiDebiti;

        /// <summary>
        /// Note di commento al record.
        /// <para>Data Type: 'varchar(max) Null'</para>
        /// <para>Db Type: 'varchar', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Note_F24CreditiDebiti
        {
            get { return AdjustValue(_Note_F24CreditiDebiti, true); }
            set
            {
                // The setter normalizes before comparing, like the other text columns, so notes
                // that AdjustValue maps to the same text are no change.
                value = AdjustValue(value, true);
                if (_Note_F24CreditiDebiti != value)
                {
                    this.SendPropertyChanging("Note_F24CreditiDebiti", _Note_F24CreditiDebiti, value);
                    _Note_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Note_F24CreditiDebiti");
                }
            }
        }

        /// <summary>
        /// Nullable char(1), normalized to length 1. Its check accepts null, "R" or "I".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Origine;

        /// <summary>
        /// F24 Condiviso Origine : R-F24.
        /// <para>Data Type: 'char(1) Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'YES', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_F24CreditiDebiti_Origine", ChkExpr = "([Origine] IS NULL OR ([Origine]='R' OR [Origine]='I'))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Origine
        {
            get { return AdjustValue(_Origine, true, 1); }
            set
            {
                value = AdjustValue(value, true, 1);
                if (_Origine != value)
                {
                    this.SendPropertyChanging("Origine", _Origine, value);
                    _Origine = value;
                    this.SendPropertyChanged("Origine");
                }
            }
        }

        /// <summary>
        /// Not-null char(1) meant to hold a digit from 1 to 6. The constructor's single space is a
        /// placeholder that is meant to be replaced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Sezione;

        /// <summary>
        /// Sezione Erario F24: '1'=Erario, '2'=Regione, '3'=INPS, '4'=Altri Enti, '5'=Ici, '6'=Inail.
        /// <para>Data Type: 'char(1) Not Null'</para>
        /// <para>Db Type: 'char', C# Type: 'string'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'NO', Primary Key: 'NO'</para>
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_F24CreditiDebiti_Sezione", ChkExpr = "([Sezione]>='1' AND [Sezione]<='6')")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string Sezione
        {
            get { return AdjustValue(_Sezione, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_Sezione != value)
                {
                    this.SendPropertyChanging("Sezione", _Sezione, value);
                    _Sezione = value;
                    this.SendPropertyChanged("Sezione");
                }
            }
        }

        /// <summary>
        /// Backing field for the version column; Storage points here, so values synced from the
        /// database bypass the setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Timestamp del record.
        /// <para>Data Type: 'timestamp Not Null'</para>
        /// <para>Db Type: 'timestamp', C# Type: 'global::System.Data.Linq.Binary'</para>
        /// <para>Nullable: 'NO', Auto-Generated: 'YES', Primary Key: 'NO', AutoSync: 'Always', Version: 'True'</para>
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.Never, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public global::System.Data.Linq.Binary Ts
        {
            get { return _Ts; }
            set
            {
                // Normally only the database and LINQ to SQL write this value. IsVersion makes
                // LINQ to SQL use it for the optimistic concurrency check on update and delete, so
                // a timestamp that does not match the stored row makes that write fail to match
                // the row.
                if (_Ts != value)
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion

        #region Mapped Association (Parent/Child):...

        /// <summary>
        /// Holds the CGConto parent. The FK setter guards rely on its HasLoadedOrAssignedValue
        /// flag.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto;

        /// <summary>
        /// Many To One association : CGConto collect many F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [JsonIgnore]
        public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto.Entity;
                // The body also runs when the same value is assigned while nothing has been loaded
                // or assigned yet. Assigning null to a fresh reference therefore still marks it as
                // assigned and resets Cd_CGConto to null.
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove and set again before Add. A call
                        // back into this setter during those set operations therefore finds the
                        // reference already matching and returns without looping.
                        this._Ref_CGConto.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_CGConto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // The key field is written directly, bypassing the Cd_CGConto setter,
                        // whose guard would throw now that the reference holds a value. With no
                        // parent, the key becomes null.
                        this._Cd_CGConto = value.Cd_CGConto;
                    }
					else
					{
                        this._Cd_CGConto = default(string);
					}
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGLiqIva> _Ref_CGLiqIva;

        /// <summary>
        /// Many To One association : CGLiqIva which contains one or more F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_CGLiqIva", Storage = "_Ref_CGLiqIva", ThisKey = "Id_CGLiqIva", OtherKey = "Id_CGLiqIva", IsForeignKey = true, DeleteRule="CASCADE")]
        [JsonIgnore]
        public CGLiqIva Ref_CGLiqIva
        {
            get
            {
                return this._Ref_CGLiqIva.Entity;
            }
            set
            {
                // Same sequence as Ref_CGConto: detach from the old parent, attach to the new one,
                // then copy the parent's id into Id_CGLiqIva.
                CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGLiqIva");
                    if ((previousValue != null))
                    {
                        // Cleared before the old parent's set is changed, so re-entry into this
                        // setter finds nothing left to do.
                        this._Ref_CGLiqIva.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_CGLiqIva.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // Written to the field to avoid the Id_CGLiqIva guard; a null parent sets
                        // the id back to null.
                        this._Id_CGLiqIva = value.Id_CGLiqIva;
                    }
					else
					{
                        this._Id_CGLiqIva = default(System.Nullable<int>);
					}
                    this.SendPropertyChanged("Ref_CGLiqIva");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Contribuente> _Ref_Contribuente;

        /// <summary>
        /// Many To One association : Contribuente collect many F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = false)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_Contribuente", Storage = "_Ref_Contribuente", ThisKey = "Cd_Contribuente", OtherKey = "Cd_Contribuente", IsForeignKey = true)]
        [JsonIgnore]
        public Contribuente Ref_Contribuente
        {
            get
            {
                return this._Ref_Contribuente.Entity;
            }
            set
            {
                // Contribuente is the only association here marked non-nullable. Clearing it still
                // sets Cd_Contribuente to null, so a new taxpayer must be assigned before the row
                // is saved.
                Contribuente previousValue = this._Ref_Contribuente.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Contribuente.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Contribuente");
                    if ((previousValue != null))
                    {
                        this._Ref_Contribuente.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_Contribuente.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // The code comes from the parent as it is, without the AdjustValue call
                        // that the Cd_Contribuente setter would apply.
                        this._Cd_Contribuente = value.Cd_Contribuente;
                    }
					else
					{
                        this._Cd_Contribuente = default(string);
					}
                    this.SendPropertyChanged("Ref_Contribuente");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CSCredImpUtilizzo> _Ref_CSCredImpUtilizzo;

        /// <summary>
        /// Many To One association : CSCredImpUtilizzo which contains one or more F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_Id_CSCredImpUtilizzo", Storage = "_Ref_CSCredImpUtilizzo", ThisKey = "Id_CSCredImpUtilizzo", OtherKey = "Id_CSCredImpUtilizzo", IsForeignKey = true)]
        [JsonIgnore]
        public CSCredImpUtilizzo Ref_CSCredImpUtilizzo
        {
            get
            {
                return this._Ref_CSCredImpUtilizzo.Entity;
            }
            set
            {
                // Keeps Id_CSCredImpUtilizzo and the parent object together. The id is copied from
                // the new parent, or set to null when the parent is removed.
                CSCredImpUtilizzo previousValue = this._Ref_CSCredImpUtilizzo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CSCredImpUtilizzo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
                    if ((previousValue != null))
                    {
                        this._Ref_CSCredImpUtilizzo.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_CSCredImpUtilizzo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // Direct field write, so the Id_CSCredImpUtilizzo guard does not fire
                        // while the reference is being set.
                        this._Id_CSCredImpUtilizzo = value.Id_CSCredImpUtilizzo;
                    }
					else
					{
                        this._Id_CSCredImpUtilizzo = default(System.Nullable<int>);
					}
                    this.SendPropertyChanged("Ref_CSCredImpUtilizzo");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24ContributoEnte> _Ref_F24ContributoEnte;

        /// <summary>
        /// Many To One association : F24ContributoEnte collect many F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_F24ContributoEnte", Storage = "_Ref_F24ContributoEnte", ThisKey = "Cd_F24ContributoEnte", OtherKey = "Cd_F24ContributoEnte", IsForeignKey = true)]
        [JsonIgnore]
        public F24ContributoEnte Ref_F24ContributoEnte
        {
            get
            {
                return this._Ref_F24ContributoEnte.Entity;
            }
            set
            {
                // Same pattern for the F24ContributoEnte parent. The old parent loses this row
                // from its set before the new parent gains it.
                F24ContributoEnte previousValue = this._Ref_F24ContributoEnte.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24ContributoEnte.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_F24ContributoEnte");
                    if ((previousValue != null))
                    {
                        this._Ref_F24ContributoEnte.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_F24ContributoEnte.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // Copies the parent's code into the storage field, skipping the guard and
                        // normalization in the Cd_F24ContributoEnte setter.
                        this._Cd_F24ContributoEnte = value.Cd_F24ContributoEnte;
                    }
					else
					{
                        this._Cd_F24ContributoEnte = default(string);
					}
                    this.SendPropertyChanged("Ref_F24ContributoEnte");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24ContributoInps> _Ref_F24ContributoInps;

        /// <summary>
        /// Many To One association : F24ContributoInps collect many F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_F24ContributoInps", Storage = "_Ref_F24ContributoInps", ThisKey = "Cd_F24ContributoInps", OtherKey = "Cd_F24ContributoInps", IsForeignKey = true)]
        [JsonIgnore]
        public F24ContributoInps Ref_F24ContributoInps
        {
            get
            {
                return this._Ref_F24ContributoInps.Entity;
            }
            set
            {
                // Same pattern for the F24ContributoInps parent, keeping Cd_F24ContributoInps
                // equal to the assigned parent's code.
                F24ContributoInps previousValue = this._Ref_F24ContributoInps.Entity;
                if (((previousValue != value) 
                            || (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_F24ContributoInps");
                    if ((previousValue != null))
                    {
                        this._Ref_F24ContributoInps.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_F24ContributoInps.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // Direct field write; a null parent sets the code back to null.
                        this._Cd_F24ContributoInps = value.Cd_F24ContributoInps;
                    }
					else
					{
                        this._Cd_F24ContributoInps = default(string);
					}
                    this.SendPropertyChanged("Ref_F24ContributoInps");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tributo> _Ref_Tributo;

        /// <summary>
        /// Many To One association : Tributo collect many F24CreditiDebiti.
        /// </summary>
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_Tributo", Storage = "_Ref_Tributo", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo", IsForeignKey = true)]
        [JsonIgnore]
        public Tributo Ref_Tributo
        {
            get
            {
                return this._Ref_Tributo.Entity;
            }
            set
            {
                // Same pattern for the Tributo parent. Assigning a Tributo is the way to change
                // Cd_Tributo once a parent has been loaded.
                Tributo previousValue = this._Ref_Tributo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Tributo");
                    if ((previousValue != null))
                    {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_F24CreditiDebiti.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24CreditiDebiti.Add(this);
                        // Copied without the length 4 normalization applied by the Cd_Tributo
                        // setter.
                        this._Cd_Tributo = value.Cd_Tributo;
                    }
					else
					{
                        this._Cd_Tributo = default(string);
					}
                    this.SendPropertyChanged("Ref_Tributo");
                }
            }
        }

        /// <summary>
        /// Children whose Id_F24CreditiDebiti points at this row. Both this set and the six
        /// delegation sets below are walked by AttachToContext.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24CreditiDebitiUtilizzo> _Set_F24CreditiDebitiUtilizzo;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24CreditiDebitiUtilizzo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebitiUtilizzo_F24CreditiDebiti", Storage="_Set_F24CreditiDebitiUtilizzo", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24CreditiDebitiUtilizzo> Set_F24CreditiDebitiUtilizzo
		{
			get
			{
				return this._Set_F24CreditiDebitiUtilizzo;
			}
			set
			{
				// Assign replaces the set's contents with the given items. The detach callback
				// runs for each item removed and the attach callback for each item added.
				this._Set_F24CreditiDebitiUtilizzo.Assign(value);
			}
		}

        private void attach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			// Raises the changing notification before the child is pointed back at this row, so
			// the reverse side of the association is updated whenever the set gains an item.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24CreditiDebitiUtilizzo(F24CreditiDebitiUtilizzo entity)
		{
			// Called when an item leaves the set; the child is left with no parent reference.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Ente kind linked to this row through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaEnte.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaEnte_F24CreditiDebiti", Storage="_Set_F24DelegaEnte", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
		{
			get
			{
				return this._Set_F24DelegaEnte;
			}
			set
			{
				// Replaces the contents, firing detach for old items and attach for new ones.
				this._Set_F24DelegaEnte.Assign(value);
			}
		}

        private void attach_F24DelegaEnte(F24DelegaEnte entity)
		{
			// Points the added delegation back at this row after the changing notification.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaEnte(F24DelegaEnte entity)
		{
			// Clears the removed delegation's reference to this row.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Erario kind linked through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaErario> _Set_F24DelegaErario;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaErario.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaErario_F24CreditiDebiti", Storage="_Set_F24DelegaErario", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get
			{
				return this._Set_F24DelegaErario;
			}
			set
			{
				// Assign keeps the same set instance and swaps its items, with a callback for each
				// one.
				this._Set_F24DelegaErario.Assign(value);
			}
		}

        private void attach_F24DelegaErario(F24DelegaErario entity)
		{
			// Same back-reference step as the other attach callbacks.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaErario(F24DelegaErario entity)
		{
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Ici kind linked through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaIci.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24CreditiDebiti", Storage="_Set_F24DelegaIci", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get
			{
				return this._Set_F24DelegaIci;
			}
			set
			{
				this._Set_F24DelegaIci.Assign(value);
			}
		}

        private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			// Sets the child's parent to this row when it joins the set.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Inail kind linked through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaInail> _Set_F24DelegaInail;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaInail.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24CreditiDebiti", Storage="_Set_F24DelegaInail", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaInail> Set_F24DelegaInail
		{
			get
			{
				return this._Set_F24DelegaInail;
			}
			set
			{
				this._Set_F24DelegaInail.Assign(value);
			}
		}

        private void attach_F24DelegaInail(F24DelegaInail entity)
		{
			// Sets the child's parent to this row when it joins the set.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaInail(F24DelegaInail entity)
		{
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Inps kind linked through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaInps> _Set_F24DelegaInps;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaInps.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24CreditiDebiti", Storage="_Set_F24DelegaInps", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaInps> Set_F24DelegaInps
		{
			get
			{
				return this._Set_F24DelegaInps;
			}
			set
			{
				this._Set_F24DelegaInps.Assign(value);
			}
		}

        private void attach_F24DelegaInps(F24DelegaInps entity)
		{
			// Sets the child's parent to this row when it joins the set.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaInps(F24DelegaInps entity)
		{
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        /// <summary>
        /// Delegation rows of the Regione kind linked through Id_F24CreditiDebiti.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;
		
		/// <summary>
		/// One To Many association : one F24CreditiDebiti is associated for every F24DelegaRegione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaRegione_F24CreditiDebiti", Storage="_Set_F24DelegaRegione", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti")]
		public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
		{
			get
			{
				return this._Set_F24DelegaRegione;
			}
			set
			{
				this._Set_F24DelegaRegione.Assign(value);
			}
		}

        private void attach_F24DelegaRegione(F24DelegaRegione entity)
		{
			// Sets the child's parent to this row when it joins the set.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = this;
		}
		
		private void detach_F24DelegaRegione(F24DelegaRegione entity)
		{
			// Clears the child's parent when it leaves the set.
			this.SendPropertyChanging("Ref_F24CreditiDebiti");
			entity.Ref_F24CreditiDebiti = null;
		}
		

        #endregion

        #region Methods/Function:...

        /// <summary>
        /// Runs all seven checks without stopping at the first failure, so messages collects every
        /// failing constraint name. A row with Importo -5 and CreditoDebito "X" returns false and
        /// adds CK_F24CreditiDebiti_CreditoDebito, then CK_F24CreditiDebiti_Importo, in call order.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced by a local one. The result is still computed, but the caller
            // cannot read which checks failed, so pass a list to get the names.
            messages = messages ?? new List<string>();
            // Each check is called separately and can only turn ok to false, so the order of the
            // calls affects only the order of names in messages.
            var ok = true;

            if (!this.ValidateCheck_CK_F24CreditiDebiti_Anno(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_Cd_Contribuente(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_CreditoDebito(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_Importo(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_Liquidazione(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_Origine(messages))
                ok = false;
            if (!this.ValidateCheck_CK_F24CreditiDebiti_Sezione(messages))
                ok = false;

            return ok;
        }

        /// <remarks>
        /// <para>(CS)........: (sf.OR(Anno == null, sf.AND(sf.GE(Anno, 1900), sf.LE(Anno, 2099)))).IsNotFalse()</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.OR(sf.IsNull({0}.Anno), sf.AND(sf.GE({0}.Anno, 1900), sf.LE({0}.Anno, 2099))))</para>
        /// <para>Colonne.....: Anno</para>
        /// <para>(SQL).......: ([Anno] IS NULL OR [Anno]>=(1900) AND [Anno]<=(2099))</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Anno", SourceCS = "(sf.OR(Anno == null, sf.AND(sf.GE(Anno, 1900), sf.LE(Anno, 2099)))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Anno), sf.AND(sf.GE({0}.Anno, 1900), sf.LE({0}.Anno, 2099))))", Columns = "Anno", SourceSQL = "([Anno] IS NULL OR [Anno]>=(1900) AND [Anno]<=(2099))")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Anno(List<string> messages)
        {
            // Passes for null or for 1900 through 2099 inclusive: 1900 and 2099 pass, while 1899
            // and 2100 fail, as in the SQL constraint.
            if ((sf.OR(Anno == null, sf.AND(sf.GE(Anno, 1900), sf.LE(Anno, 2099)))).IsNotFalse()) return true;
            // messages is used without a null check in every single check, so callers outside
            // ValidateChecks_All must pass a list.
            messages.Add("CK_F24CreditiDebiti_Anno");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: Cd_Contribuente.TrimEnd() != String.Empty</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_Contribuente), ""))</para>
        /// <para>Colonne.....: Cd_Contribuente</para>
        /// <para>(SQL).......: ([Cd_Contribuente]<>'')</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Cd_Contribuente", SourceCS = "Cd_Contribuente.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_Contribuente), """"))", Columns = "Cd_Contribuente", SourceSQL = "([Cd_Contribuente]<>'')")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Cd_Contribuente(List<string> messages)
        {
            // Reads the property, so the value is checked in its AdjustValue form. "ABC " passes;
            // text made only of spaces fails.
            if (Cd_Contribuente.TrimEnd() != String.Empty) return true;
            messages.Add("CK_F24CreditiDebiti_Cd_Contribuente");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: sf.NnIn(CreditoDebito, "C", "D")</para>
        /// <para>(TS)........: sf.IsNotFalse(({0}.CreditoDebito === "C" || {0}.CreditoDebito === "D"))</para>
        /// <para>Colonne.....: CreditoDebito</para>
        /// <para>(SQL).......: ([CreditoDebito]='C' OR [CreditoDebito]='D')</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_CreditoDebito", SourceCS = "sf.NnIn(CreditoDebito, \"C\", \"D\")", SourceTS = @"sf.IsNotFalse(({0}.CreditoDebito === ""C"" || {0}.CreditoDebito === ""D""))", Columns = "CreditoDebito", SourceSQL = "([CreditoDebito]='C' OR [CreditoDebito]='D')")]
        public bool ValidateCheck_CK_F24CreditiDebiti_CreditoDebito(List<string> messages)
        {
            // Only "C" or "D" pass, matching the SQL constraint in the remarks.
            if (sf.NnIn(CreditoDebito, "C", "D")) return true;
            messages.Add("CK_F24CreditiDebiti_CreditoDebito");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: Importo >= 0</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.GE({0}.Importo, 0))</para>
        /// <para>Colonne.....: Importo</para>
        /// <para>(SQL).......: ([Importo]>=(0))</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Importo", SourceCS = "Importo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Importo, 0))", Columns = "Importo", SourceSQL = "([Importo]>=(0))")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Importo(List<string> messages)
        {
            // Zero passes and -0.01 fails. There is no upper bound here beyond what numeric(18,2)
            // can hold.
            if (Importo >= 0) return true;
            messages.Add("CK_F24CreditiDebiti_Importo");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: Liquidazione == false || Sezione.TrimEnd() == "1".TrimEnd() && CreditoDebito.TrimEnd() == "C".TrimEnd()</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.OR(sf.EQ({0}.Liquidazione, false), sf.AND(sf.EQ({0}.Sezione, "1"), sf.EQ({0}.CreditoDebito, "C"))))</para>
        /// <para>Colonne.....: CreditoDebito,Liquidazione,Sezione</para>
        /// <para>(SQL).......: ([Liquidazione]=(0) OR [Sezione]='1' AND [CreditoDebito]='C')</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Liquidazione", SourceCS = "Liquidazione == false || Sezione.TrimEnd() == \"1\".TrimEnd() && CreditoDebito.TrimEnd() == \"C\".TrimEnd()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.Liquidazione, false), sf.AND(sf.EQ({0}.Sezione, ""1""), sf.EQ({0}.CreditoDebito, ""C""))))", Columns = "CreditoDebito,Liquidazione,Sezione", SourceSQL = "([Liquidazione]=(0) OR [Sezione]='1' AND [CreditoDebito]='C')")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Liquidazione(List<string> messages)
        {
            // && binds tighter than ||, so this reads: Liquidazione is false, or Sezione is "1"
            // and CreditoDebito is "C". Liquidazione true with Sezione "3" fails; TrimEnd makes
            // trailing spaces on either value irrelevant.
            if (Liquidazione == false || Sezione.TrimEnd() == "1".TrimEnd() && CreditoDebito.TrimEnd() == "C".TrimEnd()) return true;
            messages.Add("CK_F24CreditiDebiti_Liquidazione");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: (sf.OR(Origine == null, sf.NIn(Origine, "R", "I"))).IsNotFalse()</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.OR(sf.IsNull({0}.Origine), ({0}.Origine === "R" || {0}.Origine === "I")))</para>
        /// <para>Colonne.....: Origine</para>
        /// <para>(SQL).......: ([Origine] IS NULL OR ([Origine]='R' OR [Origine]='I'))</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Origine", SourceCS = "(sf.OR(Origine == null, sf.NIn(Origine, \"R\", \"I\"))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Origine), ({0}.Origine === ""R"" || {0}.Origine === ""I"")))", Columns = "Origine", SourceSQL = "([Origine] IS NULL OR ([Origine]='R' OR [Origine]='I'))")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Origine(List<string> messages)
        {
            // Passes for null, "R" or "I"; "X" fails, as in the SQL constraint.
            if ((sf.OR(Origine == null, sf.NIn(Origine, "R", "I"))).IsNotFalse()) return true;
            messages.Add("CK_F24CreditiDebiti_Origine");
            return false;
        }

        /// <remarks>
        /// <para>(CS)........: String.Compare(Sezione, "1") >= 0 && String.Compare(Sezione, "6") <= 0</para>
        /// <para>(TS)........: sf.IsNotFalse(sf.AND(sf.GE({0}.Sezione, "1"), sf.LE({0}.Sezione, "6")))</para>
        /// <para>Colonne.....: Sezione</para>
        /// <para>(SQL).......: ([Sezione]>='1' AND [Sezione]<='6')</para>
        /// </remarks>
        [CheckMethod(Name = "CK_F24CreditiDebiti_Sezione", SourceCS = "String.Compare(Sezione, \"1\") >= 0 && String.Compare(Sezione, \"6\") <= 0", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Sezione, \"1\"), sf.LE({0}.Sezione, \"6\")))", Columns = "Sezione", SourceSQL = "([Sezione]>='1' AND [Sezione]<='6')")]
        public bool ValidateCheck_CK_F24CreditiDebiti_Sezione(List<string> messages)
        {
            // String.Compare with no options compares by culture. For single digits the range "1"
            // to "6" accepts 1 through 6 and rejects "0" and "7".
            if (String.Compare(Sezione, "1") >= 0 && String.Compare(Sezione, "6") <= 0) return true;
            messages.Add("CK_F24CreditiDebiti_Sezione");
            return false;
        }

        #endregion

        #region Interfaces:...

        /// <summary>
        /// Gives ISqlIdentity access to the identity key. It reads and writes through the Id
        /// property, so change notifications still fire.
        /// </summary>
        public int SqlIdentityProperty { get => Id_F24CreditiDebiti; set => Id_F24CreditiDebiti = value; }
        #endregion
    }
}
