/*
 * Declares an empty WebForm subclass as this namespace's page base.
 */
namespace PelsaVex.DataAnalyzer {
    public class Page : WebForm {
    }
}
