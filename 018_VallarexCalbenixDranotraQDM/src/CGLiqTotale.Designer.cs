using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.SerializableAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiqTotale")]
	public class CGLiqTotale
	{		
		public static List<string> PrimaryKey0 = new List<string>(new string[] { "Id_CGLiqTotale" });
		
		public object[] PrimaryKey2 
		{
			get {
			  object[] tmp = new object[1];
			  tmp[0] = Id_CGLiqTotale;
			  return tmp; }
			}

			
		private int _Id_CGLiqTotale;
		
		private string _Cd_Aliquota;
		
		private int _Id_CGLiqIva;
		
		private System.Nullable<int> _Id_CGLiqIva_P;
		
		private decimal _Imponibile;
		
		private decimal _ImponibileCorr;
		
		private decimal _ImponibileDetra;
		
		private decimal _ImponibileIndetra;
		
		private decimal _ImponibileSosp;
		
		private decimal _Imposta;
		
		private decimal _ImpostaCorr;
		
		private decimal _ImpostaDetra;
		
		private decimal _ImpostaIndetra;
		
		private decimal _ImpostaSosp;
		
		private byte _TipoFattura;
		
		private string _TipoIva;
    
		public CGLiqTotale()
		{
		}
		
		//Columns
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqTotale", Storage="_Id_CGLiqTotale", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_CGLiqTotale
		{
			get
			{
				return this._Id_CGLiqTotale;
			}
			set
			{
				if ((this._Id_CGLiqTotale != value))
				{
					this._Id_CGLiqTotale = value;
				}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqIva", Storage="_Id_CGLiqIva")]
		public int Id_CGLiqIva
		{
			get
			{
				return this._Id_CGLiqIva;
			}
			set
			{
					this._Id_CGLiqIva = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqIva_P", Storage="_Id_CGLiqIva_P")]
		public System.Nullable<int> Id_CGLiqIva_P
		{
			get
			{
				return this._Id_CGLiqIva_P;
			}
			set
			{
					this._Id_CGLiqIva_P = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imponibile", Storage="_Imponibile")]
		public decimal Imponibile
		{
			get
			{
				return this._Imponibile;
			}
			set
			{
					this._Imponibile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileCorr", Storage="_ImponibileCorr")]
		public decimal ImponibileCorr
		{
			get
			{
				return this._ImponibileCorr;
			}
			set
			{
					this._ImponibileCorr = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileDetra", Storage="_ImponibileDetra")]
		public decimal ImponibileDetra
		{
			get
			{
				return this._ImponibileDetra;
			}
			set
			{
					this._ImponibileDetra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileIndetra", Storage="_ImponibileIndetra")]
		public decimal ImponibileIndetra
		{
			get
			{
				return this._ImponibileIndetra;
			}
			set
			{
					this._ImponibileIndetra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileSosp", Storage="_ImponibileSosp")]
		public decimal ImponibileSosp
		{
			get
			{
				return this._ImponibileSosp;
			}
			set
			{
					this._ImponibileSosp = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Imposta", Storage="_Imposta")]
		public decimal Imposta
		{
			get
			{
				return this._Imposta;
			}
			set
			{
					this._Imposta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaCorr", Storage="_ImpostaCorr")]
		public decimal ImpostaCorr
		{
			get
			{
				return this._ImpostaCorr;
			}
			set
			{
					this._ImpostaCorr = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaDetra", Storage="_ImpostaDetra")]
		public decimal ImpostaDetra
		{
			get
			{
				return this._ImpostaDetra;
			}
			set
			{
					this._ImpostaDetra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaIndetra", Storage="_ImpostaIndetra")]
		public decimal ImpostaIndetra
		{
			get
			{
				return this._ImpostaIndetra;
			}
			set
			{
					this._ImpostaIndetra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaSosp", Storage="_ImpostaSosp")]
		public decimal ImpostaSosp
		{
			get
			{
				return this._ImpostaSosp;
			}
			set
			{
					this._ImpostaSosp = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoFattura", Storage="_TipoFattura")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
					this._TipoFattura = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoIva", Storage="_TipoIva")]
		public string TipoIva
		{
			get
			{
				return this._TipoIva;
			}
			set
			{
					this._TipoIva = value;
			}
		}

	private EntityRef<Aliquota> _Ref_Aliquota;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTotale_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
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
	
	private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTotale_Id_CGliqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get
			{
				return this._Ref_CGLiqIva.Entity;
			}
			set
			{
					this._Ref_CGLiqIva.Entity = value;
			}
		}
	
	private EntityRef<CGLiqIva> _Ref_CGLiqIva_P;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTotale_Id_CGLiqIva_P", Storage="_Ref_CGLiqIva_P", ThisKey="Id_CGLiqIva_P", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		public CGLiqIva Ref_CGLiqIva_P
		{
			get
			{
				return this._Ref_CGLiqIva_P.Entity;
			}
			set
			{
					this._Ref_CGLiqIva_P.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
