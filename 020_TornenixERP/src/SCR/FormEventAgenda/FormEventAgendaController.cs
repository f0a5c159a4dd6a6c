/*
 * Serves a web agenda of process activities: it returns calendar events filtered by the caller's
 * role, a date range, area, operator, activity type and status, along with lookup lists of
 * operators, areas, activity types and workdays, the days that have open events, and a client's
 * contact card. Each endpoint opens its own DC from DC.CreateRo inside a using block and
 * materializes its query before that DC is disposed. IsManager and CanFilterTaskByOperators read
 * GS.User.WebRole, and their answers pick both the source rows and the filters that apply.
 */
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Http;

namespace Tornenix.ERP.SCR.FormEventAgenda
{
    [RoutePrefix("Screen/FormEventAgenda")]
    public class FormEventAgendaController : ApiControllerBase
    {
        #region RichiPag.aspx Me_Agenda_Activation

        public enum TaskState
        {
            TODO,

            LATE,

            DONE,
        }

        /// <summary>
        /// Row shape that FetchEvents returns. FineDelProcesso comes from the Chiusura column, and
        /// Id_CreatoDa comes from Id_OperatoreIns.
        /// </summary>
        public class CalendarTaskItem
        {
            public int Id_GPIstanza;
            public int Id_GPIstanzaAttivita;
            public int? Id_GPIstanzaAttivita_Parent;
            public int Id_GPAttivita;
            public DateTime DataInizio;
            public DateTime? DataFine;
            public bool Chiuso;
            public bool FineDelProcesso;
            public string DescrizioneAttivita;
            public string DescrizioneCliente;
            public int? Id_GPArea;
            public int Id_Operatore;
            public int Id_CreatoDa;
            public string Cd_CF;
        }

        /// <summary>
        /// Either bound may be null. FetchEvents applies an overlap test when both bounds are set
        /// and a one-sided test when only one is set.
        /// </summary>
        public class GPCalendarTaskRange
        {
            public DateTime? DataInizio;
            public DateTime? DataFine;
        }

        /// <summary>
        /// A null or empty array turns its filter off, and a null MaxEvents means no limit.
        /// </summary>
        public class GPCalendarTaskStatusFilter
        {
            public int? MaxEvents;
            public TaskState? Status;
            public int[] ActivityTypes;
            public int[] AssignedTo;
            public int[] Areas;
        }

        [SmartRwRoute]
        public IHttpActionResult FetchEvents(GPCalendarTaskRange range, GPCalendarTaskStatusFilter filter)
        {
            using (DC ro = DC.CreateRo())
            {
                IQueryable<CalendarTaskItem> q;

                if (IsManager())
                {
                    // Managers read the manager view already restricted to their own
                    // Id_Operatore_Manager. The inner join on Cd_CF drops any activity that has no
                    // matching CF row.
                    q = FilteredManagerActivities(ro).Join(ro.CF, Attivita => Attivita.Cd_CF, Cliente => Cliente.Cd_CF, (Attivita, Cliente) => new CalendarTaskItem()
                    {
                        Id_GPIstanza = Attivita.Id_GPIstanza,
                        Id_GPIstanzaAttivita = Attivita.Id_GPIstanzaAttivita,
                        Id_GPIstanzaAttivita_Parent = Attivita.Id_GPIstanzaAttivita_Parent,
                        Id_GPAttivita = Attivita.Id_GPAttivita,
                        DataInizio = Attivita.DataInizio,
                        DataFine = Attivita.DataFine,
                        Chiuso = Attivita.Chiuso,
                        FineDelProcesso = Attivita.Chiusura,
                        DescrizioneAttivita = Attivita.DescrizioneAttivita,
                        DescrizioneCliente = Cliente.Descrizione,
                        Id_GPArea = Attivita.Id_GPArea,
                        Id_Operatore = Attivita.Id_Operatore,
                        Id_CreatoDa = Attivita.Id_OperatoreIns,
                        Cd_CF = Attivita.Cd_CF,
                    });

                }
                else
                {
                    // Other users read instance activities, and a second join with GPAttivita
                    // supplies the description, area and Chiusura flag. Because both joins are
                    // inner joins, rows without a matching client or activity type are dropped.
                    q = FilteredUserActivities(ro).Join(ro.CF, Attivita => Attivita.Cd_CF, Cliente => Cliente.Cd_CF, (Attivita, Cliente) => new
                    {
                        Attivita,
                        Cliente
                    }).Join(ro.GPAttivita, h => h.Attivita.Id_GPAttivita, Info => Info.Id_GPAttivita, (h, Info) => new CalendarTaskItem()
                    {
                        Id_GPIstanza = h.Attivita.Id_GPIstanza,
                        Id_GPIstanzaAttivita = h.Attivita.Id_GPIstanzaAttivita,
                        Id_GPIstanzaAttivita_Parent = h.Attivita.Id_GPIstanzaAttivita_Parent,
                        Id_GPAttivita = h.Attivita.Id_GPAttivita,
                        DataInizio = h.Attivita.DataInizio,
                        DataFine = h.Attivita.DataFine,
                        Chiuso = h.Attivita.Chiuso,
                        FineDelProcesso = Info.Chiusura,
                        DescrizioneAttivita = Info.Descrizione,
                        DescrizioneCliente = h.Cliente.Descrizione,
                        Id_GPArea = Info.Id_GPArea,
                        Id_Operatore = h.Attivita.Id_Operatore,
                        Id_CreatoDa = h.Attivita.Id_OperatoreIns,
                        Cd_CF = h.Attivita.Cd_CF,
                    });
                }

                // filtra vista per data richiesta
                if (range.DataInizio.HasValue && range.DataFine.HasValue)
                {
                    // filtro con parametro closed interval
                    q = q.Where(a => a.DataInizio < range.DataFine && range.DataInizio <= (a.DataFine.HasValue ? a.DataFine : a.DataInizio));
                }
                else if (range.DataInizio.HasValue)
                {
                    // An activity with no DataFine is treated as a single instant at DataInizio.
                    q = q.Where(a => (a.DataFine ?? a.DataInizio) >= range.DataInizio);
                }
                else if (range.DataFine.HasValue)
                {
                    // This bound is inclusive: an activity that starts exactly at DataFine is
                    // kept.
                    q = q.Where(a => a.DataInizio <= range.DataFine);
                }

                //filtra per area selezionate
                if (filter.Areas != null && (filter.Areas.Length > 0))
                {
                    // A null area is mapped to -1, so activities without an area show up only when
                    // -1 is among the selected areas.
                    q = q.Where(a => filter.Areas.Contains(a.Id_GPArea ?? -1));
                }

                // se l'utente può visualizzare le attività di altri operatori, allora i filtri per operatori sono visibilli
                if (CanFilterTaskByOperators())
                {
                    // filtra per operatori selezionati
                    if (filter.AssignedTo != null && (filter.AssignedTo.Length > 0))
                    {
                        // Callers whose role cannot see other operators never get this filter, so
                        // their AssignedTo values are ignored.
                        q = q.Where(a => filter.AssignedTo.Contains(a.Id_Operatore));
                    }
                }

                // filtra per tipi di attività selezionati
                if (filter.ActivityTypes != null && (filter.ActivityTypes.Length > 0))
                {
                    q = q.Where(a => filter.ActivityTypes.Contains(a.Id_GPAttivita));
                }

                // filtra per stato
                if (filter.Status.HasValue)
                {
                    switch (filter.Status.Value)
                    {
                        case TaskState.TODO:
                            q = q.Where(a => !a.Chiuso);
                            break;
                        case TaskState.LATE:
                            // DateTime.Now is evaluated at query time. For example, an open
                            // activity that ran from 3 Mar to 4 Mar counts as LATE on 5 Mar.
                            q = q.Where(a => !a.Chiuso && (a.DataFine ?? a.DataInizio) < DateTime.Now);
                            break;
                        case TaskState.DONE:
                            q = q.Where(a => a.Chiuso);
                            break;
                    }
                }

                // ordina prima per durata e poi per data sull'asse temporale
                q = q
                    .OrderByDescending(a => ((a.DataFine ?? a.DataInizio) - a.DataInizio).TotalMilliseconds)
                    .OrderBy(a => a.DataInizio);

                // limita il numero di eventi restituiti
                if (filter.MaxEvents.HasValue)
                {
                    // Take runs after the ordering, so the events with the earliest DataInizio are
                    // kept. A MaxEvents of 0 yields an empty list.
                    q = q.Take(filter.MaxEvents.Value);
                }

                // ToList runs the query here, while ro is still open. Returning the deferred
                // IQueryable would run it after the DC has been disposed.
                return Ok(q.ToList());
            }
        }

        [SmartRwRoute]
        public IHttpActionResult ListOperators()
        {
            using (DC ro = DC.CreateRo())
            {
                // The result is keyed by Id_Operatore, and ToDictionary throws on a duplicate key.
                // Descrizione and ImageLen are read only to build the projection: ImageLen decides
                // whether an image is sent, and operators without one get a null Image.
                var q = ro.Operatore
                    .Select(op => new
                    {
                        op.Id_Operatore,
                        op.Cd_Operatore,
                        op.Nome,
                        op.Cognome,
                        op.Descrizione,
                        op.Image,
                        op.ImageLen
                    })
                    .ToDictionary(op => op.Id_Operatore, op => new
                    {
                        op.Id_Operatore,
                        op.Cd_Operatore,
                        op.Nome,
                        op.Cognome,
                        Image = op.ImageLen > 0 ? ImageBytesToDataURI(op.Image.ToArray()) : null
                    });

                return Ok(q);
            }
        }

        [SmartRwRoute]
        public IHttpActionResult ListAreas()
        {
            using (DC ro = DC.CreateRo())
            {
                // Maps each Id_GPArea to its description so the client can label area filters. A
                // duplicate id would make ToDictionary throw.
                var activityTypes = ro.GPArea
                    .Select(area => new { area.Id_GPArea, area.Descrizione })
                    .ToDictionary(pair => pair.Id_GPArea, pair => pair.Descrizione);

                return Ok(activityTypes);
            }
        }

        [SmartRwRoute]
        public IHttpActionResult ListActivityTypes()
        {
            using (DC ro = DC.CreateRo())
            {
                // Activity types without a BackgroundColor get the fixed grey "#a5b1c2", so every
                // entry carries a usable CSS colour.
                var activityTypes = ro.GPAttivita
                    .Select(a => new
                    {
                        a.Id_GPAttivita,
                        a.Descrizione,
                        a.BackgroundColor
                    })
                    .ToDictionary(a => a.Id_GPAttivita, a => new
                    {
                        a.Id_GPAttivita,
                        a.Descrizione,
                        BackgroundColor = a.BackgroundColor.HasValue ? ComputeColorForHtml(a.BackgroundColor.Value) : "#a5b1c2"
                    });

                return Ok(activityTypes);
            }
        }

        /// <summary>
        /// The stored integer is read as a Win32 COLORREF, whose low byte is red. For example,
        /// 0x0000FF gives R=255, G=0, B=0 and returns "#FF0000". Alpha is dropped.
        /// </summary>
        private static string ComputeColorForHtml(int encodedColor)
        {
            var c = ColorTranslator.FromWin32(encodedColor);

            var r = c.R.ToString("X2");
            var g = c.G.ToString("X2");
            var b = c.B.ToString("X2");

            return $"#{r}{g}{b}";
        }

        [SmartRwRoute]
        public IHttpActionResult ListWorkdays()
        {
            using (DC ro = DC.CreateRo())
            {
                // The workday flags come from ListWorkDaysLocal, with Monday first.
                return Ok(ListWorkDaysLocal(ro));
            }
        }

        [SmartRwRoute]
        public IHttpActionResult ListDatesWithEvents(DateTime dateA, DateTime dateB)
        {
            // Collects each calendar day, from dateA to dateB inclusive, that has at least one
            // open activity. The days come back in the order they are first met, not sorted.
            var dates = new List<DateTime>();

            using (DC ro = DC.CreateRo())
            {
                List<DateTime[]> dateList;

                if (IsManager())
                {
                    // The manager branch filters only on open state and on overlap with the
                    // window; it does not apply FilteredManagerActivities.
                    dateList = ro.GPIstanzaAttivitaEx_Managers.Select(a =>
                    new
                    {
                        a.DataInizio,
                        a.DataFine,
                        a.Id_Operatore,
                        a.Chiuso,
                    })
                    .Where(a => !a.Chiuso)
                    .Where(a => a.DataInizio <= dateB && dateA <= (a.DataFine ?? a.DataInizio))
                    .Select(a => new DateTime[]
                    {
                        a.DataInizio,
                        a.DataFine ?? a.DataInizio,
                    })
                    .ToList();

                }
                else
                {
                    // Non-managers see only open activities assigned to their own operator id.
                    dateList = ro.GPIstanzaAttivitaEx.Select(a =>
                    new
                    {
                        a.DataInizio,
                        a.DataFine,
                        a.Id_Operatore,
                        a.Chiuso,
                    })
                    .Where(a => !a.Chiuso && GS.User.IdOperatore == a.Id_Operatore)
                    .Where(a => a.DataInizio <= dateB && dateA <= (a.DataFine ?? a.DataInizio))
                    .Select(a => new DateTime[]
                    {
                        a.DataInizio,
                        a.DataFine ?? a.DataInizio,
                    })
                    .ToList();
                }

                // Each range is a fresh two-element array, so clipping it in place to the window
                // changes nothing else. For example, with a window of 4–10 Mar, an activity from 3
                // Mar 15:00 to 5 Mar 09:00 is clipped to start at dateA and contributes 4 Mar and
                // 5 Mar.
                foreach (var dateRange in dateList)
                {
                    // taglia per visualizzazione range
                    if (dateRange[0] < dateA)
                    {
                        dateRange[0] = dateA;
                    }
                    if (dateRange[1] > dateB)
                    {
                        dateRange[1] = dateB;
                    }

                    // Deduplication uses List.Contains on the date part, which scans the list on
                    // every check. Days shared by several activities are added only once.
                    foreach (var d in EachDay(dateRange[0], dateRange[1]).Where(d => !dates.Contains(d.Date)))
                    {
                        dates.Add(d.Date);
                    }
                }

                return Ok(dates);
            }
        }


        [SmartRwRoute]
        public IHttpActionResult FetchClientInfo(string cd_CF)
        {
            using (DC ro = DC.CreateRo())
            {
                // First throws when no CF row has this code, so an unknown code ends in an
                // exception instead of an empty card.
                var cf = ro.CF.Where(x => x.Cd_CF == cd_CF).First();
                // Only one contact row is used, and with no ordering the database decides which
                // one. When there is no contact, cfc is null and the phone and email fields become
                // empty strings.
                var cfc = ro.CFContatto.Where(x => x.Cd_CF == cd_CF).FirstOrDefault();

                // Every field is null-coalesced to "" and trimmed, so the client always receives
                // non-null strings without padding.
                return Ok(new
                {
                    CodiceCliente = (cf.Cd_CF ?? "").Trim(),
                    RagioneSociale = (cf.Descrizione ?? "").Trim(),
                    Indirizzo = (cf.Indirizzo ?? "").Trim(),
                    Cap = (cf.CAP ?? "").Trim(),
                    Localita = (cf.Localita ?? "").Trim(),
                    Provincia = (cf.Cd_Provincia ?? "").Trim(),
                    Nazione = (cf.Cd_Nazione ?? "").Trim(),
                    Telefono = (cfc?.Telefono ?? "").Trim(),
                    Cellulare = (cfc?.Cellulare ?? "").Trim(),
                    Email = (cfc?.Email ?? "").Trim(),
                });
            }
        }


        #endregion

        #region Utils

        /// <summary>
        /// Se l'utente è un operatore alle attività (al COO) il server restituisce solo le attività a cui sono assegnate all'operatore.
        /// Se l'utente è manager alle attività (lo vedono tutti) il server restituisce tutte le attività
        /// </summary>
        /// <param name="ro"></param>
        /// <returns></returns>
        public IQueryable<GPIstanzaAttivita> FilteredUserActivities(DC ro)
        {
            // Of the callers in this document, only the non-manager branch of FetchEvents uses
            // this method.
            if (GS.User.WebRole == Tornenix.ADB.WebRole._RichiPagModuloAgenda)
            {
                return ro.GPIstanzaAttivita.AsQueryable();
            }
 
            return ro.GPIstanzaAttivita.Where(a => a.Id_Operatore == GS.User.IdOperatore);
        }

        public IQueryable<GPIstanzaAttivitaEx_Managers> FilteredManagerActivities(DC ro)
        {
            // Returns rows of the manager view whose Id_Operatore_Manager equals the current
            // user's operator id.
            return ro.GPIstanzaAttivitaEx_Managers.Where(a => a.Id_Operatore_Manager == GS.User.IdOperatore);
        }

        public bool IsManager()
        {
            // True for either of the two agenda management roles. FetchEvents and
            // ListDatesWithEvents switch to the manager views on this result.
            return GS.User.WebRole == Tornenix.ADB.WebRole._RichiPagGestioneAgenda ||
                GS.User.WebRole == Tornenix.ADB.WebRole._RichiPagAgendaManager;
        }

        public bool CanFilterTaskByOperators()
        {
            // Roles that can see other operators' activities: the managers, plus
            // _RichiPagModuloAgenda, which FilteredUserActivities gives every activity. Only these
            // roles may narrow events by AssignedTo.
            return IsManager() || GS.User.WebRole == Tornenix.ADB.WebRole._RichiPagModuloAgenda;
        }


        /// <summary>
        /// Always labels the payload as PNG, whatever format the bytes hold.
        /// </summary>
        public static string ImageBytesToDataURI(byte[] bytes)
        {
            string base64String = Convert.ToBase64String(bytes);
            return "data:image/png;base64," + base64String;
        }

        /// <summary>
        /// Restituisce i giorni in cui l'attività è attiva. 0 corrisponde a Lunedì
        /// </summary>
        /// <param name="ro"></param>
        /// <returns></returns>
        public bool[] ListWorkDaysLocal(DC ro)
        {
            // questo è un hack per prelevare i giorni di apertura dell'azienda
            byte workdays = ro.ExecuteQuery<byte>("select Ditta.SettimanaAgenda from Ditta").First();

            // The first Ditta row supplies one byte. Monday sits in bit 6 and Tuesday through
            // Sunday in bits 0 to 5. For example, 0b01001111 yields true for Monday to Friday and
            // false for Saturday and Sunday. An empty Ditta table makes First throw.
            return new bool[]
            {
                (workdays & 0b01000000) > 0, // lun
                (workdays & 0b00000001) > 0, // mar
                (workdays & 0b00000010) > 0, // mer
                (workdays & 0b00000100) > 0, // gio
                (workdays & 0b00001000) > 0, // ven
                (workdays & 0b00010000) > 0, // sab
                (workdays & 0b00100000) > 0, // dom
            };
        }

        /// <summary>
        /// Lazily yields midnight of every day from from to to inclusive, comparing date parts
        /// only. When from falls on a later day than to, it yields nothing.
        /// </summary>
        protected IEnumerable<DateTime> EachDay(DateTime from, DateTime to)
        {
            for (var day = from.Date; day.Date <= to.Date; day = day.AddDays(1))
                yield return day;
        }
        #endregion
    }
}
