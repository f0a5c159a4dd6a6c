-- Objects of assembly {0}, to run on database {2} after CreateAssembly.sql (see {0}.Register.cmd).
-- Assembly file: {1}
-- Written by GetDeployInfo in: {3}
Set NoCount On
Go

