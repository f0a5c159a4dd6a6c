/*
 * Maps several SQL Server views of the ERP database onto plain C# classes, so they can be read
 * through LINQ to SQL and also described by the DbTable attribute from Tornenix.DBM.Attributes.
 * Each class has a LINQ to SQL Table attribute and a DbTable attribute that name the same view,
 * list its key columns and set IsView. Each auto-property holds one column. Because no
 * ColumnAttribute sets Name, properties match view columns by property name, so renaming a
 * property changes the column it reads. DoMerce alone declares associations to other mapped
 * entities; the other classes are flat rows with no shared state and no required call order.
 */
#region USING DIRECTIVES

using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data;


#endregion USING DIRECTIVES


namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Row of the DOMerce view keyed by Id_DOTes alone. Within one DataContext, LINQ to SQL
    /// identity tracking therefore keeps at most one DoMerce object per Id_DOTes value, and rows
    /// repeating that value resolve to the same object.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DOMerce")]
    [DbTable(Name = "dbo.DOMerce", PrimaryKeys = "Id_DOTes", IsView = true)]
    
    public  class DoMerce
    {
        /// <summary>
        /// Also serves as ThisKey of Ref_DOTes. Association keys are plain strings matched to
        /// member names at run time, not at compile time, so renaming this property means editing
        /// those strings too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true)]
        public  System.Int32   Id_DOTes { get; set; }
        
        /// <summary>
        /// CanBeNull is left at its default here, so a NULL amount in the view arrives as null
        /// rather than zero; sums over these rows must decide how to treat it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute()]
        public  System.Decimal? ImportoE { get; set; }
        
        /// <summary>
        /// Nullable in the same way as ImportoE; the two amounts can be null independently of each
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute()]
        public  System.Decimal? ImportoV { get; set; }
        
        /// <summary>
        /// Non-nullable code that also keys Ref_VL; the related VL row is found by an equal Cd_VL
        /// value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false)]
        public  System.String   Cd_VL { get; set; }
        
        /// <summary>
        /// Non-nullable code that also keys Ref_CGConto, matched against the member of the same
        /// name on CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false)]
        public  System.String   Cd_CGConto { get; set; }
        
        /// <summary>
        /// Nullable code that keys Ref_DOSottoCommessa. The other side's member is named
        /// Cd_DOSottoCommessa, so the OtherKey string differs from this property's name and must
        /// follow any rename there.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute()]
        public  System.String   Cd_SottoCommessa { get; set; }

        /// <summary>
        /// Joins back on the same Id_DOTes column. IsForeignKey is left false here, so LINQ to SQL
        /// treats this end as not holding the key, unlike Ref_VL and Ref_CGConto.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(ThisKey = "Id_DOTes", OtherKey = "Id_DOTes")]
        public DOTes Ref_DOTes { get; set; }

        /// <summary>
        /// IsForeignKey marks this entity as the side that holds the Cd_VL key column of the
        /// relation.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(ThisKey = "Cd_VL", OtherKey = "Cd_VL", IsForeignKey = true)]
        public VL Ref_VL { get; set; }

        /// <summary>
        /// Same pattern as Ref_VL: this row holds Cd_CGConto and points to the CGConto entity that
        /// has the equal code.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        public CGConto Ref_CGConto { get; set; }

        /// <summary>
        /// When Cd_SottoCommessa is null, no DOSottoCommessa row can match, so this reference is
        /// left null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(ThisKey = "Cd_SottoCommessa", OtherKey = "Cd_DOSottoCommessa")]
        public DOSottoCommessa Ref_DOSottoCommessa { get; set; }

    }
        
    /// <summary>
    /// Activity row carrying its model, area, operator, ordering, alert minutes and a group of bit
    /// flags. Every bit column is mapped to a non-nullable bool, so each flag always reads as true
    /// or false.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPAttivita4StartingProcess_tmp")]
    [DbTable(Name = "dbo.GPAttivita4StartingProcess_tmp", IsView = true, PrimaryKeys = "Id_GPAttivita")]
    
    public  class GPAttivita4StartingProcess_tmp
    {
        /// <summary>
        /// Marked as a LINQ to SQL key column; the DbTable attribute lists it as the view's key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_GPAttivita { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   DescrizioneAttivita { get; set; }
        
        /// <summary>
        /// Nullable, so an activity row can come back with no model id.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_GPModello { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   DescrizioneModello { get; set; }
        
        /// <summary>
        /// Also marked IsPrimaryKey. LINQ to SQL builds object identity from every member that
        /// carries that flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_GPArea { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   DescrizioneArea { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_Operatore { get; set; }
        
        /// <summary>
        /// bigint maps to long here. In an ascending SQL Server ORDER BY on this column, null
        /// sequences sort before all numbers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "bigint Null")]
        public  System.Int64?   Sequenza { get; set; }
        
        /// <summary>
        /// The bit column maps straight to bool; SQL 1 reads as true and 0 as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Chiusura { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   SendMailToOperatore { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_DO_Crea { get; set; }
        
        /// <summary>
        /// char(3) is fixed length, so a two-letter code reads back with one trailing space. Trim
        /// it before comparing with C# strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(3) Null")]
        public  System.String   Act_Cd_DO { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_CG_Crea { get; set; }
        
        /// <summary>
        /// Also char(3), so the same padding applies: shorter codes come back space-filled to three
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(3) Null")]
        public  System.String   Act_Cd_CGCausale { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_CF_AssegnaAgente1 { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_CF_AssegnaAttributi { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_CFContatto_AssegnaAttributi { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Act_CFPotenzialeToCF { get; set; }
        
        /// <summary>
        /// Non-nullable bit, like the other flags in this row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Obsoleto { get; set; }
        
        /// <summary>
        /// Declared with IsPrimaryKey like Id_GPArea, so it takes part in LINQ to SQL identity for
        /// this entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   AlertMinutes { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   Descrizione { get; set; }







    }
        
    /// <summary>
    /// Row describing an extra-information field: short and long descriptions, a type name with
    /// optional length, precision and scale, an optional XML value list, optional SQL text, and
    /// optional numeric and date bounds.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPExtraInfoEx")]
    [DbTable(Name = "dbo.GPExtraInfoEx", IsView = true, PrimaryKeys = "Id_GPExtraInfo")]
    
    public  class GPExtraInfoEx
    {
        /// <summary>
        /// Single key column, named both in the LINQ to SQL column flag and in the DbTable
        /// PrimaryKeys string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_GPExtraInfo { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(22) Not Null")]
        public  System.String   Descrizione { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   DescrizioneLunga { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(100) Not Null")]
        public  System.String   TypeName { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   ColLength { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   ColPrec { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   ColScale { get; set; }
        
        /// <summary>
        /// The xml column is materialized as an XElement. A stored value must therefore have a
        /// single root element, because XElement cannot hold a fragment with several top-level
        /// elements.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "xml")]
        public  System.Xml.Linq.XElement   Valori { get; set; }
        
        /// <summary>
        /// varchar(max) has no 8000-character cap, so the text can be of any length the server
        /// allows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(max) Null")]
        public  System.String   SqlCommand { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(112) Null")]
        public  System.String   TypeNameEx { get; set; }
        
        /// <summary>
        /// Non-nullable bit mapped to bool; it is never null on the C# side.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   IsRequired { get; set; }
        
        /// <summary>
        /// numeric(18,6) keeps six decimal places and up to twelve integer digits. For example,
        /// 1234.5678901 is stored by SQL Server as 1234.567890.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "numeric(18,6) Null")]
        public  System.Decimal?   MinValue_N { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "numeric(18,6) Null")]
        public  System.Decimal?   MaxValue_N { get; set; }
        
        /// <summary>
        /// smalldatetime keeps whole minutes and covers a narrower range than DateTime. Seconds
        /// round to the nearest minute, so 10:15:31 becomes 10:16.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   MinValue_D { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   MaxValue_D { get; set; }




    }
        
    /// <summary>
    /// Small lookup row with a numeric id, a six-character code and an optional description.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.AE_Atecofin")]
    [DbTable(Name = "dbo.AE_Atecofin", IsView = true, PrimaryKeys = "Cd_AE_Atecofin")]
    
    public  class AE_Atecofin
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_AE_Atecofin { get; set; }
        
        /// <summary>
        /// char(6) pads shorter codes with trailing spaces when they are read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(6) Not Null")]
        public  System.String   Cd_AE_Atecofin { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(254) null")]
        public  System.String   Descrizione { get; set; }




    }
        
    /// <summary>
    /// One row per customer code, with the agent, the date of the last document, the VAT number,
    /// address fields, the nation code and two flags as the view returns them.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFCliDoTes")]
    [DbTable(Name = "dbo.CFCliDoTes", IsView = true, PrimaryKeys = "Cd_CF")]
    public  class CFCliDoTes
    {
        /// <summary>
        /// Fixed-length char(7): a code 'C001' reads back as 'C001' plus three spaces. SQL equality
        /// ignores trailing spaces, but string.Equals in C# does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "char(7) Not Null")]
        public  System.String   Cd_CF { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   Descrizione { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "char(3) Null")]
        public  System.String   Cd_Agente_1 { get; set; }
        
        /// <summary>
        /// Nullable, so a customer with no documents can have no date; it is rounded to the minute
        /// like any smalldatetime.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   DataUltimoDoc { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   Agente { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(17) Null")]
        public  System.String   PartitaIva { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "char(3) Null")]
        public  System.String   Provincia { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(10) Null")]
        public  System.String   Cap { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(60) Null")]
        public  System.String   Localita { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   Indirizzo { get; set; }
        
        /// <summary>
        /// Non-nullable bit; it always reads as true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Obsoleto { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Ue { get; set; }
        
        /// <summary>
        /// Two-character fixed code; a NULL in the view arrives as a null string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "char(2) Null")]
        public  System.String   Cd_Nazione { get; set; }




    }
        
    /// <summary>
    /// The class name differs from the web.SCEX1 view it maps. LINQ to SQL uses the Table
    /// attribute's Name, so renaming the class leaves the queried view unchanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "web.SCEX1")]
    [DbTable(Name = "web.SCEX1", IsView = true, PrimaryKeys = "Id_SC")]
    
    public  class SCEX
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_SC { get; set; }
        
        /// <summary>
        /// Nullable link by id. No association is declared, so any related row must be fetched with
        /// a separate query.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int null")]
        public  System.Int32?   Id_CGMovT { get; set; }
        
        /// <summary>
        /// Also a bare nullable id with no association; a row can carry this id, Id_CGMovT, both or
        /// neither.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int null")]
        public  System.Int32?   Id_DOTes { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(7) Not Null")]
        public  System.String   Cd_CF { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   DataScadenza1 { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Pagata { get; set; }
        
        /// <summary>
        /// numeric(18,2) holds two decimal places, so a value such as 10.005 is stored by SQL
        /// Server as 10.01.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "numeric(18,2) Not Null")]
        public  System.Decimal   ImportoE { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Insoluta { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(20) Null")]
        public  System.String   Girante { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "tinyint Not Null")]
        public  System.Int16   Traente { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   Descrizione { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   DescrizioneGP { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Null")]
        public  System.String   DescCliente { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   DataGP { get; set; }
        
        /// <summary>
        /// char(3) and non-nullable, so trailing-space padding applies to codes shorter than three
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(3) Not Null")]
        public  System.String   Cd_VL { get; set; }
    }
        
    /// <summary>
    /// Row per activity instance inside a process instance. The key is the pair Id_GPIstanza and
    /// Id_GPIstanzaAttivita, listed comma-separated for DbTable, and both carry IsPrimaryKey so
    /// LINQ to SQL identity uses the pair.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "web.GPIstanzaAttivitaEx2")]
    [DbTable(Name = "web.GPIstanzaAttivitaEx2", IsView = true, PrimaryKeys = "Id_GPIstanza,Id_GPIstanzaAttivita")]
    
    public  class GPIstanzaAttivitaEx
    {
        /// <summary>
        /// First half of the composite key; two rows count as the same entity only when both key
        /// values match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_GPIstanzaAttivita { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(IsPrimaryKey = true, DbType = "int Not Null")]
        public  System.Int32   Id_GPIstanza { get; set; }
        
        /// <summary>
        /// Nullable id of another activity instance. No association is declared, so walking up the
        /// chain takes one query per level.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_GPIstanzaAttivita_Parent { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   Id_GPAttivita { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "char(7) Not Null")]
        public  System.String   Cd_CF { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   Id_CFContatto { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "char(3) Null")]
        public  System.String   Cd_CFDest { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   Id_OperatoreIns { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   Id_Operatore { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public  System.String   Cd_OperatoreIns { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(20) Not Null")]
        public  System.String   Cd_Operatore { get; set; }
        
        /// <summary>
        /// Non-nullable smalldatetime: the start is always present and rounded to the minute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public  System.DateTime   DataInizio { get; set; }
        
        /// <summary>
        /// Nullable end; it is null when the view supplies no end for the instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "smalldatetime Null")]
        public  System.DateTime?   DataFine { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Chiuso { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   AlertMinutes { get; set; }
        
        /// <summary>
        /// datetime rather than smalldatetime, so seconds survive here, to about 3 ms, while the
        /// other dates in this row are rounded to the minute.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "datetime Null")]
        public  System.DateTime?   AlertNotShowBefore { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(20) Null")]
        public  System.String   Cd_DoSottoCommessa { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(50) Null")]
        public  System.String   Cd_DoSottoCommessa_Desc { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_DOTes { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_CGMovT { get; set; }
        
        /// <summary>
        /// UserIns, UserUpd, TimeIns and TimeUpd are all non-nullable, so every row carries both an
        /// insert stamp and an update stamp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(48) Not Null")]
        public  System.String   UserIns { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(48) Not Null")]
        public  System.String   UserUpd { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public  System.DateTime   TimeIns { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "smalldatetime Not Null")]
        public  System.DateTime   TimeUpd { get; set; }
        
        /// <summary>
        /// Int32 here, while the Sequenza of GPAttivita4StartingProcess_tmp is Int64, so copying a
        /// value from that class into this one needs a narrowing cast.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "int Not Null")]
        public  System.Int32   Sequenza { get; set; }
        
        /// <summary>
        /// Nullable id. Like Id_GPIstanzaAttivita_Parent_IP below, it has no mapped association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_GPIstanza_Parent_IP { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Null")]
        public  System.Int32?   Id_GPIstanzaAttivita_Parent_IP { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   DescrizioneProcesso { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   DescrizioneAttivita { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "bit Not Null")]
        public  System.Boolean   Chiusura { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "int Not Null")]
        public  System.Int32?   Id_GPArea { get; set; }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = false, DbType = "varchar(80) Not Null")]
        public  System.String   RagioneSociale { get; set; }
        
        /// <summary>
        /// Nullable varchar(182); a row with no contact text reads as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(CanBeNull = true, DbType = "varchar(182) Null")]
        public  System.String   Contatto { get; set; }







    }
        






 }
