/*
 * Adds primary-key lookups, mapped column properties, context attachment, cloning and a string
 * form to the partial LINQ to SQL entity CF. A lookup takes the key as a PK, an object array or a
 * Cd_CF string and builds a query from it. It can add a Dynamic LINQ where string and a
 * projection, then either returns the first materialized row or hands back an open data reader.
 * Each property setter compares against its backing field and raises PropertyChanging before the
 * write and PropertyChanged after it, and only for a real change. AttachToContext attaches the
 * entity and, for a pending insert, its related entities; Clone copies backing fields into a new
 * instance.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data.Linq.Mapping;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
public partial class CF : Tornenix.Sme.IEntity<Tornenix.Sme.QDM.ADB.CF>, Tornenix.Sme.IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Tornenix.Sme.IChangeTracker<Tornenix.Sme.QDM.ADB.CF> 
{
	//██ PK ███████████████████████████████████████████████████████████████████████
	//────────────────────────────────────────────────────────────────────────────
	public static Tornenix.Sme.QDM.ADB.CF FindByPK(DC dc, Tornenix.Sme.QDM.ADB.CF.PK pk, string extraWhere = null)
	{
		// Takes only Cd_CF from the key, because that one column is the whole primary key here.
		return Tornenix.Sme.QDM.ADB.CF.FindByPK(dc, pk.Cd_CF, extraWhere);
	}

	public static Tornenix.Sme.QDM.ADB.CF FindByPK(DC dc, object[] pk, string extraWhere = null)
	{
		// The object array is wrapped in a PK and then resolved through the PK overload, so the
		// array has to be in the form the PK constructor accepts.
		return Tornenix.Sme.QDM.ADB.CF.FindByPK(dc, new Tornenix.Sme.QDM.ADB.CF.PK(pk), extraWhere);
	}

	public static object FindByPK(DC dc, string projection, string Cd_CF, string extraWhere = null)
	{
		// Starts from the key query, so every filter and projection below narrows a query on this
		// single Cd_CF.
		System.Linq.IQueryable q = findByPK(dc, Cd_CF);

		if (extraWhere != null) q = q.Where(extraWhere);
		// The projection is wrapped in "new(...)" for Dynamic LINQ, so it must be a
		// comma-separated member list. Because the filter is applied before the projection,
		// extraWhere can refer to any member of the entity, projected or not.
		if (projection != null) q = q.Select("new(" + projection + ")");

		// Running the query means materializing into a list, and the cast works because both
		// entities and Dynamic LINQ projected objects are reference types. Without a projection
		// the items are CF entities; with one they are the dynamic projection objects.
		var res = ((System.Collections.Generic.IEnumerable<object>)q).ToList<object>();
		// A missing key, or an extraWhere that rules the row out, gives null rather than an
		// exception.
		if (res.Count == 0) return null;

		// Only the first element is returned; since the filter is on the primary key, at most one
		// row is expected.
		return res[0];
	}

	public static object FindByPK(DC dc, string projection, Tornenix.Sme.QDM.ADB.CF.PK pk, string extraWhere = null)
	{
		return Tornenix.Sme.QDM.ADB.CF.FindByPK(dc, projection, pk.Cd_CF, extraWhere);
	}

	public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return Tornenix.Sme.QDM.ADB.CF.FindByPK(dc, projection, new Tornenix.Sme.QDM.ADB.CF.PK(pks), extraWhere);
	}

	/// <summary>
	/// Builds the same query as the object-returning overload, but rows are streamed through a
	/// reader and not materialized. The caller owns the returned DbDataReader and must dispose it.
	/// </summary>
	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_CF, string extraWhere = null)
	{
		System.Linq.IQueryable q = findByPK(dc, Cd_CF);

		if (extraWhere != null) q = q.Where(extraWhere);
		if (projection != null) q = q.Select("new(" + projection + ")");

		// GetCommand turns the composed query into a database command, and ExecuteReader runs that
		// command on the context's connection.
		return dc.GetCommand(q).ExecuteReader();
	}

	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, Tornenix.Sme.QDM.ADB.CF.PK pk, string extraWhere = null)
	{
		return Tornenix.Sme.QDM.ADB.CF.FindByPK1(dc, projection, pk.Cd_CF, extraWhere);
	}

	/// <summary>
	/// Wraps the array in a PK and delegates to the PK overload of FindByPK1.
	/// </summary>
	public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		return Tornenix.Sme.QDM.ADB.CF.FindByPK1(dc, projection, new Tornenix.Sme.QDM.ADB.CF.PK(pks), extraWhere);
	}

	//██ get/set ██████████████████████████████████████████████████████████████████

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 7
	, Description = @"Codice cliente/fornitore."
    , CheckName = "CK_CF_Cd_CF"
	, CheckExpr = @"([Cd_CF]<>'' AND (left([Cd_CF],(1))='C' OR left([Cd_CF],(1))='F'))"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CF
	{
		// A null backing field reads as an empty string, so callers never see null for the key.
		get
		{
			return this._Cd_CF ?? string.Empty;
		}
		set
		{
			// Null is normalized to empty before the comparison, so assigning null to an empty key
			// raises no change events. The database check rejects an empty code and requires the
			// first character to be C or F, for example "C000123" or "F000045".
			value = value ?? string.Empty;
			if ((this._Cd_CF != value))
			{
				this.SendPropertyChanging();
				this._Cd_CF = value;
				this.SendPropertyChanged("Cd_CF");
			}
		}
	}

	/// <summary>
	/// Excluded from Newtonsoft JSON serialization, though it is still a mapped xml column.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore]
	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = -1
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public System.Xml.Linq.XElement Attributi
	{
		get
		{
			return this._Attributi;
		}
		set
		{
			// XElement is compared by reference here, so editing the existing element in place
			// raises no change notifications; only assigning a different instance, or null, does.
			if ((this._Attributi != value))
			{
				this.SendPropertyChanging();
				this._Attributi = value;
				this.SendPropertyChanged("Attributi");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 11
	)]
	[System.Data.Linq.Mapping.Column(Storage="_BicCode", DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string BicCode
	{
		get
		{
			return this._BicCode;
		}
		set
		{
			if ((this._BicCode != value))
			{
				this.SendPropertyChanging();
				this._BicCode = value;
				this.SendPropertyChanged("BicCode");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 10
	)]
	[System.Data.Linq.Mapping.Column(Storage="_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string CAP
	{
		get
		{
			return this._CAP;
		}
		set
		{
			// The value is normalized with NullSafeTrimEnd before the comparison, so the
			// comparison and the stored field both use the normalized form.
			value = value.NullSafeTrimEnd();
			if ((this._CAP != value))
			{
				this.SendPropertyChanging();
				this._CAP = value;
				this.SendPropertyChanged("CAP");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 10
	, ExpressionTSQL = "(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(6),(10)) else '' end,''))"
	, ExpressionTS="(((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\") ? ((({0}.Iban.trimEnd()).left(2) === \"IT\" || ({0}.Iban.trimEnd()).left(2) === \"SM\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\") : \"\")"
	, DepOnColums="Iban"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_AbiCab", DbType="varchar(10) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
	public string Cd_AbiCab
	{
		// Read-only and computed from Iban on every read, not from _Cd_AbiCab; the database fills
		// the column itself, which LINQ to SQL syncs back because of IsDbGenerated and AutoSync.
		// The T-SQL expression takes 10 characters from position 6 when Iban starts with IT or SM,
		// and returns empty otherwise. Example: "IT00A1234554321000000000001" gives "1234554321",
		// and "DE44..." gives "". The TypeScript form subtracts 1 because JavaScript substring is
		// zero-based; the getter passes the same 6 and 10 as the T-SQL expression.
		get
		{
			// Non-matching prefixes give string.Empty, and the final coalesce keeps the result
			// non-null to match the Not Null column.
			return (sf.OR(sf.EQ(sf.Left(this.Iban, 2), "IT"), sf.EQ(sf.Left(this.Iban, 2), "SM")).IsTrue() ? sf.Substring(this.Iban, 6, 10) : string.Empty) ?? string.Empty;
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 6
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_AE_Atecofin", DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_AE_Atecofin
	{
		get
		{
			return this._Cd_AE_Atecofin;
		}
		set
		{
			if ((this._Cd_AE_Atecofin != value))
			{
				this.SendPropertyChanging();
				this._Cd_AE_Atecofin = value;
				this.SendPropertyChanged("Cd_AE_Atecofin");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 2
	, VEName="AE_NaturaGiuridica"
	, VEOtherKey="Cd_AE_NaturaGiuridica"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_AE_NaturaGiuridica", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_AE_NaturaGiuridica
	{
		get
		{
			return this._Cd_AE_NaturaGiuridica;
		}
		set
		{
			// Setting the foreign-key code after the related AE_NaturaGiuridica reference has been
			// loaded or assigned throws, as LINQ to SQL does, so the code and the reference cannot
			// disagree; change the association instead.
			if ((this._Cd_AE_NaturaGiuridica != value))
			{
				if (this._Ref_AE_NaturaGiuridica.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Cd_AE_NaturaGiuridica = value;
				this.SendPropertyChanged("Cd_AE_NaturaGiuridica");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 3
	, Description = @"Codice Agente associato al cliente/fornitore"
	, VEName="Agente"
	, VEOtherKey="Cd_Agente"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_Agente_1", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_Agente_1
	{
		get
		{
			return this._Cd_Agente_1;
		}
		set
		{
			// Same foreign-key guard as the other codes, against the first Agente reference.
			// Cd_Agente_2 points at the same Agente table through its own separate reference.
			if ((this._Cd_Agente_1 != value))
			{
				if (this._Ref_Agente_1.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Cd_Agente_1 = value;
				this.SendPropertyChanged("Cd_Agente_1");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 3
	, VEName="Agente"
	, VEOtherKey="Cd_Agente"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_Agente_2", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_Agente_2
	{
		get
		{
			return this._Cd_Agente_2;
		}
		set
		{
			// Guards against the second Agente reference only, so each agent slot can be changed
			// independently while the other's reference is loaded.
			if ((this._Cd_Agente_2 != value))
			{
				if (this._Ref_Agente_2.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Cd_Agente_2 = value;
				this.SendPropertyChanged("Cd_Agente_2");
			}
		}
	}

	[global::Tornenix.Sme.Core.DataModels.ColumnEx(
	  Length = 3
	, VEName="Aliquota"
	, VEOtherKey="Cd_Aliquota"
	)]
	[System.Data.Linq.Mapping.Column(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_Aliquota
	{
		get
		{
			return this._Cd_Aliquota;
		}
		set
		{
			if ((this._Cd_Aliquota != value))
			{
				// Throws if the Aliquota reference has already been loaded or assigned; otherwise
				// it updates the code and raises the usual change events.
				if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging();
				this._Cd_Aliquota = value;
				this.SendPropertyChanged("Cd_Aliquota");
			}
		}
	}

	//██ fn_AttachToContext ███████████████████████████████████████████████████████
	public void AttachToContext(DC dc)
	{
		// The check comes before any attach, so a context with deferred loading on is rejected
		// with nothing attached. The message, in Italian, says that saving the ViewModel needs a
		// DataContext with DeferredLoadingEnabled=false.
		if (dc.DeferredLoadingEnabled) throw new System.Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

		// The parent is attached first, and only then does the code read its change action and
		// attach the related entities.
		dc.AttachEntity(this);
		
		// Related entities are cascaded only when this entity is a pending insert. For an update
		// or delete, only this entity is attached, and any children must be attached by the
		// caller.
		if(this._ChangeTracker.ChangeAction==System.Data.Linq.ChangeAction.Insert)
		{
			// The single extension entity is optional, so it is attached only when one is present;
			// each collection below attaches every member it holds.
			if (Ext_RAAnagrafe!=null)
				Ext_RAAnagrafe.AttachToContext(dc);
			Set_Agente_For.ForEach(e=>e.AttachToContext(dc));
			Set_ARCodCF.ForEach(e=>e.AttachToContext(dc));
			Set_ARLotto.ForEach(e=>e.AttachToContext(dc));
			Set_AROther.ForEach(e=>e.AttachToContext(dc));
			Set_CF_Fatt.ForEach(e=>e.AttachToContext(dc));
			Set_CFDest.ForEach(e=>e.AttachToContext(dc));
			Set_CFEsenzione.ForEach(e=>e.AttachToContext(dc));
			Set_CFPeriodoEscluso.ForEach(e=>e.AttachToContext(dc));
			Set_CFSede.ForEach(e=>e.AttachToContext(dc));
			Set_CGCausaleAuto.ForEach(e=>e.AttachToContext(dc));
			Set_CGMovR.ForEach(e=>e.AttachToContext(dc));
			Set_CGMovT.ForEach(e=>e.AttachToContext(dc));
			Set_CGMovT_BL.ForEach(e=>e.AttachToContext(dc));
			Set_CGOver3000R.ForEach(e=>e.AttachToContext(dc));
			Set_CSMov.ForEach(e=>e.AttachToContext(dc));
			Set_CSMovimento.ForEach(e=>e.AttachToContext(dc));
			Set_DOCommessa.ForEach(e=>e.AttachToContext(dc));
			Set_DORig.ForEach(e=>e.AttachToContext(dc));
			Set_DOSottoCommessa.ForEach(e=>e.AttachToContext(dc));
			Set_DOTes.ForEach(e=>e.AttachToContext(dc));
			Set_DOTes_Fatt.ForEach(e=>e.AttachToContext(dc));
			Set_Intra.ForEach(e=>e.AttachToContext(dc));
			Set_LSSCCFARGruppo.ForEach(e=>e.AttachToContext(dc));
			Set_Operatore.ForEach(e=>e.AttachToContext(dc));
			Set_OperatoreCF.ForEach(e=>e.AttachToContext(dc));
			Set_PRRisorsa.ForEach(e=>e.AttachToContext(dc));
			Set_RAEnasarco.ForEach(e=>e.AttachToContext(dc));
			Set_RAMovT.ForEach(e=>e.AttachToContext(dc));
			Set_SC.ForEach(e=>e.AttachToContext(dc));
			Set_VBCliente.ForEach(e=>e.AttachToContext(dc));
		}
	}

	//██ fn_Clone █████████████████████████████████████████████████████████████
	/// <summary>
	/// fn_Clone: clone the values of the current record in a new record.
	/// </summary>
	public Tornenix.Sme.QDM.ADB.CF Clone()
	{
		// Backing fields are assigned directly, so no setter runs: no change events, no null or
		// trim normalization, and no foreign-key guard. Association references, related
		// collections and the change tracker are not copied. Reference values such as the
		// Attributi XElement are shared with the source, and the primary key and _Ts are copied as
		// they are.
		return new Tornenix.Sme.QDM.ADB.CF()
		{
			_Cd_CF = this._Cd_CF,
			_Attributi = this._Attributi,
			_BicCode = this._BicCode,
			_CAP = this._CAP,
			_Cd_AbiCab = this._Cd_AbiCab,
			_Cd_AE_Atecofin = this._Cd_AE_Atecofin,
			_Cd_AE_NaturaGiuridica = this._Cd_AE_NaturaGiuridica,
			_Cd_Agente_1 = this._Cd_Agente_1,
			_Cd_Agente_2 = this._Cd_Agente_2,
			_Cd_Aliquota = this._Cd_Aliquota,
			_Cd_CACda = this._Cd_CACda,
			_Cd_CF_Fatt = this._Cd_CF_Fatt,
			_Cd_CFClasse1 = this._Cd_CFClasse1,
			_Cd_CFClasse2 = this._Cd_CFClasse2,
			_Cd_CFClasse3 = this._Cd_CFClasse3,
			_Cd_CFGruppo1 = this._Cd_CFGruppo1,
			_Cd_CFGruppo2 = this._Cd_CFGruppo2,
			_Cd_CFGruppo3 = this._Cd_CFGruppo3,
			_Cd_CFSettore = this._Cd_CFSettore,
			_Cd_CFStato = this._Cd_CFStato,
			_Cd_CFZona = this._Cd_CFZona,
			_Cd_CGConto_Banca = this._Cd_CGConto_Banca,
			_Cd_CGConto_Mastro = this._Cd_CGConto_Mastro,
			_Cd_CGConto_Merce = this._Cd_CGConto_Merce,
			_Cd_DOPorto = this._Cd_DOPorto,
			_Cd_DOSped = this._Cd_DOSped,
			_Cd_DOVettore = this._Cd_DOVettore,
			_Cd_F24Comune = this._Cd_F24Comune,
			_Cd_IntraConsegna = this._Cd_IntraConsegna,
			_Cd_IntraTransazione = this._Cd_IntraTransazione,
			_Cd_IntraTrasporto = this._Cd_IntraTrasporto,
			_Cd_LS_1 = this._Cd_LS_1,
			_Cd_LS_2 = this._Cd_LS_2,
			_Cd_Nazione = this._Cd_Nazione,
			_Cd_Nazione_Destinazione = this._Cd_Nazione_Destinazione,
			_Cd_Nazione_Origine = this._Cd_Nazione_Origine,
			_Cd_Nazione_Provenienza = this._Cd_Nazione_Provenienza,
			_Cd_NazioneProvincia = this._Cd_NazioneProvincia,
			_Cd_PG = this._Cd_PG,
			_Cd_Provincia = this._Cd_Provincia,
			_Cd_Provincia_Destinazione = this._Cd_Provincia_Destinazione,
			_Cd_Provincia_Origine = this._Cd_Provincia_Origine,
			_Cd_SL = this._Cd_SL,
			_Cd_VL = this._Cd_VL,
			_Cellulare = this._Cellulare,
			_Cellulare2 = this._Cellulare2,
			_Cliente = this._Cliente,
			_CodiceFiscale = this._CodiceFiscale,
			_Condominio = this._Condominio,
			_ConsumatoreFinale = this._ConsumatoreFinale,
			_ContoCorrente = this._ContoCorrente,
			_Descrizione = this._Descrizione,
			_Elenchi = this._Elenchi,
			_Email = this._Email,
			_Email_Amministrazione = this._Email_Amministrazione,
			_Email_UffAcquisti = this._Email_UffAcquisti,
			_Email_UffVendite = this._Email_UffVendite,
			_EmailPEC = this._EmailPEC,
			_EntePubblico = this._EntePubblico,
			_EsclusoOver3000 = this._EsclusoOver3000,
			_EsclusoSpesometro = this._EsclusoSpesometro,
			_EvtnInfo = this._EvtnInfo,
			_Fax = this._Fax,
			_Fax2 = this._Fax2,
			_Fido = this._Fido,
			_Fornitore = this._Fornitore,
			_HistoryData = this._HistoryData,
			_Iban = this._Iban,
			_Id_Lingua = this._Id_Lingua,
			_Indirizzo = this._Indirizzo,
			_IvaSospesa = this._IvaSospesa,
			_Localita = this._Localita,
			_Note_CF = this._Note_CF,
			_NoteXML = this._NoteXML,
			_NRea = this._NRea,
			_Obsoleto = this._Obsoleto,
			_PartitaIva = this._PartitaIva,
			_PdAbilita = this._PdAbilita,
			_PdBrk4Agente_1 = this._PdBrk4Agente_1,
			_PdBrk4Agente_2 = this._PdBrk4Agente_2,
			_PdBrk4ClienteFornitore = this._PdBrk4ClienteFornitore,
			_PdBrk4DestinazioneDiversa = this._PdBrk4DestinazioneDiversa,
			_PdBrk4DocumentoPrelevato = this._PdBrk4DocumentoPrelevato,
			_PdBrk4Pagamento = this._PdBrk4Pagamento,
			_PdBrk4SedeAmministrativa = this._PdBrk4SedeAmministrativa,
			_PdBrk4Zona = this._PdBrk4Zona,
			_PdInt4ClienteFatturazione = this._PdInt4ClienteFatturazione,
			_PdPriorita = this._PdPriorita,
			_PersDaContattare = this._PersDaContattare,
			_PersDaContattare2 = this._PersDaContattare2,
			_ProceduraConcorsuale = this._ProceduraConcorsuale,
			_Provvigione = this._Provvigione,
			_Ricarica = this._Ricarica,
			_Ritenuta = this._Ritenuta,
			_SCGiornoFisso1 = this._SCGiornoFisso1,
			_SCGiornoFisso2 = this._SCGiornoFisso2,
			_SCGiornoFisso3 = this._SCGiornoFisso3,
			_Sconto = this._Sconto,
			_SpeseBolli = this._SpeseBolli,
			_SpeseIncasso = this._SpeseIncasso,
			_Telefono = this._Telefono,
			_Telefono2 = this._Telefono2,
			_TipoCF = this._TipoCF,
			_TipoDitta = this._TipoDitta,
			_TipoFattura = this._TipoFattura,
			_UE = this._UE,
			_Url = this._Url,
			_Ts = this._Ts
		};
	}

	//██ fn_ToString ██████████████████████████████████████████████████████████████
	public override string ToString()
	{
		// Shows only the key, for example "CF(Cd_CF: C000123)". It reads the raw field, so a null
		// key appears as empty text.
		return String.Format("CF(Cd_CF: {0})", _Cd_CF);
	}
}
}
