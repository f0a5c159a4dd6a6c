/*
 * Links a CGOver3000C row to its CGOver3000CTipo row through equal Tipo values, with this side
 * holding the foreign key; the property reads and writes the entity held in the EntityRef field.
 */
#pragma warning disable 1591, 219
using System.Data.Linq;
using System.Linq.Expressions;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq.Mapping;
namespace Tornenix.ERP.DBM
{
	#region Entity Class: CGOver3000C
	public class CGOver3000C
	{
		private EntityRef<CGOver3000CTipo> _Ref_CGOver3000CTipo;
		
		[Association(Name="FK_INTRA_CGOver3000CTipo", Storage="_Ref_CGOver3000CTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey = true)]
		public CGOver3000CTipo Ref_CGOver3000CTipo
		{
			get { return _Ref_CGOver3000CTipo.Entity; }
			set { _Ref_CGOver3000CTipo.Entity = value; }
		}
	}
	#endregion
}
#pragma warning restore 1591
