/*
 * Shared WebForm base from which the Castelletto and Grafico pages derive.
 */
using Vallarex.Calbenix.Dranotra.QDM;

namespace PelsaVex.CastellettoBanche {
	public class Page : WebForm {
	}
}
