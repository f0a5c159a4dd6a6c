namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="DORigPackList")]
	[global::System.Serializable()]
	public class DORigPackList
	{
		#region Attributi

		private int _Id_DORigPackList;

		private int _Id_DORig;

		private string _PackListRef;

		private decimal _Qta;

		private short _Riga;

		private EntityRef<DORig> _Ref_DORig;
		#endregion

		#region Proprietà di Accesso

		public static List<string> PrimaryKey0 = new List<string>() { "Id_DORigPackList" };

		public object[] PrimaryKey2
		{
			get
			{
				object[] val = new object[1];
				val[0] = this.Id_DORigPackList;
				return val;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORigPackList", Storage="_Id_DORigPackList", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_DORigPackList
		{
			get
			{
				return this._Id_DORigPackList;
			}
			set
			{
				this._Id_DORigPackList = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig", Storage="_Id_DORig")]
		public int Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				this._Id_DORig = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PackListRef", Storage="_PackListRef")]
		public string PackListRef
		{
			get
			{
				return this._PackListRef == null ? null : this._PackListRef.TrimEnd();
			}
			set
			{
				this._PackListRef = value == null ? null : value.TrimEnd();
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Riga", Storage="_Riga")]
		public short Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				this._Riga = value;
			}
		}		
		#endregion
		
		#region Proprietà di Relazione
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoRigPackList_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			set
			{
				this._Ref_DORig.Entity = value;
			}
		}
	
		#endregion

		#region Inizializzazione
		
		public DORigPackList()
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
