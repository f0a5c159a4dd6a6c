/*
 * Maps a row of the VBReparto table with a caller-supplied string key, an optional code joined to
 * Aliquota, and two text fields trimmed of trailing spaces. Cd_Aliquota and NoteVBReparto read
 * null as "", while Descrizione has no null handling.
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
///    Business class for VBReparto
/// </summary>
[Serializable]
[Table(Name = "VBReparto")]
public class VBReparto
{


    public object[] PrimaryKey2
    {
        get
        {
            object[] keys = new object[1];
            keys[0] = this.Cd_VBReparto;
            return keys;
        }
    }




    private string _Cd_VBReparto;
    /// <summary>
    /// The key is not generated by the database and is neither trimmed nor null-normalised, so the
    /// caller sets it before insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", IsPrimaryKey=true)]
    public string Cd_VBReparto
    {
        get { return _Cd_VBReparto; }
        set
        {
            _Cd_VBReparto = value;
        }
 
    }


    public static List<string> PrimaryKey0 = new List<string> { "Cd_VBReparto" };
    


    private string _Cd_Aliquota;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota")]
    public string Cd_Aliquota
    {
        get { return (_Cd_Aliquota != null) ? _Cd_Aliquota : String.Empty; }
        set
        {
            _Cd_Aliquota = String.IsNullOrEmpty(value) ? null : value;
        }
 
    }


    private EntityRef<Aliquota> _Ref_Aliquota = default(EntityRef<Aliquota>);
    [Association(Name = "FK_VbReparto_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
    public Aliquota Ref_Aliquota
    {
        get { return this._Ref_Aliquota.Entity; }
        set { this._Ref_Aliquota.Entity = value; }
    }


    private string _Descrizione;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
    public string Descrizione
    {
        // Trailing spaces are trimmed here and again on write, since loading fills the field
        // through Storage. Both calls expect a non-null value. Example: "AB  " becomes "AB".
        get { return _Descrizione.TrimEnd(); }
        set
        {
            _Descrizione = value.TrimEnd();
        }
 
    }




    private string _NoteVBReparto;
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteVBReparto")]
    public string NoteVBReparto
    {
        get { return (_NoteVBReparto != null) ? _NoteVBReparto.TrimEnd() : String.Empty; }
        set
        {
            // Null and "" become null, but whitespace-only text is not empty before trimming, so "
            // " is stored as "" rather than null.
            _NoteVBReparto = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
        }
 
    }


    public VBReparto()
    {
    }
}

}
