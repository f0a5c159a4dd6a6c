/*
 * Maps one row of the dbo.VBCassa table to a LINQ to SQL entity that raises change notifications,
 * carries a JSON-serialisable change tracker, and keeps seventeen nullable code columns in step
 * with seventeen association references. Column setters normalise strings, then raise
 * PropertyChanging before and PropertyChanged after each real change. The association setters also
 * write the matching code field and update the reverse collection on the referenced entity. JSON
 * callbacks turn nulls into empty strings before writing and back into nulls after reading, so
 * unset codes survive a round trip. Static FindByPK overloads build key queries, and the
 * ValidateCheck methods mirror the table's CHECK constraints in memory.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;


namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The key is the single column Cd_VBCassa, and IsView=false marks a table, not a view. The
	/// DebuggerDisplay text reads _ChangeTracker.ChangeAction, so it only renders while
	/// _ChangeTracker is non-null; the constructor creates one.
	/// </summary>
	[TableEx(Description = "dbo.VBCassa", PrimaryKeys = "Cd_VBCassa", IsView = false)]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VBCassa")]
	[DebuggerDisplay("VBCassa [{Cd_VBCassa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public class VBCassa : IEntity<VBCassa>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<VBCassa>
	{
	
		/// <summary>
		/// One shared args object with an empty property name goes out on every PropertyChanging.
		/// No allocation happens per change, but listeners are not told which property is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Cache behind Context; it stays null until Context is first read.
		/// </summary>
		private DC context = null;
		
		/// <summary>
		/// Written to JSON under the name "$ChangeTracker", so the tracker travels with the entity.
		/// The public setter lets a deserialiser replace the instance the constructor created.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<VBCassa> _ChangeTracker { get; set; }
		public DC Context 
		{ 
			// Resolves the DataContext through GetDataContext on first read and stores it. If that
			// call returns null, nothing is cached and the next read tries again. Clone does not
			// copy this field, so a clone resolves its own context.
			get { return context ?? (context = this.GetDataContext<VBCassa, DC>()); } 
		}

		#region 1 Extensibility Method Definitions
		#endregion

		#region 2 Entity Events
		#endregion

		#region 3 Events
			/// <summary>
			/// LINQ to SQL change tracking subscribes to PropertyChanging to snapshot original
			/// values before a tracked entity is modified. That is why every setter raises it
			/// before writing its field and never after.
			/// </summary>
			public event PropertyChangingEventHandler PropertyChanging;

			/// <summary>
			/// Sends the shared empty-name args; it does nothing when no handler is attached.
			/// </summary>
			protected virtual void SendPropertyChanging() { if ((this.PropertyChanging != null)) { this.PropertyChanging(this, emptyChangingEventArgs); } }
		
			public event PropertyChangedEventHandler PropertyChanged;

			/// <summary>
			/// Builds new args per call with the name it is given. Column setters pass the column
			/// property name and association setters pass the Ref_ property name.
			/// </summary>
			protected virtual void SendPropertyChanged(String propertyName) { if ((this.PropertyChanged != null)) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
		#endregion

		#region 4A Backing Fields For NOT NULL Columns
			
		/// <summary>
		/// LINQ to SQL reads and writes these backing fields directly through the Storage names in
		/// ColumnAttribute. Values loaded from the database therefore skip the trimming and null
		/// handling done in the setters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_VBCassa;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ecr_ClassName;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ecr_InApplication;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ecr_Module;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Ecr_Pag_BuonoReso;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Ecr_Pag_Pos;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _Ecr_Pag_Tickets;
			
		/// <summary>
		/// Backs Ecr_Pag_Zero; false unless set, matching its DefaultTS.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _Ecr_Pag_Zero;
			
		/// <summary>
		/// Backs UltimoNumeroScon; starts at 0, and no code here bounds its value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _UltimoNumeroScon;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _UseAccountName;
		#endregion
		
		#region 4B Backing Fields For NULL Columns
			
		/// <summary>
		/// Nullable code fields: null means no referenced row. The constructor leaves all of them
		/// null, and OnJsonDeserialized maps "" back to null for each one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGCausale_Incasso;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGCausale_Omaggio;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGCausale_Reso;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGCausale_Sostituzione;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGCausale_Vendita;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Assegno;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Contanti;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_CreditCard;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Iva;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_NonIncassato;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_OmaggioIva;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_OmaggioMerce;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Pos;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Reso;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Ticket;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_CGConto_Vendita;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MG;
			
		/// <summary>
		/// Nullable text column; unlike the not-null strings, it is left null by the constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Ecr_Configuration;
			
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _NoteVBCassa;
			
		/// <summary>
		/// Row version; it stays null until the database supplies one or OnJsonSerializing fills it
		/// for JSON.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		#endregion

		#region 5 Relationship backing fields
			
		/// <summary>
		/// Each EntityRef holds the loaded or assigned referenced entity for one code field. Its
		/// default state has no loaded or assigned value, which is what lets the matching code
		/// setter run without throwing.
		/// </summary>
		private EntityRef<CGCausale> _Ref_CGCausale_Incasso;
			
		private EntityRef<CGCausale> _Ref_CGCausale_Omaggio;
			
		private EntityRef<CGCausale> _Ref_CGCausale_Reso;
			
		private EntityRef<CGCausale> _Ref_CGCausale_Sostituzione;
			
		private EntityRef<CGCausale> _Ref_CGCausale_Vendita;
			
		/// <summary>
		/// First of the eleven CGConto references, each paired with a char(12) code field and a
		/// distinct Set_VBCassa_ collection on CGConto.
		/// </summary>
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
			
		/// <summary>
		/// Pairs with _Cd_MG; its reverse collection on MG is named Set_VBCassa, with no suffix.
		/// </summary>
		private EntityRef<MG> _Ref_MG;


		#endregion

		#region 6 Constructors

			/// <summary>
			/// Gives every not-null column the value named by DefaultTS in its ColumnEx attribute,
			/// so a new entity already passes the in-memory checks on the payment modes. Nullable
			/// columns and Ts stay null.
			/// </summary>
			public VBCassa()
			{
		
						// Created before anything else, so every instance, clones included, starts
						// with its own tracker.
						this._ChangeTracker = new ChangeTracker<VBCassa>();
			
				// Fields are written directly rather than through the setters, so constructing an
				// entity raises no change events.
				this._Cd_VBCassa = String.Empty;
				this._Descrizione = String.Empty;
				this._Ecr_ClassName = String.Empty;
				this._Ecr_InApplication = String.Empty;
				this._Ecr_Module = String.Empty;
				// 1 is the smallest value that passes the ">0" checks on the three payment modes;
				// a 0 here would make ValidateChecks_All return false.
				this._Ecr_Pag_BuonoReso = 1;
				this._Ecr_Pag_Pos = 1;
				this._Ecr_Pag_Tickets = 1;
				// Matches the DefaultTS "false" of the bit column.
				this._Ecr_Pag_Zero = false;
				this._UltimoNumeroScon = 0;
				this._UseAccountName = false;
				
						// default(EntityRef) has HasLoadedOrAssignedValue false. The code
						// properties can therefore be set freely until a reference is loaded or
						// assigned.
						this._Ref_CGCausale_Incasso = default(EntityRef<CGCausale>);
						this._Ref_CGCausale_Omaggio = default(EntityRef<CGCausale>);
						this._Ref_CGCausale_Reso = default(EntityRef<CGCausale>);
						this._Ref_CGCausale_Sostituzione = default(EntityRef<CGCausale>);
						this._Ref_CGCausale_Vendita = default(EntityRef<CGCausale>);
						this._Ref_CGConto_Assegno = default(EntityRef<CGConto>);
						this._Ref_CGConto_Contanti = default(EntityRef<CGConto>);
						this._Ref_CGConto_CreditCard = default(EntityRef<CGConto>);
						this._Ref_CGConto_Iva = default(EntityRef<CGConto>);
						this._Ref_CGConto_NonIncassato = default(EntityRef<CGConto>);
						this._Ref_CGConto_OmaggioIva = default(EntityRef<CGConto>);
						this._Ref_CGConto_OmaggioMerce = default(EntityRef<CGConto>);
						this._Ref_CGConto_Pos = default(EntityRef<CGConto>);
						this._Ref_CGConto_Reso = default(EntityRef<CGConto>);
						this._Ref_CGConto_Ticket = default(EntityRef<CGConto>);
						this._Ref_CGConto_Vendita = default(EntityRef<CGConto>);
						this._Ref_MG = default(EntityRef<MG>);
			}
			
		#endregion
		
		#region 7 JSON    
		
			/// <summary>
			/// Both Json.NET and the DataContract serializer call methods marked OnSerializing
			/// before writing. This one edits the live fields in place, bypassing the setters, so
			/// no change events fire and the entity keeps the normalised values afterwards.
			/// </summary>
			[OnSerializing]
			public void OnJsonSerializing(StreamingContext context)
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo e quindi utilizziamo .TrimEnd(new char[] {}) per trimmare correttamente
				this._Cd_VBCassa = this._Cd_VBCassa.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				// Null codes become "" so the JSON carries a string rather than null.
				// OnJsonDeserialized turns "" back into null, so null goes out as "" and comes
				// back as null. Non-null codes pass through untouched and untrimmed.
				this._Cd_CGCausale_Incasso = this._Cd_CGCausale_Incasso ?? string.Empty;
				this._Cd_CGCausale_Omaggio = this._Cd_CGCausale_Omaggio ?? string.Empty;
				this._Cd_CGCausale_Reso = this._Cd_CGCausale_Reso ?? string.Empty;
				this._Cd_CGCausale_Sostituzione = this._Cd_CGCausale_Sostituzione ?? string.Empty;
				this._Cd_CGCausale_Vendita = this._Cd_CGCausale_Vendita ?? string.Empty;
				this._Cd_CGConto_Assegno = this._Cd_CGConto_Assegno ?? string.Empty;
				this._Cd_CGConto_Contanti = this._Cd_CGConto_Contanti ?? string.Empty;
				this._Cd_CGConto_CreditCard = this._Cd_CGConto_CreditCard ?? string.Empty;
				this._Cd_CGConto_Iva = this._Cd_CGConto_Iva ?? string.Empty;
				this._Cd_CGConto_NonIncassato = this._Cd_CGConto_NonIncassato ?? string.Empty;
				this._Cd_CGConto_OmaggioIva = this._Cd_CGConto_OmaggioIva ?? string.Empty;
				this._Cd_CGConto_OmaggioMerce = this._Cd_CGConto_OmaggioMerce ?? string.Empty;
				this._Cd_CGConto_Pos = this._Cd_CGConto_Pos ?? string.Empty;
				this._Cd_CGConto_Reso = this._Cd_CGConto_Reso ?? string.Empty;
				this._Cd_CGConto_Ticket = this._Cd_CGConto_Ticket ?? string.Empty;
				this._Cd_CGConto_Vendita = this._Cd_CGConto_Vendita ?? string.Empty;
				this._Cd_MG = this._Cd_MG ?? string.Empty;
				// Free-text columns are trimmed at the end, and the ?? catches a null result, so
				// each of them is written as a string.
				this._Descrizione = this._Descrizione.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				this._Ecr_ClassName = this._Ecr_ClassName.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				// Ecr_Configuration is a nullable text column, yet it is written as "" when unset;
				// the deserialising callback restores null.
				this._Ecr_Configuration = this._Ecr_Configuration.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				this._Ecr_InApplication = this._Ecr_InApplication.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				this._Ecr_Module = this._Ecr_Module.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				this._NoteVBCassa = this._NoteVBCassa.NullSafeTrimEnd(new char[] {}) ?? string.Empty;
				// A missing version becomes an eight-byte array, the Length in Ts's ColumnEx,
				// through the implicit byte[] to Binary conversion, so the JSON always holds a Ts
				// value.
				this._Ts = this._Ts ?? new byte[8];
			}

			[OnSerialized]
			public void OnJsonSerialized(StreamingContext context)
			{
			}

			[OnDeserializing]
			public void OnJsonDeserializing(StreamingContext context)
			{
			}
			
			/// <summary>
			/// Runs once every member has been read. Trimming of the seven text columns comes first
			/// and "" to null mapping second. Any value that trimming reduces to "" is therefore
			/// also turned into null for the nullable columns.
			/// </summary>
			[OnDeserialized]
			public void OnJsonDeserialized(StreamingContext context)
			{
				// Rimuove gli spazi a destra (perché la serializzazione .JSON prevede implicitamente un Trim per eliminarli; una stringa vuota della lunghezza corretta è 
				// quindi erroneamente deserializzata come string.Empty, che una volta salvata nel datamodel-context / DB viene correttamente gestita come un campo non 
				// valorizzato che ha come valore alcuni spazi...
				this._Cd_VBCassa = this._Cd_VBCassa.NullSafeTrimEnd(new char[] {});
				// Descrizione, Ecr_ClassName, Ecr_InApplication and Ecr_Module are not-null
				// columns, so they are trimmed here but are not on the list set back to null
				// below.
				this._Descrizione = this._Descrizione.NullSafeTrimEnd(new char[] {});
				this._Ecr_ClassName = this._Ecr_ClassName.NullSafeTrimEnd(new char[] {});
				this._Ecr_Configuration = this._Ecr_Configuration.NullSafeTrimEnd(new char[] {});
				this._Ecr_InApplication = this._Ecr_InApplication.NullSafeTrimEnd(new char[] {});
				this._Ecr_Module = this._Ecr_Module.NullSafeTrimEnd(new char[] {});
				this._NoteVBCassa = this._NoteVBCassa.NullSafeTrimEnd(new char[] {});
	
				/* Sostituisco i valori di default con valori null 'classici'
				 * Se i modelli dati non sono stati creati con LinqBuilder i campi senza '_UC sfx o eq=' nei campi 'Extended Properties' potrebbero non avere un valore iniziale
				 * se nessuno ha impostato string.Empty come default; questo perché SqlMetal genera delle cose che in alcuni casi che non funzionano. */
				if (this._Cd_CGCausale_Incasso == string.Empty) { this._Cd_CGCausale_Incasso = null; }
				// One line per nullable code; each pairs with the matching ?? string.Empty in
				// OnJsonSerializing, so the two lists must stay in step when a column is added.
				if (this._Cd_CGCausale_Omaggio == string.Empty) { this._Cd_CGCausale_Omaggio = null; }
				if (this._Cd_CGCausale_Reso == string.Empty) { this._Cd_CGCausale_Reso = null; }
				if (this._Cd_CGCausale_Sostituzione == string.Empty) { this._Cd_CGCausale_Sostituzione = null; }
				if (this._Cd_CGCausale_Vendita == string.Empty) { this._Cd_CGCausale_Vendita = null; }
				if (this._Cd_CGConto_Assegno == string.Empty) { this._Cd_CGConto_Assegno = null; }
				if (this._Cd_CGConto_Contanti == string.Empty) { this._Cd_CGConto_Contanti = null; }
				if (this._Cd_CGConto_CreditCard == string.Empty) { this._Cd_CGConto_CreditCard = null; }
				if (this._Cd_CGConto_Iva == string.Empty) { this._Cd_CGConto_Iva = null; }
				if (this._Cd_CGConto_NonIncassato == string.Empty) { this._Cd_CGConto_NonIncassato = null; }
				if (this._Cd_CGConto_OmaggioIva == string.Empty) { this._Cd_CGConto_OmaggioIva = null; }
				if (this._Cd_CGConto_OmaggioMerce == string.Empty) { this._Cd_CGConto_OmaggioMerce = null; }
				if (this._Cd_CGConto_Pos == string.Empty) { this._Cd_CGConto_Pos = null; }
				if (this._Cd_CGConto_Reso == string.Empty) { this._Cd_CGConto_Reso = null; }
				if (this._Cd_CGConto_Ticket == string.Empty) { this._Cd_CGConto_Ticket = null; }
				if (this._Cd_CGConto_Vendita == string.Empty) { this._Cd_CGConto_Vendita = null; }
				if (this._Cd_MG == string.Empty) { this._Cd_MG = null; }
				// The two text columns follow the same rule as the codes, so a note or
				// configuration set to "" before serialising comes back as null.
				if (this._Ecr_Configuration == string.Empty) { this._Ecr_Configuration = null; }
				if (this._NoteVBCassa == string.Empty) { this._NoteVBCassa = null; }
			}    
        #endregion

		#region 8 Partial pks
		/// <summary>
		/// Key holder: it can be built from a string or from an object array such as PK2, and it
		/// can render a dynamic where clause for its key.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// Public field with no normalisation; unlike the entity's Cd_VBCassa setter, null or
			/// trailing spaces are kept as given.
			/// </summary>
			public String Cd_VBCassa;
			
			/// <summary>
			/// Stores the key as passed, with no trimming.
			/// </summary>
			public PK(String Cd_VBCassa)
			{
				this.Cd_VBCassa = Cd_VBCassa;
			}
	
			/// <summary>
			/// Takes only the first element and casts it to String. An empty array throws
			/// IndexOutOfRangeException, a non-string element throws InvalidCastException, and any
			/// extra elements are ignored.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_VBCassa = (String)pk[0];
			}
	
			/// <summary>
			/// Renders the key clause with the value passed through ToDLinq. When extraFilter is
			/// null, empty or whitespace, only the key clause is returned. Otherwise both parts are
			/// wrapped in parentheses and joined with &amp;&amp;, so an extraFilter containing ||
			/// cannot widen the match beyond the key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{						
				var pkWhere = "Cd_VBCassa = " + this.Cd_VBCassa.ToDLinq();
	   			return extraFilter.IsNullOrWhiteSpace() ? pkWhere : ("({0}) && ({1})").Merge(pkWhere, extraFilter); 
			}
	
			/// <summary>
			/// Returns the raw key text, with no type prefix, unlike the entity's ToString.
			/// </summary>
			public override string ToString()
			{
		        return Cd_VBCassa.ToString();
			}
			
			// 1.106:
			private static List<string> columns = new List<string>() { "Cd_VBCassa"  };
			/// <summary>
			/// Returns the same static list on every call, and PKList1 and PKList2 return it too.
			/// Adding or removing entries through any of them changes the list for every caller.
			/// </summary>
			public static List<string> Columns 
			{ 
				get { return columns; } 
			}
			// 1.106^
		}
		#endregion

		#region 9 Propriety Definition Events Post & Pre

			#region Events declaration
			
			// 1.101:
			public static List<string> PKList1 { get { return PK.Columns; } }
			/// <summary>
			/// Instance counterpart of the static PKList1; both return PK.Columns.
			/// </summary>
			public List<string> PKList2 { get { return PK.Columns; } }
			/// <summary>
			/// Builds a new boxed PK on each read from the current, already normalised Cd_VBCassa.
			/// </summary>
			public object PK0 { get { return new PK(Cd_VBCassa); } }
			/// <summary>
			/// Same as PK0 but typed, for the FindByPK(DC, PK) overloads.
			/// </summary>
			public PK PK1 { get { return new PK(Cd_VBCassa); } }
			/// <summary>
			/// Array form whose single string element is what PK(object[]) and the object[]
			/// overloads expect.
			/// </summary>
			public object[] PK2 { get { return new object[] { Cd_VBCassa }; } }
			// 1.101^
			#region "Metodo findByPK"
			private static IQueryable<VBCassa> findByPK(DC dc, string Cd_VBCassa)
			{
				// Base query for every lookup: equality on the key against the context's VBCassa
				// table. Nothing runs until it is enumerated.
				return dc.VBCassa.Where(e => e.Cd_VBCassa == Cd_VBCassa);
			}
			/// SELECT * FROM x WHERE pk=<pk>; (ritorna l'entity)
			public static VBCassa FindByPK(DC dc, string Cd_VBCassa, string extraWhere = null)
			{
				// The query stays deferred while the optional filter is added.
				var query = findByPK(dc, Cd_VBCassa);
				// extraWhere is a Dynamic LINQ string applied after the key filter. Only null
				// skips it; unlike PK.ToDLinqWhere, an empty or whitespace string is passed on.
				if (extraWhere != null) query = query.Where(extraWhere);
				// The key is unique, so at most one row matches. The result is null when no row
				// has the key or when extraWhere rules that row out.
				return query.FirstOrDefault();
			}
			/// <summary>
			/// Unpacks the key from pk, so pk must not be null.
			/// </summary>
			public static VBCassa FindByPK(DC dc, PK pk, string extraWhere = null)
			{
				return FindByPK(dc, pk.Cd_VBCassa, extraWhere);
			}
			/// <summary>
			/// Goes through PK(object[]), so the first element must be a string.
			/// </summary>
			public static VBCassa FindByPK(DC dc, object[] pk, string extraWhere = null)
			{
				return FindByPK(dc, new PK(pk), extraWhere);
			}
			
			/// SELECT <projection> FROM x WHERE pk=<pk> [and <extraWhere>] or NULL (ritorna il primo record della projection) 
			public static object FindByPK(DC dc, string projection, string Cd_VBCassa, string extraWhere = null)
			{
				// Held as a non-generic IQueryable because the dynamic Select below produces an
				// element type that only exists at run time.
				IQueryable query = findByPK(dc, Cd_VBCassa);
				// Where runs before Select, so extraWhere is parsed against the entity and may
				// use any of its names, whether or not the projection includes them. For example,
				// projection "Descrizione" with extraWhere "Ecr_Pag_Pos > 1" works, though
				// Ecr_Pag_Pos is not a member of the projected object.
				if(extraWhere != null) query = query.Where(extraWhere);
				// The projection is wrapped as a dynamic "new(...)", so "Descrizione, Ecr_Pag_Pos"
				// becomes "new(Descrizione, Ecr_Pag_Pos)", an object with just those members. With
				// a null projection the query still returns whole VBCassa entities.
				if(projection != null) query = query.Select("new(" + projection + ")");
				// Utilizziamo ToList() per fare in modo che al chiamante venga ritornato un object e non un IQueryable<object>
				var result = ((IEnumerable<object>)query).ToList();
				// Returns the first element, or null when the query is empty.
				return (result.Count != 0) ? result[0] : null;
			}
			/// <summary>
			/// PK overload; same rules as the string-key version.
			/// </summary>
			public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			{
				return FindByPK(dc, projection, pk.Cd_VBCassa, extraWhere);
			}
			/// <summary>
			/// Array overload; the first element must be the string key.
			/// </summary>
			public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			{	
				return FindByPK(dc, projection, new PK(pks), extraWhere);
			}
			
			/// SELECT <projection> FROM x WHERE pk=<pk> [and <extraWhere>] (ritorna un DbDataReader)
			public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_VBCassa, string extraWhere = null)
			{
				// Builds the same query as the projection overload of FindByPK, but does not
				// materialise it.
				IQueryable query = findByPK(dc, Cd_VBCassa);
				if(extraWhere != null) query = query.Where(extraWhere);
				if(projection != null) query = query.Select("new(" + projection + ")");
				// GetCommand turns the query into a DbCommand without running it, and
				// ExecuteReader runs it. Rows come back as raw columns rather than entities, and
				// the caller owns the returned reader and must dispose it.
				return dc.GetCommand(query).ExecuteReader();
			}
			/// <summary>
			/// PK overload of FindByPK1.
			/// </summary>
			public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			{
				return FindByPK1(dc, projection, pk.Cd_VBCassa, extraWhere);
			}
			/// <summary>
			/// Array form of FindByPK1; it goes through PK(object[]), so the first element must be
			/// the string key.
			/// </summary>
			public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK1(dc, projection, new PK(pks), extraWhere);
			}
			#endregion
			#endregion
			#endregion 
		
		#region 10 Partial metodi    
		#endregion
		#region 11 Metodi Queryable di attach dell'entity
			/// <summary>
			/// Attaches this entity to the given context for saving.
			/// </summary>
			public void AttachToContext(DC dc)
			{
				// The guard runs before AttachEntity, so nothing is attached when it throws.
				if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
				dc.AttachEntity(this);
			}
		#endregion
		#region 12 Metodi di copia dell'entity
			/// <summary>
			/// Copies all thirty-one column fields, key and Ts included, into a new instance. The
			/// association references, cached context and change tracker are not copied: the clone
			/// gets a fresh tracker from the constructor and has the same key as the source.
			/// </summary>
			public VBCassa Clone()
			{
				// The object initializer runs after the constructor and writes fields, not
				// properties, so defaults are overwritten and no change events or foreign-key
				// checks fire.
				return new VBCassa()
				{
					
					_Cd_VBCassa = this._Cd_VBCassa,
					_Cd_CGCausale_Incasso = this._Cd_CGCausale_Incasso,
					_Cd_CGCausale_Omaggio = this._Cd_CGCausale_Omaggio,
					_Cd_CGCausale_Reso = this._Cd_CGCausale_Reso,
					_Cd_CGCausale_Sostituzione = this._Cd_CGCausale_Sostituzione,
					_Cd_CGCausale_Vendita = this._Cd_CGCausale_Vendita,
					_Cd_CGConto_Assegno = this._Cd_CGConto_Assegno,
					_Cd_CGConto_Contanti = this._Cd_CGConto_Contanti,
					_Cd_CGConto_CreditCard = this._Cd_CGConto_CreditCard,
					_Cd_CGConto_Iva = this._Cd_CGConto_Iva,
					_Cd_CGConto_NonIncassato = this._Cd_CGConto_NonIncassato,
					_Cd_CGConto_OmaggioIva = this._Cd_CGConto_OmaggioIva,
					_Cd_CGConto_OmaggioMerce = this._Cd_CGConto_OmaggioMerce,
					_Cd_CGConto_Pos = this._Cd_CGConto_Pos,
					_Cd_CGConto_Reso = this._Cd_CGConto_Reso,
					_Cd_CGConto_Ticket = this._Cd_CGConto_Ticket,
					_Cd_CGConto_Vendita = this._Cd_CGConto_Vendita,
					_Cd_MG = this._Cd_MG,
					_Descrizione = this._Descrizione,
					_Ecr_ClassName = this._Ecr_ClassName,
					_Ecr_Configuration = this._Ecr_Configuration,
					_Ecr_InApplication = this._Ecr_InApplication,
					_Ecr_Module = this._Ecr_Module,
					_Ecr_Pag_BuonoReso = this._Ecr_Pag_BuonoReso,
					_Ecr_Pag_Pos = this._Ecr_Pag_Pos,
					_Ecr_Pag_Tickets = this._Ecr_Pag_Tickets,
					_Ecr_Pag_Zero = this._Ecr_Pag_Zero,
					_NoteVBCassa = this._NoteVBCassa,
					_UltimoNumeroScon = this._UltimoNumeroScon,
					_UseAccountName = this._UseAccountName,
					_Ts = this._Ts
				};
			}
		#endregion
		#region Metodi di overrides del class builder
        /// <summary>
        /// Shows only the key: key "C1" gives "VBCassa(Cd_VBCassa: C1)", and a null field formats
        /// as an empty value.
        /// </summary>
        public override string ToString() 
        {
            return string.Format("VBCassa(Cd_VBCassa: {0})", 
                this._Cd_VBCassa);
        }
		#endregion

		#region 22 Columns
				
		/// <summary>
		/// Primary key, varchar(20) not null. The database check forbids an empty key;
		/// ValidateCheck_CK_VbCassa_Cd_VbCassa mirrors that check in memory.
		/// </summary>
		[ColumnEx(Length=20, CheckName="CK_VbCassa_Cd_VbCassa", CheckExpr="([Cd_VbCassa]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBCassa", DbType="varchar(20) Not Null", CanBeNull= false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VBCassa
		{
			get
			{
				// Never returns null, even if the field was left null by a deserialiser.
				return this._Cd_VBCassa ?? string.Empty;
			}
			set
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo (ad es. SCAD_UC char(1) ritorna 'D')
				value = value ?? string.Empty;
				// TrimEnd with an empty array removes trailing white space, the same as calling it
				// with no arguments. "CASSA01  " becomes "CASSA01", while leading spaces are kept.
				value = value.TrimEnd(new char[] {});
				
				// The comparison runs after normalising and is ordinal, so a value that differs
				// only in trailing spaces raises no events, while a change of case does.
				if ((this._Cd_VBCassa != value)) 
				{
					// Raised before the write so the change tracker can record the old key.
					this.SendPropertyChanging();
					this._Cd_VBCassa = value;
					this.SendPropertyChanged("Cd_VBCassa");
				}
			}
		}

		/// <summary>
		/// Nullable char(3) code pointing to CGCausale.Cd_CGCausale. This setter neither trims nor
		/// coerces, so null and "" are stored as given, and "" stays distinct from null.
		/// </summary>
		[ColumnEx(Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Incasso", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Incasso
		{
			get
			{
				return this._Cd_CGCausale_Incasso;
			}
			set
			{
				// The equality test comes first, so assigning the current value is a no-op even
				// when the reference is loaded.
				if ((this._Cd_CGCausale_Incasso != value)) 
				{
					// Once the reference has been loaded or assigned, the code must change through
					// Ref_CGCausale_Incasso. After a CGCausale is assigned, setting a different
					// code throws ForeignKeyReferenceAlreadyHasValueException, while setting the
					// same code does nothing.
					if (this._Ref_CGCausale_Incasso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Change events are raised only after the reference check passes, so a
					// rejected change leaves no trace in the tracker.
					this.SendPropertyChanging();
					this._Cd_CGCausale_Incasso = value;
					this.SendPropertyChanged("Cd_CGCausale_Incasso");
				}
			}
		}

		/// <summary>
		/// Same rules as Cd_CGCausale_Incasso, guarded by _Ref_CGCausale_Omaggio.
		/// </summary>
		[ColumnEx(Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Omaggio", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Omaggio
		{
			get
			{
				return this._Cd_CGCausale_Omaggio;
			}
			set
			{
				if ((this._Cd_CGCausale_Omaggio != value)) 
				{
					if (this._Ref_CGCausale_Omaggio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGCausale_Omaggio = value;
					this.SendPropertyChanged("Cd_CGCausale_Omaggio");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGCausale_Reso, which is separate from the CGConto reference
		/// of the same suffix.
		/// </summary>
		[ColumnEx(Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Reso", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Reso
		{
			get
			{
				return this._Cd_CGCausale_Reso;
			}
			set
			{
				if ((this._Cd_CGCausale_Reso != value)) 
				{
					if (this._Ref_CGCausale_Reso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGCausale_Reso = value;
					this.SendPropertyChanged("Cd_CGCausale_Reso");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGCausale_Sostituzione.
		/// </summary>
		[ColumnEx(Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Sostituzione", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Sostituzione
		{
			get
			{
				return this._Cd_CGCausale_Sostituzione;
			}
			set
			{
				if ((this._Cd_CGCausale_Sostituzione != value)) 
				{
					if (this._Ref_CGCausale_Sostituzione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGCausale_Sostituzione = value;
					this.SendPropertyChanged("Cd_CGCausale_Sostituzione");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGCausale_Vendita.
		/// </summary>
		[ColumnEx(Length=3, VEName="CGCausale", VEOtherKey="Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale_Vendita", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale_Vendita
		{
			get
			{
				return this._Cd_CGCausale_Vendita;
			}
			set
			{
				if ((this._Cd_CGCausale_Vendita != value)) 
				{
					if (this._Ref_CGCausale_Vendita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGCausale_Vendita = value;
					this.SendPropertyChanged("Cd_CGCausale_Vendita");
				}
			}
		}

		/// <summary>
		/// Nullable char(12) code pointing to CGConto.Cd_CGConto. SQL Server pads char values to
		/// their declared length, and this setter does not trim, so codes read back can carry
		/// trailing spaces that a plain string comparison will see.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Assegno", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Assegno
		{
			get
			{
				return this._Cd_CGConto_Assegno;
			}
			set
			{
				if ((this._Cd_CGConto_Assegno != value)) 
				{
					// Throws once Ref_CGConto_Assegno has a loaded or assigned value; change the
					// account through the reference instead.
					if (this._Ref_CGConto_Assegno.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Assegno = value;
					this.SendPropertyChanged("Cd_CGConto_Assegno");
				}
			}
		}

		/// <summary>
		/// Same rules as Cd_CGConto_Assegno, guarded by _Ref_CGConto_Contanti.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Contanti", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Contanti
		{
			get
			{
				return this._Cd_CGConto_Contanti;
			}
			set
			{
				if ((this._Cd_CGConto_Contanti != value)) 
				{
					if (this._Ref_CGConto_Contanti.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Contanti = value;
					this.SendPropertyChanged("Cd_CGConto_Contanti");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_CreditCard.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_CreditCard", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_CreditCard
		{
			get
			{
				return this._Cd_CGConto_CreditCard;
			}
			set
			{
				if ((this._Cd_CGConto_CreditCard != value)) 
				{
					if (this._Ref_CGConto_CreditCard.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_CreditCard = value;
					this.SendPropertyChanged("Cd_CGConto_CreditCard");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_Iva.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Iva", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Iva
		{
			get
			{
				return this._Cd_CGConto_Iva;
			}
			set
			{
				if ((this._Cd_CGConto_Iva != value)) 
				{
					if (this._Ref_CGConto_Iva.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Iva = value;
					this.SendPropertyChanged("Cd_CGConto_Iva");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_NonIncassato.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_NonIncassato", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_NonIncassato
		{
			get
			{
				return this._Cd_CGConto_NonIncassato;
			}
			set
			{
				if ((this._Cd_CGConto_NonIncassato != value)) 
				{
					if (this._Ref_CGConto_NonIncassato.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_NonIncassato = value;
					this.SendPropertyChanged("Cd_CGConto_NonIncassato");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_OmaggioIva.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_OmaggioIva", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_OmaggioIva
		{
			get
			{
				return this._Cd_CGConto_OmaggioIva;
			}
			set
			{
				if ((this._Cd_CGConto_OmaggioIva != value)) 
				{
					if (this._Ref_CGConto_OmaggioIva.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_OmaggioIva = value;
					this.SendPropertyChanged("Cd_CGConto_OmaggioIva");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_OmaggioMerce.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_OmaggioMerce", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_OmaggioMerce
		{
			get
			{
				return this._Cd_CGConto_OmaggioMerce;
			}
			set
			{
				if ((this._Cd_CGConto_OmaggioMerce != value)) 
				{
					if (this._Ref_CGConto_OmaggioMerce.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_OmaggioMerce = value;
					this.SendPropertyChanged("Cd_CGConto_OmaggioMerce");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_Pos.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Pos", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Pos
		{
			get
			{
				return this._Cd_CGConto_Pos;
			}
			set
			{
				if ((this._Cd_CGConto_Pos != value)) 
				{
					if (this._Ref_CGConto_Pos.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Pos = value;
					this.SendPropertyChanged("Cd_CGConto_Pos");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_Reso, which is separate from the CGCausale reference
		/// of the same suffix.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Reso", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Reso
		{
			get
			{
				return this._Cd_CGConto_Reso;
			}
			set
			{
				if ((this._Cd_CGConto_Reso != value)) 
				{
					if (this._Ref_CGConto_Reso.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Reso = value;
					this.SendPropertyChanged("Cd_CGConto_Reso");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_Ticket.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Ticket", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Ticket
		{
			get
			{
				return this._Cd_CGConto_Ticket;
			}
			set
			{
				if ((this._Cd_CGConto_Ticket != value)) 
				{
					if (this._Ref_CGConto_Ticket.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Ticket = value;
					this.SendPropertyChanged("Cd_CGConto_Ticket");
				}
			}
		}

		/// <summary>
		/// Same rules, guarded by _Ref_CGConto_Vendita.
		/// </summary>
		[ColumnEx(Length=12, VEName="CGConto", VEOtherKey="Cd_CGConto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Vendita", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Vendita
		{
			get
			{
				return this._Cd_CGConto_Vendita;
			}
			set
			{
				if ((this._Cd_CGConto_Vendita != value)) 
				{
					if (this._Ref_CGConto_Vendita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Vendita = value;
					this.SendPropertyChanged("Cd_CGConto_Vendita");
				}
			}
		}

		/// <summary>
		/// Nullable char(5) code pointing to MG.Cd_MG. The database check compares the value with
		/// its upper-case form under a case-sensitive collation, so "mg01" is rejected. A NULL
		/// passes, since a CHECK that evaluates to unknown is accepted.
		/// </summary>
		[ColumnEx(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_VBCassa_Cd_MG", CheckExpr="([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MG", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG
		{
			get
			{
				return this._Cd_MG;
			}
			set
			{
				if ((this._Cd_MG != value)) 
				{
					// Throws once Ref_MG is loaded or assigned.
					if (this._Ref_MG.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}

		/// <summary>
		/// Not-null varchar(50), defaulting to "". The setter does not check length, so the
		/// 50-character limit is only enforced by the column.
		/// </summary>
		[ColumnEx(Length=50, DefaultTS = @"""""")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo (ad es. SCAD_UC char(1) ritorna 'D')
				value = value ?? string.Empty;
				value = value.TrimEnd(new char[] {});
				
				// Compared after null-to-"" and trimming, so null and "" count as the same value
				// here.
				if ((this._Descrizione != value)) 
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Same normalisation as Descrizione, with the same 50-character column limit.
		/// </summary>
		[ColumnEx(Length=50, DefaultTS = @"""""")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_ClassName", DbType="varchar(50) Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ecr_ClassName
		{
			get
			{
				return this._Ecr_ClassName ?? string.Empty;
			}
			set
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo (ad es. SCAD_UC char(1) ritorna 'D')
				value = value ?? string.Empty;
				value = value.TrimEnd(new char[] {});
				
				if ((this._Ecr_ClassName != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_ClassName = value;
					this.SendPropertyChanged("Ecr_ClassName");
				}
			}
		}

		/// <summary>
		/// Nullable text column. There is no ?? step here, unlike the not-null string setters, so
		/// the value goes through NullSafeTrimEnd alone.
		/// </summary>
		[ColumnEx(Length=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Configuration", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ecr_Configuration
		{
			get
			{
				return this._Ecr_Configuration;
			}
			set
			{
				value = value.NullSafeTrimEnd(new char[] {});
				
				// Compared after trimming, so trailing-space-only differences raise no events.
				if ((this._Ecr_Configuration != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Configuration = value;
					this.SendPropertyChanged("Ecr_Configuration");
				}
			}
		}

		/// <summary>
		/// Not-null varchar(200), normalised like Descrizione.
		/// </summary>
		[ColumnEx(Length=200, DefaultTS = @"""""")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_InApplication", DbType="varchar(200) Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ecr_InApplication
		{
			get
			{
				return this._Ecr_InApplication ?? string.Empty;
			}
			set
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo (ad es. SCAD_UC char(1) ritorna 'D')
				value = value ?? string.Empty;
				value = value.TrimEnd(new char[] {});
				
				if ((this._Ecr_InApplication != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_InApplication = value;
					this.SendPropertyChanged("Ecr_InApplication");
				}
			}
		}

		/// <summary>
		/// Same as Ecr_InApplication: not-null varchar(200), with null turned into "" and trailing
		/// spaces trimmed.
		/// </summary>
		[ColumnEx(Length=200, DefaultTS = @"""""")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Module", DbType="varchar(200) Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Ecr_Module
		{
			get
			{
				return this._Ecr_Module ?? string.Empty;
			}
			set
			{
				//In certi casi .NET ritorna nelle stringhe più caratteri di quelli previsti dalla lunghezza del campo (ad es. SCAD_UC char(1) ritorna 'D')
				value = value ?? string.Empty;
				value = value.TrimEnd(new char[] {});
				
				if ((this._Ecr_Module != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Module = value;
					this.SendPropertyChanged("Ecr_Module");
				}
			}
		}

		/// <summary>
		/// Payment routing code for returns, stored as tinyint (0 to 255). The check requires a
		/// value above 0. Following the Description, 1 to 3 pick cash, cheque or card, and a value
		/// such as 5 routes to totalizer 5.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS = @"1", Description=@"Come gestisce l'ECR i pagamenti Buono Reso?  1 - Li registra come pagamenti in Contante  2 - Li registra come pagamenti con Assegni  3 - Li registra come pagamenti con Carta di Credito  >3 Li manda al totalizzatore n (n è il valore del campo)", CheckName="CK_VBCassa_ECR_Pag_BuonoReso", CheckExpr="([ECR_Pag_BuonoReso]>(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Pag_BuonoReso", DbType="tinyint Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Ecr_Pag_BuonoReso
		{
			get
			{
				return this._Ecr_Pag_BuonoReso;
			}
			set
			{
				// Accepts any byte, 0 included; only ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso
				// and the database check reject 0.
				if ((this._Ecr_Pag_BuonoReso != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Pag_BuonoReso = value;
					this.SendPropertyChanged("Ecr_Pag_BuonoReso");
				}
			}
		}

		/// <summary>
		/// Same coding and "&gt;0" rule as Ecr_Pag_BuonoReso, applied to POS payments.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS = @"1", Description=@"Come gestisce l'ECR i pagamenti POS?  1 - Li registra come pagamenti in Contante  2 - Li registra come pagamenti con Assegni  3 - Li registra come pagamenti con Carta di Credito  >3 Li manda al totalizzatore n (n è il valore del campo)", CheckName="CK_VBCassa_ECR_Pag_POS", CheckExpr="([ECR_Pag_POS]>(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Pag_Pos", DbType="tinyint Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Ecr_Pag_Pos
		{
			get
			{
				return this._Ecr_Pag_Pos;
			}
			set
			{
				if ((this._Ecr_Pag_Pos != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Pag_Pos = value;
					this.SendPropertyChanged("Ecr_Pag_Pos");
				}
			}
		}

		/// <summary>
		/// Same coding and "&gt;0" rule, applied to ticket payments.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, DefaultTS = @"1", Description=@"Come gestisce l'ECR i pagamenti Tickets?  1 - Li registra come pagamenti in Contante  2 - Li registra come pagamenti con Assegni  3 - Li registra come pagamenti con Carta di Credito  >3 Li manda al totalizzatore n (n è il valore del campo)", CheckName="CK_VBCassa_ECR_Pag_Tickets", CheckExpr="([ECR_Pag_Tickets]>(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Pag_Tickets", DbType="tinyint Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Ecr_Pag_Tickets
		{
			get
			{
				return this._Ecr_Pag_Tickets;
			}
			set
			{
				if ((this._Ecr_Pag_Tickets != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Pag_Tickets = value;
					this.SendPropertyChanged("Ecr_Pag_Tickets");
				}
			}
		}

		/// <summary>
		/// bit column defaulting to false; there is no check on it.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS = @"false", Description=@"true se il registratore di cassa è in grado di gestire scontrini con totale a 0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ecr_Pag_Zero", DbType="bit Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ecr_Pag_Zero
		{
			get
			{
				return this._Ecr_Pag_Zero;
			}
			set
			{
				if ((this._Ecr_Pag_Zero != value)) 
				{
					this.SendPropertyChanging();
					this._Ecr_Pag_Zero = value;
					this.SendPropertyChanged("Ecr_Pag_Zero");
				}
			}
		}

		/// <summary>
		/// Nullable text column handled like Ecr_Configuration: trimmed, with no null-to-""
		/// coercion.
		/// </summary>
		[ColumnEx(Length=16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteVBCassa", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteVBCassa
		{
			get
			{
				return this._NoteVBCassa;
			}
			set
			{
				value = value.NullSafeTrimEnd(new char[] {});
				
				if ((this._NoteVBCassa != value)) 
				{
					this.SendPropertyChanging();
					this._NoteVBCassa = value;
					this.SendPropertyChanged("NoteVBCassa");
				}
			}
		}

		/// <summary>
		/// int column defaulting to 0. Nothing here bounds or increments it; any int is stored.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, DefaultTS = @"0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoNumeroScon", DbType="int Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int UltimoNumeroScon
		{
			get
			{
				return this._UltimoNumeroScon;
			}
			set
			{
				if ((this._UltimoNumeroScon != value)) 
				{
					this.SendPropertyChanging();
					this._UltimoNumeroScon = value;
					this.SendPropertyChanged("UltimoNumeroScon");
				}
			}
		}

		/// <summary>
		/// bit column defaulting to false.
		/// </summary>
		[ColumnEx(Length=1, Precision=1, DefaultTS = @"false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAccountName", DbType="bit Not Null", CanBeNull= false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UseAccountName
		{
			get
			{
				return this._UseAccountName;
			}
			set
			{
				if ((this._UseAccountName != value)) 
				{
					this.SendPropertyChanging();
					this._UseAccountName = value;
					this.SendPropertyChanged("UseAccountName");
				}
			}
		}

		/// <summary>
		/// Row version column. IsVersion makes LINQ to SQL use it for optimistic concurrency on
		/// update and delete. IsDbGenerated with AutoSync.Always means its value is read back from
		/// the database after each insert and update.
		/// </summary>
		[ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// The setter is public and raises events like any column, but the database
				// generates the value.
				if ((this._Ts != value)) 
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion
	
		#region 23 Foreign keys  	
		/// <summary>
		/// Links _Cd_CGCausale_Incasso to CGCausale.Cd_CGCausale. The reverse side is
		/// CGCausale.Set_VBCassa_Incasso, kept in step by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Incasso", Storage="_Ref_CGCausale_Incasso", ThisKey="Cd_CGCausale_Incasso", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGCausale Ref_CGCausale_Incasso
		{
			get
			{
				return this._Ref_CGCausale_Incasso.Entity;
			}
			set
			{
				// The old entity is captured first so it can be detached after the events start.
				CGCausale previousValue = this._Ref_CGCausale_Incasso.Entity;
				// Runs when a different entity is given, or when nothing has been loaded or
				// assigned yet. On a new entity with Cd_CGCausale_Incasso "V01", assigning null
				// still enters the block and clears the code to null.
				if (((previousValue != value) 
							|| (this._Ref_CGCausale_Incasso.HasLoadedOrAssignedValue == false)))
				{
					// Raised before any field changes so the tracker records the old state.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so a handler that sets this property back to null
						// during the removal sees previousValue null with a loaded reference and
						// skips the block.
						this._Ref_CGCausale_Incasso.Entity = null;
						// Takes this entity out of the old CGCausale's reverse collection.
						previousValue.Set_VBCassa_Incasso.Remove(this);
					}
					// Assigning Entity marks the reference as assigned, after which the
					// Cd_CGCausale_Incasso setter throws on any change.
					this._Ref_CGCausale_Incasso.Entity = value;
					if ((value != null))
					{
						// Adds this entity to the new CGCausale's reverse collection.
						value.Set_VBCassa_Incasso.Add(this);
						// Writes the field, not the property, because the property would now
						// throw. No separate change event is raised for the code column.
						this._Cd_CGCausale_Incasso = value.Cd_CGCausale;
					}
					else
					{
						// A null reference clears the code, so the foreign key column ends up
						// NULL.
						this._Cd_CGCausale_Incasso = null;
					}
					// The event names the reference property, not the code column.
					this.SendPropertyChanged("Ref_CGCausale_Incasso");
				}
			}
		}
				
		/// <summary>
		/// Same steps as Ref_CGCausale_Incasso, using CGCausale.Set_VBCassa_Omaggio and
		/// _Cd_CGCausale_Omaggio.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Omaggio", Storage="_Ref_CGCausale_Omaggio", ThisKey="Cd_CGCausale_Omaggio", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGCausale Ref_CGCausale_Omaggio
		{
			get
			{
				return this._Ref_CGCausale_Omaggio.Entity;
			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Omaggio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGCausale_Omaggio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Omaggio.Entity = null;
						previousValue.Set_VBCassa_Omaggio.Remove(this);
					}
					this._Ref_CGCausale_Omaggio.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Omaggio.Add(this);
						this._Cd_CGCausale_Omaggio = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale_Omaggio = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Omaggio");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGCausale.Set_VBCassa_Reso and _Cd_CGCausale_Reso.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Reso", Storage="_Ref_CGCausale_Reso", ThisKey="Cd_CGCausale_Reso", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGCausale Ref_CGCausale_Reso
		{
			get
			{
				return this._Ref_CGCausale_Reso.Entity;
			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Reso.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGCausale_Reso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Reso.Entity = null;
						previousValue.Set_VBCassa_Reso.Remove(this);
					}
					this._Ref_CGCausale_Reso.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Reso.Add(this);
						this._Cd_CGCausale_Reso = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale_Reso = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Reso");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGCausale.Set_VBCassa_Sostituzione and _Cd_CGCausale_Sostituzione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Sostituzione", Storage="_Ref_CGCausale_Sostituzione", ThisKey="Cd_CGCausale_Sostituzione", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGCausale Ref_CGCausale_Sostituzione
		{
			get
			{
				return this._Ref_CGCausale_Sostituzione.Entity;
			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Sostituzione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGCausale_Sostituzione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Sostituzione.Entity = null;
						previousValue.Set_VBCassa_Sostituzione.Remove(this);
					}
					this._Ref_CGCausale_Sostituzione.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Sostituzione.Add(this);
						this._Cd_CGCausale_Sostituzione = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale_Sostituzione = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Sostituzione");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGCausale.Set_VBCassa_Vendita and _Cd_CGCausale_Vendita.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGCausale_Vendita", Storage="_Ref_CGCausale_Vendita", ThisKey="Cd_CGCausale_Vendita", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGCausale Ref_CGCausale_Vendita
		{
			get
			{
				return this._Ref_CGCausale_Vendita.Entity;
			}
			set
			{
				CGCausale previousValue = this._Ref_CGCausale_Vendita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGCausale_Vendita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGCausale_Vendita.Entity = null;
						previousValue.Set_VBCassa_Vendita.Remove(this);
					}
					this._Ref_CGCausale_Vendita.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Vendita.Add(this);
						this._Cd_CGCausale_Vendita = value.Cd_CGCausale;
					}
					else
					{
						this._Cd_CGCausale_Vendita = null;
					}
					this.SendPropertyChanged("Ref_CGCausale_Vendita");
				}
			}
		}
						
		/// <summary>
		/// First CGConto association. It follows the same steps as Ref_CGCausale_Incasso, but
		/// copies value.Cd_CGConto into the char(12) code and uses CGConto.Set_VBCassa_Assegno.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Assegno", Storage="_Ref_CGConto_Assegno", ThisKey="Cd_CGConto_Assegno", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Assegno
		{
			get
			{
				return this._Ref_CGConto_Assegno.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Assegno.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Assegno.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before removal, for the same re-entrancy reason as in
						// Ref_CGCausale_Incasso.
						this._Ref_CGConto_Assegno.Entity = null;
						previousValue.Set_VBCassa_Assegno.Remove(this);
					}
					this._Ref_CGConto_Assegno.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Assegno.Add(this);
						// Field write, bypassing the Cd_CGConto_Assegno setter and its reference
						// check.
						this._Cd_CGConto_Assegno = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Assegno = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Assegno");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_Contanti and _Cd_CGConto_Contanti.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Contanti", Storage="_Ref_CGConto_Contanti", ThisKey="Cd_CGConto_Contanti", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Contanti
		{
			get
			{
				return this._Ref_CGConto_Contanti.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Contanti.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Contanti.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Contanti.Entity = null;
						previousValue.Set_VBCassa_Contanti.Remove(this);
					}
					this._Ref_CGConto_Contanti.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Contanti.Add(this);
						this._Cd_CGConto_Contanti = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Contanti = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Contanti");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_CreditCard and _Cd_CGConto_CreditCard.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_CreditCard", Storage="_Ref_CGConto_CreditCard", ThisKey="Cd_CGConto_CreditCard", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_CreditCard
		{
			get
			{
				return this._Ref_CGConto_CreditCard.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_CreditCard.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_CreditCard.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_CreditCard.Entity = null;
						previousValue.Set_VBCassa_CreditCard.Remove(this);
					}
					this._Ref_CGConto_CreditCard.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_CreditCard.Add(this);
						this._Cd_CGConto_CreditCard = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_CreditCard = null;
					}
					this.SendPropertyChanged("Ref_CGConto_CreditCard");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_Iva and _Cd_CGConto_Iva.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Iva", Storage="_Ref_CGConto_Iva", ThisKey="Cd_CGConto_Iva", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Iva
		{
			get
			{
				return this._Ref_CGConto_Iva.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Iva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Iva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Iva.Entity = null;
						previousValue.Set_VBCassa_Iva.Remove(this);
					}
					this._Ref_CGConto_Iva.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Iva.Add(this);
						this._Cd_CGConto_Iva = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Iva = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Iva");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_NonIncassato and _Cd_CGConto_NonIncassato.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_NonIncassato", Storage="_Ref_CGConto_NonIncassato", ThisKey="Cd_CGConto_NonIncassato", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_NonIncassato
		{
			get
			{
				return this._Ref_CGConto_NonIncassato.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_NonIncassato.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_NonIncassato.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_NonIncassato.Entity = null;
						previousValue.Set_VBCassa_NonIncassato.Remove(this);
					}
					this._Ref_CGConto_NonIncassato.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_NonIncassato.Add(this);
						this._Cd_CGConto_NonIncassato = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_NonIncassato = null;
					}
					this.SendPropertyChanged("Ref_CGConto_NonIncassato");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_OmaggioIva and _Cd_CGConto_OmaggioIva.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_OmaggioIva", Storage="_Ref_CGConto_OmaggioIva", ThisKey="Cd_CGConto_OmaggioIva", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_OmaggioIva
		{
			get
			{
				return this._Ref_CGConto_OmaggioIva.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_OmaggioIva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_OmaggioIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_OmaggioIva.Entity = null;
						previousValue.Set_VBCassa_OmaggioIva.Remove(this);
					}
					this._Ref_CGConto_OmaggioIva.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_OmaggioIva.Add(this);
						this._Cd_CGConto_OmaggioIva = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_OmaggioIva = null;
					}
					this.SendPropertyChanged("Ref_CGConto_OmaggioIva");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_OmaggioMerce and _Cd_CGConto_OmaggioMerce.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_OmaggioMerce", Storage="_Ref_CGConto_OmaggioMerce", ThisKey="Cd_CGConto_OmaggioMerce", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_OmaggioMerce
		{
			get
			{
				return this._Ref_CGConto_OmaggioMerce.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_OmaggioMerce.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_OmaggioMerce.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_OmaggioMerce.Entity = null;
						previousValue.Set_VBCassa_OmaggioMerce.Remove(this);
					}
					this._Ref_CGConto_OmaggioMerce.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_OmaggioMerce.Add(this);
						this._Cd_CGConto_OmaggioMerce = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_OmaggioMerce = null;
					}
					this.SendPropertyChanged("Ref_CGConto_OmaggioMerce");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_Pos and _Cd_CGConto_Pos.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Pos", Storage="_Ref_CGConto_Pos", ThisKey="Cd_CGConto_Pos", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Pos
		{
			get
			{
				return this._Ref_CGConto_Pos.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Pos.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Pos.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Pos.Entity = null;
						previousValue.Set_VBCassa_Pos.Remove(this);
					}
					this._Ref_CGConto_Pos.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Pos.Add(this);
						this._Cd_CGConto_Pos = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Pos = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Pos");
				}
			}
		}
				
		/// <summary>
		/// Uses CGConto.Set_VBCassa_Reso, a different collection from CGCausale.Set_VBCassa_Reso
		/// behind Ref_CGCausale_Reso, so the two references never touch each other's lists.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Reso", Storage="_Ref_CGConto_Reso", ThisKey="Cd_CGConto_Reso", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Reso
		{
			get
			{
				return this._Ref_CGConto_Reso.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Reso.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Reso.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Reso.Entity = null;
						previousValue.Set_VBCassa_Reso.Remove(this);
					}
					this._Ref_CGConto_Reso.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Reso.Add(this);
						this._Cd_CGConto_Reso = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Reso = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Reso");
				}
			}
		}
				
		/// <summary>
		/// Same steps, using CGConto.Set_VBCassa_Ticket and _Cd_CGConto_Ticket.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Ticket", Storage="_Ref_CGConto_Ticket", ThisKey="Cd_CGConto_Ticket", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Ticket
		{
			get
			{
				return this._Ref_CGConto_Ticket.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Ticket.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Ticket.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Ticket.Entity = null;
						previousValue.Set_VBCassa_Ticket.Remove(this);
					}
					this._Ref_CGConto_Ticket.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Ticket.Add(this);
						this._Cd_CGConto_Ticket = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Ticket = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Ticket");
				}
			}
		}
				
		/// <summary>
		/// Uses CGConto.Set_VBCassa_Vendita, which is independent of the CGCausale collection
		/// behind Ref_CGCausale_Vendita.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_CGConto_Vendita", Storage="_Ref_CGConto_Vendita", ThisKey="Cd_CGConto_Vendita", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public CGConto Ref_CGConto_Vendita
		{
			get
			{
				return this._Ref_CGConto_Vendita.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Vendita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Vendita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Vendita.Entity = null;
						previousValue.Set_VBCassa_Vendita.Remove(this);
					}
					this._Ref_CGConto_Vendita.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa_Vendita.Add(this);
						this._Cd_CGConto_Vendita = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Vendita = null;
					}
					this.SendPropertyChanged("Ref_CGConto_Vendita");
				}
			}
		}
				
		/// <summary>
		/// ThisKey and OtherKey are both Cd_MG. The reverse side is MG.Set_VBCassa, and the copied
		/// code is value.Cd_MG.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBCassa_Cd_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull =true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				MG previousValue = this._Ref_MG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MG.Entity = null;
						// Removes this entity from the old MG's unsuffixed Set_VBCassa collection.
						previousValue.Set_VBCassa.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null))
					{
						value.Set_VBCassa.Add(this);
						// Field write, so the Cd_MG setter's reference check and its events are
						// skipped.
						this._Cd_MG = value.Cd_MG;
					}
					else
					{
						this._Cd_MG = null;
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}
		#endregion
		
		#region 35 Validate Checks
		/// <summary>
		/// Runs all five in-memory checks and returns true only if every one passes.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A null argument gets a local list that the caller never sees, so only the boolean
			// result is returned.
			messages = messages ?? new List<string>();
			// The flag only ever goes from false to true, so one failure is enough to fail the
			// whole run.
			bool anyErrorsFound = false;

					
			// Each check is called unconditionally, with no short-circuit, so every failing
			// constraint name is added, in this order. With Cd_VBCassa "" and Ecr_Pag_Pos 0, the
			// list gains "CK_VbCassa_Cd_VbCassa" then "CK_VBCassa_ECR_Pag_POS", and the method
			// returns false.
			if (!this.ValidateCheck_CK_VBCassa_Cd_MG(messages)) { anyErrorsFound = true; }
					
			if (!this.ValidateCheck_CK_VbCassa_Cd_VbCassa(messages)) { anyErrorsFound = true; }
					
			if (!this.ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso(messages)) { anyErrorsFound = true; }
					
			if (!this.ValidateCheck_CK_VBCassa_ECR_Pag_POS(messages)) { anyErrorsFound = true; }
					
			if (!this.ValidateCheck_CK_VBCassa_ECR_Pag_Tickets(messages)) { anyErrorsFound = true; }
			
			// True when no check failed.
			return !anyErrorsFound;
		}
		
		#region "Metodi di validazione dei checks"

				
		/// <summary>
		/// In-memory form of the upper-case rule on Cd_MG. The column is nullable, so the condition
		/// must tolerate a null code.
		/// </summary>
		[CheckInfo(Name = @"CK_VBCassa_Cd_MG", SourceTS=@"{0}.Cd_MG.trimEnd().isUpperCase()", Message=@"", Columns = "Cd_MG")]
		public bool ValidateCheck_CK_VBCassa_Cd_MG(List<string> messages)
		{


			// Passes when NIsUpper(...).IsNotFalse() holds; only a false outcome records the
			// failure.
			if(this.Cd_MG.NIsUpper().IsNotFalse())
			{
				return true;
			}

			// The constraint name is recorded, not a text message; Message is empty in the
			// CheckInfo. messages must be non-null when this method is called directly.
			messages.Add("CK_VBCassa_Cd_MG");
			return false;
		}
				
		/// <summary>
		/// Mirrors the database rule [Cd_VbCassa]&lt;&gt;''.
		/// </summary>
		[CheckInfo(Name = @"CK_VbCassa_Cd_VbCassa", SourceTS=@"!!{0}.Cd_VBCassa.trimEnd()", Message=@"", Columns = "Cd_VBCassa")]
		public bool ValidateCheck_CK_VbCassa_Cd_VbCassa(List<string> messages)
		{


			// The getter never returns null, and trailing white space is trimmed before the test,
			// so "" and "   " both fail. This matches SQL Server, which ignores trailing spaces
			// when comparing strings with =.
			if(this.Cd_VBCassa.TrimEnd(new char[] {}) != string.Empty)
			{
				return true;
			}

			messages.Add("CK_VbCassa_Cd_VbCassa");
			return false;
		}
				
		/// <summary>
		/// Mirrors the "&gt;0" database check on Ecr_Pag_BuonoReso.
		/// </summary>
		[CheckInfo(Name = @"CK_VBCassa_ECR_Pag_BuonoReso", SourceTS=@"{0}.Ecr_Pag_BuonoReso > 0", Message=@"", Columns = "Ecr_Pag_BuonoReso")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_BuonoReso(List<string> messages)
		{


			// The value is a byte, so 0 is the only value that fails; the constructor default of 1
			// passes.
			if(this.Ecr_Pag_BuonoReso > 0)
			{
				return true;
			}

			messages.Add("CK_VBCassa_ECR_Pag_BuonoReso");
			return false;
		}
				
		/// <summary>
		/// Same "&gt;0" rule for Ecr_Pag_Pos; only 0 fails.
		/// </summary>
		[CheckInfo(Name = @"CK_VBCassa_ECR_Pag_POS", SourceTS=@"{0}.Ecr_Pag_Pos > 0", Message=@"", Columns = "Ecr_Pag_Pos")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_POS(List<string> messages)
		{


			if(this.Ecr_Pag_Pos > 0)
			{
				return true;
			}

			messages.Add("CK_VBCassa_ECR_Pag_POS");
			return false;
		}
				
		/// <summary>
		/// Same "&gt;0" rule for Ecr_Pag_Tickets.
		/// </summary>
		[CheckInfo(Name = @"CK_VBCassa_ECR_Pag_Tickets", SourceTS=@"{0}.Ecr_Pag_Tickets > 0", Message=@"", Columns = "Ecr_Pag_Tickets")]
		public bool ValidateCheck_CK_VBCassa_ECR_Pag_Tickets(List<string> messages)
		{


			// 0 is the only failing byte value.
			if(this.Ecr_Pag_Tickets > 0)
			{
				return true;
			}

			messages.Add("CK_VBCassa_ECR_Pag_Tickets");
			return false;
		}
		#endregion
		#endregion
	}
}
