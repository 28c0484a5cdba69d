/*
 * Holds one memo record with a date, related customer text, content and an integer status, and
 * gives each field a starting value.
 */
using System;

namespace CashFlowManager.Data.Model
{
    /// <summary>
    /// 备忘录信息
    /// </summary>
    public class MemorandumInfo
    {
        public long ID;
        public DateTime 日期;
        public string 相关客户;
        public string 内容;
        public int 执行情况;

        public MemorandumInfo()
        {
            ID = 0;
            // Uses the local clock at construction time.
            日期 = DateTime.Now;
            相关客户 = "";
            内容 = "";
            执行情况 = 0;
        }

    }


}
