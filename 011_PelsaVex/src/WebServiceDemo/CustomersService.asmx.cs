/*
 * Exposes the customer list as an ASMX web method that reads through the database of the
 * DranotraUser stored in the session.
 */
using System.Web;
using System.Web.Services;
using PelsaVex.Areas.WebServiceDemo.Crud;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.WebServiceDemo {
	/// <summary>
	/// Descrizione di riepilogo per CustomersService
	/// </summary>
	[WebService(Namespace = "http://tempuri.org/")]
	[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
	[System.ComponentModel.ToolboxItem(false)]
	public class CustomersService : WebService {
		/// <summary>
		/// Reads the session slot on each call, so it needs EnableSession on the calling method. If
		/// no user is stored, the ADB access in List throws.
		/// </summary>
		private static DranotraUser User { get { return (DranotraUser) HttpContext.Current.Session[DranotraSessName.User]; } }

		[WebMethod(EnableSession = true)]
		public Areas.WebServiceDemo.Crud.Customers List(int page) {
			return new CustomersCrud(User.ADB)
				.List(new Page(page > 0 ? page : 1));
		}
	}
}
