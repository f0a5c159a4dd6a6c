/*
 * Maps one row of the PRVRMaterialeEx table for LINQ to SQL. Each scalar property is tied to a
 * column through a private Storage field, and seven EntityRef fields back the foreign-key
 * associations to AR, ARLotto, ARMisura, MG, MGUbicazione, PROLAttivita and PRVRAttivita. Because
 * the mapping names Storage fields, values loaded from the database land in the fields untouched,
 * so the getters shape them on the way out, while values set in code pass through setters that
 * trim text or store null. Columns flagged IsDbGenerated are filled by the database and read back
 * after insert. Apart from this normalization and the two key members, the class holds no logic.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Xml.Linq;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRVRMaterialeEx")]
	[global::System.Serializable()]
	public class PRVRMaterialeEx
	{
		
		/// <summary>
		/// Identity value assigned by the database; a new instance holds 0 until the row is
		/// inserted and LINQ to SQL reads the generated key back.
		/// </summary>
		private int _Id_PRVRMateriale;
		
		private string _Cd_AR;

		private string _Cd_ARLotto;
		
		private string _Cd_ARMisura;
		
		private string _Cd_MG;
		
		private string _Cd_MGUbicazione;
		
		private decimal _Consumo;

		private decimal _FattoreToUM1;
		
		private System.Nullable<int> _Id_PROLAttivita;
		
		private int _Id_PRVRAttivita;
		
		private XElement _Matricole;

		private string _NotePRVRMateriale;

		private int _Sequenza;
		
		private bool _Sfrido;
		
		private short _Tipo;

		private decimal _ValoreUnitario;
		
		private decimal _ConsumoUM1;
		
		private string _Ds_AR;
		
		private bool _SemiLavorato;
		
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<ARLotto> _Ref_ARLotto;
		
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		private EntityRef<MG> _Ref_MG;
		
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;
		
		private EntityRef<PROLAttivita> _Ref_PROLAttivita;
		
		private EntityRef<PRVRAttivita> _Ref_PRVRAttivita;

		/// <summary>
		/// Returns the key values in the same order as the column names in PrimaryKey0; here a
		/// single element, for example { 42 } for the row whose Id_PRVRMateriale is 42.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
                object[] pk = new object[1];
                pk[0] = this.Id_PRVRMateriale;
                return pk;
			}
		}
		
		/// <summary>
		/// Names of the primary key columns, paired by position with the values returned by
		/// PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() {"Id_PRVRMateriale"};
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRVRMateriale", Storage="_Id_PRVRMateriale", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PRVRMateriale
		{
			get
			{
				return this._Id_PRVRMateriale;
			}
			set
			{
				if ((this._Id_PRVRMateriale != value))
				{
					this._Id_PRVRMateriale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			// Loaded values reach _Cd_AR directly through Storage, so trailing padding is trimmed
			// here, and a null column reads as an empty string rather than null.
			get
			{
                if (this._Cd_AR != null)
                    return this._Cd_AR.TrimEnd();

                return string.Empty;
			}
			set
			{
				// The check compares the stored trimmed text with the raw input, so "A1  " differs
				// from a stored "A1" and is assigned again, ending the same after TrimEnd. Null or
				// "" is stored as null, which the getter turns back into "". Input of only spaces
				// passes the IsNullOrEmpty test and is stored as "", not null.
				if ((this._Cd_AR != value))
				{
					this._Cd_AR = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARLotto", Storage="_Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
                if (this._Cd_ARLotto != null)
                    return this._Cd_ARLotto.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Cd_ARLotto != value))
                {
                    this._Cd_ARLotto = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			// Unlike Cd_AR, this code is returned and stored exactly as given, with no trimming
			// and no null-to-empty mapping, so it can read as null.
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = value;
				}
			}
		}
		
		/// <summary>
		/// Kept raw like Cd_ARMisura; it is also the second column of the composite key used by
		/// Ref_MgUbicazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				return this._Cd_MG;
			}
			set
			{
				if ((this._Cd_MG != value))
				{
					this._Cd_MG = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione
		{
			get
			{
                // Same trim and null handling as Cd_AR; together with Cd_MG it forms the key of
                // Ref_MgUbicazione.
                if (this._Cd_MGUbicazione != null)
                    return this._Cd_MGUbicazione.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._Cd_MGUbicazione != value))
                {
                    this._Cd_MGUbicazione = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				if ((this._Consumo != value))
				{
					this._Consumo = value;
				}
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
				if ((this._FattoreToUM1 != value))
				{
					this._FattoreToUM1 = value;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a row need not point at a PROLAttivita; the lifted != in the setter treats
		/// null and a number as different and two nulls as equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita")]
		public System.Nullable<int> Id_PROLAttivita
		{
			get
			{
				return this._Id_PROLAttivita;
			}
			set
			{
                if ((this._Id_PROLAttivita != value))
                {
                    this._Id_PROLAttivita = value;
                }
			}
		}
		
		/// <summary>
		/// Non-nullable key for Ref_PRVRAttivita; a new instance holds 0 until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRVRAttivita", Storage="_Id_PRVRAttivita")]
		public int Id_PRVRAttivita
		{
			get
			{
				return this._Id_PRVRAttivita;
			}
			set
			{
				if ((this._Id_PRVRAttivita != value))
				{
					this._Id_PRVRAttivita = value;
				}
			}
		}
		
		/// <summary>
		/// XElement has no == overload, so the setter's check compares references: assigning the
		/// same instance does nothing, and changes made inside that instance are not seen by this
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Matricole", Storage="_Matricole")]
		public XElement Matricole
		{
			get
			{
				return this._Matricole;
			}
			set
			{
				if ((this._Matricole != value))
				{
					this._Matricole = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePRVRMateriale", Storage="_NotePRVRMateriale")]
		public string NotePRVRMateriale
		{
			get
			{
                // Free text with the same trimming and empty-to-null rules as Cd_AR.
                if (this._NotePRVRMateriale != null)
                    return this._NotePRVRMateriale.TrimEnd();

                return string.Empty;
			}
			set
			{
                if ((this._NotePRVRMateriale != value))
                {
                    this._NotePRVRMateriale = (String.IsNullOrEmpty(value) ? null : value.TrimEnd());
                }
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this._Sequenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sfrido", Storage="_Sfrido")]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				if ((this._Sfrido != value))
				{
					this._Sfrido = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Tipo", Storage="_Tipo")]
		public short Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				if ((this._Tipo != value))
				{
					this._Tipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ValoreUnitario", Storage="_ValoreUnitario")]
		public decimal ValoreUnitario
		{
			get
			{
				return this._ValoreUnitario;
			}
			set
			{
				if ((this._ValoreUnitario != value))
				{
					this._ValoreUnitario = value;
				}
			}
		}
		
		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL does not send the value set here on insert and
		/// refreshes the field from the database afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConsumoUM1", Storage="_ConsumoUM1", IsDbGenerated=true)]
		public decimal ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				if ((this._ConsumoUM1 != value))
				{
					this._ConsumoUM1 = value;
				}
			}
		}
		
		/// <summary>
		/// Database-generated and filled on read. The getter returns an empty string when the value
		/// is null; the setter calls TrimEnd without a null check, so it throws if given null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ds_AR", Storage="_Ds_AR", IsDbGenerated=true)]
		public string Ds_AR
		{
			get
			{
                if (this._Ds_AR != null)
                    return this._Ds_AR.TrimEnd();

                return string.Empty;
			}
			set
			{
                this._Ds_AR = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Database-generated like ConsumoUM1 and Ds_AR, and read back rather than written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SemiLavorato", Storage="_SemiLavorato", IsDbGenerated=true)]
		public bool SemiLavorato
		{
			get
			{
				return this._SemiLavorato;
			}
			set
			{
				if ((this._SemiLavorato != value))
				{
					this._SemiLavorato = value;
				}
			}
		}
		
		/// <summary>
		/// The setter only replaces the referenced AR entity; it does not copy a code into Cd_AR,
		/// so Cd_AR keeps whatever was set before.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		/// Composite key: Cd_AR and Cd_ARLotto are matched by position to the same-named columns of
		/// ARLotto, so the lot is resolved together with Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				this._Ref_ARMisura.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey both list Cd_MGUbicazione before Cd_MG; columns are paired by
		/// position, so the two lists must keep the same order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_MGUbicazione", Storage="_Ref_MgUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione
		{
			get
			{
				return this._Ref_MgUbicazione.Entity;
			}
			set
			{
				this._Ref_MgUbicazione.Entity = value;
			}
		}
		
		/// <summary>
		/// With Id_PROLAttivita null there is no key value to match against PROLAttivita.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
		public PROLAttivita Ref_PROLAttivita
		{
			get
			{
				return this._Ref_PROLAttivita.Entity;
			}
			set
			{
				this._Ref_PROLAttivita.Entity = value;
			}
		}
		
		/// <summary>
		/// Keyed by the non-nullable Id_PRVRAttivita; as with the other references, setting the
		/// entity leaves the key field unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrVRMateriale_PrVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true)]
		public PRVRAttivita Ref_PRVRAttivita
		{
			get
			{
				return this._Ref_PRVRAttivita.Entity;
			}
			set
			{
				this._Ref_PRVRAttivita.Entity = value;
			}
		}



	}
}
