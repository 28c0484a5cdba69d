// Stand-ins for the protection runtime's start-up checks (ModuleLoader.StartupChecks), its metadata-token lookup
// (TokenResolver) and its close hook (CloseClick). They check, decode and hook nothing.
using System;

namespace ModuleLoader
{
    public static class StartupChecks
    {
        public static void kLjw4iIsCLsZtxc4lksN0j()
        {
        }
    }
}

namespace TokenResolver
{
    public static class QYvydqgwpURNMr0qhi
    {
        public static RuntimeTypeHandle vJCh0wTQfi7dj(int token)
        {
            return default(RuntimeTypeHandle);
        }
    }
}

public static class CloseClick
{
    public static object M7wWypj32Y04()
    {
        return null;
    }

    public static void CloseEnglish(object state)
    {
    }
}
