/*
 * Maps the DODB table for LINQ to SQL. Each row has a database-generated integer key, an article
 * code Cd_AR joined to AR through Ref_AR, a flag, notes and a decimal unit price. Cd_AR is
 * right-trimmed with no null handling, while NoteDODB keeps null for an empty value and reads back
 * "" for null.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Vallarex.Calbenix.Dranotra.QDM;

namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
    /// <summary>
    /// Tutti gli articoli (non le attività connesse ad essi) sono presenti nella tabella DoDB.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="DODB")]
    public class DODB
    {
    	/// <summary>
    	/// Boxes the current Id_DODB into a new one-element array each time it is read.
    	/// </summary>
    	public object[] PrimaryKey2
    	{
    		get
    		{
    			object[] o = new object[1];
    			o[0] = this.Id_DODB;
    			return o;
    		}
    	}
    	/// <summary>
    	/// Solo per comodità, ma possiamo inferirla
    	/// </summary>
    	public static List< String > PrimaryKey0 = new List<string>(){"Id_DODB"};
    	
		private int _Id_DODB;
		
		private bool _AssemblyToOrder;

		private string _Cd_AR;

		private string _NoteDODB;

		private decimal _PrezzoUnitarioV;

		private EntityRef<AR> _Ref_AR;

		public DODB()
		{
			this._Ref_AR = default(EntityRef<AR>);
		}

		/// <summary>
		/// IsDbGenerated: the database assigns the value on insert, so a new object reads 0 until
		/// it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODB", Name="Id_DODB", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DODB
		{
			get
			{
				return this._Id_DODB;
			}
			set
			{
				this._Id_DODB = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssemblyToOrder", Name="AssemblyToOrder")]
		public bool AssemblyToOrder
		{
			get
			{
				return this._AssemblyToOrder;
			}
			set
			{
				this._AssemblyToOrder = value;
			}
		}

		/// <summary>
		/// Trailing spaces are removed, so "AR01  " and "AR01" give the same code; null throws in
		/// both accessors.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDODB", Name="NoteDODB")]
		public string NoteDODB
		{
			get
			{
				return this._NoteDODB != null ? this._NoteDODB.TrimEnd() : string.Empty;
			}
			set
			{
				this._NoteDODB = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrezzoUnitarioV", Name="PrezzoUnitarioV")]
		public decimal PrezzoUnitarioV
		{
			get
			{
				return this._PrezzoUnitarioV;
			}
			set
			{
				this._PrezzoUnitarioV = value;
			}
		}

		/// <summary>
		/// Joined on Cd_AR; setting Ref_AR does not change Cd_AR here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDB_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
	}
}
