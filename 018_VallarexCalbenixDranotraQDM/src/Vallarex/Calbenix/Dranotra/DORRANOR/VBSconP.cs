/*
 * Maps a row of the VBSconP table: a database-generated key, the Id_VBSconT value that joins the
 * row to its VBSconT, a decimal Importo and a TipoPag string. Values are stored as given, with no
 * null or empty-string normalisation.
 */
namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.QDM;


/// <summary>
///    Business class for VBSconP
/// </summary>
[Serializable]
[Table(Name = "VBSconP")]
public class VBSconP
{

    public object[] PrimaryKey2
    {
        get
        {
            object[] keys = new object[1];
            keys[0] = this.Id_VBSconP;
            return keys;
        }
    }



    private int _Id_VBSconP;
    /// <summary>
    /// The database assigns this key on insert, and LINQ to SQL copies it back afterwards; until
    /// then it reads 0.
    /// </summary>
    [Column(Storage = "_Id_VBSconP", IsPrimaryKey = true, IsDbGenerated = true, Name = "Id_VBSconP")]
    public int Id_VBSconP
    {
        get { return _Id_VBSconP; }
        set
        {
            _Id_VBSconP = value;
        }
 
    }


    public static List<string> PrimaryKey0 = new List<string> { "Id_VBSconP" };
    


    /// <summary>
    /// A non-nullable int, so a new instance refers to Id_VBSconT 0 until this is set; assigning
    /// Ref_VBSconT does not write it.
    /// </summary>
    private int _Id_VBSconT;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_VBSconT")]
    public int Id_VBSconT
    {
        get { return _Id_VBSconT; }
        set
        {
            _Id_VBSconT = value;
        }
 
    }


    private EntityRef<VBSconT> _Ref_VBSconT = default(EntityRef<VBSconT>);
    [Association(Name = "FK_VbSconP_VbSconT", Storage = "_Ref_VBSconT", ThisKey = "Id_VBSconT", OtherKey = "Id_VBSconT", IsForeignKey = true)]
    public VBSconT Ref_VBSconT
    {
        get { return this._Ref_VBSconT.Entity; }
        set { this._Ref_VBSconT.Entity = value; }
    }


    private decimal _Importo;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Importo")]
    public decimal Importo
    {
        get { return _Importo; }
        set
        {
            _Importo = value;
        }
 
    }




    private string _TipoPag;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoPag")]
    public string TipoPag
    {
        // Returned exactly as stored, so a null from the database or from a caller comes back as
        // null.
        get { return _TipoPag; }
        set
        {
            _TipoPag = value;
        }
 
    }


    public VBSconP()
    {
    }
}

}
