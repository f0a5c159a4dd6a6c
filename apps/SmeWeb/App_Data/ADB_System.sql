-- The system database (ADB_System) as the Sme site reads it at its start (TornenixApp's static constructor): the web
-- and report servers of this installation, one row.
Create Table ServerInfo (
	IISStatus SmallInt Not Null,           -- 0 not active, else the port of the web site
	DnsFullName VarChar(255) Not Null,     -- the server's name in the links the site writes
	MSRSServerVDir VarChar(255) Not Null,  -- the report server's folder
	MSRSManagerVDir VarChar(255) Not Null  -- the report manager's folder
)
