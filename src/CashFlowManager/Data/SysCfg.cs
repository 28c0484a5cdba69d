/*
 * Keeps all settings as static fields and persists them by reflection. Load reads SysCfg.ini in
 * name=value lines and sets each public static field it finds there, and SaveConfig writes every
 * public static field back the same way. Values are converted through TypeDescriptor with the
 * invariant culture, with array items joined by |. Other members handle autorun, an operations log
 * and per-form options kept in FormCfg.ini.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using Microsoft.Win32;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 系统设置，保存在程序目录下的 SysCfg.ini（每行 名称=值）
    /// </summary>
    public static partial class SysCfg
    {
        public static bool m_bUpdateInform = true;       // 启动时检查更新
        public static bool m_bImeInform = true;          // 提示输入法补丁
        public static string m_strUpdateUrl = "";        // 版本文件地址，空则用 UpdateConst 中的地址

        //基本设置
        public static bool m_bShowWelcome = true;        // 启动时显示欢迎页，否则显示首页
        public static bool m_bAutoSaveHomepageLayout = true; // 自动保存首页布局
        public static bool m_bInformCredit = true;       // 超出信用额度时提醒
        public static bool m_bNotClose = false;          // 关闭主窗口时不退出
        public static bool m_bAutorun = false;           // 开机自动运行
        public static bool m_bAlarmBackup = true;        // 退出时提醒备份
        public static string m_strBackupPath = "";       // 备份路径

        //机构设置
        public static string m_strAccountName = "";      // 单位名称
        public static bool m_bUseAccountDay = false;     // 使用结账日
        public static int m_nAccountintDay = 1;          // 每月结账日

        //单据设置
        public static string m_strPrinterName = BrideDex.Print.PublicFunc.DEFAULT_PRINTER_NAME;
        public static Margins m_printerMargins = new Margins(); // 页边距，单位百分之一英寸
        public static bool PrintBillAfterSave = false;   // 保存后打印单据
        public static bool Config_BillPrintPreview = false; // 打印前预览
        public static bool Config_BillAddNotClear = false; // 新增后不清空单据
        public static bool m_bUseHourTip = true;         // 整点提示
        public static bool m_bGenerateBillNo = true;     // 自动生成单据编号
        public static string m_strBillPerson = "";       // 默认经手人
        public static bool ShowBillTotal = true;         // 单据显示合计
        public static bool UseCustomBillConfig = false;  // 使用自定义单据科目
        public static string BillSubject1 = "";          // 进货单
        public static string BillSubject2 = "";          // 出货单
        public static string BillSubject3 = "";          // 收款单
        public static string BillSubject4 = "";          // 付款单
        public static string BillSubject5 = "";          // 借款单
        public static string BillSubject6 = "";          // 报账还款单
        public static string BillSubject7 = "";          // 其他收入单
        public static string BillSubject8 = "";          // 其他支出单

        //表格设置
        public static bool m_bImmediateRefresh = true;   // 修改日期后立即刷新
        public static bool m_bHideDateColumnTime = true; // 日期列不显示时间
        public static bool m_bUseGridColumnHeaderFilter = false; // 表格列头筛选
        public static Color m_clrTag = Color.LightYellow; // 默认标记颜色
        /// <summary>
        /// Nine entries by default, saved on one line with the items joined by |. Load rebuilds the
        /// array at whatever length the file holds.
        /// </summary>
        public static Color[] m_clrTags = Enumerable.Repeat(Color.LightYellow, 9).ToArray(); // 标记 1..9 的颜色
        /// <summary>
        /// As a public static field, this path is also saved to SysCfg.ini, so a saved value
        /// replaces the program-folder default on the next Load.
        /// </summary>
        public static string m_strCertificatePath = Ini.IniAppPath() + "/Certificate/"; // 凭证图片的目录

        // 另一版本的设置对话框对同一设置的叫法
        public static bool Config_BillUseDefault { get { return UseCustomBillConfig; } set { UseCustomBillConfig = value; } }
        public static string Config_BillUseDefault_In { get { return BillSubject1; } set { BillSubject1 = value; } }
        public static string Config_BillUseDefault_Out { get { return BillSubject2; } set { BillSubject2 = value; } }
        public static string Config_BillUseDefault_Rec { get { return BillSubject3; } set { BillSubject3 = value; } }
        public static string Config_BillUseDefault_Pay { get { return BillSubject4; } set { BillSubject4 = value; } }
        public static string Config_BillUseDefault_Borrow { get { return BillSubject5; } set { BillSubject5 = value; } }
        public static string Config_BillUseDefault_BorrowPay { get { return BillSubject6; } set { BillSubject6 = value; } }
        public static string Config_BillUseDefault_InnerIn { get { return BillSubject7; } set { BillSubject7 = value; } }
        public static string Config_BillUseDefault_InnerOut { get { return BillSubject8; } set { BillSubject8 = value; } }

        public static string AppCaption
        {
            get { return "CashFlowManager"; }
        }

        public static string ExecutablePath
        {
            get { return Application.ExecutablePath; }
        }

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
            // The file has no section header, so one is prepended for MemIni, and every name=value
            // line then falls under [SysCfg].
            ini.LoadFromString("[SysCfg]\r\n" + File.ReadAllText(ConfigFile));
            // Names missing from the file read as null and keep their default values.
            foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string value = ini.ReadValue("SysCfg", field.Name, (string)null);
                if (value != null)
                    field.SetValue(null, ValueFromString(field.FieldType, value));
            }
        }

        // 数组的各项以 | 分隔
        private static object ValueFromString(Type type, string value)
        {
            // Scalars use the type's converter with the invariant culture, for example "True" for
            // bool, "1" for int and a colour name such as "LightYellow" for Color.
            if (!type.IsArray)
                return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(value);
            // An array value is split on | and each item is converted by element type:
            // "LightYellow|Red" yields a two-item Color array.
            string[] items = value.Split('|');
            Array array = Array.CreateInstance(type.GetElementType(), items.Length);
            for (int i = 0; i < items.Length; i++)
                array.SetValue(ValueFromString(type.GetElementType(), items[i]), i);
            return array;
        }

        private static string ValueToString(Type type, object value)
        {
            if (!type.IsArray)
                return TypeDescriptor.GetConverter(type).ConvertToInvariantString(value);
            return string.Join("|", ((Array)value).Cast<object>().Select(item => ValueToString(type.GetElementType(), item)));
        }

        /// <summary>
        /// 保存所有设置
        /// </summary>
        public static void SaveConfig()
        {
            // The file is rewritten from scratch with one line per public static field; lines that
            // matched no field are not kept.
            using (StreamWriter writer = new StreamWriter(ConfigFile))
            {
                foreach (FieldInfo field in typeof(SysCfg).GetFields(BindingFlags.Public | BindingFlags.Static))
                    writer.WriteLine("{0}={1}", field.Name, ValueToString(field.FieldType, field.GetValue(null)));
            }
        }

        public static void Save()
        {
            SaveConfig();
        }

        /// <summary>
        /// 按 m_bAutorun 在开机启动项中加入或去掉本程序
        /// </summary>
        public static void SetAutorun(string strPath)
        {
            const string RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";
            // The current user's Run key starts listed programs at logon. The value name is
            // AppCaption and the data is the quoted path, so a path with spaces stays one
            // argument.
            if (m_bAutorun)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RUN_KEY))
                    key.SetValue(AppCaption, "\"" + strPath + "\"");
            }
            else
            {
                // OpenSubKey gives null when the key is missing, and DeleteValue with false
                // ignores a missing value, so turning autorun off twice does not throw.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RUN_KEY, true))
                {
                    if (key != null)
                        key.DeleteValue(AppCaption, false);
                }
            }
        }

        /// <summary>
        /// 操作日志，写入程序目录下的 Log.txt
        /// </summary>
        public static void WriteLog(string strMsg)
        {
            // Each line starts with a local timestamp and ends with CRLF; AppendAllText creates
            // the file on first use.
            File.AppendAllText(Ini.IniAppPath() + "/Log.txt", string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}\r\n", DateTime.Now, strMsg));
        }

        private static string FormConfigFile
        {
            get { return Ini.IniAppPath() + "/FormCfg.ini"; }
        }

        /// <summary>
        /// 窗体的选项（程序目录下 FormCfg.ini 中 窗体名=选项 的一行），没有时为空串
        /// </summary>
        public static string LoadFormConfig(string strFormName)
        {
            if (!File.Exists(FormConfigFile))
                return "";
            // Matching on the prefix "name=" keeps forms such as "dlg" and "dlgA" apart, because
            // "dlgA=" does not start with "dlg="; the first matching line wins.
            string line = File.ReadAllLines(FormConfigFile).FirstOrDefault(l => l.StartsWith(strFormName + "="));
            // Everything after the first "=" is returned, so the option text may itself contain
            // "=".
            return line == null ? "" : line.Substring(strFormName.Length + 1);
        }

        public static void SaveFormConfig(string strFormName, string strConfig)
        {
            string[] lines = File.Exists(FormConfigFile) ? File.ReadAllLines(FormConfigFile) : new string[0];
            // All lines for this form are dropped and one new line is appended at the end, so the
            // form has exactly one line after saving, and other forms' lines keep their order.
            File.WriteAllLines(FormConfigFile, lines.Where(l => !l.StartsWith(strFormName + "=")).Concat(new[] { strFormName + "=" + strConfig }));
        }
    }
}
