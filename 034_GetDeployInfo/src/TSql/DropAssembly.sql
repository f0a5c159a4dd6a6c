-- Drops assembly $(AssemblyName) (sqlcmd variable, set by the .Register.cmd file) with the procedures,
-- functions and aggregates bound to it, so that CreateAssembly.sql can load it again.
Set NoCount On
Declare @AssemblyName Sysname, @sql NVarchar(max)
Set @AssemblyName = N'$(AssemblyName)'
Set @sql = N''
Select @sql = @sql + N'Drop ' + Case o.type When 'PC' Then N'Procedure ' When 'AF' Then N'Aggregate ' Else N'Function ' End
        + QuoteName(Schema_Name(o.schema_id)) + N'.' + QuoteName(o.name) + N';'
    From sys.assembly_modules am
    Join sys.assemblies a On a.assembly_id = am.assembly_id
    Join sys.objects o On o.object_id = am.object_id
    Where a.name = @AssemblyName
If Exists(Select * From sys.assemblies Where name = @AssemblyName)
Begin
    Print 'Drop Assembly ' + @AssemblyName
    Set @sql = @sql + N'Drop Assembly ' + QuoteName(@AssemblyName) + N';'
    Exec sp_executesql @sql
End
Go
