#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="ARGruppo3")]
	[global::System.Serializable()]
	public class ARGruppo3
	{
		
		private string _Cd_ARGruppo1;
		
		private string _Cd_ARGruppo2;
		
		private string _Cd_ARGruppo3;
		
		private bool _ARGruppo3_Def;
		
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

        public object[] PrimaryKey2
        {
            get
            {
                return new object[]
				{
					this.Cd_ARGruppo1,
					this.Cd_ARGruppo2,
					this.Cd_ARGruppo3,
				};
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1", IsPrimaryKey=true)]
		public string Cd_ARGruppo1
		{
			get
			{
				return this._Cd_ARGruppo1;
			}
			set
			{
				this._Cd_ARGruppo1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2", IsPrimaryKey=true)]
		public string Cd_ARGruppo2
		{
			get
			{
				return this._Cd_ARGruppo2;
			}
			set
			{
				this._Cd_ARGruppo2 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo3", Name="Cd_ARGruppo3", IsPrimaryKey=true)]
		public string Cd_ARGruppo3
		{
			get
			{
				return this._Cd_ARGruppo3;
			}
			set
			{
				this._Cd_ARGruppo3 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARGruppo3_Def", Name="ARGruppo3_Def")]
		public bool ARGruppo3_Def
		{
			get
			{
				return this._ARGruppo3_Def;
			}
			set
			{
				this._ARGruppo3_Def = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_A", Name="Cd_Aliquota_A")]
		public string Cd_Aliquota_A
		{
			get
			{
                if (this._Cd_Aliquota_A != null)
                {
				    return this._Cd_Aliquota_A;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_Aliquota_A = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_V", Name="Cd_Aliquota_V")]
		public string Cd_Aliquota_V
		{
			get
			{
                if (this._Cd_Aliquota_V != null)
                {
				    return this._Cd_Aliquota_V;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_Aliquota_V = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AE", Name="Cd_CAVda_AE")]
		public string Cd_CAVda_AE
		{
			get
			{
                if (this._Cd_CAVda_AE != null)
                {
				    return this._Cd_CAVda_AE;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CAVda_AE = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AI", Name="Cd_CAVda_AI")]
		public string Cd_CAVda_AI
		{
			get
			{
                if (this._Cd_CAVda_AI != null)
                {
				    return this._Cd_CAVda_AI;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CAVda_AI = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VE", Name="Cd_CAVda_VE")]
		public string Cd_CAVda_VE
		{
			get
			{
                if (this._Cd_CAVda_VE != null)
                {
				    return this._Cd_CAVda_VE;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CAVda_VE = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VI", Name="Cd_CAVda_VI")]
		public string Cd_CAVda_VI
		{
			get
			{
                if (this._Cd_CAVda_VI != null)
                {
				    return this._Cd_CAVda_VI;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CAVda_VI = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AE", Name="Cd_CGConto_AE")]
		public string Cd_CGConto_AE
		{
			get
			{
                if (this._Cd_CGConto_AE != null)
                {
				    return this._Cd_CGConto_AE;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CGConto_AE = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AI", Name="Cd_CGConto_AI")]
		public string Cd_CGConto_AI
		{
			get
			{
                if (this._Cd_CGConto_AI != null)
                {
				    return this._Cd_CGConto_AI;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CGConto_AI = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VE", Name="Cd_CGConto_VE")]
		public string Cd_CGConto_VE
		{
			get
			{
                if (this._Cd_CGConto_VE != null)
                {
				    return this._Cd_CGConto_VE;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CGConto_VE = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VI", Name="Cd_CGConto_VI")]
		public string Cd_CGConto_VI
		{
			get
			{
                if (this._Cd_CGConto_VI != null)
                {
				    return this._Cd_CGConto_VI;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_CGConto_VI = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", Name="Cd_VBReparto")]
		public string Cd_VBReparto
		{
			get
			{
                if (this._Cd_VBReparto != null)
                {
				    return this._Cd_VBReparto;
                }

                return string.Empty;
			}
			set
			{
				this._Cd_VBReparto = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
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
		
		private EntityRef<Calbenix.Dranotra.QDM.Aliquota> _Ref_Aliquota_A;
		
		private EntityRef<Calbenix.Dranotra.QDM.Aliquota> _Ref_Aliquota_V;
		
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		private EntityRef<Calbenix.Dranotra.QDM.CAVda> _Ref_CAVda_AE;
		
		private EntityRef<Calbenix.Dranotra.QDM.CAVda> _Ref_CAVda_AI;
		
		private EntityRef<Calbenix.Dranotra.QDM.CAVda> _Ref_CAVda_VE;
		
		private EntityRef<Calbenix.Dranotra.QDM.CAVda> _Ref_CAVda_VI;
		
		private EntityRef<Calbenix.Dranotra.QDM.CGConto> _Ref_CGConto_AE;
		
		private EntityRef<Calbenix.Dranotra.QDM.CGConto> _Ref_CGConto_AI;
		
		private EntityRef<Calbenix.Dranotra.QDM.CGConto> _Ref_CGConto_VE;
		
		private EntityRef<Calbenix.Dranotra.QDM.CGConto> _Ref_CGConto_VI;
		
		private EntityRef<VBReparto> _Ref_VBReparto;

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.Aliquota Ref_Aliquota_A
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.Aliquota Ref_Aliquota_V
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
        public ARGruppo2 Ref_ARGruppo2
        {
            get
            {
                return this._Ref_ARGruppo2.Entity;
            }
            set
            {
                 this._Ref_ARGruppo2.Entity = value;
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CAVda Ref_CAVda_AE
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CAVda Ref_CAVda_AI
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CAVda Ref_CAVda_VE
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CAVda Ref_CAVda_VI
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CGConto Ref_CGConto_AE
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CGConto Ref_CGConto_AI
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CGConto Ref_CGConto_VE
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public Calbenix.Dranotra.QDM.CGConto Ref_CGConto_VI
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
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

        public static List<string> PrimaryKey0 = new List<string>
        {
            "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3",
        };
    }
}
#pragma warning restore 1591
