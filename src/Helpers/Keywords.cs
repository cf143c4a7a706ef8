/*
 * Exposes three fixed string keys as static read-only properties, each returning the same literal
 * on every call.
 */
namespace sabt.Helpers
{
    public class Keywords
    {
        public static string DocType
        {
            get { return "App_DocType"; }
        }

        public static string DocItem
        {
            get { return "App_DocItem"; }
        }

        public static string Service
        {
            get { return "App_Service"; }
        }
    }
}
