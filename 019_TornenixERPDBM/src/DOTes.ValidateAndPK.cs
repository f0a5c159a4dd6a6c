/*
 * Adds a nested key type and per-row check methods to the DOTes entity. PK wraps the single
 * integer Id_DOTes and turns it into three forms: a dynamic LINQ filter string, a typed predicate,
 * or an encoded resource id. PK can also be rebuilt from an object array or a ResourceId. Each
 * ValidateCheck_ method tests one rule against the entity's current field values. On failure it
 * appends the rule name to the caller's list and returns false, and its attribute carries the same
 * rule in C#, TypeScript and SQL form. SqlIdentityProperty exposes Id_DOTes as the identity value.
 */
using System;
using System.Collections.Generic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
public partial class DOTes : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity {

  /// <summary>
  /// Key of one DOTes row; every conversion below reads only the single int field.
  /// </summary>
  public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {

    public int Id_DOTes;

    private void initialize(int Id_DOTes) {
      this.Id_DOTes = Id_DOTes;

    }

    public PK(int Id_DOTes) {
      initialize( Id_DOTes );
    }

    /// <summary>
    /// Only pk[0] is read. An empty array throws IndexOutOfRangeException, and a value
    /// Convert.ToInt32 cannot convert throws as well.
    /// </summary>
    public PK(object[] pk, DC dc = null) {
      initialize(Convert.ToInt32(pk[0]));
    }

    /// <summary>
    /// The resource id is decoded expecting one int component, cast to object[] and passed to the
    /// array constructor.
    /// </summary>
    public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
    : this((object[])resourceId.DecodeKey( typeof(int) ), dc) {
    }

    public string ToDLinqWhere( string extraFilter = null ) {
      string result = "Id_DOTes = " + Id_DOTes.ToDLinq();
      if ( extraFilter.IsNullOrWhiteSpace()) {
        return result;
      }
      // Each side is wrapped in parentheses so that an "||" inside extraFilter cannot loosen the
      // key comparison. A null or whitespace filter returns the key condition alone.
      return "({0}) && ({1})".Merge(result, extraFilter);
    }
    
    public global::System.Linq.Expressions.Expression<Func<DOTes, bool>> ToWhere() {
      // The lambda captures this PK, not a copy of the number, so changing Id_DOTes before the
      // expression is evaluated changes which row it matches.
      return ( e => ( e.Id_DOTes == Id_DOTes  ) );
    }
        

    public string ToResourceId( bool skipTenant = false ) {
      return Tornenix.DBM.ResourceId.Encode( Id_DOTes );
    }

    public Domain Domain {
      get {
        // Every key of this entity reports the ERP domain.
        return Domain.ERP;
      }
    }

    public override string ToString() {
      return Id_DOTes.ToString();
    }
  }

  #region Verifica Checks

  #region CK_DOTes_AccontoPerc
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_AccontoPerc", SourceCS = "AccontoPerc >= 0 && AccontoPerc <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.AccontoPerc, 0), sf.LE({0}.AccontoPerc, 100)))", Columns = "AccontoPerc", SourceSQL = "([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))" )]
  public Boolean ValidateCheck_CK_DOTes_AccontoPerc(List<string> messages) {
    // A passing value falls through the empty branch to return true. The range is inclusive: 0 and
    // 100 pass, while -1 or 100.5 fail.
    if ((AccontoPerc >= 0 && AccontoPerc <= 100)) {}
    else {
      messages.Add("CK_DOTes_AccontoPerc");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_Cambio
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_Cambio", SourceCS = "Cambio > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Cambio, 0))", Columns = "Cambio", SourceSQL = "([Cambio]>(0))" )]
  public Boolean ValidateCheck_CK_DOTes_Cambio(List<string> messages) {
    // Strictly positive, so an exchange rate of exactly 0 fails.
    if ((Cambio > 0)) {}
    else {
      messages.Add("CK_DOTes_Cambio");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_Cd_DoSottoCommessa
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_Cd_DoSottoCommessa", SourceCS = "(sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)))", Columns = "Cd_DOSottoCommessa", SourceSQL = "([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)" )]
  public Boolean ValidateCheck_CK_DOTes_Cd_DoSottoCommessa(List<string> messages) {
    // The SQL form compares case-sensitively through its collation. SQL rejects a CHECK only when
    // it evaluates to false, so a NULL code passes there.
    if ((sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()) {}
    else {
      messages.Add("CK_DOTes_Cd_DoSottoCommessa");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_Cd_LS_2
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_Cd_LS_2", SourceCS = "(sf.NOT((sf.NIn(Cd_LS_2, \"UACQ_F\", \"UACQ\", \"UVEN_C\", \"UVEN\")))).IsNotFalse()", SourceTS = "sf.IsNotFalse(!(({0}.Cd_LS_2 === \"UACQ_F\" || {0}.Cd_LS_2 === \"UACQ\" || {0}.Cd_LS_2 === \"UVEN_C\" || {0}.Cd_LS_2 === \"UVEN\")))", Columns = "Cd_LS_2", SourceSQL = "(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))" )]
  public Boolean ValidateCheck_CK_DOTes_Cd_LS_2(List<string> messages) {
    // Only the four listed codes are rejected; any other value passes.
    if ((sf.NOT(sf.NIn(Cd_LS_2, "UACQ_F","UACQ","UVEN_C","UVEN"))).IsNotFalse()) {}
    else {
      messages.Add("CK_DOTes_Cd_LS_2");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DoTes_Cd_LS_C
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DoTes_Cd_LS_C", SourceCS = "Cd_LS_C == null", SourceTS = "sf.IsNotFalse(sf.IsNull({0}.Cd_LS_C))", Columns = "Cd_LS_C", SourceSQL = "([Cd_LS_C] IS NULL)" )]
  public Boolean ValidateCheck_CK_DoTes_Cd_LS_C(List<string> messages) {
    // Any non-null Cd_LS_C fails, so this column must always stay empty.
    if ((Cd_LS_C == null)) {}
    else {
      messages.Add("CK_DoTes_Cd_LS_C");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_DataDocRif
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_DataDocRif", SourceCS = "!((DataDocRif == null && Contabile == true && CliFor.TrimEnd() == \"F\".TrimEnd()))", SourceTS = "sf.IsNotFalse(!((sf.AND(sf.AND(sf.IsNull({0}.DataDocRif), sf.EQ({0}.Contabile, true)), sf.EQ({0}.CliFor, \"F\")))))", Columns = "CliFor,Contabile,DataDocRif", SourceSQL = "(NOT ([DataDocRif] IS NULL AND [Contabile]=(1) AND [CliFor]='F'))" )]
  public Boolean ValidateCheck_CK_DOTes_DataDocRif(List<string> messages) {
    // Fails only when all three hold at once: no DataDocRif, Contabile true, and CliFor equal to
    // "F" after trailing spaces are trimmed. A null CliFor makes TrimEnd throw instead of
    // returning false.
    if ((!((DataDocRif == null && Contabile == true && CliFor.TrimEnd() == "F".TrimEnd())))) {}
    else {
      messages.Add("CK_DOTes_DataDocRif");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DoTes_DataPag
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DoTes_DataPag", SourceCS = "(sf.OR(DataPag == null, sf.GT(DataPag, DataDoc))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.DataPag), sf.GT({0}.DataPag, {0}.DataDoc)))", Columns = "DataDoc,DataPag", SourceSQL = "([DataPag] IS NULL OR [DataPag]>[DataDoc])" )]
  public Boolean ValidateCheck_CK_DoTes_DataPag(List<string> messages) {
    // A null DataPag passes. The SQL form uses a strict >, so there a payment date equal to
    // DataDoc fails.
    if ((sf.OR(DataPag == null, sf.GT(DataPag, DataDoc))).IsNotFalse()) {}
    else {
      messages.Add("CK_DoTes_DataPag");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_IvaSplit_IvaSospesa
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_IvaSplit_IvaSospesa", SourceCS = "!((IvaSplit == true && IvaSospesa == true))", SourceTS = "sf.IsNotFalse(!((sf.AND(sf.EQ({0}.IvaSplit, true), sf.EQ({0}.IvaSospesa, true)))))", Columns = "IvaSospesa,IvaSplit", SourceSQL = "(NOT ([IvaSplit]=(1) AND [IvaSospesa]=(1)))" )]
  public Boolean ValidateCheck_CK_DOTes_IvaSplit_IvaSospesa(List<string> messages) {
    // The two flags are mutually exclusive: either one alone passes, both true fails.
    if ((!((IvaSplit == true && IvaSospesa == true)))) {}
    else {
      messages.Add("CK_DOTes_IvaSplit_IvaSospesa");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_NumeroDocRif
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_NumeroDocRif", SourceCS = "!(((NumeroDocRif ?? String.Empty).TrimEnd() == String.Empty && Contabile == true && CliFor.TrimEnd() == \"F\".TrimEnd()))", SourceTS = "sf.IsNotFalse(!((sf.AND(sf.AND(sf.EQ((sf.trimEnd({0}.NumeroDocRif) ? sf.trimEnd({0}.NumeroDocRif) : \"\"), \"\"), sf.EQ({0}.Contabile, true)), sf.EQ({0}.CliFor, \"F\")))))", Columns = "CliFor,Contabile,NumeroDocRif", SourceSQL = "(NOT (isnull([NumeroDocRif],'')='' AND [Contabile]=(1) AND [CliFor]='F'))" )]
  public Boolean ValidateCheck_CK_DOTes_NumeroDocRif(List<string> messages) {
    // Null, empty and all-space values all count as missing. For example, "   " with Contabile
    // true and CliFor "F" fails, while the same blank number with Contabile false passes.
    if ((!(((NumeroDocRif ?? String.Empty).TrimEnd() == String.Empty && Contabile == true && CliFor.TrimEnd() == "F".TrimEnd())))) {}
    else {
      messages.Add("CK_DOTes_NumeroDocRif");
      return false;
    }
    return true;
  }
  #endregion

  #region CK_DOTes_ScontoCassa
  [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_DOTes_ScontoCassa", SourceCS = "(sf.EQ(sf.PercStrValid(ScontoCassa), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.ScontoCassa)), true))", Columns = "ScontoCassa", SourceSQL = "([dbo].[afn_PercStrValid]([ScontoCassa])=(1))" )]
  public Boolean ValidateCheck_CK_DOTes_ScontoCassa(List<string> messages) {
    // Whether the discount string is valid is decided entirely by sf.PercStrValid, which is the
    // afn_PercStrValid function on the SQL side.
    if ((sf.EQ(sf.PercStrValid(ScontoCassa), true)).IsNotFalse()) {}
    else {
      messages.Add("CK_DOTes_ScontoCassa");
      return false;
    }
    return true;
  }
  #endregion

  #endregion
  
#region ISqlIdentity implementation

  /// <summary>
  /// Reads and writes Id_DOTes directly. A PK built earlier holds its own int, so it keeps the old
  /// id after this is set.
  /// </summary>
  public int SqlIdentityProperty {
    get { 
      return this.Id_DOTes; 
    }
    set { 
      this.Id_DOTes = value; 
    }
  }

#endregion
}
}
