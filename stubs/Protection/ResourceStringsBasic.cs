// Stand-in for the protection runtime's hidden string lookups used by the basic-data screens.
// It decodes nothing: every lookup answers the empty string.
namespace ObjectBoxer
{
    public static partial class ResourceStrings
    {
        public static string Gg5ttdlfOgY(int id)
        {
            return "";
        }
    }
}
