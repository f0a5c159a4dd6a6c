/*
 * Maps each row of the VBSconT table to an object for LINQ to SQL, keyed by the database-generated
 * Id_VBSconT. VBSconR rows point back to this type through their Id_VBSconT. The properties carry
 * column values, and several text columns are normalised on the way through. Some columns are
 * marked as generated by the database (DataReg, ElaboratoCG, ElaboratoMG, ImportoSconto), so their
 * values come from the database rather than from this object. Nine EntityRef-backed associations
 * reach related rows, two of them in the same CGMovT table through different key columns.
 * PrimaryKey0 and PrimaryKey2 expose the key in a form that does not depend on the type.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;

	[global::System.Serializable][global::System.Data.Linq.Mapping.TableAttribute(Name="VBSconT")]
	public class VBSconT
	{
		/// <summary>
		/// Primary key generated by the database; it holds 0 on a new object until the insert is
		/// submitted and the value is read back.
		/// </summary>
		private int _Id_VBSconT;
		private string _Cd_MG;
		private string _Cd_Operatore;
		private string _Cd_VBCausale;
		private string _Cd_VBCliente;
		/// <summary>
		/// DateTime, not nullable, so it always carries a value. An object that was never assigned
		/// one holds DateTime.MinValue.
		/// </summary>
		private System.DateTime _DataOraReg;
		/// <summary>
		/// Nullable and generated by the database, unlike DataOraReg, which the caller must set.
		/// </summary>
		private System.Nullable<System.DateTime> _DataReg;
		private string _EcrLog;
		/// <summary>
		/// Nullable flags whose values the database generates; on a new object both stay null until
		/// values are read back.
		/// </summary>
		private System.Nullable<bool> _ElaboratoCG;
		private System.Nullable<bool> _ElaboratoMG;
		/// <summary>
		/// Two nullable keys into the same CGMovT table, resolved by Ref_CGMovT_Incasso and
		/// Ref_CGMovT_Vendita.
		/// </summary>
		private System.Nullable<int> _Id_CGMovT_Incasso;
		private System.Nullable<int> _Id_CGMovT_Vendita;
		private System.Nullable<int> _Id_DOTes;
		private System.Nullable<int> _Id_MGMovInt;
		/// <summary>
		/// Plain int, so a VBCassaAC key is always present, unlike the nullable Id_ keys above.
		/// </summary>
		private int _Id_VBCassaAC;
		private decimal _ImportoMerce;
		private decimal _ImportoMerceN;
		private decimal _ImportoPagato;
		private decimal _ImportoReso;
		private System.Nullable<decimal> _ImportoSconto;
		private int _Numero;
		private string _ScontoP;
		private decimal _ScontoV;
		
		/// <summary>
		/// Two EntityRefs of the same type; each is tied to its own association through Storage, so
		/// they load independently.
		/// </summary>
		private EntityRef<CGMovT> _Ref_CGMovT_Incasso;
		private EntityRef<CGMovT> _Ref_CGMovT_Vendita;
		private EntityRef<DOTes> _Ref_DOTes;
		private EntityRef<MG> _Ref_MG;
		private EntityRef<MGMovInt> _Ref_MGMovInt;
		private EntityRef<Operatore> _Ref_Operatore;
		private EntityRef<VBCassaAC> _Ref_VBCassaAC;
		private EntityRef<VBCausale> _Ref_VBCausale;
		private EntityRef<VBCliente> _Ref_VBCliente;

		#region primary key
		/// <summary>
		/// Static list shared by all instances, naming the key column in the order PrimaryKey2
		/// returns its value.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_VBSconT" };

		/// <summary>
		/// Each read allocates a new array holding the boxed Id_VBSconT.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				object[] parms = new object[1];
				parms[0] = this.Id_VBSconT;
				return parms;
			}
		}
		#endregion  primary key
	
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBSconT", Storage="_Id_VBSconT", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_VBSconT
		{
			get
			{
				return this._Id_VBSconT;
			}
			set
			{
				this._Id_VBSconT = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				return this._Cd_MG;
			}
			set
			{
				this._Cd_MG = value;
			}
		}
		
		/// <summary>
		/// TrimEnd is called with no null check, so both the assigned value and the stored value
		/// must be non-null. The associated key used by Ref_Operatore is compared after this trim.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Operatore", Storage="_Cd_Operatore")]
		public string Cd_Operatore
		{
			get
			{
				return this._Cd_Operatore.TrimEnd(null);
			}
			set
			{
				this._Cd_Operatore = value.TrimEnd(null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCausale", Storage="_Cd_VBCausale")]
		public string Cd_VBCausale
		{
			get
			{
				return this._Cd_VBCausale;
			}
			set
			{
				this._Cd_VBCausale = value;
			}
		}
		
		/// <summary>
		/// Empty input is stored as null and other values lose trailing whitespace; a stored null
		/// is returned as string.Empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VBCliente", Storage="_Cd_VBCliente")]
		public string Cd_VBCliente
		{
			get
			{
				if (this._Cd_VBCliente != null)
					return this._Cd_VBCliente.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._Cd_VBCliente = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOraReg", Storage="_DataOraReg")]
		public System.DateTime DataOraReg
		{
			get
			{
				return this._DataOraReg;
			}
			set
			{
				this._DataOraReg = value;
			}
		}
		
		/// <summary>
		/// Generated by the database: LINQ to SQL leaves a value set here out of the insert and
		/// uses the database's value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataReg", Storage="_DataReg", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DataReg
		{
			get
			{
				return this._DataReg;
			}
			set
			{
				this._DataReg = value;
			}
		}
		
		/// <summary>
		/// Same normalisation as Cd_VBCliente: "x  " is stored as "x", and both "" and null are
		/// stored as null and read back as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EcrLog", Storage="_EcrLog")]
		public string EcrLog
		{
			get
			{
				if (this._EcrLog != null)
					return this._EcrLog.TrimEnd(null);
				return string.Empty;
			}
			set
			{
				this._EcrLog = (string.IsNullOrEmpty(value) ? null : value.TrimEnd(null));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ElaboratoCG", Storage="_ElaboratoCG", IsDbGenerated=true)]
		public System.Nullable<bool> ElaboratoCG
		{
			get
			{
				return this._ElaboratoCG;
			}
			set
			{
				this._ElaboratoCG = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ElaboratoMG", Storage="_ElaboratoMG", IsDbGenerated=true)]
		public System.Nullable<bool> ElaboratoMG
		{
			get
			{
				return this._ElaboratoMG;
			}
			set
			{
				this._ElaboratoMG = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT_Incasso", Storage="_Id_CGMovT_Incasso")]
		public System.Nullable<int> Id_CGMovT_Incasso
		{
			get
			{
				return this._Id_CGMovT_Incasso;
			}
			set
			{
				this._Id_CGMovT_Incasso = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_CGMovT_Vendita", Storage="_Id_CGMovT_Vendita")]
		public System.Nullable<int> Id_CGMovT_Vendita
		{
			get
			{
				return this._Id_CGMovT_Vendita;
			}
			set
			{
				this._Id_CGMovT_Vendita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes", Storage="_Id_DOTes")]
		public System.Nullable<int> Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				this._Id_DOTes = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovInt", Storage="_Id_MGMovInt")]
		public System.Nullable<int> Id_MGMovInt
		{
			get
			{
				return this._Id_MGMovInt;
			}
			set
			{
				this._Id_MGMovInt = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_VBCassaAC", Storage="_Id_VBCassaAC")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoMerce", Storage="_ImportoMerce")]
		public decimal ImportoMerce
		{
			get
			{
				return this._ImportoMerce;
			}
			set
			{
				this._ImportoMerce = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoMerceN", Storage="_ImportoMerceN")]
		public decimal ImportoMerceN
		{
			get
			{
				return this._ImportoMerceN;
			}
			set
			{
				this._ImportoMerceN = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoPagato", Storage="_ImportoPagato")]
		public decimal ImportoPagato
		{
			get
			{
				return this._ImportoPagato;
			}
			set
			{
				this._ImportoPagato = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoReso", Storage="_ImportoReso")]
		public decimal ImportoReso
		{
			get
			{
				return this._ImportoReso;
			}
			set
			{
				this._ImportoReso = value;
			}
		}
		
		/// <summary>
		/// Nullable and generated by the database, unlike the other Importo columns, which are
		/// plain decimals that the caller supplies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoSconto", Storage="_ImportoSconto", IsDbGenerated=true)]
		public System.Nullable<decimal> ImportoSconto
		{
			get
			{
				return this._ImportoSconto;
			}
			set
			{
				this._ImportoSconto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numero", Storage="_Numero")]
		public int Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				this._Numero = value;
			}
		}
		
		/// <summary>
		/// Like Cd_Operatore, this trims without a null check, so null must never be assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoP", Storage="_ScontoP")]
		public string ScontoP
		{
			get
			{
				return this._ScontoP.TrimEnd(null);
			}
			set
			{
				this._ScontoP = value.TrimEnd(null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ScontoV", Storage="_ScontoV")]
		public decimal ScontoV
		{
			get
			{
				return this._ScontoV;
			}
			set
			{
				this._ScontoV = value;
			}
		}
		
		/// <summary>
		/// Matches Id_CGMovT_Incasso against CGMovT's own key column Id_CGMovT. While
		/// Id_CGMovT_Incasso is null, no row can match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_CGMovT_Incasso", Storage="_Ref_CGMovT_Incasso", ThisKey="Id_CGMovT_Incasso", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT_Incasso
		{
			get
			{
				return this._Ref_CGMovT_Incasso.Entity;
			}
			set
			{
				this._Ref_CGMovT_Incasso.Entity = value;
			}
		}
		
		/// <summary>
		/// Same target table as Ref_CGMovT_Incasso, but linked through Id_CGMovT_Vendita, so the
		/// two references can point to different CGMovT rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_CGMovT_Vendita", Storage="_Ref_CGMovT_Vendita", ThisKey="Id_CGMovT_Vendita", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT_Vendita
		{
			get
			{
				return this._Ref_CGMovT_Vendita.Entity;
			}
			set
			{
				this._Ref_CGMovT_Vendita.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_DoTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}
		
		/// <summary>
		/// The setter only swaps the held entity; Cd_MG keeps its old value unless the caller
		/// changes it too. This holds for every Ref_ property here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBSconT_MGMovInt", Storage="_Ref_MGMovInt", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt", IsForeignKey=true)]
		public MGMovInt Ref_MGMovInt
		{
			get
			{
				return this._Ref_MGMovInt.Entity;
			}
			set
			{
				this._Ref_MGMovInt.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBSconT_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				this._Ref_Operatore.Entity = value;
			}
		}
		
		/// <summary>
		/// Because Id_VBCassaAC is a non-nullable int, this association always has a key to match,
		/// even 0 on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_VbCassaAC", Storage="_Ref_VBCassaAC", ThisKey="Id_VBCassaAC", OtherKey="Id_VBCassaAC", IsForeignKey=true)]
		public VBCassaAC Ref_VBCassaAC
		{
			get
			{
				return this._Ref_VBCassaAC.Entity;
			}
			set
			{
				this._Ref_VBCassaAC.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_VbCausale", Storage="_Ref_VBCausale", ThisKey="Cd_VBCausale", OtherKey="Cd_VBCausale", IsForeignKey=true)]
		public VBCausale Ref_VBCausale
		{
			get
			{
				return this._Ref_VBCausale.Entity;
			}
			set
			{
				this._Ref_VBCausale.Entity = value;
			}
		}
		
		/// <summary>
		/// Joins on Cd_VBCliente, which the property stores as null when empty, so a row with no
		/// value has no related VBCliente.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconT_VbCliente", Storage="_Ref_VBCliente", ThisKey="Cd_VBCliente", OtherKey="Cd_VBCliente", IsForeignKey=true)]
		public VBCliente Ref_VBCliente
		{
			get
			{
				return this._Ref_VBCliente.Entity;
			}
			set
			{
				this._Ref_VBCliente.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
