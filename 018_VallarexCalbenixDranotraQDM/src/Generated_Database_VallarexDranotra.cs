/*
 * Maps the database tables VBCassa and VBCassaAC to LINQ to SQL entity classes. Their column
 * attributes point the mapper at private fields, so rows loaded from the database fill those
 * fields directly and never pass through the property setters. The getters and setters then
 * normalise strings in the application: required codes lose trailing spaces, and optional codes
 * turn an empty string into NULL on write and NULL back into an empty string on read. Each
 * VBCassaAC row points to one VBCassa through its Cd_VBCassa code, and VBCassa points to
 * CGCausale, CGConto and MG rows through its own code columns. Both classes give their key column
 * name in a static list and build the current key value into an object array on each read.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// One row per Cd_VBCassa code. Besides its own settings it holds five CGCausale codes, eleven
	/// CGConto codes and one MG code, and each code is paired with an EntityRef association further
	/// down.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCassa")]
	[global::System.Serializable]
	public class VBCassa
	{
		
		/// <summary>
		/// Key storage. It can hold the padded database value, because loading writes here directly
		/// without trimming.
		/// </summary>
		private string _Cd_VBCassa;
		
		/// <summary>
		/// Optional code fields. Null means the column is NULL, and the properties below show that
		/// as an empty string.
		/// </summary>
		private string _Cd_CGCausale_Incasso;
		
		private string _Cd_CGCausale_Omaggio;
		
		private string _Cd_CGCausale_Reso;
		
		private string _Cd_CGCausale_Sostituzione;
		
		private string _Cd_CGCausale_Vendita;
		
		private string _Cd_CGConto_Assegno;
		
		private string _Cd_CGConto_Contanti;
		
		private string _Cd_CGConto_CreditCard;
		
		private string _Cd_CGConto_Iva;
		
		private string _Cd_CGConto_NonIncassato;
		
		private string _Cd_CGConto_OmaggioIva;
		
		private string _Cd_CGConto_OmaggioMerce;
		
		private string _Cd_CGConto_Pos;
		
		private string _Cd_CGConto_Reso;
		
		private string _Cd_CGConto_Ticket;
		
		private string _Cd_CGConto_Vendita;
		
		private string _Cd_MG;
		
		/// <summary>
		/// _Descrizione and the _Ecr_ClassName, _Ecr_InApplication and _Ecr_Module fields are read
		/// through TrimEnd with no null guard, so a NULL stored here makes the getter throw
		/// NullReferenceException.
		/// </summary>
		private string _Descrizione;

		private string _Ecr_ClassName;

		/// <summary>
		/// Ecr_Configuration and NoteVBCassa are the text fields whose properties accept a stored
		/// null.
		/// </summary>
		private string _Ecr_Configuration;

		private string _Ecr_InApplication;

		private string _Ecr_Module;

		private byte _Ecr_Pag_BuonoReso;

		private byte _Ecr_Pag_Pos;

		private byte _Ecr_Pag_Tickets;

		private bool _Ecr_Pag_Zero;
		
		private string _NoteVBCassa;
		
		private int _UltimoNumeroScon;
		
		private bool _UseAccountName;
		
		/// <summary>
		/// These hold the associated rows. When the entity comes from a DataContext with deferred
		/// loading on, the first read of Entity queries the row whose key matches the paired code
		/// field.
		/// </summary>
		private EntityRef<CGCausale> _Ref_CGCausale_Incasso;
		
		private EntityRef<CGCausale> _Ref_CGCausale_Omaggio;
		
		private EntityRef<CGCausale> _Ref_CGCausale_Reso;
		
		private EntityRef<CGCausale> _Ref_CGCausale_Sostituzione;
		
		private EntityRef<CGCausale> _Ref_CGCausale_Vendita;
		
		private EntityRef<CGConto> _Ref_CGConto_Assegno;
		
		private EntityRef<CGConto> _Ref_CGConto_Contanti;
		
		private EntityRef<CGConto> _Ref_CGConto_CreditCard;
		
		private EntityRef<CGConto> _Ref_CGConto_Iva;
		
		private EntityRef<CGConto> _Ref_CGConto_NonIncassato;
		
		private EntityRef<CGConto> _Ref_CGConto_OmaggioIva;
		
		private EntityRef<CGConto> _Ref_CGConto_OmaggioMerce;
		
		private EntityRef<CGConto> _Ref_CGConto_Pos;
		
		private EntityRef<CGConto> _Ref_CGConto_Reso;
		
		private EntityRef<CGConto> _Ref_CGConto_Ticket;
		
		private EntityRef<CGConto> _Ref_CGConto_Vendita;
		
		private EntityRef<MG> _Ref_MG;
		
		/// <summary>
		/// Leaves every field at its default, so string fields start as null. Reading Cd_VBCassa,
		/// Descrizione or the Ecr_ text properties before assigning them throws.
		/// </summary>
		public VBCassa()
		{
			
		}
		
		/// <summary>
		/// Names of the key columns, in the same order as the values PrimaryKey2 returns. It has
		/// one entry because the key is the single Cd_VBCassa column.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>{"Cd_VBCassa"};
		/// <summary>
		/// Builds a new one-element array on every read from the trimmed Cd_VBCassa. For example, a
		/// stored "C01  " yields { "C01" }.
		/// </summary>
		public object[] PrimaryKey2
		{
			get { 
				object[] l_y0;
				l_y0 = new object[1];
				l_y0[0] = this.Cd_VBCassa;
				return l_y0;
			}
		}
		
		/// <summary>
		/// Primary key. Reads and writes trim trailing spaces only, so "  C01  " becomes "  C01". A
		/// null value throws on either side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCassa", Storage="_Cd_VBCassa", IsPrimaryKey=true)]
		public string Cd_VBCassa
		{
			get
			{
                return this._Cd_VBCassa.TrimEnd();
			}
			set
			{
                this._Cd_VBCassa = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Optional foreign key to CGCausale. Setting null or "" stores null, so the column is
		/// written as NULL. Any other value, spaces included, is stored as given, without trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale_Incasso", Storage="_Cd_CGCausale_Incasso")]
		public string Cd_CGCausale_Incasso
		{
			get
			{
				// Turns NULL into "" so callers can compare or concatenate without checking for
				// null.
				if ((this._Cd_CGCausale_Incasso != null))
				{
					return this._Cd_CGCausale_Incasso;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGCausale_Incasso = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Uses the same NULL-to-empty handling as Cd_CGCausale_Incasso. The remaining CGCausale
		/// and CGConto codes and Cd_MG below repeat it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale_Omaggio", Storage="_Cd_CGCausale_Omaggio")]
		public string Cd_CGCausale_Omaggio
		{
			get
			{
				if ((this._Cd_CGCausale_Omaggio != null))
				{
					return this._Cd_CGCausale_Omaggio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGCausale_Omaggio = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale_Reso", Storage="_Cd_CGCausale_Reso")]
		public string Cd_CGCausale_Reso
		{
			get
			{
				if ((this._Cd_CGCausale_Reso != null))
				{
					return this._Cd_CGCausale_Reso;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGCausale_Reso = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale_Sostituzione", Storage="_Cd_CGCausale_Sostituzione")]
		public string Cd_CGCausale_Sostituzione
		{
			get
			{
				if ((this._Cd_CGCausale_Sostituzione != null))
				{
					return this._Cd_CGCausale_Sostituzione;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGCausale_Sostituzione = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGCausale_Vendita", Storage="_Cd_CGCausale_Vendita")]
		public string Cd_CGCausale_Vendita
		{
			get
			{
				if ((this._Cd_CGCausale_Vendita != null))
				{
					return this._Cd_CGCausale_Vendita;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGCausale_Vendita = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// First of the eleven CGConto codes. Unlike the key, these codes are not trimmed on read
		/// or on write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Assegno", Storage="_Cd_CGConto_Assegno")]
		public string Cd_CGConto_Assegno
		{
			get
			{
				if ((this._Cd_CGConto_Assegno != null))
				{
					return this._Cd_CGConto_Assegno;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Assegno = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Contanti", Storage="_Cd_CGConto_Contanti")]
		public string Cd_CGConto_Contanti
		{
			get
			{
				if ((this._Cd_CGConto_Contanti != null))
				{
					return this._Cd_CGConto_Contanti;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Contanti = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_CreditCard", Storage="_Cd_CGConto_CreditCard")]
		public string Cd_CGConto_CreditCard
		{
			get
			{
				if ((this._Cd_CGConto_CreditCard != null))
				{
					return this._Cd_CGConto_CreditCard;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_CreditCard = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Iva", Storage="_Cd_CGConto_Iva")]
		public string Cd_CGConto_Iva
		{
			get
			{
				if ((this._Cd_CGConto_Iva != null))
				{
					return this._Cd_CGConto_Iva;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Iva = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_NonIncassato", Storage="_Cd_CGConto_NonIncassato")]
		public string Cd_CGConto_NonIncassato
		{
			get
			{
				if ((this._Cd_CGConto_NonIncassato != null))
				{
					return this._Cd_CGConto_NonIncassato;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_NonIncassato = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_OmaggioIva", Storage="_Cd_CGConto_OmaggioIva")]
		public string Cd_CGConto_OmaggioIva
		{
			get
			{
				if ((this._Cd_CGConto_OmaggioIva != null))
				{
					return this._Cd_CGConto_OmaggioIva;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_OmaggioIva = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_OmaggioMerce", Storage="_Cd_CGConto_OmaggioMerce")]
		public string Cd_CGConto_OmaggioMerce
		{
			get
			{
				if ((this._Cd_CGConto_OmaggioMerce != null))
				{
					return this._Cd_CGConto_OmaggioMerce;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_OmaggioMerce = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Pos", Storage="_Cd_CGConto_Pos")]
		public string Cd_CGConto_Pos
		{
			get
			{
				if ((this._Cd_CGConto_Pos != null))
				{
					return this._Cd_CGConto_Pos;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Pos = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Reso", Storage="_Cd_CGConto_Reso")]
		public string Cd_CGConto_Reso
		{
			get
			{
				if ((this._Cd_CGConto_Reso != null))
				{
					return this._Cd_CGConto_Reso;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Reso = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Ticket", Storage="_Cd_CGConto_Ticket")]
		public string Cd_CGConto_Ticket
		{
			get
			{
				if ((this._Cd_CGConto_Ticket != null))
				{
					return this._Cd_CGConto_Ticket;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Ticket = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Vendita", Storage="_Cd_CGConto_Vendita")]
		public string Cd_CGConto_Vendita
		{
			get
			{
				if ((this._Cd_CGConto_Vendita != null))
				{
					return this._Cd_CGConto_Vendita;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_CGConto_Vendita = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Code matched by Ref_MG. An empty string is stored as null, as with the codes above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				if ((this._Cd_MG != null))
				{
					return this._Cd_MG;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
                this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Required text, trimmed in both directions with no null handling. Assigning null throws,
		/// and so does reading it on a freshly constructed object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_ClassName", Storage="_Ecr_ClassName")]
		public string Ecr_ClassName
		{
			get
			{
                return this._Ecr_ClassName.TrimEnd();
			}
			set
			{
                this._Ecr_ClassName = value.TrimEnd();
			}
		}

		/// <summary>
		/// Optional text that combines both rules: null or "" is stored as null, and any other
		/// value is trimmed. A value of only spaces is not empty, so "   " is stored as "" rather
		/// than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Configuration", Storage="_Ecr_Configuration")]
		public string Ecr_Configuration
		{
			get
			{
                // A stored null reads as "", so callers never receive null from this property.
                return this._Ecr_Configuration == null ? string.Empty : this._Ecr_Configuration.TrimEnd();
			}
			set
			{
                this._Ecr_Configuration = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_InApplication", Storage="_Ecr_InApplication")]
		public string Ecr_InApplication
		{
			get
			{
                return this._Ecr_InApplication.TrimEnd();
			}
			set
			{
                this._Ecr_InApplication = value.TrimEnd();
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Module", Storage="_Ecr_Module")]
		public string Ecr_Module
		{
			get
			{
                return this._Ecr_Module.TrimEnd();
			}
			set
			{
                this._Ecr_Module = value.TrimEnd();
			}
		}

		/// <summary>
		/// Raw byte column, 0 to 255, passed through unchanged. Ecr_Pag_Pos and Ecr_Pag_Tickets
		/// below behave the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Pag_BuonoReso", Storage="_Ecr_Pag_BuonoReso")]
		public byte Ecr_Pag_BuonoReso
		{
			get
			{
				return this._Ecr_Pag_BuonoReso;
			}
			set
			{
				this._Ecr_Pag_BuonoReso = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Pag_Pos", Storage="_Ecr_Pag_Pos")]
		public byte Ecr_Pag_Pos
		{
			get
			{
				return this._Ecr_Pag_Pos;
			}
			set
			{
				this._Ecr_Pag_Pos = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Pag_Tickets", Storage="_Ecr_Pag_Tickets")]
		public byte Ecr_Pag_Tickets
		{
			get
			{
				return this._Ecr_Pag_Tickets;
			}
			set
			{
				this._Ecr_Pag_Tickets = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ecr_Pag_Zero", Storage="_Ecr_Pag_Zero")]
		public bool Ecr_Pag_Zero
		{
			get
			{
				return this._Ecr_Pag_Zero;
			}
			set
			{
				this._Ecr_Pag_Zero = value;
			}
		}
		
		/// <summary>
		/// Same handling as Ecr_Configuration. For example, "nota  " is stored as "nota", and "" is
		/// stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteVBCassa", Storage="_NoteVBCassa")]
		public string NoteVBCassa
		{
			get
			{
                return this._NoteVBCassa == null ? string.Empty : this._NoteVBCassa.TrimEnd();
			}
			set
			{
                this._NoteVBCassa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Plain int passed through unchanged. Nothing in this class changes it on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UltimoNumeroScon", Storage="_UltimoNumeroScon")]
		public int UltimoNumeroScon
		{
			get
			{
				return this._UltimoNumeroScon;
			}
			set
			{
				this._UltimoNumeroScon = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UseAccountName", Storage="_UseAccountName")]
		public bool UseAccountName
		{
			get
			{
				return this._UseAccountName;
			}
			set
			{
				this._UseAccountName = value;
			}
		}
		
		/// <summary>
		/// Association to the CGCausale whose Cd_CGCausale equals Cd_CGCausale_Incasso.
		/// IsForeignKey marks this row as the side that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Incasso", Storage="_Ref_CGCausale_Incasso", ThisKey="Cd_CGCausale_Incasso", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Incasso
		{
			get
			{
				return this._Ref_CGCausale_Incasso.Entity;
			}
			set
			{
				this._Ref_CGCausale_Incasso.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Omaggio", Storage="_Ref_CGCausale_Omaggio", ThisKey="Cd_CGCausale_Omaggio", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Omaggio
		{
			get
			{
				return this._Ref_CGCausale_Omaggio.Entity;
			}
			set
			{
				this._Ref_CGCausale_Omaggio.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Reso", Storage="_Ref_CGCausale_Reso", ThisKey="Cd_CGCausale_Reso", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Reso
		{
			get
			{
				return this._Ref_CGCausale_Reso.Entity;
			}
			set
			{
				this._Ref_CGCausale_Reso.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Sostituzione", Storage="_Ref_CGCausale_Sostituzione", ThisKey="Cd_CGCausale_Sostituzione", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Sostituzione
		{
			get
			{
				return this._Ref_CGCausale_Sostituzione.Entity;
			}
			set
			{
				this._Ref_CGCausale_Sostituzione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Vendita", Storage="_Ref_CGCausale_Vendita", ThisKey="Cd_CGCausale_Vendita", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale_Vendita
		{
			get
			{
				return this._Ref_CGCausale_Vendita.Entity;
			}
			set
			{
				this._Ref_CGCausale_Vendita.Entity = value;
			}
		}
		
		/// <summary>
		/// First of the CGConto links. Each one matches one of the eleven CGConto code properties
		/// against CGConto.Cd_CGConto, so several links load the same row when their codes are
		/// equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Assegno", Storage="_Ref_CGConto_Assegno", ThisKey="Cd_CGConto_Assegno", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Assegno
		{
			get
			{
				return this._Ref_CGConto_Assegno.Entity;
			}
			set
			{
				this._Ref_CGConto_Assegno.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Contanti", Storage="_Ref_CGConto_Contanti", ThisKey="Cd_CGConto_Contanti", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Contanti
		{
			get
			{
				return this._Ref_CGConto_Contanti.Entity;
			}
			set
			{
				this._Ref_CGConto_Contanti.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_CreditCard", Storage="_Ref_CGConto_CreditCard", ThisKey="Cd_CGConto_CreditCard", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_CreditCard
		{
			get
			{
				return this._Ref_CGConto_CreditCard.Entity;
			}
			set
			{
				this._Ref_CGConto_CreditCard.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Iva", Storage="_Ref_CGConto_Iva", ThisKey="Cd_CGConto_Iva", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Iva
		{
			get
			{
				return this._Ref_CGConto_Iva.Entity;
			}
			set
			{
				this._Ref_CGConto_Iva.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_NonIncassato", Storage="_Ref_CGConto_NonIncassato", ThisKey="Cd_CGConto_NonIncassato", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_NonIncassato
		{
			get
			{
				return this._Ref_CGConto_NonIncassato.Entity;
			}
			set
			{
				this._Ref_CGConto_NonIncassato.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_OmaggioIva", Storage="_Ref_CGConto_OmaggioIva", ThisKey="Cd_CGConto_OmaggioIva", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_OmaggioIva
		{
			get
			{
				return this._Ref_CGConto_OmaggioIva.Entity;
			}
			set
			{
				this._Ref_CGConto_OmaggioIva.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_OmaggioMerce", Storage="_Ref_CGConto_OmaggioMerce", ThisKey="Cd_CGConto_OmaggioMerce", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_OmaggioMerce
		{
			get
			{
				return this._Ref_CGConto_OmaggioMerce.Entity;
			}
			set
			{
				this._Ref_CGConto_OmaggioMerce.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Pos", Storage="_Ref_CGConto_Pos", ThisKey="Cd_CGConto_Pos", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Pos
		{
			get
			{
				return this._Ref_CGConto_Pos.Entity;
			}
			set
			{
				this._Ref_CGConto_Pos.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Reso", Storage="_Ref_CGConto_Reso", ThisKey="Cd_CGConto_Reso", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Reso
		{
			get
			{
				return this._Ref_CGConto_Reso.Entity;
			}
			set
			{
				this._Ref_CGConto_Reso.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Ticket", Storage="_Ref_CGConto_Ticket", ThisKey="Cd_CGConto_Ticket", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Ticket
		{
			get
			{
				return this._Ref_CGConto_Ticket.Entity;
			}
			set
			{
				this._Ref_CGConto_Ticket.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Vendita", Storage="_Ref_CGConto_Vendita", ThisKey="Cd_CGConto_Vendita", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Vendita
		{
			get
			{
				return this._Ref_CGConto_Vendita.Entity;
			}
			set
			{
				this._Ref_CGConto_Vendita.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches Cd_MG on both sides. When Cd_MG is stored as NULL there is no key to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// One row per Id_VBCassaAC, tied to a VBCassa code. It carries paired _A and _C columns for
	/// operator code, date, date-time and amount. On the _C side everything except the amount
	/// allows null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="VBCassaAC")]
	[global::System.Serializable]
	public class VBCassaAC
	{
		
		/// <summary>
		/// Identity value. It stays 0 on a new object until the database assigns it.
		/// </summary>
		private int _Id_VBCassaAC;
		
		private string _Cd_Operatore_A;
		
		private string _Cd_Operatore_C;
		
		private string _Cd_VBCassa;
		
		private System.Nullable<System.DateTime> _Data_A;
		
		private System.Nullable<System.DateTime> _Data_C;
		
		/// <summary>
		/// Not nullable, so an unset value stays at DateTime.MinValue. DataOra_C is nullable
		/// instead.
		/// </summary>
		private System.DateTime _DataOra_A;
		
		private System.Nullable<System.DateTime> _DataOra_C;
		
		/// <summary>
		/// Both amounts are plain decimals and start at 0 on a new object.
		/// </summary>
		private decimal _Importo_A;
		
		private decimal _Importo_C;
		
		private EntityRef<Operatore> _Ref_Operatore_A;
		
		private EntityRef<Operatore> _Ref_Operatore_C;
		
		private EntityRef<VBCassa> _Ref_VBCassa;
		
		/// <summary>
		/// String fields start as null, so Cd_Operatore_A and Cd_VBCassa throw on read until they
		/// are assigned.
		/// </summary>
		public VBCassaAC()
		{
			
		}
		
		/// <summary>
		/// Single key column name, in the order PrimaryKey2 uses.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>{"Id_VBCassaAC"};
		/// <summary>
		/// For a row not yet inserted the identity is still 0, so this returns { 0 } until the
		/// insert is submitted.
		/// </summary>
		public object[] PrimaryKey2
		{
			get { 
				object[] l_y0;
				l_y0 = new object[1];
				l_y0[0] = this.Id_VBCassaAC;
				return l_y0;
			}
		}
		
		/// <summary>
		/// IsDbGenerated means the database assigns the value on insert and LINQ to SQL copies it
		/// back, so anything set here before the insert is not written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBCassaAC", Storage="_Id_VBCassaAC", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_VBCassaAC
		{
			get
			{
				return this._Id_VBCassaAC;
			}
			set
			{
				this._Id_VBCassaAC = value;
			}
		}
		
		/// <summary>
		/// Required operator code, trimmed in both directions. Null throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore_A", Storage="_Cd_Operatore_A")]
		public string Cd_Operatore_A
		{
			get
			{
                return this._Cd_Operatore_A.TrimEnd();
			}
			set
			{
                this._Cd_Operatore_A = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Optional operator code. Null or "" is stored as NULL, other values are trimmed, and a
		/// stored NULL reads as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore_C", Storage="_Cd_Operatore_C")]
		public string Cd_Operatore_C
		{
			get
			{
                return this._Cd_Operatore_C == null ? string.Empty : this._Cd_Operatore_C.TrimEnd();
			}
			set
			{
                this._Cd_Operatore_C = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Required code trimmed in the same way as VBCassa.Cd_VBCassa, the key it references
		/// through Ref_VBCassa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCassa", Storage="_Cd_VBCassa")]
		public string Cd_VBCassa
		{
			get
			{
                return this._Cd_VBCassa.TrimEnd();
			}
			set
			{
                this._Cd_VBCassa = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Data_A and Data_C are filled by the database. LINQ to SQL leaves them out when writing
		/// and reads them back afterwards, so values set in code are not saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data_A", Storage="_Data_A", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> Data_A
		{
			get
			{
				return this._Data_A;
			}
			set
			{
				this._Data_A = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data_C", Storage="_Data_C", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> Data_C
		{
			get
			{
				return this._Data_C;
			}
			set
			{
				this._Data_C = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOra_A", Storage="_DataOra_A")]
		public System.DateTime DataOra_A
		{
			get
			{
				return this._DataOra_A;
			}
			set
			{
				this._DataOra_A = value;
			}
		}
		
		/// <summary>
		/// Null until set. There is no default timestamp on this side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOra_C", Storage="_DataOra_C")]
		public System.Nullable<System.DateTime> DataOra_C
		{
			get
			{
				return this._DataOra_C;
			}
			set
			{
				this._DataOra_C = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_A", Storage="_Importo_A")]
		public decimal Importo_A
		{
			get
			{
				return this._Importo_A;
			}
			set
			{
				this._Importo_A = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Importo_C", Storage="_Importo_C")]
		public decimal Importo_C
		{
			get
			{
				return this._Importo_C;
			}
			set
			{
				this._Importo_C = value;
			}
		}
		
		/// <summary>
		/// Loads the Operatore whose Cd_Operatore equals Cd_Operatore_A.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassaAC_Cd_Operatore_A", Storage="_Ref_Operatore_A", ThisKey="Cd_Operatore_A", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore_A
		{
			get
			{
				return this._Ref_Operatore_A.Entity;
			}
			set
			{
				this._Ref_Operatore_A.Entity = value;
			}
		}
		
		/// <summary>
		/// Loads the Operatore for Cd_Operatore_C. When that code is stored as NULL there is no key
		/// to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassaAC_Cd_Operatore_C", Storage="_Ref_Operatore_C", ThisKey="Cd_Operatore_C", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore_C
		{
			get
			{
				return this._Ref_Operatore_C.Entity;
			}
			set
			{
				this._Ref_Operatore_C.Entity = value;
			}
		}
		
		/// <summary>
		/// Links this row to the VBCassa whose Cd_VBCassa equals this row's Cd_VBCassa.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbCassaAC_Cd_VbCassa", Storage="_Ref_VBCassa", ThisKey="Cd_VBCassa", OtherKey="Cd_VBCassa", IsForeignKey=true)]
		public VBCassa Ref_VBCassa
		{
			get
			{
				return this._Ref_VBCassa.Entity;
			}
			set
			{
				this._Ref_VBCassa.Entity = value;
			}
		}
	}
}
