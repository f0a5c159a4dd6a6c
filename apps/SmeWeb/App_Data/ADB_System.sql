-- The system database (ADB_System) as the Sme site reads it at its start (TornenixApp's static constructor): the web
-- and report servers of this installation, one row.
Create Table ServerInfo (
	IISStatus SmallInt Not Null,           -- 0 not active, else the port of the web site
	DnsFullName VarChar(255) Not Null,     -- the server's name in the links the site writes
	MSRSServerVDir VarChar(255) Not Null,  -- the report server's folder
	MSRSManagerVDir VarChar(255) Not Null, -- the report manager's folder
	MsRSStatus VarChar(20) Not Null Default ''  -- '' while no report server is set up (031's navigation then hides its reports)
)

-- The pictures the pages show where a record has none (032's GetImageOperatore and GetImageRisorsa), by path.
Create Table Image (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)

-- The data analyzer's navigation (031): the installation's BI elements, a tree (Ud_Parent; none at the top) of pages
-- (TipoElem 0, Content the page's template), data views (1, Content the data view's id), report server reports (2),
-- other reports (3) and accounting analyses (4), in Sequenza order, each for the web roles of WebRole (bits of
-- Operatore.WebRole) and the licence's Modulo (a licence expression; none for all).
Create Table BIElem (Ud_BIElem UniqueIdentifier Not Null Primary Key, Ud_Parent UniqueIdentifier Null, Sequenza Int Not Null Default 0,
	TipoElem TinyInt Not Null, Titolo VarChar(100) Not Null, Descrizione1 VarChar(255) Null, Descrizione2 VarChar(255) Null,
	Content VarChar(Max) Null, Immagine VarChar(255) Null, WebRole TinyInt Not Null Default 0, Modulo VarChar(255) Null)

-- The SQL types of the installation's databases (as SqlDbType names them, lower case) with their CLR types, and the
-- TypeScript value of a column that holds none (030's TypeManager: a data reader sent to the pages' script as JSON).
Go
Create Schema asa
Go
Create Table asa.ORMTypeMappingBase (SqlName VarChar(128) Not Null Primary Key, ClrTypeLong VarChar(255) Not Null, TsEmptyVal VarChar(50) Null)
Insert Into asa.ORMTypeMappingBase (SqlName, ClrTypeLong) Values ('tinyint', 'System.Byte'), ('smallint', 'System.Int16'), ('int', 'System.Int32'),
	('bigint', 'System.Int64'), ('char', 'System.String'), ('nchar', 'System.String'), ('varchar', 'System.String'), ('nvarchar', 'System.String'),
	('text', 'System.String'), ('ntext', 'System.String'), ('bit', 'System.Boolean'), ('decimal', 'System.Decimal'), ('smallmoney', 'System.Decimal'),
	('money', 'System.Decimal'), ('real', 'System.Single'), ('float', 'System.Double'), ('uniqueidentifier', 'System.Guid'), ('variant', 'System.Object'),
	('smalldatetime', 'System.DateTime'), ('date', 'System.DateTime'), ('datetime', 'System.DateTime'), ('datetime2', 'System.DateTime'),
	('time', 'System.TimeSpan'), ('datetimeoffset', 'System.DateTimeOffset'), ('binary', 'System.Data.Linq.Binary'), ('timestamp', 'System.Data.Linq.Binary'),
	('image', 'System.Data.Linq.Binary'), ('varbinary', 'System.Data.Linq.Binary'), ('xml', 'System.Xml.Linq.XElement')
