/*
 * Extends the generated article model so that loading sets bill-of-materials flags on each
 * article, and so that notes stored in one XML column become a single editable list that is folded
 * back into the column before saving. Model.Load either builds one blank article with its note
 * list, or loads through the base and then queries each article's role in the DB and DBMateriale
 * tables. AR.LoadNote merges the XML rows with the note types used by articles and puts the main
 * note (Id_Nota 0) first. AttachToContext reverses this: it moves Id_Nota 0 into Note_AR and
 * rewrites NoteXML from the remaining notes. LoadCtx carries the new-record switch, and SaveCtx
 * adds nothing to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System.Data.SqlClient;
using System.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.CDM.AR
{
  public class Model : ModelBase
  {
    protected override bool Load(DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
    {
      if (loadCtx.LoadAsNew)
      {
        // When LoadAsNew is set, the filters and the base load are skipped. The model holds
        // exactly one new article, and its note set comes from LoadNote, so every article note
        // type is still listed with empty text.
        AR = new List<AR>() { new AR() };
        AR[0].Set_Note.Assign(AR[0].LoadNote());
        return true;
      }
      if (!base.Load(dc, loadCtx, filters))
        return false;
      foreach (var ar in AR)
      {
        // The SQL returns 0 when the code has no DB row, 1 when it also appears in DBMateriale,
        // and 2 otherwise. The int result is narrowed to byte, and one query runs for each loaded
        // article.
        ar.TipoParte = (byte)dc.SqlConnection.ExecScalar<int>(
          @"If ( Not Exists(Select Id_DB          From DB          Where Cd_AR = @Cd_AR)) Select 0
						    Else If (Exists(Select Id_DBMateriale From DBMateriale Where Cd_AR = @Cd_AR)) Select 1
						    Else                                                                          Select 2",
          ar.Cd_AR.ToSqlParameter("Cd_AR"));
        // These two flags query DB and DBMateriale on their own. IsSemilavorato can be true while
        // TipoParte is 0, because the SQL checks DBMateriale only after a DB row exists.
        ar.IsDistinta = dc.DB.Any(e => e.Cd_AR == ar.Cd_AR);
        ar.IsSemilavorato = dc.DBMateriale.Any(e => e.Cd_AR == ar.Cd_AR);
      }
      return true;
    }
  }

  public class AR : ARBase
  {
    public AR()
    {
    }

    public AR(Tornenix.ERP.DBM.AR dbmEntity) : base(dbmEntity)
    {
    }

    protected override List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx)
    {
      return LoadNote();
    }

    /// <summary>
    /// The article's rows in every price list revision, with the list's and its currency's data.
    /// </summary>
    protected override List<LSArticolo> LoadLSArticoloEntities(DC dc, LoadCtx loadCtx)
    {
      // The first Select projects to an anonymous type before ToList, so the revision, list and
      // currency fields are read in one query. The second Select then builds the LSArticolo
      // objects in memory, ordered by Id_LSRevisione.
      return dc.LSArticolo.Where(e => e.Cd_AR == Cd_AR).OrderBy(e => e.Id_LSRevisione).Select(e => new
      {
        e.Cd_AR, e.Id_LSArticolo, e.Id_LSRevisione, e.Prezzo, e.Sconto, e.Provvigione, e.Ref_LSRevisione.Cd_LS,
        LS = e.Ref_LSRevisione.Ref_LS, VL = e.Ref_LSRevisione.Ref_LS.Ref_VL
      }).ToList().Select(e => new LSArticolo
      {
        Cd_AR = e.Cd_AR, Id_LSArticolo = e.Id_LSArticolo, Id_LSRevisione = e.Id_LSRevisione, Prezzo = e.Prezzo, Sconto = e.Sconto,
        Provvigione = e.Provvigione, Cd_LS = e.Cd_LS, Descrizione = e.LS.Descrizione, Ivato = e.LS.Ivato, TipoLS = e.LS.TipoLS,
        Cd_VL = e.VL.Cd_VL, Simbolo = e.VL.Simbolo, VL_Decimali = e.VL.Decimali, VL_DecimaliPrzUn = e.VL.DecimaliPrzUn, PicSepPrzUn = e.VL.PicSepPrzUn
      }).ToList();
    }

    public List<Note> LoadNote()
    {
      var noteList = new List<Note>();

      if (NoteXML != null)
      {
        // Each XML row becomes a note whose text is the element's value. A row without a "nota"
        // attribute gets Id_Nota -1.
        noteList = NoteXML.Elements("row").Select(row => new Note() { Cd_AR = Cd_AR, Id_Nota = row.AttributeValueOrDefault("nota", -1), Nota = row.Value }).ToList();
      }

      // Note types with UsedBy "AR" fill the gaps: a type with no XML row gets a new empty note,
      // and a type that has a row gets its code and description copied in. XML rows that match no
      // type keep a null code and description.
      foreach (var tipoNota in DC.Current.Nota.Where(e => e.UsedBy == "AR"))
      {
        var nota = noteList.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
        if (nota == null)
        {
          noteList.Add(new Note() { Cd_AR = Cd_AR, Id_Nota = tipoNota.Id_Nota, Nota = string.Empty, Cd_Nota = tipoNota.Cd_Nota, Descrizione = tipoNota.Descrizione });
        }
        else
        {
          nota.Cd_Nota = tipoNota.Cd_Nota;
          nota.Descrizione = tipoNota.Descrizione;
        }
      }
      // The list is sorted by description before the main note is inserted, so "Principali" with
      // Id_Nota 0 always comes first.
      noteList = noteList.OrderBy(el => el.Descrizione).ToList();
      noteList.Insert(0, new Note() { Cd_AR = Cd_AR, Id_Nota = 0, Nota = Note_AR, Cd_Nota = "", Descrizione = "Principali" });

      return noteList;
    }

    public override void AttachToContext(DC rwDc, SaveCtx saveCtx)
    {
      base.AttachToContext(rwDc, saveCtx);

      // When the note set is null or empty, both Note_AR and NoteXML are left unchanged.
      if (Set_Note == null || Set_Note.Count == 0)
      {
        return;
      }

      var noteUnTipo = Set_Note.FirstOrDefault(nota => nota.Id_Nota == 0);
      // The Id_Nota 0 entry is the main note: its text goes to Note_AR and the entry is removed
      // from Set_Note. If nothing else remains, NoteXML keeps its current value.
      if (noteUnTipo != null)
      {
        Note_AR = noteUnTipo.Nota;
        Set_Note.Remove(noteUnTipo);

        if (Set_Note.Count == 0)
        {
          return;
        }
      }

      if (NoteXML != null)
      {
        // XML rows whose Id_Nota is absent from Set_Note are appended, so notes the client did not
        // send are kept. Example: with XML rows 3 and 5 and Set_Note holding only 3, the set keeps
        // its own 3 and gains 5 from the XML.
        var notaModelList = NoteXML.Elements("row").Select(row => new Note() { Cd_AR = Cd_AR, Id_Nota = row.AttributeValueOrDefault("nota", -1), Nota = row.Value }).Where(n => !Set_Note.Any(n1 => n1.Id_Nota == n.Id_Nota)).ToList();

        if (notaModelList.Count > 0)
        {
          Set_Note.AddRange(notaModelList.Select(n => new Note() { Id_Nota = n.Id_Nota, Nota = n.Nota }));
        }
      }
     
      // Only notes with a positive id and non-blank text are written, ordered by id. This drops
      // the -1 rows and any notes that were emptied.
      var noteSave = Set_Note.Where(n => n.Id_Nota > 0 && !n.Nota.Trim().IsEmpty()).OrderBy(n => n.Id_Nota).Select(n => new XElement("row", n.Nota, new XAttribute("nota", n.Id_Nota)));

      if (noteSave.Any())
      {
        NoteXML = new XElement("rows", noteSave);
      }
      else
      {
        // When no note survives the filter, the column is cleared rather than saved as an empty
        // rows element.
        NoteXML = null;
      }
    }
  }

	public class LoadCtx : CdmLoadSaveCtx
	{
    /// <summary>
    /// JsonIgnore keeps LoadAsNew out of the serialized context, and the internal setter means only
    /// this assembly can set it.
    /// </summary>
    [JsonIgnore]
    public bool LoadAsNew { get; internal set; }
	}

	public class SaveCtx : LoadCtx
	{
	}

  public class ARAlias : ARAliasBase
  {
    public ARAlias()
    {
    }

    public ARAlias(Tornenix.ERP.DBM.ARAlias dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class ARARMisura : ARARMisuraBase
  {
    public ARARMisura()
    {
    }

    public ARARMisura(Tornenix.ERP.DBM.ARARMisura dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class ARCodCF : ARCodCFBase
  {
    public ARCodCF()
    {
    }

    public ARCodCF(Tornenix.ERP.DBM.ARCodCF dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class ARImg : ARImgBase
  {
    public ARImg()
    {
    }

    public ARImg(Tornenix.ERP.DBM.ARImg dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class ARLingua : ARLinguaBase
  {
    public ARLingua()
    {
    }

    public ARLingua(Tornenix.ERP.DBM.ARLingua dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class ARLotto : ARLottoBase
  {
    public ARLotto()
    {
    }

    public ARLotto(Tornenix.ERP.DBM.ARLotto dbmEntity) : base(dbmEntity)
    {
    }
  }

  public class LSArticolo : LSArticoloBase
  {
  }

  public class Note : NoteBase
  {
  }
}
