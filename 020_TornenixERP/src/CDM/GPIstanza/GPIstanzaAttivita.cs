/*
 * Stores an activity's notes in an XML column: a "rows" element holding "row" elements, each with
 * a "nota" attribute and the note text as its value. LoadNote turns that XML into a Note list and
 * merges in every note type whose UsedBy is "GPIstanzaAttivita", so each type appears even without
 * text. AttachToContext rebuilds the XML from the in-memory list before saving. Documents are not
 * read here; each activity gets one placeholder document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Tornenix.DBM;
using Tornenix.Extensions;
using System.Xml.Linq;
using Tornenix.ERP.CDM.GPIstanza;

namespace Tornenix.ERP.CDM.GPIstanza
{
	public class GPIstanzaAttivita : GPIstanzaAttivitaBase
	{
		
		#region customizable

		public GPIstanzaAttivita() : base()
		{
		
		}

		public GPIstanzaAttivita(DBM.GPIstanzaAttivita dbmEntity) : base(dbmEntity)
		{
		
		}

		protected override List<Note> LoadNoteEntities(DBM.DC dc, LoadCtx loadCtx)
		{
			return LoadNote();
		}
		
		public List<Note> LoadNote()
		{
			List<Note> notes = new List<Note>();
			string usedBy = "GPIstanzaAttivita";

			if (NoteXML != null)
			{
				// A row with no "nota" attribute gets Id_Nota -1, which matches no note type and
				// is later dropped on save.
				notes = NoteXML.Elements("row").Select(row => new Note() { Id_GPIstanzaAttivita = this.Id_GPIstanzaAttivita, Id_GPIstanza = this.Id_GPIstanza, Id_Nota = row.AttributeValueOrDefault("nota", -1), Nota = row.Value }).ToList();
			}
			
			// Types missing from the XML are added with empty text; types already present only
			// receive their code and description.
			foreach (var tipoNota in DBM.DC.Current.Nota.Where(e=>e.UsedBy == usedBy))
			{
				var note = notes.FirstOrDefault(n=>n.Id_Nota == tipoNota.Id_Nota);
				if(note == null)
				{
					notes.Add(new CDM.GPIstanza.Note() { Id_GPIstanzaAttivita = this.Id_GPIstanzaAttivita, Id_GPIstanza = this.Id_GPIstanza, Id_Nota = tipoNota.Id_Nota, Nota = string.Empty, Cd_Nota = tipoNota.Cd_Nota, Descrizione = tipoNota.Descrizione });
				}
				else
				{
					note.Cd_Nota = tipoNota.Cd_Nota;
					note.Descrizione = tipoNota.Descrizione;
				}
			}
			// Sorting by description gives a stable display order regardless of the XML order.
			notes = notes.OrderBy(el=>el.Descrizione).ToList();
			return notes;
		}

		public override void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
		{
			base.AttachToContext(rwDc, saveCtx);

			// With no notes in memory the existing XML is kept untouched rather than cleared.
			if(Set_Note == null || Set_Note.Count == 0)
			{
				return;
			}

			if (this.NoteXML != null)
			{
				// Add also notes in Xml but not in Set_Note CDM collection
				var xmlNotes = this.NoteXML.Elements("row").Select(row => new CDM.GPIstanza.Note() { Id_GPIstanzaAttivita = this.Id_GPIstanzaAttivita, Id_GPIstanza = this.Id_GPIstanza, Id_Nota = row.AttributeValueOrDefault("nota", -1), Nota = row.Value }).Where(n=>!Set_Note.Any(n1=>n1.Id_Nota == n.Id_Nota)).ToList();

				if (xmlNotes.Count > 0)
				{
					// Only the id and text are copied into the list; the activity and instance ids
					// stay unset on these entries.
					Set_Note.AddRange(xmlNotes.Select(n=>new Note() { Id_Nota = n.Id_Nota, Nota = n.Nota }));
				}
			}
			
			// Rows with Id_Nota of 0 or less, or blank text, are skipped, and the rest are ordered
			// by Id_Nota. For example, notes {3:"a", -1:"b", 2:" "} produce only the row for 3.
			IEnumerable<XElement> rows =
				(from note in Set_Note
				where note.Id_Nota > 0 && !note.Nota.Trim().IsEmpty()
				orderby note.Id_Nota
				select new XElement("row", new XAttribute("nota", note.Id_Nota), note.Nota)).ToList();
				
			if (rows.Any())
			{
				NoteXML = new XElement("rows", rows);
			}
			else
			{
				// When every note was filtered out, the column is set to null instead of holding
				// an empty "rows" element.
				NoteXML = null;
			}
		}

		protected override List<DmsDocument> LoadDmsDocumentEntities(DBM.DC dc, LoadCtx loadCtx)
		{
			List<DmsDocument> documents = new List<DmsDocument>();
			// The document only carries the instance id taken from the underlying entity.
			DmsDocument document = new DmsDocument() { Id_GPIstanza = this.Entity.Id_GPIstanza };
			documents.Add(document);
			return documents;
		}
		#endregion

	}
}
