/*
 * Tracks a 30-day trial with two yyyy-MM-dd date strings under the current user's registry key.
 * The constructor records the first run. IsInTrial checks for a rolled-back clock, stamps today as
 * the last run, then counts the days left. Dates are written and parsed in the same fixed format,
 * so the system culture does not affect them.
 */
using System;
using System.Globalization;
using CashFlowManager.Data;
using Microsoft.Win32;

namespace CashFlowManager.SysManage
{
    /// <summary>
    /// 注册与试用。程序中没有注册码的规则，所以没有一份拷贝是注册版。
    /// 试用期从第一次运行的日子算起；第一天与最近一次运行的日子记在注册表 HKCU\Software\CashFlowManager 中。
    /// </summary>
    public class RegServer
    {
        public const int TRIAL_DAYS = 30;
        private const string KEY = @"Software\CashFlowManager";
        private const string FIRST_DAY = "FirstDay";
        private const string LAST_DAY = "LastDay";

        // 注册用户名与注册号，未注册时为空
        public static string m_strName = "";
        public static string m_strID = "";

        /// <summary>
        /// 第一次运行时记下第一天
        /// </summary>
        public RegServer()
        {
            // CreateSubKey opens or creates the key. Both days are written only when FirstDay is
            // absent, so later constructions never restart the trial.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
            {
                if (key.GetValue(FIRST_DAY) == null)
                {
                    key.SetValue(FIRST_DAY, DateTime.Today.ToString("yyyy-MM-dd"));
                    key.SetValue(LAST_DAY, DateTime.Today.ToString("yyyy-MM-dd"));
                }
            }
        }

        // 记录缺失或无法识别时为 DateTime.MinValue
        private static DateTime ReadDay(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KEY))
            {
                DateTime day;
                // A missing key, a missing value, a non-string value or another format all give
                // MinValue.
                if (key != null && DateTime.TryParseExact(key.GetValue(name) as string, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                    return day;
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// 计算机的日期被调回到最近一次运行之前
        /// </summary>
        public static bool IsPirated()
        {
            // Missing records read as MinValue, so they never count as a rollback.
            return DateTime.Today < ReadDay(LAST_DAY) || DateTime.Today < ReadDay(FIRST_DAY);
        }

        public bool IsRegistered()
        {
            return false;
        }

        /// <summary>
        /// 还在试用期内；同时记下今天为最近一次运行的日子
        /// </summary>
        public bool IsInTrial()
        {
            // The check must come before LastDay is written; otherwise today would overwrite a
            // later stored day and hide the rollback.
            if (IsPirated())
                return false;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KEY))
                key.SetValue(LAST_DAY, DateTime.Today.ToString("yyyy-MM-dd"));
            return GetCanUseDays() > 0;
        }

        public int GetCanUseDays()
        {
            // If FirstDay was 10 days ago, used is 10 and 20 days remain; 30 or more gives 0. If
            // FirstDay is missing, MinValue makes used huge, which gives 0. A clock before
            // FirstDay makes used negative, which is clamped to 30.
            double used = (DateTime.Today - ReadDay(FIRST_DAY)).TotalDays;
            return (int)Math.Max(0, Math.Min(TRIAL_DAYS, TRIAL_DAYS - used));
        }

        public static string GetTitle()
        {
            // The suffix follows SysCfg.m_bTrial, not the checks in this class.
            return SysCfg.AppCaption + (SysCfg.m_bTrial ? " 试用版" : "");
        }
    }
}
