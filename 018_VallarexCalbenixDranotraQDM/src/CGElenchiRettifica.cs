/*
 * Maps one CGElenchiRettifica row for LINQ to SQL, keyed by the pair Anno and Cd_CF. It carries
 * two parallel groups of six decimal columns, prefixed AC_ and AP_, that are stored and returned
 * without rounding or checks. One EntityRef reaches the CF row matching Cd_CF. Every property is a
 * plain pass-through to its Storage field, so no value is normalized in either direction.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGElenchiRettifica")]
	public class CGElenchiRettifica
	{		
		
		private int _Anno;
		
		private string _Cd_CF;
		
		private decimal _AC_Esente;
		
		private decimal _AC_Imponibile;
		
		private decimal _AC_ImponibileComprensivoImposta;
		
		private decimal _AC_ImponibileIvaNonEsposta;
		
		private decimal _AC_Imposta;
		
		private decimal _AC_NonImponibile;
		
		private decimal _AP_Esente;
		
		private decimal _AP_Imponibile;
		
		private decimal _AP_ImponibileComprensivoImposta;
		
		private decimal _AP_ImponibileIvaNonEsposta;
		
		private decimal _AP_Imposta;
		
		private decimal _AP_NonImponibile;
		
		private EntityRef<CF> _Ref_CF;

    /// <summary>
    /// The composite key is listed as the single item "Anno,Cd_CF", so code reading these names
    /// must split on the comma. PrimaryKey2 gives the values as two items in that order, an int
    /// followed by a string.
    /// </summary>
    public static List<string> PrimaryKey0 = new List<string>() { "Anno,Cd_CF" };
    public object[] PrimaryKey2 { get { return new object[] { Anno, Cd_CF }; } }
		
		/// <summary>
		/// Anno and Cd_CF together form the identity, so two rows may share an Anno as long as
		/// their Cd_CF differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Anno", Storage="_Anno", IsPrimaryKey=true)]
		public int Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				this._Anno = value;
			}
		}
		
		/// <summary>
		/// Cd_CF is not trimmed or normalized here, so "X1" and "X1 " are different strings when
		/// compared in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				this._Cd_CF = value;
			}
		}
		
		/// <summary>
		/// Each AC_ column has an AP_ counterpart with the same suffix. Nothing in this class links
		/// the two groups or derives one value from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_Esente", Storage="_AC_Esente")]
		public decimal AC_Esente
		{
			get
			{
				return this._AC_Esente;
			}
			set
			{
				this._AC_Esente = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_Imponibile", Storage="_AC_Imponibile")]
		public decimal AC_Imponibile
		{
			get
			{
				return this._AC_Imponibile;
			}
			set
			{
				this._AC_Imponibile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_ImponibileComprensivoImposta", Storage="_AC_ImponibileComprensivoImposta")]
		public decimal AC_ImponibileComprensivoImposta
		{
			get
			{
				return this._AC_ImponibileComprensivoImposta;
			}
			set
			{
				this._AC_ImponibileComprensivoImposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_ImponibileIvaNonEsposta", Storage="_AC_ImponibileIvaNonEsposta")]
		public decimal AC_ImponibileIvaNonEsposta
		{
			get
			{
				return this._AC_ImponibileIvaNonEsposta;
			}
			set
			{
				this._AC_ImponibileIvaNonEsposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_Imposta", Storage="_AC_Imposta")]
		public decimal AC_Imposta
		{
			get
			{
				return this._AC_Imposta;
			}
			set
			{
				this._AC_Imposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AC_NonImponibile", Storage="_AC_NonImponibile")]
		public decimal AC_NonImponibile
		{
			get
			{
				return this._AC_NonImponibile;
			}
			set
			{
				this._AC_NonImponibile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_Esente", Storage="_AP_Esente")]
		public decimal AP_Esente
		{
			get
			{
				return this._AP_Esente;
			}
			set
			{
				this._AP_Esente = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_Imponibile", Storage="_AP_Imponibile")]
		public decimal AP_Imponibile
		{
			get
			{
				return this._AP_Imponibile;
			}
			set
			{
				this._AP_Imponibile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_ImponibileComprensivoImposta", Storage="_AP_ImponibileComprensivoImposta")]
		public decimal AP_ImponibileComprensivoImposta
		{
			get
			{
				return this._AP_ImponibileComprensivoImposta;
			}
			set
			{
				this._AP_ImponibileComprensivoImposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_ImponibileIvaNonEsposta", Storage="_AP_ImponibileIvaNonEsposta")]
		public decimal AP_ImponibileIvaNonEsposta
		{
			get
			{
				return this._AP_ImponibileIvaNonEsposta;
			}
			set
			{
				this._AP_ImponibileIvaNonEsposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_Imposta", Storage="_AP_Imposta")]
		public decimal AP_Imposta
		{
			get
			{
				return this._AP_Imposta;
			}
			set
			{
				this._AP_Imposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AP_NonImponibile", Storage="_AP_NonImponibile")]
		public decimal AP_NonImponibile
		{
			get
			{
				return this._AP_NonImponibile;
			}
			set
			{
				this._AP_NonImponibile = value;
			}
		}
		
		/// <summary>
		/// Joins on Cd_CF, which is also half of the key. Assigning Ref_CF stores only the CF
		/// object and leaves Cd_CF unchanged, so the caller must keep the key and the reference
		/// consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGElenchiRettifica_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				this._Ref_CF.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
