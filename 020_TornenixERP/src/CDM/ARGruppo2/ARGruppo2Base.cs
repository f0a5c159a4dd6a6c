/*
 * Wraps a DBM.ARGruppo2 row and exposes each of its columns as a pass-through property, so every
 * read and write goes straight to Entity. After JSON deserialization, an internal hook runs each
 * string property through AdjustValue and then calls the overridable OnJsonDeserialized. The
 * static LoadValidationEntities collects, for a batch of rows, the records that each code column
 * refers to in the Aliquota, ARGruppo1, CAVda, CGConto and VBReparto tables. ValidateChecks and
 * AttachToContext hand the check constraints and context attachment to the wrapped entity, and
 * subclasses can extend both.
 */
using System;
using System.Data.Linq;
using System.Runtime.Serialization;
using System.Dynamic;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.CDM.ARGruppo2 {
    public abstract class ARGruppo2Base : CdmEntity<DBM.ARGruppo2> {

/// <summary>
/// These properties hold no state of their own, so Entity must be set before any of them is used;
/// both constructors set it before anything else runs.
/// </summary>
public string Cd_Aliquota_A { get { return Entity.Cd_Aliquota_A; } set { Entity.Cd_Aliquota_A = value; } }
		public string Cd_Aliquota_V { get { return Entity.Cd_Aliquota_V; } set { Entity.Cd_Aliquota_V = value; } }
		public string Cd_ARGruppo1 { get { return Entity.Cd_ARGruppo1; } set { Entity.Cd_ARGruppo1 = value; } }
		public string Cd_ARGruppo2 { get { return Entity.Cd_ARGruppo2; } set { Entity.Cd_ARGruppo2 = value; } }
		public string Cd_CAVda_AE { get { return Entity.Cd_CAVda_AE; } set { Entity.Cd_CAVda_AE = value; } }
		public string Cd_CAVda_AI { get { return Entity.Cd_CAVda_AI; } set { Entity.Cd_CAVda_AI = value; } }
		public string Cd_CAVda_VE { get { return Entity.Cd_CAVda_VE; } set { Entity.Cd_CAVda_VE = value; } }
		public string Cd_CAVda_VI { get { return Entity.Cd_CAVda_VI; } set { Entity.Cd_CAVda_VI = value; } }
		public string Cd_CGConto_AE { get { return Entity.Cd_CGConto_AE; } set { Entity.Cd_CGConto_AE = value; } }
		public string Cd_CGConto_AI { get { return Entity.Cd_CGConto_AI; } set { Entity.Cd_CGConto_AI = value; } }
		public string Cd_CGConto_VE { get { return Entity.Cd_CGConto_VE; } set { Entity.Cd_CGConto_VE = value; } }
		public string Cd_CGConto_VI { get { return Entity.Cd_CGConto_VI; } set { Entity.Cd_CGConto_VI = value; } }
		public string Cd_VBReparto { get { return Entity.Cd_VBReparto; } set { Entity.Cd_VBReparto = value; } }
		public string Descrizione { get { return Entity.Descrizione; } set { Entity.Descrizione = value; } }
		public string Provvigione { get { return Entity.Provvigione; } set { Entity.Provvigione = value; } }
		public string Ricarica { get { return Entity.Ricarica; } set { Entity.Ricarica = value; } }
		public string Sconto { get { return Entity.Sconto; } set { Entity.Sconto = value; } }
		/// <summary>
		/// Ts is a binary value that is only passed through; the deserialization hook does not
		/// adjust it.
		/// </summary>
		public System.Data.Linq.Binary Ts { get { return Entity.Ts; } set { Entity.Ts = value; } }


    /// <summary>
    /// Subclass hook that runs after all fields have been normalized, so an override already sees
    /// the adjusted values.
    /// </summary>
    public virtual void OnJsonDeserialized(StreamingContext context) {
    }

    /// <summary>
    /// The serializer invokes this method once the members are populated, so AdjustValue works on
    /// the deserialized values.
    /// </summary>
    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context) {
        // Each assignment goes through the property setter, so the normalized value is written
        // back into the wrapped row. The trailing number varies by column: 3 for the aliquota and
        // group codes, 12 for the CAVda and CGConto codes, and 2 for the VBReparto code.
        Cd_Aliquota_A = AdjustValue(Cd_Aliquota_A, true, 3);
        Cd_Aliquota_V = AdjustValue(Cd_Aliquota_V, true, 3);
        Cd_ARGruppo1 = AdjustValue(Cd_ARGruppo1, false, 3);
        Cd_ARGruppo2 = AdjustValue(Cd_ARGruppo2, false, 3);
        Cd_CAVda_AE = AdjustValue(Cd_CAVda_AE, true, 12);
        Cd_CAVda_AI = AdjustValue(Cd_CAVda_AI, true, 12);
        Cd_CAVda_VE = AdjustValue(Cd_CAVda_VE, true, 12);
        Cd_CAVda_VI = AdjustValue(Cd_CAVda_VI, true, 12);
        Cd_CGConto_AE = AdjustValue(Cd_CGConto_AE, true, 12);
        Cd_CGConto_AI = AdjustValue(Cd_CGConto_AI, true, 12);
        Cd_CGConto_VE = AdjustValue(Cd_CGConto_VE, true, 12);
        Cd_CGConto_VI = AdjustValue(Cd_CGConto_VI, true, 12);
        Cd_VBReparto = AdjustValue(Cd_VBReparto, true, 2);
        // The four text fields from here on are adjusted without a length argument.
        Descrizione = AdjustValue(Descrizione, false);
        Provvigione = AdjustValue(Provvigione, false);
        Ricarica = AdjustValue(Ricarica, false);
        Sconto = AdjustValue(Sconto, false);
        OnJsonDeserialized(context);
    }

    /// <summary>
    /// Typed shorthand for the generic base call, fixed to ARGruppo2.
    /// </summary>
    public ARGruppo2 GetOriginalEntity() {
        return GetOriginalEntity<ARGruppo2>();
    }

    /// <summary>
    /// The lambda selects a member, for example x =&gt; x.Sconto; the call is forwarded with
    /// ARGruppo2Base as the source type.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<ARGruppo2Base, T>> lamdba) {
        return base.GetMemberOriginalValue<ARGruppo2Base,T>(lamdba);
    }
    public bool IsMemberModified<T>(Expression<Func<ARGruppo2Base,T>> lamdba) {
        return base.IsMemberModified<ARGruppo2Base,T>(lamdba);
    }

    /// <summary>
    /// Starts from a new empty row; initialize is an empty hook that runs after Entity is assigned.
    /// </summary>
    public ARGruppo2Base() {
        Entity = new DBM.ARGruppo2();
        initialize();
    }

    /// <summary>
    /// Keeps a reference to the given row, so setting a property here changes that same object.
    /// </summary>
    public ARGruppo2Base(DBM.ARGruppo2 dbmEntity) {
        Entity = dbmEntity;
        initialize();
    }

    private void initialize() { }

    /// <summary>
    /// Each lookup opens its own read-only context and disposes it straight after. The result is an
    /// ExpandoObject with one member per foreign-key column, named after that column. The second
    /// string lists the columns to fetch, and Cd_ARGruppo2 itself gets no lookup.
    /// </summary>
    public static dynamic LoadValidationEntities(List<ARGruppo2> entities) {
        dynamic validationEntities = new ExpandoObject();
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_Aliquota_A = dc.GetValidationEntities<ARGruppo2, DBM.Aliquota>(entities, "Cd_Aliquota_A", "Cd_Aliquota,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_Aliquota_V = dc.GetValidationEntities<ARGruppo2, DBM.Aliquota>(entities, "Cd_Aliquota_V", "Cd_Aliquota,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_ARGruppo1 = dc.GetValidationEntities<ARGruppo2, DBM.ARGruppo1>(entities, "Cd_ARGruppo1", "Cd_ARGruppo1,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CAVda_AE = dc.GetValidationEntities<ARGruppo2, DBM.CAVda>(entities, "Cd_CAVda_AE", "Cd_CAVda,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CAVda_AI = dc.GetValidationEntities<ARGruppo2, DBM.CAVda>(entities, "Cd_CAVda_AI", "Cd_CAVda,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CAVda_VE = dc.GetValidationEntities<ARGruppo2, DBM.CAVda>(entities, "Cd_CAVda_VE", "Cd_CAVda,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CAVda_VI = dc.GetValidationEntities<ARGruppo2, DBM.CAVda>(entities, "Cd_CAVda_VI", "Cd_CAVda,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CGConto_AE = dc.GetValidationEntities<ARGruppo2, DBM.CGConto>(entities, "Cd_CGConto_AE", "Cd_CGConto,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CGConto_AI = dc.GetValidationEntities<ARGruppo2, DBM.CGConto>(entities, "Cd_CGConto_AI", "Cd_CGConto,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CGConto_VE = dc.GetValidationEntities<ARGruppo2, DBM.CGConto>(entities, "Cd_CGConto_VE", "Cd_CGConto,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_CGConto_VI = dc.GetValidationEntities<ARGruppo2, DBM.CGConto>(entities, "Cd_CGConto_VI", "Cd_CGConto,Descrizione");
        }
        using (var dc = DBM.DC.CreateRo(false)) {
            validationEntities.Cd_VBReparto = dc.GetValidationEntities<ARGruppo2, DBM.VBReparto>(entities, "Cd_VBReparto", "Cd_VBReparto,Descrizione");
        }
        return validationEntities;
    }

    /// <summary>
    /// A null messages list is replaced by a new one. Each of the three checks (Cd_ARGruppo2,
    /// Provvigione and Sconto) appends to the same list, which is then returned, so an override can
    /// add its own checks before or after calling base.
    /// </summary>
    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
        messages = messages ?? new List<string>();
        Entity.ValidateCheck_CK_ARGruppo2_Cd_ARGruppo2(messages);
        Entity.ValidateCheck_CK_ARGruppo2_Provvigione(messages);
        Entity.ValidateCheck_CK_ARGruppo2_Sconto(messages);
        return messages;
    }

    /// <summary>
    /// Attaches the wrapped row to the read-write context, passing false as the flag, before that
    /// context saves it.
    /// </summary>
    public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx) {
        Entity.AttachToContext(rwDc, false);
    }
    }
}
