/*
 * Loads and saves a document header and its rows, turning the notes and serial codes kept as XML
 * on the entity into lists for editing and back. Row lists come back sorted by Riga.
 * DOTes.LoadNote merges NoteXML with every "DO" note type into one list headed by the footer note
 * (Id_Nota 0). DOTes.AttachToContext reverses this, writing the footer note back to NotePiede and
 * the other notes to NoteXML. DORig does the same for Matricole, applying the change tracker's
 * deletes, edits and inserts to the saved codes. Both XML columns have the shape
 * <rows><row/>…</rows>, with each row keyed by a "nota" or "matricola" attribute.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using System.Xml.Linq;
using Newtonsoft.Json;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System.Data;
using Tornenix.Extensions;

namespace Tornenix.ERP.CDM.DOTes
{
    public class DOTes : DOTesBase
    {
        protected override List<DORig> LoadDORigEntities(DC dc, LoadCtx loadCtx, Expression<Func<Tornenix.ERP.DBM.DORig, bool>> where)
        {
            // Sorts the base loader's rows by Riga so callers see them in line order.
            return base.LoadDORigEntities(dc, loadCtx, where).OrderBy(el => el.Riga).ToList();
        }

        protected override List<DORigSpesa> LoadDORigSpesaEntities(DC dc, LoadCtx loadCtx, Expression<Func<Tornenix.ERP.DBM.DORigSpesa, bool>> where)
        {
            // Projects DORigSpesa entities straight from dc with the given filter instead of
            // calling the base loader, then orders them by Riga.
            return dc.Project<Tornenix.ERP.DBM.DORigSpesa, DORigSpesa>(where).OrderBy(el => el.Riga).ToList();
        }

        /// <summary>
        /// Ignores dc and loadCtx. LoadNote reads the note types through DC.Current instead.
        /// </summary>
        protected override List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx)
        {
            return LoadNote();
        }

        /// <summary>
        /// Carica le note del documento.
        /// Il T4 carica anche la situazione cmq tutte le tipologie di note
        /// </summary>
        public List<Note> LoadNote()
        {
            List<Note> noteDOTes = new List<Note>();

            // A row without a nota attribute gets Id_Nota -1, which matches no note type, and the
            // Id_Nota > 0 filter drops it on save.
            if (this.NoteXML != null)
            {
                // se ho salvato il documento
                noteDOTes = NoteXML.Elements("row").Select(row => new Note()
                {
                    Id_DOTes = this.Id_DOTes,
                    Id_Nota = row.AttributeValueOrDefault("nota", -1),
                    Nota = row.Value
                }).ToList();
            }
            //Popola la lista di note esistenti
            Tornenix.ERP.DBM.DC.Current.Nota.Where(e => e.UsedBy == "DO").OrderBy(el => el.Descrizione).ForEach((tipoNota) =>
            {
                // Saved notes are matched to note types by Id_Nota. A match is labelled with the
                // type's code and description; an unmatched type gets a new note with empty text.
                Note nota = noteDOTes.FirstOrDefault(nota1 => nota1.Id_Nota == tipoNota.Id_Nota);

                if (nota == null)
                {
                    noteDOTes.Add(new Note()
                    {
                        Id_DOTes = this.Id_DOTes,
                        Id_Nota = tipoNota.Id_Nota,
                        Nota = "",
                        Cd_Nota = tipoNota.Cd_Nota,
                        Descrizione = tipoNota.Descrizione
                    });
                }
                else
                {
                    nota.Cd_Nota = tipoNota.Cd_Nota;
                    nota.Descrizione = tipoNota.Descrizione;
                }
            });


            // Sorting before the Insert keeps the footer note first whatever its description.
            noteDOTes = noteDOTes.OrderBy(el => el.Descrizione).ToList();

            // Id_Nota 0 marks the footer note. AttachToContext looks for this id to move the text
            // back into NotePiede.
            noteDOTes.Insert(0, new Note()
            {
                Id_DOTes = this.Id_DOTes,
                Id_Nota = 0,
                Nota = NotePiede,
                Cd_Nota = "",
                Descrizione = "Principali"
            });


            return noteDOTes;
        }


        public override void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            base.AttachToContext(rwDc, saveCtx);

            // The base attach has already run. A null or empty Set_Note returns here and leaves
            // NoteXML as it was.
            if (Set_Note == null || Set_Note.Count == 0)
                return;

            #region gestione note
            Note notaPiede = Set_Note.FirstOrDefault(nota => nota.Id_Nota == 0);
            if (notaPiede != null)
            {
                this.NotePiede = notaPiede.Nota;
                // The footer note is removed from Set_Note itself, so the caller's list loses it.
                // If nothing else remains, NoteXML is left untouched.
                Set_Note.Remove(notaPiede);
                if (Set_Note.Count == 0)
                    return;
            }

            if (this.NoteXML != null)
            {
                // Saved rows whose id is absent from Set_Note are merged back, so notes the caller
                // did not send keep their saved text.
                var l_note = this.NoteXML.Elements("row")
                    .Select(row => new Note()
                    {
                        Id_DOTes = this.Id_DOTes,
                        Id_Nota = row.AttributeValueOrDefault("nota", -1),
                        Nota = row.Value
                    })
                    .Where(n => !Set_Note.Any(n1 => n1.Id_Nota == n.Id_Nota))
                    .ToList();

                if (l_note.Count > 0)
                {
                    Set_Note.AddRange(l_note.Select(n => new Note { Id_Nota = n.Id_Nota, Nota = n.Nota }));
                }
            }


            // Only notes with ids above 0 and non-blank text become rows, ordered by id. Example:
            // Set_Note {0:"f", 3:"a", 5:" "} plus saved row 7:"b" gives NotePiede "f" and the rows
            // 3:"a" and 7:"b".
            var l_aRows = Set_Note.Where(n => n.Id_Nota > 0 && !n.Nota.Trim().IsEmpty()).OrderBy(n => n.Id_Nota).Select(n => new XElement("row", n.Nota, new XAttribute("nota", n.Id_Nota)));

            // salvo sull'xml se ho qualche elemento
            if (l_aRows.Any())
            {
                this.NoteXML = new XElement("rows", l_aRows);
            }
            else
            {
                // When no note has text, the XML column is set to null.
                this.NoteXML = null;
            }
            #endregion        
        }

        protected override List<DmsDocument> LoadDmsDocumentEntities(DC dc, LoadCtx loadCtx)
        {
            // Builds a single DmsDocument keyed by this header's Id_DOTes, without querying dc.
            List <DmsDocument> l = new List<DmsDocument>();
            DmsDocument el = new DmsDocument();
            el.Id_DOTes = base.Entity.Id_DOTes;
            l.Add(el);
            return l;
        }

        public DOTes()
        {
        }

        public DOTes(Tornenix.ERP.DBM.DOTes dbmEntity) : base(dbmEntity)
        {
        }
    }


    public class DORig : DORigBase
    {
        protected override List<Matricole> LoadMatricoleEntities(DC dc, LoadCtx loadCtx)
        {
            // Ignores dc and loadCtx; the codes come only from the row's Matricole XML.
            return LoadMatricole();
        }

        public List<Matricole> LoadMatricole()
        {
            List<Matricole> Matricole;

            // Each row's matricola attribute becomes one code, or "" when the attribute is absent.
            // A null XML gives an empty list.
            if (this.Matricole != null)
            {
                Matricole = this.Matricole.Elements("row")
                    .Select(el => new CDM.DOTes.Matricole
                    {
                        Cd_Matricola = el == null ? "" : el.AttributeValueOrDefault("matricola", "")
                    }).ToList();
            }
            else
            {
                Matricole = new List<Matricole>();
            }
            return Matricole;
        }

        public override void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            base.AttachToContext(rwDc, saveCtx);

            // An empty set returns before Matricole is touched, so the XML keeps its codes.
            if (Set_Matricole == null || Set_Matricole.Count == 0)
                return;

            IEnumerable<XElement> l_aRows;

            if (this.Matricole != null)
            {
                var l_matr = this.Matricole.Elements("row")
                    .Select(row => new Matricole() { Cd_Matricola = row == null ? "" : row.AttributeValueOrDefault("matricola", "") })
                    .ToList();

                // Set entries are split by change-tracker action. Entries with no pending action
                // are not carried over; their codes come from the saved XML instead.
                var matrToDelete = Set_Matricole.Where(n1 => ((Tornenix.DBM.Entity)n1).ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Delete).ToList();
                var matrEdited = Set_Matricole.Where(n1 => ((Tornenix.DBM.Entity)n1).ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Update).ToList();
                var matrNew = Set_Matricole.Where(n1 => ((Tornenix.DBM.Entity)n1).ChangeTracker.ChangeAction == ChangeAction.Insert).ToList();

                var l_matrToKeep = l_matr;
                if (matrToDelete.Count > 0)
                {
                    l_matrToKeep = l_matrToKeep.Where(f => !matrToDelete.Any(f1 => f1.Cd_Matricola == f.Cd_Matricola)).ToList();
                }

                if (matrEdited.Count > 0)
                {
                    // The old code is the first value in the tracker's original-value dictionary.
                    // l_matrToKeep holds the same instances as l_matr, so a rename here also
                    // reaches the kept list.
                    foreach (var Xt in matrEdited.Select(xt => new { newMatricola = xt.Cd_Matricola, oldMatricola = ((Dictionary<string, object>)((Entity)xt).ChangeTracker.OriginalEntity).Values.ToList()[0].ToString() }))
                    {
                        Matricole updt = l_matr.FirstOrDefault(d => d.Cd_Matricola == Xt.oldMatricola);
                        if (updt != null)
                            updt.Cd_Matricola = Xt.newMatricola;
                    }
                }

                if (matrNew.Count > 0)
                {
                    l_matrToKeep.AddRange(matrNew.Select(n => new Matricole { Cd_Matricola = n.Cd_Matricola }));
                }

                // Example: saved A, B, C, with B deleted, C edited to D and E inserted, leaves A,
                // D, E in the set and then in the XML.
                Set_Matricole.RemoveRange(0, Set_Matricole.Count);
                Set_Matricole.AddRange(l_matrToKeep.Select(n => new Matricole { Cd_Matricola = n.Cd_Matricola }));

            }
            // With no saved XML, the set is written out as it stands.
            l_aRows = Set_Matricole.Select(n => new XElement("row", new XAttribute("matricola", n.Cd_Matricola)));

            // salvo sull'xml se ho qualche elemento
            if (l_aRows.Any())
            {
                this.Matricole = new XElement("rows", l_aRows);
            }
            else
            {
                this.Matricole = null;
            }
        }

        public DORig()
        {
        }

        public DORig(Tornenix.ERP.DBM.DORig dbmEntity) : base(dbmEntity)
        {
        }
    }



    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        /// <summary>
        /// Newtonsoft.Json skips this flag, and only code in this assembly can set it.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }

    /// <summary>
    /// Adds nothing, so save contexts carry the same LoadAsNew flag.
    /// </summary>
    public class SaveCtx : LoadCtx
    {
    }
}
