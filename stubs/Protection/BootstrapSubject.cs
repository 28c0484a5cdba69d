// Stand-in for the protection runtime's start-up bootstrap (DataInitHelper.Bootstrap): it starts nothing.
namespace DataInitHelper
{
    public static partial class Bootstrap
    {
        public static void Initialize()
        {
        }
    }
}
