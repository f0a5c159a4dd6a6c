namespace Tornenix.ERP.DBM
{
    using System;
    using System.Data.Linq;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Tornenix.DBM.Attributes;    using Tornenix.DBM;

    [Serializable()]
    [Tornenix.DBM.Attributes.DbTable(Name="dbo.MGCausale", PrimaryKeys="Cd_MGCausale")]
    [global::System.Diagnostics.DebuggerDisplayAttribute("MGCausale [{Cd_MGCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MGCausale : DbmEntity
	{
		/// <summary>
		/// Backing fields of the dbo.MGCausale row, keyed by Cd_MGCausale. The key is named as a
		/// string in DbTable, and the debugger display names Cd_MGCausale and
		/// ChangeTracker.ChangeAction as strings too. Renaming any of them is therefore not caught
		/// by the compiler. DebuggerBrowsable Never keeps each raw field out of the debugger
		/// windows, and DebuggerStepThrough makes the debugger step over code in this class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Each nullable byte id pairs with the _Ref_MGMovDes_ reference of the same suffix (AC,
		/// AP, PC, PP). A null id means no MGMovDes row is linked for that suffix.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? _Id_MGMovDes_AC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? _Id_MGMovDes_AP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? _Id_MGMovDes_PC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte? _Id_MGMovDes_PP;
		/// <summary>
		/// Most string rule fields have an int partner with the same name plus "s"; keep both
		/// members of a pair together when adding or removing one. The PP group starts here, but
		/// its CarQA, CarQP, CarQs, CarQT and CarVA fields sit further down, starting at _PPCarQA.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PPFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQPs;
		/// <summary>
		/// This int has no string field of the same stem, unlike its neighbours. The same holds for
		/// the CarQs and ScaQs fields in every group.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVVs;
		/// <summary>
		/// Being a non-nullable byte, this field cannot hold a NULL from the column; the same
		/// applies to every VisMag field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PPVisMag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PRFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _REFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _TRFlag;
		/// <summary>
		/// The A and P suffixes line up with _Cd_MG_A and _Cd_MG_P, with _MagAFlag and _MagPFlag,
		/// and with _Ref_MG_A and _Ref_MG_P.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UIMagAFix;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UIMagPFix;
		/// <summary>
		/// Primary key of the row, named in the DbTable attribute as a string.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGCausale;
		/// <summary>
		/// String keys behind _Ref_MG_A and _Ref_MG_P; a null key means no MG row is linked on that
		/// side.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG_P;
		/// <summary>
		/// The AC, AP, PC and PP groups carry the same set of fields, name for name after the
		/// prefix. A field added to or dropped from one group has no counterpart in the others
		/// unless it is repeated there.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ACFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ACVisMag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _APFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APScaVVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _APVisMag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PCFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaVVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PCVisMag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PFlag;
		/// <summary>
		/// These fields complete the PP group begun at _PPCarVP; together with those earlier fields
		/// they match the AC, AP and PC groups.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MagAFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MagPFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CSFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OIFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Each reference pairs with the key field of the same suffix: _Ref_MG_A with _Cd_MG_A,
		/// _Ref_MG_P with _Cd_MG_P, and each _Ref_MGMovDes_ with the _Id_MGMovDes_ of the same
		/// suffix. EntityRef is a struct, so copying it copies its current state rather than
		/// sharing it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGMovDes> _Ref_MGMovDes_AC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGMovDes> _Ref_MGMovDes_AP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGMovDes> _Ref_MGMovDes_PC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGMovDes> _Ref_MGMovDes_PP;
		/// <summary>
		/// These sets hold the rows on the many side of each association with this reason. The sets
		/// are only as complete as what the DataContext has loaded into them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMovInt> _Set_MGMovInt;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
	}
}
