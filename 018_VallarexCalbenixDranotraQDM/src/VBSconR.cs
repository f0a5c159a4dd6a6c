/*
 * Maps each row of the VBSconR table to an object that LINQ to SQL can read and write, keyed by
 * the database-generated Id_VBSconR. Scalar properties carry the column values. Several text
 * properties normalise their value as it passes: trailing whitespace is trimmed, and empty input
 * is stored as null. The Ref_ properties give access to related rows through EntityRef fields,
 * matched on the key columns named in each association. Id_VBSconT ties every row to one VBSconT.
 * PrimaryKey0 and PrimaryKey2 expose the key's column name and value to code that handles keys
 * without knowing the type.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	[global::System.Serializable][global::System.Data.Linq.Mapping.TableAttribute(Name="VBSconR")]
	public class VBSconR
	{
		/// <summary>
		/// Primary key filled by the database; on a new object it holds 0 until LINQ to SQL reads
		/// the generated value back after the insert.
		/// </summary>
		private int _Id_VBSconR;
		private string _Alias;
		private string _Cd_Aliquota;
		private string _Cd_AR;
		private string _Cd_ARLotto;
		private string _Cd_ARMisura;
		private string _Cd_VBReparto;
		private decimal _FattoreToUM1;
		private System.Nullable<int> _Id_MGMov;
		/// <summary>
		/// Not nullable, so every row points to exactly one VBSconT, which Ref_VBSconT resolves.
		/// </summary>
		private int _Id_VBSconT;
		private string _Matricola;
		private bool _NonScontabile;
		private decimal _PrezzoTotale;
		private decimal _PrezzoTotaleN;
		private decimal _PrezzoUnitario;
		private decimal _Qta;
		private System.Nullable<decimal> _QtaUM1;
		private string _ScontoP;
		private decimal _ScontoV;
		
		/// <summary>
		/// Each EntityRef is the Storage target of one association below and holds the related
		/// object.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<MGMov> _Ref_MGMov;
		private EntityRef<VBReparto> _Ref_VBReparto;
		private EntityRef<VBSconT> _Ref_VBSconT;

		#region primary key
		/// <summary>
		/// Static, so a single list is shared by all instances. It names the key columns in the
		/// order PrimaryKey2 returns their values.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_VBSconR" };

		/// <summary>
		/// Builds a new one-element array on every read, with Id_VBSconR boxed into slot 0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] parms = new object[1];
				parms[0] = this.Id_VBSconR;
				return parms;
			}
		}
		#endregion  primary key
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBSconR", Storage="_Id_VBSconR", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_VBSconR
		{
			get
			{
				return this._Id_VBSconR;
			}
			set
			{
				this._Id_VBSconR = value;
			}
		}
		
		/// <summary>
		/// The setter stores null for null or empty input and otherwise trims trailing whitespace,
		/// so "AB  " is stored as "AB". The getter turns null back into string.Empty, so callers
		/// never see null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Alias", Storage="_Alias")]
		public string Alias
		{
			get
			{
				if (this._Alias != null)
					return this._Alias.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._Alias = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				this._Cd_Aliquota = value;
			}
		}
		
		/// <summary>
		/// Both accessors call TrimEnd directly, so any value assigned, and the stored value, must
		/// be non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd(null);
			}
			set
			{
				this._Cd_AR = value.TrimEnd(null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARLotto", Storage="_Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
				if (this._Cd_ARLotto != null)
					return this._Cd_ARLotto.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._Cd_ARLotto = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				this._Cd_ARMisura = value;
			}
		}
		
		/// <summary>
		/// Empty input becomes null, as with Alias, but nothing is trimmed, so trailing spaces are
		/// kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBReparto", Storage="_Cd_VBReparto")]
		public string Cd_VBReparto
		{
			get
			{
				if (this._Cd_VBReparto != null)
					return this._Cd_VBReparto;
				return string.Empty;
			}
			set
			{
				this._Cd_VBReparto = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				this._FattoreToUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMov", Storage="_Id_MGMov")]
		public System.Nullable<int> Id_MGMov
		{
			get
			{
				return this._Id_MGMov;
			}
			set
			{
				this._Id_MGMov = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBSconT", Storage="_Id_VBSconT")]
		public int Id_VBSconT
		{
			get
			{
				return this._Id_VBSconT;
			}
			set
			{
				this._Id_VBSconT = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Matricola", Storage="_Matricola")]
		public string Matricola
		{
			get
			{
				if (this._Matricola != null)
					return this._Matricola.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._Matricola = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NonScontabile", Storage="_NonScontabile")]
		public bool NonScontabile
		{
			get
			{
				return this._NonScontabile;
			}
			set
			{
				this._NonScontabile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrezzoTotale", Storage="_PrezzoTotale")]
		public decimal PrezzoTotale
		{
			get
			{
				return this._PrezzoTotale;
			}
			set
			{
				this._PrezzoTotale = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrezzoTotaleN", Storage="_PrezzoTotaleN")]
		public decimal PrezzoTotaleN
		{
			get
			{
				return this._PrezzoTotaleN;
			}
			set
			{
				this._PrezzoTotaleN = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PrezzoUnitario", Storage="_PrezzoUnitario")]
		public decimal PrezzoUnitario
		{
			get
			{
				return this._PrezzoUnitario;
			}
			set
			{
				this._PrezzoUnitario = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Qta", Storage="_Qta")]
		public decimal Qta
		{
			get
			{
				return this._Qta;
			}
			set
			{
				this._Qta = value;
			}
		}
		
		/// <summary>
		/// Marked as generated by the database, so LINQ to SQL does not send a value set here on
		/// insert and takes the database's value instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QtaUM1", Storage="_QtaUM1", IsDbGenerated=true)]
		public System.Nullable<decimal> QtaUM1
		{
			get
			{
				return this._QtaUM1;
			}
			set
			{
				this._QtaUM1 = value;
			}
		}
		
		/// <summary>
		/// Same rule as Cd_AR: TrimEnd is called without a null check in both directions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoP", Storage="_ScontoP")]
		public string ScontoP
		{
			get
			{
				return this._ScontoP.TrimEnd(null);
			}
			set
			{
				this._ScontoP = value.TrimEnd(null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoV", Storage="_ScontoV")]
		public decimal ScontoV
		{
			get
			{
				return this._ScontoV;
			}
			set
			{
				this._ScontoV = value;
			}
		}
		
		/// <summary>
		/// Like every Ref_ setter here, this only replaces the entity held in the EntityRef. It
		/// does not copy the related key into Cd_Aliquota, so the caller keeps the key field and
		/// the reference in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				this._Ref_Aliquota.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				this._Ref_AR.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite match: Cd_AR and Cd_ARLotto must both equal the same pair in ARLotto before a
		/// row is found.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				this._Ref_ARLotto.Entity = value;
			}
		}
		
		/// <summary>
		/// Id_MGMov is nullable; when it is null there is no MGMov row to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_MGMov", Storage="_Ref_MGMov", ThisKey="Id_MGMov", OtherKey="Id_MGMov", IsForeignKey=true)]
		public MGMov Ref_MGMov
		{
			get
			{
				return this._Ref_MGMov.Entity;
			}
			set
			{
				this._Ref_MGMov.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_VbSconT", Storage="_Ref_VBSconT", ThisKey="Id_VBSconT", OtherKey="Id_VBSconT", IsForeignKey=true)]
		public VBSconT Ref_VBSconT
		{
			get
			{
				return this._Ref_VBSconT.Entity;
			}
			set
			{
				this._Ref_VBSconT.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
