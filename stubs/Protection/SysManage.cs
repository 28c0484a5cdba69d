// Stand-in for the protection runtime's calls made by the settings dialogs: the hidden-string lookup
// Gg5ttdlfOgY and the string decryptor's bootstrap. It decodes nothing: every lookup answers the empty
// string, and the bootstrap does nothing.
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

namespace DataInitHelper
{
    public static class Bootstrap
    {
        public static void REhh0wPzCyD5X()
        {
        }
    }
}
