/*
 * Maps rows of the dbo.Provincia table, keyed by the pair Cd_Nazione and Cd_Provincia, onto an
 * entity with LINQ to SQL mapping attributes and a ChangeTracker. Column setters pass each value
 * through AdjustValue before comparing it with the stored field and raising changing and changed
 * notifications. Ref_Nazione and Ref_Regione keep the foreign-key fields in step with the
 * referenced parents. Each EntitySet holds the child rows of one foreign key, and the attach and
 * detach callbacks wired in the constructor set or clear that child's reference back to this
 * instance. Static FindByPK and FindByPK1 overloads share one private key filter and add optional
 * Dynamic LINQ filters and projections. The nested PK class carries the key in the same
 * Nazione-then-Provincia order used by the key arrays, filters and resource ids.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Collections.Generic;
    using System.Data;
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
    /// DebuggerStepThrough makes the debugger step over this class's members instead of into them.
    /// Table and DbTable both name dbo.Provincia, and DbTable lists the key columns in the order
    /// Cd_Nazione, Cd_Provincia, which PK, PKAsObjectArray and PK(object[]) all follow.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("Provincia [{Cd_Nazione},{Cd_Provincia}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Provincia")]
    [DbTable(Name = "dbo.Provincia", PrimaryKeys = "Cd_Nazione,Cd_Provincia")]
    public class Provincia : DbmEntity {
        
        /// <summary>
        /// Raw backing fields. Every column getter except Ts passes the stored value through
        /// AdjustValue. Code that writes these fields directly, as Clone and the Ref_ setters do,
        /// skips the setters' normalization and notifications, and the value is only adjusted when
        /// it is read back through the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Regione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// Both EntityRef fields start as default, so HasLoadedOrAssignedValue stays false until a
        /// parent is loaded or assigned. The Cd_Nazione and Cd_Regione setters test that flag
        /// before they allow a change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Regione> _Ref_Regione;
        /// <summary>
        /// Each EntitySet below holds child rows whose foreign-key column pair points at this
        /// province's (Cd_Nazione, Cd_Provincia). The constructor builds each one with its matching
        /// attach and detach methods.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AbiCab> _Set_AbiCab;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AR> _Set_AR_Origine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Banca> _Set_Banca;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CAP> _Set_CAP;
        /// <summary>
        /// CF appears in four sets, one per foreign key on the child: its plain
        /// Cd_Nazione/Cd_Provincia pair, its _Destinazione pair, its _Origine pair and its SO_
        /// pair. One CF row can sit in several of these sets at once, and each set drives a
        /// different reference property on the child.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_Destinazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_Origine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_SO_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFContatto> _Set_CFContatto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFDest> _Set_CFDest;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFSede> _Set_CFSede;
        /// <summary>
        /// CGDatiFatturaR, CGDatiFatturaT, DI and RAAnagrafe each have two sets, and Contribuente
        /// has five. The Association attribute on each Set_ property tells which child columns that
        /// set joins on.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR_SO_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaT> _Set_CGDatiFatturaT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaT> _Set_CGDatiFatturaT_SO_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Contribuente> _Set_Contribuente;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Contribuente> _Set_Contribuente_F_Cd_ProvinciaNascita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Contribuente> _Set_Contribuente_SF_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Contribuente> _Set_Ditta_Nascita_VF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Contribuente> _Set_Ditta_VF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DI> _Set_DI_D_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DI> _Set_DI_R_Cd_Provincia;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOSdTAnag> _Set_DOSdTAnag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOVettore> _Set_DOVettore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24Comune> _Set_F24Comune;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Intra> _Set_Intra_Destinazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Nas;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe_Res;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<VBCliente> _Set_VBCliente;
        
        /// <summary>
        /// The ChangeTracker is created before any property runs through its setter. The two key
        /// columns get as many spaces as their char lengths, two and three, and Descrizione gets an
        /// empty string, because those columns are not nullable. Cd_Regione and Ts stay null.
        /// EntitySet calls the attach or detach method given here when a child is added to or
        /// removed from the set.
        /// </summary>
        public Provincia() {
            ChangeTracker = new ChangeTracker();
            // These assignments go through the setters rather than the fields, so the defaults
            // pass through AdjustValue and raise notifications like any other assignment. The
            // EntityRef fields are still default at this point, so the foreign-key guards in the
            // setters cannot throw.
            Cd_Nazione = "  ";
            Cd_Provincia = "   ";
            Descrizione = string.Empty;
            // These lines restate the field defaults. An EntityRef created this way holds no
            // entity and reports HasLoadedOrAssignedValue as false.
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_Regione = default(EntityRef<Regione>);
            _Set_AbiCab = new EntitySet<AbiCab>(attach_AbiCab, detach_AbiCab);
            _Set_AR_Origine = new EntitySet<AR>(attach_AR_Origine, detach_AR_Origine);
            _Set_Banca = new EntitySet<Banca>(attach_Banca, detach_Banca);
            _Set_CAP = new EntitySet<CAP>(attach_CAP, detach_CAP);
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_CF_Destinazione = new EntitySet<CF>(attach_CF_Destinazione, detach_CF_Destinazione);
            _Set_CF_Origine = new EntitySet<CF>(attach_CF_Origine, detach_CF_Origine);
            _Set_CF_SO_Cd_Provincia = new EntitySet<CF>(attach_CF_SO_Cd_Provincia, detach_CF_SO_Cd_Provincia);
            _Set_CFContatto = new EntitySet<CFContatto>(attach_CFContatto, detach_CFContatto);
            _Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
            _Set_CFSede = new EntitySet<CFSede>(attach_CFSede, detach_CFSede);
            _Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR, detach_CGDatiFatturaR);
            _Set_CGDatiFatturaR_SO_Cd_Provincia = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR_SO_Cd_Provincia, detach_CGDatiFatturaR_SO_Cd_Provincia);
            _Set_CGDatiFatturaT = new EntitySet<CGDatiFatturaT>(attach_CGDatiFatturaT, detach_CGDatiFatturaT);
            _Set_CGDatiFatturaT_SO_Cd_Provincia = new EntitySet<CGDatiFatturaT>(attach_CGDatiFatturaT_SO_Cd_Provincia, detach_CGDatiFatturaT_SO_Cd_Provincia);
            _Set_Contribuente = new EntitySet<Contribuente>(attach_Contribuente, detach_Contribuente);
            _Set_Contribuente_F_Cd_ProvinciaNascita = new EntitySet<Contribuente>(attach_Contribuente_F_Cd_ProvinciaNascita, detach_Contribuente_F_Cd_ProvinciaNascita);
            _Set_Contribuente_SF_Cd_Provincia = new EntitySet<Contribuente>(attach_Contribuente_SF_Cd_Provincia, detach_Contribuente_SF_Cd_Provincia);
            _Set_Ditta_Nascita_VF = new EntitySet<Contribuente>(attach_Ditta_Nascita_VF, detach_Ditta_Nascita_VF);
            _Set_Ditta_VF = new EntitySet<Contribuente>(attach_Ditta_VF, detach_Ditta_VF);
            _Set_DI_D_Cd_Provincia = new EntitySet<DI>(attach_DI_D_Cd_Provincia, detach_DI_D_Cd_Provincia);
            _Set_DI_R_Cd_Provincia = new EntitySet<DI>(attach_DI_R_Cd_Provincia, detach_DI_R_Cd_Provincia);
            _Set_DOSdTAnag = new EntitySet<DOSdTAnag>(attach_DOSdTAnag, detach_DOSdTAnag);
            _Set_DOVettore = new EntitySet<DOVettore>(attach_DOVettore, detach_DOVettore);
            _Set_F24Comune = new EntitySet<F24Comune>(attach_F24Comune, detach_F24Comune);
            _Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
            _Set_Intra_Destinazione = new EntitySet<Intra>(attach_Intra_Destinazione, detach_Intra_Destinazione);
            _Set_RAAnagrafe_Nas = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Nas, detach_RAAnagrafe_Nas);
            _Set_RAAnagrafe_Res = new EntitySet<RAAnagrafe>(attach_RAAnagrafe_Res, detach_RAAnagrafe_Res);
            _Set_VBCliente = new EntitySet<VBCliente>(attach_VBCliente, detach_VBCliente);
        }
        
        /// <summary>
        /// The parameterless constructor runs first. The key is then set through the properties, so
        /// both values are normalized by AdjustValue with lengths 2 and 3 and replace the all-space
        /// defaults.
        /// </summary>
        public Provincia(string cd_Nazione, string cd_Provincia) : this() {
            Cd_Nazione = cd_Nazione;
            Cd_Provincia = cd_Provincia;
        }
        
        /// <summary>
        /// IPK, PK1 and PKAsObjectArray each build a new object on every read. They therefore
        /// reflect the current key values, but two reads never return the same instance.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK {
            get {
                return new PK(Cd_Nazione, Cd_Provincia);
            }
        }
        
        /// <summary>
        /// PK1 is the typed counterpart of IPK. It returns the nested PK class directly, so callers
        /// can read its two fields without a cast.
        /// </summary>
        [JsonIgnore]
        public PK PK1 {
            get {
                return new PK(Cd_Nazione, Cd_Provincia);
            }
        }
        
        /// <summary>
        /// The elements come from the getters, so they are adjusted values. Their order is the one
        /// PK(object[]) and PkToWhere read back.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray {
            get {
                return new object[] { Cd_Nazione, Cd_Provincia };
            }
        }
        
        /// <summary>
        /// Each key value is rendered by ToSqlLiteral. The resulting array lines up index by index
        /// with PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] { Cd_Nazione.ToSqlLiteral(), Cd_Provincia.ToSqlLiteral() };
            }
        }
        
        /// <summary>
        /// Decodes resourceId into a PK holding two strings, Nazione first, and returns that PK's
        /// Dynamic LINQ filter text. extraFilter is combined as PK.ToDLinqWhere does it.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// pks[0] becomes Cd_Nazione and pks[1] becomes Cd_Provincia. The returned expression reads
        /// the new PK's fields when the query is translated.
        /// </summary>
        public static Expression<Func<Provincia, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }
        
        /// <summary>
        /// This is the single key filter shared by every FindByPK and FindByPK1 overload. The
        /// lambda captures the two parameters, so LINQ to SQL sends them as query parameters and
        /// not as SQL text. The filter covers the whole primary key, so at most one row can match.
        /// </summary>
        private static IQueryable<Provincia> findByPK(DC dc, string Cd_Nazione, string Cd_Provincia) {
            return dc.Provincia.Where(e => e.Cd_Nazione == Cd_Nazione && e.Cd_Provincia == Cd_Provincia);
        }
        
        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter. For a filtered lookup, use
        /// the overloads that take a projection.
        /// </summary>
        public static Provincia FindByPK(DC dc, string Cd_Nazione, string Cd_Provincia, string extraWhere = null) {
            // FirstOrDefault returns null when the key is absent or when extraWhere excludes the
            // one matching row. A call with dc and three strings binds to this overload and not to
            // the projection overload, because C# prefers the candidate that needs no default
            // argument. So FindByPK(dc, a, b, c) treats c as extraWhere. To reach the projection
            // lookup, pass a fifth argument or name the parameters.
            var query = findByPK(dc, Cd_Nazione, Cd_Provincia);
            // extraWhere is Dynamic LINQ text evaluated against Provincia, so it may name any
            // column or property of the entity. A null extraWhere skips the extra filter.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        public static Provincia FindByPK(DC dc, PK pk, string extraWhere = null) {
            // Unpacks the PK fields in key order and delegates. A null pk throws when its fields
            // are read, before any query is built.
            return FindByPK(dc, pk.Cd_Nazione, pk.Cd_Provincia, extraWhere);
        }
        
        public static Provincia FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // pks is converted by PK(object[]), so the element rules of that constructor apply
            // here as well.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Returns an anonymous projection instead of the entity. projection is a Dynamic LINQ
        /// field list placed inside new(...), for example "Cd_Provincia, Descrizione". extraWhere
        /// is Dynamic LINQ applied to the entity before the projection, so it can name any of its
        /// fields.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_Nazione, string Cd_Provincia, string extraWhere = null) {
            // The query is typed as the non-generic IQueryable because the Dynamic LINQ Select
            // below produces a type that is built at run time and has no compile-time name.
            IQueryable query = findByPK(dc, Cd_Nazione, Cd_Provincia);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            // The projection text is placed verbatim inside new(...). For example, "Cd_Provincia,
            // Descrizione" becomes new(Cd_Provincia, Descrizione). With a null projection the
            // query still yields Provincia entities, which are returned as object.
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            // ToList<object>() runs the query and materializes every returned row, which is at
            // most one because the filter covers the whole key. FirstOrDefault then gives that row
            // or null.
            return query.ToList<object>().FirstOrDefault();
        }
        
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Cd_Nazione, pk.Cd_Provincia, extraWhere);
        }
        
        /// <summary>
        /// pks goes through the same PK(object[]) conversion as the entity overload, with the same
        /// element rules.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projection overload of FindByPK, but hands it to
        /// dc.GetSqlCommand and calls ExecReader on the result instead of materializing rows.
        /// CommandBehavior.Default does not include CloseConnection, so closing the reader does not
        /// ask for the connection to be closed. The caller owns the returned SqlDataReader and must
        /// dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Nazione, string Cd_Provincia, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_Nazione, Cd_Provincia);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }
        
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_Nazione, pk.Cd_Provincia, extraWhere);
        }
        
        /// <summary>
        /// Takes the key as an object array, converts it with PK(object[], dc), and then delegates
        /// to the PK overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// The DeferredLoadingEnabled check comes first, so when it is true the method throws
        /// before anything is attached. After base.AttachToContext(dc) handles this entity, the
        /// child sets are walked in their declaration order.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // If attachChildren is false, or ChangeTracker.ChangeAction is Insert, the method
            // stops here with only this entity attached.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
                // Every child in every set is asked to attach with attachChildren true. The
                // child's own AttachToContext then decides how far down the request goes.
                foreach (AbiCab child in Set_AbiCab) {
                    child.AttachToContext(dc, true);
                }
                foreach (AR child in Set_AR_Origine) {
                    child.AttachToContext(dc, true);
                }
                foreach (Banca child in Set_Banca) {
                    child.AttachToContext(dc, true);
                }
                foreach (CAP child in Set_CAP) {
                    child.AttachToContext(dc, true);
                }
                foreach (CF child in Set_CF) {
                    child.AttachToContext(dc, true);
                }
                foreach (CF child in Set_CF_Destinazione) {
                    child.AttachToContext(dc, true);
                }
                foreach (CF child in Set_CF_Origine) {
                    child.AttachToContext(dc, true);
                }
                foreach (CF child in Set_CF_SO_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (CFContatto child in Set_CFContatto) {
                    child.AttachToContext(dc, true);
                }
                foreach (CFDest child in Set_CFDest) {
                    child.AttachToContext(dc, true);
                }
                foreach (CFSede child in Set_CFSede) {
                    child.AttachToContext(dc, true);
                }
                foreach (CGDatiFatturaR child in Set_CGDatiFatturaR) {
                    child.AttachToContext(dc, true);
                }
                foreach (CGDatiFatturaR child in Set_CGDatiFatturaR_SO_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (CGDatiFatturaT child in Set_CGDatiFatturaT) {
                    child.AttachToContext(dc, true);
                }
                foreach (CGDatiFatturaT child in Set_CGDatiFatturaT_SO_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (Contribuente child in Set_Contribuente) {
                    child.AttachToContext(dc, true);
                }
                foreach (Contribuente child in Set_Contribuente_F_Cd_ProvinciaNascita) {
                    child.AttachToContext(dc, true);
                }
                foreach (Contribuente child in Set_Contribuente_SF_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (Contribuente child in Set_Ditta_Nascita_VF) {
                    child.AttachToContext(dc, true);
                }
                foreach (Contribuente child in Set_Ditta_VF) {
                    child.AttachToContext(dc, true);
                }
                foreach (DI child in Set_DI_D_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (DI child in Set_DI_R_Cd_Provincia) {
                    child.AttachToContext(dc, true);
                }
                foreach (DOSdTAnag child in Set_DOSdTAnag) {
                    child.AttachToContext(dc, true);
                }
                foreach (DOVettore child in Set_DOVettore) {
                    child.AttachToContext(dc, true);
                }
                foreach (F24Comune child in Set_F24Comune) {
                    child.AttachToContext(dc, true);
                }
                foreach (F24DelegaIci child in Set_F24DelegaIci) {
                    child.AttachToContext(dc, true);
                }
                foreach (Intra child in Set_Intra_Destinazione) {
                    child.AttachToContext(dc, true);
                }
                foreach (RAAnagrafe child in Set_RAAnagrafe_Nas) {
                    child.AttachToContext(dc, true);
                }
                foreach (RAAnagrafe child in Set_RAAnagrafe_Res) {
                    child.AttachToContext(dc, true);
                }
                foreach (VBCliente child in Set_VBCliente) {
                    child.AttachToContext(dc, true);
                }
            }
        }
        
        /// <summary>
        /// The copy comes from the parameterless constructor, so it has a fresh ChangeTracker, no
        /// loaded references and empty child sets. Only the five column fields are copied. Those
        /// fields are written directly, bypassing the setters, so no notifications are raised and
        /// the foreign-key guards are not checked.
        /// </summary>
        public Provincia Clone(Dictionary<string, object> changes = null) {
            Provincia clone = new Provincia();
            // With no changes, the raw field values are copied as they are, without AdjustValue.
            if (changes == null) {
                clone._Cd_Nazione = _Cd_Nazione;
                clone._Cd_Provincia = _Cd_Provincia;
                clone._Cd_Regione = _Cd_Regione;
                clone._Descrizione = _Descrizione;
                clone._Ts = _Ts;
            } else {
                // Each value is read from changes under its column name, with the current field
                // passed as the fallback. It is then passed through AdjustValue with the same flag
                // and length the property uses: Cd_Regione gets true and 3, and Descrizione gets
                // no length. For example, changes {"Cd_Provincia": "ab"} gives a clone with the
                // current Cd_Nazione, AdjustValue("ab", false, 3) as Cd_Provincia, and the other
                // columns copied. Ts is not adjusted.
                clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Nazione", _Cd_Nazione), false, 2);
                clone._Cd_Provincia = AdjustValue(changes.GetValueOrDefault<string>("Cd_Provincia", _Cd_Provincia), false, 3);
                clone._Cd_Regione = AdjustValue(changes.GetValueOrDefault<string>("Cd_Regione", _Cd_Regione), true, 3);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", _Descrizione), false);
                clone._Ts = changes.GetValueOrDefault<Binary>("Ts", _Ts);
            }
            return clone;
        }
        
        /// <summary>
        /// Overrides the base hook by forwarding to Clone with changes unchanged, so a null changes
        /// argument copies the fields as they are.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }
        
        /// <summary>
        /// These three wrappers fix the base generics to Provincia. Callers can write, for example,
        /// IsMemberModified(p =&gt; p.Descrizione) without type arguments.
        /// </summary>
        public Provincia GetOriginalEntity() {
            return base.GetOriginalEntity<Provincia>();
        }
        
        public T GetMemberOriginalValue<T>(Expression<Func<Provincia, T>> lamdba) {
            return base.GetMemberOriginalValue<Provincia, T>(lamdba);
        }
        
        public bool IsMemberModified<T>(Expression<Func<Provincia, T>> lamdba) {
            return base.IsMemberModified<Provincia, T>(lamdba);
        }
        
        /// <summary>
        /// Reads the key through the getters, so the text shows the adjusted values.
        /// </summary>
        public override string ToString() {
            return string.Format("Provincia(Cd_Nazione: {0},Cd_Provincia: {1})", Cd_Nazione, Cd_Provincia);
        }
        
        /// <summary>
        /// Cd_Nazione is part of the primary key and of both parent foreign keys: Nazione by
        /// Cd_Nazione alone, and Regione by Cd_Nazione plus Cd_Regione. The SQL check compares the
        /// value with upper() under a case-sensitive collation, so any lower-case letter fails it.
        /// ValidateCheck_CK_Provincia_Cd_Nazione is the client-side counterpart.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "Nazione", ChkName = "CK_Provincia_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Nazione {
            get {
                // Reads are normalized too, so a value written straight to the field by Clone or
                // by a Ref_ setter is seen here in adjusted form.
                return AdjustValue(_Cd_Nazione, false, 2);
            }
            set {
                // The incoming value is adjusted before the comparison. A value that then equals
                // the stored field is a no-op: nothing is raised, and no foreign-key exception is
                // thrown even when a parent is loaded.
                value = AdjustValue(value, false, 2);
                if (_Cd_Nazione != value) {
                    // Changing the code while Ref_Nazione or Ref_Regione holds an entity would
                    // leave the field disagreeing with that parent, so the setter throws instead.
                    // To move the province, assign Ref_Nazione or Ref_Regione, which rewrite this
                    // field themselves.
                    if (_Ref_Nazione.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (_Ref_Regione.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The changing notification receives the old and new values before the write,
                    // and the changed notification follows it.
                    SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
                    _Cd_Nazione = value;
                    SendPropertyChanged("Cd_Nazione");
                }
            }
        }
        
        /// <summary>
        /// The SQL check adds &lt;&gt;'' to the upper-case test. This column belongs to neither
        /// parent foreign key, so its setter has no EntityRef guard, although every child set's
        /// Association joins on it.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_Provincia_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS AND [Cd_Provincia]<>'')")]
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Provincia {
            get {
                return AdjustValue(_Cd_Provincia, false, 3);
            }
            set {
                // The value is normalized to length 3, matching the getter. A value equal to the
                // stored field raises nothing.
                value = AdjustValue(value, false, 3);
                if (_Cd_Provincia != value) {
                    SendPropertyChanging("Cd_Provincia", _Cd_Provincia, value);
                    _Cd_Provincia = value;
                    SendPropertyChanged("Cd_Provincia");
                }
            }
        }
        
        /// <summary>
        /// Cd_Regione is nullable, so AdjustValue gets true as its flag. Together with Cd_Nazione
        /// it forms the Regione foreign key.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Regione")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Regione {
            get {
                return AdjustValue(_Cd_Regione, true, 3);
            }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_Regione != value) {
                    // Only Ref_Regione is checked, because the Nazione foreign key does not
                    // involve Cd_Regione.
                    if (_Ref_Regione.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging("Cd_Regione", _Cd_Regione, value);
                    _Cd_Regione = value;
                    SendPropertyChanged("Cd_Regione");
                }
            }
        }
        
        /// <summary>
        /// Not nullable. Unlike the three char columns, AdjustValue gets no length argument here.
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Valore decodifica della provincia.")]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            get {
                return AdjustValue(_Descrizione, false);
            }
            set {
                value = AdjustValue(value, false);
                if (_Descrizione != value) {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// This is the row-version column. IsDbGenerated and IsVersion make LINQ to SQL use it as
        /// the concurrency token, and AutoSync.Always reads it back after inserts and updates. It
        /// skips AdjustValue, so the setter only compares and raises notifications.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts {
            get {
                return _Ts;
            }
            set {
                if (_Ts != value) {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// JsonIgnore keeps the parent object out of JSON output, so when the entity is serialized
        /// only the key fields carry the link.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_Provincia_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
        public Nazione Ref_Nazione {
            get {
                return _Ref_Nazione.Entity;
            }
            set {
                // The entity is swapped before Remove or Add is called on the parents'
                // Set_Provincia. If those calls lead back into this setter, the guard sees
                // previous equal to value with HasLoadedOrAssignedValue true and returns at once.
                // This stops the two sides from calling each other without end.
                Nazione previous = _Ref_Nazione.Entity;
                // The second test lets a first assignment through even when both previous and
                // value are null. So assigning null to a reference that was never loaded still
                // marks it as assigned and sets Cd_Nazione to null.
                if (previous != value || !_Ref_Nazione.HasLoadedOrAssignedValue) {
                    SendPropertyChanging("Ref_Nazione");
                    if (previous != null) {
                        _Ref_Nazione.Entity = null;
                        previous.Set_Provincia.Remove(this);
                    }
                    _Ref_Nazione.Entity = value;
                    if (value != null) {
                        value.Set_Provincia.Add(this);
                        // The key field is written directly from the parent, skipping the
                        // Cd_Nazione setter. That setter would throw here, because _Ref_Nazione
                        // already holds a value.
                        _Cd_Nazione = value.Cd_Nazione;
                    } else {
                        _Cd_Nazione = null;
                    }
                    SendPropertyChanged("Ref_Nazione");
                }
            }
        }
        
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name = "FK_Provincia_Regione", Storage = "_Ref_Regione", ThisKey = "Cd_Nazione,Cd_Regione", OtherKey = "Cd_Nazione,Cd_Regione", IsForeignKey = true)]
        public Regione Ref_Regione {
            get {
                return _Ref_Regione.Entity;
            }
            set {
                // Follows the same pattern as Ref_Nazione, but Regione's key is the pair
                // Cd_Nazione, Cd_Regione. Assigning a Regione rewrites both fields, which also
                // changes the column the Nazione foreign key uses. Assigning null sets both fields
                // to null.
                Regione previous = _Ref_Regione.Entity;
                if (previous != value || !_Ref_Regione.HasLoadedOrAssignedValue) {
                    SendPropertyChanging("Ref_Regione");
                    if (previous != null) {
                        _Ref_Regione.Entity = null;
                        previous.Set_Provincia.Remove(this);
                    }
                    _Ref_Regione.Entity = value;
                    if (value != null) {
                        value.Set_Provincia.Add(this);
                        _Cd_Nazione = value.Cd_Nazione;
                        _Cd_Regione = value.Cd_Regione;
                    } else {
                        _Cd_Nazione = null;
                        _Cd_Regione = null;
                    }
                    SendPropertyChanged("Ref_Regione");
                }
            }
        }
        
        /// <summary>
        /// Each Set_ setter calls Assign, which keeps the same EntitySet instance. The attach and
        /// detach callbacks registered in the constructor therefore stay in force for the new
        /// contents.
        /// </summary>
        [Association(Name = "FK_AbiCab_Provincia", Storage = "_Set_AbiCab", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<AbiCab> Set_AbiCab {
            get {
                return _Set_AbiCab;
            }
            set {
                _Set_AbiCab.Assign(value);
            }
        }
        
        /// <summary>
        /// EntitySet calls this when an AbiCab is added to Set_AbiCab. It raises a changing
        /// notification on this province under the child's property name, then points the child's
        /// Ref_Provincia at this instance. Every attach method below follows this shape.
        /// </summary>
        private void attach_AbiCab(AbiCab entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        /// <summary>
        /// Called on removal. The child's reference is set to null, and the child's own setter
        /// decides what happens to its key columns. Every detach method below follows this shape.
        /// </summary>
        private void detach_AbiCab(AbiCab entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_AR_Cd_Provincia_Origine", Storage = "_Set_AR_Origine", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Origine,Cd_Provincia_Origine")]
        public EntitySet<AR> Set_AR_Origine {
            get {
                return _Set_AR_Origine;
            }
            set {
                _Set_AR_Origine.Assign(value);
            }
        }
        
        /// <summary>
        /// AR rows link through their _Origine columns, so the child property driven here is
        /// Ref_Provincia_Origine, not Ref_Provincia.
        /// </summary>
        private void attach_AR_Origine(AR entity) {
            SendPropertyChanging("Ref_Provincia_Origine");
            entity.Ref_Provincia_Origine = this;
        }
        
        private void detach_AR_Origine(AR entity) {
            SendPropertyChanging("Ref_Provincia_Origine");
            entity.Ref_Provincia_Origine = null;
        }
        
        [Association(Name = "FK_Banca_Provincia", Storage = "_Set_Banca", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<Banca> Set_Banca {
            get {
                return _Set_Banca;
            }
            set {
                _Set_Banca.Assign(value);
            }
        }
        
        private void attach_Banca(Banca entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_Banca(Banca entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CAP_Provincia", Storage = "_Set_CAP", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CAP> Set_CAP {
            get {
                return _Set_CAP;
            }
            set {
                _Set_CAP.Assign(value);
            }
        }
        
        private void attach_CAP(CAP entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CAP(CAP entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CF_Provincia", Storage = "_Set_CF", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CF> Set_CF {
            get {
                return _Set_CF;
            }
            set {
                _Set_CF.Assign(value);
            }
        }
        
        private void attach_CF(CF entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CF(CF entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CF_Provincia_Destinazione", Storage = "_Set_CF_Destinazione", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]
        public EntitySet<CF> Set_CF_Destinazione {
            get {
                return _Set_CF_Destinazione;
            }
            set {
                _Set_CF_Destinazione.Assign(value);
            }
        }
        
        /// <summary>
        /// This set drives Ref_Provincia_Destinazione on CF, joined on Cd_Nazione_Destinazione and
        /// Cd_Provincia_Destinazione.
        /// </summary>
        private void attach_CF_Destinazione(CF entity) {
            SendPropertyChanging("Ref_Provincia_Destinazione");
            entity.Ref_Provincia_Destinazione = this;
        }
        
        private void detach_CF_Destinazione(CF entity) {
            SendPropertyChanging("Ref_Provincia_Destinazione");
            entity.Ref_Provincia_Destinazione = null;
        }
        
        [Association(Name = "FK_CF_Provincia_Origine", Storage = "_Set_CF_Origine", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Origine,Cd_Provincia_Origine")]
        public EntitySet<CF> Set_CF_Origine {
            get {
                return _Set_CF_Origine;
            }
            set {
                _Set_CF_Origine.Assign(value);
            }
        }
        
        /// <summary>
        /// This set drives Ref_Provincia_Origine on CF, joined on the _Origine columns, which are
        /// separate from the AR link of the same name.
        /// </summary>
        private void attach_CF_Origine(CF entity) {
            SendPropertyChanging("Ref_Provincia_Origine");
            entity.Ref_Provincia_Origine = this;
        }
        
        private void detach_CF_Origine(CF entity) {
            SendPropertyChanging("Ref_Provincia_Origine");
            entity.Ref_Provincia_Origine = null;
        }
        
        [Association(Name = "FK_CF_SO_Provincia", Storage = "_Set_CF_SO_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "SO_Cd_Nazione,SO_Cd_Provincia")]
        public EntitySet<CF> Set_CF_SO_Cd_Provincia {
            get {
                return _Set_CF_SO_Cd_Provincia;
            }
            set {
                _Set_CF_SO_Cd_Provincia.Assign(value);
            }
        }
        
        /// <summary>
        /// This set drives Ref_SO_Cd_Provincia on CF, joined on SO_Cd_Nazione and SO_Cd_Provincia.
        /// </summary>
        private void attach_CF_SO_Cd_Provincia(CF entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = this;
        }
        
        private void detach_CF_SO_Cd_Provincia(CF entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = null;
        }
        
        [Association(Name = "FK_CFContatto_Provincia", Storage = "_Set_CFContatto", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CFContatto> Set_CFContatto {
            get {
                return _Set_CFContatto;
            }
            set {
                _Set_CFContatto.Assign(value);
            }
        }
        
        private void attach_CFContatto(CFContatto entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CFContatto(CFContatto entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CFDest_Provincia", Storage = "_Set_CFDest", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CFDest> Set_CFDest {
            get {
                return _Set_CFDest;
            }
            set {
                _Set_CFDest.Assign(value);
            }
        }
        
        private void attach_CFDest(CFDest entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CFDest(CFDest entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CFSede_Provincia", Storage = "_Set_CFSede", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CFSede> Set_CFSede {
            get {
                return _Set_CFSede;
            }
            set {
                _Set_CFSede.Assign(value);
            }
        }
        
        private void attach_CFSede(CFSede entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CFSede(CFSede entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CGDatiFatturaR_Provincia", Storage = "_Set_CGDatiFatturaR", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR {
            get {
                return _Set_CGDatiFatturaR;
            }
            set {
                _Set_CGDatiFatturaR.Assign(value);
            }
        }
        
        private void attach_CGDatiFatturaR(CGDatiFatturaR entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CGDatiFatturaR(CGDatiFatturaR entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CGDatiFatturaR_SO_Provincia", Storage = "_Set_CGDatiFatturaR_SO_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "SO_Cd_Nazione,SO_Cd_Provincia")]
        public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR_SO_Cd_Provincia {
            get {
                return _Set_CGDatiFatturaR_SO_Cd_Provincia;
            }
            set {
                _Set_CGDatiFatturaR_SO_Cd_Provincia.Assign(value);
            }
        }
        
        /// <summary>
        /// The SO_ variant for CGDatiFatturaR drives Ref_SO_Cd_Provincia, while the plain set
        /// drives Ref_Provincia on the same child type.
        /// </summary>
        private void attach_CGDatiFatturaR_SO_Cd_Provincia(CGDatiFatturaR entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = this;
        }
        
        private void detach_CGDatiFatturaR_SO_Cd_Provincia(CGDatiFatturaR entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = null;
        }
        
        [Association(Name = "FK_CGDatiFatturaT_Provincia", Storage = "_Set_CGDatiFatturaT", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<CGDatiFatturaT> Set_CGDatiFatturaT {
            get {
                return _Set_CGDatiFatturaT;
            }
            set {
                _Set_CGDatiFatturaT.Assign(value);
            }
        }
        
        private void attach_CGDatiFatturaT(CGDatiFatturaT entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_CGDatiFatturaT(CGDatiFatturaT entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_CGDatiFatturaT_SO_Provincia", Storage = "_Set_CGDatiFatturaT_SO_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "SO_Cd_Nazione,SO_Cd_Provincia")]
        public EntitySet<CGDatiFatturaT> Set_CGDatiFatturaT_SO_Cd_Provincia {
            get {
                return _Set_CGDatiFatturaT_SO_Cd_Provincia;
            }
            set {
                _Set_CGDatiFatturaT_SO_Cd_Provincia.Assign(value);
            }
        }
        
        private void attach_CGDatiFatturaT_SO_Cd_Provincia(CGDatiFatturaT entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = this;
        }
        
        private void detach_CGDatiFatturaT_SO_Cd_Provincia(CGDatiFatturaT entity) {
            SendPropertyChanging("Ref_SO_Cd_Provincia");
            entity.Ref_SO_Cd_Provincia = null;
        }
        
        [Association(Name = "FK_Contribuente_CD_Provincia", Storage = "_Set_Contribuente", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<Contribuente> Set_Contribuente {
            get {
                return _Set_Contribuente;
            }
            set {
                _Set_Contribuente.Assign(value);
            }
        }
        
        private void attach_Contribuente(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_Contribuente(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_Contribuente_F_CD_ProvinciaNascita", Storage = "_Set_Contribuente_F_Cd_ProvinciaNascita", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "F_Cd_NazioneNascita,F_Cd_ProvinciaNascita")]
        public EntitySet<Contribuente> Set_Contribuente_F_Cd_ProvinciaNascita {
            get {
                return _Set_Contribuente_F_Cd_ProvinciaNascita;
            }
            set {
                _Set_Contribuente_F_Cd_ProvinciaNascita.Assign(value);
            }
        }
        
        /// <summary>
        /// Drives Ref_F_Cd_ProvinciaNascita, joined on Contribuente's F_Cd_NazioneNascita and
        /// F_Cd_ProvinciaNascita.
        /// </summary>
        private void attach_Contribuente_F_Cd_ProvinciaNascita(Contribuente entity) {
            SendPropertyChanging("Ref_F_Cd_ProvinciaNascita");
            entity.Ref_F_Cd_ProvinciaNascita = this;
        }
        
        private void detach_Contribuente_F_Cd_ProvinciaNascita(Contribuente entity) {
            SendPropertyChanging("Ref_F_Cd_ProvinciaNascita");
            entity.Ref_F_Cd_ProvinciaNascita = null;
        }
        
        [Association(Name = "FK_Contribuente_SF_CD_Provincia", Storage = "_Set_Contribuente_SF_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "SF_Cd_Nazione,SF_Cd_Provincia")]
        public EntitySet<Contribuente> Set_Contribuente_SF_Cd_Provincia {
            get {
                return _Set_Contribuente_SF_Cd_Provincia;
            }
            set {
                _Set_Contribuente_SF_Cd_Provincia.Assign(value);
            }
        }
        
        private void attach_Contribuente_SF_Cd_Provincia(Contribuente entity) {
            SendPropertyChanging("Ref_SF_Cd_Provincia");
            entity.Ref_SF_Cd_Provincia = this;
        }
        
        private void detach_Contribuente_SF_Cd_Provincia(Contribuente entity) {
            SendPropertyChanging("Ref_SF_Cd_Provincia");
            entity.Ref_SF_Cd_Provincia = null;
        }
        
        /// <summary>
        /// The set is named Ditta_Nascita_VF but joins Contribuente's VF_Cd_NazioneNascita and
        /// VF_Cd_ProvinciaNascita columns. Its callbacks drive Ref_Provincia_Nascita_VF.
        /// </summary>
        [Association(Name = "FK_Contribuente_VF_CD_ProvinciaNascita", Storage = "_Set_Ditta_Nascita_VF", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita")]
        public EntitySet<Contribuente> Set_Ditta_Nascita_VF {
            get {
                return _Set_Ditta_Nascita_VF;
            }
            set {
                _Set_Ditta_Nascita_VF.Assign(value);
            }
        }
        
        private void attach_Ditta_Nascita_VF(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia_Nascita_VF");
            entity.Ref_Provincia_Nascita_VF = this;
        }
        
        private void detach_Ditta_Nascita_VF(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia_Nascita_VF");
            entity.Ref_Provincia_Nascita_VF = null;
        }
        
        [Association(Name = "FK_Contribuente_VF_CD_Provincia", Storage = "_Set_Ditta_VF", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "VF_Cd_Nazione,VF_Cd_Provincia")]
        public EntitySet<Contribuente> Set_Ditta_VF {
            get {
                return _Set_Ditta_VF;
            }
            set {
                _Set_Ditta_VF.Assign(value);
            }
        }
        
        /// <summary>
        /// Drives Ref_Provincia_VF on Contribuente, joined on VF_Cd_Nazione and VF_Cd_Provincia.
        /// </summary>
        private void attach_Ditta_VF(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia_VF");
            entity.Ref_Provincia_VF = this;
        }
        
        private void detach_Ditta_VF(Contribuente entity) {
            SendPropertyChanging("Ref_Provincia_VF");
            entity.Ref_Provincia_VF = null;
        }
        
        [Association(Name = "FK_DI_D_Cd_Provincia", Storage = "_Set_DI_D_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "D_Cd_Nazione,D_Cd_Provincia")]
        public EntitySet<DI> Set_DI_D_Cd_Provincia {
            get {
                return _Set_DI_D_Cd_Provincia;
            }
            set {
                _Set_DI_D_Cd_Provincia.Assign(value);
            }
        }
        
        /// <summary>
        /// DI has two links to a province, through the D_ and the R_ column pairs. Each has its own
        /// set and drives its own reference on the child.
        /// </summary>
        private void attach_DI_D_Cd_Provincia(DI entity) {
            SendPropertyChanging("Ref_D_Cd_Provincia");
            entity.Ref_D_Cd_Provincia = this;
        }
        
        private void detach_DI_D_Cd_Provincia(DI entity) {
            SendPropertyChanging("Ref_D_Cd_Provincia");
            entity.Ref_D_Cd_Provincia = null;
        }
        
        [Association(Name = "FK_DI_R_Cd_Provincia", Storage = "_Set_DI_R_Cd_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "R_Cd_Nazione,R_Cd_Provincia")]
        public EntitySet<DI> Set_DI_R_Cd_Provincia {
            get {
                return _Set_DI_R_Cd_Provincia;
            }
            set {
                _Set_DI_R_Cd_Provincia.Assign(value);
            }
        }
        
        private void attach_DI_R_Cd_Provincia(DI entity) {
            SendPropertyChanging("Ref_R_Cd_Provincia");
            entity.Ref_R_Cd_Provincia = this;
        }
        
        private void detach_DI_R_Cd_Provincia(DI entity) {
            SendPropertyChanging("Ref_R_Cd_Provincia");
            entity.Ref_R_Cd_Provincia = null;
        }
        
        [Association(Name = "FK_DOSdTAnag_Provincia", Storage = "_Set_DOSdTAnag", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<DOSdTAnag> Set_DOSdTAnag {
            get {
                return _Set_DOSdTAnag;
            }
            set {
                _Set_DOSdTAnag.Assign(value);
            }
        }
        
        private void attach_DOSdTAnag(DOSdTAnag entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_DOSdTAnag(DOSdTAnag entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_DOVettore_Provincia", Storage = "_Set_DOVettore", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<DOVettore> Set_DOVettore {
            get {
                return _Set_DOVettore;
            }
            set {
                _Set_DOVettore.Assign(value);
            }
        }
        
        private void attach_DOVettore(DOVettore entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_DOVettore(DOVettore entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_F24Comune_Provincia", Storage = "_Set_F24Comune", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<F24Comune> Set_F24Comune {
            get {
                return _Set_F24Comune;
            }
            set {
                _Set_F24Comune.Assign(value);
            }
        }
        
        private void attach_F24Comune(F24Comune entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_F24Comune(F24Comune entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_F24DelegaIci_Cd_Provincia", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<F24DelegaIci> Set_F24DelegaIci {
            get {
                return _Set_F24DelegaIci;
            }
            set {
                _Set_F24DelegaIci.Assign(value);
            }
        }
        
        private void attach_F24DelegaIci(F24DelegaIci entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_F24DelegaIci(F24DelegaIci entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        [Association(Name = "FK_INTRA_Provincia_Destinazione", Storage = "_Set_Intra_Destinazione", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Destinazione,Cd_Provincia_Destinazione")]
        public EntitySet<Intra> Set_Intra_Destinazione {
            get {
                return _Set_Intra_Destinazione;
            }
            set {
                _Set_Intra_Destinazione.Assign(value);
            }
        }
        
        /// <summary>
        /// Intra links through its _Destinazione columns, so Ref_Provincia_Destinazione is the
        /// property driven.
        /// </summary>
        private void attach_Intra_Destinazione(Intra entity) {
            SendPropertyChanging("Ref_Provincia_Destinazione");
            entity.Ref_Provincia_Destinazione = this;
        }
        
        private void detach_Intra_Destinazione(Intra entity) {
            SendPropertyChanging("Ref_Provincia_Destinazione");
            entity.Ref_Provincia_Destinazione = null;
        }
        
        [Association(Name = "FK_RAAnagrafe_Provincia_Nas", Storage = "_Set_RAAnagrafe_Nas", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Nas,Cd_Provincia_Nas")]
        public EntitySet<RAAnagrafe> Set_RAAnagrafe_Nas {
            get {
                return _Set_RAAnagrafe_Nas;
            }
            set {
                _Set_RAAnagrafe_Nas.Assign(value);
            }
        }
        
        /// <summary>
        /// RAAnagrafe has two links, through the _Nas and the _Res column pairs. This one drives
        /// Ref_Provincia_Nas, and the next set drives Ref_Provincia_Res.
        /// </summary>
        private void attach_RAAnagrafe_Nas(RAAnagrafe entity) {
            SendPropertyChanging("Ref_Provincia_Nas");
            entity.Ref_Provincia_Nas = this;
        }
        
        private void detach_RAAnagrafe_Nas(RAAnagrafe entity) {
            SendPropertyChanging("Ref_Provincia_Nas");
            entity.Ref_Provincia_Nas = null;
        }
        
        [Association(Name = "FK_RAAnagrafe_Provincia_Res", Storage = "_Set_RAAnagrafe_Res", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione_Res,Cd_Provincia_Res")]
        public EntitySet<RAAnagrafe> Set_RAAnagrafe_Res {
            get {
                return _Set_RAAnagrafe_Res;
            }
            set {
                _Set_RAAnagrafe_Res.Assign(value);
            }
        }
        
        private void attach_RAAnagrafe_Res(RAAnagrafe entity) {
            SendPropertyChanging("Ref_Provincia_Res");
            entity.Ref_Provincia_Res = this;
        }
        
        private void detach_RAAnagrafe_Res(RAAnagrafe entity) {
            SendPropertyChanging("Ref_Provincia_Res");
            entity.Ref_Provincia_Res = null;
        }
        
        [Association(Name = "FK_VBCliente_Provincia", Storage = "_Set_VBCliente", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia")]
        public EntitySet<VBCliente> Set_VBCliente {
            get {
                return _Set_VBCliente;
            }
            set {
                _Set_VBCliente.Assign(value);
            }
        }
        
        /// <summary>
        /// This is the last child link. Like the others, it joins on the full key pair of this
        /// province.
        /// </summary>
        private void attach_VBCliente(VBCliente entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = this;
        }
        
        private void detach_VBCliente(VBCliente entity) {
            SendPropertyChanging("Ref_Provincia");
            entity.Ref_Provincia = null;
        }
        
        public override bool ValidateChecks_All(List<string> messages = null) {
            // A null list is replaced by a local one, so the caller then gets only the bool. A
            // list passed in is appended to and never cleared.
            messages = messages ?? new List<string>();
            bool valid = true;
            // Both checks run even after the first one fails, so messages collects every failing
            // check name. Example: if only Cd_Provincia is three spaces, the second check adds
            // "CK_Provincia_Cd_Provincia" and the method returns false.
            if (!ValidateCheck_CK_Provincia_Cd_Nazione(messages)) {
                valid = false;
            }
            if (!ValidateCheck_CK_Provincia_Cd_Provincia(messages)) {
                valid = false;
            }
            return valid;
        }
        
        [CheckMethod(Name = "CK_Provincia_Cd_Nazione", SourceCS = "sf.NnIsUpper(Cd_Nazione)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = "Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_Provincia_Cd_Nazione(List<string> messages) {
            // The condition repeats the SourceCS text of the CheckMethod attribute. The attribute
            // also carries TypeScript and SQL forms, and nothing here keeps those copies in step
            // with this body.
            if (sf.NnIsUpper(Cd_Nazione)) {
                return true;
            }
            // On failure only the check name is added, not a readable message.
            messages.Add("CK_Provincia_Cd_Nazione");
            return false;
        }
        
        [CheckMethod(Name = "CK_Provincia_Cd_Provincia", SourceCS = "sf.NnIsUpper(Cd_Provincia) && Cd_Provincia.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.AND(sf.isUpperCase({0}.Cd_Provincia), sf.NE({0}.Cd_Provincia, \"\")))", Columns = "Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS AND [Cd_Provincia]<>'')")]
        public bool ValidateCheck_CK_Provincia_Cd_Provincia(List<string> messages) {
            // With &&, TrimEnd runs only when the first test passes. A code made only of spaces,
            // such as "   ", trims to an empty string and fails. The SQL check's <>'' gives the
            // same result, because SQL Server ignores trailing spaces when comparing strings.
            if (sf.NnIsUpper(Cd_Provincia) && Cd_Provincia.TrimEnd() != string.Empty) {
                return true;
            }
            messages.Add("CK_Provincia_Cd_Provincia");
            return false;
        }
        
        /// <summary>
        /// Holds the two key values as public, mutable fields, stored as given without AdjustValue,
        /// unlike the entity's properties. Every constructor goes through initialize. Every output
        /// (filter text, expression, resource id, ToString) puts Cd_Nazione before Cd_Provincia.
        /// </summary>
        public class PK : IPK, IResourceId {
            
            public string Cd_Nazione;
            
            public string Cd_Provincia;
            
            /// <summary>
            /// Always returns Domain.ERP, whatever the key values are.
            /// </summary>
            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }
            
            private void initialize(string Cd_Nazione, string Cd_Provincia) {
                this.Cd_Nazione = Cd_Nazione;
                this.Cd_Provincia = Cd_Provincia;
            }
            
            public PK(string Cd_Nazione, string Cd_Provincia) {
                initialize(Cd_Nazione, Cd_Provincia);
            }
            
            public PK(object[] pk, DC dc = null) {
                // Reads only pk[0] and pk[1]. An array with fewer than two elements throws
                // IndexOutOfRangeException, and extra elements are ignored. Convert.ToString turns
                // a null element into an empty string and any other object into its string form.
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }
            
            /// <summary>
            /// Decodes the resource id as two strings and reuses the object[] constructor. The
            /// decoded order must match the order ToResourceId encodes.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string), typeof(string) }), dc) {
            }
            
            public string ToDLinqWhere(string extraFilter = null) {
                // Each value is rendered by ToDLinq into Dynamic LINQ literal text, and the two
                // comparisons are joined with &&.
                string filter = "Cd_Nazione = " + Cd_Nazione.ToDLinq() + " && Cd_Provincia = " + Cd_Provincia.ToDLinq();
                // An extraFilter that is null, empty or whitespace leaves the key filter as it is.
                // Otherwise both sides are wrapped in parentheses before joining, so an extra
                // filter such as A || B cannot bind to only one side. Without them, key && A || B
                // would also match rows of other provinces where B holds.
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return filter;
                }
                return "({0}) && ({1})".Merge(new object[] { filter, extraFilter });
            }
            
            public Expression<Func<Provincia, bool>> ToWhere() {
                // The lambda reads this PK's fields, not copies of them. Changing Cd_Nazione or
                // Cd_Provincia after calling ToWhere but before the query is translated changes
                // which row it matches.
                return e => e.Cd_Nazione == Cd_Nazione && e.Cd_Provincia == Cd_Provincia;
            }
            
            public string ToResourceId(bool skipTenant = false) {
                // Encodes the two values in key order, and PK(ResourceId) decodes them back in the
                // same order.
                return ResourceId.Encode(new object[] { Cd_Nazione, Cd_Provincia });
            }
            
            public override string ToString() {
                // Joins the codes with a hyphen. For example, Cd_Nazione "XX" and Cd_Provincia
                // "YYY" give "XX-YYY".
                return Cd_Nazione.ToString() + "-" + Cd_Provincia.ToString();
            }
        }
    }
}
