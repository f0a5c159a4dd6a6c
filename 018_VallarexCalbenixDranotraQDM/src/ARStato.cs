/*
 * Maps one ARStato row for LINQ to SQL, keyed by Cd_ARStato, holding a default flag, a
 * description, paired short and text columns with C and F suffixes, and two optional messages.
 * Only Descrizione and the messages are trimmed; the other members pass values through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "ARStato")]
	public class ARStato
	{
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_ARStato };
			}
		}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_ARStato" };



		private string _Cd_ARStato;
		
		private short _AddNoteC;
		
		private short _AddNoteF;
		
		private string _Clienti;
		
		private bool _DefaultARStato;
		
		private string _Descrizione;
		
		private string _Fornitori;
		
		private string _MessageC;

		private string _MessageF;


		/// <summary>
		/// The key is stored and returned untouched, with no trimming.
		/// </summary>
		[Column(Name = "Cd_ARStato", Storage = "_Cd_ARStato", IsPrimaryKey = true)]
		public string Cd_ARStato
		{
			get
			{
				return this._Cd_ARStato;
			}
			set
			{
				this._Cd_ARStato = value;
			}
		}
		
		/// <summary>
		/// A short column passed through as is; this class enforces no range on it.
		/// </summary>
		[Column(Name = "AddNoteC", Storage = "_AddNoteC")]
		public short AddNoteC
		{
			get
			{
				return this._AddNoteC;
			}
			set
			{
				this._AddNoteC = value;
			}
		}
		
		[Column(Name = "AddNoteF", Storage = "_AddNoteF")]
		public short AddNoteF
		{
			get
			{
				return this._AddNoteF;
			}
			set
			{
				this._AddNoteF = value;
			}
		}
		
		/// <summary>
		/// Clienti and Fornitori are passed through unchanged, so null stays null and trailing
		/// spaces are kept, unlike the trimmed text columns.
		/// </summary>
		[Column(Name = "Clienti", Storage = "_Clienti")]
		public string Clienti
		{
			get
			{
				return this._Clienti;
			}
			set
			{
				this._Clienti = value;
			}
		}
		
		[Column(Name = "DefaultARStato", Storage = "_DefaultARStato")]
		public bool DefaultARStato
		{
			get
			{
				return this._DefaultARStato;
			}
			set
			{
				this._DefaultARStato = value;
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Expects a non-null field; trailing spaces are removed on every read, including
				// values that LINQ to SQL loaded straight into the field.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[Column(Name = "Fornitori", Storage = "_Fornitori")]
		public string Fornitori
		{
			get
			{
				return this._Fornitori;
			}
			set
			{
				this._Fornitori = value;
			}
		}
		
		[Column(Name = "MessageC", Storage = "_MessageC")]
		public string MessageC
		{
			get
			{
				if (this._MessageC == null) return string.Empty;
				return this._MessageC.TrimEnd();
			}
			set
			{
				// Null or empty becomes a stored null that reads back as ""; other text is stored
				// without trailing spaces, so a message made only of spaces becomes "" rather than
				// null.
				this._MessageC = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name = "MessageF", Storage = "_MessageF")]
		public string MessageF
		{
			get
			{
				if (this._MessageF == null) return string.Empty;
				return this._MessageF.TrimEnd();
			}
			set
			{
				this._MessageF = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		public ARStato()
		{

		}
	}
}
