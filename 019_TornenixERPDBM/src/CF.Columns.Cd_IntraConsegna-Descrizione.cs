/*
 * Maps part of the CF table onto properties of the CF entity for LINQ to SQL: lookup codes (INTRA,
 * nations, provinces, payment, currency and others), tax and e-invoicing identifiers, flags and
 * columns the database computes. Every string setter first passes the incoming value through
 * AdjustValue, with the same nullability flag and length its getter uses, and does nothing when
 * the result equals the stored field. When the value does change, a setter tied to an association
 * throws if that reference already holds an entity; otherwise it raises the changing notification
 * with old and new values, stores the field and raises the changed notification, in that order.
 * Each database-computed column is read back from the server and has a _Computed twin that
 * evaluates the same expression in memory from the current property values.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq.Expressions;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
    public partial class CF : Tornenix.DBM.DbmEntity
    {

        /// <summary>
        /// One-character nullable code. UpdateCheck.WhenChanged makes LINQ to SQL include this
        /// column in the optimistic concurrency check of an UPDATE only when it was modified, so
        /// edits elsewhere in the row do not conflict on it.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=1, Description="Codice modalità di consegna INTRA.", SqlUserTypeId=175, VEName= "IntraConsegna")]
        [Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_IntraConsegna
        {
            get
            {
                // The getter uses the same nullable flag and length as the setter, so callers read
                // the value in the same form the setter stores.
                return AdjustValue(this._Cd_IntraConsegna, true, 1);
            }
            set
            {
                // Normalizing before the comparison means an input that AdjustValue turns into the
                // stored value counts as no change and raises no notifications.
                value = AdjustValue(value, true, 1);
                if ((this._Cd_IntraConsegna != value))
                {
                    // While the EntityRef has a loaded or assigned entity, changing the raw key
                    // would leave key and object out of step, so LINQ to SQL's rule is to throw;
                    // change the association instead, or set the key before the reference is
                    // loaded.
                    if (this._Ref_IntraConsegna.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing must fire while the field still holds the old value so change
                    // tracking can record the original; changed fires only after the store.
                    this.SendPropertyChanging(nameof(Cd_IntraConsegna), this._Cd_IntraConsegna, value);
                    this._Cd_IntraConsegna = value;
                    this.SendPropertyChanged(nameof(Cd_IntraConsegna));
                }
            }
        }

        /// <summary>
        /// Two-character nullable code; same guard and notification order as Cd_IntraConsegna, with
        /// length 2 passed to AdjustValue on both get and set.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, Description="Codice transazione INTRA.", SqlUserTypeId=175, VEName= "IntraTransazione")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_IntraTransazione
        {
            get
            {
                return AdjustValue(this._Cd_IntraTransazione, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_IntraTransazione != value))
                {
                    if (this._Ref_IntraTransazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_IntraTransazione), this._Cd_IntraTransazione, value);
                    this._Cd_IntraTransazione = value;
                    this.SendPropertyChanged(nameof(Cd_IntraTransazione));
                }
            }
        }

        /// <summary>
        /// One-character nullable code guarded by its own reference, following the same setter
        /// sequence.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=1, Description="Codice modalità di trasporto INTRA.", SqlUserTypeId=175, VEName= "IntraTrasporto")]
        [Column(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_IntraTrasporto
        {
            get
            {
                return AdjustValue(this._Cd_IntraTrasporto, true, 1);
            }
            set
            {
                value = AdjustValue(value, true, 1);
                if ((this._Cd_IntraTrasporto != value))
                {
                    if (this._Ref_IntraTrasporto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_IntraTrasporto), this._Cd_IntraTrasporto, value);
                    this._Cd_IntraTrasporto = value;
                    this.SendPropertyChanged(nameof(Cd_IntraTrasporto));
                }
            }
        }

        /// <summary>
        /// AutoSync.Always makes LINQ to SQL re-read this column from the database after every
        /// insert and update, so a value set on the server replaces the one held in memory.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=7, SqlUserTypeId=175, VEName= "LS")]
        [Column(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_LS_1
        {
            get
            {
                return AdjustValue(this._Cd_LS_1, true, 7);
            }
            set
            {
                value = AdjustValue(value, true, 7);
                if ((this._Cd_LS_1 != value))
                {
                    if (this._Ref_LS_1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_LS_1), this._Cd_LS_1, value);
                    this._Cd_LS_1 = value;
                    this.SendPropertyChanged(nameof(Cd_LS_1));
                }
            }
        }

        /// <summary>
        /// The CHECK constraint described by ChkName and ChkExpr rejects the four codes it lists;
        /// any other seven-character code, or NULL, passes. Unlike Cd_LS_1 there is no AutoSync, so
        /// the in-memory value is kept after saving.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "LS", ChkName = "CK_CF_Cd_LS_2", ChkExpr = "(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))")]
        [Column(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_LS_2
        {
            get
            {
                return AdjustValue(this._Cd_LS_2, true, 7);
            }
            set
            {
                value = AdjustValue(value, true, 7);
                if ((this._Cd_LS_2 != value))
                {
                    if (this._Ref_LS_2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_LS_2), this._Cd_LS_2, value);
                    this._Cd_LS_2 = value;
                    this.SendPropertyChanged(nameof(Cd_LS_2));
                }
            }
        }

        /// <summary>
        /// The CHECK uses a case-sensitive collation to require upper case: "IT" passes, "it" is
        /// rejected by the database when the row is saved.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, Description="Codice ISO", SqlUserTypeId=175, VEName= "Nazione", ChkName= "CK_CF_Cd_Nazione", ChkExpr= "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Nazione
        {
            get
            {
                return AdjustValue(this._Cd_Nazione, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_Nazione != value))
                {
                    // Both reference checks run before any notification, so a throw leaves the
                    // field and the change tracker untouched.
                    if (this._Ref_Nazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Changing the nation is also blocked once the Provincia reference holds an
                    // entity, because this column takes part in that association as well.
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Nazione), this._Cd_Nazione, value);
                    this._Cd_Nazione = value;
                    this.SendPropertyChanged(nameof(Cd_Nazione));
                }
            }
        }

        /// <summary>
        /// Same upper-case CHECK as Cd_Nazione; AutoSync.Always refreshes it from the database
        /// after inserts and updates.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, Description="Proposto come default Pease destinazione per INTRA (Cessioni)  Non è possibile gestire la relazione con Cd_Provincia_destinazione su Provincia in quanto nazione viene utilizzata su cessioni mentre provincia su acquisti.", SqlUserTypeId=175, VEName= "Nazione", ChkName= "CK_CF_Cd_Nazione_Destinazione", ChkExpr= "([Cd_Nazione_Destinazione]=upper([Cd_Nazione_Destinazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_Nazione_Destinazione
        {
            get
            {
                return AdjustValue(this._Cd_Nazione_Destinazione, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_Nazione_Destinazione != value))
                {
                    if (this._Ref_Nazione_Destinazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The destination-province reference also guards this column, so a loaded
                    // destination province blocks a change of destination nation.
                    if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Nazione_Destinazione), this._Cd_Nazione_Destinazione, value);
                    this._Cd_Nazione_Destinazione = value;
                    this.SendPropertyChanged(nameof(Cd_Nazione_Destinazione));
                }
            }
        }

        /// <summary>
        /// Same upper-case CHECK and AutoSync behaviour as Cd_Nazione_Destinazione.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, Description="Proposto come default Pease origine per INTRA (Acquisti)  Non è possibile gestire la relazione con Cd_Provincia_Origine su Provincia in quanto nazione viene utilizzata su acquisti mentre provincia su cessioni.", SqlUserTypeId=175, VEName= "Nazione", ChkName= "CK_CF_Cd_Nazione_Origine", ChkExpr= "([Cd_Nazione_Origine]=upper([Cd_Nazione_Origine]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_Nazione_Origine
        {
            get
            {
                return AdjustValue(this._Cd_Nazione_Origine, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_Nazione_Origine != value))
                {
                    if (this._Ref_Nazione_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The origin-province reference also guards this column, as with the
                    // destination pair.
                    if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Nazione_Origine), this._Cd_Nazione_Origine, value);
                    this._Cd_Nazione_Origine = value;
                    this.SendPropertyChanged(nameof(Cd_Nazione_Origine));
                }
            }
        }

        /// <summary>
        /// Upper-case CHECK and AutoSync as the other nation defaults; only the nation reference
        /// guards it, as no province reference is tied to this column.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, Description="Proposto come default Nazione provenienza per INTRA (Acquisti)  ", SqlUserTypeId=175, VEName= "Nazione", ChkName= "CK_CF_Cd_Nazione_Provenienza", ChkExpr= "([Cd_Nazione_Provenienza]=upper([Cd_Nazione_Provenienza]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_Nazione_Provenienza
        {
            get
            {
                return AdjustValue(this._Cd_Nazione_Provenienza, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_Nazione_Provenienza != value))
                {
                    if (this._Ref_Nazione_Provenienza.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Nazione_Provenienza), this._Cd_Nazione_Provenienza, value);
                    this._Cd_Nazione_Provenienza = value;
                    this.SendPropertyChanged(nameof(Cd_Nazione_Provenienza));
                }
            }
        }

        /// <summary>
        /// Two-character nation code with no CHECK constraint and no AutoSync; only its own
        /// reference guards the setter.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, VEName= "Nazione")]
        [Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_NazioneIva
        {
            get
            {
                return AdjustValue(this._Cd_NazioneIva, true, 2);
            }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((this._Cd_NazioneIva != value))
                {
                    if (this._Ref_NazioneIva.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_NazioneIva), this._Cd_NazioneIva, value);
                    this._Cd_NazioneIva = value;
                    this.SendPropertyChanged(nameof(Cd_NazioneIva));
                }
            }
        }

        /// <summary>
        /// Computed char(5) column: IsDbGenerated keeps it out of INSERT and UPDATE statements,
        /// UpdateCheck.Never keeps it out of concurrency checks, and AutoSync.Always reads the
        /// server result back after each save. Example: Cd_Nazione "IT" with Cd_Provincia "MI "
        /// gives "ITMI ".
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 5, SqlUserTypeId = 175, ExpressionCS = "Cd_Nazione + (Cd_Provincia ?? sf.Space(3))", ExpressionTS = "{0}.Cd_Nazione + ({0}.Cd_Provincia ? {0}.Cd_Provincia : sf.space(3))", DepOnColums = "Cd_Nazione,Cd_Provincia")]
        [Column(DbType="char(5) Null", IsDbGenerated=true, Expression="([Cd_Nazione]+isnull([Cd_Provincia],space((3))))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
        public string Cd_NazioneProvincia
        {
            get
            {
                return AdjustValue(this._Cd_NazioneProvincia, true, 5);
            }
            set
            {
                // With no Storage name on the Column attribute, LINQ to SQL assigns loaded and
                // synced values through this setter; no reference guard applies because nothing
                // references this column.
                value = AdjustValue(value, true, 5);
                if ((this._Cd_NazioneProvincia != value))
                {
                    this.SendPropertyChanging(nameof(Cd_NazioneProvincia), this._Cd_NazioneProvincia, value);
                    this._Cd_NazioneProvincia = value;
                    this.SendPropertyChanged(nameof(Cd_NazioneProvincia));
                }
            }
        }
        /// <summary>
        /// EXPRESSION: [Cd_Nazione]+isnull([Cd_Provincia],space((3)))
        /// Definition of method when [Cd_NazioneProvincia] property is a computed property.
        /// EXPRESSION: Cd_Nazione + (Cd_Provincia ?? sf.Space(3))
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Cd_NazioneProvincia_Computed
        {
            // Evaluates the SQL expression in memory, so it reflects edits to Cd_Nazione or
            // Cd_Provincia before saving, while the stored property changes only after AutoSync. A
            // null province is replaced by sf.Space(3), the counterpart of space(3) in the SQL,
            // keeping the nation in the first two positions.
            get { return this.Cd_Nazione + (this.Cd_Provincia ?? sf.Space(3)); }
        }

        /// <summary>
        /// Ten-character nullable code guarded by its own reference; the length passed to
        /// AdjustValue matches char(10).
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=10, Description="Codice Parcellazione", SqlUserTypeId=175, VEName= "ParcT")]
        [Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ParcT
        {
            get
            {
                return AdjustValue(this._Cd_ParcT, true, 10);
            }
            set
            {
                value = AdjustValue(value, true, 10);
                if ((this._Cd_ParcT != value))
                {
                    if (this._Ref_ParcT.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_ParcT), this._Cd_ParcT, value);
                    this._Cd_ParcT = value;
                    this.SendPropertyChanged(nameof(Cd_ParcT));
                }
            }
        }

        /// <summary>
        /// Four-character nullable payment code; same guard and notification sequence.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=4, Description="Codice Pagamento ", SqlUserTypeId=175, VEName= "PG")]
        [Column(DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_PG
        {
            get
            {
                return AdjustValue(this._Cd_PG, true, 4);
            }
            set
            {
                value = AdjustValue(value, true, 4);
                if ((this._Cd_PG != value))
                {
                    if (this._Ref_PG.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_PG), this._Cd_PG, value);
                    this._Cd_PG = value;
                    this.SendPropertyChanged(nameof(Cd_PG));
                }
            }
        }

        /// <summary>
        /// Upper-case CHECK as on the nation columns. This column is also an input of
        /// Cd_NazioneProvincia, which is refreshed only after saving.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName= "Provincia", ChkName= "CK_CF_Cd_Provincia", ChkExpr= "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Provincia
        {
            get
            {
                return AdjustValue(this._Cd_Provincia, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_Provincia != value))
                {
                    // Only the Provincia reference guards this column; changing Cd_Nazione checks
                    // this same reference too.
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Provincia), this._Cd_Provincia, value);
                    this._Cd_Provincia = value;
                    this.SendPropertyChanged(nameof(Cd_Provincia));
                }
            }
        }

        /// <summary>
        /// Upper-case CHECK and AutoSync.Always; besides its own reference, the
        /// destination-province association also guards Cd_Nazione_Destinazione.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=3, Description="Proposto come default provincia destinazione per INTRA (Acquisti)  Non è possibile gestire la relazione con Cd_Nazione_destinazione su Provincia in quanto nazione viene utilizzata su cessioni mentre provincia su acquisti.", SqlUserTypeId=175, VEName= "Provincia", ChkName= "CK_CF_Cd_Provincia_Destinazione", ChkExpr= "([Cd_Provincia_Destinazione]=upper([Cd_Provincia_Destinazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_Provincia_Destinazione
        {
            get
            {
                return AdjustValue(this._Cd_Provincia_Destinazione, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_Provincia_Destinazione != value))
                {
                    if (this._Ref_Provincia_Destinazione.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Provincia_Destinazione), this._Cd_Provincia_Destinazione, value);
                    this._Cd_Provincia_Destinazione = value;
                    this.SendPropertyChanged(nameof(Cd_Provincia_Destinazione));
                }
            }
        }

        /// <summary>
        /// Upper-case CHECK and AutoSync.Always; the origin-province association also guards
        /// Cd_Nazione_Origine.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=3, Description="Proposto come default Provincia origine per INTRA (Cessioni)  Non è possibile gestire la relazione con Cd_Nazione_Origine su Provincia in quanto nazione viene utilizzata su acquisti mentre provincia su cessioni.", SqlUserTypeId=175, VEName= "Provincia", ChkName= "CK_CF_Cd_Provincia_Origine", ChkExpr= "([Cd_Provincia_Origine]=upper([Cd_Provincia_Origine]) collate Latin1_General_CS_AS)")]
        [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Cd_Provincia_Origine
        {
            get
            {
                return AdjustValue(this._Cd_Provincia_Origine, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_Provincia_Origine != value))
                {
                    if (this._Ref_Provincia_Origine.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Provincia_Origine), this._Cd_Provincia_Origine, value);
                    this._Cd_Provincia_Origine = value;
                    this.SendPropertyChanged(nameof(Cd_Provincia_Origine));
                }
            }
        }

        /// <summary>
        /// Three-character nullable code guarded by its own reference.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName= "ReverseCharge")]
        [Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ReverseCharge
        {
            get
            {
                return AdjustValue(this._Cd_ReverseCharge, true, 3);
            }
            set
            {
                value = AdjustValue(value, true, 3);
                if ((this._Cd_ReverseCharge != value))
                {
                    if (this._Ref_ReverseCharge.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_ReverseCharge), this._Cd_ReverseCharge, value);
                    this._Cd_ReverseCharge = value;
                    this.SendPropertyChanged(nameof(Cd_ReverseCharge));
                }
            }
        }

        /// <summary>
        /// Ten-character nullable code guarded by its own reference.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=10, SqlUserTypeId=175, VEName= "SL")]
        [Column(DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_SL
        {
            get
            {
                return AdjustValue(this._Cd_SL, true, 10);
            }
            set
            {
                value = AdjustValue(value, true, 10);
                if ((this._Cd_SL != value))
                {
                    if (this._Ref_SL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_SL), this._Cd_SL, value);
                    this._Cd_SL = value;
                    this.SendPropertyChanged(nameof(Cd_SL));
                }
            }
        }

        /// <summary>
        /// Non-nullable char(3) column; ColumnEx records "EUR" as its default, and CanBeNull=false
        /// tells LINQ to SQL the column never holds NULL.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, DefaultTS= @"""EUR""", Description="Codice Valuta", VEName= "VL")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_VL
        {
            get
            {
                // The false flag marks the column as non-nullable for AdjustValue, unlike the
                // nullable code columns above.
                return AdjustValue(this._Cd_VL, false, 3);
            }
            set
            {
                value = AdjustValue(value, false, 3);
                if ((this._Cd_VL != value))
                {
                    if (this._Ref_VL.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_VL), this._Cd_VL, value);
                    this._Cd_VL = value;
                    this.SendPropertyChanged(nameof(Cd_VL));
                }
            }
        }

        /// <summary>
        /// Computed bit: true when Cd_CF starts with "C"; the outer isnull turns a NULL result into
        /// false. Storage="_Cliente" lets LINQ to SQL write the field directly when loading or
        /// syncing, bypassing this setter.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, ExpressionCS= @"((((sf.EQ(sf.Left(Cd_CF,1), ""C"")).IsTrue() ? 1 : 0))) != 0", ExpressionTS= @"+(((sf.EQ(sf.left({0}.Cd_CF, 1), ""C"")) ? 1 : 0)) != 0", DepOnColums= "Cd_CF")]
        [Column(Storage="_Cliente", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when left([Cd_CF],(1))='C' then (1) else (0) end,(0)),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
        public bool Cliente
        {
            get
            {
                return this._Cliente;
            }
            set
            {
                // Booleans need no AdjustValue; only a real change raises notifications.
                if ((this._Cliente != value))
                {
                    this.SendPropertyChanging(nameof(Cliente), this._Cliente, value);
                    this._Cliente = value;
                    this.SendPropertyChanged(nameof(Cliente));
                }
            }
        }
        /// <summary>
        /// EXPRESSION: case when left([Cd_CF],(1))='C' then (1) else (0) end
        /// EXPRESSION: (sf.EQ(sf.Left(Cd_CF,1), "C")).IsTrue() ? 1 : 0
        /// Definition of method when [Cliente] property is a computed property.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Cliente_Computed
        {
            get
            {
                // Same test as the SQL, evaluated in memory: Cd_CF "C000001" gives 1, so true;
                // "F000001" gives 0, so false. The 1/0 then != 0 step mirrors the CONVERT to bit
                // in the SQL expression.
                return ((sf.EQ(sf.Left(this.Cd_CF, 1), "C")).IsTrue() ? 1 : 0) != 0;
            }
        }

        /// <summary>
        /// Nullable varchar(16); as with the other varchar columns here, AdjustValue gets no length
        /// argument.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=16, Description="Codice Fiscale", SqlUserTypeId=167)]
        [Column(DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string CodiceFiscale
        {
            get
            {
                // No association guards this column, so the setter goes straight from
                // normalization to notification.
                return AdjustValue(this._CodiceFiscale, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._CodiceFiscale != value))
                {
                    this.SendPropertyChanging(nameof(CodiceFiscale), this._CodiceFiscale, value);
                    this._CodiceFiscale = value;
                    this.SendPropertyChanged(nameof(CodiceFiscale));
                }
            }
        }

        /// <summary>
        /// The CHECK accepts a value matching the e-mail style pattern, or one exactly 7 characters
        /// long after trailing spaces are trimmed; NULL also passes since the column is nullable.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length= 100, SqlUserTypeId= 167, ChkName= "CK_CF_CodiceFPR", ChkExpr= "([dbo].[afn_RexIsMatch]([CodiceFPR],'^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\\.[a-zA-Z]{2,}$',(0))=(1) OR len(rtrim([CodiceFPR]))=(7))")]
        [Column(DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string CodiceFPR
        {
            get
            {
                return AdjustValue(this._CodiceFPR, true);
            }
            set
            {
                value = AdjustValue(value, true);
                if ((this._CodiceFPR != value))
                {
                    this.SendPropertyChanging(nameof(CodiceFPR), this._CodiceFPR, value);
                    this._CodiceFPR = value;
                    this.SendPropertyChanged(nameof(CodiceFPR));
                }
            }
        }

        /// <summary>
        /// The CHECK rejects an empty string but not NULL, because a CHECK that evaluates to
        /// unknown on NULL is accepted by SQL Server.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=6, SqlUserTypeId=175, ChkName= "CK_CF_CodiceIPA", ChkExpr= "([CodiceIPA]<>'')")]
        [Column(DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string CodiceIPA
        {
            get
            {
                return AdjustValue(this._CodiceIPA, true, 6);
            }
            set
            {
                value = AdjustValue(value, true, 6);
                if ((this._CodiceIPA != value))
                {
                    this.SendPropertyChanging(nameof(CodiceIPA), this._CodiceIPA, value);
                    this._CodiceIPA = value;
                    this.SendPropertyChanged(nameof(CodiceIPA));
                }
            }
        }

        /// <summary>
        /// Non-nullable bit with a default of false recorded in ColumnEx; Storage="_Condominio"
        /// lets LINQ to SQL load the field without calling the setter.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS= @"false")]
        [Column(Storage="_Condominio", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public bool Condominio
        {
            get
            {
                return this._Condominio;
            }
            set
            {
                if ((this._Condominio != value))
                {
                    this.SendPropertyChanging(nameof(Condominio), this._Condominio, value);
                    this._Condominio = value;
                    this.SendPropertyChanged(nameof(Condominio));
                }
            }
        }

        /// <summary>
        /// Non-nullable bit, default false, loaded straight into _ConsumatoreFinale through the
        /// Storage name.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS= @"false")]
        [Column(Storage="_ConsumatoreFinale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public bool ConsumatoreFinale
        {
            get
            {
                return this._ConsumatoreFinale;
            }
            set
            {
                if ((this._ConsumatoreFinale != value))
                {
                    this.SendPropertyChanging(nameof(ConsumatoreFinale), this._ConsumatoreFinale, value);
                    this._ConsumatoreFinale = value;
                    this.SendPropertyChanged(nameof(ConsumatoreFinale));
                }
            }
        }

        /// <summary>
        /// Computed non-nullable varchar(20): for an IBAN starting with "IT" or "SM" it takes up to
        /// 20 characters starting at the 1-based 16th character; any other prefix, or a NULL IBAN,
        /// yields an empty string. The TypeScript form subtracts 1 from the start index because its
        /// substring counts from zero.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, ExpressionCS= @"(((sf.OR(sf.EQ(sf.Left(Iban,2), ""IT""), sf.EQ(sf.Left(Iban,2), ""SM""))).IsTrue() ? sf.Substring(Iban, 16, 20) : String.Empty) ?? String.Empty)", ExpressionTS= @"(((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), ""IT""), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), ""SM""))) ? sf.substring((sf.trimEnd({0}.Iban)), 16-1, 20) : """") ? ((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), ""IT""), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), ""SM""))) ? sf.substring((sf.trimEnd({0}.Iban)), 16-1, 20) : """") : """")", DepOnColums= "Iban")]
        [Column(DbType="varchar(20) Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(16),(20)) else '' end,''))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
        public string ContoCorrente
        {
            get
            {
                // Passing false treats the value as non-nullable, matching CanBeNull=false, since
                // the SQL always yields at least an empty string.
                return AdjustValue(this._ContoCorrente, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if ((this._ContoCorrente != value))
                {
                    this.SendPropertyChanging(nameof(ContoCorrente), this._ContoCorrente, value);
                    this._ContoCorrente = value;
                    this.SendPropertyChanged(nameof(ContoCorrente));
                }
            }
        }
        /// <summary>
        /// EXPRESSION: case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(16),(20)) else '' end
        /// EXPRESSION: (sf.OR(sf.EQ(sf.Left(Iban,2), "IT"), sf.EQ(sf.Left(Iban,2), "SM"))).IsTrue() ? sf.Substring(Iban, 16, 20) : String.Empty
        /// Definition of method when [ContoCorrente] property is a computed property.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string ContoCorrente_Computed
        {
            // Example: a 27-character IBAN starting "IT" yields characters 16 through 27, twelve
            // characters; a "DE" IBAN yields "". The trailing ?? string.Empty keeps the result
            // non-null, as the SQL isnull does.
            get { return ((sf.OR(sf.EQ(sf.Left(this.Iban, 2), "IT"), sf.EQ(sf.Left(this.Iban, 2), "SM")))
                    .IsTrue() ? sf.Substring(this.Iban, 16, 20) : string.Empty) ?? string.Empty; }
        }

        /// <summary>
        /// Non-nullable varchar(80) with an empty-string default recorded in ColumnEx; AdjustValue
        /// is called with false on both get and set.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Descrizione Cliente Fornitore")]
        [Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return AdjustValue(this._Descrizione, false);
            }
            set
            {
                // No association guards this column, so only the normalized comparison decides
                // whether notifications fire.
                value = AdjustValue(value, false);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

    }
}
