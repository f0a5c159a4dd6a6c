/*
 * Typed LINQ to SQL data context for the ERP database, built on ErpDataContext. SQL functions are
 * mapped with [Function] attributes. Scalar ones run at once through ExecuteMethodCall, while
 * table-valued ones go through CreateMethodCallQuery and stay IQueryable, so they compose into the
 * caller's query until it is enumerated; public wrappers fill defaults and take FirstOrDefault
 * where one row is expected. Stored procedures run through SqlConnection, and their output or
 * return parameters are read back into small result classes or enums. Visibility properties such
 * as Agente, CF and DOTes read the current user's OrsSize and then join with the Ors*2 tables,
 * return the whole table, or return nothing. Instances come from the static Current, CreateRo and
 * CreateRw factories on ExecContext or from the clone methods, and both constructors wire the
 * Tables, Services, SVF, TVF and SP helpers and the load options.
 */
namespace Tornenix.ERP.DBM
{
    #region Using

    using Tornenix.ERP;
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Xml.Linq;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.Extensions;
    using Tornenix.Web;
    using static Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlParameter_Extensions;
    #endregion

    /// <summary>
    /// One context per connection. It carries entity sets, function and procedure wrappers,
    /// per-operator visibility filters, and the factories that build instances of itself through
    /// ExecContext.
    /// </summary>
    public class DC : ErpDataContext
    {
        /// <summary>
        /// Helper objects built in both constructors, each given this instance. They are assigned
        /// before LoadOptions and before the transaction is picked up, so they exist as soon as the
        /// constructor returns.
        /// </summary>
        public Tables Tables;
        public Tornenix.ERP.DBM.Services Services;
        public SVF SVF;
        public TVF TVF;
        public SP SP;

        /// <summary>
        /// Public, static and not readonly, so any code in the process can reassign it, and the new
        /// value is seen by every instance.
        /// </summary>
        public static string DBFullVersion = "1433.4";

        //========================================================================================
        // Scalar-valued functions
        //

        #region Scalar-valued functions

        [Function(Name = "dbo.afn_CGEsercizio", IsComposable = true)]
        public string afn_CGEsercizio(
            [Parameter(Name = "DtRif", DbType = "DateTime")] DateTime? dtRif = null
        )
        {
            // A null dtRif is replaced with DateTime.Today on the client, so the SQL function
            // always receives a date with no time part. The call runs immediately, and the boxed
            // ReturnValue is cast to string, which gives null when the function returns NULL.
            return ((string)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), dtRif ?? DateTime.Today).ReturnValue);
        }

        /// <summary>
        /// Mapped and called the same way as afn_CGEsercizio. The parameterless MGGiacEx and
        /// MGDispEx overloads call it with no date to get today's warehouse year code.
        /// </summary>
        [Function(Name = "dbo.afn_MGEsercizio", IsComposable = true)]
        public string afn_MGEsercizio(
            [Parameter(Name = "DtRif", DbType = "DateTime")] DateTime? dtRif = null
        )
        {
            return ((string)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), dtRif ?? DateTime.Today).ReturnValue);
        }

        /// <summary>
        /// The path is sent as VarChar(255) and the function runs at once, not as part of a
        /// composed query.
        /// </summary>
        [Function(Name = "dbo.afn_AddBS", IsComposable = true)]
        public string afn_AddBS(
                   [Parameter(Name = "Path", DbType = "VarChar(255)")] string path
               )
        {
            return ((string)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), path).ReturnValue);
        }

        //========================================================================================
        // Table-valued functions
        //

        #region Table-valued functions

        [Function(Name = "dbo.CFSaldo", IsComposable = true)]
        public IQueryable<RS_CFSaldo> CFSaldo(
            [Parameter(Name = "FromDate", DbType = "DateTime")] DateTime fromDate,
            [Parameter(Name = "ToDate", DbType = "DateTime")] DateTime toDate,
            [Parameter(Name = "RegularMov", DbType = "Bit")] bool regularMov = true,
            [Parameter(Name = "TempMov", DbType = "Bit")] bool tempMov = false
        )
        {
            // Only builds the query; nothing runs until it is enumerated, and callers can add
            // Where or Join before that. regularMov defaults to true and tempMov to false, so a
            // call with just two dates includes only regular movements.
            return this.CreateMethodCallQuery<RS_CFSaldo>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), fromDate, toDate, regularMov, tempMov);
        }

        /// <summary>
        /// Takes a four-character year code (VarChar(4)), the same width as the string returned by
        /// afn_CGEsercizio, which can be passed in directly.
        /// </summary>
        [Function(Name = "dbo.CGSaldo_CF", IsComposable = true)]
        public IQueryable<RS_CGSaldo_CF> CGSaldo_CF(
            [Parameter(Name = "Cd_CGEsercizio", DbType = "VarChar(4)")] string cd_CGEsercizio
        )
        {
            return this.CreateMethodCallQuery<RS_CGSaldo_CF>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cd_CGEsercizio);
        }

        /// <summary>
        /// Same parameter set and defaults as CFSaldo, but the rows are keyed by Cd_CGConto instead
        /// of Cd_CF.
        /// </summary>
        [Function(Name = "dbo.CGContoSaldo", IsComposable = true)]
        public IQueryable<RS_CGContoSaldo> CGContoSaldo(
            [Parameter(Name = "FromDate", DbType = "DateTime")] DateTime fromDate,
            [Parameter(Name = "ToDate", DbType = "DateTime")] DateTime toDate,
            [Parameter(Name = "RegularMov", DbType = "Bit")] bool regularMov = true,
            [Parameter(Name = "TempMov", DbType = "Bit")] bool tempMov = false
        )
        {
            return this.CreateMethodCallQuery<RS_CGContoSaldo>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), fromDate, toDate, regularMov, tempMov);
        }

        /// <summary>
        /// nFlag's Parameter attribute has no Name, so LINQ to SQL uses the C# parameter name
        /// "nFlag" for the SQL parameter. dataRif is typed SmallDateTime, so its precision on the
        /// server is to the minute.
        /// </summary>
        [Function(Name = "dbo.CFEsposizione_AllaData_Ex", IsComposable = true)]
        public IQueryable<RS_CFEsposizione_AllaData_Ex> CFEsposizione_AllaData_Ex(
            [Parameter(Name = "DataRif", DbType = "SmallDateTime")] DateTime dataRif,
            [Parameter(DbType = "Int")] int nFlag = 0
        )
        {
            return this.CreateMethodCallQuery<RS_CFEsposizione_AllaData_Ex>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), dataRif, nFlag);
        }

        /// <summary>
        /// Resolves today's warehouse year code with afn_MGEsercizio in a separate, immediate round
        /// trip, then builds the deferred table-valued query for that code. The year is fixed when
        /// this method is called, not when the query is later enumerated. Example: called once
        /// before and once after a year boundary, the two returned queries target different codes.
        /// </summary>
        public IQueryable<RS_MGGiacEx> MGGiacEx()
        {
            string cd_MGEsercizio = this.afn_MGEsercizio();
            return MGGiacEx(cd_MGEsercizio);
        }
        /// <summary>
        /// Composable mapping that takes an explicit year code; the parameterless overload above
        /// forwards to it.
        /// </summary>
        [Function(Name = "dbo.MGGiacEx", IsComposable = true)]
        public IQueryable<RS_MGGiacEx> MGGiacEx(
        [Parameter(Name = "Cd_MGEsercizio", DbType = "VarChar(4)")] string cd_MGEsercizio
         )
        {
            return this.CreateMethodCallQuery<RS_MGGiacEx>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cd_MGEsercizio);
        }
        /// <summary>
        /// Same two-step flow as MGGiacEx(): the year code is resolved immediately, and only the
        /// MGDispEx query is deferred.
        /// </summary>
        public IQueryable<RS_MGDispEx> MGDispEx()
        {
            string cd_MGEsercizio = this.afn_MGEsercizio();
            return MGDispEx(cd_MGEsercizio);
        }
        /// <summary>
        /// Composable mapping used directly when the caller already has a year code.
        /// </summary>
        [Function(Name = "dbo.MGDispEx", IsComposable = true)]
        public IQueryable<RS_MGDispEx> MGDispEx(
            [Parameter(Name = "Cd_MGEsercizio", DbType = "VarChar(4)")] string cd_MGEsercizio
        )
        {
            return this.CreateMethodCallQuery<RS_MGDispEx>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cd_MGEsercizio);
        }

        /// <summary>
        /// Row shape for dbo.CFSaldo. The two amounts are nullable, so a row whose function column
        /// is NULL materializes without error.
        /// </summary>
        public class RS_CFSaldo
        {
            [Column] public string Cd_CF;
            [Column] public decimal? ImportoDare;
            [Column] public decimal? ImportoAvere;
        }

        /// <summary>
        /// Row shape for dbo.CGSaldo_CF. It has the same two amounts as RS_CFSaldo plus a Saldo
        /// column, all nullable.
        /// </summary>
        public class RS_CGSaldo_CF
        {
            [Column] public string Cd_CF;
            [Column] public decimal? ImportoDare;
            [Column] public decimal? ImportoAvere;
            [Column] public decimal? Saldo;
        }

        /// <summary>
        /// Row shape for dbo.CGContoSaldo, keyed by Cd_CGConto instead of Cd_CF.
        /// </summary>
        public class RS_CGContoSaldo
        {
            [Column] public string Cd_CGConto;
            [Column] public decimal? ImportoDare;
            [Column] public decimal? ImportoAvere;
        }

        /// <summary>
        /// Row shape for dbo.CFEsposizione_AllaData_Ex. Every non-string column is nullable,
        /// including the char Tipo, so partial rows load.
        /// </summary>
        public class RS_CFEsposizione_AllaData_Ex
        {
            [Column] public string Cd_CF;
            [Column] public int? Id_DoTes;
            [Column] public int? Id_CGMovT;
            [Column] public int? Id_SC;
            [Column] public char? Tipo;
            [Column] public decimal? OrdiniInevasi;
            [Column] public decimal? BolleNonFatturate;
            [Column] public decimal? FattureDaScadere;
            [Column] public decimal? FattureDaScadereDaInsoluti;
            [Column] public decimal? FattureDaScadereInsoluti;
            [Column] public decimal? FattureNonPagate;
            [Column] public decimal? FattureNonPagateDaInsoluti;
            [Column] public decimal? FattureNonPagateInsoluti;
            [Column] public decimal? FattureInsoluteDaScadere;
            [Column] public decimal? FattureInsoluteScadute;
            [Column] public decimal? Esposizione;
        }

        /// <summary>
        /// Row shape for dbo.MGGiacEx. The quantity and value columns are non-nullable decimals, so
        /// the function must never return NULL in them; LINQ to SQL cannot assign NULL to a
        /// non-nullable member and fails during materialization.
        /// </summary>
        public class RS_MGGiacEx
        {
            [Column] public string Cd_MGEsercizio;
            [Column] public string Cd_MG;
            [Column] public string Cd_AR;
            [Column] public int? Id_DoDB;
            [Column] public string Cd_MGUbicazione;
            [Column] public string Cd_ARLotto;
            [Column] public string Cd_DoSottoCommessa;
            [Column] public decimal Quantita;
            [Column] public decimal Valore;
            [Column] public decimal IniQ;
            [Column] public decimal IniV;
            [Column] public decimal RetQ;
            [Column] public decimal RetV;
            [Column] public decimal CarQ;
            [Column] public decimal CarV;
            [Column] public decimal ScaQ;
            [Column] public decimal ScaV;
            [Column] public decimal CarQA;
            [Column] public decimal CarVA;
            [Column] public decimal CarQP;
            [Column] public decimal CarVP;
            [Column] public decimal CarQT;
            [Column] public decimal CarVT;
            [Column] public decimal ScaQV;
            [Column] public decimal ScaVV;
            [Column] public decimal ScaQP;
            [Column] public decimal ScaVP;
            [Column] public decimal ScaQT;
            [Column] public decimal ScaVT;
        }

        /// <summary>
        /// Row shape for dbo.MGDispEx. As in RS_MGGiacEx, the decimal columns are non-nullable and
        /// must not come back NULL; Id_DoDB is the only nullable numeric column.
        /// </summary>
        public class RS_MGDispEx
        {
            [Column] public string Cd_MGEsercizio;
            [Column] public string Cd_MG;
            [Column] public int? Id_DoDB;
            [Column] public string Cd_MGUbicazione;
            [Column] public string Cd_AR;
            [Column] public string Cd_ARLotto;
            [Column] public string Cd_DoSottoCommessa;
            [Column] public decimal Quantita;
            [Column] public decimal Valore;
            [Column] public decimal QuantitaDisp;
            [Column] public decimal ValoreDisp;
            [Column] public decimal QuantitaDimm;
            [Column] public decimal ValoreDimm;
            [Column] public decimal IniQ;
            [Column] public decimal IniV;
            [Column] public decimal RetQ;
            [Column] public decimal RetV;
            [Column] public decimal CarQ;
            [Column] public decimal CarV;
            [Column] public decimal ScaQ;
            [Column] public decimal ScaV;
            [Column] public decimal CarQA;
            [Column] public decimal CarVA;
            [Column] public decimal CarQP;
            [Column] public decimal CarQT;
            [Column] public decimal CarVT;
            [Column] public decimal ScaQV;
            [Column] public decimal ScaVV;
            [Column] public decimal ScaQP;
            [Column] public decimal ScaVP;
            [Column] public decimal ScaQT;
            [Column] public decimal ScaVT;
            [Column] public decimal OrdQ;
            [Column] public decimal OrdV;
            [Column] public decimal ImpQ;
            [Column] public decimal ImpV;
        }
        #endregion //Table-valued function

        #endregion

        #region Orizzonatnlità
        /// <summary>
        /// Each visibility size is recomputed on every read by calling ErpUser.Current with this
        /// context's SqlConnection. Nothing is cached here, so the filtered properties below
        /// evaluate the size again each time they are accessed.
        /// </summary>
        public OrsSize OrsAGSize => ErpUser.Current.OrsAGSize(SqlConnection);
        public OrsSize OrsCFSize => ErpUser.Current.OrsCFSize(SqlConnection);
        public OrsSize OrsCFCliSize => ErpUser.Current.OrsCFCliSize(SqlConnection);
        public OrsSize OrsCFForSize => ErpUser.Current.OrsCFForSize(SqlConnection);
        public OrsSize OrsDOSize => ErpUser.Current.OrsDOSize(SqlConnection);
        /// <summary>
        /// Cast to int from ErpUser.Current.IdUser. The filters below use it as the operator half
        /// of the composite join key against the Ors*2 tables.
        /// </summary>
        public int Id_Operatore => (int)ErpUser.Current.IdUser;

        /// <summary>
        /// Agents visible to the current operator. OrsSize.Some keeps only agents listed in
        /// OrsAgente2 for this operator, OrsSize.Full returns the whole table, and any other size
        /// returns an empty query (Where(e =&gt; false)), so an unknown size hides everything.
        /// </summary>
        public IQueryable<Agente> Agente => OrsAGSize == OrsSize.Some ? GetTable<Agente>().Join(OrsAgente2, e => new { Id_Operatore = Id_Operatore, Cd_Agente = e.Cd_Agente }, o => new { Id_Operatore = o.Id_Operatore, Cd_Agente = o.Cd_Agente }, (e, o) => e) : OrsAGSize != OrsSize.Full ? GetTable<Agente>().Where(e => false) : GetTable<Agente>().Select(e => e);

        /// <summary>
        /// Same three-way choice as Agente, using OrsCFSize and OrsCF2 keyed on (operator, Cd_CF).
        /// With Some, the inner join yields a CF once for each matching OrsCF2 row, so a code
        /// listed twice for one operator appears twice. The Full branch uses Select(e =&gt; e),
        /// which returns a plain query instead of the Table, so inserts and deletes must go through
        /// GetTable&lt;CF&gt;().
        /// </summary>
        public IQueryable<CF> CF => OrsCFSize == OrsSize.Some ? GetTable<CF>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e) : OrsCFSize != OrsSize.Full ? GetTable<CF>().Where(e => false) : GetTable<CF>().Select(e => e);

        /// <summary>
        /// Reuses the customer/supplier size and OrsCF2, keyed on this table's own Cd_CF. A
        /// destination is visible exactly when its CF would be visible through the CF property.
        /// </summary>
        public IQueryable<CFDest> CFDest => OrsCFSize == OrsSize.Some ? GetTable<CFDest>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e) : OrsCFSize != OrsSize.Full ? GetTable<CFDest>().Where(e => false) : GetTable<CFDest>().Select(e => e);

        /// <summary>
        /// Same Cd_CF-based rule as CFDest, applied to Intra rows.
        /// </summary>
        public IQueryable<Intra> Intra => OrsCFSize == OrsSize.Some ? GetTable<Intra>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e) : OrsCFSize != OrsSize.Full ? GetTable<Intra>().Where(e => false) : GetTable<Intra>().Select(e => e);

        /// <summary>
        /// Same Cd_CF-based rule as CFDest, applied to SC rows. CFCli and CFFor below build on CF,
        /// not on this property.
        /// </summary>
        public IQueryable<SC> SC => OrsCFSize == OrsSize.Some ? GetTable<SC>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e) : OrsCFSize != OrsSize.Full ? GetTable<SC>().Where(e => false) : GetTable<SC>().Select(e => e);

        /// <summary>
        /// Document types follow their own size, OrsDOSize, and join with OrsDO2 on (operator,
        /// Cd_DO); sizes other than Some or Full give an empty query.
        /// </summary>
        public IQueryable<DO> DO => OrsDOSize == OrsSize.Some ? GetTable<DO>().Join(OrsDO2, e => new { Id_Operatore = Id_Operatore, Cd_DO = e.Cd_DO }, o => new { Id_Operatore = o.Id_Operatore, Cd_DO = o.Cd_DO }, (e, o) => e) : OrsDOSize != OrsSize.Full ? GetTable<DO>().Where(e => false) : GetTable<DO>().Select(e => e);

        /// <summary>
        /// Documents must pass both the customer/supplier filter and the document-type filter. Each
        /// side is Some (join with OrsCF2 or OrsDO2) or Full (no filter). Any other combination,
        /// including a size that is neither Some nor Full on either side, falls through to an empty
        /// query.
        /// </summary>
        public IQueryable<DOTes> DOTes =>
            OrsCFSize == OrsSize.Some && OrsDOSize == OrsSize.Some ?
            GetTable<DOTes>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e)
                 .Join(OrsDO2, e => new { Id_Operatore = Id_Operatore, Cd_DO = e.Cd_DO }, o => new { Id_Operatore = o.Id_Operatore, Cd_DO = o.Cd_DO }, (e, o) => e) :
            OrsCFSize == OrsSize.Some && OrsDOSize == OrsSize.Full ?
            GetTable<DOTes>().Join(OrsCF2, e => new { Id_Operatore = Id_Operatore, Cd_CF = e.Cd_CF }, o => new { Id_Operatore = o.Id_Operatore, Cd_CF = o.Cd_CF }, (e, o) => e) :
            OrsCFSize == OrsSize.Full && OrsDOSize == OrsSize.Some ?
            GetTable<DOTes>().Join(OrsDO2, e => new { Id_Operatore = Id_Operatore, Cd_DO = e.Cd_DO }, o => new { Id_Operatore = o.Id_Operatore, Cd_DO = o.Cd_DO }, (e, o) => e) :
            OrsCFSize == OrsSize.Full && OrsDOSize == OrsSize.Full ?
            GetTable<DOTes>().Select(e => e) :
            GetTable<DOTes>().Where(e => false);
        #endregion
        #region Estensioni
        #region Funzioni
        #region Scalare

        public string AspCFPotenzialeToCF(string cd_CF, string cd_CFNew = "")
        {
            // The output parameter is created with an empty string as its initial value and is
            // read back only after ExecNonQuery, at the return statement.
            SqlParameter newCd_CF = "".ToSqlParameter("@newCd_CF", ParameterDirection.Output);
            if (cd_CFNew.Length > 0)
            {
                SqlConnection.ExecNonQuery(@"Exec asp_CFPotenzialeToCF @Cd_CF, @Cd_CFNew;
											  select @newCd_CF = Cd_CF from CF where Id_CF = @@IDENTITY", cd_CF.ToSqlParameter("@Cd_CF", ParameterDirection.Input), cd_CFNew.ToSqlParameter("@Cd_CFNew", ParameterDirection.Input), newCd_CF);
            }
            else
            {
                SqlConnection.ExecNonQuery(@"Exec asp_CFPotenzialeToCF @Cd_CF;
											  select @newCd_CF = Cd_CF from CF where Id_CF = @@IDENTITY", cd_CF.ToSqlParameter("@Cd_CF", ParameterDirection.Input), newCd_CF);
            }

            // GetString reads the value left in @newCd_CF by the batch's trailing select.
            return newCd_CF.GetString();
        }
        public AspDoBeginWarnEnum AspDoBegin(SqlTransaction transaction, int idDoTes = 0, int skipUsed = 0)
        {
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlParameter Return2 = 0.ToSqlParameter("@Return2", ParameterDirection.Output);
            using (SqlCommand cmd = SqlConnection.CreateCommand(@"Exec @Return2 = asp_DO_Begin @Id_DoTes, @SkipUsed, @Return1 Output", idDoTes.ToSqlParameter("@Id_DoTes", ParameterDirection.Input), skipUsed.ToSqlParameter("@SkipUsed", ParameterDirection.Input), Return1, Return2)) { cmd.Transaction = transaction; cmd.ExecNonQuery(); }
            return (AspDoBeginWarnEnum)Return1.GetInt32();
        }
        public enum AspDoBeginWarnEnum
        {
            ErrModuleDoMainOrIxterenDocsNotActive = -99,

            ErrDocNotFound = -2,
            ErrGenericError = -1,
            OK = 0,
            NothingToDo = 1,
        }
        public AspDoEndWarnEnum AspDoEnd(SqlTransaction transaction, int idDoTes, int options = (int)AspDoEndOptionsEnum.DO_OPTION_NONE)
        {
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlParameter Return2 = 0.ToSqlParameter("@Return2", ParameterDirection.Output);
            using (SqlCommand cmd = SqlConnection.CreateCommand(@"Exec @Return2 = asp_DO_End @Id_DoTes, @Options, @Return1 Output", idDoTes.ToSqlParameter("@Id_DoTes", ParameterDirection.Input), options.ToSqlParameter("@options", ParameterDirection.Input), Return1, Return2)) { cmd.Transaction = transaction; cmd.ExecNonQuery(); }
            return (AspDoEndWarnEnum)Return1.GetInt32();
        }
        /// <summary>
        /// Bit values OR-ed into the int passed as AspDoEnd's options. Example:
        /// DO_OPTION_SPESEINCASSO | DO_OPTION_SPESEBOLLI gives 3.
        /// </summary>
        public enum AspDoEndOptionsEnum
        {
            DO_OPTION_NONE = 0,
            DO_OPTION_SPESEINCASSO = 0x1,
            DO_OPTION_SPESEBOLLI = 0x2,
            DO_SKIP_INTRA = 0x7E,
        }
        public enum AspDoEndWarnEnum
        {
            ErrModuleDoMainOrIxterenDocsNotActive = -99,
            ErrMovimentoContabile = -4,
            ErrTotali = -3,
            ErrTotaliIva = -2,
            ErrIdNonValido = -1,
            OK = 0,
            NothingToDo = 1,
        }
        public AspDoPushPreventivoResult AspDoPushPreventivo(string JsonString)
        {
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlConnection.ExecNonQuery(@"Exec @Return1 = asp_DO_Push_Preventivo @JsonString ", JsonString.ToSqlParameter("@JsonString", ParameterDirection.Input), Return1);
            return new AspDoPushPreventivoResult()
            {
                MsgCod = Return1.GetInt32(),
            };
        }
        /// <summary>
        /// Carries the RETURN value of asp_DO_Push_Preventivo unchanged.
        /// </summary>
        public class AspDoPushPreventivoResult
        {
            public int MsgCod;
        }
        /// <summary>
        /// Runs asp_DO_CreatePDF_onDMS for one document id and casts its RETURN value to
        /// AspDOCreatePdfOnDmsWarnEnum. As with the other SqlConnection calls, no transaction is
        /// passed explicitly.
        /// </summary>
        public AspDOCreatePdfOnDmsResult AspDOCreatePdfOnDms(int Id_DOTes)
        {
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlConnection.ExecNonQuery(@"Exec @Return1 = asp_DO_CreatePDF_onDMS @Id_DOTes ", Id_DOTes.ToSqlParameter("@Id_DOTes", ParameterDirection.Input), Return1);
            return new AspDOCreatePdfOnDmsResult()
            {
                Warn = (AspDOCreatePdfOnDmsWarnEnum)Return1.GetInt32(),
            };
        }
        /// <summary>
        /// RETURN codes of asp_DO_CreatePDF_onDMS. Only 0 is OK, and any other int still casts
        /// without error.
        /// </summary>
        public enum AspDOCreatePdfOnDmsWarnEnum
        {
            NoUfficialModuleAssociate = -4,
            FlagAutoRegNotActive = -3,
            DOTesModifyFalse = -2,
            IdDOTesNotValid = -1,
            OK = 0,
        }
        public class AspDOCreatePdfOnDmsResult
        {
            public AspDOCreatePdfOnDmsWarnEnum Warn;
        }
        /// <summary>
        /// A null currency code throws before any database work. "EUR" in any letter case returns
        /// at once, with rate 1.0, IsEuro true, Warn OK and a fixed DataCambio, and no call to
        /// asp_GetFixing. Every other code is looked up for the given date through the procedure's
        /// output parameters.
        /// </summary>
        public AspGetFixingResult AspGetFixing(string cdVL, DateTime data)
        {
            if (cdVL == null)
            {
                throw new Exception("GetFixing: il parametro cd_VL non può essere nullo");
            }
            if (string.Compare(cdVL, "EUR", StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                return new AspGetFixingResult()
                {
                    Cambio = 1.0M,
                    DataCambio = new DateTime(1999, 1, 1),
                    IsEuro = true,
                    Warn = AspGetFixingWarnEnum.OK,
                };
            }
            // The 18 and 6 passed here match the numeric(18,6) type that the exchange-rate
            // (cambio) parameters use in the function mappings below.
            SqlParameter Cambio = 0M.ToSqlParameter(18, 6, "@Cambio", ParameterDirection.Output);
            // DateTime.Now only seeds the output parameter; the value returned to the caller is
            // whatever asp_GetFixing writes back.
            SqlParameter DataCambio = DateTime.Now.ToSqlParameter("@DataCambio", ParameterDirection.Output);
            SqlParameter IsEuro = false.ToSqlParameter("@IsEuro", ParameterDirection.Output);
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlParameter Return2 = 0.ToSqlParameter("@Return2", ParameterDirection.Output);
            // @Return2 takes the procedure's RETURN value and is not read. The warning that
            // reaches the caller comes from the @Return1 output parameter.
            SqlConnection.ExecNonQuery(@"Exec @Return2 = asp_GetFixing @Cd_VL, @Data, @Cambio Output, @DataCambio Output, @IsEuro Output, @Return1 Output", cdVL.ToSqlParameter("@Cd_VL", ParameterDirection.Input), data.ToSqlParameter("@Data", ParameterDirection.Input), Cambio, DataCambio, IsEuro, Return1, Return2);
            return new AspGetFixingResult()
            {
                Cambio = Cambio.GetDecimal(1.0M),
                DataCambio = DataCambio.GetDateTime(),
                IsEuro = IsEuro.GetBoolean(false),
                Warn = (AspGetFixingWarnEnum)Return1.GetInt32(),
            };
        }
        public enum AspGetFixingWarnEnum
        {
            NotFoundD = -2,
            OK = 0,
            NotFoundB = 1,
            NotFoundA = 2,
        }
        /// <summary>
        /// One exchange-rate lookup. The EUR shortcut also fills it, so callers see the same shape
        /// for every currency.
        /// </summary>
        public class AspGetFixingResult
        {
            public decimal Cambio;
            public DateTime DataCambio;
            public bool IsEuro;
            public AspGetFixingWarnEnum Warn;
        }
        /// <summary>
        /// The parameter is optional in the signature, but a missing date throws, so callers must
        /// always pass one. Output parameters receive the year code and its start and end dates.
        /// The result is filled only when the procedure's RETURN value is 0.
        /// </summary>
        public AspMgEserciziogResult AspMGEsercizio(DateTime? dataRif = null)
        {
            if (!dataRif.HasValue)
            {
                throw new Exception("aspMGEsercizio: il parametro dataRif non può essere nullo");
            }
            SqlParameter CodEsercizio = "".ToSqlParameter("@CodEsercizio", ParameterDirection.Output);
            // Placeholder seeds for the two date output parameters; they never reach the caller,
            // because a failure path returns default dates instead.
            SqlParameter dDtInizio = new DateTime(1980, 1, 1).ToSqlParameter("@dDtInizio", ParameterDirection.Output);
            SqlParameter dDtFine = new DateTime(1980, 1, 1).ToSqlParameter("@dDtFine", ParameterDirection.Output);
            SqlParameter Return1 = 0.ToSqlParameter("@Return1", ParameterDirection.Output);
            SqlConnection.ExecNonQuery(@"Exec @Return1 = asp_MGEsercizio @dataRif, @CodEsercizio Output, @dDtInizio Output, @dDtFine Output ", dataRif.ToSqlParameter("@dataRif", ParameterDirection.Input), CodEsercizio, dDtInizio, dDtFine, Return1);
            // Failure result: an empty code, default(DateTime) dates and Warn -1. It is kept for
            // every nonzero RETURN value, so a procedure result of 3 also reaches the caller as
            // -1.
            AspMgEserciziogResult ret = new AspMgEserciziogResult()
            {
                CodEsercizio = "",
                DtInizio = default,
                DtFine = default,
                Warn = -1
            };
            // Only a RETURN value of 0 copies the outputs. Warn is then read again from the same
            // parameter, so a successful result always carries Warn 0.
            if (Return1.GetInt32() == 0)
            {
                ret = new AspMgEserciziogResult()
                {
                    CodEsercizio = CodEsercizio.GetString(),
                    DtInizio = dDtInizio.GetDateTime(),
                    DtFine = dDtFine.GetDateTime(),
                    Warn = Return1.GetInt32()
                };
            }
            return ret;
        }
        /// <summary>
        /// Result of AspMGEsercizio. Warn is either 0 with real data or -1 with empty fields; no
        /// other value is produced.
        /// </summary>
        public class AspMgEserciziogResult
        {
            public string CodEsercizio;
            public DateTime DtInizio;
            public DateTime DtFine;
            public int Warn;
        }
        /// <summary>
        /// Shortcut for AfnCatCodeDescWH with no hyperlink. The result can still get a "#code"
        /// suffix when flags include 16384.
        /// </summary>
        public static string AfnCatCodeDesc(string code = null, string desc = null, int? flags = null) => AfnCatCodeDescWH(code, desc, null, flags);
        /// <summary>
        /// Joins a code and a description into one display string under a bit mask. The default
        /// mask 1025 sets bit 1 (square brackets around the code) and bit 1024 (" - " between the
        /// parts). Example: code "C001  ", description "Widget" and no flags give "[C001] -
        /// Widget".
        /// </summary>
        public static string AfnCatCodeDescWH(string code = null, string desc = null, string hyperlink = null, int? flags = null)
        {
            string res;
            string codeS;
            string descS;

            // A null flags value selects 1025. An explicit 0 is kept as 0, which means no
            // brackets, no trimming disabled, and the parts concatenated without a separator.
            int flags_ = flags ?? 1025;

            string code_ = code ?? "";
            string desc_ = desc ?? "";
            // When both parts are empty after null is mapped to "", the method returns "" before
            // any flag is considered. Neither the tab of bit 8192 nor a hyperlink is produced in
            // that case.
            if (code_.IsEmpty() && desc_.IsEmpty())
            {
                return "";
            }
            // Bit 4096 swaps the two values before formatting, so every code rule below then
            // applies to the description and the reverse.
            if ((flags_ & 4096) != 0)
            {
                string tmpStr = code_;
                code_ = desc_;
                desc_ = tmpStr;
            }
            // Bit 8 drops the code part. Otherwise bit 4 keeps its trailing spaces (by default
            // they are trimmed), and a non-empty result is wrapped in [ ] under bit 1, or in ( )
            // under bit 2 only when bit 1 is clear.
            if ((flags_ & 8) == 0)
            {
                codeS = (flags_ & 4) != 0 ? code_ : code_.TrimEnd();
                if (codeS != "")
                {
                    if ((flags_ & 1) != 0)
                    {
                        codeS = "[" + codeS + "]";
                    }
                    else if ((flags_ & 2) != 0)
                    {
                        codeS = "(" + codeS + ")";
                    }
                }
            }
            else
            {
                codeS = "";
            }

            // The description follows the same scheme on the next bits: 128 drops it, 64 keeps its
            // trailing spaces, 16 wraps it in [ ], and 32 wraps it in ( ) when 16 is clear.
            if ((flags_ & 128) == 0)
            {
                descS = (flags_ & 64) != 0 ? desc_ : desc_.TrimEnd();
                if (descS != "")
                {
                    if ((flags_ & 16) != 0)
                    {
                        descS = "[" + descS + "]";
                    }
                    else if ((flags_ & 32) != 0)
                    {
                        descS = "(" + descS + ")";
                    }
                }
            }
            else
            {
                descS = "";
            }

            // A separator is added only when both formatted parts are non-empty. If only one is
            // present it is returned alone. If both vanished (for example through bits 8 and 128),
            // bit 8192 yields a single tab instead of "".
            if (codeS == "" || descS == "")
            {
                if ((flags_ & 8192) != 0 && codeS == "" && descS == "")
                {
                    res = "\t";
                }
                else
                {
                    res = codeS + descS;
                }
            }
            else if ((flags_ & 256) != 0)
            {
                res = codeS + " " + descS;
            }
            else if ((flags_ & 512) != 0)
            {
                res = codeS + "-" + descS;
            }
            else if ((flags_ & 1024) != 0)
            {
                res = codeS + " - " + descS;
            }
            else
            {
                res = codeS + descS;
            }

            // An empty result is returned as is, so a hyperlink is never appended to nothing.
            if (res == "")
            {
                return res;
            }

            // Without a hyperlink and without bit 16384, the formatted text is final.
            if (hyperlink == null && (flags_ & 16384) == 0)
            {
                return res;
            }

            // An explicit hyperlink wins. Otherwise the link target is desc_ when bit 4096 is set
            // and code_ when it is not. After a swap desc_ holds the original code, so both
            // branches link to the untrimmed original code. Example: flags 1025 | 16384 with code
            // "C001  " gives "[C001] - Widget#C001  ".
            if (hyperlink != null)
            {
                res += "#" + hyperlink;
            }
            else if ((flags_ & 4096) != 0)
            {
                res += "#" + desc_;
            }
            else
            {
                res += "#" + code_;
            }
            return res;
        }
        /// <summary>
        /// mode false shows only true values ("Si"), mode true shows only false values ("No"), and
        /// a null mode shows both. In every branch a null logico is treated like true, because only
        /// an explicit false matches the "No" or "" side.
        /// </summary>
        public static string AfnDecodeLogicoEx(bool? logico = null, bool? mode = null)
        {
            return mode switch
            {
                false => logico == false ? "" : "Si",
                true => logico == false ? "No" : "",
                _ => logico == false ? "No" : "Si"
            };
        }

        /// <summary>
        /// Each of the nine letters P, O, B, F, A, N, M, D and G gets one bit when CliFor is "C",
        /// and the bit twelve places higher for any other CliFor, including null. Example: "B"
        /// gives 4 for "C" and 16384 (4 &lt;&lt; 12) otherwise. L, V, T and R ignore CliFor, and
        /// unknown or null types give 0. Matching is exact and case-sensitive.
        /// </summary>
        public static int AfnDoTypeAsMask(string TipoDocumento = null, string CliFor = null)
        {
            return TipoDocumento switch
            {
                "P" => CliFor == "C" ? 1 : 4096,
                "O" => CliFor == "C" ? 2 : 8192,
                "B" => CliFor == "C" ? 4 : 16384,
                "F" => CliFor == "C" ? 8 : 32768,
                "A" => CliFor == "C" ? 16 : 65536,
                "N" => CliFor == "C" ? 32 : 131072,
                "M" => CliFor == "C" ? 64 : 262144,
                "D" => CliFor == "C" ? 128 : 524288,
                "G" => CliFor == "C" ? 256 : 1048576,
                "L" => 16777216,
                "V" => 33554432,
                "T" => 67108864,
                "R" => 134217728,
                _ => 0,
            };
        }
        /// <summary>
        /// Each call is its own round trip that runs the SQL function as a scalar select. The
        /// result is converted to decimal on the client.
        /// </summary>
        public decimal AfnPercStrEvalCD(string percStr)
        {
            return Convert.ToDecimal(SqlConnection.ExecScalar(@"Select dbo.afn_PercStrEvalCD(@percStr)", percStr.ToSqlParameter("@percStr", ParameterDirection.Input)));
        }
        /// <summary>
        /// Same round-trip pattern as AfnPercStrEvalCD, calling the ...A variant of the SQL
        /// function.
        /// </summary>
        public decimal AfnPercStrEvalA(string percStr)
        {
            return Convert.ToDecimal(SqlConnection.ExecScalar(@"Select dbo.afn_PercStrEvalA(@percStr)", percStr.ToSqlParameter("@percStr", ParameterDirection.Input)));
        }
        /// <summary>
        /// Same pattern, but the scalar is converted with Convert.ToString and returned as the
        /// normalized text.
        /// </summary>
        public string AfnPercStrNormalize(string percStr)
        {
            return Convert.ToString(SqlConnection.ExecScalar(@"Select dbo.afn_PercStrNormalize(@percStr)", percStr.ToSqlParameter("@percStr", ParameterDirection.Input)));
        }
        /// <summary>
        /// A null answer from sf.PercStrValid is reported as false, so only an explicit true
        /// passes.
        /// </summary>
        public static bool AfnPercStrValid(string sconto)
        {
            bool? bRet = sf.PercStrValid(sconto);
            return bRet != null && bRet.Value;
        }
        /// <summary>
        /// mode is cast directly to RegexOptions, so its bits are the framework's option values.
        /// Example: 1 is IgnoreCase, and 1 | 2 adds Multiline. Regex.IsMatch throws
        /// ArgumentNullException for a null input or pattern.
        /// </summary>
        public static bool AfnRexIsMatch(string input, string pattern, int mode)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(input, pattern, (System.Text.RegularExpressions.RegexOptions)mode);
        }

        #endregion
        #region Table Valued

        /// <summary>
        /// Overrides the base member with a mapping to dbo.afn_SuggestOrder. It runs immediately
        /// through ExecuteMethodCall and returns the function's string result.
        /// </summary>
        [Function(Name = "dbo.afn_SuggestOrder", IsComposable = true)]
        public override string fnSuggestOrder([Parameter(DbType = "NVarchar(  20)")] string seek, [Parameter(DbType = "NVarchar(1000)")] string val1, [Parameter(DbType = "NVarchar(1000)")] string val2, [Parameter(DbType = "NVarchar(1000)")] string val3, [Parameter(DbType = "NVarchar(1000)")] string val4, [Parameter(DbType = "NVarchar(1000)")] string val5)
        {
            return ((string)this.ExecuteMethodCall(this, (MethodInfo)MethodInfo.GetCurrentMethod(), seek, val1, val2, val3, val4, val5).ReturnValue);
        }
        /// <summary>
        /// The ERP database holds no row-level security rules: the statement is run as given.
        /// </summary>
        public override string ApplyRowLevelSecurity(string sqlStmt) => sqlStmt;
        /// <summary>
        /// Fills three defaults before calling the composable function: currency "EUR", exchange
        /// rate 1.0 and unit factor 1.0. All other nulls go to SQL as NULL. FirstOrDefault runs the
        /// query and returns null when the function yields no row.
        /// </summary>
        public DORigDefaultsResult DORigDefaults(string cdDo, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, string cdDoSottoCommessa = null)
        {
            cdVL = cdVL ?? "EUR";
            cambio = cambio ?? 1.0M;
            fattoreToUM1 = fattoreToUM1 ?? 1.0M;

            return doRigDefaultsIQueryable(cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, cdDoSottoCommessa).FirstOrDefault();
        }
        /// <summary>
        /// Private composable mapping. Its DbType strings fix the SQL widths, for example char(7)
        /// for cdCF and numeric(18,8) for quantities.
        /// </summary>
        [Function(Name = "dbo.DORig_Defaults", IsComposable = true)]
        private IQueryable<DORigDefaultsResult> doRigDefaultsIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime? dataDoc, [Parameter(DbType = "datetime")] DateTime? dataConsegna, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdLS1, [Parameter(DbType = "char(7)")] string cdLS2, [Parameter(DbType = "varchar(3)")] string cdVL, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "numeric(18,8)")] decimal? qta, [Parameter(DbType = "varchar(20)")] string cdARMisura, [Parameter(DbType = "numeric(18,8)")] decimal? fattoreToUM1, [Parameter(DbType = "varchar(20)")] string cdDoSottoCommessa)
        {
            return this.CreateMethodCallQuery<DORigDefaultsResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, cdDoSottoCommessa);
        }
        /// <summary>
        /// Forwards cdCF, cdCFDest, cdAR and cdDo in the order of the mapped function's parameters,
        /// which differs from the wrapper's own order, then takes the first row or null.
        /// </summary>
        public DORigDefaultsAliquotaContoResult DORigDefaultsAliquotaConto(string cdDo, string cdCF, string cdCFDest = null, string cdAR = null, string cdCGConto = null)
        {
            return doRigDefaultsAliquotaContoIQueryable(cdCF, cdCFDest, cdAR, cdDo).FirstOrDefault();
        }
        /// <summary>
        /// Composable mapping with four parameters, cdCF first and cdDo last; the wrapper above
        /// must keep this order when calling it.
        /// </summary>
        [Function(Name = "dbo.DoRig_Defaults_AliquotaConto", IsComposable = true)]
        private IQueryable<DORigDefaultsAliquotaContoResult> doRigDefaultsAliquotaContoIQueryable([Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "varchar(3)")] string cdDo)
        {
            return this.CreateMethodCallQuery<DORigDefaultsAliquotaContoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdCF, cdCFDest, cdAR, cdDo);
        }
        /// <summary>
        /// Forwards all five arguments in declaration order and returns the first row, or null when
        /// the function returns none.
        /// </summary>
        public DoRig_Defaults_CAResult DoRig_Defaults_CA(string cdDo, string cdCF, string cdCFDest = null, string cdAR = null, string cdCGConto = null)
        {
            return DoRig_Defaults_CA_IQueryable(cdDo, cdCF, cdCFDest, cdAR, cdCGConto).FirstOrDefault();
        }
        [Function(Name = "dbo.DoRig_Defaults_CA", IsComposable = true)]
        private IQueryable<DoRig_Defaults_CAResult> DoRig_Defaults_CA_IQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "varchar(12)")] string cdCGConto)
        {
            return this.CreateMethodCallQuery<DoRig_Defaults_CAResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, cdCFDest, cdAR, cdCGConto);
        }
        /// <summary>
        /// Unlike DORigDefaults, it applies no defaults: a null currency, rate or factor is sent to
        /// SQL as NULL. The optional flags int goes through unchanged.
        /// </summary>
        public DORigDefaultsPrezzoResult DORigDefaultsPrezzo(string cdDo, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS_1 = null, string cdLS_2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, int? flags = null)
        {
            return doRigDefaultsPrezzoResultIQueryable(cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, flags).FirstOrDefault();
        }
        /// <summary>
        /// Composable mapping for the price defaults. The result class has non-nullable Prezzo and
        /// Cambio_VL_LS, so the function must return values in those columns.
        /// </summary>
        [Function(Name = "dbo.DORig_Defaults_Prezzo", IsComposable = true)]
        private IQueryable<DORigDefaultsPrezzoResult> doRigDefaultsPrezzoResultIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime? dataDoc, [Parameter(DbType = "datetime")] DateTime? dataConsegna, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdLS_1, [Parameter(DbType = "char(7)")] string cdLS_2, [Parameter(DbType = "varchar(3)")] string cdVL, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "numeric(18,8)")] decimal? qta, [Parameter(DbType = "varchar(20)")] string cdARMisura, [Parameter(DbType = "numeric(18,8)")] decimal? fattoreToUM1, [Parameter(DbType = "int")] int? flags)
        {
            return this.CreateMethodCallQuery<DORigDefaultsPrezzoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, flags);
        }
        /// <summary>
        /// Its inputs include price, additional price, list ids and discount strings, the same
        /// fields that DORigDefaultsPrezzo and DORigDefaultsSconto return. It takes the first row
        /// or null.
        /// </summary>
        public DORigDefaultsProvvigione1Result DORigDefaultsProvvigione1(string cdDo, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS_1 = null, string cdLS_2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null, int? idLSArticolo = null, int? idLSScaglione = null, string Sconto = null, string scontoAddizionale = null, string cdDoSottoCommessa = null)
        {
            return doRigDefaultsProvvigione1IQueryable(cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, Sconto, scontoAddizionale, cdDoSottoCommessa).FirstOrDefault();
        }
        /// <summary>
        /// Composable mapping with 23 parameters, passed in exactly the order listed here.
        /// </summary>
        [Function(Name = "dbo.DORig_Defaults_Provvigione1", IsComposable = true)]
        private IQueryable<DORigDefaultsProvvigione1Result> doRigDefaultsProvvigione1IQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime? dataDoc, [Parameter(DbType = "datetime")] DateTime? dataConsegna, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdLS_1, [Parameter(DbType = "char(7)")] string cdLS_2, [Parameter(DbType = "varchar(3)")] string cdVL, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "numeric(18,8)")] decimal? qta, [Parameter(DbType = "varchar(20)")] string cdARMisura, [Parameter(DbType = "numeric(18,8)")] decimal? fattoreToUM1, [Parameter(DbType = "numeric(18,6)")] decimal? prezzo, [Parameter(DbType = "numeric(18,6)")] decimal? prezzoAddizionale, [Parameter(DbType = "int")] int? idLSArticolo, [Parameter(DbType = "int")] int? idLSScaglione, [Parameter(DbType = "varchar(20)")] string sconto, [Parameter(DbType = "varchar(20)")] string scontoAddizionale, [Parameter(DbType = "varchar(20)")] string cdDoSottoCommessa)
        {
            return this.CreateMethodCallQuery<DORigDefaultsProvvigione1Result>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, sconto, scontoAddizionale, cdDoSottoCommessa);
        }
        /// <summary>
        /// Same inputs as DORigDefaultsProvvigione1 plus provvigione1, placed before
        /// cdDoSottoCommessa in both the wrapper and the mapping.
        /// </summary>
        public DORigDefaultsProvvigione2Result DORigDefaultsProvvigione2(string cdDo, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS_1 = null, string cdLS_2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null, int? idLSArticolo = null, int? idLSScaglione = null, string sconto = null, string scontoAddizionale = null, string provvigione1 = null, string cdDoSottoCommessa = null)
        {
            return doRigDefaultsProvvigione2IQueryable(cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, sconto, scontoAddizionale, provvigione1, cdDoSottoCommessa).FirstOrDefault();
        }
        [Function(Name = "dbo.DORig_Defaults_Provvigione2", IsComposable = true)]
        private IQueryable<DORigDefaultsProvvigione2Result> doRigDefaultsProvvigione2IQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime? dataDoc, [Parameter(DbType = "datetime")] DateTime? dataConsegna, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdLS_1, [Parameter(DbType = "char(7)")] string cdLS_2, [Parameter(DbType = "varchar(3)")] string cdVL, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "numeric(18,8)")] decimal? qta, [Parameter(DbType = "varchar(20)")] string cdARMisura, [Parameter(DbType = "numeric(18,8)")] decimal? fattoreToUM1, [Parameter(DbType = "numeric(18,6)")] decimal? prezzo, [Parameter(DbType = "numeric(18,6)")] decimal? prezzoAddizionale, [Parameter(DbType = "int")] int? idLSArticolo, [Parameter(DbType = "int")] int? idLSScaglione, [Parameter(DbType = "varchar(20)")] string sconto, [Parameter(DbType = "varchar(20)")] string scontoAddizionale, [Parameter(DbType = "varchar(20)")] string provvigione1, [Parameter(DbType = "varchar(20)")] string cdDoSottoCommessa)
        {
            return this.CreateMethodCallQuery<DORigDefaultsProvvigione2Result>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS_1, cdLS_2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, sconto, scontoAddizionale, provvigione1, cdDoSottoCommessa);
        }
        /// <summary>
        /// Takes the same header and item values as DORigDefaults plus the price fields and list
        /// ids. It returns the first row's discount strings, or null when there is no row.
        /// </summary>
        public DORigDefaultsScontoResult DORigDefaultsSconto(string cdDo, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, decimal? prezzo = null, decimal? prezzoAddizionale = null, int? idLSArticolo = null, int? idLSScaglione = null, string cdDoSottoCommessa = null)
        {
            return doRigDefaultsScontoIQueryable(cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, cdDoSottoCommessa).FirstOrDefault();
        }
        [Function(Name = "dbo.DORig_Defaults_Sconto", IsComposable = true)]
        private IQueryable<DORigDefaultsScontoResult> doRigDefaultsScontoIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime? dataDoc, [Parameter(DbType = "datetime")] DateTime? dataConsegna, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdLS1, [Parameter(DbType = "char(7)")] string cdLS2, [Parameter(DbType = "varchar(3)")] string cdVL, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "varchar(20)")] string cdAR, [Parameter(DbType = "numeric(18,8)")] decimal? qta, [Parameter(DbType = "varchar(20)")] string cdARMisura, [Parameter(DbType = "numeric(18,8)")] decimal? fattoreToUM1, [Parameter(DbType = "numeric(18,6)")] decimal? prezzo, [Parameter(DbType = "numeric(18,6)")] decimal? prezzoAddizionale, [Parameter(DbType = "int")] int? idLSArticolo, [Parameter(DbType = "int")] int? idLSScaglione, [Parameter(DbType = "varchar(20)")] string cdDoSottoCommessa)
        {
            return this.CreateMethodCallQuery<DORigDefaultsScontoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, prezzo, prezzoAddizionale, idLSArticolo, idLSScaglione, cdDoSottoCommessa);
        }
        /// <summary>
        /// Only cdDO is required. The other three arguments default to null and are sent as NULL.
        /// </summary>
        public DORigSpesaDefaultsResult DORigSpesaDefaults(string cdDO, string tipoRigaSpesa = null, string cdCF = null, string cdCFDest = null)
        {
            return doRigSpesaDefaultsIQueryable(cdDO, tipoRigaSpesa, cdCF, cdCFDest).FirstOrDefault();
        }
        [Function(Name = "dbo.DORigSpesa_Defaults", IsComposable = true)]
        private IQueryable<DORigSpesaDefaultsResult> doRigSpesaDefaultsIQueryable([Parameter(DbType = "varchar(3)")] string cdDO, [Parameter(DbType = "char(1)")] string tipoRigaSpesa, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "varchar(3)")] string cdCFDest)
        {
            return this.CreateMethodCallQuery<DORigSpesaDefaultsResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDO, tipoRigaSpesa, cdCF, cdCFDest);
        }
        /// <summary>
        /// Fills three defaults before the call: exempt amount 0, rate 1 and 2 decimals. The mapped
        /// parameters are non-nullable, so the query never receives NULL for them.
        /// </summary>
        public DOSpeseBolliEsenzioneResult DOSpeseBolliEsenzione(string cdDo, string cdCF = null, decimal? importoEsenteV = null, decimal? cambio = null, byte? decimali = null)
        {
            decimal importoEsenteV_ = importoEsenteV ?? 0;
            decimal cambio_ = cambio ?? 1;
            byte decimali_ = decimali ?? 2;
            return doSpeseBolliEsenzioneIQueryable(cdDo, cdCF, importoEsenteV_, cambio_, decimali_).FirstOrDefault();
        }
        [Function(Name = "dbo.DO_SpeseBolliEsenzione", IsComposable = true)]
        private IQueryable<DOSpeseBolliEsenzioneResult> doSpeseBolliEsenzioneIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "numeric(18,2)")] decimal importoEsenteV, [Parameter(DbType = "numeric(18,6)")] decimal cambio, [Parameter(DbType = "tinyint")] byte decimali)
        {

            return this.CreateMethodCallQuery<DOSpeseBolliEsenzioneResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, importoEsenteV, cambio, decimali);
        }
        /// <summary>
        /// A missing date becomes DateTime.Now, which includes the time of day, unlike the
        /// Esercizio functions, which use DateTime.Today.
        /// </summary>
        public DOTesDefaultsResult DOTesDefaults(string cdDo, string cdCF = null, DateTime? dataDoc = null)
        {
            DateTime pdataDoc = dataDoc ?? DateTime.Now;
            return doTesDefaultsIQueryable(cdDo, cdCF, pdataDoc).FirstOrDefault();
        }
        [Function(Name = "dbo.DOTes_Defaults", IsComposable = true)]
        private IQueryable<DOTesDefaultsResult> doTesDefaultsIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "datetime")] DateTime dataDoc)
        {
            return this.CreateMethodCallQuery<DOTesDefaultsResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, dataDoc);
        }

        /// <summary>
        /// Wraps a function in the web schema and returns the query itself, not the first row, so
        /// callers can filter or page it before it runs.
        /// </summary>
        public IQueryable<GPNonContattatiForAreaManagerExResult> GPNonContattatiForAreaManagerEx(DateTime FromDate)
        {
            return GPNonContattatiForAreaManagerExIQueryable(FromDate);
        }
        [Function(Name = "web.GPNonContattatiForAreaManagerEx", IsComposable = true)]
        private IQueryable<GPNonContattatiForAreaManagerExResult> GPNonContattatiForAreaManagerExIQueryable([Parameter(DbType = "datetime")] DateTime FromDate)
        {
            return this.CreateMethodCallQuery<GPNonContattatiForAreaManagerExResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), FromDate);
        }

        /// <summary>
        /// Same deferred pattern as GPNonContattatiForAreaManagerEx, with a different result shape
        /// that includes agent fields.
        /// </summary>
        public IQueryable<GPNonContattatiExResult> GPNonContattatiEx(DateTime FromDate)
        {
            return GPNonContattatiExIQueryable(FromDate);
        }
        [Function(Name = "web.GPNonContattatiEx", IsComposable = true)]
        private IQueryable<GPNonContattatiExResult> GPNonContattatiExIQueryable([Parameter(DbType = "datetime")] DateTime FromDate)
        {
            return this.CreateMethodCallQuery<GPNonContattatiExResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), FromDate);
        }

        /// <summary>
        /// Returns the composable query of operators for one area id; nothing runs until
        /// enumeration.
        /// </summary>
        public IQueryable<GPOperatoriResult> GPOperatori(int Id_GPArea)
        {
            return GPOperatoriIQueryable(Id_GPArea);
        }

        [Function(Name = "dbo.GPOperatori", IsComposable = true)]
        private IQueryable<GPOperatoriResult> GPOperatoriIQueryable([Parameter(DbType = "int")] int Id_GPArea)
        {
            return this.CreateMethodCallQuery<GPOperatoriResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), Id_GPArea);
        }
        /// <summary>
        /// The defaults 1 and 2 apply only when the arguments are omitted. An explicit null is
        /// passed through as NULL, unlike DOSpeseBolliEsenzione, which coalesces nulls.
        /// </summary>
        public IQueryable<DO_SpeseVarieResult> DO_SpeseVarie(string cdDo, string cdCF, string cdCFDest, decimal? cambio = 1, byte? decimali = 2)
        {
            return DO_SpeseVarieIQueryable(cdDo, cdCF, cdCFDest, cambio, decimali);
        }

        [Function(Name = "dbo.DO_SpeseVarie", IsComposable = true)]
        private IQueryable<DO_SpeseVarieResult> DO_SpeseVarieIQueryable([Parameter(DbType = "char(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "char(3)")] string cdCFDest, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "tinyint")] byte? decimali)
        {
            return this.CreateMethodCallQuery<DO_SpeseVarieResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, cdCFDest, cambio, decimali);
        }

        /// <summary>
        /// Same default rule as DO_SpeseVarie, with an extra payment code (cdPG) passed second.
        /// </summary>
        public IQueryable<DO_SpeseDocumentoResult> DO_SpeseDocumento(string cdDo, string cdPG, string cdCF, string cdCFDest, decimal? cambio = 1, byte? decimali = 2)
        {
            return DO_SpeseDocumentoIQueryable(cdDo, cdPG, cdCF, cdCFDest, cambio, decimali);
        }

        [Function(Name = "dbo.DO_SpeseDocumento", IsComposable = true)]
        private IQueryable<DO_SpeseDocumentoResult> DO_SpeseDocumentoIQueryable([Parameter(DbType = "char(3)")] string cdDo, [Parameter(DbType = "char(4)")] string cdPG, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "char(3)")] string cdCFDest, [Parameter(DbType = "numeric(18,6)")] decimal? cambio, [Parameter(DbType = "tinyint")] byte? decimali)
        {
            return this.CreateMethodCallQuery<DO_SpeseDocumentoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdPG, cdCF, cdCFDest, cambio, decimali);
        }
        /// <summary>
        /// Returns the first row's ScontoCassa holder, or null when the function yields nothing.
        /// </summary>
        public DOTesDefaultsScontoResult DOTesDefaultsSconto(string cdDo, string cdCF, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null)
        {
            return doTesDefaultsScontoIQueryable(cdDo, cdCF, cdCFDest, cdAgente1, cdAgente2, cdPG).FirstOrDefault();
        }
        [Function(Name = "dbo.DoTes_Defaults_Sconto", IsComposable = true)]
        private IQueryable<DOTesDefaultsScontoResult> doTesDefaultsScontoIQueryable([Parameter(DbType = "varchar(3)")] string cdDo, [Parameter(DbType = "char(7)")] string cdCF, [Parameter(DbType = "varchar(3)")] string cdCFDest, [Parameter(DbType = "varchar(3)")] string cdAgente1, [Parameter(DbType = "varchar(3)")] string cdAgente2, [Parameter(DbType = "varchar(4)")] string cdPG)
        {
            return this.CreateMethodCallQuery<DOTesDefaultsScontoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), cdDo, cdCF, cdCFDest, cdAgente1, cdAgente2, cdPG);
        }
        /// <summary>
        /// Public composable visibility function that takes a nullable operator id. A null id is
        /// sent as SQL NULL.
        /// </summary>
        [Function(Name = "dbo.orsAgente", IsComposable = true)]
        public IQueryable<orsAgenteResult> orsAgente([Parameter(DbType = "Int")] int? idOperatore)
        {
            return this.CreateMethodCallQuery<orsAgenteResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), idOperatore);
        }

        [Function(Name = "dbo.orsDo", IsComposable = true)]
        public IQueryable<orsDoResult> orsDO([Parameter(DbType = "Int")] int? idOperatore)
        {
            return this.CreateMethodCallQuery<orsDoResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), idOperatore);
        }

        /// <summary>
        /// Returns one Cd_CF per visible customer or supplier; GPIstanzaAttivitaEx joins on it by
        /// Cd_CF.
        /// </summary>
        [Function(Name = "dbo.orsCF", IsComposable = true)]
        public IQueryable<orsCFResult> orsCF([Parameter(DbType = "Int")] int? idOperatore)
        {
            return this.CreateMethodCallQuery<orsCFResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), idOperatore);
        }

        /// <summary>
        /// Same shape as orsCF (orsCFCliResult derives from orsCFResult), limited by the SQL
        /// function to its own set.
        /// </summary>
        [Function(Name = "dbo.orsCFCli", IsComposable = true)]
        public IQueryable<orsCFCliResult> orsCFCli([Parameter(DbType = "Int")] int? idOperatore)
        {
            return this.CreateMethodCallQuery<orsCFCliResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), idOperatore);
        }
        /// <summary>
        /// Same shape as orsCF, from the dbo.orsCFFor function.
        /// </summary>
        [Function(Name = "dbo.orsCFFor", IsComposable = true)]
        public IQueryable<orsCFForResult> orsCFFor([Parameter(DbType = "Int")] int? idOperatore)
        {
            return this.CreateMethodCallQuery<orsCFForResult>(this, (MethodInfo)MethodInfo.GetCurrentMethod(), idOperatore);
        }

        /// <summary>
        /// Row shape for DORig_Defaults. Almost every value field is nullable, so missing defaults
        /// stay null; Matricole is read as an XElement.
        /// </summary>
        public class DORigDefaultsResult
        {
            public string Cd_DO;
            public string Cd_CF;
            public DateTime? DataDoc;
            public DateTime? DataConsegna;
            public string Cd_CFDest;
            public string Cd_Agente_1;
            public string Cd_Agente_2;
            public string Cd_PG;
            public string Cd_LS_1;
            public string Cd_LS_2;
            public string Cd_VL;
            public decimal? Cambio;
            public string Cd_AR;
            public decimal? Qta;
            public string Cd_ARMisura;
            public decimal? FattoreToUM1;
            public string Descrizione;
            public bool? Fittizio;
            public bool? Evadibile;
            public byte? Omaggio;
            public string Cd_CGConto;
            public string Cd_Aliquota;
            public string Cd_CAVda;
            public string Cd_CACda;
            public string Cd_CAFormula;
            public short? CAPartenza;
            public short? CADurata;
            public decimal? Prezzo;
            public decimal? PrezzoAddizionale;
            public string Cd_VL_LS;
            public decimal? Cambio_VL_LS;
            public DateTime? DataCambio_VL_LS;
            public int? Id_LSArticolo;
            public int? Id_LSScaglione;
            public byte? DecimaliPrzUn;
            public byte? Decimali;
            public string Sconto;
            public string ScontoAddizionale;
            public string Provvigione_1;
            public string Provvigione_2;
            public string Cd_MG_P;
            public string Cd_MGUbicazione_P;
            public bool? MagPFix;
            public string Cd_MG_A;
            public string Cd_MGUbicazione_A;
            public bool? MagAFix;
            public string Cd_MGCausale;
            public string Cd_ARLotto;
            public string Cd_DoSottoCommessa;
            public XElement Matricole;
            public bool? ImportiIvati;
        }

        public class DORigDefaultsAliquotaContoResult
        {
            public string Cd_CGConto;
            public string Cd_Aliquota;
        }

        /// <summary>
        /// Unlike DORigDefaultsResult, CAPartenza and CADurata here are non-nullable shorts.
        /// </summary>
        public class DoRig_Defaults_CAResult
        {
            public string Cd_CAVda;
            public string Cd_CACda;
            public string Cd_CAFormula;
            public short CAPartenza;
            public short CADurata;
        }

        /// <summary>
        /// Price, exchange rate and decimals are non-nullable, while the list ids and the exchange
        /// date may be null.
        /// </summary>
        public class DORigDefaultsPrezzoResult
        {
            public decimal Prezzo;
            public decimal PrezzoAddizionale;
            public string Cd_VL_LS;
            public decimal Cambio_VL_LS;
            public DateTime? DataCambio_VL_LS;
            public int? Id_LSArticolo;
            public int? Id_LSScaglione;
            public byte DecimaliPrzUn;
            public byte Decimali;
        }

        public class DORigDefaultsProvvigione1Result
        {
            public string Provvigione_1;
        }

        public class DORigDefaultsProvvigione2Result
        {
            public string Provvigione_2;
        }

        public class DORigDefaultsScontoResult
        {
            public string Sconto;
            public string ScontoAddizionale;
        }

        /// <summary>
        /// Defaults for an expense row, echoing the keys it was asked for next to the accounting
        /// and analytic codes.
        /// </summary>
        public class DORigSpesaDefaultsResult
        {
            public string TipoRigaSpesa;
            public string Cd_Do;
            public string Cd_CF;
            public string Cd_CFDest;
            public string Descrizione;
            public string Cd_CGConto;
            public string Cd_Aliquota;
            public short CAPartenza;
            public short CADurata;
            public string Cd_CAFormula;
            public string Cd_CAVda;
            public string Cd_CACda;
            public string Cd_SottoCommessa;
            public bool ImportiIvati;
        }

        /// <summary>
        /// One expense row: Riga is a short here, while DO_SpeseVarieResult uses a byte for the
        /// same column.
        /// </summary>
        public class DOSpeseBolliEsenzioneResult
        {
            public short Riga;
            public string TipoRigaSpesa;
            public string Descrizione;
            public decimal ImportoV;
            public decimal Perc;
            public string Cd_Aliquota;
            public string Cd_CGConto;
            public bool ImportiIvati;
        }

        /// <summary>
        /// Header defaults for a new document. Most flags and amounts are non-nullable, so the
        /// function must always return values for them.
        /// </summary>
        public class DOTesDefaultsResult
        {
            public string Cd_DO;
            public string Cd_CF;
            public DateTime? DataDoc;
            public string Cd_CF_Fatt;
            public string Cd_PG;
            public string Cd_LS_1;
            public string Cd_LS_2;
            public string Cd_LS_C;
            public string Cd_VL;
            public decimal Cambio;
            public string Iban;
            public string BicCode;
            public string Cd_CGConto_Banca;
            public byte Tipofattura;
            public string Cd_ReverseCharge;
            public bool UE;
            public bool IvaSospesa;
            public string ScontoCassa;
            public string Cd_CFZona;
            public string Cd_Agente_1;
            public string Cd_Agente_2;
            public string Cd_CFDest;
            public string Cd_CFSede;
            public string Cd_DOTrasporto;
            public string Cd_DOAspBene;
            public string Cd_DOSped;
            public string Cd_DOPorto;
            public string Cd_DOVettore_1;
            public string Cd_DOVettore_2;
            public bool Esecutivo;
            public bool Prelevabile;
            public bool Modificabile;
            public bool ModificabilePDF;
            public string Cd_MGCausale;
            public string MGCausale_Cd_MG_P;
            public bool? MGCausale_UIMagPFix;
            public string MGCausale_Cd_MG_A;
            public bool? MGCausale_UIMagAFix;
            public DateTime? DataConsegna;
            public DateTime? TrasportoDataora;
            public decimal AccontoPerc;
            public decimal AccontoFissoV;
            public bool ImportiIvati;
        }

        /// <summary>
        /// Row shape of web.GPNonContattatiForAreaManagerEx, including the responsible operator's
        /// id and code.
        /// </summary>
        public class GPNonContattatiForAreaManagerExResult
        {
            public string Cd_CF;
            public string Descrizione;
            public string Indirizzo;
            public string Localita;
            public string Cd_Provincia;
            public int? Contattato;
            public string Cap;
            public string Cd_Nazione;
            public string Cd_Operatore;
            public int? Id_Operatore;
            public bool Obsoleto;
            public string PartitaIva;
            public bool Ue;
        }

        public class GPNonContattatiExResult
        {
            public string Cd_CF;
            public string Descrizione;
            public string Indirizzo;
            public string Localita;
            public string Cap;
            public string Cd_Provincia;
            public string PartitaIva;
            public string AgenteDescrizione;
            public string Cd_Agente;
            public bool Obsoleto;
            public string Cd_Nazione;
            public bool Ue;
        }

        /// <summary>
        /// Row shape of dbo.GPOperatori; Gruppo is a non-nullable int.
        /// </summary>
        public class GPOperatoriResult
        {
            public int Id_Operatore;
            public string Cd_Operatore;
            public string Descrizione;
            public int Gruppo;
        }

        public class DO_SpeseVarieResult
        {
            public byte Riga;
            public string TipoRigaSpesa;
            public string Descrizione;
            public decimal ImportoV;
            public decimal Perc;
            public string Cd_Aliquota;
            public string Cd_CGConto;
            public bool ImportiIvati;
        }

        public class DO_SpeseDocumentoResult
        {
            public short Riga;
            public string TipoRigaSpesa;
            public string Descrizione;
            public decimal ImportoV;
            public decimal Perc;
            public string Cd_Aliquota;
            public string Cd_CGConto;
            public bool ImportiIvati;
        }

        public class DOTesDefaultsScontoResult
        {
            public string ScontoCassa;
        }

        #region orsAgenteResult
        /// <summary>
        /// Row shape shared by the visibility functions: one code per visible item.
        /// </summary>
        public class orsAgenteResult
        {
            public string Cd_Agente;
        }
        #endregion
        #region orsDoResult
        public class orsDoResult
        {
            public string Cd_DO;
        }
        #endregion
        #region orsCFResult
        public class orsCFResult
        {
            public string Cd_CF;
        }
        #region orsCFCliResult
        /// <summary>
        /// Empty subclasses, so the customer and supplier functions return the same single Cd_CF
        /// column as orsCF.
        /// </summary>
        public class orsCFCliResult : orsCFResult
        {
        }
        #endregion
        #region orsCFForResult
        public class orsCFForResult : orsCFResult
        {
        }
        #endregion

        #endregion


        #endregion
        #region Tabella

		/// <summary>
		/// Properties typed Table&lt;T&gt; give direct access to insert and delete on submit. The
		/// IQueryable properties further down expose only a query.
		/// </summary>
		public Table<CFCliDoTesForAreaManager2> CFCliDoTesForAreaManager2 => this.GetTable<CFCliDoTesForAreaManager2>();

		public Table<OperatoreDO_DranotraWeb> OperatoreDO_DranotraWeb => this.GetTable<OperatoreDO_DranotraWeb>();

		public Table<ArSituazioneMgDocs> ArSituazioneMgDocs => this.GetTable<ArSituazioneMgDocs>();

		public Table<ARExtraInfoEx> ARExtraInfoEx => this.GetTable<ARExtraInfoEx>();

		public Table<CFCliExtraInfoEx> CFCliExtraInfoEx => this.GetTable<CFCliExtraInfoEx>();

		public Table<CFForExtraInfoEx> CFForExtraInfoEx => this.GetTable<CFForExtraInfoEx>();

		public Table<GpEmailEx> GpEmailEx => this.GetTable<GpEmailEx>();

		/// <summary>
		/// Plain table access with no operator filter, like the other Table&lt;T&gt; properties in
		/// this region.
		/// </summary>
		public Table<Budget_AgentTotals> Budget_AgentTotals => this.GetTable<Budget_AgentTotals>();

		public Table<CFCliDoTesForAreaManager> CFCliDoTesForAreaManager => this.GetTable<CFCliDoTesForAreaManager>();

		public Table<CFCliforAreaManager> CFCliforAreaManager => this.GetTable<CFCliforAreaManager>();

		public Table<CFContattoForAreaManager> CFContattoForAreaManager => this.GetTable<CFContattoForAreaManager>();

		public Table<CFDestEx> CFDestEx => this.GetTable<CFDestEx>();

		public Table<DmsDocumentEx> DmsDocumentEx => this.GetTable<DmsDocumentEx>();

		public Table<DoTesExtraInfoEx> DoTesExtraInfoEx => this.GetTable<DoTesExtraInfoEx>();

		public Table<GPIstanzaAttivitaEx_Managers> GPIstanzaAttivitaEx_Managers => this.GetTable<GPIstanzaAttivitaEx_Managers>();

		public Table<GPIstanza_AnalisiAttivita> GPIstanza_AnalisiAttivita => this.GetTable<GPIstanza_AnalisiAttivita>();

		public Table<DOTes_Raccolto> DOTes_Raccolto => this.GetTable<DOTes_Raccolto>();

		public Table<GPNonContattatiForAreaManager> GPNonContattatiForAreaManager => this.GetTable<GPNonContattatiForAreaManager>();

		/// <summary>
		/// Direct table, not filtered by OrsCFSize, unlike the CF property.
		/// </summary>
		public Table<CFEx> CFEx => this.GetTable<CFEx>();

		public Table<SC_CFCliCrediti> SC_CFCliCrediti => this.GetTable<SC_CFCliCrediti>();

		public Table<GPNonContattati> GPNonContattati => this.GetTable<GPNonContattati>();

		/// <summary>
		/// Built on the filtered CF property, so operator visibility still applies. Customers are
		/// then the visible rows whose Cd_CF starts with "C".
		/// </summary>
		public IQueryable<CF> CFCli => CF.Where(c => c.Cd_CF.StartsWith("C"));

		/// <summary>
		/// Same idea as CFCli: visible rows whose Cd_CF starts with "F".
		/// </summary>
		public IQueryable<CF> CFFor => CF.Where(c => c.Cd_CF.StartsWith("F"));

		/// <summary>
		/// Visible "F" rows that have at least one Set_PRRisorsa entry with Gruppo false. Because
		/// of the cross join, such a row appears once per qualifying resource, so two such
		/// resources produce the row twice.
		/// </summary>
		public IQueryable<CF> CFTer => from f in CF
		                               from r in f.Set_PRRisorsa
		                               where f.Cd_CF.StartsWith("F") && !r.Gruppo
		                               select f;

		public Table<DoMerce> DoMerce => this.GetTable<DoMerce>();

		public Table<GPAttivita4StartingProcess_tmp> GPAttivita4StartingProcess_tmp => this.GetTable<GPAttivita4StartingProcess_tmp>();

		public Table<GPExtraInfoEx> GPExtraInfoEx => this.GetTable<GPExtraInfoEx>();

		public Table<AE_Atecofin> AE_Atecofin => this.GetTable<AE_Atecofin>();

		public Table<CFCliDoTes> CFCliDoTes => this.GetTable<CFCliDoTes>();

		public Table<SCEX> SCEX => this.GetTable<SCEX>();

		/// <summary>
		/// The operator's WebRole and group are read through DC.Current, the ambient context, not
		/// through this instance. Each read runs separate queries, and SingleOrDefault throws if
		/// more than one Operatore row matches.
		/// </summary>
		public IQueryable<GPIstanzaAttivitaEx> GPIstanzaAttivitaEx
		{
			get
			{
				// Any WebRole other than 32, including no Operatore row at all, takes the filtered
				// branch. Only 32 returns the whole table.
				if (Current.Operatore.Where(d => d.Id_Operatore == Id_Operatore).Select(e => e.WebRole).SingleOrDefault() != 32)
				{
					int idOperatore = ErpUser.Current.IdUser;
					// A null group id becomes 0, so the group test then matches only rows whose
					// Id_Operatore is 0.
					int idOperatoreGruppo = Current.Operatore.Where(d => d.Id_Operatore == Id_Operatore).Select(e => e.Id_OperatoreGruppo).SingleOrDefault() ?? 0;
					// Rows are kept when they belong to the operator or its group, then
					// inner-joined with orsCF for the same operator so that only visible customers
					// remain. A Cd_CF that orsCF returns twice duplicates the row.
					return GetTable<GPIstanzaAttivitaEx>().Where(d => d.Id_Operatore == idOperatore || d.Id_Operatore == idOperatoreGruppo).Join(orsCF(idOperatore), e => e.Cd_CF, o => o.Cd_CF, (e, o) => e);
				}
				return GetTable<GPIstanzaAttivitaEx>();
			}
		}

		/// <summary>
		/// From here on, the IQueryable properties return the bare table with no visibility filter.
		/// </summary>
		public IQueryable<AbiCab> AbiCab => GetTable<AbiCab>();

		public IQueryable<AE_Carica> AE_Carica => GetTable<AE_Carica>();

		public IQueryable<AE_NaturaGiuridica> AE_NaturaGiuridica => GetTable<AE_NaturaGiuridica>();

		public IQueryable<AE_Paese> AE_Paese => GetTable<AE_Paese>();

		public IQueryable<Aliquota> Aliquota => GetTable<Aliquota>();

		public IQueryable<AliquotaCodFE> AliquotaCodFE => GetTable<AliquotaCodFE>();

		public IQueryable<AR> AR => GetTable<AR>();

		public IQueryable<ARAlias> ARAlias => GetTable<ARAlias>();

		public IQueryable<ARARMisura> ARARMisura => GetTable<ARARMisura>();

		public IQueryable<ARCategoria> ARCategoria => GetTable<ARCategoria>();

		public IQueryable<ARClasse1> ARClasse1 => GetTable<ARClasse1>();

		public IQueryable<ARClasse2> ARClasse2 => GetTable<ARClasse2>();

		public IQueryable<ARClasse3> ARClasse3 => GetTable<ARClasse3>();

		public IQueryable<ARCodCF> ARCodCF => GetTable<ARCodCF>();

		public IQueryable<ARCodFE> ARCodFE => GetTable<ARCodFE>();

		public IQueryable<ARCosto> ARCosto => GetTable<ARCosto>();

		public IQueryable<ARCostoDB> ARCostoDB => GetTable<ARCostoDB>();

		public IQueryable<ARCostoDbItem> ARCostoDbItem => GetTable<ARCostoDbItem>();

		public IQueryable<ARCostoItem> ARCostoItem => GetTable<ARCostoItem>();

		public IQueryable<ARExtraInfo> ARExtraInfo => GetTable<ARExtraInfo>();

		public IQueryable<ARGruppo1> ARGruppo1 => GetTable<ARGruppo1>();

		public IQueryable<ARGruppo2> ARGruppo2 => GetTable<ARGruppo2>();

		public IQueryable<ARGruppo3> ARGruppo3 => GetTable<ARGruppo3>();

		public IQueryable<ARImg> ARImg => GetTable<ARImg>();

		public IQueryable<ARImgWeb> ARImgWeb => GetTable<ARImgWeb>();

		public IQueryable<ARLingua> ARLingua => GetTable<ARLingua>();

		public IQueryable<ARLotto> ARLotto => GetTable<ARLotto>();

		public IQueryable<ARMarca> ARMarca => GetTable<ARMarca>();

		public IQueryable<ARMatricola> ARMatricola => GetTable<ARMatricola>();

		public IQueryable<ARMGUbicazione> ARMGUbicazione => GetTable<ARMGUbicazione>();

		public IQueryable<ARMisura> ARMisura => GetTable<ARMisura>();

		public IQueryable<AROther> AROther => GetTable<AROther>();

		public IQueryable<ARPrdClasse> ARPrdClasse => GetTable<ARPrdClasse>();

		public IQueryable<ARStato> ARStato => GetTable<ARStato>();

		public IQueryable<Attributo> Attributo => GetTable<Attributo>();

		public IQueryable<Banca> Banca => GetTable<Banca>();

		/// <summary>
		/// Unfiltered like its neighbours; any per-operator restriction must be added by the
		/// caller.
		/// </summary>
		public IQueryable<BU> BU => GetTable<BU>();

		public IQueryable<BUCausale> BUCausale => GetTable<BUCausale>();

		public IQueryable<Budget> Budget => GetTable<Budget>();

		public IQueryable<BudgetDimension> BudgetDimension => GetTable<BudgetDimension>();

		public IQueryable<BudgetRevision> BudgetRevision => GetTable<BudgetRevision>();

		public IQueryable<BudgetValues> BudgetValues => GetTable<BudgetValues>();

		public IQueryable<BUMov> BUMov => GetTable<BUMov>();

		public IQueryable<BUNatura> BUNatura => GetTable<BUNatura>();

		public IQueryable<BUQualita> BUQualita => GetTable<BUQualita>();

		public IQueryable<CACda> CACda => GetTable<CACda>();

		public IQueryable<CACdaGruppo> CACdaGruppo => GetTable<CACdaGruppo>();

		public IQueryable<CAFormula> CAFormula => GetTable<CAFormula>();

		public IQueryable<CAFormulaDef> CAFormulaDef => GetTable<CAFormulaDef>();

		public IQueryable<CAFormulaMis> CAFormulaMis => GetTable<CAFormulaMis>();

		public IQueryable<CAFormulaRev> CAFormulaRev => GetTable<CAFormulaRev>();

		public IQueryable<CAP> CAP => GetTable<CAP>();

		public IQueryable<CARic> CARic => GetTable<CARic>();

		public IQueryable<CARicSez> CARicSez => GetTable<CARicSez>();

		public IQueryable<CARicSezSez> CARicSezSez => GetTable<CARicSezSez>();

		public IQueryable<CARicSezVda> CARicSezVda => GetTable<CARicSezVda>();

		public IQueryable<CARig> CARig => GetTable<CARig>();

		public IQueryable<CATes> CATes => GetTable<CATes>();

		public IQueryable<CATipo> CATipo => GetTable<CATipo>();

		public IQueryable<CAVda> CAVda => GetTable<CAVda>();

		public IQueryable<CAVdaGruppo> CAVdaGruppo => GetTable<CAVdaGruppo>();

		public IQueryable<CDI_Bdgt> CDI_Bdgt => GetTable<CDI_Bdgt>();

		public IQueryable<CDI_Data> CDI_Data => GetTable<CDI_Data>();

		public IQueryable<CDI_RettificheR> CDI_RettificheR => GetTable<CDI_RettificheR>();

		public IQueryable<CDI_RettificheR_CGBil> CDI_RettificheR_CGBil => GetTable<CDI_RettificheR_CGBil>();

		public IQueryable<CDI_RettificheT> CDI_RettificheT => GetTable<CDI_RettificheT>();

		public IQueryable<CDI_Simulazione> CDI_Simulazione => GetTable<CDI_Simulazione>();

		public IQueryable<CFClasse1> CFClasse1 => GetTable<CFClasse1>();

		public IQueryable<CFClasse2> CFClasse2 => GetTable<CFClasse2>();

		public IQueryable<CFClasse3> CFClasse3 => GetTable<CFClasse3>();

		public IQueryable<CFCliExtraInfo> CFCliExtraInfo => GetTable<CFCliExtraInfo>();

		public IQueryable<CFContatto> CFContatto => GetTable<CFContatto>();

		public IQueryable<CFContattoTipo> CFContattoTipo => GetTable<CFContattoTipo>();

		public IQueryable<CFEsenzione> CFEsenzione => GetTable<CFEsenzione>();

		public IQueryable<CFForExtraInfo> CFForExtraInfo => GetTable<CFForExtraInfo>();

		public IQueryable<CFGrpR> CFGrpR => GetTable<CFGrpR>();

		public IQueryable<CFGrpR_TC> CFGrpR_TC => GetTable<CFGrpR_TC>();

		public IQueryable<CFGrpT> CFGrpT => GetTable<CFGrpT>();

		public IQueryable<CFGruppo1> CFGruppo1 => GetTable<CFGruppo1>();

		public IQueryable<CFGruppo2> CFGruppo2 => GetTable<CFGruppo2>();

		public IQueryable<CFGruppo3> CFGruppo3 => GetTable<CFGruppo3>();

		public IQueryable<CFPeriodoEscluso> CFPeriodoEscluso => GetTable<CFPeriodoEscluso>();

		public IQueryable<CFSede> CFSede => GetTable<CFSede>();

		public IQueryable<CFSettore> CFSettore => GetTable<CFSettore>();

		public IQueryable<CFStato> CFStato => GetTable<CFStato>();

		public IQueryable<CFZona> CFZona => GetTable<CFZona>();

		/// <summary>
		/// Chart-of-accounts sets in this block are not touched by the OrsSize rules.
		/// </summary>
		public IQueryable<CGBil> CGBil => GetTable<CGBil>();

		public IQueryable<CGBilTassonomia> CGBilTassonomia => GetTable<CGBilTassonomia>();

		public IQueryable<CGCausale> CGCausale => GetTable<CGCausale>();

		public IQueryable<CGCausaleAuto> CGCausaleAuto => GetTable<CGCausaleAuto>();

		public IQueryable<CGConto> CGConto => GetTable<CGConto>();

		public IQueryable<CGContoParc> CGContoParc => GetTable<CGContoParc>();

		public IQueryable<CGDatiFatturaE> CGDatiFatturaE => GetTable<CGDatiFatturaE>();

		public IQueryable<CGDatiFatturaR> CGDatiFatturaR => GetTable<CGDatiFatturaR>();

		public IQueryable<CGDatiFatturaT> CGDatiFatturaT => GetTable<CGDatiFatturaT>();

		public IQueryable<CGEsercizio> CGEsercizio => GetTable<CGEsercizio>();

		public IQueryable<CGLiq> CGLiq => GetTable<CGLiq>();

		public IQueryable<CGLiqCTAnno> CGLiqCTAnno => GetTable<CGLiqCTAnno>();

		public IQueryable<CGLiqCTPeriodo> CGLiqCTPeriodo => GetTable<CGLiqCTPeriodo>();

		public IQueryable<CGLiqIva> CGLiqIva => GetTable<CGLiqIva>();

		public IQueryable<CGLiqIva02> CGLiqIva02 => GetTable<CGLiqIva02>();

		public IQueryable<CGLiqPlafond> CGLiqPlafond => GetTable<CGLiqPlafond>();

		public IQueryable<CGLiqPlafondS> CGLiqPlafondS => GetTable<CGLiqPlafondS>();

		public IQueryable<CGLiqRighe> CGLiqRighe => GetTable<CGLiqRighe>();

		public IQueryable<CGLiqTelR> CGLiqTelR => GetTable<CGLiqTelR>();

		public IQueryable<CGLiqTelT> CGLiqTelT => GetTable<CGLiqTelT>();

		public IQueryable<CGLiqTotale> CGLiqTotale => GetTable<CGLiqTotale>();

		public IQueryable<CGMastro1> CGMastro1 => GetTable<CGMastro1>();

		public IQueryable<CGMastro2> CGMastro2 => GetTable<CGMastro2>();

		public IQueryable<CGMastro3> CGMastro3 => GetTable<CGMastro3>();

		public IQueryable<CGMastro4> CGMastro4 => GetTable<CGMastro4>();

		public IQueryable<CGMovR> CGMovR => GetTable<CGMovR>();

		public IQueryable<CGMovT> CGMovT => GetTable<CGMovT>();

		public IQueryable<CGMovT_NumProt> CGMovT_NumProt => GetTable<CGMovT_NumProt>();

		public IQueryable<CGRegistro> CGRegistro => GetTable<CGRegistro>();

		public IQueryable<CGRic> CGRic => GetTable<CGRic>();

		public IQueryable<CGRicVoce> CGRicVoce => GetTable<CGRicVoce>();

		public IQueryable<CGRicVoceConto> CGRicVoceConto => GetTable<CGRicVoceConto>();

		public IQueryable<CN> CN => GetTable<CN>();

		public IQueryable<Contribuente> Contribuente => GetTable<Contribuente>();

		public IQueryable<CRConf> CRConf => GetTable<CRConf>();

		public IQueryable<CRImpI> CRImpI => GetTable<CRImpI>();

		public IQueryable<CRImpR> CRImpR => GetTable<CRImpR>();

		public IQueryable<CRImpT> CRImpT => GetTable<CRImpT>();

		public IQueryable<CRInca> CRInca => GetTable<CRInca>();

		public IQueryable<CRRegi> CRRegi => GetTable<CRRegi>();

		public IQueryable<CRRegiAliq> CRRegiAliq => GetTable<CRRegiAliq>();

		public IQueryable<CRRegiInca> CRRegiInca => GetTable<CRRegiInca>();

		public IQueryable<CRRepa> CRRepa => GetTable<CRRepa>();

		public IQueryable<CS> CS => GetTable<CS>();

		public IQueryable<CSCausale> CSCausale => GetTable<CSCausale>();

		public IQueryable<CSCredImpUtilizzo> CSCredImpUtilizzo => GetTable<CSCredImpUtilizzo>();

		public IQueryable<CSGruppo> CSGruppo => GetTable<CSGruppo>();

		public IQueryable<CSMov> CSMov => GetTable<CSMov>();

		public IQueryable<CSMovimento> CSMovimento => GetTable<CSMovimento>();

		public IQueryable<CSUbicazione> CSUbicazione => GetTable<CSUbicazione>();

		/// <summary>
		/// Last unfiltered set before the static factory region; more plain sets follow after the
		/// constructors.
		/// </summary>
		public IQueryable<DB> DB => GetTable<DB>();

		public IQueryable<DBCiclo> DBCiclo => GetTable<DBCiclo>();

		public IQueryable<DBFase> DBFase => GetTable<DBFase>();

		public IQueryable<DBFaseMateriale> DBFaseMateriale => GetTable<DBFaseMateriale>();

		public IQueryable<DBMateriale> DBMateriale => GetTable<DBMateriale>();

		public IQueryable<DBVariante> DBVariante => GetTable<DBVariante>();

        #endregion

        #endregion

        #region static methods

        #region CurrentContext
        /// <summary>
        /// The ambient context that ExecContext holds, cast to DC. GPIstanzaAttivitaEx relies on it
        /// for its Operatore lookups.
        /// </summary>
        public static DC Current => (DC)ExecContext.GetDC<DC>();
        #endregion
        #region CreateRo
        /// <summary>
        /// Read-only factory. With no arguments the connection stays closed, unlike CreateRw, which
        /// opens it by default.
        /// </summary>
        public static DC CreateRo(bool openConnection = false) => ExecContext.CreateRoDC<DC>(openConnection);
        /// <summary>
        /// The entity-typed expressions are handed to ExecContext together with openConnection.
        /// </summary>
        public static DC CreateRo<T>(bool openConnection, params Expression<Func<T, object>>[] exprs)
            where T : DbmEntity
            => ExecContext.CreateRoDC<DC, T>(openConnection, exprs);
        /// <summary>
        /// Same as the overload above with openConnection fixed to false.
        /// </summary>
        public static DC CreateRo<T>(params Expression<Func<T, object>>[] exprs)
            where T : DbmEntity
            => ExecContext.CreateRoDC<DC, T>(false, exprs);
        /// <summary>
        /// Untyped expression overload. The constructors use such expressions to build LoadWith
        /// options.
        /// </summary>
        public static DC CreateRo(bool openConnection, params LambdaExpression[] exprs)
            => ExecContext.CreateRoDC<DC>(openConnection, exprs);
        /// <summary>
        /// openConnection is fixed to false here.
        /// </summary>
        public static DC CreateRo(params LambdaExpression[] exprs)
            => ExecContext.CreateRoDC<DC>(false, exprs);
        #endregion
        #region CreateRw
        /// <summary>
        /// Read-write factory. Called with no arguments it opens the connection, but the expression
        /// overloads below pass false unless openConnection is given.
        /// </summary>
        public static DC CreateRw(bool openConnection = true) => ExecContext.CreateRwDC<DC>(openConnection);
        public static DC CreateRw<T>(bool openConnection, params Expression<Func<T, object>>[] exprs)
            where T : DbmEntity
            => ExecContext.CreateRwDC<DC, T>(openConnection, exprs);
        /// <summary>
        /// Unlike the parameterless CreateRw, this overload does not open the connection.
        /// </summary>
        public static DC CreateRw<T>(params Expression<Func<T, object>>[] exprs)
            where T : DbmEntity
            => ExecContext.CreateRwDC<DC, T>(false, exprs);
        /// <summary>
        /// Untyped expression overload of CreateRw with an explicit openConnection.
        /// </summary>
        public static DC CreateRw(bool openConnection, params LambdaExpression[] exprs)
            => ExecContext.CreateRwDC<DC>(openConnection, exprs);
        /// <summary>
        /// Untyped expression overload with openConnection fixed to false.
        /// </summary>
        public static DC CreateRw(params LambdaExpression[] exprs)
            => ExecContext.CreateRwDC<DC>(false, exprs);
        #endregion
        #region CreateConn
        /// <summary>
        /// Bare connections without a context. The read-only one stays closed by default, and the
        /// read-write one in the next line opens by default.
        /// </summary>
        public static SqlConnection CreateRoConn(bool openConnection = false) => ExecContext.CreateRoConn(openConnection);
        public static SqlConnection CreateRwConn(bool openConnection = true) => ExecContext.CreateRwConn(openConnection);
        #endregion
        #region CreateConnAsync
        /// <summary>
        /// Async versions with the same defaults: read-only stays closed, read-write opens.
        /// </summary>
        public static System.Threading.Tasks.Task<SqlConnection> CreateRoConnAsync(bool openConnection = false) => ExecContext.CreateRoConnAsync(openConnection);
        public static System.Threading.Tasks.Task<SqlConnection> CreateRwConnAsync(bool openConnection = true) => ExecContext.CreateRwConnAsync(openConnection);
        #endregion
        #endregion
        #region Ctor
        /// <summary>
        /// Runs once per AppDomain before any DC is created or any static member is used, passing
        /// this type to DataContextBase.LoadBeforeMethods.
        /// </summary>
        static DC()
        {
            DataContextBase.LoadBeforeMethods(typeof(DC));
        }
        /// <summary>
        /// Builds the helpers, then sets LoadOptions. LINQ to SQL accepts LoadOptions only before
        /// the first query runs, so it must stay in the constructor. Tracking and auto-open default
        /// to off.
        /// </summary>
        public DC(string connectionString, bool objectTrackingEnabled = false, bool autoOpenConnection = false, params LambdaExpression[] expressions) : base(connectionString, objectTrackingEnabled, autoOpenConnection)
        {
            Tables = new Tables(this);
            Services = new Tornenix.ERP.DBM.Services(this);
            SVF = new SVF(this);
            TVF = new TVF(this);
            SP = new SP(this);
            LoadOptions = loadOptions(expressions);
        }

        /// <summary>
        /// Used only by the clone methods. It reuses an existing connection and adopts its current
        /// transaction, so a clone's commands and SubmitChanges run inside the same transaction as
        /// the original.
        /// </summary>
        private DC(IDbConnection connection, bool objectTrackingEnabled, bool autoOpenConnection, params LambdaExpression[] expressions) : base(connection, objectTrackingEnabled, autoOpenConnection)
        {
            Tables = new Tables(this);
            Services = new Tornenix.ERP.DBM.Services(this);
            SVF = new SVF(this);
            TVF = new TVF(this);
            SP = new SP(this);
            LoadOptions = loadOptions(expressions);
            Transaction = SqlConnection.GetTransaction();
        }
        /// <summary>
        /// The related rows to load with each entity: one LoadWith for each expression given.
        /// </summary>
        private static DataLoadOptions loadOptions(LambdaExpression[] expressions)
        {
            // An empty expression array gives empty options, so nothing is eager-loaded.
            var options = new DataLoadOptions();
            // Each expression becomes one LoadWith call. LINQ to SQL rejects expressions that are
            // not member accesses on an entity, and the constructor then fails.
            foreach (var expression in expressions)
                options.LoadWith(expression);
            return options;
        }
        #endregion
        #region Clone
        /// <summary>
        /// Shares this context's Connection with object tracking off. It picks up the connection's
        /// current transaction through the private constructor.
        /// </summary>
        public DC CloneReadOnly(params LambdaExpression[] exprs)
            => new DC(Connection, false, false, exprs);
        /// <summary>
        /// Converts the typed expressions to LambdaExpression and delegates to the untyped
        /// overload.
        /// </summary>
        public DC CloneReadOnly<T>(params Expression<Func<T, object>>[] exprs)
            => this.CloneReadOnly(exprs.Select(e => (LambdaExpression)e).ToArray());
        /// <summary>
        /// Base-class hook that returns a tracking clone with no load options.
        /// </summary>
        protected override ErpDataContext cloneReadWrite()
            => CloneReadWrite();
        /// <summary>
        /// Tracking clone on the same connection and transaction. Auto-open is off, so the
        /// connection must already be open when the clone runs queries.
        /// </summary>
        public DC CloneReadWrite(params LambdaExpression[] exprs)
            => new DC(Connection, true, false, exprs);
        /// <summary>
        /// Typed version that converts its expressions and delegates to CloneReadWrite.
        /// </summary>
        public DC CloneReadWrite<T>(params Expression<Func<T, object>>[] exprs)
            => this.CloneReadWrite(exprs.Select(e => (LambdaExpression)e).ToArray());
        #endregion

        #endregion

		/// <summary>
		/// Plain sets continue here after the constructor region, also without visibility filters.
		/// </summary>
		public IQueryable<DI> DI => GetTable<DI>();

		public IQueryable<DmsClass1> DmsClass1 => GetTable<DmsClass1>();

		public IQueryable<DmsClass2> DmsClass2 => GetTable<DmsClass2>();

		public IQueryable<DmsDocument> DmsDocument => GetTable<DmsDocument>();

		public IQueryable<DmsType> DmsType => GetTable<DmsType>();

		public IQueryable<DOAspBene> DOAspBene => GetTable<DOAspBene>();

		public IQueryable<DOCommessa> DOCommessa => GetTable<DOCommessa>();

		public IQueryable<DOCommessaStato> DOCommessaStato => GetTable<DOCommessaStato>();

		public IQueryable<DODB> DODB => GetTable<DODB>();

		public IQueryable<DODBAttivita> DODBAttivita => GetTable<DODBAttivita>();

		public IQueryable<DODBMateriale> DODBMateriale => GetTable<DODBMateriale>();

		public IQueryable<DODOPrel> DODOPrel => GetTable<DODOPrel>();

		public IQueryable<DOIva> DOIva => GetTable<DOIva>();

		public IQueryable<DOPorto> DOPorto => GetTable<DOPorto>();

		/// <summary>
		/// Document rows are not filtered, even though their headers are filtered through DOTes.
		/// </summary>
		public IQueryable<DORig> DORig => GetTable<DORig>();

		public IQueryable<DORigPackList> DORigPackList => GetTable<DORigPackList>();

		public IQueryable<DORigSpesa> DORigSpesa => GetTable<DORigSpesa>();

		public IQueryable<DOSdTAnag> DOSdTAnag => GetTable<DOSdTAnag>();

		public IQueryable<DOSottoCommessa> DOSottoCommessa => GetTable<DOSottoCommessa>();

		public IQueryable<DOSped> DOSped => GetTable<DOSped>();

		public IQueryable<DOSpesa> DOSpesa => GetTable<DOSpesa>();

		public IQueryable<DoTesExtraInfo> DoTesExtraInfo => GetTable<DoTesExtraInfo>();

		public IQueryable<DOTotali> DOTotali => GetTable<DOTotali>();

		public IQueryable<DOTrasporto> DOTrasporto => GetTable<DOTrasporto>();

		public IQueryable<DOVettore> DOVettore => GetTable<DOVettore>();

		public IQueryable<F24Comune> F24Comune => GetTable<F24Comune>();

		public IQueryable<F24ContributoEnte> F24ContributoEnte => GetTable<F24ContributoEnte>();

		public IQueryable<F24ContributoInps> F24ContributoInps => GetTable<F24ContributoInps>();

		public IQueryable<F24CreditiDebiti> F24CreditiDebiti => GetTable<F24CreditiDebiti>();

		public IQueryable<F24CreditiDebitiUtilizzo> F24CreditiDebitiUtilizzo => GetTable<F24CreditiDebitiUtilizzo>();

		public IQueryable<F24Delega> F24Delega => GetTable<F24Delega>();

		public IQueryable<F24DelegaEnte> F24DelegaEnte => GetTable<F24DelegaEnte>();

		public IQueryable<F24DelegaErario> F24DelegaErario => GetTable<F24DelegaErario>();

		public IQueryable<F24DelegaIci> F24DelegaIci => GetTable<F24DelegaIci>();

		public IQueryable<F24DelegaInail> F24DelegaInail => GetTable<F24DelegaInail>();

		public IQueryable<F24DelegaInps> F24DelegaInps => GetTable<F24DelegaInps>();

		public IQueryable<F24DelegaRegione> F24DelegaRegione => GetTable<F24DelegaRegione>();

		public IQueryable<F24EnteErarioIci> F24EnteErarioIci => GetTable<F24EnteErarioIci>();

		public IQueryable<F24EntePrevidenziale> F24EntePrevidenziale => GetTable<F24EntePrevidenziale>();

		public IQueryable<F24Regione> F24Regione => GetTable<F24Regione>();

		public IQueryable<F24SedeEnpals> F24SedeEnpals => GetTable<F24SedeEnpals>();

		public IQueryable<F24SedeInail> F24SedeInail => GetTable<F24SedeInail>();

		public IQueryable<F24SedeInps> F24SedeInps => GetTable<F24SedeInps>();

		public IQueryable<F24Ufficio> F24Ufficio => GetTable<F24Ufficio>();

		public IQueryable<FactoringConfig> FactoringConfig => GetTable<FactoringConfig>();

		public IQueryable<FactoringProject> FactoringProject => GetTable<FactoringProject>();

		public IQueryable<FFTipologia> FFTipologia => GetTable<FFTipologia>();

		public IQueryable<Filiale> Filiale => GetTable<Filiale>();

		public IQueryable<FTELog> FTELog => GetTable<FTELog>();

		public IQueryable<FTE_InBox> FTE_InBox => GetTable<FTE_InBox>();

		public IQueryable<FTE_Suggest> FTE_Suggest => GetTable<FTE_Suggest>();

		public IQueryable<GPArea> GPArea => GetTable<GPArea>();

		public IQueryable<GPAttivita> GPAttivita => GetTable<GPAttivita>();

		public IQueryable<GPAttivitaExtraInfo> GPAttivitaExtraInfo => GetTable<GPAttivitaExtraInfo>();

		public IQueryable<GPEmail> GPEmail => GetTable<GPEmail>();

		public IQueryable<GPEmailLink> GPEmailLink => GetTable<GPEmailLink>();

		public IQueryable<GPExtraInfo> GPExtraInfo => GetTable<GPExtraInfo>();

		public IQueryable<GPIstanza> GPIstanza => GetTable<GPIstanza>();

		public IQueryable<GPIstanzaAttivita> GPIstanzaAttivita => GetTable<GPIstanzaAttivita>();

		public IQueryable<GPModello> GPModello => GetTable<GPModello>();

		public IQueryable<GPModelloAttivita> GPModelloAttivita => GetTable<GPModelloAttivita>();

		public IQueryable<GPModelloAttivitaRoot> GPModelloAttivitaRoot => GetTable<GPModelloAttivitaRoot>();

		public IQueryable<IconAll> IconAll => GetTable<IconAll>();

		public IQueryable<Impostazione> Impostazione => GetTable<Impostazione>();

		public IQueryable<IntraConsegna> IntraConsegna => GetTable<IntraConsegna>();

		public IQueryable<IntraTransazione> IntraTransazione => GetTable<IntraTransazione>();

		public IQueryable<IntraTrasporto> IntraTrasporto => GetTable<IntraTrasporto>();

		public IQueryable<Lingua> Lingua => GetTable<Lingua>();

		public IQueryable<LS> LS => GetTable<LS>();

		public IQueryable<LSArticolo> LSArticolo => GetTable<LSArticolo>();

		public IQueryable<LSRevisione> LSRevisione => GetTable<LSRevisione>();

		public IQueryable<LSScAgenteARGruppo> LSScAgenteARGruppo => GetTable<LSScAgenteARGruppo>();

		public IQueryable<LSScaglione> LSScaglione => GetTable<LSScaglione>();

		public IQueryable<LSSCARCFGruppo> LSSCARCFGruppo => GetTable<LSSCARCFGruppo>();

		public IQueryable<LSSCCFARGruppo> LSSCCFARGruppo => GetTable<LSSCCFARGruppo>();

		public IQueryable<LSSCCFGruppoARGruppo> LSSCCFGruppoARGruppo => GetTable<LSSCCFGruppoARGruppo>();

		public IQueryable<MG> MG => GetTable<MG>();

		public IQueryable<MGCausale> MGCausale => GetTable<MGCausale>();

		public IQueryable<MGEsercizio> MGEsercizio => GetTable<MGEsercizio>();

		public IQueryable<MGMov> MGMov => GetTable<MGMov>();

		public IQueryable<MGMovDes> MGMovDes => GetTable<MGMovDes>();

		public IQueryable<MGMovInt> MGMovInt => GetTable<MGMovInt>();

		public IQueryable<MGOrdImp> MGOrdImp => GetTable<MGOrdImp>();

		public IQueryable<MGUbicazione> MGUbicazione => GetTable<MGUbicazione>();

		public IQueryable<Nazione> Nazione => GetTable<Nazione>();

		public IQueryable<Nota> Nota => GetTable<Nota>();

		/// <summary>
		/// Operator rows. GPIstanzaAttivitaEx reads WebRole and Id_OperatoreGruppo from this set on
		/// the ambient context.
		/// </summary>
		public IQueryable<Operatore> Operatore => GetTable<Operatore>();

		public IQueryable<OperatoreAgente> OperatoreAgente => GetTable<OperatoreAgente>();

		public IQueryable<OperatoreCF> OperatoreCF => GetTable<OperatoreCF>();

		public IQueryable<OperatoreDO> OperatoreDO => GetTable<OperatoreDO>();

		public IQueryable<OperatoreGPArea> OperatoreGPArea => GetTable<OperatoreGPArea>();

		public IQueryable<OperatoreMG> OperatoreMG => GetTable<OperatoreMG>();

		public IQueryable<OperatoreRuolo> OperatoreRuolo => GetTable<OperatoreRuolo>();

		public IQueryable<OperatoreWidget> OperatoreWidget => GetTable<OperatoreWidget>();

		/// <summary>
		/// The three Ors*2 sets are the join sources of the Some branch in the visibility
		/// properties, matched on (Id_Operatore, code).
		/// </summary>
		public IQueryable<OrsAgente2> OrsAgente2 => GetTable<OrsAgente2>();

		public IQueryable<OrsCF2> OrsCF2 => GetTable<OrsCF2>();

		public IQueryable<OrsDO2> OrsDO2 => GetTable<OrsDO2>();

		public IQueryable<ParcR> ParcR => GetTable<ParcR>();

		public IQueryable<ParcRConto> ParcRConto => GetTable<ParcRConto>();

		public IQueryable<ParcT> ParcT => GetTable<ParcT>();

		public IQueryable<Peppol_Order> Peppol_Order => GetTable<Peppol_Order>();

		public IQueryable<PeriodoEscluso> PeriodoEscluso => GetTable<PeriodoEscluso>();

		public IQueryable<PG> PG => GetTable<PG>();

		public IQueryable<PGRata> PGRata => GetTable<PGRata>();

		public IQueryable<PRAttivita> PRAttivita => GetTable<PRAttivita>();

		public IQueryable<PRAttivitaRisorsa> PRAttivitaRisorsa => GetTable<PRAttivitaRisorsa>();

		public IQueryable<PRBL> PRBL => GetTable<PRBL>();

		public IQueryable<PRBLAttivita> PRBLAttivita => GetTable<PRBLAttivita>();

		public IQueryable<PRBLMateriale> PRBLMateriale => GetTable<PRBLMateriale>();

		public IQueryable<PRCal> PRCal => GetTable<PRCal>();

		public IQueryable<PRCausale> PRCausale => GetTable<PRCausale>();

		public IQueryable<PRCausaleFermo> PRCausaleFermo => GetTable<PRCausaleFermo>();

		public IQueryable<PRCausaleScarto> PRCausaleScarto => GetTable<PRCausaleScarto>();

		public IQueryable<PROL> PROL => GetTable<PROL>();

		public IQueryable<Provincia> Provincia => GetTable<Provincia>();

		public IQueryable<Provvigione> Provvigione => GetTable<Provvigione>();

		public IQueryable<PRReparto> PRReparto => GetTable<PRReparto>();

		public IQueryable<PRRisorsa> PRRisorsa => GetTable<PRRisorsa>();

		public IQueryable<PRRisorsaCal> PRRisorsaCal => GetTable<PRRisorsaCal>();

		public IQueryable<PRRLAttivita> PRRLAttivita => GetTable<PRRLAttivita>();

		public IQueryable<PRTRAttivita> PRTRAttivita => GetTable<PRTRAttivita>();

		public IQueryable<PRTRMateriale> PRTRMateriale => GetTable<PRTRMateriale>();

		public IQueryable<PRVRAttivita> PRVRAttivita => GetTable<PRVRAttivita>();

		public IQueryable<PRVRMateriale> PRVRMateriale => GetTable<PRVRMateriale>();

		public IQueryable<PRVRScarto> PRVRScarto => GetTable<PRVRScarto>();

		public IQueryable<RAAnagrafe> RAAnagrafe => GetTable<RAAnagrafe>();

		public IQueryable<RAEnasarco> RAEnasarco => GetTable<RAEnasarco>();

		public IQueryable<RAMovR> RAMovR => GetTable<RAMovR>();

		/// <summary>
		/// Plain set without filtering, like the rest of this block.
		/// </summary>
		public IQueryable<RAMovT> RAMovT => GetTable<RAMovT>();

		public IQueryable<RBCausale> RBCausale => GetTable<RBCausale>();

		public IQueryable<RBCausaleConto> RBCausaleConto => GetTable<RBCausaleConto>();

		public IQueryable<RBRig> RBRig => GetTable<RBRig>();

		public IQueryable<RBRigAgg> RBRigAgg => GetTable<RBRigAgg>();

		public IQueryable<RBTes> RBTes => GetTable<RBTes>();

		public IQueryable<Regione> Regione => GetTable<Regione>();

		public IQueryable<ReverseCharge> ReverseCharge => GetTable<ReverseCharge>();

		public IQueryable<RRConfig> RRConfig => GetTable<RRConfig>();

		public IQueryable<RRInfra> RRInfra => GetTable<RRInfra>();

		public IQueryable<RRRig> RRRig => GetTable<RRRig>();

		public IQueryable<RRTes> RRTes => GetTable<RRTes>();

		public IQueryable<Ruolo> Ruolo => GetTable<Ruolo>();

		public IQueryable<SCDistinta> SCDistinta => GetTable<SCDistinta>();

		public IQueryable<SCGruppo> SCGruppo => GetTable<SCGruppo>();

		public IQueryable<SCPrevista> SCPrevista => GetTable<SCPrevista>();

		public IQueryable<Simulazione> Simulazione => GetTable<Simulazione>();

		public IQueryable<SL> SL => GetTable<SL>();

		public IQueryable<SLTesto> SLTesto => GetTable<SLTesto>();

		public IQueryable<TaskActivityLog> TaskActivityLog => GetTable<TaskActivityLog>();

		public IQueryable<TipoIva> TipoIva => GetTable<TipoIva>();

		public IQueryable<TipoIvaReverseCharge> TipoIvaReverseCharge => GetTable<TipoIvaReverseCharge>();

		public IQueryable<TipoReddito> TipoReddito => GetTable<TipoReddito>();

		public IQueryable<Tributo> Tributo => GetTable<Tributo>();

		public IQueryable<VBCassa> VBCassa => GetTable<VBCassa>();

		public IQueryable<VBCliente> VBCliente => GetTable<VBCliente>();

		public IQueryable<VBReparto> VBReparto => GetTable<VBReparto>();

		public IQueryable<VBSconP> VBSconP => GetTable<VBSconP>();

		public IQueryable<VBSconR> VBSconR => GetTable<VBSconR>();

		public IQueryable<VBSconT> VBSconT => GetTable<VBSconT>();

		public IQueryable<VL> VL => GetTable<VL>();

		public IQueryable<VLFixing> VLFixing => GetTable<VLFixing>();

		/// <summary>
		/// Last entity set. Like the others in this region, it applies no operator filter.
		/// </summary>
		public IQueryable<Widget> Widget => GetTable<Widget>();
    }

}
