/*
 * Maps a row of the RAEnasarco table for LINQ to SQL: a database-generated integer key, a Cd_CF
 * link to CF, a DataInizio and DataFine pair and four decimal amounts, each reached through a
 * private Storage field. Setters assign only when the value changes and apply no trimming or
 * validation, and Ref_CF exposes the associated CF through an EntityRef.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.Linq.Expressions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="RAEnasarco")]
	[global::System.Serializable()]
	public class RAEnasarco
	{
		
		/// <summary>
		/// Identity key and the only entry of PrimaryKey0; it is 0 on a new instance until insert
		/// returns the generated value.
		/// </summary>
		private int _Id_RAEnasarco;
		
		/// <summary>
		/// Not part of the key, so rows are told apart only by Id_RAEnasarco; unlike
		/// RAAnagrafe.Cd_CF it has no key role here and is kept raw, null included.
		/// </summary>
		private string _Cd_CF;

		/// <summary>
		/// Non-nullable DateTime, so a new instance holds DateTime.MinValue until set; nothing in
		/// this class compares DataFine with DataInizio.
		/// </summary>
		private System.DateTime _DataFine;

		private System.DateTime _DataInizio;
		
		private decimal _Massimale;
		
		private decimal _Minimale;
		
		private decimal _Perc_Enasarco_Agente;
		
		private decimal _Perc_Enasarco_Ditta;
		
		private EntityRef<CF> _Ref_CF;

		public object[] PrimaryKey2
		{
			get
			{
                object[] pk = new object[1];
                pk[0] = this.Id_RAEnasarco;
                return pk;
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string>() {"Id_RAEnasarco"};
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_RAEnasarco", Storage="_Id_RAEnasarco", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_RAEnasarco
		{
			get
			{
				return this._Id_RAEnasarco;
			}
			set
			{
				if ((this._Id_RAEnasarco != value))
				{
					this._Id_RAEnasarco = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					this._Cd_CF = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataFine", Storage = "_DataFine")]
        public System.DateTime DataFine
		{
			get
			{
				return this._DataFine;
			}
			set
			{
				if ((this._DataFine != value))
				{
					this._DataFine = value;
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DataInizio", Storage = "_DataInizio")]
        public System.DateTime DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				if ((this._DataInizio != value))
				{
					this._DataInizio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Massimale", Storage="_Massimale")]
		public decimal Massimale
		{
			get
			{
				return this._Massimale;
			}
			set
			{
				if ((this._Massimale != value))
				{
					this._Massimale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Minimale", Storage="_Minimale")]
		public decimal Minimale
		{
			get
			{
				return this._Minimale;
			}
			set
			{
				if ((this._Minimale != value))
				{
					this._Minimale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Enasarco_Agente", Storage="_Perc_Enasarco_Agente")]
		public decimal Perc_Enasarco_Agente
		{
			get
			{
				return this._Perc_Enasarco_Agente;
			}
			set
			{
				if ((this._Perc_Enasarco_Agente != value))
				{
					this._Perc_Enasarco_Agente = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc_Enasarco_Ditta", Storage="_Perc_Enasarco_Ditta")]
		public decimal Perc_Enasarco_Ditta
		{
			get
			{
				return this._Perc_Enasarco_Ditta;
			}
			set
			{
				if ((this._Perc_Enasarco_Ditta != value))
				{
					this._Perc_Enasarco_Ditta = value;
				}
			}
		}
		
		/// <summary>
		/// Setting this replaces only the referenced CF entity; Cd_CF is not updated from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAEnasarco_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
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
