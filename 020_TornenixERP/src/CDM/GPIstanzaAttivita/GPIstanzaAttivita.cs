/*
 * Converts an activity instance's notes between the NoteXML column and a list of Note objects.
 * LoadNote parses the XML "row" elements and merges them with the Nota types whose UsedBy is
 * "GPIstanzaAttivita": a type with no row gets an empty note, and a matched note takes the type's
 * code and description. AttachToContext does the reverse after the base attach. It adds XML rows
 * not already in Set_Note, then rebuilds NoteXML from the notes that have a positive id and
 * non-blank text.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using Tornenix.Extensions;
using Dlinq = Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.GPIstanzaAttivita
{
  public class GPIstanzaAttivita : GPIstanzaAttivitaBase
  {
    public GPIstanzaAttivita()
    {
    }

    public GPIstanzaAttivita(Dlinq.GPIstanzaAttivita dbmEntity)
      : base(dbmEntity)
    {
    }

    /// <summary>
    /// Ignores dc and loadCtx and delegates to LoadNote.
    /// </summary>
    protected override System.Collections.Generic.List<Note> LoadNoteEntities(Dlinq.DC dc, LoadCtx loadCtx)
    {
      return LoadNote();
    }

    public System.Collections.Generic.List<Note> LoadNote()
    {
      var setNote = new System.Collections.Generic.List<Note>();
      var usedBy = "GPIstanzaAttivita";

      if (NoteXML != null)
      {
        // note contains id_nota and nota value //
        setNote = NoteXML.Elements("row").Select(row => new Note
        {
          Id_GPIstanzaAttivita = Id_GPIstanzaAttivita,
          Id_GPIstanza = Id_GPIstanza,
          Id_Nota = row.AttributeValueOrDefault("nota", -1),
          Nota = row.Value
        }).ToList();
      }
      // Reads note types from DC.Current, not from a context passed in.
      foreach (var tipoNota in Dlinq.DC.Current.Nota.Where(e => e.UsedBy == usedBy))
      {
        // take existing one //
        var note = setNote.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
        // if none, add empty //
        if (note == null)
          setNote.Add(new Note
          {
            Id_GPIstanzaAttivita = Id_GPIstanzaAttivita,
            Id_GPIstanza = Id_GPIstanza,
            Id_Nota = tipoNota.Id_Nota,
            Nota = string.Empty,
            Cd_Nota = tipoNota.Cd_Nota,
            Descrizione = tipoNota.Descrizione
          });
        // otherwise just update //
        else
        {
          // sync nota values //
          note.Cd_Nota = tipoNota.Cd_Nota;
          note.Descrizione = tipoNota.Descrizione;
        }
      }
      // Notes from XML rows that match no type keep a null Descrizione, and the default string
      // ordering puts them first.
      setNote = setNote.OrderBy(el => el.Descrizione).ToList();
      return setNote;
    }
    public override void AttachToContext(Dlinq.DC rwDc, SaveCtx saveCtx)
    {
      base.AttachToContext(rwDc, saveCtx);
      // With no notes in the list, NoteXML keeps whatever value it already holds.
      if (Set_Note == null || Set_Note.Count == 0)
        return;

      if (NoteXML != null)
      {
        var notes = NoteXML.Elements("row").Select(row => new Note
        {
          Id_GPIstanzaAttivita = Id_GPIstanzaAttivita,
          Id_GPIstanza = Id_GPIstanza,
          Id_Nota = row.AttributeValueOrDefault("nota", -1),
          Nota = row.Value
        }).Where(n => !Set_Note.Any(n1 => n1.Id_Nota == n.Id_Nota)).ToList();
        if (notes.Count > 0)
          Set_Note.AddRange(notes.Select(n => new Note { Id_Nota = n.Id_Nota, Nota = n.Nota }));
      }

      // A row without a "nota" attribute parsed as -1, so it is dropped here along with blank
      // texts. For example, notes {3,"a"}, {1," "}, {-1,"b"} produce only the row for 3.
      var rows = Set_Note.Where(n => n.Id_Nota > 0 && !n.Nota.Trim().IsEmpty()).OrderBy(n => n.Id_Nota).Select(n =>
        new XElement("row", n.Nota, new XAttribute("nota", n.Id_Nota)));
      if (rows.Any())
        NoteXML = new XElement("rows", rows);
      else
        NoteXML = null;
    }
  }
}
