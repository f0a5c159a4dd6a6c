/*
 * Holds one item of a page: its owning PageDef, a name, an integer type, and optional text, image
 * and command strings, all in public mutable fields.
 */
using System;
using System.Diagnostics;

namespace PelsaVex.DataAnalyzer.Navigation.Code
{

  [Serializable]
  [DebuggerDisplay ("{ItemName}")]
  public class PageItem
  {
    public PageDef OwnerPage;
    public string ItemName;
    public int TipoElem;
    public string Titolo;
    public string Descrizione1;
    public string Descrizione2;
    public string Immagine;
    public string CmdInfo;

    /// <summary>
    /// Sets only the owner, name and type; the other strings stay null until the caller assigns
    /// them.
    /// </summary>
    public PageItem (PageDef ownerPage, string itemName, int tipoElem)
    {
      OwnerPage = ownerPage;
      ItemName = itemName;
      TipoElem = tipoElem;
    }
  }

}
