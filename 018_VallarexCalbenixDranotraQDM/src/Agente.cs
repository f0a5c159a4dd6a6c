/*
 * Maps one row of the Agente table for LINQ to SQL, keyed by the string Cd_Agente, with an
 * optional link from Cd_CF_For to the Cd_CF column of CF. String properties follow three patterns.
 * Some are untouched pass-throughs. Required columns are trimmed on set and get. A nullable note
 * turns null into an empty string on read and empty input into null on write. Two XElement columns
 * hold XML exactly as given. Because LINQ to SQL fills the Storage fields directly, loaded values
 * reach the field untrimmed and are cut only when read through the properties.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Agente")]
	[global::System.Serializable()]
	public class Agente
	{
		
		private string _Cd_Agente;
		private global::System.Xml.Linq.XElement _Attributi;
		private string _Cd_CF_For;
		private string _Descrizione;
		private string _Email;
		private string _Note_Agente;
		private global::System.Xml.Linq.XElement _NoteXML;
		private string _Provvigione;
		private string _Sconto;


		
		public Agente()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente", IsPrimaryKey=true)]
		public string Cd_Agente
		{
			get
			{
				return this._Cd_Agente;
			}
			set
			{
				this._Cd_Agente = value;
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", CanBeNull=true)]
		public global::System.Xml.Linq.XElement Attributi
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
		/// <summary>
		/// Optional key with no null-to-empty mapping, unlike Note_Agente: a missing link reads
		/// back as null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF_For", CanBeNull=true)]
		public string Cd_CF_For
		{
			get
			{
				return this._Cd_CF_For;
			}
			set
			{
				this._Cd_CF_For = value;
			}
		}
		/// <summary>
		/// Not marked CanBeNull, and both bodies call TrimEnd on the value without a check, so a
		/// null here throws. Email, Provvigione and Sconto behave the same way.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email")]
		public string Email
		{
			get
			{
				return this._Email.TrimEnd();
			}
			set
			{
				this._Email = value.TrimEnd();
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_Agente", CanBeNull=true)]
		public string Note_Agente
		{
			get
			{
				return ( this._Note_Agente != null ) ?( this._Note_Agente.TrimEnd()) : (String.Empty);
			}
			// The emptiness test runs before trimming, so both "" and null are stored as null. By
			// contrast, "   " is trimmed and stored as an empty string rather than null. Read
			// back, all of these give String.Empty.
			set
			{
				this._Note_Agente = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", CanBeNull=true)]
		public global::System.Xml.Linq.XElement NoteXML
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione")]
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto")]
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

		
		/// <summary>
		/// Cd_CF_For on this row is matched to Cd_CF on CF. Assigning Ref_CF_For changes only the
		/// held entity, not Cd_CF_For.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Agente_CF_For", Storage="_Ref_CF_For", ThisKey="Cd_CF_For", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_For
		{
			get
			{
				return this._Ref_CF_For.Entity;
			}
			set
			{
				this._Ref_CF_For.Entity = value;
			}
		}
		
		
		private EntityRef<CF> _Ref_CF_For = default(EntityRef<CF>);
		
		
		#region Metadati per chiave primaria
		
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_Agente" };
		
		public object[] PrimaryKey2
		{
			get
			{
				object[] pl = new object[1];
				pl[0] = Cd_Agente;
				
				return pl;
			}
		}
		#endregion
	}
}
