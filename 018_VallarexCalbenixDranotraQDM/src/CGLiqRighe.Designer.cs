using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.SerializableAttribute()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGLiqRighe")]
	public class CGLiqRighe
	{
		public static List<string> PrimaryKey0 = new List<string>(new string[] { "Id_CGLiqRighe" });
		
		public object[] PrimaryKey2 
		{
			get {
			  object[] tmp = new object[1];
			  tmp[0] = Id_CGLiqRighe;
			  return tmp; }
			}

			
		private int _Id_CGLiqRighe;
		
		private int _Id_CGMovR;
		
		private int _Id_CGMovRFatt;
		
		private System.Nullable<decimal> _ImponibileDetE;
		
		private decimal _ImponibileE;
		
		private decimal _ImponibileIndE;
		
		private System.Nullable<decimal> _ImpostaDetE;
		
		private decimal _ImpostaE;
		
		private decimal _ImpostaIndE;
		
    
		public CGLiqRighe()
		{
		}
		
		//Columns
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGLiqRighe", Storage="_Id_CGLiqRighe", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_CGLiqRighe
		{
			get
			{
				return this._Id_CGLiqRighe;
			}
			set
			{
				if ((this._Id_CGLiqRighe != value))
				{
					this._Id_CGLiqRighe = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovR", Storage="_Id_CGMovR")]
		public int Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
					this._Id_CGMovR = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovRFatt", Storage="_Id_CGMovRFatt")]
		public int Id_CGMovRFatt
		{
			get
			{
				return this._Id_CGMovRFatt;
			}
			set
			{
					this._Id_CGMovRFatt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileDetE", Storage="_ImponibileDetE", IsDbGenerated=true)]
		public System.Nullable<decimal> ImponibileDetE
		{
			get
			{
				return this._ImponibileDetE;
			}
			set
			{
					this._ImponibileDetE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileE", Storage="_ImponibileE")]
		public decimal ImponibileE
		{
			get
			{
				return this._ImponibileE;
			}
			set
			{
					this._ImponibileE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImponibileIndE", Storage="_ImponibileIndE")]
		public decimal ImponibileIndE
		{
			get
			{
				return this._ImponibileIndE;
			}
			set
			{
					this._ImponibileIndE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaDetE", Storage="_ImpostaDetE", IsDbGenerated=true)]
		public System.Nullable<decimal> ImpostaDetE
		{
			get
			{
				return this._ImpostaDetE;
			}
			set
			{
					this._ImpostaDetE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaE", Storage="_ImpostaE")]
		public decimal ImpostaE
		{
			get
			{
				return this._ImpostaE;
			}
			set
			{
					this._ImpostaE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImpostaIndE", Storage="_ImpostaIndE")]
		public decimal ImpostaIndE
		{
			get
			{
				return this._ImpostaIndE;
			}
			set
			{
					this._ImpostaIndE = value;
			}
		}

	private EntityRef<CGMovR> _Ref_CGMovR;
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqRighe_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		public CGMovR Ref_CGMovR
		{
			get
			{
				return this._Ref_CGMovR.Entity;
			}
			set
			{
					this._Ref_CGMovR.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
