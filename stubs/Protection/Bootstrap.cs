// Stand-in for the protection runtime's start-up bootstrap (DataInitHelper.Bootstrap): it starts nothing.
namespace DataInitHelper
{
    public static class Bootstrap
    {
        public static void Initialize()
        {
        }

        public static void REhh0wPzCyD5X()
        {
        }
    }
}
