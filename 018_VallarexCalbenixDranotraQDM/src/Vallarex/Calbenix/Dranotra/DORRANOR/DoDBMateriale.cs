/*
 * Maps the DODBMateriale table for LINQ to SQL. Each row links an article (Cd_AR), an optional
 * unit of measure (Cd_ARMisura) and a DODBAttivita row (Id_DODBAttivita) through three EntityRef
 * associations, together with decimal quantities, an integer Sequenza and a Sfrido flag. The key
 * and ConsumoUM1 are produced by the database. Cd_AR is right-trimmed and must not be null, while
 * Cd_ARMisura and the notes store null for an empty value and read back "" for null.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Vallarex.Calbenix.Dranotra.QDM;

namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="DODBMateriale")]
    public class DODBMateriale
    {
    	/// <summary>
    	/// Returns a new array holding the generated Id_DODBMateriale, which is 0 on an object that
    	/// has not yet been inserted.
    	/// </summary>
    	public object[] PrimaryKey2
    	{
    		get
    		{
    			object[] o = new object[1];
    			o[0] = this.Id_DODBMateriale;
    			return o;
    		}
    	}
    	/// <summary>
    	/// Solo per comodità, ma possiamo inferirla
    	/// </summary>
    	public static List< String > PrimaryKey0 = new List<string>(){"Id_DODBMateriale"};
    	
		private int _Id_DODBMateriale;
		
		private string _Cd_AR;

		private string _Cd_ARMisura;

		private decimal _Consumo;

		private System.Nullable<decimal> _ConsumoUM1;

		private decimal _DivisoreConsumo;

		private decimal _FattoreToUM1;

		private int _Id_DODBAttivita;

		private string _NoteDODBMateriale;

		private int _Sequenza;

		private bool _Sfrido;

		private EntityRef<AR> _Ref_AR;

		private EntityRef<ARMisura> _Ref_ARMisura;

		private EntityRef<DODBAttivita> _Ref_DODBAttivita;

		/// <summary>
		/// Sets all three references to their empty default; no related entity is present until
		/// LINQ to SQL or a caller assigns one.
		/// </summary>
		public DODBMateriale()
		{
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_ARMisura = default(EntityRef<ARMisura>);
			this._Ref_DODBAttivita = default(EntityRef<DODBAttivita>);
		}

		/// <summary>
		/// The database assigns this key on insert, and LINQ to SQL reads it back into
		/// _Id_DODBMateriale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBMateriale", Name="Id_DODBMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DODBMateriale
		{
			get
			{
				return this._Id_DODBMateriale;
			}
			set
			{
				this._Id_DODBMateriale = value;
			}
		}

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

		/// <summary>
		/// Optional code: "" is stored as null so the foreign key column to ARMisura can hold NULL,
		/// and null reads back as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMisura", Name="Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura ?? string.Empty;
			}
			set
			{
				this._Cd_ARMisura = (string.IsNullOrEmpty(value) ? null : value);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Consumo", Name="Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				this._Consumo = value;
			}
		}

		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL leaves it out of the insert and refreshes it from
		/// the database afterwards; null means the column came back NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumoUM1", Name="ConsumoUM1", IsDbGenerated=true)]
		public System.Nullable<decimal> ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				this._ConsumoUM1 = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DivisoreConsumo", Name="DivisoreConsumo")]
		public decimal DivisoreConsumo
		{
			get
			{
				return this._DivisoreConsumo;
			}
			set
			{
				this._DivisoreConsumo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreToUM1", Name="FattoreToUM1")]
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

		/// <summary>
		/// The field cannot hold null, so an unassigned value is 0 and is written as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODBAttivita", Name="Id_DODBAttivita")]
		public int Id_DODBAttivita
		{
			get
			{
				return this._Id_DODBAttivita;
			}
			set
			{
				this._Id_DODBAttivita = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDODBMateriale", Name="NoteDODBMateriale")]
		public string NoteDODBMateriale
		{
			get
			{
				return this._NoteDODBMateriale != null ? this._NoteDODBMateriale.TrimEnd() : string.Empty;
			}
			set
			{
				this._NoteDODBMateriale = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		/// <summary>
		/// Stored as given; this class enforces no range or uniqueness on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza", Name="Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				this._Sequenza = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sfrido", Name="Sfrido")]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				this._Sfrido = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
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

		/// <summary>
		/// Joined on Id_DODBAttivita; as with Ref_AR and Ref_ARMisura, the setter only swaps the
		/// referenced entity and leaves the key field unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DoDBMateriale_DoDBAttivita", Storage="_Ref_DODBAttivita", ThisKey="Id_DODBAttivita", OtherKey="Id_DODBAttivita", IsForeignKey=true)]
		public DODBAttivita Ref_DODBAttivita
		{
			get
			{
				return this._Ref_DODBAttivita.Entity;
			}
			set
			{
				this._Ref_DODBAttivita.Entity = value;
			}
		}
	}
}
