namespace PelsaVex
{
    /// <summary>
    /// The company's application database (ADB_&lt;ditta&gt;).
    /// </summary>
    public class DranotraAdbDB : DranotraDB
    {
        public DranotraAdbDB(string connectionString) : base(connectionString) { }
    }

    /// <summary>
    /// The company's data warehouse (ADW_&lt;ditta&gt;).
    /// </summary>
    public class DranotraAdwDB : DranotraDB
    {
        public DranotraAdwDB(string connectionString) : base(connectionString) { }
    }

    /// <summary>
    /// The company's portal personalisation database (PDB_&lt;ditta&gt;).
    /// </summary>
    public class DranotraPdbDB : DranotraDB
    {
        public DranotraPdbDB(string connectionString) : base(connectionString) { }
    }
}
