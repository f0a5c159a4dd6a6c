-- The system database (ADB_System) as the PelsaVex site reads it: the pictures that Rileva's (008) GetImageOperatore and
-- GetImageRisorsa send where an operator or a resource has none, by path.
Create Table Image (FullPath VarChar(255) Not Null Primary Key, Content VarBinary(Max) Not Null, MimeType VarChar(100) Not Null)
