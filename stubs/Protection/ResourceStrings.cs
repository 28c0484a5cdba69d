// Stand-in for the protection runtime's hidden string table (ObjectBoxer.ResourceStrings).
// It decodes nothing: every lookup answers the empty string.
namespace ObjectBoxer
{
    public static class ResourceStrings
    {
        public static object GetResource(int id)
        {
            return "";
        }

        public static string Gg5ttdlfOgY(int id)
        {
            return "";
        }

        public static string GetString(int id)
        {
            return "";
        }
    }
}
