// Stand-in for msdatasrc, the interop assembly of OLE DB's data source interface (Microsoft Data Source Interfaces, shipped
// with Office and not served): the type that Office Web Components' pivot tables and charts take as their data source (an ADO
// recordset, or another pivot table). The suite only names it and calls none of its members.
namespace msdatasrc
{
	public interface DataSource
	{
	}
}
