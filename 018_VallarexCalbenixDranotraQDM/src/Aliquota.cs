/*
 * Maps one row of the Aliquota table for LINQ to SQL, keyed by the string Cd_Aliquota, holding
 * decimals, bool flags and string codes. Three foreign keys hang off it: Cd_TipoIva to TipoIva,
 * Cd_CGLiq to CGLiq, and Cd_Aliquota_CC back to another Aliquota row. Each is exposed as a Ref_
 * property over an EntityRef field. Optional codes map empty strings to null on write and null to
 * empty on read. Text columns trim trailing spaces, but only through the properties, since LINQ to
 * SQL uses the Storage fields directly.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Aliquota")]
	[global::System.Serializable()]
	public class Aliquota
	{
		
		private string _Cd_Aliquota;
		private decimal _Aliquota1;
		private bool _Annuale;
		private string _Cd_Aliquota_CC;
		private string _Cd_CGLiq;
		private string _Cd_TipoIva;
		private bool _DaVentilare;
		private string _DescBreve;
		private string _Descrizione;
		private bool _DestinatoRivendita;
		private bool _Elenchi;
		private decimal _Indetraibilita;
		private bool _Liquidazione;
		private string _Note_Aliquota;
		private string _Note_NonImponibilita;
		private bool _OroArgento;
		private bool _Plafond;
		private bool _SpeseBolli;
		private string _TipoBeneServizio;
		private bool _UserFlag1;
		private bool _UserFlag2;
		private decimal _Ventilazione;


		
		public Aliquota()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota", IsPrimaryKey=true)]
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
		/// The column is named Aliquota, but C# forbids a member named like its enclosing class. So
		/// the property is Aliquota1, and Name maps it back to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota", Storage="_Aliquota1")]
		public decimal Aliquota1
		{
			get
			{
				return this._Aliquota1;
			}
			set
			{
				this._Aliquota1 = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Annuale")]
		public bool Annuale
		{
			get
			{
				return this._Annuale;
			}
			set
			{
				this._Annuale = value;
			}
		}
		/// <summary>
		/// This code is not trimmed. Setting "" or null stores null, so the column is written as
		/// NULL, and reading a null returns String.Empty. Callers therefore test for "" rather than
		/// null. Cd_CGLiq below follows the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_CC", CanBeNull=true)]
		public string Cd_Aliquota_CC
		{
			get
			{
				return ( this._Cd_Aliquota_CC != null ) ?( this._Cd_Aliquota_CC) : (String.Empty);
			}
			set
			{
				this._Cd_Aliquota_CC = String.IsNullOrEmpty(value) ? null : value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGLiq", CanBeNull=true)]
		public string Cd_CGLiq
		{
			get
			{
				return ( this._Cd_CGLiq != null ) ?( this._Cd_CGLiq) : (String.Empty);
			}
			set
			{
				this._Cd_CGLiq = String.IsNullOrEmpty(value) ? null : value;
			}
		}
		/// <summary>
		/// Required by its mapping and passed through unchanged; Ref_TipoIva joins on this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_TipoIva")]
		public string Cd_TipoIva
		{
			get
			{
				return this._Cd_TipoIva;
			}
			set
			{
				this._Cd_TipoIva = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaVentilare")]
		public bool DaVentilare
		{
			get
			{
				return this._DaVentilare;
			}
			set
			{
				this._DaVentilare = value;
			}
		}
		/// <summary>
		/// Trailing spaces are cut both ways, so "abc  " reads back as "abc". A null value throws,
		/// because TrimEnd is called with no check. Descrizione works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescBreve")]
		public string DescBreve
		{
			get
			{
				return this._DescBreve.TrimEnd();
			}
			set
			{
				this._DescBreve = value.TrimEnd();
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinatoRivendita")]
		public bool DestinatoRivendita
		{
			get
			{
				return this._DestinatoRivendita;
			}
			set
			{
				this._DestinatoRivendita = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Elenchi")]
		public bool Elenchi
		{
			get
			{
				return this._Elenchi;
			}
			set
			{
				this._Elenchi = value;
			}
		}
		/// <summary>
		/// Indetraibilita, Ventilazione and Aliquota1 are plain decimals with no range check in
		/// this class, so any assigned value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indetraibilita")]
		public decimal Indetraibilita
		{
			get
			{
				return this._Indetraibilita;
			}
			set
			{
				this._Indetraibilita = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Liquidazione")]
		public bool Liquidazione
		{
			get
			{
				return this._Liquidazione;
			}
			set
			{
				this._Liquidazione = value;
			}
		}
		/// <summary>
		/// Null or "" is stored as null; anything else is trimmed, so "note  " becomes "note". "  "
		/// passes the emptiness test first and is stored as "", not null. Reads turn null into
		/// String.Empty. Note_NonImponibilita follows the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_Aliquota", CanBeNull=true)]
		public string Note_Aliquota
		{
			get
			{
				return ( this._Note_Aliquota != null ) ?( this._Note_Aliquota.TrimEnd()) : (String.Empty);
			}
			set
			{
				this._Note_Aliquota = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_NonImponibilita", CanBeNull=true)]
		public string Note_NonImponibilita
		{
			get
			{
				return ( this._Note_NonImponibilita != null ) ?( this._Note_NonImponibilita.TrimEnd()) : (String.Empty);
			}
			set
			{
				this._Note_NonImponibilita = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OroArgento")]
		public bool OroArgento
		{
			get
			{
				return this._OroArgento;
			}
			set
			{
				this._OroArgento = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond")]
		public bool Plafond
		{
			get
			{
				return this._Plafond;
			}
			set
			{
				this._Plafond = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseBolli")]
		public bool SpeseBolli
		{
			get
			{
				return this._SpeseBolli;
			}
			set
			{
				this._SpeseBolli = value;
			}
		}
		/// <summary>
		/// Passed through with no trimming or null mapping, unlike DescBreve.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoBeneServizio")]
		public string TipoBeneServizio
		{
			get
			{
				return this._TipoBeneServizio;
			}
			set
			{
				this._TipoBeneServizio = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag1")]
		public bool UserFlag1
		{
			get
			{
				return this._UserFlag1;
			}
			set
			{
				this._UserFlag1 = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag2")]
		public bool UserFlag2
		{
			get
			{
				return this._UserFlag2;
			}
			set
			{
				this._UserFlag2 = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ventilazione")]
		public decimal Ventilazione
		{
			get
			{
				return this._Ventilazione;
			}
			set
			{
				this._Ventilazione = value;
			}
		}

		
		/// <summary>
		/// Self-reference: Cd_Aliquota_CC of this row points at Cd_Aliquota of another Aliquota
		/// row. Because the key getter turns null into "", code reading Cd_Aliquota_CC sees "" when
		/// no row is linked.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_Aliquota_CC", Storage="_Ref_Aliquota_CC", ThisKey="Cd_Aliquota_CC", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_CC
		{
			get
			{
				return this._Ref_Aliquota_CC.Entity;
			}
			set
			{
				this._Ref_Aliquota_CC.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		public CGLiq Ref_CGLiq
		{
			get
			{
				return this._Ref_CGLiq.Entity;
			}
			set
			{
				this._Ref_CGLiq.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_TipoIva", Storage="_Ref_TipoIva", ThisKey="Cd_TipoIva", OtherKey="Cd_TipoIva", IsForeignKey=true)]
		public TipoIva Ref_TipoIva
		{
			get
			{
				return this._Ref_TipoIva.Entity;
			}
			set
			{
				this._Ref_TipoIva.Entity = value;
			}
		}
		
		
		
		
		/// <summary>
		/// Each EntityRef starts at its default value, and LINQ to SQL supplies the linked row
		/// through it. The Ref_ setters replace only the held entity, leaving key fields such as
		/// _Cd_Aliquota_CC unchanged.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_CC = default(EntityRef<Aliquota>);
		
		private EntityRef<CGLiq> _Ref_CGLiq = default(EntityRef<CGLiq>);
		
		private EntityRef<TipoIva> _Ref_TipoIva = default(EntityRef<TipoIva>);
		
		
		
		
		#region Metadati per chiave primaria
		
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_Aliquota" };
		
		/// <summary>
		/// Returns a fresh one-element array holding Cd_Aliquota, in the order named by
		/// PrimaryKey0.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] pl = new object[1];
				pl[0] = Cd_Aliquota;
				
				return pl;
			}
		}
		#endregion
	}
}
