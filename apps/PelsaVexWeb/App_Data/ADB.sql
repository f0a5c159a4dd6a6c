-- The company database's (ADB_<ditta>) table that the PelsaVex site reads at every request: the files of the virtual
-- file system (PelsaVex.BaseLayer.DranotraVirtualFilesystem), served before those of the site folder and seeded at its
-- first use; their content is read and written as bytes (UTF-8 text).
Create Table xVirtualFilesystem (
	VirtualPath VarChar(400) Not Null Primary Key,
	FileContent VarBinary(Max) Null,
	TimeUpd DateTime Not Null Default GetDate()
)
