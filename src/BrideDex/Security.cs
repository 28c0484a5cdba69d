using System.Security.Cryptography;
using System.Text;

namespace BrideDex
{
    /// <summary>
    /// 用户密码与权限
    /// 权限存放在员工的 fStatus 中，按位记录
    /// </summary>
    public static class Security
    {
        /// <summary>
        /// 系统管理员
        /// </summary>
        public const int AdminPower = 1;

        /// <summary>
        /// 最高权力，同一时间只属于一个用户
        /// </summary>
        public const int Power = 256;

        /// <summary>
        /// 全部权限（除系统管理员标记外的每一位，含最高权力）
        /// </summary>
        public const int AllPower = 0xFFFE;

        /// <summary>
        /// 登录密码的 MD5 值（32 位小写十六进制），数据库中只存此值
        /// </summary>
        public static string GetPwdMD5(string pwd)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(pwd)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
