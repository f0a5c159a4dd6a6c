/*
 * Maps one AROther row for LINQ to SQL, keyed by Cd_AROther, with optional codes that link it
 * through deferred EntityRef fields to ARClasse1–3, ARGruppo1–3, ARMarca, ARMisura and CF rows.
 * The class and group links are layered: the second level joins on the first two codes and the
 * third level on all three, so a deeper reference resolves only when the higher codes are set too.
 * Optional codes turn empty input into a stored null and read null back as an empty string.
 * Required text columns are trimmed on every read and write.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "AROther")]
	public class AROther
	{
		/// <summary>
		/// Reads the key through the trimming getter, so the returned value never carries trailing
		/// spaces.
		/// </summary>
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_AROther };
			}
		}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_AROther" };



		private string _Cd_AROther;
		
		private string _Cd_ARClasse1;
		
		private string _Cd_ARClasse2;
		
		private string _Cd_ARClasse3;
		
		private string _Cd_ARGruppo1;
		
		private string _Cd_ARGruppo2;
		
		private string _Cd_ARGruppo3;
		
		private string _Cd_ARMarca;
		
		private string _Cd_ARMisura;
		
		private string _Cd_CF;
		
		private string _CodiceAlternativo;
		
		private string _Descrizione;
		
		private string _DescrizioneCodiceAlternativo;
		
		private string _Modello;
		
		private string _NoteAROther;
		
		private decimal _Prezzo;
		
		private string _Sconto;
		
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		
		private EntityRef<ARClasse3> _Ref_ARClasse3;
		
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		
		private EntityRef<ARMarca> _Ref_ARMarca;
		
		private EntityRef<ARMisura> _Ref_ARMisura;

		private EntityRef<CF> _Ref_CF;


		[Column(Name = "Cd_AROther", Storage = "_Cd_AROther", IsPrimaryKey = true)]
		public string Cd_AROther
		{
			get
			{
				return this._Cd_AROther.TrimEnd();
			}
			set
			{
				this._Cd_AROther = value.TrimEnd();
			}
		}
		
		[Column(Name = "Cd_ARClasse1", Storage = "_Cd_ARClasse1")]
		public string Cd_ARClasse1
		{
			get
			{
				if (this._Cd_ARClasse1 == null) return string.Empty;
				return this._Cd_ARClasse1;
			}
			set
			{
				// Empty or null input becomes a stored null, which leaves the FK_AROther_ARClasse1
				// association with no row to match; the getter returns "" for that null. The other
				// class codes, the group codes and Cd_CF follow the same pattern.
				this._Cd_ARClasse1 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARClasse2", Storage = "_Cd_ARClasse2")]
		public string Cd_ARClasse2
		{
			get
			{
				if (this._Cd_ARClasse2 == null) return string.Empty;
				return this._Cd_ARClasse2;
			}
			set
			{
				this._Cd_ARClasse2 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARClasse3", Storage = "_Cd_ARClasse3")]
		public string Cd_ARClasse3
		{
			get
			{
				if (this._Cd_ARClasse3 == null) return string.Empty;
				return this._Cd_ARClasse3;
			}
			set
			{
				this._Cd_ARClasse3 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARGruppo1", Storage = "_Cd_ARGruppo1")]
		public string Cd_ARGruppo1
		{
			get
			{
				if (this._Cd_ARGruppo1 == null) return string.Empty;
				return this._Cd_ARGruppo1;
			}
			set
			{
				this._Cd_ARGruppo1 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARGruppo2", Storage = "_Cd_ARGruppo2")]
		public string Cd_ARGruppo2
		{
			get
			{
				if (this._Cd_ARGruppo2 == null) return string.Empty;
				return this._Cd_ARGruppo2;
			}
			set
			{
				this._Cd_ARGruppo2 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARGruppo3", Storage = "_Cd_ARGruppo3")]
		public string Cd_ARGruppo3
		{
			get
			{
				if (this._Cd_ARGruppo3 == null) return string.Empty;
				return this._Cd_ARGruppo3;
			}
			set
			{
				this._Cd_ARGruppo3 = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "Cd_ARMarca", Storage = "_Cd_ARMarca")]
		public string Cd_ARMarca
		{
			get
			{
				if (this._Cd_ARMarca == null) return string.Empty;
				return this._Cd_ARMarca.TrimEnd();
			}
			set
			{
				// Follows the same empty-to-null rule as the class codes and also trims trailing
				// spaces: "M01 " is stored as "M01", and "  " becomes "" rather than null.
				this._Cd_ARMarca = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			// Passed through with no trimming and no empty-to-null conversion, so an empty string
			// stays an empty string here.
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				this._Cd_ARMisura = value;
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
				this._Cd_CF = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[Column(Name = "CodiceAlternativo", Storage = "_CodiceAlternativo")]
		public string CodiceAlternativo
		{
			get
			{
				if (this._CodiceAlternativo == null) return string.Empty;
				return this._CodiceAlternativo.TrimEnd();
			}
			set
			{
				// Null and empty become a stored null; any other value loses its trailing spaces
				// before it is stored.
				this._CodiceAlternativo = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			// Descrizione, DescrizioneCodiceAlternativo, Modello and Sconto trim on both read and
			// write, and they expect a non-null value in the field and in each assignment.
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[Column(Name = "DescrizioneCodiceAlternativo", Storage = "_DescrizioneCodiceAlternativo")]
		public string DescrizioneCodiceAlternativo
		{
			get
			{
				return this._DescrizioneCodiceAlternativo.TrimEnd();
			}
			set
			{
				this._DescrizioneCodiceAlternativo = value.TrimEnd();
			}
		}
		
		[Column(Name = "Modello", Storage = "_Modello")]
		public string Modello
		{
			get
			{
				return this._Modello.TrimEnd();
			}
			set
			{
				this._Modello = value.TrimEnd();
			}
		}
		
		[Column(Name = "NoteAROther", Storage = "_NoteAROther")]
		public string NoteAROther
		{
			get
			{
				if (this._NoteAROther == null) return string.Empty;
				return this._NoteAROther.TrimEnd();
			}
			set
			{
				this._NoteAROther = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		/// <summary>
		/// Stored as a decimal exactly as given; no rounding or range check is applied.
		/// </summary>
		[Column(Name = "Prezzo", Storage = "_Prezzo")]
		public decimal Prezzo
		{
			get
			{
				return this._Prezzo;
			}
			set
			{
				this._Prezzo = value;
			}
		}
		
		/// <summary>
		/// Kept as text, not as a number; only trailing spaces are removed.
		/// </summary>
		[Column(Name = "Sconto", Storage = "_Sconto")]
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
		/// Resolves the ARClasse1 row whose code equals Cd_ARClasse1; EntityRef defers that load
		/// until Entity is read.
		/// </summary>
		[Association(Name = "FK_AROther_ARClasse1", Storage = "_Ref_ARClasse1", ThisKey = "Cd_ARClasse1", OtherKey = "Cd_ARClasse1", IsForeignKey = true)]
		public ARClasse1 Ref_ARClasse1
		{
			get
			{
				return this._Ref_ARClasse1.Entity;
			}
			set
			{
				this._Ref_ARClasse1.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins on both Cd_ARClasse1 and Cd_ARClasse2, so a second-level class is found only under
		/// its first-level parent; with codes "A" and "B" it matches the ARClasse2 row keyed ("A",
		/// "B").
		/// </summary>
		[Association(Name = "FK_AROther_ARClasse2", Storage = "_Ref_ARClasse2", ThisKey = "Cd_ARClasse1,Cd_ARClasse2", OtherKey = "Cd_ARClasse1,Cd_ARClasse2", IsForeignKey = true)]
		public ARClasse2 Ref_ARClasse2
		{
			get
			{
				return this._Ref_ARClasse2.Entity;
			}
			set
			{
				this._Ref_ARClasse2.Entity = value;
			}
		}
		
		/// <summary>
		/// Needs all three class codes to match, so a null in any of them leaves no related row to
		/// find.
		/// </summary>
		[Association(Name = "FK_AROther_ARClasse3", Storage = "_Ref_ARClasse3", ThisKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey = "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey = true)]
		public ARClasse3 Ref_ARClasse3
		{
			get
			{
				return this._Ref_ARClasse3.Entity;
			}
			set
			{
				this._Ref_ARClasse3.Entity = value;
			}
		}
		
		[Association(Name = "FK_AROther_ARGruppo1", Storage = "_Ref_ARGruppo1", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1", IsForeignKey = true)]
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
		
		/// <summary>
		/// Uses the same two-level join as Ref_ARClasse2, on Cd_ARGruppo1 and Cd_ARGruppo2.
		/// </summary>
		[Association(Name = "FK_AROther_ARGruppo2", Storage = "_Ref_ARGruppo2", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey = true)]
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
		
		/// <summary>
		/// A three-column join over Cd_ARGruppo1, Cd_ARGruppo2 and Cd_ARGruppo3.
		/// </summary>
		[Association(Name = "FK_AROther_ARGruppo3", Storage = "_Ref_ARGruppo3", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey = true)]
		public ARGruppo3 Ref_ARGruppo3
		{
			get
			{
				return this._Ref_ARGruppo3.Entity;
			}
			set
			{
				this._Ref_ARGruppo3.Entity = value;
			}
		}
		
		[Association(Name = "FK_AROther_ARMarca", Storage = "_Ref_ARMarca", ThisKey = "Cd_ARMarca", OtherKey = "Cd_ARMarca", IsForeignKey = true)]
		public ARMarca Ref_ARMarca
		{
			get
			{
				return this._Ref_ARMarca.Entity;
			}
			set
			{
				// Setting a reference changes only the EntityRef; the matching code property, here
				// Cd_ARMarca, stays as it was, so set both together.
				this._Ref_ARMarca.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches on Cd_ARMisura exactly as stored, because that property does no trimming or null
		/// mapping.
		/// </summary>
		[Association(Name = "FK_AROther_ARMisura", Storage = "_Ref_ARMisura", ThisKey = "Cd_ARMisura", OtherKey = "Cd_ARMisura", IsForeignKey = true)]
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
		
		[Association(Name = "FK_AROther_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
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

		public AROther()
		{

		}
	}
}
