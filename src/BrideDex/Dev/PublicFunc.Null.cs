using System;

namespace BrideDex.Dev
{
    public static partial class PublicFunc
    {
        /// <summary>
        /// value 为 null 或 DBNull 时返回 defaultValue
        /// </summary>
        public static object IsNull(object value, object defaultValue)
        {
            return value == null || value == DBNull.Value ? defaultValue : value;
        }
    }
}
