using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using Tornenix.Linq.Dynamic;
namespace Tornenix.ERP.DBM
{
	// This class should NOT be changed or overridden or inherited from
	[System.CodeDom.Compiler.GeneratedCode("dbmFramework", "")]
	public static partial class IQueryableOfTExtensions
	{
		public static IQueryable<Simulazione> ApplyEntityWhere (this IQueryable<Simulazione> _Simulazione, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _Simulazione.Where(Simulazione.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _Simulazione.Where(entityWhere.Filter);
				}
			}
			
			return	_Simulazione;
		}
		public static IQueryable<SL> ApplyEntityWhere (this IQueryable<SL> _SL, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _SL.Where(SL.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _SL.Where(entityWhere.Filter);
				}
			}
			
			return	_SL;
		}
		public static IQueryable<SLTesto> ApplyEntityWhere (this IQueryable<SLTesto> _SLTesto, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _SLTesto.Where(SLTesto.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _SLTesto.Where(entityWhere.Filter);
				}
			}
			
			return	_SLTesto;
		}
		public static IQueryable<TaskActivityLog> ApplyEntityWhere (this IQueryable<TaskActivityLog> _TaskActivityLog, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _TaskActivityLog.Where(TaskActivityLog.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _TaskActivityLog.Where(entityWhere.Filter);
				}
			}
			
			return	_TaskActivityLog;
		}
		public static IQueryable<TipoIva> ApplyEntityWhere (this IQueryable<TipoIva> _TipoIva, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _TipoIva.Where(TipoIva.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _TipoIva.Where(entityWhere.Filter);
				}
			}
			
			return	_TipoIva;
		}
		public static IQueryable<TipoIvaReverseCharge> ApplyEntityWhere (this IQueryable<TipoIvaReverseCharge> _TipoIvaReverseCharge, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _TipoIvaReverseCharge.Where(TipoIvaReverseCharge.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _TipoIvaReverseCharge.Where(entityWhere.Filter);
				}
			}
			
			return	_TipoIvaReverseCharge;
		}
		public static IQueryable<TipoReddito> ApplyEntityWhere (this IQueryable<TipoReddito> _TipoReddito, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _TipoReddito.Where(TipoReddito.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _TipoReddito.Where(entityWhere.Filter);
				}
			}
			
			return	_TipoReddito;
		}
		public static IQueryable<Tributo> ApplyEntityWhere (this IQueryable<Tributo> _Tributo, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _Tributo.Where(Tributo.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _Tributo.Where(entityWhere.Filter);
				}
			}
			
			return	_Tributo;
		}
		public static IQueryable<VBCassa> ApplyEntityWhere (this IQueryable<VBCassa> _VBCassa, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBCassa.Where(VBCassa.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBCassa.Where(entityWhere.Filter);
				}
			}
			
			return	_VBCassa;
		}
		public static IQueryable<VBCliente> ApplyEntityWhere (this IQueryable<VBCliente> _VBCliente, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBCliente.Where(VBCliente.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBCliente.Where(entityWhere.Filter);
				}
			}
			
			return	_VBCliente;
		}
		public static IQueryable<VBReparto> ApplyEntityWhere (this IQueryable<VBReparto> _VBReparto, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBReparto.Where(VBReparto.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBReparto.Where(entityWhere.Filter);
				}
			}
			
			return	_VBReparto;
		}
		public static IQueryable<VBSconP> ApplyEntityWhere (this IQueryable<VBSconP> _VBSconP, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBSconP.Where(VBSconP.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBSconP.Where(entityWhere.Filter);
				}
			}
			
			return	_VBSconP;
		}
		public static IQueryable<VBSconR> ApplyEntityWhere (this IQueryable<VBSconR> _VBSconR, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBSconR.Where(VBSconR.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBSconR.Where(entityWhere.Filter);
				}
			}
			
			return	_VBSconR;
		}
		public static IQueryable<VBSconT> ApplyEntityWhere (this IQueryable<VBSconT> _VBSconT, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VBSconT.Where(VBSconT.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VBSconT.Where(entityWhere.Filter);
				}
			}
			
			return	_VBSconT;
		}
		public static IQueryable<VL> ApplyEntityWhere(this IQueryable<VL> _VL, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VL.Where(VL.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VL.Where(entityWhere.Filter);
				}
			}
			
			return _VL;
		}
		public static IQueryable<VLFixing> ApplyEntityWhere(this IQueryable<VLFixing> _VLFixing, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _VLFixing.Where(VLFixing.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _VLFixing.Where(entityWhere.Filter);
				}
			}
			
			return _VLFixing;
		}
		public static IQueryable<Widget> ApplyEntityWhere(this IQueryable<Widget> _Widget, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
				if (entityWhere.Filter == null)
				{
					return _Widget.Where(Widget.PkToWhere(entityWhere.PKs));
				}
				else
				{
					return _Widget.Where(entityWhere.Filter);
				}
			}
			
			return _Widget;
		}
	}
}
