using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using BrideDex.Utility;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 系统设置，保存在程序目录下的 SysCfg.ini（每行 名称=值）
    /// </summary>
    public static class SysCfg
    {
        public static bool m_bUpdateInform = true;       // 启动时检查更新
        public static bool m_bImeInform = true;          // 提示输入法补丁
        public static string m_strUpdateUrl = "";        // 版本文件地址，空则用 UpdateConst 中的地址

        public static string ConfigFile
        {
            get { return Ini.IniAppPath() + "/SysCfg.ini"; }
        }

        /// <summary>
        /// 读取设置文件，文件中没有的项保持默认值
        /// </summary>
        public static void Load()
        {
            if (!File.Exists(ConfigFile))
                return;
            MemIni ini = new MemIni();
            ini.LoadFromString("[SysCfg]\r\n" + File.ReadAllText(ConfigFile));
            foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string value = ini.ReadValue("SysCfg", field.Name, (string)null);
                if (value != null)
                    field.SetValue(null, TypeDescriptor.GetConverter(field.FieldType).ConvertFromInvariantString(value));
            }
        }

        /// <summary>
        /// 保存所有设置
        /// </summary>
        public static void SaveConfig()
        {
            using (StreamWriter writer = new StreamWriter(ConfigFile))
            {
                foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
                    writer.WriteLine("{0}={1}", field.Name,
                        TypeDescriptor.GetConverter(field.FieldType).ConvertToInvariantString(field.GetValue(null)));
            }
        }
    }
}
