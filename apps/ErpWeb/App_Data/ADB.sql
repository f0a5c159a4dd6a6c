-- The company database's (ADB_<ditta>) tables that the ERP site reads at its start and at each signed-in request, in
-- their plainest form (the columns its code reads): the schema's IXTEREN version, which the start compares with the
-- build's (AssemblyInfo.cs of 020); the licence entries (aad.License: the licence checks read them; none is ever
-- written here); the operators with their sign-in and session columns (ErpAuth, ErpApp.fillUserErp); the firm's
-- sign-in rules (Preferenza's GDPR columns); the operators' rights on document types; the currencies (Query/VL). The
-- operators and the currencies also hold the columns that 019's entities map (Operatore, VL), which its reads select.
Create Table Version (DbVersion Int Not Null, DbSubVersion Int Not Null);
Insert Into Version (DbVersion, DbSubVersion) Values (1, 0);
Create Table aad.License (Name VarChar(100) Not Null Primary Key, Value Sql_Variant Null);
Create Table Operatore (
	Id_Operatore Int Identity(1, 1) Not Null Primary Key,
	Cd_Operatore VarChar(20) Not Null,
	Password VarChar(64) Null,
	IsRestClient Bit Not Null Default 0,
	Email VarChar(255) Null,
	Nome VarChar(50) Null,
	Cognome VarChar(50) Null,
	Descrizione VarChar(161) Null,
	Id_OperatoreGruppo Int Null,
	Language_Id Int Not Null Default 1040,
	Id_Filiale Int Null,
	WindowsAccount VarChar(240) Null,
	Role TinyInt Not Null Default 0,
	RoleDesc VarChar(16) Null,
	Cd_CF Char(7) Null,
	Cd_Agente Char(3) Null,
	IsTerminaleRileva Bit Not Null Default 0,
	IsTerminaleLogistica Bit Not Null Default 0,
	Settings VarChar(Max) Null,
	GP_VediTutteAttivita Bit Not Null Default 0,
	DranotraWebAccess TinyInt Not Null Default 0,
	AccessGP Bit Not Null Default 0,
	AccountValidated Bit Not Null Default 0,
	LastAccessDateWeb SmallDateTime Null,
	GDPR_PasswordValidFrom SmallDateTime Null,
	GDPR_PasswordHistory VarChar(Max) Null,
	Gruppo Bit Not Null Default 0,
	WinEnabled Bit Not Null Default 0,
	WebEnabled Bit Not Null Default 0,
	LastRightLevel TinyInt Not Null Default 0,
	LastAccessDate SmallDateTime Null,
	Image VarBinary(Max) Null,
	ImageLen Int Null
);
Create Table Preferenza (GDPR_Enabled Bit Not Null Default 0, GDPR_PasswordValidity Int Not Null Default 0, GDPR_AlwaysUseOtp Bit Not Null Default 0);
Create Table OperatoreDO_DranotraWeb (Id_Operatore Int Not Null, Cd_Operatore VarChar(20) Not Null, Cd_Do Char(3) Not Null, TipoDocumento Char(1) Null, CliFor Char(1) Null, Access Int Null);
Create Table VL (
	Cd_VL Char(3) Not Null Primary Key,
	Decimali TinyInt Not Null Default 2,
	DecimaliPrzUn TinyInt Not Null Default 2,
	Descrizione VarChar(30) Not Null,
	Euro Bit Not Null Default 0,
	EuroCambio Numeric(18, 6) Null,
	EuroData SmallDateTime Null,
	PicNor VarChar(20) Null,
	PicNorPrzUn VarChar(20) Null,
	PicSep VarChar(20) Null,
	PicSepPrzUn VarChar(20) Null,
	Simbolo NChar(2) Null,
	Ts Timestamp
);
