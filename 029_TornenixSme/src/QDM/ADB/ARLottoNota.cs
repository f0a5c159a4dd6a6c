// Entity of dbo.ARLottoNota: the DC of this part names its table but the part does not hold it, nor does any file name its
// columns; written as the bare table mapping.
using System.Data.Linq.Mapping;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.ARLottoNota")]
	public class ARLottoNota
	{
	}
}
