namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGCausale")]
	public class MGCausale
	{
		
		private string _Cd_MGCausale;
		private string _ACCarQA;
		private int _ACCarQAs;
		private string _ACCarQP;
		private int _ACCarQPs;
		private int _ACCarQs;
		private string _ACCarQT;
		private int _ACCarQTs;
		private string _ACCarVA;
		private int _ACCarVAs;
		private string _ACCarVP;
		private int _ACCarVPs;
		private string _ACCarVT;
		private int _ACCarVTs;
		private System.Nullable<bool> _ACFlag;
		private string _ACImpQ;
		private int _ACImpQs;
		private string _ACOrdQ;
		private int _ACOrdQs;
		private string _ACRetQ;
		private int _ACRetQs;
		private string _ACRetV;
		private int _ACRetVs;
		private string _ACScaQP;
		private int _ACScaQPs;
		private int _ACScaQs;
		private string _ACScaQT;
		private int _ACScaQTs;
		private string _ACScaQV;
		private int _ACScaQVs;
		private string _ACScaVP;
		private int _ACScaVPs;
		private string _ACScaVT;
		private int _ACScaVTs;
		private string _ACScaVV;
		private int _ACScaVVs;
		private byte _ACVisMag;
		private string _APCarQA;
		private int _APCarQAs;
		private string _APCarQP;
		private int _APCarQPs;
		private int _APCarQs;
		private string _APCarQT;
		private int _APCarQTs;
		private string _APCarVA;
		private int _APCarVAs;
		private string _APCarVP;
		private int _APCarVPs;
		private string _APCarVT;
		private int _APCarVTs;
		private System.Nullable<bool> _APFlag;
		private string _APImpQ;
		private int _APImpQs;
		private string _APOrdQ;
		private int _APOrdQs;
		private string _APRetQ;
		private int _APRetQs;
		private string _APRetV;
		private int _APRetVs;
		private string _APScaQP;
		private int _APScaQPs;
		private int _APScaQs;
		private string _APScaQT;
		private int _APScaQTs;
		private string _APScaQV;
		private int _APScaQVs;
		private string _APScaVP;
		private int _APScaVPs;
		private string _APScaVT;
		private int _APScaVTs;
		private string _APScaVV;
		private int _APScaVVs;
		private byte _APVisMag;
		private string _Cd_MG_A;
		private string _Cd_MG_P;
		private System.Nullable<bool> _CFlag;
		private System.Nullable<bool> _CSFlag;
		private string _Descrizione;
		private System.Nullable<byte> _Id_MGMovDes_AC;
		private System.Nullable<byte> _Id_MGMovDes_AP;
		private System.Nullable<byte> _Id_MGMovDes_PC;
		private System.Nullable<byte> _Id_MGMovDes_PP;
		private bool _MagAFlag;
		private bool _MagPFlag;
		private System.Nullable<bool> _OIFlag;
		private string _PCCarQA;
		private int _PCCarQAs;
		private string _PCCarQP;
		private int _PCCarQPs;
		private int _PCCarQs;
		private string _PCCarQT;
		private int _PCCarQTs;
		private string _PCCarVA;
		private int _PCCarVAs;
		private string _PCCarVP;
		private int _PCCarVPs;
		private string _PCCarVT;
		private int _PCCarVTs;
		private System.Nullable<bool> _PCFlag;
		private string _PCImpQ;
		private int _PCImpQs;
		private string _PCOrdQ;
		private int _PCOrdQs;
		private string _PCRetQ;
		private int _PCRetQs;
		private string _PCRetV;
		private int _PCRetVs;
		private string _PCScaQP;
		private int _PCScaQPs;
		private int _PCScaQs;
		private string _PCScaQT;
		private int _PCScaQTs;
		private string _PCScaQV;
		private int _PCScaQVs;
		private string _PCScaVP;
		private int _PCScaVPs;
		private string _PCScaVT;
		private int _PCScaVTs;
		private string _PCScaVV;
		private int _PCScaVVs;
		private byte _PCVisMag;
		private System.Nullable<bool> _PFlag;
		private string _PPCarQA;
		private int _PPCarQAs;
		private string _PPCarQP;
		private int _PPCarQPs;
		private int _PPCarQs;
		private string _PPCarQT;
		private int _PPCarQTs;
		private string _PPCarVA;
		private int _PPCarVAs;
		private string _PPCarVP;
		private int _PPCarVPs;
		private string _PPCarVT;
		private int _PPCarVTs;
		private System.Nullable<bool> _PPFlag;
		private string _PPImpQ;
		private int _PPImpQs;
		private string _PPOrdQ;
		private int _PPOrdQs;
		private string _PPRetQ;
		private int _PPRetQs;
		private string _PPRetV;
		private int _PPRetVs;
		private string _PPScaQP;
		private int _PPScaQPs;
		private int _PPScaQs;
		private string _PPScaQT;
		private int _PPScaQTs;
		private string _PPScaQV;
		private int _PPScaQVs;
		private string _PPScaVP;
		private int _PPScaVPs;
		private string _PPScaVT;
		private int _PPScaVTs;
		private string _PPScaVV;
		private int _PPScaVVs;
		private byte _PPVisMag;
		private System.Nullable<bool> _PRFlag;
		private System.Nullable<bool> _REFlag;
		private System.Nullable<bool> _TRFlag;
		private bool _UIMagAFix;
		private bool _UIMagPFix;
		
		private EntityRef<MG> _Ref_MG_A;
		
		private EntityRef<MG> _Ref_MG_P;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_AC;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_AP;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_PC;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_PP;
		
		public static List<string> PrimaryKey0 = new List<string> {"Cd_MGCausale"};

		/// <summary>
		/// Collection of primaryKeys.
		/// </summary>
		public object[] PrimaryKey2
		{
			get { return new object[] { Cd_MGCausale }; }
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGCausale", Storage="_Cd_MGCausale", IsPrimaryKey=true)]
			public string Cd_MGCausale
			{
				get
				{
					return this._Cd_MGCausale;
				}
				set
				{
					if ((this._Cd_MGCausale != value))
					{
						this._Cd_MGCausale = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQA", Storage="_ACCarQA")]
			public string ACCarQA
			{
				get
				{
					return this._ACCarQA;
				}
				set
				{
					if ((this._ACCarQA != value))
					{
						this._ACCarQA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQAs", Storage="_ACCarQAs", IsDbGenerated=true)]
			public int ACCarQAs
			{
				get
				{
					return this._ACCarQAs;
				}
				set
				{
					if ((this._ACCarQAs != value))
					{
						this._ACCarQAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQP", Storage="_ACCarQP")]
			public string ACCarQP
			{
				get
				{
					return this._ACCarQP;
				}
				set
				{
					if ((this._ACCarQP != value))
					{
						this._ACCarQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQPs", Storage="_ACCarQPs", IsDbGenerated=true)]
			public int ACCarQPs
			{
				get
				{
					return this._ACCarQPs;
				}
				set
				{
					if ((this._ACCarQPs != value))
					{
						this._ACCarQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQs", Storage="_ACCarQs", IsDbGenerated=true)]
			public int ACCarQs
			{
				get
				{
					return this._ACCarQs;
				}
				set
				{
					if ((this._ACCarQs != value))
					{
						this._ACCarQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQT", Storage="_ACCarQT")]
			public string ACCarQT
			{
				get
				{
					return this._ACCarQT;
				}
				set
				{
					if ((this._ACCarQT != value))
					{
						this._ACCarQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarQTs", Storage="_ACCarQTs", IsDbGenerated=true)]
			public int ACCarQTs
			{
				get
				{
					return this._ACCarQTs;
				}
				set
				{
					if ((this._ACCarQTs != value))
					{
						this._ACCarQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVA", Storage="_ACCarVA")]
			public string ACCarVA
			{
				get
				{
					return this._ACCarVA;
				}
				set
				{
					if ((this._ACCarVA != value))
					{
						this._ACCarVA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVAs", Storage="_ACCarVAs", IsDbGenerated=true)]
			public int ACCarVAs
			{
				get
				{
					return this._ACCarVAs;
				}
				set
				{
					if ((this._ACCarVAs != value))
					{
						this._ACCarVAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVP", Storage="_ACCarVP")]
			public string ACCarVP
			{
				get
				{
					return this._ACCarVP;
				}
				set
				{
					if ((this._ACCarVP != value))
					{
						this._ACCarVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVPs", Storage="_ACCarVPs", IsDbGenerated=true)]
			public int ACCarVPs
			{
				get
				{
					return this._ACCarVPs;
				}
				set
				{
					if ((this._ACCarVPs != value))
					{
						this._ACCarVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVT", Storage="_ACCarVT")]
			public string ACCarVT
			{
				get
				{
					return this._ACCarVT;
				}
				set
				{
					if ((this._ACCarVT != value))
					{
						this._ACCarVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACCarVTs", Storage="_ACCarVTs", IsDbGenerated=true)]
			public int ACCarVTs
			{
				get
				{
					return this._ACCarVTs;
				}
				set
				{
					if ((this._ACCarVTs != value))
					{
						this._ACCarVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACFlag", Storage="_ACFlag", IsDbGenerated=true)]
			public System.Nullable<bool> ACFlag
			{
				get
				{
					return this._ACFlag;
				}
				set
				{
					if ((this._ACFlag != value))
					{
						this._ACFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACImpQ", Storage="_ACImpQ")]
			public string ACImpQ
			{
				get
				{
					return this._ACImpQ;
				}
				set
				{
					if ((this._ACImpQ != value))
					{
						this._ACImpQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACImpQs", Storage="_ACImpQs", IsDbGenerated=true)]
			public int ACImpQs
			{
				get
				{
					return this._ACImpQs;
				}
				set
				{
					if ((this._ACImpQs != value))
					{
						this._ACImpQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACOrdQ", Storage="_ACOrdQ")]
			public string ACOrdQ
			{
				get
				{
					return this._ACOrdQ;
				}
				set
				{
					if ((this._ACOrdQ != value))
					{
						this._ACOrdQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACOrdQs", Storage="_ACOrdQs", IsDbGenerated=true)]
			public int ACOrdQs
			{
				get
				{
					return this._ACOrdQs;
				}
				set
				{
					if ((this._ACOrdQs != value))
					{
						this._ACOrdQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACRetQ", Storage="_ACRetQ")]
			public string ACRetQ
			{
				get
				{
					return this._ACRetQ;
				}
				set
				{
					if ((this._ACRetQ != value))
					{
						this._ACRetQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACRetQs", Storage="_ACRetQs", IsDbGenerated=true)]
			public int ACRetQs
			{
				get
				{
					return this._ACRetQs;
				}
				set
				{
					if ((this._ACRetQs != value))
					{
						this._ACRetQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACRetV", Storage="_ACRetV")]
			public string ACRetV
			{
				get
				{
					return this._ACRetV;
				}
				set
				{
					if ((this._ACRetV != value))
					{
						this._ACRetV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACRetVs", Storage="_ACRetVs", IsDbGenerated=true)]
			public int ACRetVs
			{
				get
				{
					return this._ACRetVs;
				}
				set
				{
					if ((this._ACRetVs != value))
					{
						this._ACRetVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQP", Storage="_ACScaQP")]
			public string ACScaQP
			{
				get
				{
					return this._ACScaQP;
				}
				set
				{
					if ((this._ACScaQP != value))
					{
						this._ACScaQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQPs", Storage="_ACScaQPs", IsDbGenerated=true)]
			public int ACScaQPs
			{
				get
				{
					return this._ACScaQPs;
				}
				set
				{
					if ((this._ACScaQPs != value))
					{
						this._ACScaQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQs", Storage="_ACScaQs", IsDbGenerated=true)]
			public int ACScaQs
			{
				get
				{
					return this._ACScaQs;
				}
				set
				{
					if ((this._ACScaQs != value))
					{
						this._ACScaQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQT", Storage="_ACScaQT")]
			public string ACScaQT
			{
				get
				{
					return this._ACScaQT;
				}
				set
				{
					if ((this._ACScaQT != value))
					{
						this._ACScaQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQTs", Storage="_ACScaQTs", IsDbGenerated=true)]
			public int ACScaQTs
			{
				get
				{
					return this._ACScaQTs;
				}
				set
				{
					if ((this._ACScaQTs != value))
					{
						this._ACScaQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQV", Storage="_ACScaQV")]
			public string ACScaQV
			{
				get
				{
					return this._ACScaQV;
				}
				set
				{
					if ((this._ACScaQV != value))
					{
						this._ACScaQV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaQVs", Storage="_ACScaQVs", IsDbGenerated=true)]
			public int ACScaQVs
			{
				get
				{
					return this._ACScaQVs;
				}
				set
				{
					if ((this._ACScaQVs != value))
					{
						this._ACScaQVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVP", Storage="_ACScaVP")]
			public string ACScaVP
			{
				get
				{
					return this._ACScaVP;
				}
				set
				{
					if ((this._ACScaVP != value))
					{
						this._ACScaVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVPs", Storage="_ACScaVPs", IsDbGenerated=true)]
			public int ACScaVPs
			{
				get
				{
					return this._ACScaVPs;
				}
				set
				{
					if ((this._ACScaVPs != value))
					{
						this._ACScaVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVT", Storage="_ACScaVT")]
			public string ACScaVT
			{
				get
				{
					return this._ACScaVT;
				}
				set
				{
					if ((this._ACScaVT != value))
					{
						this._ACScaVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVTs", Storage="_ACScaVTs", IsDbGenerated=true)]
			public int ACScaVTs
			{
				get
				{
					return this._ACScaVTs;
				}
				set
				{
					if ((this._ACScaVTs != value))
					{
						this._ACScaVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVV", Storage="_ACScaVV")]
			public string ACScaVV
			{
				get
				{
					return this._ACScaVV;
				}
				set
				{
					if ((this._ACScaVV != value))
					{
						this._ACScaVV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACScaVVs", Storage="_ACScaVVs", IsDbGenerated=true)]
			public int ACScaVVs
			{
				get
				{
					return this._ACScaVVs;
				}
				set
				{
					if ((this._ACScaVVs != value))
					{
						this._ACScaVVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ACVisMag", Storage="_ACVisMag")]
			public byte ACVisMag
			{
				get
				{
					return this._ACVisMag;
				}
				set
				{
					if ((this._ACVisMag != value))
					{
						this._ACVisMag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQA", Storage="_APCarQA")]
			public string APCarQA
			{
				get
				{
					return this._APCarQA;
				}
				set
				{
					if ((this._APCarQA != value))
					{
						this._APCarQA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQAs", Storage="_APCarQAs", IsDbGenerated=true)]
			public int APCarQAs
			{
				get
				{
					return this._APCarQAs;
				}
				set
				{
					if ((this._APCarQAs != value))
					{
						this._APCarQAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQP", Storage="_APCarQP")]
			public string APCarQP
			{
				get
				{
					return this._APCarQP;
				}
				set
				{
					if ((this._APCarQP != value))
					{
						this._APCarQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQPs", Storage="_APCarQPs", IsDbGenerated=true)]
			public int APCarQPs
			{
				get
				{
					return this._APCarQPs;
				}
				set
				{
					if ((this._APCarQPs != value))
					{
						this._APCarQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQs", Storage="_APCarQs", IsDbGenerated=true)]
			public int APCarQs
			{
				get
				{
					return this._APCarQs;
				}
				set
				{
					if ((this._APCarQs != value))
					{
						this._APCarQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQT", Storage="_APCarQT")]
			public string APCarQT
			{
				get
				{
					return this._APCarQT;
				}
				set
				{
					if ((this._APCarQT != value))
					{
						this._APCarQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarQTs", Storage="_APCarQTs", IsDbGenerated=true)]
			public int APCarQTs
			{
				get
				{
					return this._APCarQTs;
				}
				set
				{
					if ((this._APCarQTs != value))
					{
						this._APCarQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVA", Storage="_APCarVA")]
			public string APCarVA
			{
				get
				{
					return this._APCarVA;
				}
				set
				{
					if ((this._APCarVA != value))
					{
						this._APCarVA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVAs", Storage="_APCarVAs", IsDbGenerated=true)]
			public int APCarVAs
			{
				get
				{
					return this._APCarVAs;
				}
				set
				{
					if ((this._APCarVAs != value))
					{
						this._APCarVAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVP", Storage="_APCarVP")]
			public string APCarVP
			{
				get
				{
					return this._APCarVP;
				}
				set
				{
					if ((this._APCarVP != value))
					{
						this._APCarVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVPs", Storage="_APCarVPs", IsDbGenerated=true)]
			public int APCarVPs
			{
				get
				{
					return this._APCarVPs;
				}
				set
				{
					if ((this._APCarVPs != value))
					{
						this._APCarVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVT", Storage="_APCarVT")]
			public string APCarVT
			{
				get
				{
					return this._APCarVT;
				}
				set
				{
					if ((this._APCarVT != value))
					{
						this._APCarVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APCarVTs", Storage="_APCarVTs", IsDbGenerated=true)]
			public int APCarVTs
			{
				get
				{
					return this._APCarVTs;
				}
				set
				{
					if ((this._APCarVTs != value))
					{
						this._APCarVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APFlag", Storage="_APFlag", IsDbGenerated=true)]
			public System.Nullable<bool> APFlag
			{
				get
				{
					return this._APFlag;
				}
				set
				{
					if ((this._APFlag != value))
					{
						this._APFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APImpQ", Storage="_APImpQ")]
			public string APImpQ
			{
				get
				{
					return this._APImpQ;
				}
				set
				{
					if ((this._APImpQ != value))
					{
						this._APImpQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APImpQs", Storage="_APImpQs", IsDbGenerated=true)]
			public int APImpQs
			{
				get
				{
					return this._APImpQs;
				}
				set
				{
					if ((this._APImpQs != value))
					{
						this._APImpQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APOrdQ", Storage="_APOrdQ")]
			public string APOrdQ
			{
				get
				{
					return this._APOrdQ;
				}
				set
				{
					if ((this._APOrdQ != value))
					{
						this._APOrdQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APOrdQs", Storage="_APOrdQs", IsDbGenerated=true)]
			public int APOrdQs
			{
				get
				{
					return this._APOrdQs;
				}
				set
				{
					if ((this._APOrdQs != value))
					{
						this._APOrdQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APRetQ", Storage="_APRetQ")]
			public string APRetQ
			{
				get
				{
					return this._APRetQ;
				}
				set
				{
					if ((this._APRetQ != value))
					{
						this._APRetQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APRetQs", Storage="_APRetQs", IsDbGenerated=true)]
			public int APRetQs
			{
				get
				{
					return this._APRetQs;
				}
				set
				{
					if ((this._APRetQs != value))
					{
						this._APRetQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APRetV", Storage="_APRetV")]
			public string APRetV
			{
				get
				{
					return this._APRetV;
				}
				set
				{
					if ((this._APRetV != value))
					{
						this._APRetV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APRetVs", Storage="_APRetVs", IsDbGenerated=true)]
			public int APRetVs
			{
				get
				{
					return this._APRetVs;
				}
				set
				{
					if ((this._APRetVs != value))
					{
						this._APRetVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQP", Storage="_APScaQP")]
			public string APScaQP
			{
				get
				{
					return this._APScaQP;
				}
				set
				{
					if ((this._APScaQP != value))
					{
						this._APScaQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQPs", Storage="_APScaQPs", IsDbGenerated=true)]
			public int APScaQPs
			{
				get
				{
					return this._APScaQPs;
				}
				set
				{
					if ((this._APScaQPs != value))
					{
						this._APScaQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQs", Storage="_APScaQs", IsDbGenerated=true)]
			public int APScaQs
			{
				get
				{
					return this._APScaQs;
				}
				set
				{
					if ((this._APScaQs != value))
					{
						this._APScaQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQT", Storage="_APScaQT")]
			public string APScaQT
			{
				get
				{
					return this._APScaQT;
				}
				set
				{
					if ((this._APScaQT != value))
					{
						this._APScaQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQTs", Storage="_APScaQTs", IsDbGenerated=true)]
			public int APScaQTs
			{
				get
				{
					return this._APScaQTs;
				}
				set
				{
					if ((this._APScaQTs != value))
					{
						this._APScaQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQV", Storage="_APScaQV")]
			public string APScaQV
			{
				get
				{
					return this._APScaQV;
				}
				set
				{
					if ((this._APScaQV != value))
					{
						this._APScaQV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaQVs", Storage="_APScaQVs", IsDbGenerated=true)]
			public int APScaQVs
			{
				get
				{
					return this._APScaQVs;
				}
				set
				{
					if ((this._APScaQVs != value))
					{
						this._APScaQVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVP", Storage="_APScaVP")]
			public string APScaVP
			{
				get
				{
					return this._APScaVP;
				}
				set
				{
					if ((this._APScaVP != value))
					{
						this._APScaVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVPs", Storage="_APScaVPs", IsDbGenerated=true)]
			public int APScaVPs
			{
				get
				{
					return this._APScaVPs;
				}
				set
				{
					if ((this._APScaVPs != value))
					{
						this._APScaVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVT", Storage="_APScaVT")]
			public string APScaVT
			{
				get
				{
					return this._APScaVT;
				}
				set
				{
					if ((this._APScaVT != value))
					{
						this._APScaVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVTs", Storage="_APScaVTs", IsDbGenerated=true)]
			public int APScaVTs
			{
				get
				{
					return this._APScaVTs;
				}
				set
				{
					if ((this._APScaVTs != value))
					{
						this._APScaVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVV", Storage="_APScaVV")]
			public string APScaVV
			{
				get
				{
					return this._APScaVV;
				}
				set
				{
					if ((this._APScaVV != value))
					{
						this._APScaVV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APScaVVs", Storage="_APScaVVs", IsDbGenerated=true)]
			public int APScaVVs
			{
				get
				{
					return this._APScaVVs;
				}
				set
				{
					if ((this._APScaVVs != value))
					{
						this._APScaVVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="APVisMag", Storage="_APVisMag")]
			public byte APVisMag
			{
				get
				{
					return this._APVisMag;
				}
				set
				{
					if ((this._APVisMag != value))
					{
						this._APVisMag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG_A", Storage="_Cd_MG_A")]
			public string Cd_MG_A
			{
				get
				{
					if (_Cd_MG_A != null)
					return this._Cd_MG_A;
					return string.Empty;
				}
				set
				{
					if ((this._Cd_MG_A != (string.IsNullOrEmpty(value) ? null : value)))
					{
						this._Cd_MG_A = string.IsNullOrEmpty(value) ? null : value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG_P", Storage="_Cd_MG_P")]
			public string Cd_MG_P
			{
				get
				{
					if (_Cd_MG_P != null)
					return this._Cd_MG_P;
					return string.Empty;
				}
				set
				{
					if ((this._Cd_MG_P != (string.IsNullOrEmpty(value) ? null : value)))
					{
						this._Cd_MG_P = string.IsNullOrEmpty(value) ? null : value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CFlag", Storage="_CFlag", IsDbGenerated=true)]
			public System.Nullable<bool> CFlag
			{
				get
				{
					return this._CFlag;
				}
				set
				{
					if ((this._CFlag != value))
					{
						this._CFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CSFlag", Storage="_CSFlag", IsDbGenerated=true)]
			public System.Nullable<bool> CSFlag
			{
				get
				{
					return this._CSFlag;
				}
				set
				{
					if ((this._CSFlag != value))
					{
						this._CSFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
			public string Descrizione
			{
				get
				{
					return (this._Descrizione ?? string.Empty).TrimEnd(new char[0]);
				}
				set
				{
					this._Descrizione = (value == null) ? null : value.TrimEnd(new char[0]);
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovDes_AC", Storage="_Id_MGMovDes_AC")]
			public System.Nullable<byte> Id_MGMovDes_AC
			{
				get
				{
					return this._Id_MGMovDes_AC;
				}
				set
				{
					if ((this._Id_MGMovDes_AC != value))
					{
						this._Id_MGMovDes_AC = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovDes_AP", Storage="_Id_MGMovDes_AP")]
			public System.Nullable<byte> Id_MGMovDes_AP
			{
				get
				{
					return this._Id_MGMovDes_AP;
				}
				set
				{
					if ((this._Id_MGMovDes_AP != value))
					{
						this._Id_MGMovDes_AP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovDes_PC", Storage="_Id_MGMovDes_PC")]
			public System.Nullable<byte> Id_MGMovDes_PC
			{
				get
				{
					return this._Id_MGMovDes_PC;
				}
				set
				{
					if ((this._Id_MGMovDes_PC != value))
					{
						this._Id_MGMovDes_PC = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovDes_PP", Storage="_Id_MGMovDes_PP")]
			public System.Nullable<byte> Id_MGMovDes_PP
			{
				get
				{
					return this._Id_MGMovDes_PP;
				}
				set
				{
					if ((this._Id_MGMovDes_PP != value))
					{
						this._Id_MGMovDes_PP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MagAFlag", Storage="_MagAFlag")]
			public bool MagAFlag
			{
				get
				{
					return this._MagAFlag;
				}
				set
				{
					if ((this._MagAFlag != value))
					{
						this._MagAFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MagPFlag", Storage="_MagPFlag")]
			public bool MagPFlag
			{
				get
				{
					return this._MagPFlag;
				}
				set
				{
					if ((this._MagPFlag != value))
					{
						this._MagPFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OIFlag", Storage="_OIFlag", IsDbGenerated=true)]
			public System.Nullable<bool> OIFlag
			{
				get
				{
					return this._OIFlag;
				}
				set
				{
					if ((this._OIFlag != value))
					{
						this._OIFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQA", Storage="_PCCarQA")]
			public string PCCarQA
			{
				get
				{
					return this._PCCarQA;
				}
				set
				{
					if ((this._PCCarQA != value))
					{
						this._PCCarQA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQAs", Storage="_PCCarQAs", IsDbGenerated=true)]
			public int PCCarQAs
			{
				get
				{
					return this._PCCarQAs;
				}
				set
				{
					if ((this._PCCarQAs != value))
					{
						this._PCCarQAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQP", Storage="_PCCarQP")]
			public string PCCarQP
			{
				get
				{
					return this._PCCarQP;
				}
				set
				{
					if ((this._PCCarQP != value))
					{
						this._PCCarQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQPs", Storage="_PCCarQPs", IsDbGenerated=true)]
			public int PCCarQPs
			{
				get
				{
					return this._PCCarQPs;
				}
				set
				{
					if ((this._PCCarQPs != value))
					{
						this._PCCarQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQs", Storage="_PCCarQs", IsDbGenerated=true)]
			public int PCCarQs
			{
				get
				{
					return this._PCCarQs;
				}
				set
				{
					if ((this._PCCarQs != value))
					{
						this._PCCarQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQT", Storage="_PCCarQT")]
			public string PCCarQT
			{
				get
				{
					return this._PCCarQT;
				}
				set
				{
					if ((this._PCCarQT != value))
					{
						this._PCCarQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarQTs", Storage="_PCCarQTs", IsDbGenerated=true)]
			public int PCCarQTs
			{
				get
				{
					return this._PCCarQTs;
				}
				set
				{
					if ((this._PCCarQTs != value))
					{
						this._PCCarQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVA", Storage="_PCCarVA")]
			public string PCCarVA
			{
				get
				{
					return this._PCCarVA;
				}
				set
				{
					if ((this._PCCarVA != value))
					{
						this._PCCarVA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVAs", Storage="_PCCarVAs", IsDbGenerated=true)]
			public int PCCarVAs
			{
				get
				{
					return this._PCCarVAs;
				}
				set
				{
					if ((this._PCCarVAs != value))
					{
						this._PCCarVAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVP", Storage="_PCCarVP")]
			public string PCCarVP
			{
				get
				{
					return this._PCCarVP;
				}
				set
				{
					if ((this._PCCarVP != value))
					{
						this._PCCarVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVPs", Storage="_PCCarVPs", IsDbGenerated=true)]
			public int PCCarVPs
			{
				get
				{
					return this._PCCarVPs;
				}
				set
				{
					if ((this._PCCarVPs != value))
					{
						this._PCCarVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVT", Storage="_PCCarVT")]
			public string PCCarVT
			{
				get
				{
					return this._PCCarVT;
				}
				set
				{
					if ((this._PCCarVT != value))
					{
						this._PCCarVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCCarVTs", Storage="_PCCarVTs", IsDbGenerated=true)]
			public int PCCarVTs
			{
				get
				{
					return this._PCCarVTs;
				}
				set
				{
					if ((this._PCCarVTs != value))
					{
						this._PCCarVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCFlag", Storage="_PCFlag", IsDbGenerated=true)]
			public System.Nullable<bool> PCFlag
			{
				get
				{
					return this._PCFlag;
				}
				set
				{
					if ((this._PCFlag != value))
					{
						this._PCFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCImpQ", Storage="_PCImpQ")]
			public string PCImpQ
			{
				get
				{
					return this._PCImpQ;
				}
				set
				{
					if ((this._PCImpQ != value))
					{
						this._PCImpQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCImpQs", Storage="_PCImpQs", IsDbGenerated=true)]
			public int PCImpQs
			{
				get
				{
					return this._PCImpQs;
				}
				set
				{
					if ((this._PCImpQs != value))
					{
						this._PCImpQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCOrdQ", Storage="_PCOrdQ")]
			public string PCOrdQ
			{
				get
				{
					return this._PCOrdQ;
				}
				set
				{
					if ((this._PCOrdQ != value))
					{
						this._PCOrdQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCOrdQs", Storage="_PCOrdQs", IsDbGenerated=true)]
			public int PCOrdQs
			{
				get
				{
					return this._PCOrdQs;
				}
				set
				{
					if ((this._PCOrdQs != value))
					{
						this._PCOrdQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCRetQ", Storage="_PCRetQ")]
			public string PCRetQ
			{
				get
				{
					return this._PCRetQ;
				}
				set
				{
					if ((this._PCRetQ != value))
					{
						this._PCRetQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCRetQs", Storage="_PCRetQs", IsDbGenerated=true)]
			public int PCRetQs
			{
				get
				{
					return this._PCRetQs;
				}
				set
				{
					if ((this._PCRetQs != value))
					{
						this._PCRetQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCRetV", Storage="_PCRetV")]
			public string PCRetV
			{
				get
				{
					return this._PCRetV;
				}
				set
				{
					if ((this._PCRetV != value))
					{
						this._PCRetV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCRetVs", Storage="_PCRetVs", IsDbGenerated=true)]
			public int PCRetVs
			{
				get
				{
					return this._PCRetVs;
				}
				set
				{
					if ((this._PCRetVs != value))
					{
						this._PCRetVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQP", Storage="_PCScaQP")]
			public string PCScaQP
			{
				get
				{
					return this._PCScaQP;
				}
				set
				{
					if ((this._PCScaQP != value))
					{
						this._PCScaQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQPs", Storage="_PCScaQPs", IsDbGenerated=true)]
			public int PCScaQPs
			{
				get
				{
					return this._PCScaQPs;
				}
				set
				{
					if ((this._PCScaQPs != value))
					{
						this._PCScaQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQs", Storage="_PCScaQs", IsDbGenerated=true)]
			public int PCScaQs
			{
				get
				{
					return this._PCScaQs;
				}
				set
				{
					if ((this._PCScaQs != value))
					{
						this._PCScaQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQT", Storage="_PCScaQT")]
			public string PCScaQT
			{
				get
				{
					return this._PCScaQT;
				}
				set
				{
					if ((this._PCScaQT != value))
					{
						this._PCScaQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQTs", Storage="_PCScaQTs", IsDbGenerated=true)]
			public int PCScaQTs
			{
				get
				{
					return this._PCScaQTs;
				}
				set
				{
					if ((this._PCScaQTs != value))
					{
						this._PCScaQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQV", Storage="_PCScaQV")]
			public string PCScaQV
			{
				get
				{
					return this._PCScaQV;
				}
				set
				{
					if ((this._PCScaQV != value))
					{
						this._PCScaQV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaQVs", Storage="_PCScaQVs", IsDbGenerated=true)]
			public int PCScaQVs
			{
				get
				{
					return this._PCScaQVs;
				}
				set
				{
					if ((this._PCScaQVs != value))
					{
						this._PCScaQVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVP", Storage="_PCScaVP")]
			public string PCScaVP
			{
				get
				{
					return this._PCScaVP;
				}
				set
				{
					if ((this._PCScaVP != value))
					{
						this._PCScaVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVPs", Storage="_PCScaVPs", IsDbGenerated=true)]
			public int PCScaVPs
			{
				get
				{
					return this._PCScaVPs;
				}
				set
				{
					if ((this._PCScaVPs != value))
					{
						this._PCScaVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVT", Storage="_PCScaVT")]
			public string PCScaVT
			{
				get
				{
					return this._PCScaVT;
				}
				set
				{
					if ((this._PCScaVT != value))
					{
						this._PCScaVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVTs", Storage="_PCScaVTs", IsDbGenerated=true)]
			public int PCScaVTs
			{
				get
				{
					return this._PCScaVTs;
				}
				set
				{
					if ((this._PCScaVTs != value))
					{
						this._PCScaVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVV", Storage="_PCScaVV")]
			public string PCScaVV
			{
				get
				{
					return this._PCScaVV;
				}
				set
				{
					if ((this._PCScaVV != value))
					{
						this._PCScaVV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCScaVVs", Storage="_PCScaVVs", IsDbGenerated=true)]
			public int PCScaVVs
			{
				get
				{
					return this._PCScaVVs;
				}
				set
				{
					if ((this._PCScaVVs != value))
					{
						this._PCScaVVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PCVisMag", Storage="_PCVisMag")]
			public byte PCVisMag
			{
				get
				{
					return this._PCVisMag;
				}
				set
				{
					if ((this._PCVisMag != value))
					{
						this._PCVisMag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PFlag", Storage="_PFlag", IsDbGenerated=true)]
			public System.Nullable<bool> PFlag
			{
				get
				{
					return this._PFlag;
				}
				set
				{
					if ((this._PFlag != value))
					{
						this._PFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQA", Storage="_PPCarQA")]
			public string PPCarQA
			{
				get
				{
					return this._PPCarQA;
				}
				set
				{
					if ((this._PPCarQA != value))
					{
						this._PPCarQA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQAs", Storage="_PPCarQAs", IsDbGenerated=true)]
			public int PPCarQAs
			{
				get
				{
					return this._PPCarQAs;
				}
				set
				{
					if ((this._PPCarQAs != value))
					{
						this._PPCarQAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQP", Storage="_PPCarQP")]
			public string PPCarQP
			{
				get
				{
					return this._PPCarQP;
				}
				set
				{
					if ((this._PPCarQP != value))
					{
						this._PPCarQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQPs", Storage="_PPCarQPs", IsDbGenerated=true)]
			public int PPCarQPs
			{
				get
				{
					return this._PPCarQPs;
				}
				set
				{
					if ((this._PPCarQPs != value))
					{
						this._PPCarQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQs", Storage="_PPCarQs", IsDbGenerated=true)]
			public int PPCarQs
			{
				get
				{
					return this._PPCarQs;
				}
				set
				{
					if ((this._PPCarQs != value))
					{
						this._PPCarQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQT", Storage="_PPCarQT")]
			public string PPCarQT
			{
				get
				{
					return this._PPCarQT;
				}
				set
				{
					if ((this._PPCarQT != value))
					{
						this._PPCarQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarQTs", Storage="_PPCarQTs", IsDbGenerated=true)]
			public int PPCarQTs
			{
				get
				{
					return this._PPCarQTs;
				}
				set
				{
					if ((this._PPCarQTs != value))
					{
						this._PPCarQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVA", Storage="_PPCarVA")]
			public string PPCarVA
			{
				get
				{
					return this._PPCarVA;
				}
				set
				{
					if ((this._PPCarVA != value))
					{
						this._PPCarVA = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVAs", Storage="_PPCarVAs", IsDbGenerated=true)]
			public int PPCarVAs
			{
				get
				{
					return this._PPCarVAs;
				}
				set
				{
					if ((this._PPCarVAs != value))
					{
						this._PPCarVAs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVP", Storage="_PPCarVP")]
			public string PPCarVP
			{
				get
				{
					return this._PPCarVP;
				}
				set
				{
					if ((this._PPCarVP != value))
					{
						this._PPCarVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVPs", Storage="_PPCarVPs", IsDbGenerated=true)]
			public int PPCarVPs
			{
				get
				{
					return this._PPCarVPs;
				}
				set
				{
					if ((this._PPCarVPs != value))
					{
						this._PPCarVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVT", Storage="_PPCarVT")]
			public string PPCarVT
			{
				get
				{
					return this._PPCarVT;
				}
				set
				{
					if ((this._PPCarVT != value))
					{
						this._PPCarVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPCarVTs", Storage="_PPCarVTs", IsDbGenerated=true)]
			public int PPCarVTs
			{
				get
				{
					return this._PPCarVTs;
				}
				set
				{
					if ((this._PPCarVTs != value))
					{
						this._PPCarVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPFlag", Storage="_PPFlag", IsDbGenerated=true)]
			public System.Nullable<bool> PPFlag
			{
				get
				{
					return this._PPFlag;
				}
				set
				{
					if ((this._PPFlag != value))
					{
						this._PPFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPImpQ", Storage="_PPImpQ")]
			public string PPImpQ
			{
				get
				{
					return this._PPImpQ;
				}
				set
				{
					if ((this._PPImpQ != value))
					{
						this._PPImpQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPImpQs", Storage="_PPImpQs", IsDbGenerated=true)]
			public int PPImpQs
			{
				get
				{
					return this._PPImpQs;
				}
				set
				{
					if ((this._PPImpQs != value))
					{
						this._PPImpQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPOrdQ", Storage="_PPOrdQ")]
			public string PPOrdQ
			{
				get
				{
					return this._PPOrdQ;
				}
				set
				{
					if ((this._PPOrdQ != value))
					{
						this._PPOrdQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPOrdQs", Storage="_PPOrdQs", IsDbGenerated=true)]
			public int PPOrdQs
			{
				get
				{
					return this._PPOrdQs;
				}
				set
				{
					if ((this._PPOrdQs != value))
					{
						this._PPOrdQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPRetQ", Storage="_PPRetQ")]
			public string PPRetQ
			{
				get
				{
					return this._PPRetQ;
				}
				set
				{
					if ((this._PPRetQ != value))
					{
						this._PPRetQ = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPRetQs", Storage="_PPRetQs", IsDbGenerated=true)]
			public int PPRetQs
			{
				get
				{
					return this._PPRetQs;
				}
				set
				{
					if ((this._PPRetQs != value))
					{
						this._PPRetQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPRetV", Storage="_PPRetV")]
			public string PPRetV
			{
				get
				{
					return this._PPRetV;
				}
				set
				{
					if ((this._PPRetV != value))
					{
						this._PPRetV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPRetVs", Storage="_PPRetVs", IsDbGenerated=true)]
			public int PPRetVs
			{
				get
				{
					return this._PPRetVs;
				}
				set
				{
					if ((this._PPRetVs != value))
					{
						this._PPRetVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQP", Storage="_PPScaQP")]
			public string PPScaQP
			{
				get
				{
					return this._PPScaQP;
				}
				set
				{
					if ((this._PPScaQP != value))
					{
						this._PPScaQP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQPs", Storage="_PPScaQPs", IsDbGenerated=true)]
			public int PPScaQPs
			{
				get
				{
					return this._PPScaQPs;
				}
				set
				{
					if ((this._PPScaQPs != value))
					{
						this._PPScaQPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQs", Storage="_PPScaQs", IsDbGenerated=true)]
			public int PPScaQs
			{
				get
				{
					return this._PPScaQs;
				}
				set
				{
					if ((this._PPScaQs != value))
					{
						this._PPScaQs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQT", Storage="_PPScaQT")]
			public string PPScaQT
			{
				get
				{
					return this._PPScaQT;
				}
				set
				{
					if ((this._PPScaQT != value))
					{
						this._PPScaQT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQTs", Storage="_PPScaQTs", IsDbGenerated=true)]
			public int PPScaQTs
			{
				get
				{
					return this._PPScaQTs;
				}
				set
				{
					if ((this._PPScaQTs != value))
					{
						this._PPScaQTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQV", Storage="_PPScaQV")]
			public string PPScaQV
			{
				get
				{
					return this._PPScaQV;
				}
				set
				{
					if ((this._PPScaQV != value))
					{
						this._PPScaQV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaQVs", Storage="_PPScaQVs", IsDbGenerated=true)]
			public int PPScaQVs
			{
				get
				{
					return this._PPScaQVs;
				}
				set
				{
					if ((this._PPScaQVs != value))
					{
						this._PPScaQVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVP", Storage="_PPScaVP")]
			public string PPScaVP
			{
				get
				{
					return this._PPScaVP;
				}
				set
				{
					if ((this._PPScaVP != value))
					{
						this._PPScaVP = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVPs", Storage="_PPScaVPs", IsDbGenerated=true)]
			public int PPScaVPs
			{
				get
				{
					return this._PPScaVPs;
				}
				set
				{
					if ((this._PPScaVPs != value))
					{
						this._PPScaVPs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVT", Storage="_PPScaVT")]
			public string PPScaVT
			{
				get
				{
					return this._PPScaVT;
				}
				set
				{
					if ((this._PPScaVT != value))
					{
						this._PPScaVT = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVTs", Storage="_PPScaVTs", IsDbGenerated=true)]
			public int PPScaVTs
			{
				get
				{
					return this._PPScaVTs;
				}
				set
				{
					if ((this._PPScaVTs != value))
					{
						this._PPScaVTs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVV", Storage="_PPScaVV")]
			public string PPScaVV
			{
				get
				{
					return this._PPScaVV;
				}
				set
				{
					if ((this._PPScaVV != value))
					{
						this._PPScaVV = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPScaVVs", Storage="_PPScaVVs", IsDbGenerated=true)]
			public int PPScaVVs
			{
				get
				{
					return this._PPScaVVs;
				}
				set
				{
					if ((this._PPScaVVs != value))
					{
						this._PPScaVVs = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PPVisMag", Storage="_PPVisMag")]
			public byte PPVisMag
			{
				get
				{
					return this._PPVisMag;
				}
				set
				{
					if ((this._PPVisMag != value))
					{
						this._PPVisMag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PRFlag", Storage="_PRFlag", IsDbGenerated=true)]
			public System.Nullable<bool> PRFlag
			{
				get
				{
					return this._PRFlag;
				}
				set
				{
					if ((this._PRFlag != value))
					{
						this._PRFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="REFlag", Storage="_REFlag", IsDbGenerated=true)]
			public System.Nullable<bool> REFlag
			{
				get
				{
					return this._REFlag;
				}
				set
				{
					if ((this._REFlag != value))
					{
						this._REFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TRFlag", Storage="_TRFlag", IsDbGenerated=true)]
			public System.Nullable<bool> TRFlag
			{
				get
				{
					return this._TRFlag;
				}
				set
				{
					if ((this._TRFlag != value))
					{
						this._TRFlag = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UIMagAFix", Storage="_UIMagAFix")]
			public bool UIMagAFix
			{
				get
				{
					return this._UIMagAFix;
				}
				set
				{
					if ((this._UIMagAFix != value))
					{
						this._UIMagAFix = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UIMagPFix", Storage="_UIMagPFix")]
			public bool UIMagPFix
			{
				get
				{
					return this._UIMagPFix;
				}
				set
				{
					if ((this._UIMagPFix != value))
					{
						this._UIMagPFix = value;
					}
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
			public MG Ref_MG_A
			{
				get
				{
					return this._Ref_MG_A.Entity;
				}
				set
				{
					this._Ref_MG_A.Entity = value;
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
			public MG Ref_MG_P
			{
				get
				{
					return this._Ref_MG_P.Entity;
				}
				set
				{
					this._Ref_MG_P.Entity = value;
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MGMovDes_AC", Storage="_Ref_MGMovDes_AC", ThisKey="Id_MGMovDes_AC", OtherKey="Id_MGMovDes", IsForeignKey=true)]
			public MGMovDes Ref_MGMovDes_AC
			{
				get
				{
					return this._Ref_MGMovDes_AC.Entity;
				}
				set
				{
					this._Ref_MGMovDes_AC.Entity = value;
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MGMovDes_AP", Storage="_Ref_MGMovDes_AP", ThisKey="Id_MGMovDes_AP", OtherKey="Id_MGMovDes", IsForeignKey=true)]
			public MGMovDes Ref_MGMovDes_AP
			{
				get
				{
					return this._Ref_MGMovDes_AP.Entity;
				}
				set
				{
					this._Ref_MGMovDes_AP.Entity = value;
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MGMovDes_PC", Storage="_Ref_MGMovDes_PC", ThisKey="Id_MGMovDes_PC", OtherKey="Id_MGMovDes", IsForeignKey=true)]
			public MGMovDes Ref_MGMovDes_PC
			{
				get
				{
					return this._Ref_MGMovDes_PC.Entity;
				}
				set
				{
					this._Ref_MGMovDes_PC.Entity = value;
				}
			}
			
			[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGCausale_MGMovDes_PP", Storage="_Ref_MGMovDes_PP", ThisKey="Id_MGMovDes_PP", OtherKey="Id_MGMovDes", IsForeignKey=true)]
			public MGMovDes Ref_MGMovDes_PP
			{
				get
				{
					return this._Ref_MGMovDes_PP.Entity;
				}
				set
				{
					this._Ref_MGMovDes_PP.Entity = value;
				}
			}
	}
}
