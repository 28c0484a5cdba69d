// Stand-in for the ad page service (WebTimer): it opens nothing.
namespace ExportAdvClass
{
    public static class WebTimer
    {
        public static void Start(int nDelay, string strUrl)
        {
        }
    }
}
