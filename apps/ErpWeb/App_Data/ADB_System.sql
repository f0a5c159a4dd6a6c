-- The system database (ADB_System) as the ERP site reads and writes it (ErpApp's sessions), in its plainest form: a row
-- for each session signed in through the sign-in page (its id, the cookie TornenixErpSessionCookie; the company database;
-- the operator, his language and the session's user as JSON), pending until its first request (LastAccess), marked
-- Stolen when the operator signs in again elsewhere; the session data, deleted once unused for long.
Create Table rst.Sessions (
	SessionId Char(32) Not Null Primary Key,
	[Database] VarChar(128) Not Null,
	IdUser Int Not Null,
	Language VarChar(128) Null,
	Data VarChar(Max) Null,
	Stolen Bit Not Null Default 0,
	Created DateTime Not Null Default GetDate(),
	LastAccess DateTime Null,
	RequestTotal Int Not Null Default 0
);
Create Table rst.SessionData (LastAccess DateTime Not Null);
