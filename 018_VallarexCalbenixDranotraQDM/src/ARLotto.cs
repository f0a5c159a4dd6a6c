/*
 * Maps one ARLotto row for LINQ to SQL, keyed by the pair Cd_AR and Cd_ARLotto, with deferred
 * EntityRef links to an AR row and a CF row. Each Column names a Storage field, so LINQ to SQL
 * fills those fields directly and the setter rules apply only to assignments made through the
 * properties. Getters trim again on read, and optional text reads as an empty string when its
 * field is null.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "ARLotto")]
	public class ARLotto
	{
		/// <summary>
		/// Returns the key values in the same order as the IsPrimaryKey columns, for example {
		/// "A1", "L7" } when Cd_AR is "A1" and Cd_ARLotto is "L7"; a new array is built on every
		/// read.
		/// </summary>
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_AR, this.Cd_ARLotto };
			}
		}

		/// <summary>
		/// Holds a single entry with both key column names joined by a comma, not one entry per
		/// column.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Cd_AR,Cd_ARLotto" };



		private string _Cd_AR;
		
		private string _Cd_ARLotto;
		
		private XElement _Attributi;
		
		private string _Cd_CF;
		
		private System.Nullable<System.DateTime> _DataScadenza;
		
		private string _Descrizione;
		
		private string _Note_ARLotto;

		private XElement _NoteXML;
		
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<CF> _Ref_CF;


		[Column(Name = "Cd_AR", Storage = "_Cd_AR", IsPrimaryKey = true)]
		public string Cd_AR
		{
			// Expects _Cd_AR to be non-null, and trims on every read so that values loaded
			// straight into the field lose their trailing spaces as well.
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}

		}
		
		[Column(Name = "Cd_ARLotto", Storage = "_Cd_ARLotto", IsPrimaryKey = true)]
		public string Cd_ARLotto
		{
			get
			{
				return this._Cd_ARLotto.TrimEnd();
			}
			set
			{
				this._Cd_ARLotto = value.TrimEnd();
			}
		}
		
		[Column(Name = "Attributi", Storage = "_Attributi")]
		public XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				this._Attributi = value;
			}
		}
		
		[Column(Name = "Cd_CF", Storage = "_Cd_CF")]
		public string Cd_CF
		{
			get
			{
				if (this._Cd_CF == null) return string.Empty;
				return this._Cd_CF;
			}
			set
			{
				// Null or empty input is stored as null, which leaves Ref_CF with no CF row to
				// match; the getter turns that null back into an empty string.
				this._Cd_CF = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "DataScadenza", Storage = "_DataScadenza")]
		public System.Nullable<System.DateTime> DataScadenza
		{
			get
			{
				return this._DataScadenza;
			}
			set
			{
				this._DataScadenza = value;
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
		
		[Column(Name = "Note_ARLotto", Storage = "_Note_ARLotto")]
		public string Note_ARLotto
		{
			get
			{
				if (this._Note_ARLotto == null) return string.Empty;
				return this._Note_ARLotto.TrimEnd();
			}
			set
			{
				// Whitespace-only input is neither null nor empty, so "  " is trimmed to "" and
				// stored as an empty string rather than null.
				this._Note_ARLotto = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}

		}
		
		[Column(Name = "NoteXML", Storage = "_NoteXML")]
		public XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				this._NoteXML = value;
			}

		}

		[Association(Name = "FK_ARLotto_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				// Only the EntityRef changes here; Cd_AR is not updated, so keep it matching the
				// AR that is assigned.
				this._Ref_AR.Entity = value;
			}
		}
		
		[Association(Name = "FK_ARLotto_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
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

		public ARLotto()
		{

		}
	}
}
