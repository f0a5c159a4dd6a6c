/*
 * Defines the CGMovT data entity, identified by the single integer key Id_CGMovT. Its constructor
 * fills every field with a default, then derives Cd_AbiCab, Provvisorio and UE from values that
 * are already set, and creates the empty reference and collection holders. Static helpers turn a
 * key into a query, look up one row as an entity, as a projected object or as an open
 * SqlDataReader, and build filters from the key. AttachToContext attaches the entity to a DC, and
 * then its loaded child collections, before a save.
 */
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM {
	public partial class CGMovT: DbmEntity, ISqlIdentity {
		
		/// <summary>
		/// Field defaults come first because the three derived values below read some of them, such
		/// as ProvvisorioDaDocumento and TipoFattura.
		/// </summary>
		public CGMovT() {
			this.ChangeTracker = new ChangeTracker();
			this.AbbuonoE = Decimal.Zero;
			this.AbbuonoV = Decimal.Zero;
			this.AccontoE = Decimal.Zero;
			this.AccontoV = Decimal.Zero;
			this.AutoFattura = false;
			this.BollaDoganale = false;
			this.Cambio = Decimal.One;
			// The causal code starts as three spaces, not as an empty string.
			this.Cd_CGCausale = "   ";
			this.CGCorrispondenzaIvaMerce = false;
			this.Compensazione = false;
			this.ConsumatoreFinale = false;
			this.Corrispettivo = "0";
			this.Decimali = 2;
			this.DF_Escluso = false;
			this.DocumentoRiepilogativo = false;
			this.DtReg = DateTime.Now;
			this.EsclusoSpesometro = 0;
			this.ImponibileE = Decimal.Zero;
			this.ImponibileV = Decimal.Zero;
			this.ImportoE = Decimal.Zero;
			this.ImportoV = Decimal.Zero;
			this.IvaMargine = false;
			this.IvaNonEsposta = false;
			this.IvaSospesa = false;
			this.IvaSplit = false;
			this.NoLiquidazione = false;
			this.NPagGiornale = 0;
			this.NRigaDef = 0;
			this.NRigaRgIva = 0;
			this.Omaggio_IE = Decimal.Zero;
			this.Omaggio_IV = Decimal.Zero;
			this.Omaggio_ME = Decimal.Zero;
			this.Omaggio_MV = Decimal.Zero;
			this.Os_Exported = false;
			this.Provvigione_1 = String.Empty;
			this.Provvigione_2 = String.Empty;
			this.ProvvisorioDaDocumento = false;
			this.Reserved_1 = "0000000000";
			this.Ritenuta = false;
			this.ScontoE = Decimal.Zero;
			this.ScontoV = Decimal.Zero;
			this.SezioneIva = false;
			this.Sp_Exported = false;
			this.TipoCausale = String.Empty;
			this.TipoFattura = 0;
			this.TipoMovimento = String.Empty;
			this.TotAvereE = Decimal.Zero;
			this.TotAvereV = Decimal.Zero;
			this.TotDareE = Decimal.Zero;
			this.TotDareV = Decimal.Zero;
			this.TotIndE = Decimal.Zero;
			this.TotIndV = Decimal.Zero;
			this.TotIvaE = Decimal.Zero;
			this.TotIvaRCE = Decimal.Zero;
			this.TotIvaRCV = Decimal.Zero;
			this.TotIvaSPE = Decimal.Zero;
			this.TotIvaSPV = Decimal.Zero;
			this.TotIvaV = Decimal.Zero;
			this.ValProvvigioneE_1 = Decimal.Zero;
			this.ValProvvigioneE_2 = Decimal.Zero;
			this.ValProvvigioneV_1 = Decimal.Zero;
			this.ValProvvigioneV_2 = Decimal.Zero;
			// Computed once, from whatever Iban holds while the constructor runs; a later change
			// to Iban does not update Cd_AbiCab here. When sf.Left(Iban,2) is "SM" or "IT", the
			// value is sf.Substring(Iban,6,10); otherwise it is null.
			this.Cd_AbiCab = (
				(sf.Left(this.Iban,2) == "SM" || sf.Left(this.Iban,2) == "IT")
				? sf.Substring(this.Iban,6,10)
				: default(String));
			// This works out to ProvvisorioDaDocumento OR Cd_Simulazione != null.
			// ProvvisorioDaDocumento was set to false above, so at construction the result depends
			// only on Cd_Simulazione: null gives false, and any value gives true.
			this.Provvisorio = (
				!this.ProvvisorioDaDocumento
				&& Cd_Simulazione == default(String)
			) == false;
			// This is simply TipoFattura == 1. TipoFattura was set to 0 above, so UE starts false;
			// for example, 0 == 1 is false, and false != false is false.
			this.UE = (
				TipoFattura == 1
			) != false;
			// Each single-target relation starts as an empty EntityRef with no target assigned.
			this._Ref_Agente_1
				= default(EntityRef<global::Tornenix.ERP.DBM.Agente>);
			this._Ref_Agente_2
				= default(EntityRef<global::Tornenix.ERP.DBM.Agente>);
			this._Ref_CGConto_Banca
				= default(EntityRef<global::Tornenix.ERP.DBM.Banca>);
			this._Ref_CF
				= default(EntityRef<global::Tornenix.ERP.DBM.CF>);
			this._Ref_CF_BL
				= default(EntityRef<global::Tornenix.ERP.DBM.CF>);
			this._Ref_CGCausale
				= default(EntityRef<global::Tornenix.ERP.DBM.CGCausale>);
			this._Ref_CGConto
				= default(EntityRef<global::Tornenix.ERP.DBM.CGConto>);
			this._Ref_CGEsercizio_R
				= default(EntityRef<global::Tornenix.ERP.DBM.CGEsercizio>);
			this._Ref_CGEsercizio_S
				= default(EntityRef<global::Tornenix.ERP.DBM.CGEsercizio>);
			this._Ref_CGLiqIva
				= default(EntityRef<global::Tornenix.ERP.DBM.CGLiqIva>);
			this._Ref_CGMovT_P
				= default(EntityRef<global::Tornenix.ERP.DBM.CGMovT>);
			this._Ref_CGRegistro
				= default(EntityRef<global::Tornenix.ERP.DBM.CGRegistro>);
			this._Ref_CN
				= default(EntityRef<global::Tornenix.ERP.DBM.CN>);
			this._Ref_DOTes
				= default(EntityRef<global::Tornenix.ERP.DBM.DOTes>);
			this._Ref_PG
				= default(EntityRef<global::Tornenix.ERP.DBM.PG>);
			this._Ref_ReverseCharge
				= default(EntityRef<global::Tornenix.ERP.DBM.ReverseCharge>);
			this._Ref_Simulazione
				= default(EntityRef<global::Tornenix.ERP.DBM.Simulazione>);
			this._Ref_VL
				= default(EntityRef<global::Tornenix.ERP.DBM.VL>);
			// Each child collection is an EntitySet that calls the given attach method when an
			// entity is added and the detach method when one is removed.
			this._Set_BUMov
				= new EntitySet<global::Tornenix.ERP.DBM.BUMov>(attach_BUMov, detach_BUMov);
			this._Set_CGDatiFatturaR
				= new EntitySet<global::Tornenix.ERP.DBM.CGDatiFatturaR>(attach_CGDatiFatturaR, detach_CGDatiFatturaR);
			this._Set_CGMovR
				= new EntitySet<global::Tornenix.ERP.DBM.CGMovR>(attach_CGMovR, detach_CGMovR);
			// This collection holds CGMovT rows, so the entity can have children of its own type,
			// which AttachToContext walks through recursively.
			this._Set_CGMovT_P
				= new EntitySet<global::Tornenix.ERP.DBM.CGMovT>(attach_CGMovT_P, detach_CGMovT_P);
			this._Set_CGMovT_NumProt
				= new EntitySet<global::Tornenix.ERP.DBM.CGMovT_NumProt>(attach_CGMovT_NumProt, detach_CGMovT_NumProt);
			this._Set_CRImpTInc
				= new EntitySet<global::Tornenix.ERP.DBM.CRImpT>(attach_CRImpTInc, detach_CRImpTInc);
			this._Set_CRImpTIva
				= new EntitySet<global::Tornenix.ERP.DBM.CRImpT>(attach_CRImpTIva, detach_CRImpTIva);
			this._Set_CRImpTVen
				= new EntitySet<global::Tornenix.ERP.DBM.CRImpT>(attach_CRImpTVen, detach_CRImpTVen);
			this._Set_CSMov
				= new EntitySet<global::Tornenix.ERP.DBM.CSMov>(attach_CSMov, detach_CSMov);
			this._Set_CSMovimento
				= new EntitySet<global::Tornenix.ERP.DBM.CSMovimento>(attach_CSMovimento, detach_CSMovimento);
			this._Set_F24CreditiDebitiUtilizzo
				= new EntitySet<global::Tornenix.ERP.DBM.F24CreditiDebitiUtilizzo>(attach_F24CreditiDebitiUtilizzo, detach_F24CreditiDebitiUtilizzo);
			this._Set_F24Delega
				= new EntitySet<global::Tornenix.ERP.DBM.F24Delega>(attach_F24Delega, detach_F24Delega);
			this._Set_GPIstanzaAttivita
				= new EntitySet<global::Tornenix.ERP.DBM.GPIstanzaAttivita>(attach_GPIstanzaAttivita, detach_GPIstanzaAttivita);
			this._Set_Intra
				= new EntitySet<global::Tornenix.ERP.DBM.Intra>(attach_Intra, detach_Intra);
			this._Set_Provvigione
				= new EntitySet<global::Tornenix.ERP.DBM.Provvigione>(attach_Provvigione, detach_Provvigione);
			this._Set_RAMovT
				= new EntitySet<global::Tornenix.ERP.DBM.RAMovT>(attach_RAMovT, detach_RAMovT);
			this._Set_RBRig
				= new EntitySet<global::Tornenix.ERP.DBM.RBRig>(attach_RBRig, detach_RBRig);
			this._Set_SC
				= new EntitySet<global::Tornenix.ERP.DBM.SC>(attach_SC, detach_SC);
			this._Set_VBSconT_Incasso
				= new EntitySet<global::Tornenix.ERP.DBM.VBSconT>(attach_VBSconT_Incasso, detach_VBSconT_Incasso);
			this._Set_VBSconT_Vendita
				= new EntitySet<global::Tornenix.ERP.DBM.VBSconT>(attach_VBSconT_Vendita, detach_VBSconT_Vendita);
		}

		/// <summary>
		/// Chains to the default constructor, so every default is in place before the key is
		/// assigned.
		/// </summary>
		public CGMovT(int id_CGMovT) : this() {
			this.Id_CGMovT = id_CGMovT;
		}

		/// <summary>
		/// Each read builds a new PK from the current Id_CGMovT. The key has one column only, so it
		/// is kept out of JSON.
		/// </summary>
		[Newtonsoft.Json.JsonIgnoreAttribute]
		public override IPK IPK {
			get { return new PK(this.Id_CGMovT);}
		}

		[Newtonsoft.Json.JsonIgnoreAttribute]
		public PK PK1 {
			get { return new PK(this.Id_CGMovT);}
		}

		[Newtonsoft.Json.JsonIgnoreAttribute]
		public override object[] PKAsObjectArray {
			get { return new object[] {
				this.Id_CGMovT
			};}
		}

		[Newtonsoft.Json.JsonIgnoreAttribute]
		public override string[] PKAsSqlLiteralArray {
			get {return new string[] {
				this.Id_CGMovT.ToSqlLiteral()
			};}
		}

		/// <summary>
		/// The PK is built from the resource id with a null DC, so no context is involved in making
		/// the filter string.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter=null) {
			return (new PK(resourceId, (DC)null)).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds the key filter as an expression tree, ready to pass to a LINQ Where.
		/// </summary>
		public static Expression<Func<CGMovT, bool>> PkToWhere(object[] pks) {
			return (new PK(pks, (DC)null)).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query that matches on the key. Nothing runs against the database
		/// until a caller enumerates it.
		/// </summary>
		static IQueryable<CGMovT> findByPK(DC dc, int Id_CGMovT) {
			return from e in dc.CGMovT
				where 
				e.Id_CGMovT == Id_CGMovT
				select e;
		}
	
		/// <summary>
		/// The optional extraWhere is a dynamic-LINQ condition string added after the key test.
		/// Returns null when no row passes both the key test and the extra condition.
		/// </summary>
		public static CGMovT FindByPK(DC dc, int Id_CGMovT, string extraWhere = null) {
			var qry = findByPK(dc, Id_CGMovT);
			if (extraWhere != null) qry = qry.Where(extraWhere);
			return qry.FirstOrDefault();
		}

		public static CGMovT FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc,
				Id_CGMovT: pk.Id_CGMovT, extraWhere: extraWhere
			);
		}
		
		/// <summary>
		/// The key values are turned into a PK with this dc, then the lookup goes through the PK
		/// overload.
		/// </summary>
		public static CGMovT FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, (new PK(pks, dc)), extraWhere);
		}
		
		/// <summary>
		/// Returns null when no row matches. extraWhere is applied before the Select, so it can
		/// name any member of CGMovT, projected or not.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGMovT, string extraWhere = null) {
			IQueryable qry = findByPK(dc, Id_CGMovT);
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			if (projection != null) {
				// The projection text is wrapped as new(...). For example, "Id_CGMovT, DtReg"
				// yields an object with those two members. A null projection returns the CGMovT
				// entity itself.
				qry = qry.Select("new(" + projection + ")");
			}
			// ToList materializes the matching rows before FirstOrDefault picks the first one.
			return qry.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection,
					Id_CGMovT: pk.Id_CGMovT,
					extraWhere: extraWhere
			);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, (new PK(pks, dc)), extraWhere);
		}

		/// <summary>
		/// The returned SqlDataReader is open, and the caller must dispose it. It is built from the
		/// same query as the object overload: extraWhere first, then the projection.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGMovT, string extraWhere = null) {
			IQueryable qry = findByPK(dc, Id_CGMovT);
			if (extraWhere != null) {
				qry = qry.Where(extraWhere);
			}
			if (projection != null) {
				qry = qry.Select("new(" + projection + ")");
			}
			#pragma warning disable 618
			// The query is turned into an SqlCommand and executed, so the caller reads raw rows
			// instead of materialized objects.
			return dc.GetSqlCommand(qry)
				.ExecReader();
			#pragma warning restore 618
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection,
					Id_CGMovT: pk.Id_CGMovT,
					extraWhere: extraWhere
			);
		}

		/// <summary>
		/// Same lookup as the PK overload of FindByPK1; the key values are first turned into a PK
		/// with this dc.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, (new PK(pks, dc)), extraWhere);
		}

		/// <summary>
		/// Must be called with a DC whose deferred loading is off; otherwise it throws before
		/// anything is attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// The entity itself is attached first, and its children afterwards.
			base.AttachToContext((DataContext)dc);
			// Children are skipped when attachChildren is false or when this entity is pending
			// insert. Each child is attached with attachChildren true, so the walk goes on down
			// through every level of loaded descendants, including nested CGMovT rows in
			// Set_CGMovT_P.
			if (attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert)) {
				// Your ForeignKeys (One-to-Many) [Sets]: 
				foreach (var set in this.Set_BUMov) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CGDatiFatturaR) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CGMovR) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CGMovT_P) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CGMovT_NumProt) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CRImpTInc) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CRImpTIva) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CRImpTVen) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CSMov) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_CSMovimento) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_F24CreditiDebitiUtilizzo) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_F24Delega) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_GPIstanzaAttivita) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_Intra) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_Provvigione) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_RAMovT) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_RBRig) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_SC) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_VBSconT_Incasso) {
					set.AttachToContext(dc, true);
				}
				foreach (var set in this.Set_VBSconT_Vendita) {
					set.AttachToContext(dc, true);
				}
			}
		}
	}


}
