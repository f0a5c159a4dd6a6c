/*
 * Maps one Attributo row for LINQ to SQL, identified by a database-generated integer key plus a
 * separate Guid column, and carrying colour, font, group, sequence and optional icon values. Only
 * Descrizione and Gruppo are trimmed; every other member passes its value through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "Attributo")]
	public class Attributo
	{
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Id_Attributo };
			}
		}

		/// <summary>
		/// Lists the single generated key column; PrimaryKey2 returns that key's value as a
		/// one-element array.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_Attributo" };



		private int _Id_Attributo;
		
		private Guid _Ud_Attributo;
		
		private int _BackColor;
		
		private string _Descrizione;
		
		private bool _Exclusive;
		
		private bool _FontBold;
		
		private bool _FontItalic;
		
		private int _ForeColor;
		
		private string _Gruppo;
		
		private short _Sequenza;
		
		private System.Nullable<Guid> _Ud_Icon;

		private string _UsedBy;


		/// <summary>
		/// IsDbGenerated tells LINQ to SQL to leave this column out of inserts and read the
		/// generated value back after SubmitChanges, so a value set before the insert is not
		/// written.
		/// </summary>
		[Column(Name = "Id_Attributo", Storage = "_Id_Attributo", IsDbGenerated = true, IsPrimaryKey = true)]
		public int Id_Attributo
		{
			get
			{
				return this._Id_Attributo;
			}
			set
			{
				this._Id_Attributo = value;
			}
		}
		
		/// <summary>
		/// Not part of the key and not generated by the database in this mapping; callers supply
		/// the value.
		/// </summary>
		[Column(Name = "Ud_Attributo", Storage = "_Ud_Attributo")]
		public Guid Ud_Attributo
		{
			get
			{
				return this._Ud_Attributo;
			}
			set
			{
				this._Ud_Attributo = value;
			}
		}
		
		/// <summary>
		/// Stored as a plain int; this class does no colour conversion.
		/// </summary>
		[Column(Name = "BackColor", Storage = "_BackColor")]
		public int BackColor
		{
			get
			{
				return this._BackColor;
			}
			set
			{
				this._BackColor = value;
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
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
		
		[Column(Name = "Exclusive", Storage = "_Exclusive")]
		public bool Exclusive
		{
			get
			{
				return this._Exclusive;
			}
			set
			{
				this._Exclusive = value;
			}
		}
		
		[Column(Name = "FontBold", Storage = "_FontBold")]
		public bool FontBold
		{
			get
			{
				return this._FontBold;
			}
			set
			{
				this._FontBold = value;
			}
		}
		
		[Column(Name = "FontItalic", Storage = "_FontItalic")]
		public bool FontItalic
		{
			get
			{
				return this._FontItalic;
			}
			set
			{
				this._FontItalic = value;
			}
		}
		
		[Column(Name = "ForeColor", Storage = "_ForeColor")]
		public int ForeColor
		{
			get
			{
				return this._ForeColor;
			}
			set
			{
				this._ForeColor = value;
			}
		}
		
		[Column(Name = "Gruppo", Storage = "_Gruppo")]
		public string Gruppo
		{
			get
			{
				return this._Gruppo.TrimEnd();
			}
			set
			{
				this._Gruppo = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// A short column stored as given; nothing here enforces ordering or uniqueness across
		/// rows.
		/// </summary>
		[Column(Name = "Sequenza", Storage = "_Sequenza")]
		public short Sequenza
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
		
		/// <summary>
		/// Nullable, so a row may have no icon; a null value is stored as a database NULL.
		/// </summary>
		[Column(Name = "Ud_Icon", Storage = "_Ud_Icon")]
		public System.Nullable<Guid> Ud_Icon
		{
			get
			{
				return this._Ud_Icon;
			}
			set
			{
				this._Ud_Icon = value;
			}
		}

		/// <summary>
		/// Passed through without trimming or null mapping.
		/// </summary>
		[Column(Name = "UsedBy", Storage = "_UsedBy")]
		public string UsedBy
		{
			get
			{
				return this._UsedBy;
			}
			set
			{
				this._UsedBy = value;
			}
		}

		public Attributo()
		{

		}
	}
}
