/*
 * Keeps the prompt strings shown in the interface as constants, so callers share one wording.
 */
namespace CashFlowManager.Common
{
    /// <summary>
    /// 界面上用到的提示文字
    /// </summary>
    public static class StringResource
    {
        public const string SelectBackupFolder = "请选择备份文件夹";
        public const string BackupPathNotExist = "备份路径不存在";
        public const string ConfigSaved = "保存参数设置";
    }
}
