/*
 * Maps one row of the dbo.CGLiqTelT table for LINQ to SQL and the DBM layer. Each column is a
 * private field behind a property whose setter normalizes the value with AdjustValue, ignores
 * unchanged values and wraps the assignment in SendPropertyChanging and SendPropertyChanged. The
 * nested PK class carries the integer identity key and turns it into a filter string, an
 * expression or a resource id, and the static FindByPK overloads build on one shared key query.
 * Child CGLiqTelR rows sit in an EntitySet whose callbacks keep each child's back-reference set,
 * and the ValidateCheck methods mirror two database check constraints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Attenzione, questa classe è stata generata. Non modificarla.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CGLiqTelT [{Id_CGLiqTelT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqTelT")]
	[DbTable(Name="dbo.CGLiqTelT", PrimaryKeys="Id_CGLiqTelT")]
	public class CGLiqTelT : DbmEntity, ISqlIdentity
	{

		#region Inizializzazioni binding

		/// <summary>
		/// Gives the two Not Null varchar columns an empty string and the two bit columns false, so
		/// a new entity has non-null values for them. AnnoImposta and PeriodoImposta stay 0, which
		/// fails both validation checks until they are set. The EntitySet gets the attach and
		/// detach callbacks, so adding or removing a CGLiqTelR updates that child's Ref_CGLiqTelT.
		/// </summary>
		public CGLiqTelT()
		{
			// Created before the assignments below, which run through the property setters and
			// their change notifications.
			this.ChangeTracker = new ChangeTracker();
			CodiceFiscale = string.Empty;
			FlagConferma = false;
			LiquidazioneGruppo = false;
			PartitaIva = string.Empty;
			_Set_CGLiqTelR = new EntitySet<CGLiqTelR>(new Action<CGLiqTelR>(attach_CGLiqTelR), new Action<CGLiqTelR>(detach_CGLiqTelR));
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so defaults and the child set exist
		/// before the key goes through the Id_CGLiqTelT setter.
		/// </summary>
		public CGLiqTelT(int id_CGLiqTelT) : this()
		{
			Id_CGLiqTelT = id_CGLiqTelT;
		}

		#endregion

		#region Proprietà della tabella


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CGLiqTelT;
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read back the identity value the
		/// database assigns on insert, so a new entity's id stays 0 until it is saved. Storage
		/// names the field, so values loaded from the database bypass the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqTelT", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56)]
		public int Id_CGLiqTelT
		{
			get
			{
				return _Id_CGLiqTelT;
			}
			set 
			{
				// Equal values return without any notification, so reassigning the current value
				// is not recorded as a change; every setter in the class follows this pattern.
				if( _Id_CGLiqTelT!=value){
					// The old and new values reach SendPropertyChanging before the field is
					// overwritten; swapping these lines would hand it the new value twice.
					SendPropertyChanging("Id_CGLiqTelT", _Id_CGLiqTelT, value);
					_Id_CGLiqTelT = value;
					SendPropertyChanged("Id_CGLiqTelT");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _AnnoImposta;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnoImposta", DbType="int Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=4, Precision=10, SqlUserTypeId=56, ChkName="CK_CGLiqTelT_AnnoImposta", ChkExpr="([AnnoImposta]>(2016))")]
		public int AnnoImposta
		{
			get
			{
				return _AnnoImposta;
			}
			set 
			{
				if( _AnnoImposta!=value){
					SendPropertyChanging("AnnoImposta", _AnnoImposta, value);
					_AnnoImposta = value;
					SendPropertyChanged("AnnoImposta");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CFDichiarante;
		
		/// <summary>
		/// No Storage is given, so LINQ to SQL reads and writes this column through the property,
		/// and loaded values pass through AdjustValue and the change notifications just as user
		/// assignments do. The true flag given to AdjustValue accompanies the Null columns; the Not
		/// Null ones pass false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(16) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=16, SqlUserTypeId=167)]
		public string CFDichiarante
		{
			get
			{
				return AdjustValue(_CFDichiarante, true);
			}
			set 
			{
				// The incoming value is normalized before the comparison, so a value that
				// AdjustValue turns into the stored one raises no notification.
				value = AdjustValue(value, true);
				if( _CFDichiarante!=value){
					SendPropertyChanging("CFDichiarante", _CFDichiarante, value);
					_CFDichiarante = value;
					SendPropertyChanged("CFDichiarante");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CFIntermediario;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(16) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=16, SqlUserTypeId=167)]
		public string CFIntermediario
		{
			get
			{
				return AdjustValue(_CFIntermediario, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _CFIntermediario!=value){
					SendPropertyChanging("CFIntermediario", _CFIntermediario, value);
					_CFIntermediario = value;
					SendPropertyChanged("CFIntermediario");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceCarica;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=2, SqlUserTypeId=175)]
		public string CodiceCarica
		{
			get
			{
				// The third AdjustValue argument, 2, matches this column's char(2) width;
				// ImpegnoPresentazione passes 1 for its char(1).
				return AdjustValue(_CodiceCarica, true, 2);
			}
			set 
			{
				value = AdjustValue(value, true, 2);
				if( _CodiceCarica!=value){
					SendPropertyChanging("CodiceCarica", _CodiceCarica, value);
					_CodiceCarica = value;
					SendPropertyChanged("CodiceCarica");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceCaricaDichiarante;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=2, SqlUserTypeId=175)]
		public string CodiceCaricaDichiarante
		{
			get
			{
				return AdjustValue(_CodiceCaricaDichiarante, true, 2);
			}
			set 
			{
				value = AdjustValue(value, true, 2);
				if( _CodiceCaricaDichiarante!=value){
					SendPropertyChanging("CodiceCaricaDichiarante", _CodiceCaricaDichiarante, value);
					_CodiceCaricaDichiarante = value;
					SendPropertyChanged("CodiceCaricaDichiarante");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceFiscale;
		
		/// <summary>
		/// Not Null column: AdjustValue gets false here and in Clone, and the constructor starts it
		/// as an empty string instead of null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(16) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=16, SqlUserTypeId=167)]
		public string CodiceFiscale
		{
			get
			{
				return AdjustValue(_CodiceFiscale, false);
			}
			set 
			{
				value = AdjustValue(value, false);
				if( _CodiceFiscale!=value){
					SendPropertyChanging("CodiceFiscale", _CodiceFiscale, value);
					_CodiceFiscale = value;
					SendPropertyChanged("CodiceFiscale");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceFiscaleDichiarante;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(16) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=16, SqlUserTypeId=167)]
		public string CodiceFiscaleDichiarante
		{
			get
			{
				return AdjustValue(_CodiceFiscaleDichiarante, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _CodiceFiscaleDichiarante!=value){
					SendPropertyChanging("CodiceFiscaleDichiarante", _CodiceFiscaleDichiarante, value);
					_CodiceFiscaleDichiarante = value;
					SendPropertyChanged("CodiceFiscaleDichiarante");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceFiscaleSocieta;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(11) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=11, SqlUserTypeId=167)]
		public string CodiceFiscaleSocieta
		{
			get
			{
				return AdjustValue(_CodiceFiscaleSocieta, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _CodiceFiscaleSocieta!=value){
					SendPropertyChanging("CodiceFiscaleSocieta", _CodiceFiscaleSocieta, value);
					_CodiceFiscaleSocieta = value;
					SendPropertyChanged("CodiceFiscaleSocieta");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<DateTime> _DataImpegno;
		
		/// <summary>
		/// The column is smalldatetime, which SQL Server keeps only to the minute and within a
		/// narrower range than DateTime; AdjustValue sees the value in both getter and setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58)]
		public System.Nullable<DateTime> DataImpegno
		{
			get
			{
				return AdjustValue(_DataImpegno);
			}
			set 
			{
				value = AdjustValue(value);
				if( _DataImpegno!=value){
					SendPropertyChanging("DataImpegno", _DataImpegno, value);
					_DataImpegno = value;
					SendPropertyChanged("DataImpegno");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Esito;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varbinary(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=-1, SqlUserTypeId=165)]
		public System.Data.Linq.Binary Esito
		{
			get
			{
				return AdjustValue(_Esito, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				// System.Data.Linq.Binary compares by content, so assigning an equal byte sequence
				// raises no change.
				if( _Esito!=value){
					SendPropertyChanging("Esito", _Esito, value);
					_Esito = value;
					SendPropertyChanged("Esito");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FirmaDichiarazione;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=80, SqlUserTypeId=167)]
		public string FirmaDichiarazione
		{
			get
			{
				return AdjustValue(_FirmaDichiarazione, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _FirmaDichiarazione!=value){
					SendPropertyChanging("FirmaDichiarazione", _FirmaDichiarazione, value);
					_FirmaDichiarazione = value;
					SendPropertyChanged("FirmaDichiarazione");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FirmaIntermediario;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=80, SqlUserTypeId=167)]
		public string FirmaIntermediario
		{
			get
			{
				return AdjustValue(_FirmaIntermediario, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _FirmaIntermediario!=value){
					SendPropertyChanging("FirmaIntermediario", _FirmaIntermediario, value);
					_FirmaIntermediario = value;
					SendPropertyChanged("FirmaIntermediario");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _FlagConferma;
		
		/// <summary>
		/// DefaultTS records false, the same value the constructor assigns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagConferma", DbType="bit Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool FlagConferma
		{
			get
			{
				return _FlagConferma;
			}
			set 
			{
				if( _FlagConferma!=value){
					SendPropertyChanging("FlagConferma", _FlagConferma, value);
					_FlagConferma = value;
					SendPropertyChanged("FlagConferma");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ImpegnoPresentazione;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=1, SqlUserTypeId=175)]
		public string ImpegnoPresentazione
		{
			get
			{
				return AdjustValue(_ImpegnoPresentazione, true, 1);
			}
			set 
			{
				value = AdjustValue(value, true, 1);
				if( _ImpegnoPresentazione!=value){
					SendPropertyChanging("ImpegnoPresentazione", _ImpegnoPresentazione, value);
					_ImpegnoPresentazione = value;
					SendPropertyChanged("ImpegnoPresentazione");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _LiquidazioneGruppo;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LiquidazioneGruppo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool LiquidazioneGruppo
		{
			get
			{
				return _LiquidazioneGruppo;
			}
			set 
			{
				if( _LiquidazioneGruppo!=value){
					SendPropertyChanging("LiquidazioneGruppo", _LiquidazioneGruppo, value);
					_LiquidazioneGruppo = value;
					SendPropertyChanged("LiquidazioneGruppo");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PartitaIva;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(11) Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=11, SqlUserTypeId=167)]
		public string PartitaIva
		{
			get
			{
				return AdjustValue(_PartitaIva, false);
			}
			set 
			{
				value = AdjustValue(value, false);
				if( _PartitaIva!=value){
					SendPropertyChanging("PartitaIva", _PartitaIva, value);
					_PartitaIva = value;
					SendPropertyChanged("PartitaIva");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PeriodoImposta;
		
		/// <summary>
		/// Only 1, 2, 3 and 4 satisfy this constraint and
		/// ValidateCheck_CK_CGLiqTelT_PeriodoImposta; the default 0 fails both.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PeriodoImposta", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, ChkName="CK_CGLiqTelT_PeriodoImposta", ChkExpr="([PeriodoImposta]=(4) OR [PeriodoImposta]=(3) OR [PeriodoImposta]=(2) OR [PeriodoImposta]=(1))")]
		public byte PeriodoImposta
		{
			get
			{
				return _PeriodoImposta;
			}
			set 
			{
				if( _PeriodoImposta!=value){
					SendPropertyChanging("PeriodoImposta", _PeriodoImposta, value);
					_PeriodoImposta = value;
					SendPropertyChanged("PeriodoImposta");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PIVAControllante;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(11) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=11, SqlUserTypeId=167)]
		public string PIVAControllante
		{
			get
			{
				return AdjustValue(_PIVAControllante, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _PIVAControllante!=value){
					SendPropertyChanging("PIVAControllante", _PIVAControllante, value);
					_PIVAControllante = value;
					SendPropertyChanged("PIVAControllante");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Xml.Linq.XElement _RxInfo;
		
		/// <summary>
		/// RxInfo and TxInfo are left out of JSON, and UpdateCheck.Never keeps these xml columns
		/// out of the WHERE clause LINQ to SQL builds for optimistic-concurrency updates.
		/// </summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RxInfo", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[ColumnExAttribute(Length=-1, SqlUserTypeId=241)]
		public System.Xml.Linq.XElement RxInfo
		{
			get
			{
				return _RxInfo;
			}
			set 
			{
				// XElement is compared by reference, so editing the current element in place
				// raises no notification; only assigning a different instance does.
				if( _RxInfo!=value){
					SendPropertyChanging("RxInfo", _RxInfo, value);
					_RxInfo = value;
					SendPropertyChanged("RxInfo");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Xml.Linq.XElement _TxInfo;
		
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxInfo", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		[ColumnExAttribute(Length=-1, SqlUserTypeId=241)]
		public System.Xml.Linq.XElement TxInfo
		{
			get
			{
				return _TxInfo;
			}
			set 
			{
				if( _TxInfo!=value){
					SendPropertyChanging("TxInfo", _TxInfo, value);
					_TxInfo = value;
					SendPropertyChanged("TxInfo");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TxLog;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="nvarchar(max) Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=-1, SqlUserTypeId=231)]
		public string TxLog
		{
			get
			{
				return AdjustValue(_TxLog, true);
			}
			set 
			{
				value = AdjustValue(value, true);
				if( _TxLog!=value){
					SendPropertyChanging("TxLog", _TxLog, value);
					_TxLog = value;
					SendPropertyChanged("TxLog");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<byte> _UltimoMese;
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UltimoMese", DbType="tinyint Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48)]
		public System.Nullable<byte> UltimoMese
		{
			get
			{
				return _UltimoMese;
			}
			set 
			{
				if( _UltimoMese!=value){
					SendPropertyChanging("UltimoMese", _UltimoMese, value);
					_UltimoMese = value;
					SendPropertyChanged("UltimoMese");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// IsVersion makes LINQ to SQL use this timestamp for optimistic concurrency, and
		/// AutoSync.Always refreshes it after each insert and update, so it holds the value of the
		/// last save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnExAttribute(Length=8, SqlUserTypeId=189)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return _Ts;
			}
			set 
			{
				if( _Ts!=value){
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Gestione PK

		/// <summary>
		/// Each read builds a new PK from the current id, so a PK taken before insert keeps the old
		/// value after AutoSync updates Id_CGLiqTelT.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK
		{
			get
			{
				return new PK(Id_CGLiqTelT);
			}
		}

		/// <summary>
		/// Same value as IPK, typed as the nested PK.
		/// </summary>
		[JsonIgnore()]
		public PK PK1
		{
			get
			{
				return new PK(Id_CGLiqTelT);
			}
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get
			{
				// One element, since Id_CGLiqTelT is the table's only key column.
				return new object[] { Id_CGLiqTelT };
			}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] { Id_CGLiqTelT.ToSqlLiteral() };
			}
		}

		/// <summary>
		/// Holds the key as a plain int field, a snapshot that does not follow later changes to the
		/// entity.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_CGLiqTelT;

			public Domain Domain
			{
				get
				{
					// Every key of this type reports Domain.ERP.
					return Domain.ERP;
				}
			}


			private void initialize(int Id_CGLiqTelT)
			{
				this.Id_CGLiqTelT = Id_CGLiqTelT;
			}


			public PK(int Id_CGLiqTelT)
			{
				initialize(Id_CGLiqTelT);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32: { 15L } and { "15" } both give 15, a
			/// null element gives 0, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for one int, its result is cast to object[], and the array
			/// constructor reads its first element.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null):
				this((object[]) resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			/// <summary>
			/// Without a usable extraFilter the result is the key test alone. Otherwise both parts
			/// go through the "({0}) &amp;&amp; ({1})" template, which parenthesizes each before
			/// joining them, so operators inside extraFilter cannot loosen the key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string src = "Id_CGLiqTelT = " + this.Id_CGLiqTelT.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? src : ((string)"({0}) && ({1})").Merge(src, extraFilter);
			}

			public Expression<Func<Tornenix.ERP.DBM.CGLiqTelT, bool>> ToWhere()
			{
				// The lambda captures this PK, not a copy of the id, so changing the Id_CGLiqTelT
				// field later changes what the expression matches.
				return e => e.Id_CGLiqTelT == this.Id_CGLiqTelT;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the id alone.
				return ResourceId.Encode(Id_CGLiqTelT);
			}

			public override string ToString()
			{
				// The bare number, e.g. id 7 gives "7".
				return "" + Id_CGLiqTelT;
			}
		}
		#endregion

		#region Gestione associazioni

		/// <summary>
		/// Created once in the constructor; the property setter fills this same instance, so the
		/// attach and detach callbacks stay registered.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGLiqTelR> _Set_CGLiqTelR;
		
		/// <summary>
		/// Una riga di dettaglio importo liquidazione telematica
		/// Table: [SICR].[dbo].[CGLiqTelR]
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTelR_CGLiqTelT", Storage="_Set_CGLiqTelR", ThisKey="Id_CGLiqTelT", OtherKey="Id_CGLiqTelT")]
		public EntitySet<CGLiqTelR> Set_CGLiqTelR
		{
			get
			{
				return this._Set_CGLiqTelR;
			}
			set
			{
				// Assign replaces the set's contents, not the EntitySet itself, so the
				// constructor's callbacks run for entities moved in and out.
				this._Set_CGLiqTelR.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises a changing notification on this parent under the name Ref_CGLiqTelT, then points
		/// the child back at this parent; detach_CGLiqTelR does the same but clears the reference.
		/// </summary>
		private void attach_CGLiqTelR(CGLiqTelR entity)
		{
			this.SendPropertyChanging("Ref_CGLiqTelT");
			entity.Ref_CGLiqTelT = this;
		}
		
		private void detach_CGLiqTelR(CGLiqTelR entity)
		{
			this.SendPropertyChanging("Ref_CGLiqTelT");
			entity.Ref_CGLiqTelT = null;
		}
		#endregion

		#region Ganci e bulloni

		#region Clone

		/// <summary>
		/// Builds a detached copy through the parameterless constructor, so the copy gets its own
		/// ChangeTracker and an empty child set; child rows are not copied.
		/// </summary>
		public CGLiqTelT Clone(Dictionary<string, object> changes = null)
		{
			var clone = new CGLiqTelT();
			// Without changes the fields are copied as they are, with no AdjustValue call;
			// reference members such as RxInfo, TxInfo, Esito and Ts end up shared with the
			// source, so editing one XElement in place shows in both entities.
			if(changes is null) {
				clone._Id_CGLiqTelT = _Id_CGLiqTelT;
				clone._AnnoImposta = _AnnoImposta;
				clone._CFDichiarante = _CFDichiarante;
				clone._CFIntermediario = _CFIntermediario;
				clone._CodiceCarica = _CodiceCarica;
				clone._CodiceCaricaDichiarante = _CodiceCaricaDichiarante;
				clone._CodiceFiscale = _CodiceFiscale;
				clone._CodiceFiscaleDichiarante = _CodiceFiscaleDichiarante;
				clone._CodiceFiscaleSocieta = _CodiceFiscaleSocieta;
				clone._DataImpegno = _DataImpegno;
				clone._Esito = _Esito;
				clone._FirmaDichiarazione = _FirmaDichiarazione;
				clone._FirmaIntermediario = _FirmaIntermediario;
				clone._FlagConferma = _FlagConferma;
				clone._ImpegnoPresentazione = _ImpegnoPresentazione;
				clone._LiquidazioneGruppo = _LiquidazioneGruppo;
				clone._PartitaIva = _PartitaIva;
				clone._PeriodoImposta = _PeriodoImposta;
				clone._PIVAControllante = _PIVAControllante;
				clone._RxInfo = _RxInfo;
				clone._TxInfo = _TxInfo;
				clone._TxLog = _TxLog;
				clone._UltimoMese = _UltimoMese;
				clone._Ts = _Ts;
			} else {
				// With changes, each member looks up its property name in the dictionary with the
				// current field as fallback, and the string, date and Binary members go through
				// the same AdjustValue arguments as their setters. Fields are assigned directly,
				// so the clone raises no property notifications.
				clone._Id_CGLiqTelT = changes.GetValueOrDefault<int>("Id_CGLiqTelT", _Id_CGLiqTelT);
				clone._AnnoImposta = changes.GetValueOrDefault<int>("AnnoImposta", _AnnoImposta);
				clone._CFDichiarante = AdjustValue(changes.GetValueOrDefault<string>("CFDichiarante", _CFDichiarante), true);
				clone._CFIntermediario = AdjustValue(changes.GetValueOrDefault<string>("CFIntermediario", _CFIntermediario), true);
				clone._CodiceCarica = AdjustValue(changes.GetValueOrDefault<string>("CodiceCarica", _CodiceCarica), true, 2);
				clone._CodiceCaricaDichiarante = AdjustValue(changes.GetValueOrDefault<string>("CodiceCaricaDichiarante", _CodiceCaricaDichiarante), true, 2);
				clone._CodiceFiscale = AdjustValue(changes.GetValueOrDefault<string>("CodiceFiscale", _CodiceFiscale), false);
				clone._CodiceFiscaleDichiarante = AdjustValue(changes.GetValueOrDefault<string>("CodiceFiscaleDichiarante", _CodiceFiscaleDichiarante), true);
				clone._CodiceFiscaleSocieta = AdjustValue(changes.GetValueOrDefault<string>("CodiceFiscaleSocieta", _CodiceFiscaleSocieta), true);
				clone._DataImpegno = AdjustValue(changes.GetValueOrDefault<System.Nullable<DateTime>>("DataImpegno", _DataImpegno));
				clone._Esito = AdjustValue(changes.GetValueOrDefault<System.Data.Linq.Binary>("Esito", _Esito), true);
				clone._FirmaDichiarazione = AdjustValue(changes.GetValueOrDefault<string>("FirmaDichiarazione", _FirmaDichiarazione), true);
				clone._FirmaIntermediario = AdjustValue(changes.GetValueOrDefault<string>("FirmaIntermediario", _FirmaIntermediario), true);
				clone._FlagConferma = changes.GetValueOrDefault<bool>("FlagConferma", _FlagConferma);
				clone._ImpegnoPresentazione = AdjustValue(changes.GetValueOrDefault<string>("ImpegnoPresentazione", _ImpegnoPresentazione), true, 1);
				clone._LiquidazioneGruppo = changes.GetValueOrDefault<bool>("LiquidazioneGruppo", _LiquidazioneGruppo);
				clone._PartitaIva = AdjustValue(changes.GetValueOrDefault<string>("PartitaIva", _PartitaIva), false);
				clone._PeriodoImposta = changes.GetValueOrDefault<byte>("PeriodoImposta", _PeriodoImposta);
				clone._PIVAControllante = AdjustValue(changes.GetValueOrDefault<string>("PIVAControllante", _PIVAControllante), true);
				clone._RxInfo = changes.GetValueOrDefault<System.Xml.Linq.XElement>("RxInfo", _RxInfo);
				clone._TxInfo = changes.GetValueOrDefault<System.Xml.Linq.XElement>("TxInfo", _TxInfo);
				clone._TxLog = AdjustValue(changes.GetValueOrDefault<string>("TxLog", _TxLog), true);
				clone._UltimoMese = changes.GetValueOrDefault<System.Nullable<byte>>("UltimoMese", _UltimoMese);
				clone._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", _Ts);
			}
			return clone;
		}


		/// <summary>
		/// Allow the engine to clone the object.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Untyped entry point that forwards to the typed Clone with the same changes.
			return Clone(changes);
		}

		public CGLiqTelT GetOriginalEntity()
		{
			// Typed wrapper over the base lookup of the values this entity had when tracking
			// began.
			return base.GetOriginalEntity<CGLiqTelT>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<Tornenix.ERP.DBM.CGLiqTelT, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CGLiqTelT, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<Tornenix.ERP.DBM.CGLiqTelT, T>> lamdba)
		{
			return base.IsMemberModified<CGLiqTelT, T>(lamdba);
		}
		#endregion

		#region Attach DC

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Rejects a context with DeferredLoadingEnabled on before anything is attached; the
			// message says saving the model needs it set to false.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The cast selects the overload that takes a LINQ to SQL DataContext instead of
			// recursing into this method.
			AttachToContext((System.Data.Linq.DataContext)dc);
			// Children are attached only when attachChildren is true and this entity's
			// ChangeAction is not Insert; a parent marked for insert is attached alone.
			if((attachChildren) && (ChangeTracker.ChangeAction!=ChangeAction.Insert)) {
				foreach( var o in Set_CGLiqTelR)
					o.AttachToContext(dc);
			}
		}
		#endregion

		public override string ToString()
		{
			// E.g. "CGLiqTelT(Id_CGLiqTelT: 5)".
			return $"CGLiqTelT(Id_CGLiqTelT: {Id_CGLiqTelT})";
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id into a PK and returns that PK's filter string, with
			// extraFilter joined in when not blank.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}


		public static Expression<Func<Tornenix.ERP.DBM.CGLiqTelT, bool>> PkToWhere(object[] pks)
		{
			// pks follows the array constructor's rules, so only the first element sets the id.
			var pk = new PK(pks);
			return pk.ToWhere();
		}


		#region IQueryable "Embedded"

		public static CGLiqTelT FindByPK(DC dc, int Id_CGLiqTelT, string extraWhere = null)
		{
				// Returns null when no row has the id or when extraWhere, a dynamic condition
				// applied on top of the key filter, excludes it; only a null extraWhere is
				// skipped.
				var query = findByPK(dc, Id_CGLiqTelT);
				if (extraWhere != null) query = query.Where(extraWhere);
				return query.FirstOrDefault();
		}

		public static CGLiqTelT FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_CGLiqTelT, extraWhere);
		}

		public static CGLiqTelT FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array goes through PK, so pks[0] decides the id.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, int Id_CGLiqTelT, string extraWhere = null)
		{
			// Returns the entity when projection is null, otherwise the object built by the
			// dynamic select; e.g. projection "Id_CGLiqTelT, AnnoImposta" becomes
			// new(Id_CGLiqTelT, AnnoImposta).
			System.Linq.IQueryable q = findByPK(dc, Id_CGLiqTelT);
			// The filter is applied before the projection, so extraWhere can refer to any member of
			// the entity, projected or not.
			if(extraWhere != null)
				q = q.Where(extraWhere);
			if(projection != null)
				q = q.Select("new(" + projection + ")");
			// ToList runs the query; the key filter limits it to at most one row, so
			// FirstOrDefault gives that row or null.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CGLiqTelT, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGLiqTelT, string extraWhere = null)
		{
			// Builds the same query as the projecting FindByPK but returns a reader over its SQL
			// command instead of objects; the SqlDataReader is the caller's to read and dispose.
			System.Linq.IQueryable q = findByPK(dc, Id_CGLiqTelT);
			if(extraWhere != null)
				q = q.Where(extraWhere);
			if(projection != null)
				q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CGLiqTelT, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The array form of FindByPK1, with the id taken through PK.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		static IQueryable<Tornenix.ERP.DBM.CGLiqTelT> findByPK(DC dc, int Id_CGLiqTelT)
		{
			// Shared base query for every lookup above; LINQ to SQL turns the id comparison into a
			// WHERE on the key column.
			return dc.CGLiqTelT.Where(e => e.Id_CGLiqTelT == Id_CGLiqTelT);
		}
		#endregion
		#region Checks methods

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced so the checks have somewhere to add names, but the caller
			// only sees them when it passed its own list.
			messages = messages ?? new List<string>();
			var ok = true;

			// Both checks run even after a failure, so every failing constraint name is collected:
			// AnnoImposta 2016 with PeriodoImposta 5 adds both names and returns false.
			if(!ValidateCheck_CK_CGLiqTelT_AnnoImposta(messages))
				ok = false;
			if(!ValidateCheck_CK_CGLiqTelT_PeriodoImposta(messages))
				ok = false;
			return ok;
		}

		/// <summary>
		/// Check Method: CK_CGLiqTelT_AnnoImposta
		/// </summary>
		[CheckMethodAttribute(Name="CK_CGLiqTelT_AnnoImposta", Columns="AnnoImposta",
		SourceCS="AnnoImposta > 2016",
		SourceTS="sf.IsNotFalse(sf.GT({0}.AnnoImposta, 2016))",
		SourceSQL="([AnnoImposta]>(2016))")]
		public bool ValidateCheck_CK_CGLiqTelT_AnnoImposta(List<string> messages)
		{
			// Strictly greater: 2016 fails, 2017 passes. On failure the constraint name is added
			// to messages, which must then be non-null.
			if(AnnoImposta>2016) {
				return true;
			} else {
				messages.Add("CK_CGLiqTelT_AnnoImposta");
				return false;
			}
		}

		/// <summary>
		/// Check Method: CK_CGLiqTelT_PeriodoImposta
		/// </summary>
		[CheckMethodAttribute(Name="CK_CGLiqTelT_PeriodoImposta", Columns="PeriodoImposta",
		SourceCS="sf.In(PeriodoImposta, 4, 3, 2, 1)",
		SourceTS="sf.IsNotFalse(({0}.PeriodoImposta === 4 || {0}.PeriodoImposta === 3 || {0}.PeriodoImposta === 2 || {0}.PeriodoImposta === 1))",
		SourceSQL="([PeriodoImposta]=(4) OR [PeriodoImposta]=(3) OR [PeriodoImposta]=(2) OR [PeriodoImposta]=(1))")]
		public bool ValidateCheck_CK_CGLiqTelT_PeriodoImposta(List<string> messages)
		{
			// The SourceSQL above accepts only 1, 2, 3 and 4; a failure adds the constraint name
			// to messages, which must be non-null here too.
			if(sf.In(PeriodoImposta, 4, 3, 2, 1)) {
				return true;
			} else {
				messages.Add("CK_CGLiqTelT_PeriodoImposta");
				return false;
			}
		}

		#endregion
		#region ISqlIdentity

		/// <summary>
		/// Exposes the key under the ISqlIdentity member; writes go through the Id_CGLiqTelT
		/// setter, so its change notifications fire.
		/// </summary>
		public int SqlIdentityProperty
		{
			get {
				return Id_CGLiqTelT;
			}
			set {
				Id_CGLiqTelT = value;
			}
		}
		#endregion
		#endregion
	}
}
