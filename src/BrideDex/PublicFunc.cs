using System.Media;

namespace BrideDex
{
    /// <summary>
    /// 公用函数
    /// </summary>
    public static class PublicFunc
    {
        public static void PlayErrorSound()
        {
            SystemSounds.Hand.Play();
        }

        public static void PlayOKSound()
        {
            SystemSounds.Asterisk.Play();
        }
    }
}
