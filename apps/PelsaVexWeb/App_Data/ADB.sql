-- The company database's (ADB_<ditta>) table that the PelsaVex site reads at every request: the files of the virtual
-- file system (PelsaVex.BaseLayer.DranotraVirtualFilesystem), served before those of the site folder and seeded at its
-- first use; their content is read and written as bytes (UTF-8 text).
Create Table xVirtualFilesystem (
	VirtualPath VarChar(400) Not Null Primary Key,
	FileContent VarBinary(Max) Null,
	TimeUpd DateTime Not Null Default GetDate()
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
