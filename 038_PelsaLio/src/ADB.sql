-- The tables of the company database (ADB_<ditta>) that PelsaLio reads, in their plainest form: the columns that its
-- queries name (Ditta is read whole, Select Top 1 *: Footer.DittaRagioneSociale reads its RagioneSociale).
Create Table Ditta (RagioneSociale VarChar(80) Null);
Create Table Operatore (Id_Operatore Int Not Null Primary Key, Cd_Operatore VarChar(20) Not Null, WindowsAccount VarChar(100) Null, WebRole VarChar(50) Null, RoleDesc VarChar(100) Null);
Create Table VL (Cd_VL Char(3) Not Null Primary Key, Simbolo NVarChar(5) Null, Decimali TinyInt Not Null, DecimaliPrzUn TinyInt Not Null);
Create Table Preferenza (DecimaliQta TinyInt Null, DecimaliQtaDB TinyInt Null);
