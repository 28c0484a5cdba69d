// Stand-in for the protection runtime's hidden string tables (ObjectBoxer.ResourceStrings, AppResources).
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

public class AppResources
{
    public static readonly AppResources Current = new AppResources();

    public string tIVzVRCfQK(int id)
    {
        return "";
    }
}
