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
