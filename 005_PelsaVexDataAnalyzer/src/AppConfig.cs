/*
 * Lazily creates one process-wide SharedSettings instance on first access.
 */
namespace PelsaVex.DataAnalyzer {
    public class AppConfig {

        private static SharedSettings shared;
        public static SharedSettings Shared => shared ?? (shared = new SharedSettings());
    }
}
