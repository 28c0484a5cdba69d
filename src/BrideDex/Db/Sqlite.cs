namespace BrideDex.Db
{
    /// <summary>
    /// SQLite 数据库访问的通用部分
    /// </summary>
    public class Sqlite
    {
    }
}
