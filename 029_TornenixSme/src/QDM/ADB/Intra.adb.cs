/*
 * Holds the persistence and serialization half of the Intra entity, a LINQ to SQL row of dbo.Intra
 * keyed by the integer Id_Intra. The constructor seeds column defaults. Four serialization hooks
 * work on the backing fields declared with the column properties: they swap nulls for type
 * defaults before JSON output and swap them back after input. Every FindByPK and FindByPK1
 * overload starts from one primary-key query, which can be narrowed by a Dynamic LINQ filter
 * string and projected into an anonymous shape. The nested PK class carries the key between those
 * overloads and into filter text.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using Tornenix.Sme.Core.DataModels;
	using Newtonsoft.Json;
	using Tornenix.Sme.Core.Extensions;
	
	[TableEx(Description="dbo.Intra", IsView=false, PrimaryKeys="Id_Intra")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Intra")]
	[DebuggerDisplay(@"Intra [{Id_Intra}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public partial class Intra : Tornenix.Sme.IEntity<Intra> , System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<Intra>
	{
		
		/// <summary>
		/// Serialized under the JSON name $ChangeTracker. The constructor gives each new instance
		/// its own tracker, and the DebuggerDisplay attribute reads its ChangeAction.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<Intra> _ChangeTracker {get; set; }
		
		
		private DC context;
		/// <summary>
		/// Resolved lazily through GetDataContext and cached once that call returns a non-null
		/// result; if it yields null, the call is repeated on the next read.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<Intra, DC>()); } }
		
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that something is about to change but not which property.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Called by the column and association setters before the field is written; with no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Allocates fresh event args on each call, carrying the property name; the setters call it
		/// only after the new value is stored.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extended properties 
		  
		// Foreign keys
		  
		
		private EntityRef<IntraCd_IntraErogazione> _Ref_IntraCd_IntraErogazione = default(EntityRef<IntraCd_IntraErogazione>);
		/// <summary>
		/// Unlike the association properties in the column part, these four reference properties
		/// only read and write their EntityRef. Assigning one does not copy the key into
		/// Cd_IntraErogazione, raise change events or touch any reverse collection.
		/// </summary>
		[Tornenix.Sme.Core.DataModels.TableEx()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraCd_IntraErogazione", Storage="_Ref_IntraCd_IntraErogazione", ThisKey="Cd_IntraErogazione", OtherKey="Cd_IntraErogazione", IsForeignKey=true)]
		public IntraCd_IntraErogazione Ref_IntraCd_IntraErogazione
		{
			get { return this._Ref_IntraCd_IntraErogazione.Entity; }
			set { this._Ref_IntraCd_IntraErogazione.Entity = value; }
		}
		  
		private EntityRef<IntraCd_IntraIncasso> _Ref_IntraCd_IntraIncasso = default(EntityRef<IntraCd_IntraIncasso>);
		[Tornenix.Sme.Core.DataModels.TableEx()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraCd_IntraIncasso", Storage="_Ref_IntraCd_IntraIncasso", ThisKey="Cd_IntraIncasso", OtherKey="Cd_IntraIncasso", IsForeignKey=true)]
		public IntraCd_IntraIncasso Ref_IntraCd_IntraIncasso
		{
			get { return this._Ref_IntraCd_IntraIncasso.Entity; }
			set { this._Ref_IntraCd_IntraIncasso.Entity = value; }
		}
		  
		private EntityRef<IntraSorgente> _Ref_IntraSorgente = default(EntityRef<IntraSorgente>);
		[Tornenix.Sme.Core.DataModels.TableEx()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraSorgente", Storage="_Ref_IntraSorgente", ThisKey="Sorgente", OtherKey="Sorgente", IsForeignKey=true)]
		public IntraSorgente Ref_IntraSorgente
		{
			get { return this._Ref_IntraSorgente.Entity; }
			set { this._Ref_IntraSorgente.Entity = value; }
		}
		  
		private EntityRef<IntraTipo> _Ref_IntraTipo = default(EntityRef<IntraTipo>);
		[Tornenix.Sme.Core.DataModels.TableEx()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Intra_IntraTipo", Storage="_Ref_IntraTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		public IntraTipo Ref_IntraTipo
		{
			get { return this._Ref_IntraTipo.Entity; }
			set { this._Ref_IntraTipo.Entity = value; }
		}
		#endregion
		
		#region Ctor
		/// <summary>
		/// These values mirror the DefaultTS settings on the column attributes, for example Cambio
		/// 1, Cd_VL "EUR", Decimali 2 and Tipo "B". Clone also goes through this constructor and
		/// then overwrites every column field.
		/// </summary>
		public Intra()
		{
			this._ChangeTracker = new ChangeTracker<Intra>();
			this._Cambio = 1M;
			this._Cd_VL = @"EUR";
			// Taken from the local clock when the object is built, not when it is saved.
			this._DataReg = System.DateTime.Now;
			this._Decimali = ((byte)(2));
			this._ImportoE = 0M;
			this._ImportoV = 0M;
			this._ProvvisorioDaDocumento = false;
			this._Ret_Del = false;
			this._RettificaFuoriPeriodo = false;
			// Sorgente's getter never reads this field; it only gives the serialization hooks a
			// non-null starting value.
			this._Sorgente = string.Empty;
			this._Tipo = @"B";
			// Resets each association holder so that no reference counts as loaded or assigned.
			// This keeps the guarded key setters from throwing
			// ForeignKeyReferenceAlreadyHasValueException on a fresh object.
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
			this._Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
			this._Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
			this._Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
			this._Ref_Nazione_Origine = default(EntityRef<Nazione>);
			this._Ref_Nazione_Pagamento = default(EntityRef<Nazione>);
			this._Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
			this._Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
			this._Ref_Provincia_Origine = default(EntityRef<Provincia>);
			this._Ref_Simulazione = default(EntityRef<Simulazione>);
			this._Ref_VL = default(EntityRef<VL>);
		}
		
		/// <summary>
		/// Runs before writing and fills every nullable column with its type default, so the output
		/// carries 0 or empty strings instead of nulls. It writes to this instance's own fields, so
		/// the serialized object keeps these values afterwards, but for DataDoc and the two ids;
		/// only the deserialized copy gets its nulls back. Example: Anno null is written as 0 and
		/// read back as null.
		/// </summary>
		[OnSerializing()]
		public void OnJsonSerializing(StreamingContext context)
		{
			_Anno = _Anno ?? ((System.Int16)(0));
			_Cd_ARNomenclatura = _Cd_ARNomenclatura ?? string.Empty;
			_Cd_CF = _Cd_CF ?? string.Empty;
			_Cd_IntraConsegna = _Cd_IntraConsegna ?? string.Empty;
			_Cd_IntraErogazione = _Cd_IntraErogazione ?? string.Empty;
			_Cd_IntraIncasso = _Cd_IntraIncasso ?? string.Empty;
			_Cd_IntraServizio = _Cd_IntraServizio ?? string.Empty;
			_Cd_IntraTransazione = _Cd_IntraTransazione ?? string.Empty;
			_Cd_IntraTrasporto = _Cd_IntraTrasporto ?? string.Empty;
			_Cd_Nazione = _Cd_Nazione ?? string.Empty;
			_Cd_Nazione_Destinazione = _Cd_Nazione_Destinazione ?? string.Empty;
			_Cd_Nazione_Origine = _Cd_Nazione_Origine ?? string.Empty;
			_Cd_Nazione_Pagamento = _Cd_Nazione_Pagamento ?? string.Empty;
			_Cd_Nazione_Provenienza = _Cd_Nazione_Provenienza ?? string.Empty;
			_Cd_Provincia_Destinazione = _Cd_Provincia_Destinazione ?? string.Empty;
			_Cd_Provincia_Origine = _Cd_Provincia_Origine ?? string.Empty;
			_Cd_Simulazione = _Cd_Simulazione ?? string.Empty;
			_Cd_VL = _Cd_VL ?? string.Empty;
			_DataDoc = _DataDoc ?? (default(System.DateTime));
			_Id_CGMovT = _Id_CGMovT ?? ((System.Int32)(0));
			_Id_DOTes = _Id_DOTes ?? ((System.Int32)(0));
			_MassaNetta = _MassaNetta ?? (0M);
			_Mese = _Mese ?? ((System.Int16)(0));
			// The string runs through NullSafeTrimEnd first, and only a null result falls back to
			// an empty string, so text fields go out in the same form the setters store.
			_NumeroDoc = _NumeroDoc.NullSafeTrimEnd() ?? string.Empty;
			_PartitaIva = _PartitaIva.NullSafeTrimEnd() ?? string.Empty;
			_Provvisorio = _Provvisorio ?? (false);
			_Ret_Anno = _Ret_Anno ?? ((System.Int32)(0));
			_Ret_Prog = _Ret_Prog ?? ((System.Int32)(0));
			_Ret_Protocollo = _Ret_Protocollo.NullSafeTrimEnd() ?? string.Empty;
			_Ret_Sezione = _Ret_Sezione.NullSafeTrimEnd() ?? string.Empty;
			_Sorgente = _Sorgente.NullSafeTrimEnd() ?? string.Empty;
			_Trimestre = _Trimestre ?? ((System.Int16)(0));
			_UnitaSupplettiva = _UnitaSupplettiva ?? (0M);
			_ValoreStatistico = _ValoreStatistico ?? (0M);
			_Ts = _Ts ?? ((Binary)new byte[8]);
		}
		
		/// <summary>
		/// Runs after writing and puts back null only where the placeholder can be recognised: a
		/// DataDoc equal to default(DateTime) or an id of 0. Example: Id_DOTes null is written as 0
		/// and reset to null here, and an Id_DOTes that really was 0 before serializing also ends
		/// up null.
		/// </summary>
		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context)
		{
			if (_DataDoc == default(System.DateTime)) _DataDoc = null;
			if (_Id_CGMovT == 0) _Id_CGMovT = null;
			if (_Id_DOTes == 0) _Id_DOTes = null;
		}
		
		[OnDeserializing()]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		
		/// <summary>
		/// Undoes the placeholders from OnJsonSerializing on the freshly read object. The nullable
		/// codes, numbers and texts listed below become null when they hold 0, 0M or an empty
		/// string, so a real zero does not survive the trip. Cambio, ImportoE and the other
		/// non-nullable columns are kept as read, and so are Provvisorio, Ts and Sorgente after
		/// trimming.
		/// </summary>
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context)
		{ 
			// Trimming runs before the empty-string tests below, so a value that NullSafeTrimEnd
			// reduces to an empty string is also turned into null.
			_NumeroDoc = _NumeroDoc.NullSafeTrimEnd();
			_PartitaIva = _PartitaIva.NullSafeTrimEnd();
			_Ret_Protocollo = _Ret_Protocollo.NullSafeTrimEnd();
			_Ret_Sezione = _Ret_Sezione.NullSafeTrimEnd();
			_Sorgente = _Sorgente.NullSafeTrimEnd();
			if (((_Anno == ((System.Int16)(0))) && (_Anno != null)))
			{
				_Anno = null;
			}
			if ((_Cd_ARNomenclatura == string.Empty))
			{
				_Cd_ARNomenclatura = null;
			}
			if ((_Cd_CF == string.Empty))
			{
				_Cd_CF = null;
			}
			if ((_Cd_IntraConsegna == string.Empty))
			{
				_Cd_IntraConsegna = null;
			}
			if ((_Cd_IntraErogazione == string.Empty))
			{
				_Cd_IntraErogazione = null;
			}
			if ((_Cd_IntraIncasso == string.Empty))
			{
				_Cd_IntraIncasso = null;
			}
			if ((_Cd_IntraServizio == string.Empty))
			{
				_Cd_IntraServizio = null;
			}
			if ((_Cd_IntraTransazione == string.Empty))
			{
				_Cd_IntraTransazione = null;
			}
			if ((_Cd_IntraTrasporto == string.Empty))
			{
				_Cd_IntraTrasporto = null;
			}
			if ((_Cd_Nazione == string.Empty))
			{
				_Cd_Nazione = null;
			}
			if ((_Cd_Nazione_Destinazione == string.Empty))
			{
				_Cd_Nazione_Destinazione = null;
			}
			if ((_Cd_Nazione_Origine == string.Empty))
			{
				_Cd_Nazione_Origine = null;
			}
			if ((_Cd_Nazione_Pagamento == string.Empty))
			{
				_Cd_Nazione_Pagamento = null;
			}
			if ((_Cd_Nazione_Provenienza == string.Empty))
			{
				_Cd_Nazione_Provenienza = null;
			}
			if ((_Cd_Provincia_Destinazione == string.Empty))
			{
				_Cd_Provincia_Destinazione = null;
			}
			if ((_Cd_Provincia_Origine == string.Empty))
			{
				_Cd_Provincia_Origine = null;
			}
			if ((_Cd_Simulazione == string.Empty))
			{
				_Cd_Simulazione = null;
			}
			// A Cd_VL read as an empty string becomes null here, not the "EUR" that the
			// constructor sets.
			if ((_Cd_VL == string.Empty))
			{
				_Cd_VL = null;
			}
			if (((_Id_CGMovT == ((System.Int32)(0))) && (_Id_CGMovT != null)))
			{
				_Id_CGMovT = null;
			}
			if (((_Id_DOTes == ((System.Int32)(0))) && (_Id_DOTes != null)))
			{
				_Id_DOTes = null;
			}
			if (((_MassaNetta == 0M) && (_MassaNetta != null)))
			{
				_MassaNetta = null;
			}
			if (((_Mese == ((System.Int16)(0))) && (_Mese != null)))
			{
				_Mese = null;
			}
			if ((_NumeroDoc == string.Empty))
			{
				_NumeroDoc = null;
			}
			if ((_PartitaIva == string.Empty))
			{
				_PartitaIva = null;
			}
			if (((_Ret_Anno == ((System.Int32)(0))) && (_Ret_Anno != null)))
			{
				_Ret_Anno = null;
			}
			if (((_Ret_Prog == ((System.Int32)(0))) && (_Ret_Prog != null)))
			{
				_Ret_Prog = null;
			}
			if ((_Ret_Protocollo == string.Empty))
			{
				_Ret_Protocollo = null;
			}
			if ((_Ret_Sezione == string.Empty))
			{
				_Ret_Sezione = null;
			}
			if (((_Trimestre == ((System.Int16)(0))) && (_Trimestre != null)))
			{
				_Trimestre = null;
			}
			if (((_UnitaSupplettiva == 0M) && (_UnitaSupplettiva != null)))
			{
				_UnitaSupplettiva = null;
			}
			if (((_ValoreStatistico == 0M) && (_ValoreStatistico != null)))
			{
				_ValoreStatistico = null;
			}
			// Example: a DataDoc that arrives as default(DateTime) becomes null, just as
			// OnJsonSerialized does on the writing side.
			if (_DataDoc == default(System.DateTime)) _DataDoc = null;
		}
		#endregion
		#region PKList, PK, FindByPK, ToDLinq, Clone

		/// <summary>
		/// PKList1 and PKList2 hand out the single static list kept by PK, so a caller that
		/// modifies it changes the key column list for every Intra.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0 and PK1 build a new PK on each read, and PK2 returns the key values in the same
		/// order as PK.Columns.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_Intra); } }
		public PK PK1 { get { return new PK(this.Id_Intra); } }
		public object[] PK2 { get { return new object[] { this.Id_Intra }; } }

		public class PK : IPK
		{
			public static List<string> Columns { get { return columns; } }
			static List<string> columns = new List<string> {"Id_Intra"};
			public int Id_Intra;
			public PK(int Id_Intra)
			{
				this.Id_Intra = Id_Intra;
			}
			/// <summary>
			/// Reads only pk[0] and unboxes it as int. An empty array throws
			/// IndexOutOfRangeException, and a boxed value of another numeric type, such as a long,
			/// throws InvalidCastException.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_Intra = (int)pk[0];
			}
			/// <summary>
			/// Builds a Dynamic LINQ filter from "Id_Intra = " followed by the value as rendered by
			/// ToDLinq. A null or whitespace extraFilter returns that alone; otherwise both parts
			/// are joined in the pattern "({0}) &amp;&amp; ({1})", for instance with an extraFilter
			/// of "Anno = 2020".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string pkWhere = "Id_Intra = " + this.Id_Intra.ToDLinq();
				return (extraFilter.IsNullOrWhiteSpace()) ? pkWhere : "({0}) && ({1})".Merge(pkWhere, extraFilter);
			}
			public override string ToString()
			{
				return this.Id_Intra.ToString();
			}
		}

		/// <summary>
		/// Returns an unexecuted query, and every FindByPK and FindByPK1 overload starts from it.
		/// </summary>
		static IQueryable<Intra> findByPK(DC dc, int Id_Intra)
		{
			return dc.Intra.Where(e => (e.Id_Intra == Id_Intra));
		}
		/// <summary>
		/// extraWhere is parsed as Dynamic LINQ text and checked only for null, so an empty string
		/// still reaches Where. The result is null when no row has the key or when the extra filter
		/// rejects it.
		/// </summary>
		public static Intra FindByPK(DC dc, int Id_Intra, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Intra);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static Intra FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Intra, extraWhere);
		}
		public static Intra FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>
		/// extraWhere is applied before the projection, so it filters Intra itself and can name any
		/// of its members, with or without a projection. Example: projection "Id_Intra, Anno"
		/// builds "new(Id_Intra, Anno)", and extraWhere may test Anno and also Mese. Returns the
		/// first object, or null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_Intra, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Intra);
			if ((extraWhere != null)) q = q.Where(extraWhere);
			if ((projection != null)) q = q.Select("new(" + projection + ")");
			// ToList materialises every match, at most one row because the filter is on the key.
			// With a null projection the item returned is the Intra itself.
			List<object> res = ((IEnumerable<object>)q).ToList();
			return (res.Count > 0) ? res[0] : null;
    	}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Intra, extraWhere);
    	}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
    	}
		/// <summary>
		/// Returns an open reader over the generated SQL instead of objects, and the caller owns
		/// the reader and must dispose it. This method does not open dc's connection, and
		/// ExecuteReader on a closed connection throws.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_Intra, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_Intra);
			if ((extraWhere != null)) q = q.Where(extraWhere);
			if ((projection != null)) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
    	}
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Intra, extraWhere);
    	}
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
    	}

		/// <summary>
		/// Throws before AttachEntity is reached whenever DeferredLoadingEnabled is true, so
		/// callers must switch lazy loading off on the context first.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Copies the column backing fields directly, so no setter runs: no change events fire and
		/// no foreign-key guard is checked. The clone gets a fresh change tracker from the
		/// constructor, no cached context and empty association references. _Ts is shared as the
		/// same Binary instance.
		/// </summary>
		public Intra Clone() 
		{
			return new Intra
			{
				_Id_Intra=this._Id_Intra, 
				_Anno=this._Anno, 
				_Cambio=this._Cambio, 
				_Cd_ARNomenclatura=this._Cd_ARNomenclatura, 
				_Cd_CF=this._Cd_CF, 
				_Cd_IntraConsegna=this._Cd_IntraConsegna, 
				_Cd_IntraErogazione=this._Cd_IntraErogazione, 
				_Cd_IntraIncasso=this._Cd_IntraIncasso, 
				_Cd_IntraServizio=this._Cd_IntraServizio, 
				_Cd_IntraTransazione=this._Cd_IntraTransazione, 
				_Cd_IntraTrasporto=this._Cd_IntraTrasporto, 
				_Cd_Nazione=this._Cd_Nazione, 
				_Cd_Nazione_Destinazione=this._Cd_Nazione_Destinazione, 
				_Cd_Nazione_Origine=this._Cd_Nazione_Origine, 
				_Cd_Nazione_Pagamento=this._Cd_Nazione_Pagamento, 
				_Cd_Nazione_Provenienza=this._Cd_Nazione_Provenienza, 
				_Cd_Provincia_Destinazione=this._Cd_Provincia_Destinazione, 
				_Cd_Provincia_Origine=this._Cd_Provincia_Origine, 
				_Cd_Simulazione=this._Cd_Simulazione, 
				_Cd_VL=this._Cd_VL, 
				_DataDoc=this._DataDoc, 
				_DataReg=this._DataReg, 
				_Decimali=this._Decimali, 
				_Id_CGMovT=this._Id_CGMovT, 
				_Id_DOTes=this._Id_DOTes, 
				_ImportoE=this._ImportoE, 
				_ImportoV=this._ImportoV, 
				_MassaNetta=this._MassaNetta, 
				_Mese=this._Mese, 
				_NumeroDoc=this._NumeroDoc, 
				_PartitaIva=this._PartitaIva, 
				_Provvisorio=this._Provvisorio, 
				_ProvvisorioDaDocumento=this._ProvvisorioDaDocumento, 
				_Ret_Anno=this._Ret_Anno, 
				_Ret_Del=this._Ret_Del, 
				_Ret_Prog=this._Ret_Prog, 
				_Ret_Protocollo=this._Ret_Protocollo, 
				_Ret_Sezione=this._Ret_Sezione, 
				_RettificaFuoriPeriodo=this._RettificaFuoriPeriodo, 
				_Sorgente=this._Sorgente, 
				_Tipo=this._Tipo, 
				_Trimestre=this._Trimestre, 
				_UnitaSupplettiva=this._UnitaSupplettiva, 
				_ValoreStatistico=this._ValoreStatistico, 
				_Ts=this._Ts
			};
		}
		#endregion
		#region ToString

		/// <summary>
		/// Example: an entity whose Id_Intra is 42 prints as Intra(Id_Intra: 42), and one not yet
		/// inserted shows 0.
		/// </summary>
		public override string ToString()
		{
			return String.Format("Intra(Id_Intra: {0})", _Id_Intra);
		}
		#endregion		
	}
}
#pragma warning restore 1591
