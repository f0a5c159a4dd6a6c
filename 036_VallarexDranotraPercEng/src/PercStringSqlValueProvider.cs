/*
 * Resolves named variables to strings for one evaluation. A name in any casing is parsed into the
 * private AllVarNames enum, checked against the set allowed for the Target given at construction,
 * and answered from a per-instance dictionary of lazies. Each lazy reads the column chosen by the
 * target from a table reached through the in-process SQL Server context connection, keyed by codes
 * passed to the constructor. Lookups that need derived codes force a parent lazy first, and that
 * lazy stores the codes in properties as a side effect: null means not loaded yet and an empty
 * string means loaded but absent. Promotion variables query the promotion tables only when
 * promotions are enabled, and DumpAllValues evaluates every allowed variable for inspection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;

using Vallarex.Dranotra.IXTEREN.Shared;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;
using Vallarex.Dranotra.PercEng.Interfaces;
using Vallarex.Dranotra.IXTEREN.PercEng;


namespace Vallarex.Dranotra.PercEng {
    /// <summary>
    /// An instance is bound to one Target, one promotion switch and one set of codes, and its
    /// values are built on first use. To get values for other codes or another target, create a new
    /// instance.
    /// </summary>
    public class PercStringSqlValueProvider : IValueProvider {

        /// <summary>
        /// Whitelist used when EvalMode is TestaSconto. It holds the 13 customer, agent, payment,
        /// document and job variables, so no article, price list, promotion or loyalty variable can
        /// be requested in this mode.
        /// </summary>
        private static readonly AllVarNames[] validVars4ScontoCassa = new[] {
            AllVarNames.Cliente,
            AllVarNames.ClienteFamiglia,
            AllVarNames.ClienteGruppo,
            AllVarNames.ClienteSottogruppo,
            AllVarNames.ClienteCategoria,
            AllVarNames.ClienteClasse,
            AllVarNames.ClienteSottoclasse,
            AllVarNames.Agente1,
            AllVarNames.Agente2,
            AllVarNames.Pagamento,
            AllVarNames.Documento,
            AllVarNames.Commessa,
            AllVarNames.SottoCommessa
        };

        /// <summary>
        /// Whitelist for VenditeAlBanco1: Fidelity, the article hierarchy, the price list chain and
        /// the four promotion variables whose customer side is ClienteTutti. None of these lookups
        /// reads Cd_CF, so they all work when no specific customer is known.
        /// </summary>
        private static readonly AllVarNames[] validVars4VenditeAlBanco1 = new[] {
            AllVarNames.Fidelity,
            AllVarNames.Articolo,
            AllVarNames.ArticoloFamiglia,
            AllVarNames.ArticoloGruppo,
            AllVarNames.ArticoloSottogruppo,
            AllVarNames.ArticoloCategoria,
            AllVarNames.ArticoloClasse,
            AllVarNames.ArticoloSottoclasse,
            AllVarNames.Listino,
            AllVarNames.ListinoRevisione,
            AllVarNames.ListinoScaglione,
            AllVarNames.ListinoArticolo,
            AllVarNames.Articolo_ClienteTutti,
            AllVarNames.ArticoloFamiglia_ClienteTutti,
            AllVarNames.ArticoloGruppo_ClienteTutti,
            AllVarNames.ArticoloSottogruppo_ClienteTutti
        };

        /// <summary>
        /// Built by subtraction from every declared AllVarNames member, so a member added to the
        /// enum later becomes valid in VenditeAlBanco2 without any change here. That member must
        /// then also get an entry in values, or GetValue fails on the dictionary lookup. With the
        /// current 53 members and 14 exclusions, this array holds 39 variables.
        /// </summary>
        private static readonly AllVarNames[] validVars4VenditeAlBanco2 = ((AllVarNames[])Enum.GetValues(typeof(AllVarNames)))
            .Except(new[] {
                AllVarNames.Agente1,
                AllVarNames.Agente1_ArticoloFamiglia,
                AllVarNames.Agente1_ArticoloGruppo,
                AllVarNames.Agente1_ArticoloSottogruppo,
                AllVarNames.Agente2,
                AllVarNames.Agente2_ArticoloFamiglia,
                AllVarNames.Agente2_ArticoloGruppo,
                AllVarNames.Agente2_ArticoloSottogruppo,
                AllVarNames.Commessa,
                AllVarNames.Documento,
                AllVarNames.Pagamento,
                AllVarNames.Provvigione1,
                AllVarNames.Sconto,
                AllVarNames.SottoCommessa
            })
            .ToArray();

        /// <summary>
        /// One lazy per AllVarNames member, keyed by that member. The constructor fills an entry
        /// for every declared member, and GetValue and DumpAllValues index the dictionary directly
        /// without checking that the key is present.
        /// </summary>
        private readonly Dictionary<AllVarNames, SimpleLazy<string>> values;
        /// <summary>
        /// Column read by every lookup except Fidelity. It is taken once from EvalMode through
        /// ToColName, so all tables are read at the same column name for the life of the instance.
        /// </summary>
        private readonly string colName;
        /// <summary>
        /// When false, every promotion variable (customer, agent or all-customers matched against
        /// an article level) returns an empty string before any code is loaded or any query runs.
        /// </summary>
        private readonly bool usePromo;
        /// <summary>
        /// Decides both which variables are allowed and, through colName, which column is read.
        /// </summary>
        public readonly Target EvalMode;

        /// <summary>
        /// Codes supplied by the caller, stored after NullIfWhiteSpace. A lookup that depends only
        /// on one of these returns an empty string without querying when the code is null.
        /// </summary>
        public string Cd_DO { get; }
        public string Cd_CF { get; }
        /// <summary>
        /// Date that must fall inside the DaData to AData window of a promotion row for that row to
        /// be chosen. It is the same for every promotion lookup of the instance.
        /// </summary>
        public DateTime DataPromozione { get; }
        public string Cd_Agente1 { get; }
        public string Cd_Agente2 { get; }
        public string Cd_PG { get; }
        public string Cd_AR { get; }
        /// <summary>
        /// Either supplied by the caller or filled by the ListinoScaglione lazy when left null.
        /// That lazy stores the scaglione row's article id, or 0 when there is none, so after it
        /// runs this property is never null.
        /// </summary>
        public int? Id_LSArticolo { get; private set; }
        public int? Id_LSScaglione { get; }
        public string Cd_DOSottoCommessa { get; }
        public string Cd_VbCliente { get; }

        /// <summary>
        /// Derived codes, null until their owning lazy runs (Cliente for the CF codes, Articolo for
        /// the AR codes). After that run each holds a trimmed code or an empty string. Dependants
        /// test for null to decide whether to force the owner, and test for empty to skip their own
        /// query.
        /// </summary>
        public string Cd_CFGruppo1 { get; private set; }
        public string Cd_CFGruppo2 { get; private set; }
        public string Cd_CFGruppo3 { get; private set; }
        public string Cd_CFClasse1 { get; private set; }
        public string Cd_CFClasse2 { get; private set; }
        public string Cd_CFClasse3 { get; private set; }
        public string Cd_ARGruppo1 { get; private set; }
        public string Cd_ARGruppo2 { get; private set; }
        public string Cd_ARGruppo3 { get; private set; }
        public string Cd_ARClasse1 { get; private set; }
        public string Cd_ARClasse2 { get; private set; }
        public string Cd_ARClasse3 { get; private set; }
        /// <summary>
        /// Filled only by ListinoRevisione from the revision row. It is empty when there is no
        /// revision id or no row, and Listino then returns an empty string without a query.
        /// </summary>
        public string Cd_LS { get; private set; }
        /// <summary>
        /// Filled only by ListinoArticolo. A value of 0 means no revision, and it stops
        /// ListinoRevisione from querying.
        /// </summary>
        public int? Id_LSRevisione { get; private set; }
        /// <summary>
        /// No constructor argument sets this. Only SottoCommessa fills it, from the sub-job row, so
        /// Commessa can be resolved only through a sub-job code.
        /// </summary>
        public string Cd_DOCommessa { get; private set; }

        /// <summary>
        /// Made on first use and then shared by every lazy of this instance. It is left closed:
        /// each lookup's Exec helper opens it and closes it again when the lookup ends, so no
        /// connection stays open after the provider. A provider whose variables all return ""
        /// without querying never opens a connection.
        /// </summary>
        private readonly SimpleLazy<System.Data.SqlClient.SqlConnection> sqlConn = new SimpleLazy<SqlConnection>(() => {
            // A context connection runs inside the session of the SQL Server instance hosting this
            // CLR code, so the string names no server or credentials. It can be opened only when
            // the code runs as a CLR routine inside SQL Server.
            return new SqlConnection("context connection=true");
        });

        /// <summary>
        /// Stores and normalises the codes, then registers one lazy per variable; no query runs
        /// here. Each lambda reads the properties when it is first evaluated, not when it is
        /// created, so codes stored by one lazy are visible to every lazy evaluated after it.
        /// </summary>
        public PercStringSqlValueProvider(
            Target evalTarget,
            bool usePromozioni,
            string cdDO = null,
            string cdCF = null,
            DateTime? dataPromozione = null,
            string cdAgente1 = null,
            string cdAgente2 = null,
            string cdPG = null,
            string cdAR = null,
            int? idLSArticolo = null,
            int? idLSScaglione = null,
            string cdDOSottoCommessa = null,
            string sconto = null,
            string provvigione1 = null,
            string cdVbCliente = null
        ) {
            // colName is fixed here from the target before any lazy can run, because every query
            // string concatenates it.
            EvalMode = evalTarget;
            colName = EvalMode.ToColName();
            usePromo = usePromozioni;
            // NullIfWhiteSpace makes a blank code behave like a missing one. For example, cdCF
            // given as a single space leaves Cd_CF null, so Cliente returns an empty string and
            // sets its six codes empty without opening the connection.
            Cd_DO = cdDO.NullIfWhiteSpace();
            Cd_CF = cdCF.NullIfWhiteSpace();
            // Without a caller date this is the current local date of the hosting process with the
            // time zeroed. A caller-supplied date keeps any time it carries into the Between
            // comparison.
            DataPromozione = dataPromozione ?? DateTime.Now.Date;
            Cd_Agente1 = cdAgente1.NullIfWhiteSpace();
            Cd_Agente2 = cdAgente2.NullIfWhiteSpace();
            Cd_PG = cdPG.NullIfWhiteSpace();
            Cd_AR = cdAR.NullIfWhiteSpace();
            // Numeric ids are stored as given. A null Id_LSArticolo is derived later through the
            // scaglione, while 0 counts as known-but-absent: it skips both the derivation and the
            // article query.
            Id_LSArticolo = idLSArticolo;
            Id_LSScaglione = idLSScaglione;
            Cd_DOSottoCommessa = cdDOSottoCommessa.NullIfWhiteSpace();
            Cd_VbCliente = cdVbCliente.NullIfWhiteSpace();

            // Registration order does not matter, because nothing is evaluated until a value is
            // requested, and every dependant forces its parent by key at that moment.
            values = new Dictionary<AllVarNames, SimpleLazy<string>>();

            // Reads the customer's own value and its six group and class codes in one query, and
            // stores the codes so the customer-level lookups need no second read of CF. With no
            // customer code, or with a null tuple, every code ends up empty.
            values[AllVarNames.Cliente] = new SimpleLazy<string>(() => {
                if (Cd_CF != null) {
                    var tuple = sqlConn.Value.ExecTuple<string, string, string, string, string, string, string>(
                        "Select " + colName + ", Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3, Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3 " +
                        "From CF " +
                        "Where CD_CF = " + this.Cd_CF.ToSqlLiteral()
                    );
                    // Item1 is the target column and Items 2 to 7 follow the select list order.
                    // Each code is trimmed before being reused in later Where clauses.
                    this.Cd_CFGruppo1 = tuple?.Item2?.Trim() ?? "";
                    this.Cd_CFGruppo2 = tuple?.Item3?.Trim() ?? "";
                    this.Cd_CFGruppo3 = tuple?.Item4?.Trim() ?? "";
                    this.Cd_CFClasse1 = tuple?.Item5?.Trim() ?? "";
                    this.Cd_CFClasse2 = tuple?.Item6?.Trim() ?? "";
                    this.Cd_CFClasse3 = tuple?.Item7?.Trim() ?? "";
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    // The codes are set to empty rather than left null. Dependants therefore see a
                    // finished load and skip their queries instead of building a Where clause from
                    // a null code.
                    this.Cd_CFGruppo1 = "";
                    this.Cd_CFGruppo2 = "";
                    this.Cd_CFGruppo3 = "";
                    this.Cd_CFClasse1 = "";
                    this.Cd_CFClasse2 = "";
                    this.Cd_CFClasse3 = "";
                    return "";
                }
            });

            // Forces Cliente when the family code is still null; the ToString call only turns the
            // property read into a valid statement, and its result is discarded. An empty code (no
            // customer, no row or no family) gives an empty string without a query.
            values[AllVarNames.ClienteFamiglia] = new SimpleLazy<string>(() => {
                if (this.Cd_CFGruppo1 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFGruppo1 " +
                    "Where Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Group rows are keyed under their family, so both codes filter. For example, family A
            // with group B selects the CFGruppo2 row having both codes. Only the group code is
            // tested for empty before querying.
            values[AllVarNames.ClienteGruppo] = new SimpleLazy<string>(() => {
                if (this.Cd_CFGruppo2 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFGruppo2 " +
                    "Where Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + " " +
                    "And  Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Three-part key. Family, group and subgroup codes all come from the same CF row that
            // Cliente loaded, so they are consistent with each other.
            values[AllVarNames.ClienteSottogruppo] = new SimpleLazy<string>(() => {
                if (this.Cd_CFGruppo3 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFGruppo3 " +
                    "Where Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + " " +
                    "And  Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + " " +
                    "And  Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Classes form a second hierarchy next to the groups. Classe1 is its top level and is
            // keyed by its own code alone.
            values[AllVarNames.ClienteCategoria] = new SimpleLazy<string>(() => {
                if (this.Cd_CFClasse1 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFClasse1 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFClasse1 " +
                    "Where Cd_CFClasse1 = " + this.Cd_CFClasse1.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Two-part key: a class exists within its Classe1. It is forced through Cliente just
            // like the group lookups.
            values[AllVarNames.ClienteClasse] = new SimpleLazy<string>(() => {
                if (this.Cd_CFClasse2 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFClasse2 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFClasse2 " +
                    "Where Cd_CFClasse1 = " + this.Cd_CFClasse1.ToSqlLiteral() + " " +
                    "And  Cd_CFClasse2 = " + this.Cd_CFClasse2.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Three-part key over the class hierarchy, with all three codes read from the
            // customer's CF row.
            values[AllVarNames.ClienteSottoclasse] = new SimpleLazy<string>(() => {
                if (this.Cd_CFClasse3 == null) values[AllVarNames.Cliente].Value.ToString();
                return this.Cd_CFClasse3 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From CFClasse3 " +
                    "Where Cd_CFClasse1 = " + this.Cd_CFClasse1.ToSqlLiteral() + " " +
                    "And  Cd_CFClasse2 = " + this.Cd_CFClasse2.ToSqlLiteral() + " " +
                    "And  Cd_CFClasse3 = " + this.Cd_CFClasse3.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Mirror of Cliente for the article. The six AR codes stored here feed the
            // article-level lookups and every promotion lookup on the article side, including the
            // ones reached from customer and agent variables.
            values[AllVarNames.Articolo] = new SimpleLazy<string>(() => {
                if (Cd_AR != null) {
                    var tuple = sqlConn.Value.ExecTuple<string, string, string, string, string, string, string>(
                        "Select " + colName + ", Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3 " +
                        "From AR " +
                        "Where CD_AR = " + this.Cd_AR.ToSqlLiteral()
                    );
                    // Same order and trimming as for the customer: Item1 is the value and Items 2
                    // to 7 the group and class codes.
                    this.Cd_ARGruppo1 = tuple?.Item2?.Trim() ?? "";
                    this.Cd_ARGruppo2 = tuple?.Item3?.Trim() ?? "";
                    this.Cd_ARGruppo3 = tuple?.Item4?.Trim() ?? "";
                    this.Cd_ARClasse1 = tuple?.Item5?.Trim() ?? "";
                    this.Cd_ARClasse2 = tuple?.Item6?.Trim() ?? "";
                    this.Cd_ARClasse3 = tuple?.Item7?.Trim() ?? "";
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    // Empty rather than null, so article dependants stop here instead of forcing
                    // Articolo again or querying with a null code.
                    this.Cd_ARGruppo1 = "";
                    this.Cd_ARGruppo2 = "";
                    this.Cd_ARGruppo3 = "";
                    this.Cd_ARClasse1 = "";
                    this.Cd_ARClasse2 = "";
                    this.Cd_ARClasse3 = "";
                    return "";
                }
            });
            
            // Forces Articolo when needed; an empty family code gives an empty string without a
            // query.
            values[AllVarNames.ArticoloFamiglia] = new SimpleLazy<string>(() => {
                if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARGruppo1 " +
                    "Where Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Article group rows are keyed under their family, so both AR codes filter.
            values[AllVarNames.ArticoloGruppo] = new SimpleLazy<string>(() => {
                if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARGruppo2 " +
                    "Where Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + " " +
                    "And  Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Three-part article key: family, group and subgroup, all taken from the AR row.
            values[AllVarNames.ArticoloSottogruppo] = new SimpleLazy<string>(() => {
                if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARGruppo3 " +
                    "Where Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + " " +
                    "And  Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + " " +
                    "And  Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Top of the article class hierarchy, keyed by its own code only.
            values[AllVarNames.ArticoloCategoria] = new SimpleLazy<string>(() => {
                if (this.Cd_ARClasse1 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARClasse1 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARClasse1 " +
                    "Where Cd_ARClasse1 = " + this.Cd_ARClasse1.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Two-part key within Classe1; it forces Articolo like the group lookups.
            values[AllVarNames.ArticoloClasse] = new SimpleLazy<string>(() => {
                if (this.Cd_ARClasse2 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARClasse2 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARClasse2 " +
                    "Where Cd_ARClasse1 = " + this.Cd_ARClasse1.ToSqlLiteral() + " " +
                    "And  Cd_ARClasse2 = " + this.Cd_ARClasse2.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Three-part class key, with all codes read from the same article row.
            values[AllVarNames.ArticoloSottoclasse] = new SimpleLazy<string>(() => {
                if (this.Cd_ARClasse3 == null) values[AllVarNames.Articolo].Value.ToString();
                return this.Cd_ARClasse3 != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From ARClasse3 " +
                    "Where Cd_ARClasse1 = " + this.Cd_ARClasse1.ToSqlLiteral() + " " +
                    "And  Cd_ARClasse2 = " + this.Cd_ARClasse2.ToSqlLiteral() + " " +
                    "And  Cd_ARClasse3 = " + this.Cd_ARClasse3.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Depends only on the caller's payment code. A null code returns an empty string
            // without touching the connection, and a null scalar also becomes an empty string.
            values[AllVarNames.Pagamento] = new SimpleLazy<string>(() => {
                if (this.Cd_PG == null) return "";
                return sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From PG " +
                    "Where Cd_PG = " + this.Cd_PG.ToSqlLiteral()
                )?.Trim() ?? "";
            });

            // Document lookup by the caller's code, with the same null handling as Pagamento.
            values[AllVarNames.Documento] = new SimpleLazy<string>(() => {
                if (this.Cd_DO == null) return "";
                return sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From DO " +
                    "Where Cd_DO = " + this.Cd_DO.ToSqlLiteral()
                )?.Trim() ?? "";
            });

            // Both agents read the same Agente table with the same column; only the code that
            // filters differs.
            values[AllVarNames.Agente1] = new SimpleLazy<string>(() => {
                if (this.Cd_Agente1 == null) return "";
                return sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From Agente " +
                    "Where Cd_Agente = " + this.Cd_Agente1.ToSqlLiteral()
                )?.Trim() ?? "";
            });

            // Second agent, same query shape as Agente1 but keyed by Cd_Agente2.
            values[AllVarNames.Agente2] = new SimpleLazy<string>(() => {
                if (this.Cd_Agente2 == null) return "";
                return sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From Agente " +
                    "Where Cd_Agente = " + this.Cd_Agente2.ToSqlLiteral()
                )?.Trim() ?? "";
            });

            // Last link of the price list chain Listino, ListinoRevisione, ListinoArticolo,
            // ListinoScaglione; when Cd_LS is unknown this forces the revision lookup, which can
            // force the others. Example with only idLSScaglione = 7: that row gives article id 42,
            // article 42 gives revision 5, revision 5 gives Cd_LS, and the LS row gives the value,
            // for four queries in all.
            values[AllVarNames.Listino] = new SimpleLazy<string>(() => {
                if (this.Cd_LS == null) values[AllVarNames.ListinoRevisione].Value.ToString();
                return this.Cd_LS != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From LS " +
                    "Where Cd_LS = " + this.Cd_LS.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Forces ListinoArticolo when the revision id is unknown; that call always leaves the
            // id non-null. A revision id of 0 means none: Cd_LS is set empty so Listino skips its
            // query.
            values[AllVarNames.ListinoRevisione] = new SimpleLazy<string>(() => {
                if (Id_LSRevisione == null) values[AllVarNames.ListinoArticolo].Value.ToString();
                if (Id_LSRevisione != 0) {
                    var tuple = sqlConn.Value.ExecTuple<string, string>(
                        "Select " + colName + ", Cd_LS " +
                        "From LSRevisione " +
                        "Where Id_LSRevisione = " + this.Id_LSRevisione.ToSqlLiteral()
                    );
                    this.Cd_LS = tuple?.Item2 ?? "";
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    this.Cd_LS = "";
                    return "";
                }
            });

            // When no article id was supplied, this forces ListinoScaglione to derive one. A
            // supplied id, including 0, is used as it is, and the scaglione row is never consulted
            // for it.
            values[AllVarNames.ListinoArticolo] = new SimpleLazy<string>(() => {
                if (Id_LSArticolo == null) values[AllVarNames.ListinoScaglione].Value.ToString();
                if (Id_LSArticolo != 0) {
                    var tuple = sqlConn.Value.ExecTuple<string, int?>(
                        "Select " + colName + ", Id_LSRevisione " +
                        "From LSArticolo " +
                        "Where Id_LSArticolo = " + this.Id_LSArticolo.ToSqlLiteral()
                    );
                    // A missing row or a null revision column becomes 0, which ListinoRevisione
                    // treats as no revision.
                    this.Id_LSRevisione = tuple?.Item2 ?? 0;
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    this.Id_LSRevisione = 0;
                    return "";
                }
            });

            // The only lookup in the price list chain that starts from a caller id without forcing
            // another lazy. It fills Id_LSArticolo only when the caller left it null, so a
            // caller-supplied article id takes precedence over the one stored on the scaglione
            // row.
            values[AllVarNames.ListinoScaglione] = new SimpleLazy<string>(() => {
                if (Id_LSScaglione != null) {
                    var tuple = sqlConn.Value.ExecTuple<string, int?>(
                        "Select " + colName + ", Id_LSArticolo " +
                        "From LSScaglione " +
                        "Where Id_LSScaglione = " + this.Id_LSScaglione.ToSqlLiteral()
                    );
                    if (Id_LSArticolo == null) {
                        // A missing row or a null article column becomes 0, so ListinoArticolo
                        // skips its query rather than running with a null id.
                        int zero = tuple?.Item2 ?? 0;
                        this.Id_LSArticolo = zero;
                    }
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    // Without a scaglione the article id still becomes 0, so the chain ends with
                    // empty values instead of a null id.
                    if (Id_LSArticolo == null) {
                        int zero = 0;
                        this.Id_LSArticolo = zero;
                    }
                    return "";
                }
            });
            
            // The job value can be reached only through the sub-job row. Without a sub-job code,
            // Cd_DOCommessa becomes empty and this returns an empty string without a query.
            values[AllVarNames.Commessa] = new SimpleLazy<string>(() => {
                if (this.Cd_DOCommessa == null) values[AllVarNames.SottoCommessa].Value.ToString();
                return this.Cd_DOCommessa != "" ? sqlConn.Value.ExecScalar<string>(
                    "Select " + colName + " " +
                    "From DOCommessa " +
                    "Where Cd_DOCommessa = " + this.Cd_DOCommessa.ToSqlLiteral()
                )?.Trim() ?? "" : "";
            });

            // Reads the sub-job value and its job code in one query, storing the job code for
            // Commessa.
            values[AllVarNames.SottoCommessa] = new SimpleLazy<string>(() => {
                if (Cd_DOSottoCommessa != null) {
                    var tuple = sqlConn.Value.ExecTuple<string, string>(
                        "Select " + colName + ", Cd_DOCommessa " +
                        "From DOSottoCommessa " +
                        "Where Cd_DOSottoCommessa = " + this.Cd_DOSottoCommessa.ToSqlLiteral()
                    );
                    // Stored as read; a missing row leaves it empty so Commessa stops without a
                    // query.
                    this.Cd_DOCommessa = tuple?.Item2 ?? "";
                    return tuple?.Item1?.Trim() ?? "";
                }
                else {
                    this.Cd_DOCommessa = "";
                    return "";
                }
            });
            
            // Echoes the constructor's sconto argument, trimmed, with no query. No property stores
            // the argument; only this closure holds it.
            values[AllVarNames.Sconto] = new SimpleLazy<string>(() => {
                return sconto?.Trim() ?? "";
            });

            // Echoes the provvigione1 argument the same way. It is excluded in RigaProvvigione1
            // and RigaSconto and allowed in RigaProvvigione2.
            values[AllVarNames.Provvigione1] = new SimpleLazy<string>(() => {
                return provvigione1?.Trim() ?? "";
            });

            // Customer promotion on the article's family: LSScCFARGruppo rows with the lowest bit
            // of Tipo set, this customer and family, both lower article levels null, and
            // DataPromozione inside the window. Ordering by the day span returns the narrowest
            // window first; a 30-day row and a 2-day row both covering the date yield the 2-day
            // row. A missing customer returns before Articolo is forced.
            values[AllVarNames.Cliente_ArticoloFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_CF == null) return "";
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + this.colName + @" 
                        From LSScCFARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_CF         = " + this.Cd_CF.ToSqlLiteral() + @" And 
                            Cd_ARGruppo1  = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And
                            Cd_ARGruppo2 Is Null And 
                            Cd_ARGruppo3 Is Null And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // One level down: family and group must both match and the subgroup column must be
            // null, so a family-only promotion row is not returned here.
            values[AllVarNames.Cliente_ArticoloGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_CF == null) return "";
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + this.colName + @" 
                        From LSScCFARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_CF        = " + this.Cd_CF.ToSqlLiteral() + @" And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 Is Null And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // All three article group codes must match the row. The customer check again comes
            // first, so a missing customer causes no article query.
            values[AllVarNames.Cliente_ArticoloSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_CF == null) return "";
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @" 
                        From LSScCFARGruppo  
                        Where Tipo & 1 <> 0 And  
                            Cd_CF        = " + this.Cd_CF.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Same pattern against LSScAgenteARGruppo for the first agent. These agent queries
            // carry no Tipo filter, so every row of the matching codes and date is considered.
            values[AllVarNames.Agente1_ArticoloFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_Agente1 == null) return "";
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @"  
                        From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 Is Null And  
                            Cd_ARGruppo3 Is Null And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Agent promotion at group level: family and group match, subgroup must be null.
            values[AllVarNames.Agente1_ArticoloGruppo] = new SimpleLazy<string>(() => { 
                if (this.usePromo) {
                    if (this.Cd_Agente1 == null) return "";
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @"  
                        From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo3 Is Null And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Agent promotion at subgroup level: all three article codes must match.
            values[AllVarNames.Agente1_ArticoloSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_Agente1 == null) return "";
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @" From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Second agent at family level, same table and ordering as Agente1, keyed by
            // Cd_Agente2.
            values[AllVarNames.Agente2_ArticoloFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_Agente2 == null) return "";
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @"  
                        From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 Is Null And  
                            Cd_ARGruppo3 Is Null And " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                } 
                else return "";
            });

            // Second agent at group level; a missing Cd_Agente2 returns before Articolo is forced.
            values[AllVarNames.Agente2_ArticoloGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_Agente2 == null) return "";
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @" From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And  
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And  
                            Cd_ARGruppo3 Is Null And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Second agent at subgroup level with all three article codes.
            values[AllVarNames.Agente2_ArticoloSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_Agente2 == null) return "";
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @"  
                        From LSScAgenteARGruppo  
                        Where Cd_Agente    = " + this.Cd_Agente2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article-specific promotion open to all customers: the customer code and all three
            // customer group columns must be null. It needs only the article code, which is why it
            // is allowed in VenditeAlBanco1 where no customer is known.
            values[AllVarNames.Articolo_ClienteTutti] = new SimpleLazy<string>(() => {
                if (usePromo) {
                    return this.Cd_AR != null ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + this.colName + @" 
                        From LSScARCFGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_AR        = " + this.Cd_AR.ToSqlLiteral() + @" And 
                            Cd_CF        Is Null                  And 
                            Cd_CFGruppo1 Is Null                  And 
                            Cd_CFGruppo2 Is Null                  And 
                            Cd_CFGruppo3 Is Null                  And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article promotion for this exact customer. Both codes are required, and the customer
            // group columns must be null, so a row keyed by a customer group never matches here.
            values[AllVarNames.Articolo_Cliente] = new SimpleLazy<string>(() => {
                if (usePromo) {
                    return (this.Cd_AR != null && this.Cd_CF != null) ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + this.colName + @"  
                        From LSScARCFGruppo  
                        Where Tipo & 1 <> 0 And  
                            Cd_AR        = " + this.Cd_AR.ToSqlLiteral() + @" And  
                            Cd_CF        = " + this.Cd_CF.ToSqlLiteral() + @" And 
                            Cd_CFGruppo1 Is Null                  And  
                            Cd_CFGruppo2 Is Null                  And 
                            Cd_CFGruppo3 Is Null                  And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article promotion for the customer's family rather than the customer: the row's
            // Cd_CF must be null and its family must match the one read from CF, forcing Cliente
            // if needed.
            values[AllVarNames.Articolo_ClienteFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_AR == null) return "";
                    if (this.Cd_CFGruppo1 == null) values[AllVarNames.Cliente].Value.ToString();
                    return this.Cd_CFGruppo1 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + colName + @"  
                        From LSScARCFGruppo   
                        Where Tipo & 1 <> 0 And 
                            Cd_AR        = " + this.Cd_AR.ToSqlLiteral() + @" And   
                            Cd_CF        Is Null                         And   
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And   
                            Cd_CFGruppo2 Is Null                         And   
                            Cd_CFGruppo3 Is Null                         And   
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData   
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Same as above at customer group level: family and group match, subgroup null.
            values[AllVarNames.Articolo_ClienteGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_AR == null) return "";
                    if (this.Cd_CFGruppo2 == null) values[AllVarNames.Cliente].Value.ToString();
                    return this.Cd_CFGruppo2 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + colName + @"  
                        From LSScARCFGruppo   
                        Where Tipo & 1 <> 0 And   
                            Cd_AR        = " + this.Cd_AR.ToSqlLiteral() + @" And  
                            Cd_CF        Is Null                         And  
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And  
                            Cd_CFGruppo3 Is Null                         And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Customer subgroup level: all three customer group codes must match, and Cd_CF must
            // be null.
            values[AllVarNames.Articolo_ClienteSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_AR == null) return "";
                    if (this.Cd_CFGruppo3 == null) values[AllVarNames.Cliente].Value.ToString();
                    return this.Cd_CFGruppo3 != "" ? sqlConn.Value.ExecScalar<string>(@" 
                        Select Top 1 " + colName + @"  
                        From LSScARCFGruppo Where Tipo & 1 <> 0 And 
                            Cd_AR        = " + this.Cd_AR.ToSqlLiteral() + @" And   
                            Cd_CF        Is Null  						        And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And  
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And  
                            Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToSqlLiteral() + @" And  
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData  
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Family-level article promotion for all customers in LSScCFGruppoARGruppo: family
            // matches, lower article levels are null, and every customer group column is null.
            values[AllVarNames.ArticoloFamiglia_ClienteTutti] = new SimpleLazy<string>(() => {
                if (usePromo) {
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo1 != null ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + this.colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 Is Null                         And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 Is Null                         And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Forces both Articolo and Cliente so both sides are loaded. The row must match the
            // article family and the customer family exactly, with every lower level on both sides
            // null.
            values[AllVarNames.ArticoloFamiglia_ClienteFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo1 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo1 != null && this.Cd_CFGruppo1 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 Is Null                         And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article family against customer group: customer family and group match, customer
            // subgroup is null, and article levels below family are null.
            values[AllVarNames.ArticoloFamiglia_ClienteGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo2 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo1 != null && this.Cd_CFGruppo2 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 Is Null                         And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article family against customer subgroup: all three customer codes match, and
            // article group and subgroup are null.
            values[AllVarNames.ArticoloFamiglia_ClienteSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo1 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo3 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo1 != null && this.Cd_CFGruppo3 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 Is Null                         And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToSqlLiteral() + @" And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article group for all customers: article family and group match, article subgroup is
            // null, and all customer group columns are null.
            values[AllVarNames.ArticoloGruppo_ClienteTutti] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo2 != null ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + this.colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 Is Null                         And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article group against customer family: forces both sides, then matches two article
            // codes and one customer code.
            values[AllVarNames.ArticoloGruppo_ClienteFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo1 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo2 != null && this.Cd_CFGruppo1 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article group against customer group: two codes per side must match and both
            // subgroup columns must be null.
            values[AllVarNames.ArticoloGruppo_ClienteGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo2 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo2 != null && this.Cd_CFGruppo2 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article group against customer subgroup: two article codes and three customer codes,
            // with the article subgroup null.
            values[AllVarNames.ArticoloGruppo_ClienteSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo2 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo3 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo2 != null && this.Cd_CFGruppo3 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 Is Null                         And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToSqlLiteral() + @" And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article subgroup for all customers: all three article codes match, and all customer
            // group columns are null.
            values[AllVarNames.ArticoloSottogruppo_ClienteTutti] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    return this.Cd_ARGruppo3 != null ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And 
                            Cd_CFGruppo1 Is Null                         And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article subgroup against customer family: three article codes and one customer code,
            // with the lower customer levels null.
            values[AllVarNames.ArticoloSottogruppo_ClienteFamiglia] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo1 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo3 != null && this.Cd_CFGruppo1 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 Is Null                         And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Article subgroup against customer group: three article codes, customer family and
            // group, and customer subgroup null.
            values[AllVarNames.ArticoloSottogruppo_ClienteGruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo2 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo3 != null && this.Cd_CFGruppo2 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And 
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 Is Null                         And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Most specific group-based promotion: all three levels on both sides must match, so
            // no column is required to be null.
            values[AllVarNames.ArticoloSottogruppo_ClienteSottogruppo] = new SimpleLazy<string>(() => {
                if (this.usePromo) {
                    if (this.Cd_ARGruppo3 == null) values[AllVarNames.Articolo].Value.ToString();
                    if (this.Cd_CFGruppo3 == null) values[AllVarNames.Cliente].Value.ToString();
                    return (this.Cd_ARGruppo3 != null && this.Cd_CFGruppo3 != null) ? sqlConn.Value.ExecScalar<string>(@"
                        Select Top 1 " + colName + @" 
                        From LSScCFGruppoARGruppo 
                        Where Tipo & 1 <> 0 And 
                            Cd_ARGruppo1 = " + this.Cd_ARGruppo1.ToSqlLiteral() + @" And 
                            Cd_ARGruppo2 = " + this.Cd_ARGruppo2.ToSqlLiteral() + @" And
                            Cd_ARGruppo3 = " + this.Cd_ARGruppo3.ToSqlLiteral() + @" And 
                            Cd_CFGruppo1 = " + this.Cd_CFGruppo1.ToSqlLiteral() + @" And 
                            Cd_CFGruppo2 = " + this.Cd_CFGruppo2.ToSqlLiteral() + @" And 
                            Cd_CFGruppo3 = " + this.Cd_CFGruppo3.ToSqlLiteral() + @" And 
                            " + this.DataPromozione.ToSqlLiteral() + @" Between DaData And AData 
                        Order By DateDiff(day, DaData, AData)"
                    )?.Trim() ?? "" : "";
                }
                else return "";
            });

            // Reads the fixed Sconto column of VBCliente instead of colName, so the value does not
            // depend on the target. A blank loyalty customer code gives an empty string with no
            // query.
            values[AllVarNames.Fidelity] = new SimpleLazy<string>(() => {
                if (Cd_VbCliente == null) return "";
                return sqlConn.Value.ExecScalar<string>(@"
                    Select Sconto
                    From VBCliente 
                    Where Cd_VBCliente = " + Cd_VbCliente.ToSqlLiteral()
                )?.Trim() ?? "";
            });
        }

        /// <summary>
        /// Enum.TryParse with ignoreCase accepts any casing and numeric strings, so both "cliente"
        /// and "0" give Cliente. An unknown name, or one not allowed for EvalMode, throws
        /// NotImplementedException. The first read of a variable may run several queries through
        /// the parents it forces, and the result passes through TrimTrailingPlusAndZeros before it
        /// is returned.
        /// </summary>
        public string GetValue(string id) {
            if (!Enum.TryParse(id, true, out AllVarNames typedId) || !IsVarValid2(typedId))
                throw new NotImplementedException($"Variabile {id} non valida.");
            return this.TrimTrailingPlusAndZeros(values[typedId].Value);
        }

        /// <summary>
        /// Same parse and check as GetValue, but returns the declared spelling and runs no query.
        /// For example, "articolo_clientetutti" gives "Articolo_ClienteTutti".
        /// </summary>
        public string ProperCase(string id) {
            if (!Enum.TryParse(id, true, out AllVarNames typedId) || !IsVarValid2(typedId))
                throw new NotImplementedException($"Variabile {id} non riconosciuta.");
            return typedId.ToString();
        }

        /// <summary>
        /// Parses the member again from its own name, case-insensitively; for a declared member
        /// this gives the same member back. The target's rule is then applied through IsVarValid2.
        /// </summary>
        private bool IsVarValid(AllVarNames typedId) {
            typedId = (AllVarNames)Enum.Parse(typeof(AllVarNames), typedId.ToString(), true);
            return IsVarValid2(typedId);
        }

        /// <summary>
        /// The first three targets use positive lists. The three row targets accept every member
        /// except a few, so a new enum member is valid there automatically. Each row target
        /// excludes more than the previous one: RigaProvvigione2 drops Fidelity, RigaProvvigione1
        /// also drops Provvigione1, and RigaSconto also drops Sconto. A Target outside the six
        /// declared members throws InvalidOperationException.
        /// </summary>
        private bool IsVarValid2(AllVarNames typedId) {
            if (EvalMode == Target.TestaSconto)
                return typedId.IsIn(validVars4ScontoCassa);
            if (EvalMode == Target.VenditeAlBanco1)
                return typedId.IsIn(validVars4VenditeAlBanco1);
            if (EvalMode == Target.VenditeAlBanco2)
                return typedId.IsIn(validVars4VenditeAlBanco2);
            if (EvalMode == Target.RigaProvvigione2)
                return !typedId.IsIn(new[] {
                                     AllVarNames.Fidelity
                                    });
            if (EvalMode == Target.RigaProvvigione1)
                return !typedId.IsIn(new[] {
                                     AllVarNames.Fidelity,
                                     AllVarNames.Provvigione1
                                    });
            if (EvalMode == Target.RigaSconto)
                return !typedId.IsIn(new[] {
                                     AllVarNames.Fidelity,
                                     AllVarNames.Provvigione1,
                                     AllVarNames.Sconto
                                    });
            throw new InvalidOperationException($"Unknown Target {EvalMode}");
        }

        /// <summary>
        /// Walks every member in declaration order, keeps the ones valid for EvalMode, and reads
        /// each lazy, so it can run every query of the allowed set. Each line reads "Name =&gt;
        /// value". Values appear as stored, without the TrimTrailingPlusAndZeros step that GetValue
        /// applies.
        /// </summary>
        public StringBuilder DumpAllValues(bool excludeEmptyVars = true) {
            var sb = new StringBuilder();
            foreach (var (typedId, lazy) in Enum
                .GetValues(typeof(AllVarNames))
                .Cast<AllVarNames>().Where(it => IsVarValid(it)).Select(it => (it, values[it])))
            {
                // Reading Value here runs the lookup and any parent it forces. The walk order does
                // not change results, because each dependant loads its own parent.
                var v = lazy.Value;
                // An empty string is the common no-value result of every lookup, so only it is
                // filtered, and only when excludeEmptyVars is true.
                if (v == "" && excludeEmptyVars) continue;
                sb.AppendLine($"{typedId} => {v}");
            }
            return sb;
        }

        /// <summary>
        /// Numeric ids accepted by Enum.TryParse resolve by position, and DumpAllValues lists
        /// variables in this order, which is why existing members must keep their places. Every new
        /// member also needs an entry in the constructor's values dictionary, because
        /// VenditeAlBanco2 and the row targets accept it automatically.
        /// </summary>
        private enum AllVarNames { //atenzione ! aggiungere sempre in fondo !!!!
            /// <summary>
            /// Customer code and its two three-level hierarchies, groups then classes, all derived
            /// from the CF row.
            /// </summary>
            Cliente,
            ClienteFamiglia,
            ClienteGruppo,
            ClienteSottogruppo,
            ClienteCategoria,
            ClienteClasse,
            ClienteSottoclasse,

            /// <summary>
            /// Article code and its group and class hierarchies, all derived from the AR row.
            /// </summary>
            Articolo,
            ArticoloFamiglia,
            ArticoloGruppo,
            ArticoloSottogruppo,
            ArticoloCategoria,
            ArticoloClasse,
            ArticoloSottoclasse,

            /// <summary>
            /// Variables read from a caller code or through the price list and job chains, plus
            /// Sconto and Provvigione1, which echo constructor arguments.
            /// </summary>
            Pagamento,
            Documento,
            Agente1,
            Agente2,
            Listino,
            ListinoRevisione,
            ListinoArticolo,
            ListinoScaglione,
            Commessa,
            SottoCommessa,
            Sconto,
            Provvigione1,

            /// <summary>
            /// Promotion variables name the two sides a promotion row is matched on. ClienteTutti
            /// means rows where every customer column is null.
            /// </summary>
            Cliente_ArticoloFamiglia,
            Cliente_ArticoloGruppo,
            Cliente_ArticoloSottogruppo,

            Agente1_ArticoloFamiglia,
            Agente1_ArticoloGruppo,
            Agente1_ArticoloSottogruppo,

            Agente2_ArticoloFamiglia,
            Agente2_ArticoloGruppo,
            Agente2_ArticoloSottogruppo,

            Articolo_ClienteTutti,
            Articolo_Cliente,
            Articolo_ClienteFamiglia,
            Articolo_ClienteGruppo,
            Articolo_ClienteSottogruppo,

            ArticoloFamiglia_ClienteTutti,
            ArticoloFamiglia_ClienteFamiglia,
            ArticoloFamiglia_ClienteGruppo,
            ArticoloFamiglia_ClienteSottogruppo,

            ArticoloGruppo_ClienteTutti,
            ArticoloGruppo_ClienteFamiglia,
            ArticoloGruppo_ClienteGruppo,
            ArticoloGruppo_ClienteSottogruppo,

            ArticoloSottogruppo_ClienteTutti,
            ArticoloSottogruppo_ClienteFamiglia,
            ArticoloSottogruppo_ClienteGruppo,
            ArticoloSottogruppo_ClienteSottogruppo,

            /// <summary>
            /// Loyalty value from VBCliente, allowed only in VenditeAlBanco1 and VenditeAlBanco2.
            /// </summary>
            Fidelity,
        }

        /// <summary>
        /// Selects both the variable rule in IsVarValid2 and, through ToColName, the column every
        /// lookup except Fidelity reads.
        /// </summary>
        public enum Target {
            TestaSconto,
            RigaSconto,
            RigaProvvigione1,
            RigaProvvigione2,
            VenditeAlBanco1,
            VenditeAlBanco2
        }
    }
}
