// Entity of dbo.ARLottoNota: the bare table mapping that the DC of this part names; no file names its columns.
using System.Data.Linq.Mapping;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.ARLottoNota")]
	public class ARLottoNota
	{
	}
}
