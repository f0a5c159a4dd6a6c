-- The system database (ADB_System) as the PelsaVex site reads it: the pictures that Rileva's (008) GetImageOperatore and
-- GetImageRisorsa send where an operator or a resource has none, by path.
Create Table Image (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)

-- The installation's web and report servers, one row: the report pages (007) reach the report server at
-- http://<DnsFullName>/<MSRSServerVDir>.
Create Table ServerInfo (IISStatus SmallInt Not Null, DnsFullName VarChar(255) Not Null, MSRSServerVDir VarChar(255) Not Null,
	MSRSManagerVDir VarChar(255) Not Null)
