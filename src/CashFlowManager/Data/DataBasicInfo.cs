/*
 * Holds the fields shared by basic data records; the constructor starts the strings empty and
 * Visible at 1.
 */
namespace CashFlowManager.Data
{
    public class DataBasicInfo
    {
        public string Table;
        public long ID;
        public string Name;
        public string JP;
        public string Memo;
        public long Visible;

        public DataBasicInfo()
        {
            Table = "";
            Name = "";
            JP = "";
            Memo = "";
            Visible = 1L;
        }
    }
}
