/*
 * Validation rules and a primary-key type for the DO entity, a partial class keyed by the
 * two-character code Cd_DO. Each ValidateCheck method tests one row-level rule against the
 * entity's current property values. On success it returns true and leaves the list alone; on
 * failure it appends the rule's name to the caller's list and returns false, so running several
 * checks into one list collects every failed rule name. The CheckMethod attribute above each
 * method gives the same rule as C#, TypeScript and SQL text, plus the columns it reads. The nested
 * PK class holds the key value and turns it into a dynamic LINQ filter string, a typed expression,
 * a resource id or plain text.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.Serialization;
using Microsoft.CSharp.RuntimeBinder;
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Linq;
using Tornenix.Reflection;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// DO [dbo.DO]
    ///   Cd_DO nchar(2) PK
    /// </summary>
    public partial class DO : DbmEntity {

        #region Validation
        /// <summary>
        /// In SourceTS, {0} is where the object being checked is referenced. Columns lists every
        /// property the rule reads. The rule passes whenever DIEnabled is false; when it is true,
        /// TipoDocumento must be one of F, N, A or B, as the SQL form spells out.
        /// </summary>
        [CheckMethod(Name="CK_DO_DIEnabled", SourceCS="DIEnabled == false || sf.NnIn(TipoDocumento, \"F\", \"N\", \"A\", \"B\")", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.DIEnabled, false), ({0}.TipoDocumento === \"F\" || {0}.TipoDocumento === \"N\" || {0}.TipoDocumento === \"A\" || {0}.TipoDocumento === \"B\")))", Columns="DIEnabled,TipoDocumento", SourceSQL="([DIEnabled]=(0) OR ([TipoDocumento]='F' OR [TipoDocumento]='N' OR [TipoDocumento]='A' OR [TipoDocumento]='B'))")]
        public bool ValidateCheck_CK_DO_DIEnabled(List<string> messages) { 
           // messages is only touched on the failing path, so a null list goes unnoticed while the
           // rule holds and throws NullReferenceException once it fails.
           if ( DIEnabled == false || sf.NnIn( TipoDocumento, "F", "N", "A", "B" ))return true;
           // The text added is exactly the Name from the attribute, so callers can match a failure
           // to the rule by name.
           messages.Add("CK_DO_DIEnabled"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_AutoOnly", SourceCS="FTE_AutoTipo != 0 || FTE_AutoOnly == false", SourceTS="sf.IsNotFalse(sf.OR(sf.NE({0}.FTE_AutoTipo, 0), sf.EQ({0}.FTE_AutoOnly, false)))", Columns="FTE_AutoOnly,FTE_AutoTipo", SourceSQL="([FTE_AutoTipo]<>(0) OR [FTE_AutoOnly]=(0))")]
        public bool ValidateCheck_CK_DO_FTE_AutoOnly(List<string> messages) { 
           // FTE_AutoOnly may be true only when FTE_AutoTipo is nonzero. For example, AutoTipo 0
           // with AutoOnly true fails, while AutoTipo 1 passes whatever AutoOnly holds.
           if ( FTE_AutoTipo != 0 || FTE_AutoOnly == false )return true;
           messages.Add("CK_DO_FTE_AutoOnly"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_AutoTipo", SourceCS="sf.In(FTE_AutoTipo, 2, 1, 0)", SourceTS="sf.IsNotFalse(({0}.FTE_AutoTipo === 2 || {0}.FTE_AutoTipo === 1 || {0}.FTE_AutoTipo === 0))", Columns="FTE_AutoTipo", SourceSQL="([FTE_AutoTipo]=(2) OR [FTE_AutoTipo]=(1) OR [FTE_AutoTipo]=(0))")]
        public bool ValidateCheck_CK_DO_FTE_AutoTipo(List<string> messages) { 
           // Accepts only the three values 0, 1 and 2, in line with the SQL OR chain. A value of 3
           // fails and adds CK_DO_FTE_AutoTipo.
           if ( sf.In(FTE_AutoTipo, 2, 1, 0) )return true;
           messages.Add("CK_DO_FTE_AutoTipo"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_CGCausale", SourceCS="Cd_CGCausale == null || FTE_AutoTipo == 0", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CGCausale), sf.EQ({0}.FTE_AutoTipo, 0)))", Columns="Cd_CGCausale,FTE_AutoTipo", SourceSQL="([Cd_CGCausale] IS NULL OR [FTE_AutoTipo]=(0))")]
        public bool ValidateCheck_CK_DO_FTE_CGCausale(List<string> messages) { 
           // A causale code and a nonzero FTE_AutoTipo cannot both be set. Cd_CGCausale null
           // always passes; otherwise FTE_AutoTipo must be 0.
           if ( Cd_CGCausale == null || FTE_AutoTipo == 0 )return true;
           messages.Add("CK_DO_FTE_CGCausale"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_DIRifTipo", SourceCS="sf.In(FTE_DIRifTipo, 3, 2, 1)", SourceTS="sf.IsNotFalse(({0}.FTE_DIRifTipo === 3 || {0}.FTE_DIRifTipo === 2 || {0}.FTE_DIRifTipo === 1))", Columns="FTE_DIRifTipo", SourceSQL="([FTE_DIRifTipo]=(3) OR [FTE_DIRifTipo]=(2) OR [FTE_DIRifTipo]=(1))")]
        public bool ValidateCheck_CK_DO_FTE_DIRifTipo(List<string> messages) { 
           // Unlike FTE_AutoTipo, 0 is not allowed here: the valid range is 1 to 3.
           if ( sf.In(FTE_DIRifTipo, 3, 2, 1) )return true;
           messages.Add("CK_DO_FTE_DIRifTipo"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_NoteTTipo", SourceCS="sf.In(FTE_NoteTTipo, 2, 1)", SourceTS="sf.IsNotFalse(({0}.FTE_NoteTTipo === 2 || {0}.FTE_NoteTTipo === 1))", Columns="FTE_NoteTTipo", SourceSQL="([FTE_NoteTTipo]=(2) OR [FTE_NoteTTipo]=(1))")]
        public bool ValidateCheck_CK_DO_FTE_NoteTTipo(List<string> messages) { 
           // Only 1 and 2 are accepted, so 0 fails this rule.
           if ( sf.In(FTE_NoteTTipo, 2, 1) )return true;
           messages.Add("CK_DO_FTE_NoteTTipo"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_Scadenze_A", SourceCS="FTE_AutoTipo != 0 || FTE_Scadenze == false", SourceTS="sf.IsNotFalse(sf.OR(sf.NE({0}.FTE_AutoTipo, 0), sf.EQ({0}.FTE_Scadenze, false)))", Columns="FTE_AutoTipo,FTE_Scadenze", SourceSQL="([FTE_AutoTipo]<>(0) OR [FTE_Scadenze]=(0))")]
        public bool ValidateCheck_CK_DO_FTE_Scadenze_A(List<string> messages) { 
           // Together with CK_DO_FTE_Scadenze_G below, FTE_Scadenze can be true only when
           // FTE_AutoTipo is nonzero and Cd_CGCausale is null. Each rule reports its own name, so
           // a row can fail one, both or neither.
           if ( FTE_AutoTipo != 0 || FTE_Scadenze == false )return true;
           messages.Add("CK_DO_FTE_Scadenze_A"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_Scadenze_G", SourceCS="Cd_CGCausale == null || FTE_Scadenze == false", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_CGCausale), sf.EQ({0}.FTE_Scadenze, false)))", Columns="Cd_CGCausale,FTE_Scadenze", SourceSQL="([Cd_CGCausale] IS NULL OR [FTE_Scadenze]=(0))")]
        public bool ValidateCheck_CK_DO_FTE_Scadenze_G(List<string> messages) { 
           // Passes when either Cd_CGCausale is null or FTE_Scadenze is false. For example,
           // causale set with Scadenze true fails.
           if ( Cd_CGCausale == null || FTE_Scadenze == false )return true;
           messages.Add("CK_DO_FTE_Scadenze_G"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_FTE_TipoDocumento", SourceCS="(sf.NIn(FTE_TipoDocumento, \"TD29\", \"TD28\", \"TD27\", \"TD26\", \"TD25\", \"TD24\", \"TD23\", \"TD22\", \"TD21\", \"TD20\", \"TD19\", \"TD18\", \"TD17\", \"TD16\", \"TD09\", \"TD08\", \"TD07\", \"TD06\", \"TD05\", \"TD04\", \"TD03\", \"TD02\", \"TD01\")).IsNotFalse()", SourceTS="sf.IsNotFalse(({0}.FTE_TipoDocumento === \"TD29\" || {0}.FTE_TipoDocumento === \"TD28\" || {0}.FTE_TipoDocumento === \"TD27\" || {0}.FTE_TipoDocumento === \"TD26\" || {0}.FTE_TipoDocumento === \"TD25\" || {0}.FTE_TipoDocumento === \"TD24\" || {0}.FTE_TipoDocumento === \"TD23\" || {0}.FTE_TipoDocumento === \"TD22\" || {0}.FTE_TipoDocumento === \"TD21\" || {0}.FTE_TipoDocumento === \"TD20\" || {0}.FTE_TipoDocumento === \"TD19\" || {0}.FTE_TipoDocumento === \"TD18\" || {0}.FTE_TipoDocumento === \"TD17\" || {0}.FTE_TipoDocumento === \"TD16\" || {0}.FTE_TipoDocumento === \"TD09\" || {0}.FTE_TipoDocumento === \"TD08\" || {0}.FTE_TipoDocumento === \"TD07\" || {0}.FTE_TipoDocumento === \"TD06\" || {0}.FTE_TipoDocumento === \"TD05\" || {0}.FTE_TipoDocumento === \"TD04\" || {0}.FTE_TipoDocumento === \"TD03\" || {0}.FTE_TipoDocumento === \"TD02\" || {0}.FTE_TipoDocumento === \"TD01\"))", Columns="FTE_TipoDocumento", SourceSQL="([FTE_TipoDocumento]='TD29' OR [FTE_TipoDocumento]='TD28' OR [FTE_TipoDocumento]='TD27' OR [FTE_TipoDocumento]='TD26' OR [FTE_TipoDocumento]='TD25' OR [FTE_TipoDocumento]='TD24' OR [FTE_TipoDocumento]='TD23' OR [FTE_TipoDocumento]='TD22' OR [FTE_TipoDocumento]='TD21' OR [FTE_TipoDocumento]='TD20' OR [FTE_TipoDocumento]='TD19' OR [FTE_TipoDocumento]='TD18' OR [FTE_TipoDocumento]='TD17' OR [FTE_TipoDocumento]='TD16' OR [FTE_TipoDocumento]='TD09' OR [FTE_TipoDocumento]='TD08' OR [FTE_TipoDocumento]='TD07' OR [FTE_TipoDocumento]='TD06' OR [FTE_TipoDocumento]='TD05' OR [FTE_TipoDocumento]='TD04' OR [FTE_TipoDocumento]='TD03' OR [FTE_TipoDocumento]='TD02' OR [FTE_TipoDocumento]='TD01')")]
        public bool ValidateCheck_CK_DO_FTE_TipoDocumento(List<string> messages) { 
           // The SQL form allows only TD01 to TD09 and TD16 to TD29, so codes such as TD10 to TD15
           // are rejected. The C# result goes through IsNotFalse before the if tests it.
           if ( sf.NIn(FTE_TipoDocumento, "TD29", "TD28", "TD27", "TD26", "TD25", "TD24", "TD23", "TD22", "TD21", "TD20", "TD19", "TD18", "TD17", "TD16", "TD09", "TD08", "TD07", "TD06", "TD05", "TD04", "TD03", "TD02", "TD01" ).IsNotFalse() )return true;
           messages.Add("CK_DO_FTE_TipoDocumento"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_NotaIva", SourceCS="(sf.OR(FTE_NotaIva == false, sf.NIn(FTE_TipoDocumento, \"TD07\", \"TD08\", \"TD09\"))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.FTE_NotaIva, false), ({0}.FTE_TipoDocumento === \"TD07\" || {0}.FTE_TipoDocumento === \"TD08\" || {0}.FTE_TipoDocumento === \"TD09\")))", Columns="FTE_NotaIva,FTE_TipoDocumento", SourceSQL="([FTE_NotaIva]=(0) OR ([FTE_TipoDocumento]='TD07' OR [FTE_TipoDocumento]='TD08' OR [FTE_TipoDocumento]='TD09'))")]
        public bool ValidateCheck_CK_DO_NotaIva(List<string> messages) { 
           // Per the SQL form, FTE_NotaIva false always passes; when it is true, FTE_TipoDocumento
           // must be TD07, TD08 or TD09. The combined sf.OR result is passed through IsNotFalse to
           // get the bool the if needs.
           if ( sf.OR(FTE_NotaIva == false, sf.NIn(FTE_TipoDocumento, "TD07", "TD08", "TD09")).IsNotFalse() )return true;
           messages.Add("CK_DO_NotaIva"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_PkLstMode", SourceCS="PkLstMode == 1 || PkLstMode == 2 && PkLstEnabled == true", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.PkLstMode, 1), sf.AND(sf.EQ({0}.PkLstMode, 2), sf.EQ({0}.PkLstEnabled, true))))", Columns="PkLstEnabled,PkLstMode", SourceSQL="([PkLstMode]=(1) OR [PkLstMode]=(2) AND [PkLstEnabled]=(1))")]
        public bool ValidateCheck_CK_DO_PkLstMode(List<string> messages) { 
           // In C#, && binds tighter than ||, which matches the SQL's AND-before-OR reading. Mode
           // 1 passes whatever PkLstEnabled holds. Mode 2 passes only with PkLstEnabled true. Any
           // other mode, such as 0 or 3, fails.
           if ( PkLstMode == 1 || PkLstMode == 2 && PkLstEnabled == true )return true;
           messages.Add("CK_DO_PkLstMode"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_Provvigione", SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns="Provvigione", SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_DO_Provvigione(List<string> messages) { 
           // The percentage text is judged by sf.PercStrValid, and only an explicit true result
           // passes; the SQL form calls afn_PercStrValid in the same way. The this qualifier makes
           // no difference here compared with the Sconto check below.
           if ( sf.EQ(sf.PercStrValid(this.Provvigione), true).IsNotFalse() )return true;
           messages.Add("CK_DO_Provvigione"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_Sconto", SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_DO_Sconto(List<string> messages) { 
           // Same rule shape as CK_DO_Provvigione, applied to Sconto and reported under its own
           // name.
           if ( sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse() )return true;
           messages.Add("CK_DO_Sconto"); 
           return false; 
        } 
        /// <summary>
        /// This name and the next few are spelled CK_Do, and that exact casing is what lands in
        /// messages. Allowed values are -1, 0 and 1.
        /// </summary>
        [CheckMethod(Name="CK_Do_SegnoFatturato", SourceCS="sf.In(SegnoFatturato, 1, 0, -1)", SourceTS="sf.IsNotFalse(({0}.SegnoFatturato === 1 || {0}.SegnoFatturato === 0 || {0}.SegnoFatturato === -1))", Columns="SegnoFatturato", SourceSQL="([SegnoFatturato]=(1) OR ([SegnoFatturato]=(0) OR [SegnoFatturato]=(-1)))")]
        public bool ValidateCheck_CK_Do_SegnoFatturato(List<string> messages) { 
           // For example, SegnoFatturato 2 fails and adds CK_Do_SegnoFatturato.
           if ( sf.In(SegnoFatturato, 1, 0, -1) )return true;
           messages.Add("CK_Do_SegnoFatturato"); 
           return false; 
        } 
        [CheckMethod(Name="CK_Do_SegnoFido", SourceCS="SegnoFido >= -1 && SegnoFido <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.SegnoFido, -1), sf.LE({0}.SegnoFido, 1)))", Columns="SegnoFido", SourceSQL="([SegnoFido]>=(-1) AND [SegnoFido]<=(1))")]
        public bool ValidateCheck_CK_Do_SegnoFido(List<string> messages) { 
           // Inclusive range -1 to 1 written as two comparisons. SegnoFido 2 or -2 fails.
           if ( SegnoFido >= -1 && SegnoFido <= 1 )return true;
           messages.Add("CK_Do_SegnoFido"); 
           return false; 
        } 
        [CheckMethod(Name="CK_Do_SegnoSCPrevista", SourceCS="SegnoSCPrevista >= -1 && SegnoSCPrevista <= 1", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.SegnoSCPrevista, -1), sf.LE({0}.SegnoSCPrevista, 1)))", Columns="SegnoSCPrevista", SourceSQL="([SegnoSCPrevista]>=(-1) AND [SegnoSCPrevista]<=(1))")]
        public bool ValidateCheck_CK_Do_SegnoSCPrevista(List<string> messages) { 
           // Same inclusive -1 to 1 range as SegnoFido, applied to SegnoSCPrevista.
           if ( SegnoSCPrevista >= -1 && SegnoSCPrevista <= 1 )return true;
           messages.Add("CK_Do_SegnoSCPrevista"); 
           return false; 
        } 
        [CheckMethod(Name="CK_Do_SegnoSCPrevista_TipoDocumento", SourceCS="SegnoSCPrevista == 0 || sf.NnIn(TipoDocumento, \"O\", \"B\", \"L\", \"D\")", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.SegnoSCPrevista, 0), ({0}.TipoDocumento === \"O\" || {0}.TipoDocumento === \"B\" || {0}.TipoDocumento === \"L\" || {0}.TipoDocumento === \"D\")))", Columns="SegnoSCPrevista,TipoDocumento", SourceSQL="([SegnoSCPrevista]=(0) OR ([TipoDocumento]='O' OR [TipoDocumento]='B' OR [TipoDocumento]='L' OR [TipoDocumento]='D'))")]
        public bool ValidateCheck_CK_Do_SegnoSCPrevista_TipoDocumento(List<string> messages) { 
           // A nonzero SegnoSCPrevista is allowed only for document types O, B, L and D. Zero
           // passes for every type.
           if ( SegnoSCPrevista == 0 || sf.NnIn( TipoDocumento, "O", "B", "L", "D" ))return true;
           messages.Add("CK_Do_SegnoSCPrevista_TipoDocumento"); 
           return false; 
        } 
        [CheckMethod(Name="CK_DO_TipoDocumento", SourceCS="sf.NnIn(TipoDocumento, \"R\", \"T\", \"V\", \"L\", \"G\", \"D\", \"M\", \"N\", \"A\", \"F\", \"B\", \"O\", \"P\")", SourceTS="sf.IsNotFalse(({0}.TipoDocumento === \"R\" || {0}.TipoDocumento === \"T\" || {0}.TipoDocumento === \"V\" || {0}.TipoDocumento === \"L\" || {0}.TipoDocumento === \"G\" || {0}.TipoDocumento === \"D\" || {0}.TipoDocumento === \"M\" || {0}.TipoDocumento === \"N\" || {0}.TipoDocumento === \"A\" || {0}.TipoDocumento === \"F\" || {0}.TipoDocumento === \"B\" || {0}.TipoDocumento === \"O\" || {0}.TipoDocumento === \"P\"))", Columns="TipoDocumento", SourceSQL="([TipoDocumento]='R' OR ([TipoDocumento]='T' OR ([TipoDocumento]='V' OR ([TipoDocumento]='L' OR ([TipoDocumento]='G' OR ([TipoDocumento]='D' OR ([TipoDocumento]='M' OR ([TipoDocumento]='N' OR ([TipoDocumento]='A' OR ([TipoDocumento]='F' OR ([TipoDocumento]='B' OR ([TipoDocumento]='O' OR [TipoDocumento]='P'))))))))))))")]
        public bool ValidateCheck_CK_DO_TipoDocumento(List<string> messages) { 
           // Per the SQL form, TipoDocumento must be one of thirteen single letters: R, T, V, L,
           // G, D, M, N, A, F, B, O or P. The other TipoDocumento rules only narrow this set.
           if ( sf.NnIn( TipoDocumento, "R", "T", "V", "L", "G", "D", "M", "N", "A", "F", "B", "O", "P" ))return true;
           messages.Add("CK_DO_TipoDocumento"); 
           return false; 
        } 
        [CheckMethod(Name="CK_Do_TipoDocumento_SegnoFido", SourceCS="SegnoFido == 0 || sf.NnIn(TipoDocumento, \"B\", \"O\")", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.SegnoFido, 0), ({0}.TipoDocumento === \"B\" || {0}.TipoDocumento === \"O\")))", Columns="SegnoFido,TipoDocumento", SourceSQL="([SegnoFido]=(0) OR ([TipoDocumento]='B' OR [TipoDocumento]='O'))")]
        public bool ValidateCheck_CK_Do_TipoDocumento_SegnoFido(List<string> messages) { 
           // A nonzero SegnoFido is allowed only for types B and O. Combined with CK_Do_SegnoFido,
           // such a row can carry only -1 or 1.
           if ( SegnoFido == 0 || sf.NnIn( TipoDocumento, "B", "O" ))return true;
           messages.Add("CK_Do_TipoDocumento_SegnoFido"); 
           return false; 
        } 

        #endregion

        #region Primary Key
/// <summary>
/// Providing a single entity as a PK and/or for a custom resource id factory
/// </summary>
public class PK : IPK, IResourceId {
	/// <summary>
	/// Holds the key value, typed nchar(2) per the class summary. It is a public mutable field, so
	/// every method below reads whatever value it holds at call time.
	/// </summary>
	public string Cd_DO;

	/// <summary>
	/// DO records are not scoped to a tenant or domain, so every key reports Domain.ERP.
	/// </summary>
	public Domain Domain { get { return Domain.ERP; } }

        #region PK (private methods)

	/// <summary>
	/// Use when cast is undesirable (i.e. Int32 values)
	/// </summary>
	private void initialize( string Cd_DO ) {
		// The only assignment of Cd_DO inside the class; every constructor funnels through here.
		this.Cd_DO = Cd_DO;
	}

        #endregion

        #region PK constructor(s)

        /// <summary>
        /// Builds the key from a code already typed as a string, so no conversion is needed.
        /// </summary>
        public PK( string Cd_DO )
           { initialize( Cd_DO ); }

        //Using current order in types
        public PK( object[] pk, DC dc = null )
           { initialize( Convert.ToString( pk[0] ) ); }

        /// <summary>
        /// Decodes the resource id as a single string-typed key. The result is cast to object[] and
        /// passed to the array constructor, which reads element 0 through Convert.ToString.
        /// </summary>
        public PK( ResourceId resourceId, DC dc = null )
            : this( (object[])resourceId.DecodeKey( typeof( string ) ), dc ) { }


        #endregion

        #region WhereClause

        /// <summary>
        /// Builds a dynamic LINQ predicate string from Cd_DO, rendered as a literal by ToDLinq.
        /// </summary>
        public string ToDLinqWhere( string extraFilter = null ) {
		string resp = "Cd_DO = " + Cd_DO.ToDLinq( );
		// A null, empty or blank extraFilter returns the key equality alone, so callers can pass
		// nothing.
		if ( extraFilter.IsNullOrWhiteSpace() ) return resp;
		// Each side is wrapped in its own parentheses before joining with &&, so an extra filter
		// containing || cannot weaken the key match. For example, extraFilter "X > 1" gives (key
		// equality) && (X > 1).
		return "({0}) && ({1})".Merge( resp, extraFilter );
	}
	
	public Expression<Func<DO, bool>> ToWhere() {
		// The lambda reads this instance's Cd_DO field when the expression is evaluated or
		// translated, not when ToWhere is called. Reassigning the field afterwards changes what an
		// already-built expression matches.
		return a => a.Cd_DO == Cd_DO;
	}

	#endregion
	#region ResourceId / TenantUID

	public string ToResourceId( bool skipTenant = false ) {
		// Only Cd_DO goes into the encoded id. skipTenant does not change the result, since no
		// tenant part is added either way.
		return ResourceId.Encode( Cd_DO );
	}

	#endregion

	public override string ToString() {
		// Returns the raw key code. A null Cd_DO throws NullReferenceException here.
		return Cd_DO.ToString();
	}
}
#endregion

    }
}
