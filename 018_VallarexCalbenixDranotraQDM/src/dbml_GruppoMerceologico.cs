/*
 * Maps two lookup tables, ARGruppo1 and ARGruppo2, to classes that LINQ to SQL reads and writes
 * through the column and association attributes, with ARGruppo2 rows hanging under an ARGruppo1
 * row by sharing its Cd_ARGruppo1 code. The two classes have the same shape: code columns, text
 * columns and EntityRef links to Aliquota, CAVda, CGConto and VBReparto rows. Optional code
 * columns keep null in their backing field but show an empty string outside, and the setters turn
 * an empty string back into null. Text columns have trailing spaces removed both when read and
 * when written. Each class also exposes its key as an object array (PrimaryKey2) and as a static
 * list of column names (PrimaryKey0).
 */
namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	/// <summary>
	/// Row of table ARGruppo1, keyed by Cd_ARGruppo1 alone; ARGruppo2 points back to it through its
	/// own Cd_ARGruppo1 column.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARGruppo1")]
	[global::System.Serializable()]
	public class ARGruppo1
	{		
		/// <summary>
		/// Backing field for the key column; LINQ to SQL fills it directly because the column
		/// attribute names it as Storage.
		/// </summary>
		private string _Cd_ARGruppo1;
		
		/// <summary>
		/// Optional code fields from here to _Cd_VBReparto hold null for "no code"; their
		/// properties never hand that null out.
		/// </summary>
		private string _Cd_Aliquota_A;
		
		private string _Cd_Aliquota_V;
		
		private string _Cd_CAVda_AE;
		
		private string _Cd_CAVda_AI;
		
		private string _Cd_CAVda_VE;
		
		private string _Cd_CAVda_VI;
		
		private string _Cd_CGConto_AE;
		
		private string _Cd_CGConto_AI;
		
		private string _Cd_CGConto_VE;
		
		private string _Cd_CGConto_VI;
		
		private string _Cd_VBReparto;
		
		private string _Descrizione;
		
		private string _Provvigione;
		
		private string _Ricarica;
		
		private string _Sconto;

		/// <summary>
		/// Lazy links to the referenced rows; each is resolved through the association attribute on
		/// the matching Ref_ property, pairing a Cd_ column here with the key column of the other
		/// table.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_A;
		
    	private EntityRef<Aliquota> _Ref_Aliquota_V;
		
    	private EntityRef<CAVda> _Ref_CAVda_AE;
		
    	private EntityRef<CAVda> _Ref_CAVda_AI;
		
    	private EntityRef<CAVda> _Ref_CAVda_VE;
		
    	private EntityRef<CAVda> _Ref_CAVda_VI;
		
    	private EntityRef<CGConto> _Ref_CGConto_AE;
		
    	private EntityRef<CGConto> _Ref_CGConto_AI;
		
    	private EntityRef<CGConto> _Ref_CGConto_VE;
		
    	private EntityRef<CGConto> _Ref_CGConto_VI;
		
    	private EntityRef<VBReparto> _Ref_VBReparto;

		/// <summary>
		/// Key values in column order, one element here because the table has a single key column;
		/// compare PrimaryKey0, which lists the column names.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					Cd_ARGruppo1
				};
			}
		}
		
		/// <summary>
		/// Unlike the optional codes below, the key keeps whatever it is given, so null stays null
		/// and "" stays "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1", IsPrimaryKey=true)]
		public string Cd_ARGruppo1
		{
			get
			{
				return this._Cd_ARGruppo1;
			}
			set
			{
				if ((this._Cd_ARGruppo1 != value))
				{
					this._Cd_ARGruppo1 = value;
				}
			}
		}
		
		/// <summary>
		/// Because Storage points at the field, values loaded from the database skip this setter
		/// and land in the field as they are; the getter is what turns a null column into "".
		/// Example: a row with NULL reads back as "", and a row with "22" reads back as "22".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_A", Name="Cd_Aliquota_A")]
		public string Cd_Aliquota_A
		{
			get
			{
				if(this._Cd_Aliquota_A != null){
					return this._Cd_Aliquota_A;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				// The comparison is made before the empty-to-null mapping, so assigning "" when
				// the field already holds null still enters the branch and stores null again,
				// leaving the state unchanged.
				if ((this._Cd_Aliquota_A != value))
				{
					// Example: assigning "" stores null, so the column is written as NULL while
					// the getter still returns ""; assigning "10" stores "10".
					this._Cd_Aliquota_A = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// Same null/empty handling as Cd_Aliquota_A, for the second Aliquota code used by
		/// Ref_Aliquota_V.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_V", Name="Cd_Aliquota_V")]
		public string Cd_Aliquota_V
		{
			get
			{
				if(this._Cd_Aliquota_V != null){
					return this._Cd_Aliquota_V;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Aliquota_V != value))
				{
					this._Cd_Aliquota_V = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// First of four CAVda code columns (AE, AI, VE, VI), each paired with its own Ref_CAVda_
		/// property and handled with the same null/empty mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AE", Name="Cd_CAVda_AE")]
		public string Cd_CAVda_AE
		{
			get
			{
				if(this._Cd_CAVda_AE != null){
					return this._Cd_CAVda_AE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_AE != value))
				{
					this._Cd_CAVda_AE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AI", Name="Cd_CAVda_AI")]
		public string Cd_CAVda_AI
		{
			get
			{
				if(this._Cd_CAVda_AI != null){
					return this._Cd_CAVda_AI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_AI != value))
				{
					this._Cd_CAVda_AI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VE", Name="Cd_CAVda_VE")]
		public string Cd_CAVda_VE
		{
			get
			{
				if(this._Cd_CAVda_VE != null){
					return this._Cd_CAVda_VE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_VE != value))
				{
					this._Cd_CAVda_VE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VI", Name="Cd_CAVda_VI")]
		public string Cd_CAVda_VI
		{
			get
			{
				if(this._Cd_CAVda_VI != null){
					return this._Cd_CAVda_VI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_VI != value))
				{
					this._Cd_CAVda_VI = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// First of four CGConto code columns with the same suffixes as the CAVda ones; each feeds
		/// the ThisKey of one Ref_CGConto_ association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AE", Name="Cd_CGConto_AE")]
		public string Cd_CGConto_AE
		{
			get
			{
				if(this._Cd_CGConto_AE != null){
					return this._Cd_CGConto_AE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_AE != value))
				{
					this._Cd_CGConto_AE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AI", Name="Cd_CGConto_AI")]
		public string Cd_CGConto_AI
		{
			get
			{
				if(this._Cd_CGConto_AI != null){
					return this._Cd_CGConto_AI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_AI != value))
				{
					this._Cd_CGConto_AI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VE", Name="Cd_CGConto_VE")]
		public string Cd_CGConto_VE
		{
			get
			{
				if(this._Cd_CGConto_VE != null){
					return this._Cd_CGConto_VE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_VE != value))
				{
					this._Cd_CGConto_VE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VI", Name="Cd_CGConto_VI")]
		public string Cd_CGConto_VI
		{
			get
			{
				if(this._Cd_CGConto_VI != null){
					return this._Cd_CGConto_VI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_VI != value))
				{
					this._Cd_CGConto_VI = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// Code read by the Ref_VBReparto association; "" from the getter stands for a null column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", Name="Cd_VBReparto")]
		public string Cd_VBReparto
		{
			get
			{
				if(this._Cd_VBReparto != null){
					return this._Cd_VBReparto;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_VBReparto != value))
				{
					this._Cd_VBReparto = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// Trailing spaces are removed on both paths: the getter covers values the database writes
		/// straight into the field, the setter covers values assigned in code. Example: "Gruppo A
		/// " reads and stores as "Gruppo A". Leading spaces are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				// No null check here, unlike the code getters above, so a null field reaches
				// TrimEnd as it is.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Kept as a string, not a number, and trimmed the same way as Descrizione; "5  " becomes
		/// "5".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione.TrimEnd();
			}
			set
			{
				this._Provvigione = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Same trailing-space trimming as Provvigione; the value is never parsed in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", Name="Ricarica")]
		public string Ricarica
		{
			get
			{
				return this._Ricarica.TrimEnd();
			}
			set
			{
				this._Ricarica = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Same trailing-space trimming as Provvigione and Ricarica.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				this._Sconto = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Links Cd_Aliquota_A here to Cd_Aliquota on Aliquota; Ref_Aliquota_V below targets the
		/// same column, so one row can point at two different Aliquota rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_A
		{
			get
			{
				return this._Ref_Aliquota_A.Entity;
			}
			set
			{
				// Only the EntityRef is replaced here; Cd_Aliquota_A is not touched by this
				// setter.
				this._Ref_Aliquota_A.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_V
		{
			get
			{
				return this._Ref_Aliquota_V.Entity;
			}
			set
			{
				this._Ref_Aliquota_V.Entity = value;
			}
		}
		
		/// <summary>
		/// Each of the four CAVda links uses its own Cd_CAVda_ column as ThisKey against the single
		/// Cd_CAVda key of CAVda.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AE
		{
			get
			{
				return this._Ref_CAVda_AE.Entity;
			}
			set
			{
				this._Ref_CAVda_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AI
		{
			get
			{
				return this._Ref_CAVda_AI.Entity;
			}
			set
			{
				this._Ref_CAVda_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VE
		{
			get
			{
				return this._Ref_CAVda_VE.Entity;
			}
			set
			{
				this._Ref_CAVda_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VI
		{
			get
			{
				return this._Ref_CAVda_VI.Entity;
			}
			set
			{
				this._Ref_CAVda_VI.Entity = value;
			}
		}
		
		/// <summary>
		/// Each of the four CGConto links uses its own Cd_CGConto_ column against Cd_CGConto on
		/// CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AE
		{
			get
			{
				return this._Ref_CGConto_AE.Entity;
			}
			set
			{
				this._Ref_CGConto_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AI
		{
			get
			{
				return this._Ref_CGConto_AI.Entity;
			}
			set
			{
				this._Ref_CGConto_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VE
		{
			get
			{
				return this._Ref_CGConto_VE.Entity;
			}
			set
			{
				this._Ref_CGConto_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VI
		{
			get
			{
				return this._Ref_CGConto_VI.Entity;
			}
			set
			{
				this._Ref_CGConto_VI.Entity = value;
			}
		}
		
		/// <summary>
		/// Both sides of this association use a column named Cd_VBReparto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
		public VBReparto Ref_VBReparto
		{
			get
			{
				return this._Ref_VBReparto.Entity;
			}
			set
			{
				this._Ref_VBReparto.Entity = value;
			}
		}

		/// <summary>
		/// Static and mutable, so every ARGruppo1 instance and every caller shares the one list;
		/// adding to it changes it for all of them.
		/// </summary>
		public static List<string> PrimaryKey0
			= new List<string> {"Cd_ARGruppo1"};
	}
	
	/// <summary>
	/// Row of table ARGruppo2, keyed by the pair (Cd_ARGruppo1, Cd_ARGruppo2); it has the same code
	/// and text columns as ARGruppo1 plus a link to its ARGruppo1 row.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARGruppo2")]
	[global::System.Serializable()]
	public class ARGruppo2
	{		
		/// <summary>
		/// First key part, also the ThisKey of Ref_ARGruppo1, so it holds the parent row's code.
		/// </summary>
		private string _Cd_ARGruppo1;
		
		/// <summary>
		/// Second key part; only the pair with _Cd_ARGruppo1 needs to be unique.
		/// </summary>
		private string _Cd_ARGruppo2;
		
		private string _Cd_Aliquota_A;
		
		private string _Cd_Aliquota_V;
		
		private string _Cd_CAVda_AE;
		
		private string _Cd_CAVda_AI;
		
		private string _Cd_CAVda_VE;
		
		private string _Cd_CAVda_VI;
		
		private string _Cd_CGConto_AE;
		
		private string _Cd_CGConto_AI;
		
		private string _Cd_CGConto_VE;
		
		private string _Cd_CGConto_VI;
		
		private string _Cd_VBReparto;
		
		private string _Descrizione;
		
		private string _Provvigione;
		
		private string _Ricarica;
		
		private string _Sconto;

		/// <summary>
		/// Same set of links as ARGruppo1, plus _Ref_ARGruppo1 for the parent row.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_A;
		
    	private EntityRef<Aliquota> _Ref_Aliquota_V;
		
    	private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
    	private EntityRef<CAVda> _Ref_CAVda_AE;
		
    	private EntityRef<CAVda> _Ref_CAVda_AI;
		
    	private EntityRef<CAVda> _Ref_CAVda_VE;
		
    	private EntityRef<CAVda> _Ref_CAVda_VI;
		
    	private EntityRef<CGConto> _Ref_CGConto_AE;
		
    	private EntityRef<CGConto> _Ref_CGConto_AI;
		
    	private EntityRef<CGConto> _Ref_CGConto_VE;
		
    	private EntityRef<CGConto> _Ref_CGConto_VI;
		
    	private EntityRef<VBReparto> _Ref_VBReparto;

		/// <summary>
		/// Two elements, parent code first, matching the order of the key columns. Example: ("01",
		/// "03") gives { "01", "03" }.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[]
				{
					Cd_ARGruppo1,
					Cd_ARGruppo2
				};
			}
		}
		
		/// <summary>
		/// Stored as given with no null/empty mapping, like the other key part, since it is part of
		/// the primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1", IsPrimaryKey=true)]
		public string Cd_ARGruppo1
		{
			get
			{
				return this._Cd_ARGruppo1;
			}
			set
			{
				if ((this._Cd_ARGruppo1 != value))
				{
					this._Cd_ARGruppo1 = value;
				}
			}
		}
		
		/// <summary>
		/// Same plain assignment as Cd_ARGruppo1; an empty string is kept as "" and not turned into
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2", IsPrimaryKey=true)]
		public string Cd_ARGruppo2
		{
			get
			{
				return this._Cd_ARGruppo2;
			}
			set
			{
				if ((this._Cd_ARGruppo2 != value))
				{
					this._Cd_ARGruppo2 = value;
				}
			}
		}
		
		/// <summary>
		/// From here down the code columns repeat the ARGruppo1 handling: null in the field reads
		/// as "", and "" assigned is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_A", Name="Cd_Aliquota_A")]
		public string Cd_Aliquota_A
		{
			get
			{
				if(this._Cd_Aliquota_A != null){
					return this._Cd_Aliquota_A;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Aliquota_A != value))
				{
					this._Cd_Aliquota_A = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_V", Name="Cd_Aliquota_V")]
		public string Cd_Aliquota_V
		{
			get
			{
				if(this._Cd_Aliquota_V != null){
					return this._Cd_Aliquota_V;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_Aliquota_V != value))
				{
					this._Cd_Aliquota_V = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AE", Name="Cd_CAVda_AE")]
		public string Cd_CAVda_AE
		{
			get
			{
				if(this._Cd_CAVda_AE != null){
					return this._Cd_CAVda_AE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_AE != value))
				{
					this._Cd_CAVda_AE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AI", Name="Cd_CAVda_AI")]
		public string Cd_CAVda_AI
		{
			get
			{
				if(this._Cd_CAVda_AI != null){
					return this._Cd_CAVda_AI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_AI != value))
				{
					this._Cd_CAVda_AI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VE", Name="Cd_CAVda_VE")]
		public string Cd_CAVda_VE
		{
			get
			{
				if(this._Cd_CAVda_VE != null){
					return this._Cd_CAVda_VE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_VE != value))
				{
					this._Cd_CAVda_VE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VI", Name="Cd_CAVda_VI")]
		public string Cd_CAVda_VI
		{
			get
			{
				if(this._Cd_CAVda_VI != null){
					return this._Cd_CAVda_VI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CAVda_VI != value))
				{
					// Same empty-to-null mapping; example: assigning "" after "X" was stored
					// leaves the field null.
					this._Cd_CAVda_VI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AE", Name="Cd_CGConto_AE")]
		public string Cd_CGConto_AE
		{
			get
			{
				if(this._Cd_CGConto_AE != null){
					return this._Cd_CGConto_AE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_AE != value))
				{
					this._Cd_CGConto_AE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AI", Name="Cd_CGConto_AI")]
		public string Cd_CGConto_AI
		{
			get
			{
				if(this._Cd_CGConto_AI != null){
					return this._Cd_CGConto_AI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_AI != value))
				{
					this._Cd_CGConto_AI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VE", Name="Cd_CGConto_VE")]
		public string Cd_CGConto_VE
		{
			get
			{
				if(this._Cd_CGConto_VE != null){
					return this._Cd_CGConto_VE;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_VE != value))
				{
					this._Cd_CGConto_VE = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VI", Name="Cd_CGConto_VI")]
		public string Cd_CGConto_VI
		{
			get
			{
				if(this._Cd_CGConto_VI != null){
					return this._Cd_CGConto_VI;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_CGConto_VI != value))
				{
					this._Cd_CGConto_VI = value == string.Empty? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", Name="Cd_VBReparto")]
		public string Cd_VBReparto
		{
			get
			{
				if(this._Cd_VBReparto != null){
					return this._Cd_VBReparto;
				}
				else {
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_VBReparto != value))
				{
					// Feeds the Ref_VBReparto association below; an empty code reaches the
					// database as NULL.
					this._Cd_VBReparto = value == string.Empty? null : value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed on read and on write as in ARGruppo1; values loaded from the database pass only
		/// through the getter trim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione.TrimEnd();
			}
			set
			{
				this._Provvigione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", Name="Ricarica")]
		public string Ricarica
		{
			get
			{
				return this._Ricarica.TrimEnd();
			}
			set
			{
				this._Ricarica = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Last of the four trimmed text columns; "10 " becomes "10".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				this._Sconto = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Constraint names here start with FK_ARGruppo2, but the key columns match the ARGruppo1
		/// associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_A
		{
			get
			{
				return this._Ref_Aliquota_A.Entity;
			}
			set
			{
				this._Ref_Aliquota_A.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_V
		{
			get
			{
				return this._Ref_Aliquota_V.Entity;
			}
			set
			{
				this._Ref_Aliquota_V.Entity = value;
			}
		}
		
		/// <summary>
		/// Resolves the parent ARGruppo1 row by matching Cd_ARGruppo1 on both sides; setting it
		/// swaps the linked entity without changing Cd_ARGruppo1 in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				this._Ref_ARGruppo1.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AE
		{
			get
			{
				return this._Ref_CAVda_AE.Entity;
			}
			set
			{
				this._Ref_CAVda_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AI
		{
			get
			{
				return this._Ref_CAVda_AI.Entity;
			}
			set
			{
				this._Ref_CAVda_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VE
		{
			get
			{
				return this._Ref_CAVda_VE.Entity;
			}
			set
			{
				this._Ref_CAVda_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VI
		{
			get
			{
				return this._Ref_CAVda_VI.Entity;
			}
			set
			{
				this._Ref_CAVda_VI.Entity = value;
			}
		}
		
		/// <summary>
		/// Four CGConto links follow, each using the Cd_CGConto_ column with the same suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AE
		{
			get
			{
				return this._Ref_CGConto_AE.Entity;
			}
			set
			{
				this._Ref_CGConto_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AI
		{
			get
			{
				return this._Ref_CGConto_AI.Entity;
			}
			set
			{
				this._Ref_CGConto_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VE
		{
			get
			{
				return this._Ref_CGConto_VE.Entity;
			}
			set
			{
				this._Ref_CGConto_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VI
		{
			get
			{
				return this._Ref_CGConto_VI.Entity;
			}
			set
			{
				this._Ref_CGConto_VI.Entity = value;
			}
		}
		
		/// <summary>
		/// Last association; its key column has the same name on both tables, as in ARGruppo1.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
		public VBReparto Ref_VBReparto
		{
			get
			{
				return this._Ref_VBReparto.Entity;
			}
			set
			{
				this._Ref_VBReparto.Entity = value;
			}
		}

		/// <summary>
		/// Holds one entry, the two key column names joined by a comma, so Count is 1 while
		/// PrimaryKey2 returns two values; code that reads this list gets the joined string, not
		/// two names.
		/// </summary>
		public static List<string> PrimaryKey0
			= new List<string> {"Cd_ARGruppo1,Cd_ARGruppo2"};
	}
}
