/*
 * Adds note handling and a document stub to the generated CF model, keeping notes as XML rows in
 * NoteXML plus a main note in Note_CF. LoadNote builds the editable list by merging the rows
 * parsed from NoteXML with the note types in DC.Current.Nota for the C or F context. It sorts them
 * by description and puts the main note first with Id_Nota 0. AttachToContext reverses this before
 * saving: it moves the Id_Nota 0 entry back into Note_CF, adds stored rows missing from Set_Note,
 * then rebuilds NoteXML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Extensions;
using Tornenix.ERP.DBM;


namespace Tornenix.ERP.CDM.CF
{
    public class CF : CFBase
    {
        public CF()
        {
        }

        public CF(Tornenix.ERP.DBM.CF dbmEntity) : base(dbmEntity)
        {
        }

        /// <summary>
        /// Reached from the base load path; the dc argument is ignored because LoadNote reads note
        /// types from DC.Current.
        /// </summary>
        protected override List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx)
        {
            return LoadNote(loadCtx);
        }

        public List<Note> LoadNote(LoadCtx loadCtx)
        {
            var context = loadCtx.TipoCF;
            List<Note> note = new List<Note>();
            var usedBy = "";

            // TipoCF "C" selects note types used by CFCLI and "F" those used by CFFOR; any other
            // value keeps the initial usedBy for the filter below.
            if (context == "C")
                usedBy = "CFCLI";
            else if (context == "F")
                usedBy = "CFFOR";

            if (this.NoteXML != null)
            {

                // Each stored row becomes a note; a row without a nota attribute falls back to
                // Id_Nota -1.
                note = this.NoteXML.Elements("row").Select(row => new Note
                {
                    Cd_CF = this.Cd_CF,   
                    Id_Nota = row.AttributeValueOrDefault("nota", -1),
                    Nota = row.Value
                }).ToList();

            }

            // Every note type for this context ends up in the list: one with no stored row gets an
            // empty note, while a matching row gets its code and description filled in.
            foreach (var tipoNota in DC.Current.Nota.Where(e => e.UsedBy == usedBy))
            {
                var nota = note.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
                if (nota == null)
                {
                    note.Add(new Note
                    {
                        Cd_CF = this.Cd_CF,
                        Id_Nota = tipoNota.Id_Nota,
                        Nota = string.Empty,
                        Cd_Nota = tipoNota.Cd_Nota,
                        Descrizione = tipoNota.Descrizione
                    });
                }
                else
                {
                    nota.Cd_Nota = tipoNota.Cd_Nota;
                    nota.Descrizione = tipoNota.Descrizione;
                }
            }

            // Sorting comes before the insert so the main note stays at index 0 whatever its
            // description sorts to.
            note = note.OrderBy(el => el.Descrizione).ToList();

            // Id_Nota 0 marks the note held in Note_CF rather than in NoteXML, and AttachToContext
            // uses that id to split it back out.
            note.Insert(0, new Note { Cd_CF = this.Cd_CF, Id_Nota = 0, Nota = this.Note_CF, Cd_Nota = "", Descrizione = "Principali" });
            return note;
        }

        public override void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            base.AttachToContext(rwDc, saveCtx);

            // With no edited notes, Note_CF and NoteXML stay as loaded.
            if ((this.Set_Note == null) || (this.Set_Note.Count == 0))
            {
                return;
            }

            var principale = this.Set_Note.FirstOrDefault(nota => nota.Id_Nota == 0);
            if (principale != null)
            {
                this.Note_CF = principale.Nota;
                // Removing it keeps the main note out of the XML; if it was the only entry,
                // NoteXML is left unchanged.
                this.Set_Note.Remove(principale);
                if (this.Set_Note.Count == 0)
                    return;
            }
           
            // Stored rows whose id is absent from Set_Note are appended so they survive the
            // rebuild; for example, with stored ids 3 and 5 and only 3 edited, row 5 is carried
            // over.
            if (this.NoteXML != null)
            {
                var list = this.NoteXML.Elements("row").Select(row => new Note
                {
                    Cd_CF = this.Cd_CF,
                    Id_Nota = row.AttributeValueOrDefault("nota", -1),
                    Nota = row.Value
                }).Where(n => !this.Set_Note.Any(n1 => n1.Id_Nota == n.Id_Nota)).ToList();


                if (list.Count > 0)
                {
                    this.Set_Note.AddRange(list.Select(n => new Note { Id_Nota = n.Id_Nota, Nota = n.Nota }));
                }
            }


            // Only positive ids with non-blank text are written, ordered by id, so the 0 and -1
            // ids never reach the XML and a note cleared to whitespace is dropped.
            var xml = this.Set_Note.Where(n => n.Id_Nota > 0 && !n.Nota.Trim().IsEmpty()).OrderBy(n => n.Id_Nota).Select(n => new XElement("row", n.Nota, new XAttribute("nota", n.Id_Nota)));

            if (xml.Any())
            {
                this.NoteXML = new XElement("rows", xml);
            }
            else
            {
                // When no note qualifies, NoteXML becomes null instead of an empty rows element.
                this.NoteXML = null;
            }
        }

        /// <summary>
        /// Returns one document whose only value set here is this entity's Cd_CF.
        /// </summary>
        protected override List<DmsDocument> LoadDmsDocumentEntities(DC dc, LoadCtx loadCtx)
        {
            var result = new List<DmsDocument>();
            var row = new DmsDocument();
            row.Cd_CF = this.Entity.Cd_CF;

            result.Add( row);

            return result;
        }
    }
}
