/*
 * Defines the data-mapped MGCausale entity. The constructor fills its stored fields with blank or
 * default values, derives sign integers and boolean flags from them, and prepares empty references
 * and child collections. One string key, Cd_MGCausale, drives all the key helpers, which wrap it
 * in a PK object, an object array or a SQL literal. The FindByPK family builds one deferred LINQ
 * query over dc.MGCausale, can narrow it with a string filter and a projection, and returns an
 * entity, a projected object or a SqlDataReader. AttachToContext needs a data context with
 * deferred loading switched off. It attaches the entity and, unless the entity is an insert, the
 * items of its six child collections.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.ERP;

namespace Tornenix.ERP.DBM
{
    #region Entity class
    public partial class MGCausale : Tornenix.DBM.DbmEntity
    {

        #region DbmEntity abstract implementations ...

        /// <summary>
        /// All stored defaults are assigned first and the derived members are computed after them,
        /// because every derived value reads those defaults. Moving a derived assignment above the
        /// fields it reads would make it use their values from before the default is set.
        /// </summary>
        public MGCausale()
        {
            // The change tracker is created before any other member is assigned, so it already
            // exists when the default values below are set.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();
            
            // The key starts as three spaces, not null, so a new instance already has a key that
            // the PK helpers below can wrap.
            Cd_MGCausale = "   ";
            
            // Each single-character direction field starts as a space. A space is neither "+" nor
            // "-", so every matching single-field sign computed below starts at 0.
            ACCarQA = " ";
            
            ACCarQP = " ";
            
            ACCarQT = " ";
            
            ACCarVA = " ";
            
            ACCarVP = " ";
            
            ACCarVT = " ";
            
            ACImpQ = " ";
            
            ACOrdQ = " ";
            
            ACRetQ = " ";
            
            ACRetV = " ";
            
            ACScaQP = " ";
            
            ACScaQT = " ";
            
            ACScaQV = " ";
            
            ACScaVP = " ";
            
            ACScaVT = " ";
            
            ACScaVV = " ";
            
            // ACVisMag, APVisMag, PCVisMag and PPVisMag are the only defaults here set to a
            // number, and all four start at 1.
            ACVisMag = 1;
            
            APCarQA = " ";
            
            APCarQP = " ";
            
            APCarQT = " ";
            
            APCarVA = " ";
            
            APCarVP = " ";
            
            APCarVT = " ";
            
            APImpQ = " ";
            
            APOrdQ = " ";
            
            APRetQ = " ";
            
            APRetV = " ";
            
            APScaQP = " ";
            
            APScaQT = " ";
            
            APScaQV = " ";
            
            APScaVP = " ";
            
            APScaVT = " ";
            
            APScaVV = " ";
            
            APVisMag = 1;
            
            // Descrizione starts as an empty string, while the direction fields start as a single
            // space.
            Descrizione = string.Empty;
            
            MagAFlag = false;
            
            MagPFlag = false;
            
            PCCarQA = " ";
            
            PCCarQP = " ";
            
            PCCarQT = " ";
            
            PCCarVA = " ";
            
            PCCarVP = " ";
            
            PCCarVT = " ";
            
            PCImpQ = " ";
            
            PCOrdQ = " ";
            
            PCRetQ = " ";
            
            PCRetV = " ";
            
            PCScaQP = " ";
            
            PCScaQT = " ";
            
            PCScaQV = " ";
            
            PCScaVP = " ";
            
            PCScaVT = " ";
            
            PCScaVV = " ";
            
            PCVisMag = 1;
            
            PPCarQA = " ";
            
            PPCarQP = " ";
            
            PPCarQT = " ";
            
            PPCarVA = " ";
            
            PPCarVP = " ";
            
            PPCarVT = " ";
            
            PPImpQ = " ";
            
            PPOrdQ = " ";
            
            PPRetQ = " ";
            
            PPRetV = " ";
            
            PPScaQP = " ";
            
            PPScaQT = " ";
            
            PPScaQV = " ";
            
            PPScaVP = " ";
            
            PPScaVT = " ";
            
            PPScaVV = " ";
            
            PPVisMag = 1;
            
            UIMagAFix = false;
            
            UIMagPFix = false;

            // A single-field sign maps an exact "+" to 1 and an exact "-" to -1. Anything else,
            // including the space default, gives 0. For example ACCarQA = "-" gives ACCarQAs = -1,
            // while a two-character value such as "+ " gives 0, because string == needs the whole
            // value to match.
            ACCarQAs = (ACCarQA == "+" ? 1 : (ACCarQA == "-" ? -1 : 0));
            ACCarQPs = (ACCarQP == "+" ? 1 : (ACCarQP == "-" ? -1 : 0));
            // The grouped sign joins the A, P and T values in that order and passes the result
            // through the sf calls. It tests the result against "+" first and then against "-". A
            // true first test gives 1, a true second test gives -1, and otherwise the value is 0.
            // The whole sf expression is written twice, once for each branch.
            ACCarQs = (sf.EQ(sf.LTrim(sf.RTrim(ACCarQA + ACCarQP + ACCarQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(ACCarQA + ACCarQP + ACCarQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            ACCarQTs = (ACCarQT == "+" ? 1 : (ACCarQT == "-" ? -1 : 0));
            ACCarVAs = (ACCarVA == "+" ? 1 : (ACCarVA == "-" ? -1 : 0));
            ACCarVPs = (ACCarVP == "+" ? 1 : (ACCarVP == "-" ? -1 : 0));
            ACCarVTs = (ACCarVT == "+" ? 1 : (ACCarVT == "-" ? -1 : 0));
            // ACFlag comes from an sf test on nine AC fields joined together: the three CarQ
            // fields, the three ScaQ fields, OrdQ, ImpQ and RetQ. The value-side fields (CarV*,
            // ScaV* and RetV) are not part of it. APFlag, PCFlag and PPFlag use the same nine
            // names in their own groups.
            ACFlag = (sf.GT(sf.Len(ACCarQA + ACCarQP + ACCarQT + ACScaQV + ACScaQP + ACScaQT + ACOrdQ + ACImpQ + ACRetQ), 0).IsTrue() ? true : false);
            ACImpQs = (ACImpQ == "+" ? 1 : (ACImpQ == "-" ? -1 : 0));
            ACOrdQs = (ACOrdQ == "+" ? 1 : (ACOrdQ == "-" ? -1 : 0));
            ACRetQs = (ACRetQ == "+" ? 1 : (ACRetQ == "-" ? -1 : 0));
            ACRetVs = (ACRetV == "+" ? 1 : (ACRetV == "-" ? -1 : 0));
            ACScaQPs = (ACScaQP == "+" ? 1 : (ACScaQP == "-" ? -1 : 0));
            ACScaQs = (sf.EQ(sf.LTrim(sf.RTrim(ACScaQV + ACScaQP + ACScaQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(ACScaQV + ACScaQP + ACScaQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            ACScaQTs = (ACScaQT == "+" ? 1 : (ACScaQT == "-" ? -1 : 0));
            ACScaQVs = (ACScaQV == "+" ? 1 : (ACScaQV == "-" ? -1 : 0));
            ACScaVPs = (ACScaVP == "+" ? 1 : (ACScaVP == "-" ? -1 : 0));
            ACScaVTs = (ACScaVT == "+" ? 1 : (ACScaVT == "-" ? -1 : 0));
            ACScaVVs = (ACScaVV == "+" ? 1 : (ACScaVV == "-" ? -1 : 0));
            APCarQAs = (APCarQA == "+" ? 1 : (APCarQA == "-" ? -1 : 0));
            APCarQPs = (APCarQP == "+" ? 1 : (APCarQP == "-" ? -1 : 0));
            APCarQs = (sf.EQ(sf.LTrim(sf.RTrim(APCarQA + APCarQP + APCarQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(APCarQA + APCarQP + APCarQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            APCarQTs = (APCarQT == "+" ? 1 : (APCarQT == "-" ? -1 : 0));
            APCarVAs = (APCarVA == "+" ? 1 : (APCarVA == "-" ? -1 : 0));
            APCarVPs = (APCarVP == "+" ? 1 : (APCarVP == "-" ? -1 : 0));
            APCarVTs = (APCarVT == "+" ? 1 : (APCarVT == "-" ? -1 : 0));
            APFlag = (sf.GT(sf.Len(APCarQA + APCarQP + APCarQT + APScaQV + APScaQP + APScaQT + APOrdQ + APImpQ + APRetQ), 0).IsTrue() ? true : false);
            APImpQs = (APImpQ == "+" ? 1 : (APImpQ == "-" ? -1 : 0));
            APOrdQs = (APOrdQ == "+" ? 1 : (APOrdQ == "-" ? -1 : 0));
            APRetQs = (APRetQ == "+" ? 1 : (APRetQ == "-" ? -1 : 0));
            APRetVs = (APRetV == "+" ? 1 : (APRetV == "-" ? -1 : 0));
            APScaQPs = (APScaQP == "+" ? 1 : (APScaQP == "-" ? -1 : 0));
            APScaQs = (sf.EQ(sf.LTrim(sf.RTrim(APScaQV + APScaQP + APScaQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(APScaQV + APScaQP + APScaQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            APScaQTs = (APScaQT == "+" ? 1 : (APScaQT == "-" ? -1 : 0));
            APScaQVs = (APScaQV == "+" ? 1 : (APScaQV == "-" ? -1 : 0));
            APScaVPs = (APScaVP == "+" ? 1 : (APScaVP == "-" ? -1 : 0));
            APScaVTs = (APScaVT == "+" ? 1 : (APScaVT == "-" ? -1 : 0));
            APScaVVs = (APScaVV == "+" ? 1 : (APScaVV == "-" ? -1 : 0));
            // CFlag tests the PC fields and the AC fields together. These are the same eighteen
            // fields that PCFlag and ACFlag use separately.
            CFlag = (sf.GT(sf.Len(PCCarQA + PCCarQP + PCCarQT + PCScaQV + PCScaQP + PCScaQT + PCOrdQ + PCImpQ + PCRetQ + ACCarQA + ACCarQP + ACCarQT + ACScaQV + ACScaQP + ACScaQT + ACOrdQ + ACImpQ + ACRetQ), 0).IsTrue() ? true : false);
            // CSFlag takes only the CarQA and ScaQV fields of the four groups PP, PC, AP and AC.
            CSFlag = (sf.GT(sf.Len(PPCarQA + PPScaQV + PCCarQA + PCScaQV + APCarQA + APScaQV + ACCarQA + ACScaQV), 0).IsTrue() ? true : false);
            // OIFlag takes the OrdQ and ImpQ fields of the same four groups.
            OIFlag = (sf.GT(sf.Len(PPOrdQ + PPImpQ + PCOrdQ + PCImpQ + APOrdQ + APImpQ + ACOrdQ + ACImpQ), 0).IsTrue() ? true : false);
            PCCarQAs = (PCCarQA == "+" ? 1 : (PCCarQA == "-" ? -1 : 0));
            PCCarQPs = (PCCarQP == "+" ? 1 : (PCCarQP == "-" ? -1 : 0));
            PCCarQs = (sf.EQ(sf.LTrim(sf.RTrim(PCCarQA + PCCarQP + PCCarQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(PCCarQA + PCCarQP + PCCarQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            PCCarQTs = (PCCarQT == "+" ? 1 : (PCCarQT == "-" ? -1 : 0));
            PCCarVAs = (PCCarVA == "+" ? 1 : (PCCarVA == "-" ? -1 : 0));
            PCCarVPs = (PCCarVP == "+" ? 1 : (PCCarVP == "-" ? -1 : 0));
            PCCarVTs = (PCCarVT == "+" ? 1 : (PCCarVT == "-" ? -1 : 0));
            PCFlag = (sf.GT(sf.Len(PCCarQA + PCCarQP + PCCarQT + PCScaQV + PCScaQP + PCScaQT + PCOrdQ + PCImpQ + PCRetQ), 0).IsTrue() ? true : false);
            PCImpQs = (PCImpQ == "+" ? 1 : (PCImpQ == "-" ? -1 : 0));
            PCOrdQs = (PCOrdQ == "+" ? 1 : (PCOrdQ == "-" ? -1 : 0));
            PCRetQs = (PCRetQ == "+" ? 1 : (PCRetQ == "-" ? -1 : 0));
            PCRetVs = (PCRetV == "+" ? 1 : (PCRetV == "-" ? -1 : 0));
            PCScaQPs = (PCScaQP == "+" ? 1 : (PCScaQP == "-" ? -1 : 0));
            PCScaQs = (sf.EQ(sf.LTrim(sf.RTrim(PCScaQV + PCScaQP + PCScaQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(PCScaQV + PCScaQP + PCScaQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            PCScaQTs = (PCScaQT == "+" ? 1 : (PCScaQT == "-" ? -1 : 0));
            PCScaQVs = (PCScaQV == "+" ? 1 : (PCScaQV == "-" ? -1 : 0));
            PCScaVPs = (PCScaVP == "+" ? 1 : (PCScaVP == "-" ? -1 : 0));
            PCScaVTs = (PCScaVT == "+" ? 1 : (PCScaVT == "-" ? -1 : 0));
            PCScaVVs = (PCScaVV == "+" ? 1 : (PCScaVV == "-" ? -1 : 0));
            // PFlag is the PP and AP counterpart of CFlag and covers the same eighteen field names
            // in those two groups.
            PFlag = (sf.GT(sf.Len(PPCarQA + PPCarQP + PPCarQT + PPScaQV + PPScaQP + PPScaQT + PPOrdQ + PPImpQ + PPRetQ + APCarQA + APCarQP + APCarQT + APScaQV + APScaQP + APScaQT + APOrdQ + APImpQ + APRetQ), 0).IsTrue() ? true : false);
            PPCarQAs = (PPCarQA == "+" ? 1 : (PPCarQA == "-" ? -1 : 0));
            PPCarQPs = (PPCarQP == "+" ? 1 : (PPCarQP == "-" ? -1 : 0));
            PPCarQs = (sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            PPCarQTs = (PPCarQT == "+" ? 1 : (PPCarQT == "-" ? -1 : 0));
            PPCarVAs = (PPCarVA == "+" ? 1 : (PPCarVA == "-" ? -1 : 0));
            PPCarVPs = (PPCarVP == "+" ? 1 : (PPCarVP == "-" ? -1 : 0));
            PPCarVTs = (PPCarVT == "+" ? 1 : (PPCarVT == "-" ? -1 : 0));
            PPFlag = (sf.GT(sf.Len(PPCarQA + PPCarQP + PPCarQT + PPScaQV + PPScaQP + PPScaQT + PPOrdQ + PPImpQ + PPRetQ), 0).IsTrue() ? true : false);
            PPImpQs = (PPImpQ == "+" ? 1 : (PPImpQ == "-" ? -1 : 0));
            PPOrdQs = (PPOrdQ == "+" ? 1 : (PPOrdQ == "-" ? -1 : 0));
            PPRetQs = (PPRetQ == "+" ? 1 : (PPRetQ == "-" ? -1 : 0));
            PPRetVs = (PPRetV == "+" ? 1 : (PPRetV == "-" ? -1 : 0));
            PPScaQPs = (PPScaQP == "+" ? 1 : (PPScaQP == "-" ? -1 : 0));
            PPScaQs = (sf.EQ(sf.LTrim(sf.RTrim(PPScaQV + PPScaQP + PPScaQT)), "+").IsTrue().IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(PPScaQV + PPScaQP + PPScaQT)), "-").IsTrue().IsTrue() ? -1 : 0));
            PPScaQTs = (PPScaQT == "+" ? 1 : (PPScaQT == "-" ? -1 : 0));
            PPScaQVs = (PPScaQV == "+" ? 1 : (PPScaQV == "-" ? -1 : 0));
            PPScaVPs = (PPScaVP == "+" ? 1 : (PPScaVP == "-" ? -1 : 0));
            PPScaVTs = (PPScaVT == "+" ? 1 : (PPScaVT == "-" ? -1 : 0));
            PPScaVVs = (PPScaVV == "+" ? 1 : (PPScaVV == "-" ? -1 : 0));
            // PRFlag takes the CarQP and ScaQP fields of all four groups. REFlag takes the four
            // RetQ fields, and TRFlag takes the CarQT and ScaQT fields. Together with CSFlag they
            // cover the A, P and T letters.
            PRFlag = (sf.GT(sf.Len(PPCarQP + PPScaQP + PCCarQP + PCScaQP + APCarQP + APScaQP + ACCarQP + ACScaQP), 0).IsTrue() ? true : false);
            REFlag = (sf.GT(sf.Len(PPRetQ + PCRetQ + APRetQ + ACRetQ), 0).IsTrue() ? true : false);
            TRFlag = (sf.GT(sf.Len(PPCarQT + PPScaQT + PCCarQT + PCScaQT + APCarQT + APScaQT + ACCarQT + ACScaQT), 0).IsTrue() ? true : false);
            
            // The six single references start as default values. EntityRef is a struct, so default
            // gives a reference that has no entity assigned.
            _Ref_MG_A = default(System.Data.Linq.EntityRef<MG>);
            _Ref_MG_P = default(System.Data.Linq.EntityRef<MG>);
            _Ref_MGMovDes_AC = default(System.Data.Linq.EntityRef<MGMovDes>);
            _Ref_MGMovDes_AP = default(System.Data.Linq.EntityRef<MGMovDes>);
            _Ref_MGMovDes_PC = default(System.Data.Linq.EntityRef<MGMovDes>);
            _Ref_MGMovDes_PP = default(System.Data.Linq.EntityRef<MGMovDes>);
            // Each child collection is given attach and detach callbacks. EntitySet calls them
            // whenever an item is added to or removed from that collection.
            _Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
            _Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
            _Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
            _Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
            _Set_MGMovInt = new EntitySet<MGMovInt>(new Action<MGMovInt>(this.attach_MGMovInt), new Action<MGMovInt>(this.detach_MGMovInt));
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(this.attach_MGOrdImp), new Action<MGOrdImp>(this.detach_MGOrdImp));
        }


        /// <summary>
        /// This constructor first runs the parameterless one, so all defaults and derived members
        /// are set while the key is still blank. Only after that does it replace the key. No
        /// derived member reads Cd_MGCausale, so none of them has to be recomputed.
        /// </summary>
        public MGCausale(string cd_MGCausale) : this ()
        {
            this.Cd_MGCausale = cd_MGCausale;
        }


        [Newtonsoft.Json.JsonIgnore]
        public override Tornenix.DBM.IPK IPK
        {
            // A new PK is built from the current key on every read. It follows later key changes
            // and is not cached.
            get { return new PK(this.Cd_MGCausale); }
        }

        [Newtonsoft.Json.JsonIgnore]
        public PK PK1   ///  1 .."PK" è già utilizzato...
        {
            // This returns the same value as IPK but is typed as the concrete PK class.
            get { return new PK(this.Cd_MGCausale); }
        }


        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            // The array has one element, matching the single key column.
            get { return new object[] {
                this.Cd_MGCausale}; }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            // This holds the key converted by ToSqlLiteral, in the same one-element layout as
            // PKAsObjectArray.
            get { return new string[] { 
                this.Cd_MGCausale.ToSqlLiteral()}; }
        }


        /// <summary>
        /// Restituisce una forma di filtro tipo Dynamic Linq al fine di identificare univocamente
        /// un record su una collezione di MGCausale.
        /// </summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        {
            // The PK is built with no data context. The cast gives the null argument a type so the
            // right constructor is chosen, and extraFilter is passed on to the PK's own
            // ToDLinqWhere.
            return new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Costruisce una espressione \Lambda da applicare su una collezione di MGCausale affinche'
        /// sia possibile identificare la sola entry identificata dalla Primary Key fornita via parametro.
        /// </summary>
        public static Expression<Func<MGCausale, bool>> PkToWhere(object[] pks)
        {
            // This follows the same pattern, starting from raw key values. The resulting
            // expression can be passed to Where on an IQueryable<MGCausale>.
            return new PK(pks, (DC)null).ToWhere();
        }





        private static System.Linq.IQueryable<MGCausale> findByPK(DC dc, string Cd_MGCausale)
        {
            // The query is deferred and nothing runs against the database until it is enumerated.
            // That is why every FindByPK variant can add filters or a projection before executing
            // it.
            return dc.MGCausale.Where(e =>
                e.Cd_MGCausale == Cd_MGCausale);
        }

        public static MGCausale FindByPK(DC dc, string Cd_MGCausale, string extraWhere = null)
        {
            // This is the base of the entity-returning overloads. The key filter comes first, and
            // the optional string filter is added after it.
            var query = findByPK(dc, Cd_MGCausale);
            // A null extraWhere skips the extra filter. A non-null string goes to the string-based
            // Where brought in by the Dynamic LINQ namespace.
            if (extraWhere != null) query = query.Where(extraWhere);
            // FirstOrDefault returns null when no row passes both filters.
            return query.FirstOrDefault();
        }

        public static MGCausale FindByPK(DC dc, MGCausale.PK pk, string extraWhere = null)
        {
            // The PK is unwrapped and the call goes to the string overload, so every entity lookup
            // runs through one query builder.
            return FindByPK(dc, pk.Cd_MGCausale, extraWhere);
        }

        public static MGCausale FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The PK is built from raw key values with the live data context, and the call then
            // goes through the PK overload.
            return FindByPK(dc, new MGCausale.PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_MGCausale, string extraWhere = null)
        {
           // The return type is object because the result's shape depends on projection. With a
           // projection, each result is a dynamically built object holding the listed members.
           // With a null projection, it is the MGCausale entity itself.
           IQueryable query = findByPK(dc, Cd_MGCausale);
           // The extra filter is applied before the projection. Any member of the entity can
           // therefore be named, projected or not.
           if (extraWhere != null)
               query = query.Where(extraWhere);

           // The projection text is wrapped as new(...), so it should be a comma-separated list of
           // member expressions.
           if (projection != null)
                query = query.Select("new(" + projection + ")");

            // ToList reads every row the query returns before FirstOrDefault picks the first one.
            // If nothing matches, the result is null.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // The projection is passed through unchanged, and only the key is unwrapped.
            return FindByPK(dc, projection, pk.Cd_MGCausale, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // The PK is built from raw values with the live context before delegating.
            return FindByPK(dc, projection, new MGCausale.PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Qui un SqlReeader viene restituito!!
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_MGCausale, string extraWhere = null)
        {
           // This builds the same query as the projected FindByPK. Instead of materializing it, it
           // turns it into a SQL command and executes it, returning a reader. The caller owns that
           // reader and must close it.
           IQueryable query = findByPK(dc, Cd_MGCausale);
           if (extraWhere != null)
               query = query.Where(extraWhere);

           if (projection != null)
                query = query.Select("new(" + projection + ")");

           // CommandBehavior.Default is passed, and in ADO.NET that behavior does not close the
           // connection when the reader is closed.
           return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // The PK is unwrapped and the call goes to the string-key FindByPK1.
            return MGCausale.FindByPK1(dc, projection, pk.Cd_MGCausale, extraWhere);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // This method is named FindByPK1a rather than FindByPK1, yet it is the object-array
            // form of FindByPK1 and works through the PK overload.
            return MGCausale.FindByPK1(dc, projection, new MGCausale.PK(pks, dc), extraWhere);
        }






        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // A context with deferred loading switched on is rejected with an exception before the
            // entity or any child is attached.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            else base.AttachToContext(dc);

            // Children are walked only when attachChildren is true and the change tracker does not
            // mark the entity for insert. For an inserted entity, only the entity itself is
            // attached here. The six collections are processed in a fixed order: DO, DORig, DOTes,
            // MGMov, MGMovInt, MGOrdImp.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (DO _e in this.Set_DO)
                {
                    // Each child is attached to the same context through its own AttachToContext,
                    // using that method's default arguments.
                    _e.AttachToContext(dc);
                }
                foreach (DORig _e in this.Set_DORig)
                {
                    _e.AttachToContext(dc);
                }
                foreach (DOTes _e in this.Set_DOTes)
                {
                    _e.AttachToContext(dc);
                }
                foreach (MGMov _e in this.Set_MGMov)
                {
                    _e.AttachToContext(dc);
                }
                foreach (MGMovInt _e in this.Set_MGMovInt)
                {
                    _e.AttachToContext(dc);
                }
                foreach (MGOrdImp _e in this.Set_MGOrdImp)
                {
                    _e.AttachToContext(dc);
                }
            }
        }
        #endregion
    }
    #endregion
}
