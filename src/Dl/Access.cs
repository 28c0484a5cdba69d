/*
 * Reports client mode when DataMgr's database file path is a UNC network path.
 */
using System;
using CashFlowManager.Data;

namespace Dl
{
    public static class Access
    {
        /// <summary>
        /// 客户端：所用的数据库在网络路径（另一台计算机）上
        /// </summary>
        public static bool IsClient()
        {
            return new Uri(DataMgr.Ins.DbFile).IsUnc;
        }
    }
}
