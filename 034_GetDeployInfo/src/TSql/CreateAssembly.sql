-- Loads assembly $(AssemblyName) from the file $(AssemblyDll) (sqlcmd variables, set by the .Register.cmd file).
Print 'Create Assembly $(AssemblyName)'
Go
Create Assembly [$(AssemblyName)] From N'$(AssemblyDll)'
Go
