/*
 * Maps one row of dbo.CFDest, keyed by the pair Cd_CF + Cd_CFDest, onto a LINQ to SQL entity that
 * keeps scalar columns, parent references and child collections in step. Each column property
 * normalizes its value through AdjustValue and raises changing/changed events. Foreign-key columns
 * refuse direct edits once their reference is loaded, and the Ref_ setters rewrite those columns
 * while updating the other side's Set_CFDest. The nested PK class and the static FindByPK
 * overloads turn a key into filters, resource ids and queries. ValidateCheck methods re-run the
 * table's SQL check constraints in memory, and AttachToContext requires a context with deferred
 * loading switched off.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM {
    // dbo.CFDest
    // Questa tabella contiene dati aggiuntivi relativi alle destinazioni.
    [DebuggerDisplay("CFDest [{Cd_CF},{Cd_CFDest}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFDest")]
    [DbTable(Name = "dbo.CFDest", PrimaryKeys = "Cd_CF,Cd_CFDest")]
    [Serializable]
    [DebuggerStepThrough]
    public class CFDest: DbmEntity {
    // Cliente/Fornitore associato
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_CF;
        #region class PK
        /// <summary>
        /// Chiave in forma di oggetto unico.
        /// </summary>
        public class PK: IPK, IResourceId {
            /// <summary>
            /// Public, mutable key parts. ToWhere and ToDLinqWhere read these fields when they are
            /// called, so any change made to them afterwards shows up in the filters they produce.
            /// </summary>
            public string Cd_CF;
            public string Cd_CFDest;
            /// <summary>
            /// Every key of this type reports the ERP domain, whatever its values.
            /// </summary>
            public Domain Domain => Domain.ERP;
        #region ctor(), ToString()
            /// <summary>
            /// All three constructors end here, so each path assigns the two key parts in the same
            /// order: customer/supplier code first, destination code second.
            /// </summary>
            private void initialize(string Cd_CF, string Cd_CFDest) {
                this.Cd_CF = Cd_CF;
                this.Cd_CFDest = Cd_CFDest;
            }
            public PK(string Cd_CF, string Cd_CFDest) {
                initialize(Cd_CF, Cd_CFDest);
            }
            /// <summary>
            /// Reads only pk[0] and pk[1] through Convert.ToString. A null element becomes an empty
            /// string, and a number becomes its text, so {"C000123", 1} gives Cd_CFDest "1". Extra
            /// elements are ignored, and an array with fewer than two elements throws
            /// IndexOutOfRangeException.
            /// </summary>
            public PK(Object[] pk, DC dc = null) {
                initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
            }
            /// <summary>
            /// Decodes the resource id as two strings, casts the result to object[] and passes it
            /// to the array constructor. The same Convert.ToString handling therefore applies, and
            /// the decode order must match the encode order in ToResourceId.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((object[]) resourceId.DecodeKey(typeof(string), typeof(string)), dc) {
            }
        #endregion
             
        #region ToDLinj...()
            /// <summary>
            /// Genera la Where in formato DLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                // Builds a dynamic-LINQ predicate over CFDest property names. With Cd_CF "C000123"
                // and Cd_CFDest "001" it reads "Cd_CF = <literal> && Cd_CFDest = <literal>", where
                // ToDLinq renders each literal.
                var s = "Cd_CF = " + Cd_CF.ToDLinq() + " && Cd_CFDest = " + Cd_CFDest.ToDLinq();
                // A null or whitespace extra filter returns the key test alone. Otherwise both
                // sides are wrapped in parentheses before being joined with &&, so an extra filter
                // that contains || cannot widen the match beyond this key.
                if (extraFilter.IsNullOrWhiteSpace()) return s;
                else return "({0}) && ({1})".Merge(s, extraFilter);
            }
            /// <summary>
            /// Dinamica /EF
            /// Genera l'espressione where in formato C# eventualmente applicabile a un'entity set.
            /// (.Where ...)
            /// </summary>
            public Expression<Func<CFDest, bool>> ToWhere() {
                // The lambda reads Cd_CF and Cd_CFDest through this PK instance, not through
                // copies taken now. If the PK's public fields change after ToWhere returns but
                // before the query runs, the query uses the new values.
                return (CFDest d) => d.Cd_CF == Cd_CF && d.Cd_CFDest == Cd_CFDest;
            }
        #endregion
        #region ToResourceId/ToString()
            /// <summary>
            /// Joins the two parts with a hyphen, for example "C000123-001". Each part keeps
            /// whatever padding it holds.
            /// </summary>
            public override string ToString() {
                return Cd_CF.ToString()+"-"+Cd_CFDest.ToString();
            }
            /// <summary>
            /// Per costruire ad esempio il parametro 'resid' di una GET.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                // Encodes the parts in the order Cd_CF, Cd_CFDest, which is the order the
                // ResourceId constructor decodes them.
                return ResourceId.Encode(Cd_CF, Cd_CFDest);
            }
        #endregion
        }
        #endregion

        /// <summary>
        /// First key part and also the foreign key to CF. The getter and setter both call
        /// AdjustValue with false, because the column is Not Null, and with 7, the char(7) width.
        /// As a result, the stored value and the returned value always pass through the same
        /// normalization.
        /// </summary>
        [ColumnEx(Length=7, SqlUserTypeId=175, Description="Codice Cliente / Fornitore associato alla destinazione diversa", VEName="CF")]
        [Column(DbType = "char(7) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF {
            // Normalizing on read as well covers values written straight into _Cd_CF by Ref_CF and
            // Clone, which skip this setter.
            get { return AdjustValue(_Cd_CF, false, 7); }
            set {
                // The value is normalized before the comparison, so the test compares two values
                // in the same form. Re-assigning a value that AdjustValue maps to the current one
                // raises no events.
                value = AdjustValue(value, false, 7);
                if (_Cd_CF != value) {
                    // Once Ref_CF holds a loaded or assigned entity, this key may change only
                    // through Ref_CF. A direct write throws
                    // ForeignKeyReferenceAlreadyHasValueException, so the column can never point
                    // at a different parent than the reference.
                    if (_Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    // The changing event carries the old and the new value and is raised before
                    // the field is written. The changed event follows the write.
                    SendPropertyChanging("Cd_CF", _Cd_CF, value);
                    _Cd_CF = value;
                    SendPropertyChanged("Cd_CF");
                }
            }
        }

    // Per completamento della chiave primaria.
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_CFDest;        
        /// <summary>
        /// Second key part. No association on this side uses it alone as a foreign key, so the
        /// setter has no reference check. The check constraint forbids an empty code, and
        /// ValidateCheck_CK_CFDest_Cd_CFDest applies the same rule in memory.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName="CK_CFDest_Cd_CFDest", ChkExpr="([Cd_CFDest]<>'')")]
        [Column(DbType = "char(3) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFDest {
            get { return AdjustValue(_Cd_CFDest, false, 3); }
            set {
                value = AdjustValue(value, false, 3);
                if (_Cd_CFDest != value) {
                    SendPropertyChanging("Cd_CFDest", _Cd_CFDest, value);
                    _Cd_CFDest = value;
                    SendPropertyChanged("Cd_CFDest");
                }
            }
        }

    // CAP
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _CAP;        
        /// <summary>
        /// AdjustValue gets no length here. Varchar columns pass only the nullability flag, while
        /// char columns also pass their fixed width. The true flag marks the column as Null.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string CAP {
            get { return AdjustValue(_CAP, true); }
            set {
                value = AdjustValue(value, true);
                if (_CAP != value) {
                    SendPropertyChanging("CAP", _CAP, value);
                    _CAP = value;
                    SendPropertyChanged("CAP");
                }
            }
        }

    // Cod Agente
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_Agente;        
        /// <summary>
        /// Nullable foreign key to Agente through FK_CFDest_Agente. It can be changed either
        /// directly, while Ref_Agente is unloaded, or by assigning Ref_Agente.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description="Codice Agente", VEName="Agente")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Agente {
            get { return AdjustValue(_Cd_Agente, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_Agente != value) {
                    // Same lock as Cd_CF, checked against Ref_Agente: after the reference is
                    // loaded or assigned, only Ref_Agente may change this column.
                    if (_Ref_Agente.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Agente", _Cd_Agente, value);
                    _Cd_Agente = value;
                    SendPropertyChanged("Cd_Agente");
                }
            }
        }

    // Cod Aliquota
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_Aliquota;        
        /// <summary>
        /// Nullable char(3) foreign key to Aliquota through FK_CFDest_Aliquota. Ref_Aliquota writes
        /// it directly when a rate entity is assigned.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="Aliquota")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Aliquota {
            get { return AdjustValue(_Cd_Aliquota, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_Aliquota != value) {
                    if (_Ref_Aliquota.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
                    _Cd_Aliquota = value;
                    SendPropertyChanged("Cd_Aliquota");
                }
            }
        }

    // Cd_CACda
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_CACda;        
        /// <summary>
        /// Nullable varchar(20) foreign key to CACda. Like the other varchar columns, it gets no
        /// width from AdjustValue.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName="CACda")]
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CACda {
            get { return AdjustValue(_Cd_CACda, true); }
            set {
                value = AdjustValue(value, true);
                if (_Cd_CACda != value) {
                    if (_Ref_CACda.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
                    _Cd_CACda = value;
                    SendPropertyChanged("Cd_CACda");
                }
            }
        }

    // Cd_CFStato
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_CFStato;        
        /// <summary>
        /// Second half of the composite foreign key to CFStato, whose ThisKey is
        /// "TipoCF_1,Cd_CFStato". The status found therefore depends on this code and also on the
        /// type letter computed from Cd_CF.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description="Codice blocco destinazione diversa", VEName="CFStato")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFStato {
            get { return AdjustValue(_Cd_CFStato, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_CFStato != value) {
                    // Ref_CFStato locks this column. The same reference also locks TipoCF_1, the
                    // other half of that key.
                    if (_Ref_CFStato.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CFStato", _Cd_CFStato, value);
                    _Cd_CFStato = value;
                    SendPropertyChanged("Cd_CFStato");
                }
            }
        }

    // Cd_CFZona
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_CFZona;        
        /// <summary>
        /// Nullable char(3) foreign key to CFZona. Ref_CFZona rewrites it on assignment and sets it
        /// to null when the zone is cleared.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description="Codice Zona", VEName="CFZona")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CFZona {
            get { return AdjustValue(_Cd_CFZona, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_CFZona != value) {
                    if (_Ref_CFZona.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_CFZona", _Cd_CFZona, value);
                    _Cd_CFZona = value;
                    SendPropertyChanged("Cd_CFZona");
                }
            }
        }

    // Cd_DOVettore
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_DOVettore;        
        /// <summary>
        /// Nullable char(2) foreign key to DOVettore. The width 2 passed to AdjustValue matches the
        /// char(2) type.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, Description="Codice Vettore. ", VEName="DOVettore")]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_DOVettore {
            get { return AdjustValue(_Cd_DOVettore, true, 2); }
            set {
                value = AdjustValue(value, true, 2);
                if (_Cd_DOVettore != value) {
                    if (_Ref_DOVettore.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_DOVettore", _Cd_DOVettore, value);
                    _Cd_DOVettore = value;
                    SendPropertyChanged("Cd_DOVettore");
                }
            }
        }

    // Associazione Nazione/Provincia
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_Nazione;        
        /// <summary>
        /// Belongs to two associations: on its own to Nazione, and paired with Cd_Provincia to
        /// Provincia. The check requires the value to equal its upper-case form under a
        /// case-sensitive collation, so "IT" passes and "it" is rejected.
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, VEName="Nazione", ChkName="CK_CFDest_Cd_Nazione", ChkExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Nazione {
            get { return AdjustValue(_Cd_Nazione, true, 2); }
            set {
                value = AdjustValue(value, true, 2);
                if (_Cd_Nazione != value) {
                    // Both references are checked because changing the nation would invalidate the
                    // Nazione link and the Nazione+Provincia link alike.
                    if (_Ref_Nazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
                    _Cd_Nazione = value;
                    SendPropertyChanged("Cd_Nazione");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Cd_Provincia;        
        /// <summary>
        /// Used only in the Provincia association, paired with Cd_Nazione, so only Ref_Provincia
        /// locks it. The same case-sensitive upper-case rule as Cd_Nazione applies.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="Provincia", ChkName="CK_CFDest_Cd_Provincia", ChkExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Provincia {
            get { return AdjustValue(_Cd_Provincia, true, 3); }
            set {
                value = AdjustValue(value, true, 3);
                if (_Cd_Provincia != value) {
                    if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("Cd_Provincia", _Cd_Provincia, value);
                    _Cd_Provincia = value;
                    SendPropertyChanged("Cd_Provincia");
                }
            }
        }

    // CodiceFPR
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _CodiceFPR;        
        /// <summary>
        /// The check accepts a value that passes the address-shaped pattern test, or one that is
        /// exactly seven characters long once trailing spaces are removed. "ABC1234" passes on
        /// length, and "ABC12" fails both tests. For NULL the length comparison is unknown, so the
        /// SQL Server check cannot evaluate to false and accepts the row.
        /// </summary>
        [ColumnEx(Length = 100, SqlUserTypeId = 167, ChkName="CK_CFDest_CodiceFPR", ChkExpr="([dbo].[afn_RexIsMatch]([CodiceFPR],'^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$',(0))=(1) OR len(rtrim([CodiceFPR]))=(7))")]
        [Column(DbType = "varchar(100) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string CodiceFPR {
            get { return AdjustValue(_CodiceFPR, true); }
            set {
                value = AdjustValue(value, true);
                if (_CodiceFPR != value) {
                    SendPropertyChanging("CodiceFPR", _CodiceFPR, value);
                    _CodiceFPR = value;
                    SendPropertyChanged("CodiceFPR");
                }
            }
        }

    // CodiceIPA
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _CodiceIPA;        
        /// <summary>
        /// The check rejects an empty code. SQL Server ignores trailing spaces in &lt;&gt;
        /// comparisons, so an all-blank char(6) value is rejected too, while NULL is accepted
        /// because the comparison is unknown.
        /// </summary>
        [ColumnEx(Length = 6, SqlUserTypeId = 175, ChkName="CK_CFDest_CodiceIPA", ChkExpr="([CodiceIPA]<>'')")]
        [Column(DbType = "char(6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string CodiceIPA {
            get { return AdjustValue(_CodiceIPA, true, 6); }
            set {
                value = AdjustValue(value, true, 6);
                if (_CodiceIPA != value) {
                    SendPropertyChanging("CodiceIPA", _CodiceIPA, value);
                    _CodiceIPA = value;
                    SendPropertyChanged("CodiceIPA");
                }
            }
        }

    // Indica la destinazione di default
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private bool _DefaultDestinazione;        
        /// <summary>
        /// Not Null bit whose default is false. Bool properties skip AdjustValue.
        /// CK_CFDest_Obsoleto forbids a destination that is both default and obsolete.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Indica se la destinazione diversa e` quella da proporre di default.")]
        [Column(Storage = "_DefaultDestinazione", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool DefaultDestinazione {
            get { return _DefaultDestinazione; }
            set {
                if (_DefaultDestinazione != value) {
                    SendPropertyChanging("DefaultDestinazione", _DefaultDestinazione, value);
                    _DefaultDestinazione = value;
                    SendPropertyChanged("DefaultDestinazione");
                }
            }
        }

    // Descrizione
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Descrizione;        
        /// <summary>
        /// Not Null varchar(80) whose default is an empty string. AdjustValue gets false and no
        /// width, like Cd_CF's nullability handling but without padding length.
        /// </summary>
        [ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione destinazione diversa")]
        [Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            get { return AdjustValue(_Descrizione, false); }
            set {
                value = AdjustValue(value, false);
                if (_Descrizione != value) {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

    // Indirizzo
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Indirizzo;        
        /// <summary>
        /// Nullable varchar(80). The true flag and the missing width follow the varchar pattern
        /// used by CAP.
        /// </summary>
        [ColumnEx(Length = 80, SqlUserTypeId = 167, Description = "Indirizzo")]
        [Column(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Indirizzo {
            get { return AdjustValue(_Indirizzo, true); }
            set {
                value = AdjustValue(value, true);
                if (_Indirizzo != value) {
                    SendPropertyChanging("Indirizzo", _Indirizzo, value);
                    _Indirizzo = value;
                    SendPropertyChanged("Indirizzo");
                }
            }
        }

    // Localita
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Localita;        
        /// <summary>
        /// Nullable varchar(60), handled the same way as Indirizzo.
        /// </summary>
        [ColumnEx(Length = 60, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Localita {
            get { return AdjustValue(_Localita, true); }
            set {
                value = AdjustValue(value, true);
                if (_Localita != value) {
                    SendPropertyChanging("Localita", _Localita, value);
                    _Localita = value;
                    SendPropertyChanged("Localita");
                }
            }
        }

    // Note
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Note_CFDest;        
        /// <summary>
        /// A Length of -1 pairs with varchar(max), so AdjustValue gets no width here either.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Note_CFDest {
            get { return AdjustValue(_Note_CFDest, true); }
            set {
                value = AdjustValue(value, true);
                if (_Note_CFDest != value) {
                    SendPropertyChanging("Note_CFDest", _Note_CFDest, value);
                    _Note_CFDest = value;
                    SendPropertyChanged("Note_CFDest");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private System.Xml.Linq.XElement _NoteXML;        
        /// <summary>
        /// JsonIgnore keeps the XML notes out of JSON output. UpdateCheck.Never leaves the column
        /// out of LINQ to SQL's optimistic-concurrency comparison on update.
        /// </summary>
        [JsonIgnore]
        [ColumnEx(Length = -1, SqlUserTypeId = 241)]
        [Column(Storage = "_NoteXML", DbType = "xml Null", UpdateCheck = UpdateCheck.Never)]
        public System.Xml.Linq.XElement NoteXML {
            get { return _NoteXML; }
            set {
                // XElement does not overload !=, so this is a reference comparison. Assigning a
                // new element with identical content counts as a change. Editing the current
                // element in place never reaches this setter and raises no event.
                if (_NoteXML != value) {
                    SendPropertyChanging("NoteXML", _NoteXML, value);
                    _NoteXML = value;
                    SendPropertyChanged("NoteXML");
                }
            }
        }

    // Obsoleto
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private bool _Obsoleto;        
        /// <summary>
        /// Not Null bit whose default is false. Together with DefaultDestinazione it drives
        /// CK_CFDest_Obsoleto.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_Obsoleto", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool Obsoleto {
            get { return _Obsoleto; }
            set {
                if (_Obsoleto != value) {
                    SendPropertyChanging("Obsoleto", _Obsoleto, value);
                    _Obsoleto = value;
                    SendPropertyChanged("Obsoleto");
                }
            }
        }

    // Peppol_Endpoint
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Peppol_Endpoint;        
        /// <summary>
        /// The check requires the first five characters to equal one of seven listed prefixes, or
        /// the value to be NULL. For example, "0211:ABC" passes and "0211ABC" fails.
        /// </summary>
        [ColumnEx(Length = 22, SqlUserTypeId = 167, ChkName="CK_CFDest_Peppol_Endpoint", ChkExpr="(left([Peppol_Endpoint],(5))='0135:' OR left([Peppol_Endpoint],(5))='0097:' OR left([Peppol_Endpoint],(5))='9907:' OR left([Peppol_Endpoint],(5))='9906:' OR left([Peppol_Endpoint],(5))='0201:' OR left([Peppol_Endpoint],(5))='0210:' OR left([Peppol_Endpoint],(5))='0211:' OR [Peppol_Endpoint] IS NULL)")]
        [Column(DbType = "varchar(22) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Peppol_Endpoint {
            get { return AdjustValue(_Peppol_Endpoint, true); }
            set {
                value = AdjustValue(value, true);
                if (_Peppol_Endpoint != value) {
                    SendPropertyChanging("Peppol_Endpoint", _Peppol_Endpoint, value);
                    _Peppol_Endpoint = value;
                    SendPropertyChanged("Peppol_Endpoint");
                }
            }
        }

    // Reserved_1
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _Reserved_1;        
        /// <summary>
        /// Plain nullable varchar(10). No check constraint or association uses it.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Reserved_1 {
            get { return AdjustValue(_Reserved_1, true); }
            set {
                value = AdjustValue(value, true);
                if (_Reserved_1 != value) {
                    SendPropertyChanging("Reserved_1", _Reserved_1, value);
                    _Reserved_1 = value;
                    SendPropertyChanged("Reserved_1");
                }
            }
        }

    // TipoCF_1
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private string _TipoCF_1;        
        /// <summary>
        /// Computed by the database: if the first character of Cd_CF is 'P' or 'C' the value is
        /// 'C', if it is 'S' or 'F' the value is 'F', and otherwise the CASE has no ELSE and yields
        /// NULL. IsDbGenerated with AutoSync.Always makes LINQ to SQL read the value back after
        /// writes instead of sending it. DepOnColums names Cd_CF as its only input.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, ExpressionCS = "(((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"P\"), sf.EQ(sf.Left(Cd_CF,1), \"C\"))).IsTrue() ? \"C\" : ((sf.OR(sf.EQ(sf.Left(Cd_CF,1), \"S\"), sf.EQ(sf.Left(Cd_CF,1), \"F\"))).IsTrue() ? \"F\" : default(String)))).PadRightFixed(1)", ExpressionTS = "sf.padRightFixed((((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"P\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"C\"))) ? \"C\" : ((sf.OR(sf.EQ(sf.left({0}.Cd_CF, 1), \"S\"), sf.EQ(sf.left({0}.Cd_CF, 1), \"F\"))) ? \"F\" : \"\"))), 1)", DepOnColums = "Cd_CF")]
        [Column(DbType = "char(1) Null", IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.Never, Expression = "(CONVERT([char](1),case when left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='C' then 'C' when lef"+
            "t([Cd_CF],(1))='S' OR left([Cd_CF],(1))='F' then 'F'  end,(0)))")]
        public string TipoCF_1 {
            get { return AdjustValue(_TipoCF_1, true, 1); }
            set {
                value = AdjustValue(value, true, 1);
                if (_TipoCF_1 != value) {
                    // TipoCF_1 is the first half of the CFStato key, so a loaded or assigned
                    // Ref_CFStato blocks direct changes. This also applies to
                    // RefreshComputedProperties, which writes through this setter.
                    if (_Ref_CFStato.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging("TipoCF_1", _TipoCF_1, value);
                    _TipoCF_1 = value;
                    SendPropertyChanged("TipoCF_1");
                }
            }
        }

        /// <summary>
        /// Applies the database rule for TipoCF_1 in memory to the current Cd_CF, without a round
        /// trip. Cd_CF "P000010" selects "C", "S000045" selects "F", and other first letters take
        /// the null branch, all before PadRightFixed(1). JsonIgnore keeps this derived value out of
        /// JSON.
        /// </summary>
        [JsonIgnore]
        public string TipoCF_1_Computed {
            get { return (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C")).IsTrue() ? "C" : sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F")).IsTrue() ? "F" : null).PadRightFixed(1); }
        }

        /// <summary>
        /// Row version column. With IsVersion set, LINQ to SQL uses it in the concurrency check on
        /// update and delete. Because it is database-generated with AutoSync.Always, it is
        /// refreshed after each write.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private Binary _Ts;        
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true)]
        public Binary Ts {
            get { return _Ts; }
            set {
                if (_Ts != value) {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }


        #region ctor

        /// <summary>
        /// Inizializza un nuovo record, pronto per l'inserimento
        /// </summary>
        public CFDest() {
            // The change tracker is created before any property setter below runs. DebuggerDisplay
            // and AttachToContext both read its ChangeAction.
            ChangeTracker = new ChangeTracker();

            // Both key parts start as blanks of their full width, 7 and 3, matching char(7) and
            // char(3). A new record fails CK_CFDest_Cd_CFDest until a non-blank destination code
            // is assigned.
            Cd_CF = "       ";
            Cd_CFDest = "   ";
            // The Not Null columns receive the defaults named in their DefaultTS attributes.
            // Nullable columns keep null.
            DefaultDestinazione = false;
            Descrizione = string.Empty;
            Obsoleto = false;
            // The blank Cd_CF begins with a space, which matches none of P, C, S or F, so the null
            // branch is taken before PadRightFixed(1). The setter's Ref_CFStato check cannot throw
            // here because that reference is still a default EntityRef with no loaded or assigned
            // value.
            TipoCF_1 = (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C")).IsTrue() ? "C" : sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F")).IsTrue() ? "F" : null).PadRightFixed(1);
            // Each reference starts unloaded. The foreign-key locks in the column setters test
            // exactly this state.
            _Ref_Agente = default(EntityRef<Agente>);
            _Ref_Aliquota = default(EntityRef<Aliquota>);
            _Ref_CACda = default(EntityRef<CACda>);
            _Ref_CF = default(EntityRef<CF>);
            _Ref_CFStato = default(EntityRef<CFStato>);
            _Ref_CFZona = default(EntityRef<CFZona>);
            _Ref_DOVettore = default(EntityRef<DOVettore>);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Ref_Provincia = default(EntityRef<Provincia>);
            // Each child set is wired to its attach and detach callbacks, so adding a child to a
            // set points the child's back-reference here and removing it clears that reference.
            // The sets are created here, so their getters never return null.
            _Set_ARMatricola_Cli = new EntitySet<ARMatricola>(new Action<ARMatricola>(this.attach_ARMatricola_Cli), new Action<ARMatricola>(this.detach_ARMatricola_Cli));
            _Set_CFContatto = new EntitySet<CFContatto>(new Action<CFContatto>(this.attach_CFContatto), new Action<CFContatto>(this.detach_CFContatto));
            _Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
            _Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(new Action<GPIstanzaAttivita>(this.attach_GPIstanzaAttivita), new Action<GPIstanzaAttivita>(this.detach_GPIstanzaAttivita));
            _Set_PRRisorsa = new EntitySet<PRRisorsa>(new Action<PRRisorsa>(this.attach_PRRisorsa), new Action<PRRisorsa>(this.detach_PRRisorsa));
        }
        
        /// <summary>
        /// Inizializza il record per l'interrogazione o la modifica tramite la chiave primaria
        /// </summary>
        public CFDest(string cd_CF, string cd_CFDest): this() {
            // The parameterless constructor has set all defaults before this runs. The key is then
            // assigned through the setters, so it is normalized and raises change events.
            Cd_CF = cd_CF;
            Cd_CFDest = cd_CFDest;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<Agente> _Ref_Agente;
        #region Child Agente

        /// <summary>
        /// Nullable reference to the agent. Its setter keeps Cd_Agente and the agent's Set_CFDest
        /// consistent with the entity held here.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
        public Agente Ref_Agente {
            get { return _Ref_Agente.Entity; }
            set {
                var previousValue = _Ref_Agente.Entity;
                // The setter proceeds on a real change. It also proceeds on the first assignment
                // even when the value matches, so assigning null to an unloaded reference still
                // marks it assigned and clears Cd_Agente.
                if (((previousValue != value) 
                            || (_Ref_Agente.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_Agente");
                    if ((previousValue != null)) {
                        // The reference is emptied before the removal. If the removal calls back
                        // into this setter with null, previous and new values then both equal null
                        // on an assigned reference, and the nested call does nothing.
                        _Ref_Agente.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_Agente.Entity = value;
                    if ((value != null)) {
                        // The entity is added to the new agent's collection first. The key is then
                        // copied straight into _Cd_Agente, because the public setter would now
                        // throw (the reference is assigned) and would raise an extra Cd_Agente
                        // event.
                        value.Set_CFDest.Add(this);
                        _Cd_Agente = value.Cd_Agente;
                    }
                    else {
                        // Clearing the reference sets the foreign-key column to null.
                        _Cd_Agente = default(string);
                    }
                    SendPropertyChanged("Ref_Agente");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<Aliquota> _Ref_Aliquota;
        #region Child Aliquota

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Aliquota Ref_Aliquota {
            // Same synchronization as Ref_Agente, applied to the rate entity and _Cd_Aliquota.
            get { return _Ref_Aliquota.Entity; }
            set {
                var previousValue = _Ref_Aliquota.Entity;
                if (((previousValue != value) 
                            || (_Ref_Aliquota.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_Aliquota");
                    if ((previousValue != null)) {
                        _Ref_Aliquota.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_Aliquota.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else {
                        _Cd_Aliquota = default(string);
                    }
                    SendPropertyChanged("Ref_Aliquota");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<CACda> _Ref_CACda;
        #region Child CACda

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
        public CACda Ref_CACda {
            // Same synchronization as Ref_Agente, applied to CACda and _Cd_CACda.
            get { return _Ref_CACda.Entity; }
            set {
                var previousValue = _Ref_CACda.Entity;
                if (((previousValue != value) 
                            || (_Ref_CACda.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_CACda");
                    if ((previousValue != null)) {
                        _Ref_CACda.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_CACda.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_CACda = value.Cd_CACda;
                    }
                    else {
                        _Cd_CACda = default(string);
                    }
                    SendPropertyChanged("Ref_CACda");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<CF> _Ref_CF;
        #region Parent CF

        /// <summary>
        /// Non-nullable parent reference whose key is the first primary-key part. Assigning a CF
        /// rewrites _Cd_CF directly, and assigning null sets it to null, which the Not Null column
        /// will not accept on save.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name="FK_CFDest_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF {
            get { return _Ref_CF.Entity; }
            set {
                var previousValue = _Ref_CF.Entity;
                if (((previousValue != value) 
                            || (_Ref_CF.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_CF");
                    if ((previousValue != null)) {
                        _Ref_CF.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_CF.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_CF = value.Cd_CF;
                    }
                    else {
                        _Cd_CF = default(string);
                    }
                    SendPropertyChanged("Ref_CF");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<CFStato> _Ref_CFStato;
        #region Child CFStato

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_CFStato", Storage="_Ref_CFStato", ThisKey="TipoCF_1,Cd_CFStato", OtherKey="TipoCF,Cd_CFStato", IsForeignKey=true)]
        public CFStato Ref_CFStato {
            // Only _Cd_CFStato is copied from the assigned status. TipoCF_1, the other half of the
            // key, stays whatever the database computed from Cd_CF, so the pair matches only when
            // the status's TipoCF agrees with the first letter of Cd_CF.
            get { return _Ref_CFStato.Entity; }
            set {
                var previousValue = _Ref_CFStato.Entity;
                if (((previousValue != value) 
                            || (_Ref_CFStato.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_CFStato");
                    if ((previousValue != null)) {
                        _Ref_CFStato.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_CFStato.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_CFStato = value.Cd_CFStato;
                    }
                    else {
                        _Cd_CFStato = default(string);
                    }
                    SendPropertyChanged("Ref_CFStato");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<CFZona> _Ref_CFZona;
        #region Child CFZona

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
        public CFZona Ref_CFZona {
            // Same synchronization as Ref_Agente, applied to the zone and _Cd_CFZona.
            get { return _Ref_CFZona.Entity; }
            set {
                var previousValue = _Ref_CFZona.Entity;
                if (((previousValue != value) 
                            || (_Ref_CFZona.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_CFZona");
                    if ((previousValue != null)) {
                        _Ref_CFZona.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_CFZona.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_CFZona = value.Cd_CFZona;
                    }
                    else {
                        _Cd_CFZona = default(string);
                    }
                    SendPropertyChanged("Ref_CFZona");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<DOVettore> _Ref_DOVettore;
        #region Child DOVettore

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
        public DOVettore Ref_DOVettore {
            // Same synchronization as Ref_Agente, applied to the carrier and _Cd_DOVettore.
            get { return _Ref_DOVettore.Entity; }
            set {
                var previousValue = _Ref_DOVettore.Entity;
                if (((previousValue != value) 
                            || (_Ref_DOVettore.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_DOVettore");
                    if ((previousValue != null)) {
                        _Ref_DOVettore.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_DOVettore.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_DOVettore = value.Cd_DOVettore;
                    }
                    else {
                        _Cd_DOVettore = default(string);
                    }
                    SendPropertyChanged("Ref_DOVettore");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<Nazione> _Ref_Nazione;
        #region Child Nazione

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione {
            // Writes only _Cd_Nazione. Ref_Provincia writes that same field, so assigning one
            // reference after the other can leave the nation code out of line with the first one.
            get { return _Ref_Nazione.Entity; }
            set {
                var previousValue = _Ref_Nazione.Entity;
                if (((previousValue != value) 
                            || (_Ref_Nazione.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_Nazione");
                    if ((previousValue != null)) {
                        _Ref_Nazione.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_Nazione.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        _Cd_Nazione = value.Cd_Nazione;
                    }
                    else {
                        _Cd_Nazione = default(string);
                    }
                    SendPropertyChanged("Ref_Nazione");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntityRef<Provincia> _Ref_Provincia;
        #region Child Provincia

        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [Association(Name="FK_CFDest_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia {
            get { return _Ref_Provincia.Entity; }
            set {
                var previousValue = _Ref_Provincia.Entity;
                // Proceeds on a real change or on the first assignment, as in Ref_Agente.
                if (((previousValue != value) 
                            || (_Ref_Provincia.HasLoadedOrAssignedValue == false))) {
                    SendPropertyChanging("Ref_Provincia");
                    if ((previousValue != null)) {
                        _Ref_Provincia.Entity = null;
                        previousValue.Set_CFDest.Remove(this);
                    }
                    _Ref_Provincia.Entity = value;
                    if ((value != null)) {
                        value.Set_CFDest.Add(this);
                        // Both halves of the composite key are copied. Assigning a province
                        // therefore overwrites the nation code as well, even when a different
                        // Nazione was set earlier.
                        _Cd_Nazione = value.Cd_Nazione;
                        _Cd_Provincia = value.Cd_Provincia;
                    }
                    else {
                        // Clearing the province also nulls Cd_Nazione. A record with nation "IT"
                        // and a province therefore ends up with both columns null, which still
                        // satisfies CK_CFDest_Cd_Nazione_Cd_Provincia.
                        _Cd_Nazione = default(string);
                        _Cd_Provincia = default(string);
                    }
                    SendPropertyChanged("Ref_Provincia");
                }
            }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntitySet<ARMatricola> _Set_ARMatricola_Cli;
        #region Child ARMatricola_Cli

        /// <summary>
        /// Holds the ARMatricola rows whose Cd_CF_Cli and Cd_CFDest_Cli equal this record's key.
        /// The setter replaces the set's contents through Assign, which runs the attach and detach
        /// callbacks.
        /// </summary>
        [Association(Name="FK_ARMatricola_CFDest_Cli", Storage="_Set_ARMatricola_Cli", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF_Cli,Cd_CFDest_Cli")]
        public EntitySet<ARMatricola> Set_ARMatricola_Cli {
            get { return _Set_ARMatricola_Cli; }
            set { _Set_ARMatricola_Cli.Assign(value); }
        }
        
        /// <summary>
        /// Points the added child's Ref_CFDest_Cli at this record. The changing event raised here
        /// uses the child's property name.
        /// </summary>
        private void attach_ARMatricola_Cli(ARMatricola entity) {
            SendPropertyChanging("Ref_CFDest_Cli");
            entity.Ref_CFDest_Cli = this;
        }
        
        /// <summary>
        /// Runs when a child leaves the set and empties its back-reference, which also clears the
        /// child's copy of this key through that child's own setter.
        /// </summary>
        private void detach_ARMatricola_Cli(ARMatricola entity) {
            SendPropertyChanging("Ref_CFDest_Cli");
            entity.Ref_CFDest_Cli = null;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntitySet<CFContatto> _Set_CFContatto;
        #region Child CFContatto

        /// <summary>
        /// Contacts linked by the same two-column key, Cd_CF and Cd_CFDest, on both sides.
        /// </summary>
        [Association(Name="FK_CFContatto_CFDest", Storage="_Set_CFContatto", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<CFContatto> Set_CFContatto {
            get { return _Set_CFContatto; }
            set { _Set_CFContatto.Assign(value); }
        }
        
        /// <summary>
        /// Points the new contact's Ref_CFDest at this record, so the contact's key columns follow
        /// this destination.
        /// </summary>
        private void attach_CFContatto(CFContatto entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = this;
        }
        
        private void detach_CFContatto(CFContatto entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = null;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntitySet<DOTes> _Set_DOTes;
        #region Child DOTes

        /// <summary>
        /// Document headers linked by the same Cd_CF and Cd_CFDest pair.
        /// </summary>
        [Association(Name="FK_DOTes_CFDest", Storage="_Set_DOTes", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<DOTes> Set_DOTes {
            get { return _Set_DOTes; }
            set { _Set_DOTes.Assign(value); }
        }
        
        private void attach_DOTes(DOTes entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = this;
        }
        
        private void detach_DOTes(DOTes entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = null;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;
        #region Child GPIstanzaAttivita

        /// <summary>
        /// Activity instances linked by the same Cd_CF and Cd_CFDest pair.
        /// </summary>
        [Association(Name="FK_GPIstanzaAttivita_CFDest", Storage="_Set_GPIstanzaAttivita", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita {
            get { return _Set_GPIstanzaAttivita; }
            set { _Set_GPIstanzaAttivita.Assign(value); }
        }
        
        private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = this;
        }
        
        private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = null;
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] 
        private EntitySet<PRRisorsa> _Set_PRRisorsa;
        #region Child PRRisorsa

        /// <summary>
        /// PRRisorsa rows linked by the same Cd_CF and Cd_CFDest pair. The callbacks below follow
        /// the same attach/detach pattern as the other child sets.
        /// </summary>
        [Association(Name="FK_PrRisorsa_CFDest", Storage="_Set_PRRisorsa", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<PRRisorsa> Set_PRRisorsa {
            get { return _Set_PRRisorsa; }
            set { _Set_PRRisorsa.Assign(value); }
        }
        
        private void attach_PRRisorsa(PRRisorsa entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = this;
        }
        
        private void detach_PRRisorsa(PRRisorsa entity) {
            SendPropertyChanging("Ref_CFDest");
            entity.Ref_CFDest = null;
        }
        #endregion

        /// <summary>
        /// Attacca questo record a un'istanza di DataContext.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Fails before anything is attached when the context has deferred loading enabled. The
            // message says the model can only be saved with DeferredLoadingEnabled set to false.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached only when attachChildren is true and this record is not
            // pending Insert. Each child is attached through its own AttachToContext with default
            // arguments.
            if (attachChildren && (ChangeTracker.ChangeAction != ChangeAction.Insert)) {
                foreach (var o in Set_ARMatricola_Cli) o.AttachToContext(dc);
                foreach (var o in Set_CFContatto) o.AttachToContext(dc);
                foreach (var o in Set_DOTes) o.AttachToContext(dc);
                foreach (var o in Set_GPIstanzaAttivita) o.AttachToContext(dc);
                foreach (var o in Set_PRRisorsa) o.AttachToContext(dc);
            }
        }

        #region Clone
        /// <summary>
        /// Restituisce un nuovo record con i dati uguali a questo
        /// </summary>
        public CFDest Clone(Dictionary<string, object> changes = null) {
            // The full constructor runs, so the clone gets its own change tracker and empty child
            // sets. No references or child rows are copied.
            var clone = new CFDest();
            if (changes == null) {
                // Field-to-field copy that bypasses the setters: no change events, no foreign-key
                // locks, and values copied exactly as stored.
                clone._Cd_CF = _Cd_CF;
                clone._Cd_CFDest = _Cd_CFDest;
                clone._CAP = _CAP;
                clone._Cd_Agente = _Cd_Agente;
                clone._Cd_Aliquota = _Cd_Aliquota;
                clone._Cd_CACda = _Cd_CACda;
                clone._Cd_CFStato = _Cd_CFStato;
                clone._Cd_CFZona = _Cd_CFZona;
                clone._Cd_DOVettore = _Cd_DOVettore;
                clone._Cd_Nazione = _Cd_Nazione;
                clone._Cd_Provincia = _Cd_Provincia;
                clone._CodiceFPR = _CodiceFPR;
                clone._CodiceIPA = _CodiceIPA;
                clone._DefaultDestinazione = _DefaultDestinazione;
                clone._Descrizione = _Descrizione;
                clone._Indirizzo = _Indirizzo;
                clone._Localita = _Localita;
                clone._Note_CFDest = _Note_CFDest;
                clone._NoteXML = _NoteXML;
                clone._Obsoleto = _Obsoleto;
                clone._Peppol_Endpoint = _Peppol_Endpoint;
                clone._Reserved_1 = _Reserved_1;
                clone._TipoCF_1 = _TipoCF_1;
                clone._Ts = _Ts;
                return clone;
            } else {
                // Each field is looked up by its property name and falls back to this record's
                // value when the key is absent. The result is then normalized with the same
                // arguments the property uses. Passing {"Cd_CFDest": "002"} yields a copy with
                // destination "002" and every other field unchanged. Keys that match no listed
                // name are never read.
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), false, 7);
                clone._Cd_CFDest = AdjustValue(changes.GetValueOrDefault("Cd_CFDest", _Cd_CFDest), false, 3);
                clone._CAP = AdjustValue(changes.GetValueOrDefault("CAP", _CAP), true);
                clone._Cd_Agente = AdjustValue(changes.GetValueOrDefault("Cd_Agente", _Cd_Agente), true, 3);
                clone._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), true, 3);
                clone._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", _Cd_CACda), true);
                clone._Cd_CFStato = AdjustValue(changes.GetValueOrDefault("Cd_CFStato", _Cd_CFStato), true, 3);
                clone._Cd_CFZona = AdjustValue(changes.GetValueOrDefault("Cd_CFZona", _Cd_CFZona), true, 3);
                clone._Cd_DOVettore = AdjustValue(changes.GetValueOrDefault("Cd_DOVettore", _Cd_DOVettore), true, 2);
                clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
                clone._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia), true, 3);
                clone._CodiceFPR = AdjustValue(changes.GetValueOrDefault("CodiceFPR", _CodiceFPR), true);
                clone._CodiceIPA = AdjustValue(changes.GetValueOrDefault("CodiceIPA", _CodiceIPA), true, 6);
                // Bool, XML and timestamp fields are taken as they are, with no AdjustValue call.
                clone._DefaultDestinazione = changes.GetValueOrDefault("DefaultDestinazione", _DefaultDestinazione);
                clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                clone._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", _Indirizzo), true);
                clone._Localita = AdjustValue(changes.GetValueOrDefault("Localita", _Localita), true);
                clone._Note_CFDest = AdjustValue(changes.GetValueOrDefault("Note_CFDest", _Note_CFDest), true);
                clone._NoteXML = changes.GetValueOrDefault("NoteXML", _NoteXML);
                clone._Obsoleto = changes.GetValueOrDefault("Obsoleto", _Obsoleto);
                clone._Peppol_Endpoint = AdjustValue(changes.GetValueOrDefault("Peppol_Endpoint", _Peppol_Endpoint), true);
                clone._Reserved_1 = AdjustValue(changes.GetValueOrDefault("Reserved_1", _Reserved_1), true);
                // TipoCF_1 is copied or taken from changes, not recomputed. Changing Cd_CF from
                // "C..." to "F..." in a clone leaves TipoCF_1 at "C" until
                // RefreshComputedProperties runs.
                clone._TipoCF_1 = AdjustValue(changes.GetValueOrDefault("TipoCF_1", _TipoCF_1), true, 1);
                clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
                return clone;
            }
        }

        /// <summary>
        /// Lets code that works on the base type request a typed clone, with the same changes
        /// dictionary semantics.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

        /// <summary>
        /// Restituisce l'entity originale (solo se looad options WithOriginalEntity)
        /// </summary>
        public CFDest GetOriginalEntity() {
            return base.GetOriginalEntity<CFDest>();
        }

        /// <summary>
        /// Restituisce il valore originale contenuto nell'entity, eventualmente non modificato, o in alternativa il valore corrente.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFDest, T>> lamdba) {
            // The lambda picks the member, for example d => d.Descrizione. When no original value
            // is available, the current value is returned.
            return base.GetMemberOriginalValue<CFDest, T>(lamdba);
        }

        /// <summary>
        /// Indica se il membro e` stato modificato.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CFDest, T>> lamdba) {
            // Takes the same member-selecting lambda form as GetMemberOriginalValue, for example d
            // => d.Obsoleto.
            return base.IsMemberModified<CFDest, T>(lamdba);
        }
        #endregion

        public override string ToString() {
            // Example output: "CFDest(Cd_CF: C000123,Cd_CFDest: 001)", using the normalized
            // property values.
            return string.Format("CFDest(Cd_CF: {0},Cd_CFDest: {1})", Cd_CF, Cd_CFDest);
        }

        #region Key util

        /// <summary>
        /// Chiave in forma di oggetto unico.
        /// </summary>
        [JsonIgnore]
        public override Tornenix.DBM.IPK IPK => new PK(this.Cd_CF, this.Cd_CFDest);

        /// <summary>
        /// Chiave in forma di oggetto unico
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(this.Cd_CF, this.Cd_CFDest);

        /// <summary>
        /// The order Cd_CF then Cd_CFDest matches what PK(Object[]) reads, so this array can be
        /// passed back to FindByPK or PkToWhere.
        /// </summary>
        [JsonIgnore]
        public override Object[] PKAsObjectArray => new Object[] { Cd_CF, Cd_CFDest } ;
        /// <summary>
        /// Each key part is rendered through ToSqlLiteral, in the same order as PKAsObjectArray.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Cd_CF.ToSqlLiteral(), Cd_CFDest.ToSqlLiteral()};
        #endregion

        #region Key util [static] 
        /// <summary>
        /// Decodes the resource id into a PK and returns its dynamic-LINQ predicate, with the
        /// optional extra filter combined as in PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter: extraFilter);
        }

        /// <summary>
        /// Builds the PK through the object-array constructor, so the same two-element requirement
        /// and Convert.ToString handling apply.
        /// </summary>
        public static Expression<Func<CFDest, bool>> PkToWhere(Object[] pks) {
            return new PK(pks).ToWhere();
        }
        #endregion
        #region FindByPK(corrente)
        /// <summary>
        /// Returns an unexecuted query that compares both key parts. Callers compose further
        /// filters or projections on it before it runs.
        /// </summary>
        private static IQueryable<CFDest> findByPK(DC dc, string Cd_CF, string Cd_CFDest) {
            return dc.CFDest.Where(e =>
                (e.Cd_CF == Cd_CF) &&
                (e.Cd_CFDest == Cd_CFDest));
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// </summary>
        public static CFDest FindByPK(DC dc, string Cd_CF, string Cd_CFDest, string extraWhere=null) {
            var query = findByPK(dc, Cd_CF, Cd_CFDest);
            // Only null skips the extra filter. Unlike PK.ToDLinqWhere, an empty or whitespace
            // string is still passed to the dynamic Where.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns the first match or null. Because the two columns form the primary key, at
            // most one row can match.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// </summary>
        public static CFDest FindByPK(DC dc, PK pk, string extraWhere=null) {
            // Unpacks the PK and delegates to the string overload.
            return FindByPK(dc, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// </summary>
        public static CFDest FindByPK(DC dc, Object[] pks, string extraWhere = null) {
            // Builds the PK from the array, using pks[0] and pks[1] as described at the PK
            // constructor.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// Se extraWhere e` specificato, viene utilizzato per restringere la selezione
        /// La proiezione viene calcolata come new(&lt;projection&gt;) se definita.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CF, string Cd_CFDest, string extraWhere=null) {
            // Typed as non-generic IQueryable because the optional projection changes the element
            // type.
            IQueryable q = findByPK(dc, Cd_CF, Cd_CFDest);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                // extraWhere is applied before the projection, so the extra filter is evaluated
                // against the entity and can name any of its fields, projected or not.
                q = q.Select("new(" + projection + ")");
            }
            // Runs the query, materializes the results and takes the first. With projection
            // "Descrizione, Indirizzo", the result is a dynamic object holding just those two
            // members, or null when the key does not exist.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// Se extraWhere e` specificato, viene utilizzato per restringere la selezione
        /// La proiezione viene calcolata come new(&lt;projection&gt;) se definita.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null) {
            return FindByPK(dc, projection, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere=null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion
        #region FindByPK(SqlDataReader)
		/// <summary>
		/// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// Se extraWhere e` specificato, viene utilizzato per restringere la selezione.
        /// La proiezione viene calcolata come new(&lt;projection&gt;) se definita.
		/// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CF, string Cd_CFDest, string extraWhere=null) {
            // Builds the same filtered and projected query as the projection overload of FindByPK.
            // Instead of materializing objects, it converts the query to a SQL command and
            // executes it as a reader.
            IQueryable q = findByPK(dc, Cd_CF, Cd_CFDest);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                q = q.Select("new(" + projection + ")");
            }
            // The reader goes back to the caller, who must read and dispose it.
            return SqlCommand_Extensions.ExecReader(dc.GetSqlCommand(q));
        }

        /// <summary>
        /// Restituisce un oggetto riferito alla chiave primaria data, oppure null se la chiave non esiste.
        /// Se extraWhere e` specificato, viene utilizzato per restringere la selezione.
        /// La proiezione viene calcolata come new(&lt;projection&gt;) se definita.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null) {
            // Unpacks the PK and delegates to the string overload of FindByPK1.
            return FindByPK1(dc, projection, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array and converts it through the PK constructor before
        /// delegating to FindByPK1.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere=null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #region Refres/Autosync computed columns
            /// <summary>
            /// Realigns TipoCF_1 with the current Cd_CF through the public setter. If Ref_CFStato
            /// is loaded and the value differs, the setter throws.
            /// </summary>
            public override void RefreshComputedProperties() {
                TipoCF_1 = TipoCF_1_Computed;
            }
        #endregion
        #region Validate Checks
        #region ValidateChecks_All
        public override bool ValidateChecks_All(List<string> messages=null) {
            // A null list is replaced with a new one, so callers that want only the result may
            // pass nothing. The individual ValidateCheck methods add to the list without this
            // guard and need a non-null list.
            messages = messages ?? new List<string>();
            bool isValid = true;
            // Each check runs even after an earlier one fails, so messages collects the names of
            // all failing constraints rather than only the first.
            if (!ValidateCheck_CK_CFDest_Cd_CFDest(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_Cd_Nazione(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_Cd_Provincia(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_CodiceFPR(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_CodiceIPA(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_Obsoleto(messages)) isValid = false;
            if (!ValidateCheck_CK_CFDest_Peppol_Endpoint(messages)) isValid = false;
            return isValid;
        }
        #endregion
                
        #region ValidateCK_CFDest_Cd_CFDest
        [CheckMethod(Name = "CK_CFDest_Cd_CFDest", SourceCS = "Cd_CFDest.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFDest, \"\"))", Columns="Cd_CFDest", SourceSQL = "([Cd_CFDest]<>'')")]
        public bool ValidateCheck_CK_CFDest_Cd_CFDest(List<string> messages) {
            // TrimEnd reproduces SQL Server's disregard of trailing spaces in the <> comparison. "
            // " fails and "001" passes.
            if (Cd_CFDest.TrimEnd() != String.Empty) return true;
            messages.Add("CK_CFDest_Cd_CFDest"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_Cd_Nazione
        [CheckMethod(Name = "CK_CFDest_Cd_Nazione", SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns="Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_CFDest_Cd_Nazione(List<string> messages) {
            // Applies the same upper-case rule as the SQL check on Cd_Nazione. "IT" passes and
            // "it" fails.
            if (sf.NIsUpper(Cd_Nazione).IsNotFalse()) return true;
            messages.Add("CK_CFDest_Cd_Nazione"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_Cd_Nazione_Cd_Provincia
        [CheckMethod(Name = "CK_CFDest_Cd_Nazione_Cd_Provincia", SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", Columns="Cd_Nazione,Cd_Provincia", SourceSQL = "([Cd_Nazione] IS NOT NULL AND [Cd_Provincia] IS NOT NULL OR [Cd_Nazione] IS NULL AND [Cd_Provincia] IS NULL OR [Cd_Nazione]<>'IT' AND [Cd_Nazione] IS NOT NULL)")]
        public bool ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(List<string> messages) {
            // Passes when both codes are present, when both are null, or when the nation is
            // present and not "IT". Nation "IT" with no province fails, nation "FR" with no
            // province passes, and a province with no nation fails.
            if ((sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null))).IsNotFalse()) return true;
            messages.Add("CK_CFDest_Cd_Nazione_Cd_Provincia"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_Cd_Provincia
        [CheckMethod(Name = "CK_CFDest_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns="Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_CFDest_Cd_Provincia(List<string> messages) {
            // Applies the same upper-case rule to the province code. "MI" passes and "mi" fails.
            if (sf.NIsUpper(Cd_Provincia).IsNotFalse()) return true;
            messages.Add("CK_CFDest_Cd_Provincia"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_CodiceFPR
        [CheckMethod(Name = "CK_CFDest_CodiceFPR", SourceCS = "(sf.OR(sf.EQ(sf.RexIsMatch(CodiceFPR,\"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\\\.[a-zA-Z]{2,}$\",0), true), sf.EQ(sf.Len((sf.RTrim(CodiceFPR))), 7))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ(sf.rexIsMatch(sf.trimEnd({0}.CodiceFPR),\"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\\\.[a-zA-Z]{{2,}}$\",0), true), sf.EQ(sf.length((sf.trimEnd((sf.trimEnd({0}.CodiceFPR))))), 7)))", Columns="CodiceFPR", SourceSQL = "([dbo].[afn_RexIsMatch]([CodiceFPR],'^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$',(0))=(1) OR len(rtrim([Cod"+
            "iceFPR]))=(7))")]
        public bool ValidateCheck_CK_CFDest_CodiceFPR(List<string> messages) {
            // Accepts the address-shaped pattern or a seven-character value after trailing spaces
            // are removed, as the SQL constraint does.
            if ((sf.OR(sf.EQ(sf.RexIsMatch(CodiceFPR, "^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$", 0), true), sf.EQ(sf.Len(sf.RTrim(CodiceFPR)), 7))).IsNotFalse()) return true;
            messages.Add("CK_CFDest_CodiceFPR"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_CodiceIPA
        [CheckMethod(Name = "CK_CFDest_CodiceIPA", SourceCS = "(sf.NE(CodiceIPA, String.Empty)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.NE({0}.CodiceIPA, \"\"))", Columns="CodiceIPA", SourceSQL = "([CodiceIPA]<>'')")]
        public bool ValidateCheck_CK_CFDest_CodiceIPA(List<string> messages) {
            // Rejects an empty CodiceIPA. Its result for null mirrors the SQL check, where NULL is
            // accepted.
            if (sf.NE(CodiceIPA, String.Empty).IsNotFalse()) return true;
            messages.Add("CK_CFDest_CodiceIPA"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_Obsoleto
        [CheckMethod(Name = "CK_CFDest_Obsoleto", SourceCS = "Obsoleto == false || Obsoleto == true && DefaultDestinazione == false", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Obsoleto, false), sf.AND(sf.EQ({0}.Obsoleto, true), sf.EQ({0}.DefaultDestinazione, false))))", Columns="DefaultDestinazione,Obsoleto", SourceSQL = "([Obsoleto]=(0) OR [Obsoleto]=(1) AND [DefaultDestinazione]=(0))")]
        public bool ValidateCheck_CK_CFDest_Obsoleto(List<string> messages) {
            // An obsolete destination cannot also be the default. Obsoleto true with
            // DefaultDestinazione true fails, and any record with Obsoleto false passes.
            if ((Obsoleto == false || Obsoleto == true && DefaultDestinazione == false)) return true;
            messages.Add("CK_CFDest_Obsoleto"); return false;
        }
        #endregion
                
        #region ValidateCK_CFDest_Peppol_Endpoint
        [CheckMethod(Name = "CK_CFDest_Peppol_Endpoint", SourceCS = "(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Peppol_Endpoint,5), \"0135:\"), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0097:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"9907:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"9906:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0201:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0210:\")), sf.EQ(sf.Left(Peppol_Endpoint,5), \"0211:\")), Peppol_Endpoint == null)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0135:\"), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0097:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"9907:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"9906:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0201:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0210:\")), sf.EQ(sf.left((sf.trimEnd({0}.Peppol_Endpoint)), 5), \"0211:\")), sf.IsNull(sf.trimEnd({0}.Peppol_Endpoint))))", Columns="Peppol_Endpoint", SourceSQL = "(left([Peppol_Endpoint],(5))='0135:' OR left([Peppol_Endpoint],(5))='0097:' OR left([Peppol_Endpoint],(5))='9907:' OR left([Peppol_Endpoint],(5))='9906:' OR left([Peppol_Endpoint],(5))='0201:' OR left([Peppol_Endpoint],(5))='0210:' OR left([Peppol_Endpoint],(5))='0211:' OR [Peppol_Endpoint] IS NULL)")]
        public bool ValidateCheck_CK_CFDest_Peppol_Endpoint(List<string> messages) {
            // Requires one of the seven five-character prefixes or a null value. "0135:ABC"
            // passes, and "1234:ABC" fails.
            if ((sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.OR(sf.EQ(sf.Left(Peppol_Endpoint, 5), "0135:"), sf.EQ(sf.Left(Peppol_Endpoint, 5), "0097:")), sf.EQ(sf.Left(Peppol_Endpoint, 5), "9907:")), sf.EQ(sf.Left(Peppol_Endpoint, 5), "9906:")), sf.EQ(sf.Left(Peppol_Endpoint, 5), "0201:")), sf.EQ(sf.Left(Peppol_Endpoint, 5), "0210:")), sf.EQ(sf.Left(Peppol_Endpoint, 5), "0211:")), Peppol_Endpoint == null)).IsNotFalse()) return true;
            messages.Add("CK_CFDest_Peppol_Endpoint"); return false;
        }
        #endregion
        #endregion
    }
}
