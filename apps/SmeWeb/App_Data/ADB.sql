-- A company database (ADB_<ditta>) as the Sme site uses it. TornenixApp lists as companies the databases ADB_% that hold
-- asys.Sessions. asys.Sessions holds a row for each web session (its id ends with the company's key) and the operator
-- signed in to it; asys.SessionData the data an operator's pages keep between requests; asys.UserSettings an operator's
-- saved settings (the search grids' views); dbo.Operatore the operators (the columns the session reads). aad.SearchGrid
-- and aad.SearchGridItem are the search grids and their columns; aad.Screens and aad.ScreenControls the screens kept in
-- the database and their controls; aad.License the licence entries (Name, Value) that the licence check reads (it
-- ships empty: a licence is the installation's, and no module is active without it).
Create Schema asys
Go
Create Schema aad
Go

Create Table asys.Sessions (
	SessionId Char(32) Not Null Primary Key,
	Id_Operatore Int Null,
	Language SysName Not Null,
	ExtraInfo Xml Null,
	Version SmallInt Not Null Default 0,
	LastAccess DateTime Not Null Default GetDate()
)

Create Table asys.SessionData (
	Id_Operatore Int Not Null,
	AreaName VarChar(100) Not Null,
	Terminale VarChar(100) Not Null,
	AreaInfo VarChar(255) Not Null,
	IndexCol Int Not Null,
	SessionId Char(32) Null,
	Data VarBinary(Max) Null,
	LastAccess DateTime Not Null Default GetDate()
)

Create Table asys.UserSettings (
	Id_Operatore Int Not Null,
	SettingType VarChar(20) Not Null,
	Name1 VarChar(100) Not Null,
	Name2 VarChar(100) Not Null,
	Name3 VarChar(100) Not Null,
	Data VarBinary(Max) Null,
	LastUpdate DateTime Not Null Default GetDate()
)

Create Table Operatore (
	Id_Operatore Int Identity(1, 1) Not Null Primary Key,
	Cd_Operatore VarChar(20) Not Null,
	Descrizione VarChar(80) Not Null,
	Id_Filiale Int Null,
	WindowsAccount VarChar(240) Not Null Default '',
	WebRole TinyInt Not Null Default 32,
	WebRoleDesc VarChar(16) Not Null Default '',
	Cd_CF Char(7) Null,
	Cd_Agente Char(3) Null,
	IsTerminaleRileva Bit Not Null Default 0,
	IsTerminaleLogistica Bit Not Null Default 0,
	Language_Id SmallInt Not Null Default 1033,
	Settings Xml Null
)

Create Table aad.SearchGrid (
	SearchGridName VarChar(50) Not Null Primary Key,
	EntityName VarChar(50) Null,
	Custom Bit Not Null Default 0,
	License VarChar(Max) Null,
	Caption VarChar(100) Not Null,
	FixedWhere VarChar(500) Null,
	OrderBy VarChar(500) Null,
	BlockedCols TinyInt Not Null Default 0
)

Create Table aad.SearchGridItem (
	Id_SearchGridItem Int Identity(1, 1) Not Null Primary Key,
	SearchGridName VarChar(50) Not Null,
	DataField VarChar(100) Not Null,
	ColName VarChar(100) Not Null,
	Custom Bit Not Null Default 0,
	Caption VarChar(50) Not Null,
	FormatMask VarChar(20) Not Null Default '',
	Monospace Bit Not Null Default 0,
	ColOrder SmallInt Not Null,
	Width SmallInt Not Null Default 100,
	FilterMode SmallInt Not Null Default 0,
	TextAlign TinyInt Not Null Default 0,
	DBTableName NVarChar(128) Not Null Default '',
	DBColumnName NVarChar(128) Not Null Default ''
)

Create Table aad.License (
	Name VarChar(128) Not Null Primary Key,
	Value Sql_Variant Null
)

Create Table aad.Screens (
	ScreenName VarChar(40) Not Null Primary Key,
	ModelName VarChar(40) Not Null,
	CodeTS NVarChar(Max) Null,
	CodeCS NVarChar(Max) Null,
	CodeCSUsings NVarChar(Max) Null
)

Create Table aad.ScreenControls (
	ShortId Int Identity(1, 1) Not Null Primary Key,
	Ud UniqueIdentifier Not Null,
	ScreenName VarChar(40) Not Null,
	ControlType VarChar(40) Not Null,
	ParentUd UniqueIdentifier Null,
	Name VarChar(40) Not Null,
	[Level] TinyInt Not Null Default 0,
	Sequence TinyInt Not Null Default 0,
	Caption NVarChar(Max) Not Null Default '',
	Visible VarChar(Max) Null,
	Enabled VarChar(Max) Null,
	[Top] TinyInt Not Null Default 0,
	Height TinyInt Not Null Default 0,
	[Left] TinyInt Not Null Default 0,
	Width TinyInt Not Null Default 0,
	CaptionSpan TinyInt Null,
	Value VarChar(Max) Null,
	ValueMask VarChar(Max) Null,
	Required VarChar(Max) Null,
	RefTable VarChar(Max) Null,
	RefColumn VarChar(Max) Null,
	RefWhere VarChar(Max) Null,
	Tag NVarChar(Max) Null,
	Alignment Int Not Null Default 0,
	Anchor Int Not Null Default 0,
	DataSource VarChar(Max) Null,
	DataMember VarChar(Max) Null,
	SearchName VarChar(Max) Null,
	Target NVarChar(Max) Null,
	CodeTS NVarChar(Max) Null
)

-- CastellettoBanche (030's pages), in the columns its query (SqlQueries.Castelletto) reads: the banks with their SBF
-- credit line (Banca), the batches of bills presented to them (SCDistinta, with their value date) and the bills (SC).
Create Table Banca (Cd_CGConto Char(12) Not Null Primary Key, Descrizione VarChar(65) Not Null Default '', FidoSbf Numeric(18, 6) Null)
Create Table SCDistinta (Id_SCDistinta Int Identity(1, 1) Not Null Primary Key, Cd_CGConto Char(12) Null, DataValuta SmallDateTime Null)
Create Table SC (Id_SC Int Identity(1, 1) Not Null Primary Key, Id_SCDistinta Int Null, DataScadenza SmallDateTime Not Null,
	ImportoE Numeric(18, 2) Not Null)

-- Rileva (032), in the columns its pages and queries (008's SqlQueries.resx) read: the operators' pictures and whether
-- they record production (Operatore); the resources with their picture and cycle counter (PRRisorsa); the work orders
-- of a resource, released to production when Esecutivo (PRBL), and their phases (PRBLAttivita) with the materials each
-- consumes (PRBLMateriale); the records of the operators on the phases (PRRLAttivita: a start I or an end F of a run of
-- production E, set-up A or stop F, the last one of a phase UltimoRL); the causes of stops and of scrap.
Alter Table Operatore Add Image VarBinary(Max) Null, ImageLen Int Null, WebApp_Rileva Bit Not Null Default 0
Create Table PRRisorsa (Cd_PRRisorsa VarChar(20) Not Null Primary Key, Descrizione VarChar(50) Not Null,
	ContaCicli Int Not Null Default 0, Image VarBinary(Max) Null, ImageLen Int Null)
Create Table PRBL (Id_PRBL Int Identity(1, 1) Not Null Primary Key, Cd_PRRisorsa VarChar(20) Not Null, Esecutivo Bit Not Null Default 0)
Create Table PRBLAttivita (Id_PRBLAttivita Int Identity(1, 1) Not Null Primary Key, Id_PRBL Int Not Null, Cd_AR VarChar(20) Null,
	Quantita Numeric(18, 8) Not Null Default 1, Sequenza Int Not Null Default 0, Bloccata Bit Not Null Default 0)
Create Table PRBLMateriale (Id_PRBLMateriale Int Identity(1, 1) Not Null Primary Key, Id_PRBLAttivita Int Not Null,
	Cd_AR VarChar(20) Null, Cd_ARMisura Char(2) Not Null, Consumo Numeric(18, 8) Not Null, Sequenza Int Not Null Default 0)
Create Table PRRLAttivita (Id_PRRLAttivita Int Identity(1, 1) Not Null Primary Key, Id_PRBLAttivita Int Not Null,
	Terminale VarChar(50) Not Null, DataOra DateTime Not Null, TipoRilevazione Char(1) Not Null, InizioFine Char(1) Not Null,
	Cd_PRCausaleFermo Char(3) Null, Cd_Operatore VarChar(20) Null, Cd_PRRisorsa VarChar(20) Not Null,
	Quantita Numeric(18, 8) Not Null Default 0, Quantita_Scar Numeric(18, 8) Not Null Default 0, Durata Numeric(18, 2) Null,
	DettaglioScarti Xml Null, Materiali Xml Null, NotePrRLAttivita VarChar(Max) Null, UltimoRL Bit Not Null Default 0,
	Id_PRRLAttivita_Sibling Int Null)
Create Table PRCausaleFermo (Cd_PRCausaleFermo Char(3) Not Null Primary Key, Descrizione VarChar(30) Not Null)
Create Table PRCausaleScarto (Cd_PRCausaleScarto Char(3) Not Null Primary Key, Descrizione VarChar(30) Not Null)

-- The data analyzer (031): the company's own BI elements (as ADB_System's, each placed after the installation's element
-- Ud_BIAfter); its data views (DataViewAll: EngType 7 the kind the pages show, the page's XHTML layout PageLayout with
-- its awc: elements, the queries SqlCommand_Xml <Queries><Query Name= OnADW=>text</Query></Queries> and the layouts
-- Layout_Xml <Layouts><Element Id= ClassId=>control's XML</Element></Layouts> of its pivot tables and charts); the
-- policies that hide an element from an account (ItemType 'B', ItemName the element); the images (ImageExAll, by path).
Create Table BIElem (Ud_BIElem UniqueIdentifier Not Null Primary Key, Ud_Parent UniqueIdentifier Null, Ud_BIAfter UniqueIdentifier Null,
	Sequenza Int Not Null Default 0, TipoElem TinyInt Not Null, Titolo VarChar(100) Not Null, Descrizione1 VarChar(255) Null,
	Descrizione2 VarChar(255) Null, Content VarChar(Max) Null, Immagine VarChar(255) Null, WebRole TinyInt Not Null Default 0,
	Modulo VarChar(255) Null)
Create Table DataViewAll (Ud_DataView UniqueIdentifier Not Null Primary Key, EngType Int Not Null, Modulo VarChar(255) Null,
	PageLayout NVarChar(Max) Not Null, SqlCommand_Xml Xml Null, Layout_Xml Xml Null)
Create Table policy (AccountName VarChar(240) Not Null, ItemType Char(1) Not Null, ItemName VarChar(100) Not Null)
Create Table ImageExAll (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)

-- Logistica (033), in the columns its area reads: the operators it lets in (WebApp_Logistica), their password (the SHA-256
-- that its sign-in form compares, as the ERP's does) and its terminals
-- (IsTerminaleLogistica, with their IP address in Settings: <Settings><TerminaleLogistica ipaddress=""/></Settings>); the
-- items of its start page's menu (aad.LogisticaMenuItems: the licence module that shows each, the custom ones first); the
-- company's serial numbers setting (IXTERENSettings) and quantity decimals (Preferenza); the items (AR: every column, as
-- the new alias page reads whole rows), their aliases, units and lots; the warehouses and their locations; and, for the
-- choosers and information pages, customers and suppliers, their destinations, document types and units of measure.
Alter Table Operatore Add WebEnabled Bit Not Null Default 0, WebApp_Logistica Bit Not Null Default 0, Password VarChar(80) Not Null Default ''
Create Table aad.LogisticaMenuItems (Id UniqueIdentifier Not Null Primary Key, Sequenza SmallInt Not Null, LinkText NVarChar(100) Not Null,
	LinkIcon VarChar(255) Null, ActionName VarChar(100) Not Null, ControllerName VarChar(100) Not Null, Modulo VarChar(255) Null,
	Custom Bit Not Null Default 0)
Create Table IXTERENSettings (MG_MatricolaObbligatoria Bit Not Null Default 0)
Create Table Preferenza (DecimaliQta SmallInt Not Null, DecimaliQtaDB SmallInt Not Null)
Create Table AR (Cd_AR VarChar(20) Not Null Primary Key, Altezza Numeric(18, 4) Not Null Default 0,
	AltezzaMks Numeric(38, 10) Not Null Default 0, AmsManaged Bit Not Null Default 0, Attributi Xml Null,
	Cd_Aliquota_A Char(3) Null, Cd_Aliquota_V Char(3) Null, Cd_ARClasse1 Char(3) Null, Cd_ARClasse2 Char(3) Null,
	Cd_ARClasse3 Char(3) Null, Cd_ARGruppo1 Char(3) Null, Cd_ARGruppo2 Char(3) Null, Cd_ARGruppo3 Char(3) Null,
	Cd_ARMarca VarChar(20) Null, Cd_ARNomenclatura Char(8) Null, Cd_ARPrdClasse Char(5) Null, Cd_ARStato Char(3) Null,
	Cd_CAVda_AE Char(12) Null, Cd_CAVda_AI Char(12) Null, Cd_CAVda_VE Char(12) Null, Cd_CAVda_VI Char(12) Null,
	Cd_CGConto_AE Char(12) Null, Cd_CGConto_AI Char(12) Null, Cd_CGConto_VE Char(12) Null, Cd_CGConto_VI Char(12) Null,
	Cd_IntraServizio Char(6) Null, Cd_VBReparto Char(2) Null, ClasseAbc Char(1) Not Null Default '',
	CostoStandard Numeric(18, 6) Not Null Default 0, DBFantasma Bit Not Null Default 0, DBKit Bit Not Null Default 0,
	Descrizione VarChar(80) Not Null Default '', DescrizioneBreve VarChar(40) Not Null Default '',
	DimensioniFattore Numeric(25, 12) Not Null Default 0, Fittizio Bit Not Null Default 0, Id_ARCategoria Int Null,
	IntraTipo Char(1) Not Null Default '', Larghezza Numeric(18, 4) Not Null Default 0,
	LarghezzaMks Numeric(38, 10) Not Null Default 0, LottoMinimo Numeric(18, 8) Not Null Default 0,
	LottoRiordino Numeric(18, 8) Not Null Default 0, Lunghezza Numeric(18, 4) Not Null Default 0,
	LunghezzaMks Numeric(38, 10) Not Null Default 0, MG_GiacenzaNonNegativa Bit Not Null Default 0,
	MG_LottoObbligatorio Bit Not Null Default 0, MG_MatricolaObbligatoria Bit Not Null Default 0,
	Modello VarChar(20) Not Null Default '', MrpGiorniCopertura SmallInt Not Null Default 0,
	MrpGiorniRiordino SmallInt Not Null Default 0, MrpIgnoraDistinta Bit Not Null Default 0,
	MrpIncludi Bit Not Null Default 0, MrpLottoMinimo Bit Not Null Default 0, MrpLottoRiordino Bit Not Null Default 0,
	MrpProduzioneMassima Numeric(18, 8) Not Null Default 0, MrpPuntoRiordino TinyInt Not Null Default 0,
	MrpResa SmallInt Not Null Default 0, NoGiornale Bit Not Null Default 0, NoInventario Bit Not Null Default 0,
	Note_AR Text Null, NoteOfferta Text Null, NoteXML Xml Null, Obsoleto Bit Not Null Default 0,
	PesoFattore Numeric(25, 12) Not Null Default 0, PesoLordo Numeric(18, 4) Not Null Default 0,
	PesoLordoMks Numeric(38, 10) Not Null Default 0, PesoNetto Numeric(18, 4) Not Null Default 0,
	PesoNettoMks Numeric(38, 10) Not Null Default 0, Provvigione VarChar(10) Not Null Default '',
	Ricarica VarChar(15) Not Null Default '', Sconto VarChar(10) Not Null Default '',
	ScortaMassima Numeric(18, 8) Not Null Default 0, ScortaMinima Numeric(18, 8) Not Null Default 0,
	TipoGestComm TinyInt Not Null Default 0, TipoValorizzazione TinyInt Not Null Default 0, Ts Timestamp Null,
	VBDescrizione VarChar(30) Null, VolumeMks Numeric(38, 6) Not Null Default 0, WebB2BPubblica Bit Not Null Default 0,
	WebB2CPubblica Bit Not Null Default 0, WebDescrizione VarChar(80) Not Null Default '',
	WebGiacenza Numeric(18, 8) Not Null Default 0, WebInfoLink VarChar(128) Not Null Default '', WebNote_AR Text Null)
Create Table ARAlias (Alias VarChar(20) Not Null Primary Key, Cd_AR VarChar(20) Not Null, Cd_ARMisura Char(2) Null,
	Riga TinyInt Not Null Default 0, TipoAlias Char(1) Not Null Default '', Ts Timestamp Null)
Create Table ARARMisura (Cd_AR VarChar(20) Not Null, Cd_ARMisura Char(2) Not Null, DefaultMisura Bit Not Null Default 0,
	Riga TinyInt Not Null Default 0, UmFatt Numeric(18, 8) Not Null Default 1, Primary Key (Cd_AR, Cd_ARMisura))
Create Table ARLotto (Cd_AR VarChar(20) Not Null, Cd_ARLotto VarChar(20) Not Null, Descrizione VarChar(80) Not Null Default '',
	Primary Key (Cd_AR, Cd_ARLotto))
Create Table MG (Cd_MG Char(5) Not Null Primary Key, Descrizione VarChar(50) Not Null, MG_UbicazioneObbligatoria Bit Not Null Default 0)
Create Table MGUbicazione (Cd_MG Char(5) Not Null, Cd_MGUbicazione VarChar(20) Not Null, Descrizione VarChar(50) Not Null,
	Primary Key (Cd_MG, Cd_MGUbicazione))
Create Table CF (Cd_CF Char(7) Not Null Primary Key, Descrizione VarChar(80) Not Null)
Create Table CFDest (Cd_CF Char(7) Not Null, Cd_CFDest Char(3) Not Null, Descrizione VarChar(80) Not Null, Primary Key (Cd_CF, Cd_CFDest))
Create Table DO (Cd_DO Char(3) Not Null Primary Key, Descrizione VarChar(60) Not Null)
Create Table ARMisura (Cd_ARMisura Char(2) Not Null Primary Key, Descrizione VarChar(50) Not Null)
