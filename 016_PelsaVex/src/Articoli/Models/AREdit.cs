/*
 * Second mapping of table AR, used for editing. It has the same setter normalisation and
 * single-assignment Version as AR, plus a Marca association. The association is held in an
 * EntityRef, so the related ARMarca row is loaded when Marca is read, and queries can navigate it,
 * as in Marca.Codice.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace PelsaVex.Articoli.Models
{
  [Table(Name = "AR")]
  [Serializable]
  public class AREdit
  {
    private string _cd_ar;
    private string _cd_armarca;
    private string _description;
    private string _webDescription;
    private string _note;
    private decimal _webGiacenza;
    private int? _idArCategoria;
    [Column(Name = "ts", IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
    private byte[] _ts;
    private EntityRef<ARMarca> _marca = new EntityRef<ARMarca>();

    [Column(Name = "Cd_AR", IsPrimaryKey = true)]
    public string Codice
    {
      get { return _cd_ar; }
      set { _cd_ar = CodeSetter(value);}
    }

    [Column(Name = "Descrizione")]
    public string Descrizione
    {
      get { return StringGetter(_description); }
      set { _description = StringSetter(value); }
    }

    [Column(Name = "Note_AR")]
    public string Note
    {
      get { return StringGetter(_note); }
      set { _note = StringSetter(value);}
    }

    [Column(Name = "WebDescrizione")]
    public string WebDescrizione
    {
      get { return StringGetter(_webDescription); }
      set { _webDescription = StringSetter(value);}
    }

    [Column(Name = "WebGiacenza")]
    public decimal WebGiacenza
    {
      get { return _webGiacenza; }
      set { _webGiacenza = value; }
    }

    [Column(Name = "Id_ARCategoria")]
    public int? Id_ARCategoria
    {
      get { return _idArCategoria; }
      // Zero, negative values and null all store null.
      set { _idArCategoria = (value > 0 ? value : null); }
    }

    [Column(Name = "Cd_ARMarca")]
    public string CodiceMarca
    {
      get { return _cd_armarca; }
      set { _cd_armarca = CodeSetter(value); }
    }

    /// <summary>
    /// OtherKey is omitted, so CodiceMarca is matched against ARMarca's primary key.
    /// </summary>
    [Association(Storage="_marca", ThisKey="CodiceMarca")]
    public ARMarca Marca 
    {
      get { return _marca.Entity; }
      set { _marca.Entity = value; }
    }

    public string Version
    {
      get { return Utils.VersionGetter(_ts); }
      set
      {
        // Throws once ts holds a value, so a version can be supplied only to a fresh instance,
        // such as one filled by model binding before Attach.
        if (_ts != null)
        {
          throw new Exception("Impossibile modificare la versione una volta assegnata");
        }
        _ts = Utils.VersionSetter(value);
      }
    }

    protected virtual string StringGetter(string value)
    {
      return string.IsNullOrEmpty(value) ? string.Empty : value.TrimEnd();
    }

    protected virtual string StringSetter(string value)
    {
      return string.IsNullOrEmpty(value) ? string.Empty : value.TrimEnd();
    }

    protected virtual string CodeSetter(string value)
    {
      // TrimEnd removes only trailing whitespace, so " x1 " becomes " X1".
      return (string.IsNullOrEmpty(value) ? null : value.TrimEnd().ToUpper());
    }
  }
}
