-- The company database's (ADB_<ditta>) table that the PelsaVex site reads at every request: the files of the virtual
-- file system (PelsaVex.BaseLayer.DranotraVirtualFilesystem), served before those of the site folder and seeded at its
-- first use; their content is read and written as bytes (UTF-8 text).
Create Table xVirtualFilesystem (
	VirtualPath VarChar(400) Not Null Primary Key,
	FileContent VarBinary(Max) Null,
	TimeUpd DateTime Not Null Default GetDate()
)

-- Customers and suppliers: the columns that WebServiceDemo's (011) CustomersCrud and CustomersService list, and the type
-- (C customer, F supplier) by which LogisticaFashion (006) chooses them.
Create Table CF (
	Cd_CF VarChar(20) Not Null Primary Key,
	Descrizione VarChar(80) Null,
	TipoCF Char(1) Null
)

-- The AWF browsers (002): each browser's definition (its entity, fixed filter and order) and its standard columns.
Create Table aad.Browser (
	BrwName VarChar(50) Not Null Primary Key,
	Custom Bit Not Null Default 0,
	License VarChar(50) Null,
	Caption VarChar(80) Null,
	FixedWhere VarChar(Max) Null,
	OrderBy VarChar(200) Null
)
Create Table aad.BrowserItem (
	Id_BrowserItem Int Identity Primary Key,
	BrwName VarChar(50) Not Null,
	DataField VarChar(200) Not Null,
	Caption VarChar(80) Not Null,
	Width SmallInt Not Null,
	Sortable Bit Not Null,
	FilterMode SmallInt Not Null,
	ColOrder SmallInt Not Null,
	FormatMask VarChar(50) Not Null,
	TextAlign TinyInt Not Null,
	Monospace Bit Not Null,
	Custom Bit Not Null,
	Selectable Bit Not Null Default 1,
	Selected Bit Not Null,
	Unique (BrwName, DataField)
)

-- LogisticaFashion (006), in the columns its pages read: items (AR), their aliases, units of measure and lots; warehouses
-- (MG) and their locations; document types (Do) and the types each takes rows from (DODOPrel); documents (DoTes) and their
-- rows (DoRig); the transport, carrier, shipping, delivery terms and appearance of a shipping document; ConfigData the
-- shared settings (BaseSharedSettings) and asys.SessionData the picking lists being made (the model store). Stock is read
-- through the function MGGiacEx, the company database's own, which is not here.
Create Table AR (Cd_AR VarChar(20) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table ARAlias (Cd_AR VarChar(20) Not Null, Alias VarChar(20) Not Null Primary Key, Riga Int Not Null)
Create Table ARARMisura (Cd_AR VarChar(20) Not Null, Cd_ARMisura VarChar(2) Not Null, UMFatt Numeric(18, 8) Not Null Default 1,
	DefaultMisura Bit Not Null Default 0, Riga Int Not Null Default 1, Primary Key (Cd_AR, Cd_ARMisura))
Create Table ARLotto (Cd_AR VarChar(20) Not Null, Cd_ARLotto VarChar(20) Not Null, Descrizione VarChar(80) Null, Primary Key (Cd_AR, Cd_ARLotto))
Create Table MG (Cd_MG VarChar(5) Not Null Primary Key, Descrizione VarChar(80) Null, NoteMG VarChar(Max) Null)
Create Table MGUbicazione (Cd_MG VarChar(5) Not Null, Cd_MGUbicazione VarChar(20) Not Null, Descrizione VarChar(80) Null,
	Primary Key (Cd_MG, Cd_MGUbicazione))
Create Table Do (Cd_Do VarChar(3) Not Null Primary Key, Descrizione VarChar(80) Null, TipoDocumento Char(1) Not Null,
	CliFor Char(1) Not Null, xLogisticaAbilitaDDOperatore Bit Not Null Default 0)
Create Table DODOPrel (Cd_DO VarChar(3) Not Null, Cd_DO_Prelevabile VarChar(3) Not Null, Primary Key (Cd_DO, Cd_DO_Prelevabile))
Create Table DoTes (Id_DoTes Int Identity(1, 1) Not Null Primary Key, Cd_Do VarChar(3) Not Null, NumeroDoc Int Not Null,
	DataDoc DateTime Not Null, Cd_CF VarChar(20) Not Null, RigheMerceEvadibili Int Not Null Default 0)
Create Table DoRig (Id_DoRig Int Identity(1, 1) Not Null Primary Key, Id_DoTes Int Not Null, Cd_AR VarChar(20) Null,
	Qta Numeric(18, 8) Not Null Default 0, QtaEvadibile Numeric(18, 8) Not Null Default 0,
	FattoreToUM1 Numeric(18, 8) Not Null Default 1, Cd_MG_A VarChar(5) Null)
Create Table DoTrasporto (Cd_DoTrasporto VarChar(3) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table DoVettore (Cd_DoVettore VarChar(7) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table DoSped (Cd_DoSped VarChar(3) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table DoPorto (Cd_DoPorto VarChar(3) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table DoAspBene (Cd_DoAspBene VarChar(3) Not Null Primary Key, Descrizione VarChar(80) Null)
Create Table ConfigData (Ud_ConfigData UniqueIdentifier Not Null Primary Key, DataTAG VarChar(256) Not Null, DataXML Xml Null)
Create Table asys.SessionData (Id_Operatore Int Not Null, AreaName VarChar(100) Not Null, Terminale VarChar(100) Not Null,
	AreaInfo VarChar(255) Not Null, IndexCol Int Not Null, Data VarBinary(Max) Null, LastAccess DateTime Not Null Default GetDate())

-- Articoli and B2C (016), in the columns their models read: the items (AR) with their notes, shop description and stock,
-- shop category, brand, groups, classes, VAT codes, discount, stock levels and lots, and the row version of each change (ts);
-- the brands (ARMarca); the shop's categories with the number of their items and subcategories (langARCategoriaEx); the
-- items' pictures (ARImgWeb).
Alter Table AR Add Note_AR VarChar(Max) Null, WebDescrizione VarChar(Max) Null, WebGiacenza Numeric(18, 8) Not Null Default 0,
	Id_ARCategoria Int Null, Cd_ARMarca VarChar(20) Null, Cd_ARGruppo1 VarChar(3) Null, Cd_ARGruppo2 VarChar(3) Null,
	Cd_ARGruppo3 VarChar(3) Null, Cd_ARClasse1 VarChar(3) Null, Cd_ARClasse2 VarChar(3) Null, Cd_ARClasse3 VarChar(3) Null,
	Cd_Aliquota_A VarChar(3) Null, Cd_Aliquota_V VarChar(3) Null, Sconto VarChar(20) Null,
	ScortaMinima Numeric(18, 8) Not Null Default 0, ScortaMassima Numeric(18, 8) Not Null Default 0,
	LottoMinimo Numeric(18, 8) Not Null Default 0, LottoRiordino Numeric(18, 8) Not Null Default 0, ts Timestamp
Create Table ARMarca (Cd_ARMarca VarChar(20) Not Null Primary Key, Descrizione VarChar(80) Null, NoteARMarca VarChar(Max) Null, ts Timestamp)
Create Table langARCategoriaEx (Id_ARCategoria Int Not Null Primary Key, Descrizione VarChar(80) Null, Id_ARCategoria_P Int Null,
	ProductsCount Int Not Null Default 0, SubCategoriesCount Int Not Null Default 0, Ts Timestamp)
Create Table ARImgWeb (Cd_AR VarChar(20) Not Null, Riga Int Not Null, Picture1Raw VarBinary(Max) Null, Ts Timestamp,
	Primary Key (Cd_AR, Riga))

-- Rileva2 (017), in the columns its queries (SqlQueries.resx) and its data context read: the operators who record
-- (OperatoriRilevazione, 018's mapping) and their names and pictures; the phases (PrBLAttivita) of the lots' order rows
-- (PrLottiOrdini), each with its cycle code (CodPR: activity, description, product), activity (PrAttivita), product
-- (Prodotti) and resource (PrRisorse, its class CodCR and CR, its picture); the lots' schedule; the operators' records on
-- the phases (PrRLAttivita), which the company database's procedure asp_prrlelabora writes (not here).
Create Table OperatoriRilevazione (Id_Operatore Int Identity Primary Key, Cd_Operatore VarChar(20) Not Null,
	Descrizione VarChar(80) Null, Id_Filiale Int Null, Image VarBinary(Max) Null, ImageLen Int Null, Language_Id SmallInt Not Null Default 0,
	Note_Operatore VarChar(Max) Null, NumeroOperatore TinyInt Not Null Default 0, Password VarChar(50) Null, RichiediPwd Bit Not Null Default 0)
Create Table Operatori (Cd_Operatore VarChar(20) Not Null Primary Key, DesOperatore VarChar(80) Null)
Create Table OperatoreImmagini (Cd_Operatore VarChar(20) Not Null Primary Key, Immagine VarBinary(Max) Null, NomeFileImmagine VarChar(260) Null)
Create Table PrLottiOrdini (Id_PrLotti Int Not Null Primary Key, ClasseOrdine VarChar(3) Not Null, TipoOrdine VarChar(3) Not Null,
	Anno SmallInt Not Null, Numero Int Not Null, RigaOrdine Int Not Null, Cd_Ubicazione VarChar(20) Null,
	QUANT Numeric(18, 3) Not Null Default 0, DTEVASIONE DateTime Null, LottoGestionale VarChar(20) Null, OrdPrior Int Not Null Default 0)
Create Table PrLottiSchedulati (Id_PrLotti Int Not Null Primary Key, data_inizio DateTime Null, Ora_inizio VarChar(5) Null)
Create Table PrBLAttivita (Id_PrBLAttivita Int Not Null Primary Key, Id_PrLotti Int Not Null, Cd_PrRisorsa VarChar(20) Not Null,
	StatoAttivita Char(1) Null, QuantPrevista Numeric(18, 3) Not Null Default 0, Quant_prev_scar Numeric(18, 3) Not Null Default 0,
	DurataPrevista Int Null)
Create Table CodPR (Id_PrBLAttivita Int Not Null Primary Key, Cd_Attivita VarChar(20) Not Null, Descrizione VarChar(80) Null, Prodotto VarChar(20) Null)
Create Table PrAttivita (Cd_PrAttivita VarChar(20) Not Null Primary Key, Alias VarChar(20) Null, DescAttivita VarChar(80) Null)
Create Table Prodotti (Cd_Prodotto VarChar(20) Not Null Primary Key, Desprodotto VarChar(80) Null)
Create Table PrRisorse (Cd_PrRisorsa VarChar(20) Not Null Primary Key, DescPrRisorsa VarChar(80) Null)
Create Table CodCR (Cd_PrRisorsa VarChar(20) Not Null Primary Key, Cd_CR VarChar(20) Not Null)
Create Table CR (Cd_CR VarChar(20) Not Null Primary Key, DescClasseRisorsa VarChar(80) Null)
Create Table PrRisorsaImmagini (Cd_PrRisorsa VarChar(20) Not Null Primary Key, Immagine VarBinary(Max) Null, NomeFileImmagine VarChar(260) Null)
Create Table PrRLAttivita (Id_PrRLAttivita Int Identity Primary Key, Id_PrBLAttivita Int Not Null, DataOra DateTime Not Null Default GetDate(),
	TipoRilevazione Char(1) Not Null, Cd_Operatore VarChar(20) Null, Cd_PrRisorsa VarChar(20) Null, NotePrRLAttivita VarChar(Max) Null)

-- CastellettoBanche (004), in the columns its query (SqlQueries.Castelletto) reads: the banks with their SBF credit line
-- (Banca), the batches of bills presented to them (SCDistinta, with their value date) and the bills (SC).
Create Table Banca (Cd_CGConto Char(12) Not Null Primary Key, Descrizione VarChar(65) Not Null Default '', FidoSbf Numeric(18, 6) Null)
Create Table SCDistinta (Id_SCDistinta Int Identity(1, 1) Not Null Primary Key, Cd_CGConto Char(12) Null, DataValuta SmallDateTime Null)
Create Table SC (Id_SC Int Identity(1, 1) Not Null Primary Key, Id_SCDistinta Int Null, DataScadenza SmallDateTime Not Null,
	ImportoE Numeric(18, 2) Not Null)

-- Rileva (008), in the columns its pages read: the operators' and the resources' pictures with their length (Operatore,
-- PRRisorsa); where one has none, the pages send the system database's (App_Data/ADB_System.sql).
Create Table Operatore (Cd_Operatore VarChar(20) Not Null Primary Key, Image VarBinary(Max) Null, ImageLen Int Null)
Create Table PRRisorsa (Cd_PRRisorsa VarChar(20) Not Null Primary Key, Image VarBinary(Max) Null, ImageLen Int Null)

-- RilevaWA (009), in the columns its Cantiere page reads: the types of the hours recorded on a job site (xRCTipologia).
-- The job sites, the records and their saving and deletion are the company database's own functions and procedures
-- (xafn_RC_GetCommesse, xafn_RC_GetRils, xasp_RC_SaveRil, xasp_RC_DeleteRil), which are not here.
Create Table xRCTipologia (Cd_xRCTipologia VarChar(20) Not Null Primary Key, Ordinamento Int Not Null Default 0)

-- Rilevazione (010), in the columns its pages read and write: the operators' names (Operatore); the phases not yet produced
-- (PrBLAttivita) of the work orders released to production (PrBL, Esecutivo); the single resources (PRRisorsa, not a
-- Gruppo); the records (PrRLAttivita: a start I or an end F, with the quantities done and scrapped, at the time of their
-- insert). The pending phases (PRPending) and the processing of the records (asp_PRRLElabora) are the company database's
-- own function and procedure, which are not here.
Alter Table Operatore Add Descrizione VarChar(80) Null
Alter Table PrBLAttivita Add Id_PrBL Int Null, Prodotta Bit Not Null Default 0
Create Table PrBL (Id_PrBL Int Not Null Primary Key, Esecutivo Bit Not Null Default 0)
Alter Table PRRisorsa Add Gruppo Bit Not Null Default 0
Alter Table PrRLAttivita Add InizioFine Char(1) Null, Quantita Numeric(18, 8) Not Null Default 0, Quantita_Scar Numeric(18, 8) Not Null Default 0

-- DataAnalyzer (005), in the columns its pages read: the data views (DataViewAll; EngType 7, the only kind shown; the queries
-- of SqlCommand_Xml, <Queries><Query Name="" OnADW="0|1|2">text</Query></Queries>; the page, PageLayout, XHTML with its awc:
-- elements; the controls' layouts, Layout_Xml, <Layouts><Element Id="" ClassId="">layout</Element></Layouts>), the pictures
-- by path (ImageExAll), the company's BI elements (BIElem, each after the installation's one of ADB_System it names,
-- Ud_BIAfter) and those an account may not see (policy, ItemType B). Its settings are ConfigData's row of their GUID.
Create Table DataViewAll (Ud_DataView UniqueIdentifier Not Null Primary Key, EngType Int Not Null, SqlCommand_Xml Xml Null,
	PageLayout VarChar(Max) Null, Layout_Xml Xml Null, Modulo VarChar(255) Null)
Create Table ImageExAll (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)
Create Table BIElem (Ud_BIElem UniqueIdentifier Not Null Primary Key, Ud_Parent UniqueIdentifier Null, Ud_BIAfter UniqueIdentifier Null,
	Sequenza Int Not Null Default 0, TipoElem TinyInt Not Null, Titolo VarChar(100) Not Null, Descrizione1 VarChar(255) Null,
	Descrizione2 VarChar(255) Null, Content VarChar(Max) Null, ContentParms VarChar(Max) Null, Immagine VarChar(255) Null,
	WebRole TinyInt Not Null Default 0, Modulo VarChar(255) Null)
Create Table policy (AccountName VarChar(100) Not Null, ItemType Char(1) Not Null, ItemName UniqueIdentifier Not Null)
