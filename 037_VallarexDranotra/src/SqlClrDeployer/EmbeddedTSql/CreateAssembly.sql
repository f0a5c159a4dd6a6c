-- Run by <database>.<assembly>.CreateAssembly.cmd through sqlcmd, which reads the variables that the .cmd sets
-- (AssemblyName, AssemblyFullName, AssemblyFullPath, AssemblyHash, IsSafe) as $(Name).
Set NoCount On
Declare @hash varbinary(64) = $(AssemblyHash), @description nvarchar(4000) = N'$(AssemblyFullName)'

-- Under "clr strict security" an assembly loads only when it is trusted: AssemblyHash is the SHA-512 of the .dll.
If Not Exists(Select * From sys.trusted_assemblies Where hash = @hash)
    Exec sys.sp_add_trusted_assembly @hash = @hash, @description = @description

Print '   Create Assembly $(AssemblyName)'
If '$(IsSafe)' = 'True'
    Create Assembly [$(AssemblyName)] From N'$(AssemblyFullPath)' With Permission_Set = Safe
Else
    Create Assembly [$(AssemblyName)] From N'$(AssemblyFullPath)' With Permission_Set = Unsafe
