-- The system database (ADB_System) as the PelsaVex site reads it: the pictures that Rileva's (008) GetImageOperatore and
-- GetImageRisorsa send where an operator or a resource has none, by path.
Create Table Image (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)

-- The installation's web and report servers, one row: the report pages (007) reach the report server at
-- http://<DnsFullName>/<MSRSServerVDir>.
Create Table ServerInfo (IISStatus SmallInt Not Null, DnsFullName VarChar(255) Not Null, MSRSServerVDir VarChar(255) Not Null,
	MSRSManagerVDir VarChar(255) Not Null)

-- The data analyzer's navigation (005), behind the licence: the installation's BI elements, a tree (Ud_Parent; none at the
-- top) of pages (TipoElem 0, Content the page's template), data views (1, Content the data view's id), report server
-- reports (2, ContentParms the viewer's further parameters) and elements only Dranotra opens (4), in Sequenza order, each
-- for the web roles of WebRole and the licence's Modulo (a licence expression; none for all); the report server's reports
-- only where MsRSStatus is set.
Create Table BIElem (Ud_BIElem UniqueIdentifier Not Null Primary Key, Ud_Parent UniqueIdentifier Null, Sequenza Int Not Null Default 0,
	TipoElem TinyInt Not Null, Titolo VarChar(100) Not Null, Descrizione1 VarChar(255) Null, Descrizione2 VarChar(255) Null,
	Content VarChar(Max) Null, ContentParms VarChar(Max) Null, Immagine VarChar(255) Null, WebRole TinyInt Not Null Default 0, Modulo VarChar(255) Null)
Alter Table ServerInfo Add MsRSStatus VarChar(20) Not Null Default ''
