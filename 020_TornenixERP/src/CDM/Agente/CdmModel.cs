/*
 * Loads, edits and saves Agente records, each carrying a list of typed notes. The database keeps
 * an agent's notes as one XML column plus a main note field. LoadNote spreads these into one Note
 * per note type, with the main note at id 0. AttachToContext folds the list back into the XML and
 * the main field before submission. ModelBase routes every Load overload through one filtered load
 * and runs Save at most once per instance. Each save runs attach, optional validation and submit
 * in that order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.ERP.DBM;
using Tornenix;


namespace Tornenix.ERP.CDM.Agente
{
	public class Model : ModelBase
    {
        /// <summary>
        /// For a new record, the database is not queried. Only a blank Agente is created, and its
        /// note list is filled from the note types so the client can edit them.
        /// </summary>
        protected override bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            if (loadCtx.LoadAsNew)
            {
                Agente = new List<Agente>{ new Agente() };
                Agente[0].Set_Note.Assign(Agente[0].LoadNote());
                return true;
            }
            else
            {
                return base.Load(dc, loadCtx, filters);
            }
        }
    }
	public class Agente : AgenteBase
	{
        public Agente()
        {
        }

        public Agente(Tornenix.ERP.DBM.Agente dbmEntity) : base(dbmEntity)
        {
        }

        protected override List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx)
        {
            return LoadNote();
        }
        /// <summary>
        /// Each XML row becomes a note whose id comes from its nota attribute, with -1 as the
        /// default. Every note type used by AGENTE then either fills in code and description on the
        /// matching note or adds an empty note. For example, rows for ids 3 and 5 plus types 3, 5
        /// and 7 give three notes sorted by description, with the main note placed first.
        /// </summary>
        public List<Note> LoadNote()
        {
            List<Note> result = new List<Note>();
            if(NoteXML != null)
            {
                result = NoteXML.Elements("row").Select(row => new Note()
                {
                    Cd_Agente = this.Cd_Agente,
                    Id_Nota = row.AttributeValueOrDefault("nota", -1),
                    Nota = row.Value
                }).ToList();
            }

            foreach(Tornenix.ERP.DBM.Nota tipoNota in DC.Current.Nota.Where(e => e.UsedBy == "AGENTE"))
            {
                Note nota = result.FirstOrDefault(n => n.Id_Nota == tipoNota.Id_Nota);
                if(nota == null)
                {
                    result.Add(new Note {
                        Cd_Agente = this.Cd_Agente,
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

            result = result.OrderBy(el => el.Descrizione).ToList();
            // Id 0 is reserved for the main note held in Note_Agente. It is inserted after sorting
            // so it always comes first.
            result.Insert(0, new Note {
                Cd_Agente = this.Cd_Agente,
                Id_Nota = 0,
                Nota = this.Note_Agente,
                Cd_Nota = "",
                Descrizione = "Principali"
            });
            return result;
        }
        /// <summary>
        /// Reverses LoadNote. The id 0 note goes back into Note_Agente and is removed from
        /// Set_Note. XML notes the client did not send are kept, so a partial note list does not
        /// erase them. Notes with an id above 0 and non-blank text are then written back to the XML
        /// in id order.
        /// </summary>
        public override void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
            base.AttachToContext(rwDc, saveCtx);
            if(this.Set_Note == null || this.Set_Note.Count == 0)
            {
                return;
            }
            Note agenteNote = this.Set_Note.FirstOrDefault(nota => nota.Id_Nota == 0);
            if(agenteNote != null)
            {
                this.Note_Agente = agenteNote.Nota;
                this.Set_Note.Remove(agenteNote);
                // With only the main note sent, the existing XML is left untouched.
                if(this.Set_Note.Count == 0)
                {
                    return;
                }
            }
            if(NoteXML != null)
            {
                List<Note> noteXMLList = NoteXML.Elements("row").Select(row => new Note()
                {
                    Cd_Agente = this.Cd_Agente,
                    Id_Nota = row.AttributeValueOrDefault("nota", -1),
                    Nota = row.Value
                }).Where(n => !this.Set_Note.Any(n1 => n1.Id_Nota == n.Id_Nota)).ToList();

                if(noteXMLList.Count > 0)
                {
                    this.Set_Note.AddRange(noteXMLList.Select(n => new Note{Id_Nota = n.Id_Nota, Nota = n.Nota}));
                }
            }
            IEnumerable<XElement> noteArray = this.Set_Note.Where(n => n.Id_Nota > 0 && !n.Nota.Trim().IsEmpty()).OrderBy(n => n.Id_Nota).Select(n => new XElement("row", n.Nota, new XAttribute("nota", n.Id_Nota)));
            if(noteArray.Any())
            {
                this.NoteXML = new XElement("rows", noteArray);
            }
            else
            {
                // No stored notes leaves the column null rather than an empty rows element.
                this.NoteXML = null;
            }
        }
	}
    public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
    {
        /// <summary>
        /// Hidden from JSON and set only inside this assembly, so only the Load and LoadAsNew entry
        /// points decide it.
        /// </summary>
        [JsonIgnore]
        public bool LoadAsNew { get; internal set; }
    }
    public class SaveCtx : LoadCtx
    {
    }
	public class Note : NoteBase
    {
    }

    public abstract class ModelBase : ICdmModel<LoadCtx, SaveCtx>, ICdmModel, IWarmup
    {
        /// <summary>
        /// Guards against a second Save on the same instance, which throws.
        /// </summary>
        private bool saveCalled;

        public Type LoadCtxType
        {
            get { return typeof(LoadCtx); }
        }

        public Type SaveCtxType
        {
            get { return typeof(SaveCtx); }
        }

        public List<Agente> Agente { get; set; }

        [JsonIgnore]
        public bool Empty
        {
            get
            {
                List<Agente> agenti = this.Agente;
                int count = agenti == null ? 0 : agenti.Count();
                return count == 0;
            }
        }

        public bool Load(string cd_Agente)
        {
            return Load(new LoadCtx(), cd_Agente);
        }

        public bool Load(RootEntityWhere filter)
        {
            return Load(new LoadCtx(), new RootEntityWhere[] { filter });
        }

        public bool Load(LoadCtx loadCtx, string cd_Agente)
        {
            return Load(loadCtx, new RootEntityWhere[] {
                new RootEntityWhere {
                    RootEntityName = "Agente",
                    PKs = new object[] { cd_Agente }
                }
            });
        }

        public bool Load(params RootEntityWhere[] filters)
        {
            return Load(new LoadCtx(), filters);
        }

        /// <summary>
        /// Every public load resets LoadAsNew here and opens its own read-write DC for the duration
        /// of the load.
        /// </summary>
        public bool Load(LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            loadCtx.LoadAsNew = false;
            using (Tornenix.ERP.DBM.DC dc = Tornenix.ERP.DBM.DC.CreateRw(true))
            {
                return Load(dc, loadCtx, filters);
            }
        }

        public bool LoadAsNew()
        {
            return LoadAsNew(new LoadCtx());
        }

        public bool LoadAsNew(LoadCtx loadCtx)
        {
            loadCtx.LoadAsNew = true;
            using (Tornenix.ERP.DBM.DC dc = Tornenix.ERP.DBM.DC.CreateRw(true))
            {
                // The 1=0 filter matches no rows, so no existing records come back on the base
                // path.
                return Load(dc, loadCtx, new RootEntityWhere[] { new RootEntityWhere { Filter = "1=0" } });
            }
        }

        protected virtual bool Load(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, params RootEntityWhere[] filters)
        {
            filters = filters ?? new RootEntityWhere[0];
            // Only the first filter is checked for a foreign root name. The first filter with no
            // name or the Agente name is then used. If there is none, the where clause becomes
            // true and every Agente row is loaded.
            if (!loadCtx.LoadAsNew && filters.Length != 0 && filters[0].RootEntityName != null && filters[0].RootEntityName != "Agente")
            {
                throw new Exception("Property filters[0].RootEntityName must be 'Agente' (found '" + filters[0].RootEntityName + "')");
            }
            LoadChildren(dc, loadCtx, filters.FirstOrDefault(w => w.RootEntityName == null || w.RootEntityName == "Agente"));
            return !Empty;
        }

        public bool LoadJson(string json)
        {
            Tornenix.Serialization.Json.PopulateObject(json, this, null);
            StartTrackingOnAllLoadedEntities();
            return !Empty;
        }

        public void Save(bool validate)
        {
            Save((SaveCtx)null, validate);
        }

        public void Save(SaveCtx saveCtx, bool validate)
        {
            using (Tornenix.ERP.DBM.DC rwDc = Tornenix.ERP.DBM.DC.CreateRw(true))
            {
                Save(rwDc, saveCtx, validate);
            }
        }

        /// <summary>
        /// Attaching runs before validation, so checks see the rebuilt note XML and main note.
        /// Validation runs before submit, so nothing is written on errors.
        /// </summary>
        protected virtual void Save(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx, bool validate)
        {
            if (saveCalled)
            {
                throw new Exception("Save already called!");
            }
            saveCalled = true;
            AttachToContext(rwDc, saveCtx);
            if (validate)
            {
                Validate(rwDc, saveCtx);
            }
            SubmitChanges(rwDc, saveCtx);
        }

        /// <summary>
        /// Returns null for an empty model and throws for more than one root. This yields the
        /// single key filter that ModelSave uses to reload.
        /// </summary>
        public RootEntityWhere[] BuildRootEntityWhere()
        {
            RootEntityWhere[] result = new RootEntityWhere[1];
            if (this.Agente.Count() == 0)
            {
                return null;
            }
            if (this.Agente.Count() != 1)
            {
                throw new Exception("CDM BuildRootEntityWhere called with multirecord root elements for Agente {0}".Merge(this.Agente.Count()));
            }
            result[0] = new RootEntityWhere
            {
                RootEntityName = "Agente",
                PKs = (object[])this.Agente[0].Entity.PKAsObjectArray
            };
            return result;
        }

        public object LoadValidationEntities()
        {
            dynamic result = new ExpandoObject();
            List<Agente> agenti = this.Agente;
            List<Note> note = agenti.SelectMany(e => e.Set_Note).ToList();
            result.Agente = AgenteBase.LoadValidationEntities(agenti);
            result.Note = NoteBase.LoadValidationEntities(note);
            return result;
        }

        protected virtual void LoadChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filterAgente)
        {
            this.Agente = loadAgente(dc, loadCtx, filterAgente);
        }

        /// <summary>
        /// Child loading runs after the rows are projected; for Agente, LoadNoteEntities serves
        /// notes from LoadNote instead of a query. Computed properties are refreshed last, once
        /// children are in place.
        /// </summary>
        private List<Agente> loadAgente(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, RootEntityWhere filter)
        {
            string where = filter != null ? filter.ToDLinqWhere(dc) : "true";
            List<Agente> entities = LoadAgenteEntities(dc, loadCtx, where);
            loadAgenteChildren(dc, loadCtx, entities);
            foreach (Agente entity in entities)
            {
                entity.Entity.RefreshComputedProperties();
            }
            return entities;
        }

        protected virtual List<Agente> LoadAgenteEntities(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, string where)
        {
            return dc.Project<Tornenix.ERP.DBM.Agente, Agente>(where).ToList();
        }

        private void loadAgenteChildren(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx, List<Agente> entities)
        {
            foreach (Agente entity in entities)
            {
                entity.LoadChildren(dc, loadCtx);
            }
        }

        /// <summary>
        /// Errors from all entities are collected first, so one exception reports every failure.
        /// </summary>
        protected virtual void Validate(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            List<string> errors = new List<string>();
            foreach (Agente entity in this.Agente)
            {
                entity.ValidateChecks(errors, saveCtx);
            }
            if (errors.Any())
            {
                throw new Exception("Validation errors: " + errors.Aggregate(','));
            }
        }

        protected virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            foreach (Agente entity in this.Agente)
            {
                entity.AttachToContext(rwDc, saveCtx);
            }
        }

        protected virtual void SubmitChanges(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
        {
            rwDc.SubmitChanges();
        }

        /// <summary>
        /// A null Agente list is treated as empty.
        /// </summary>
        public void StartTrackingOnAllLoadedEntities()
        {
            foreach (Agente entity in this.Agente ?? new List<Agente>())
            {
                entity.StartTracking();
                foreach (Note nota in entity.Set_Note)
                {
                    nota.StartTracking();
                }
            }
        }

        /// <summary>
        /// The false filter matches nothing, so this runs the full load path without returning
        /// rows.
        /// </summary>
        void IWarmup.WarmUp()
        {
            new Model().Load(new RootEntityWhere[] { new RootEntityWhere { Filter = "false" } });
        }
    }
}
