using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.SearchGrid
{
	/// <summary>
	/// Rappresenta l'esito di un metodo data-oriented, che ritorna un risultato dello specifico tipo. 
	/// L'esito non deve essere verificato (try..catch) per accedere ai dati
	/// </summary>
	public class DLVoidResults
	{
		/// <summary>
		/// Null means success. Otherwise it holds the error text.
		/// </summary>
		public string Error;
		public DLVoidResults()
		{
			Error = null;
		}
		public DLVoidResults(Exception ex)
		{
			// Only the outer message and the first inner message are kept, separated by a newline.
			// Deeper inner exceptions are dropped.
			Error = ex.Message + (ex.InnerException != null ? "\n" + ex.InnerException.Message : string.Empty);
		}
	}
	/// <summary>Rappresenta l'esito di un metodo data-oriented, che ritorna un risultato dello specifico tipo. L'esito non deve essere verificato (try..catch) per accedere ai dati</summary>
	public class DLResult<T> : DLVoidResults
	{
		public T Data;
		/// <summary>
		/// The base parameterless constructor runs first, so Error stays null.
		/// </summary>
		public DLResult(T result)
		{
			Data = result;
		}
		/// <summary>
		/// Data keeps its default value, so callers must check Error first.
		/// </summary>
		public DLResult(Exception ex) : base(ex) { }

	}

	//nello stesso file, 3 classi: l'esito di getMetadata, l'esito di getData, l'esito di seek

	public class MetadataResults
	{
		/// <summary>
		/// This field is filled from the query but never sent as JSON.
		/// </summary>
		[JsonIgnore]
		public string License;
		public string GsgName;
		public string EntityName;
		public string Caption;
		public string FixedWhere;
		public string OrderBy;
		/// <summary>
		/// The byte type limits this to 0..255.
		/// </summary>
		public byte BlockedCols;

		public List<string> PrimaryKeys;

		/// <summary>
		/// This is a SELECT column list whose aliases match the field names. GsgName is read from
		/// SearchGridName.
		/// </summary>
		[JsonIgnore]
		public static string SelectList4SqlQuery =
		@"
			 License                 
			,GsgName = SearchGridName
			,EntityName              
			,Caption                 
			,FixedWhere              
			,OrderBy                 
			,BlockedCols
		";

		public List<string> ViewNames;
		public List<ColumnDefS2C> ColumnsDef;
		public List<EfpStatus> EfpsStatus;
	}
	public class DataResults
	{
		public Int32 TotRecs;
		public List<Object> Data;
	}
	public class SeekResults : DataResults
	{
		public Int32 PageNo;
		public Int32 PageRow;
	}
	public class EfpStatus
	{
		public String Name;
		public String Status;
	}

	/// <summary>
	/// Definisce (anche) quali colonne abilitare al filtraggio e specificarne il grado di applicazione
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{ColName} {DataField}")]
	public class ColumnDefS2C
	{
		public string ColName { get; set; }
		public string DataField { get; set; }
		public string Caption { get; set; }
		public string FormatMask { get; set; }
		public bool Monospace { get; set; }
		public short Width { get; set; }
		public HorizontalAlignment TextAlign { get; set; }

		public FilterMode FilterMode { get; set; }
		public object FilterValue { get; set; }
		public int OrderByIndex { get; set; }

		/// <summary>
		/// The enum columns are cast to int so they map onto the enum properties. FilterValue
		/// always comes back as an empty string.
		/// </summary>
		[JsonIgnore]
		public static string SelectList4SqlQuery =
		@"
			 ColName                                
			,DataField                              
			,Caption                                
			,FormatMask                             
			,Monospace                              
			,Width                                  
			,TextAlign	 = Convert(int, TextAlign )
			,FilterMode  = Convert(int, FilterMode) 
			,FilterValue = ''                       				
		";

		public JavascriptType JsType { get; set; }

		public string ClrType { get; set; }
	}

	/// <summary>
	/// Definisce una colonna ed eventualmente gli argomenti del suo filtro
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{ColName} {DataField}")]
	public class ColumnDefC2S : IFilterCondition
	{
		public string ColName { get; set; }
		public string DataField { get; set; }
		public string ClrType { get; set; }

		public short OrderByIndex { get; set; }
		public object FilterValue { get; set; }
		public FilterMode FilterMode { get; set; }

		public bool HasFilter()
		{
			// This relies on enum order: any mode at or below NoFilter counts as no filter.
			if (FilterMode <= FilterMode.NoFilter) return false;
			// IsNull and IsNotNull need no value.
			if (FilterMode.IsIn(FilterMode.IsNull, FilterMode.IsNotNull)) return true;
			// Every other mode needs a value whose text is non-empty. Whitespace still counts as a
			// value.
			return FilterValue != null && !String.IsNullOrEmpty(FilterValue.ToString());
		}
	}

	/// <summary>
	/// Filtro aggiuntivo da applicare alla grid (a prescindere da quelli applicati dall'utente mediante il filtro time tag)
	/// </summary>
	public class ExtraFilter
	{
		public ExtraFilterItem[] Items {  get; set; }
		public Boolean UseOrCondition { get; set; }
	}

	public class ExtraFilterItem : IFilterCondition
	{
		public string DataField { get; set; }
		public string ClrType { get; set; }

		public object FilterValue { get; set; }
		public FilterMode FilterMode { get; set; }
	}

	[System.Diagnostics.DebuggerDisplay("{ColName} ({Width})")]
	[Serializable()]
	public class ColumnStatus
	{
		public string ColName { get; set; }
		public Int16 Width { get; set; }
		public Int16 OrderByIndex { get; set; }
	}
}
