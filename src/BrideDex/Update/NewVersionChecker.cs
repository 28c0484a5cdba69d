/*
 * Checks a remote INI-style version description for a newer release and reports the result to a
 * handler on the UI thread as an integer state: -1 for an exception, 1 for a non-OK status, 2 for
 * a wrong content type, 3 for an invalid file, 4 for no update (or checks disabled) and 5 for a
 * new version. Check starts a background thread that only begins an asynchronous HTTP request.
 * OnCheckResponse then parses the body with CheckVersionFile into shared fields and compares
 * versions. ReportState marshals the state through the parent control. Init arms a one-shot timer
 * for the first automatic check.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Net;
using System.Threading;
using BrideDex.Utility;
using System.Windows.Forms;

namespace BrideDex.Update
{
    /// <summary>
    /// 新版本检测
    /// </summary>
    public class NewVersionChecker
    {
        /// <summary>
        /// 检测状态委托
        /// </summary>
        /// <param name="nState"></param>
        public delegate void CheckDelegate(int nState);

        #region 存储信息
        /// <summary>
        /// Replaced in the constructor by UpdateConst.UpdateUrl, and compared with the request URI
        /// in OnCheckResponse.
        /// </summary>
        private string m_strVersionUrl;     // 版本检测文件路径
        public string m_strNewVersion;     // 程序新版本版本
        public string m_strDown1   ;   // 立即下载地址1
        public string m_strDown2   ;   // 立即下载地址2
        private string m_strMoreInfo  ;    // 详细信息地址
        private string m_strUpdateInfo        ;                   // 更新信息
        private string m_strUpdateContent;                   // 更新内容
        /// <summary>
        /// Both flags start true and are overwritten by the values in the downloaded file. Together
        /// with m_bAutoType they decide whether a found version yields 5 or 4.
        /// </summary>
        public bool m_bAllowAutoCheck ;           // 是否允许自动检测
        public bool m_bAllowManualCheck;          // 是否允许手动检测
        #endregion

        #region 自动检查
        private System.Windows.Forms.Timer   m_timerAutoCheck;										// 自动检查timer
        /// <summary>
        /// 120 * 1000 ms, so the first automatic check runs two minutes after Init.
        /// </summary>
        private readonly int m_nAutoCheckTime = 120 * 1000;                     // 自动检查时间间隔 
        public event CheckDelegate m_eCheckHandler;                                  // 返回检测信息 
        #endregion

        public Control m_parent;   //父窗口
        public bool m_bAutoType;   //是否是自动检查

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="handler"></param>
        public NewVersionChecker(System.Windows.Forms.Control parent, CheckDelegate handler)
        {
            //获取更新文件的Url路径
            m_strVersionUrl = "http://update.example/softlesson/TelvoNorVersion.ini";
            //信息初始化
            m_strDown1 =  "http://update.example/TelvoNorr";
            m_strDown2 =  "http://update.example/TelvoNorr";
            m_strMoreInfo =  "http://update.example/TelvoNorr/index.html";
            m_strUpdateInfo = "";
            m_strUpdateContent = "";
            m_strNewVersion = "";

            m_bAllowManualCheck = true;

            // A null handler marks the checker as automatic: it then uses its own OnStateCheck and
            // the AllowAutoVersion flag.
            m_bAutoType = handler == null ? true : false;

            m_bAllowAutoCheck = true;

            m_eCheckHandler = handler;

            m_parent = parent;

            // Overrides the literal assigned at the top of the constructor.
            m_strVersionUrl = UpdateConst.UpdateUrl;

            // The built-in dialog is attached only when no handler was given, so a caller passing
            // its own handler must display any update itself.
            if (m_eCheckHandler == null)
                m_eCheckHandler += new CheckDelegate(OnStateCheck);
        }

        /// <summary>
        /// Only state 5 leads to any action; errors and "no update" are ignored silently in
        /// automatic mode.
        /// </summary>
        private void OnStateCheck(int nState)
        {
            // 有新版本
            if(nState == 5)
            {
                ShowUpdateInfo();
            }
        }

        /// <summary>
        /// 初始化检查
        /// </summary>
        public void Init()
        {
            // A Windows Forms timer raises Tick on the thread that owns the message loop, so Init
            // must be called from the UI thread.
            m_timerAutoCheck = new System.Windows.Forms.Timer();
            m_timerAutoCheck.Interval = m_nAutoCheckTime;
            m_timerAutoCheck.Tick += new EventHandler(OnAutoTimer);
            m_timerAutoCheck.Enabled = true;  
        }

        private void OnAutoTimer(object sender, EventArgs e)
        {
            // Disabling before checking makes the timer fire once; it is never re-enabled here.
            m_timerAutoCheck.Enabled = false;
            Check();
        }

        private void ShowUpdateInfo()
        {
            // Shows the values from the last successful CheckVersionFile call, or the constructor
            // defaults before then.
            dlgMsgUpdate msg = new dlgMsgUpdate();

            msg.DownloadLink1 = m_strDown1;
            msg.DownloadLink2 = m_strDown2;
            msg.MoreInfoLink = m_strMoreInfo;
            msg.Content = m_strUpdateContent;

            string strMsg = "";
            strMsg = string.Format("已检查到有新版本现金管理{0}\n\n{1}", m_strNewVersion, m_strUpdateInfo);

            MessageDialog.Show("已发现新版本", strMsg, msg);
        }

        /// <summary>
        /// 开始新版本检测
        /// </summary>
        public void Check()
        {
            // Marking the thread as background keeps a pending check from holding the process open
            // at exit.
            Thread downloadThread = new System.Threading.Thread(new ThreadStart(StartCheckNewVersion));
            downloadThread.IsBackground = true;
            downloadThread.Start();
        }

        /// <summary>
        /// 开始新版本检测,主线程
        /// </summary>
        private void StartCheckNewVersion()
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(m_strVersionUrl);
            try
            {
                // The thread ends right after this call. OnCheckResponse runs later on a
                // thread-pool thread, so only failures in starting the request are caught here.
                httpWebRequest.BeginGetResponse(new AsyncCallback(OnCheckResponse), httpWebRequest);
            }
            catch (Exception ex )
            {
                DlLog.Log(ex, "[DownLoad.cs] [StartCheckNewVersion] [Thread] Error", m_strVersionUrl);
                ReportState(-1);
            }
        }

        /// <summary>
        /// 版本文件下载完成
        /// </summary>
        /// <param name="ar"></param>
        private void OnCheckResponse(IAsyncResult ar)
        {
            if (!ar.IsCompleted)
                return;

            HttpWebRequest request = ar.AsyncState as HttpWebRequest;
            try
            {
                // For protocol errors such as 404, EndGetResponse throws WebException, which ends
                // in the catch with -1. State 1 therefore covers only non-200 statuses that do not
                // throw.
                HttpWebResponse resp = request.EndGetResponse(ar) as HttpWebResponse;
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    if (resp.ContentType.Contains((string)ObjectBoxer.ResourceStrings.GetResource(21946)))
                    {
                        Stream resStream = resp.GetResponseStream();
                        string strRst = "";
                        // Encoding.Default is the system code page on .NET Framework, so the file
                        // must be saved in that encoding for non-ASCII text to read correctly.
                        using (StreamReader readStream = new StreamReader(resStream, System.Text.Encoding.Default))
                        {
                            strRst = readStream.ReadToEnd();
                        }
                        resp.Close();

                        // If the request URI's string form differs from m_strVersionUrl, for
                        // example after normalisation, no state is reported at all.
                        if (request.RequestUri.ToString() == m_strVersionUrl)
                        {
                            // 如果不是合法的文件格式，直接退出
                            if (!CheckVersionFile(strRst))
                            {
                                ReportState(3);
                                return;
                            }
                            // 没有新的版本
                            if (App.AssemblyVersion.CompareTo(m_strNewVersion) >= 0)
                            {
                                // Reached when App.AssemblyVersion compares equal to or above the
                                // version parsed from the file.
                                ReportState(4);
                                return;
                            }
                            // 已经检查到新版本
                            if ((m_bAutoType && m_bAllowAutoCheck) || (!m_bAutoType && m_bAllowManualCheck))
                            {
                                // The content is everything after the first "description" anywhere
                                // in the body. For example, "…\ndescription\nFixed bug\n" becomes
                                // "Fixed bug".
                                string strKey = "description";
                                // Without the keyword the file has no update content.
                                int nPos = strRst.IndexOf(strKey);
                                m_strUpdateContent = nPos < 0 ? "" : strRst.Remove(0, nPos + strKey.Length).Trim();
                                ReportState(5);
                            }
                            else
                            {
                                // A newer version exists, but the file disabled this kind of
                                // check.
                                ReportState(4);
                            }
                        }
                    }
                    else
                    {
                        resp.Close();
                        // The body is not read when the content type does not match.
                        ReportState(2);
                    }
                }
                else
                {
                    // 访问网络错误
                    ReportState(1);
                }
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, (string)ObjectBoxer.ResourceStrings.GetResource(256728));
                ReportState(-1);
            }
        }

        /// <summary>
        /// 返回检测状态
        /// </summary>
        /// <param name="nState"></param>
        private void ReportState(int nState)
        {
            // If the parent has no window handle yet, or any more, the state is silently dropped.
            // BeginInvoke queues the handler without waiting for it.
            if (m_parent.IsHandleCreated)
                m_parent.BeginInvoke(m_eCheckHandler, new object[] { nState });
        }

        /// <summary>
        /// 检查下载下来的配置文件
        /// </summary>
        /// <param name="strFile"></param>
        /// <returns></returns>
        private bool CheckVersionFile(string strFile)
        {
            // Each link and text key must be non-empty. Fields read before a failing key keep
            // their new values, so a rejected file can still change what the dialog shows.
            MemIni ini = new MemIni();
            ini.LoadFromString(strFile);
            string strTemp = "";
            strTemp = ini.ReadValue("VersionInfo", "NewVersion", "");
            if (strTemp.Trim() == "")
                return false;

            m_strNewVersion = strTemp.Trim();

            strTemp = ini.ReadValue("VersionInfo", "Info", "");
            if (strTemp.Trim() == "")
                return false;

            m_strUpdateInfo = strTemp.Trim();

            strTemp = ini.ReadValue("VersionInfo", "DownloadLink1", "");
            if (strTemp.Trim() == "")
                return false;

            m_strDown1 = strTemp.Trim();

            strTemp = ini.ReadValue("VersionInfo", "DownloadLink2", "");
            if (strTemp.Trim() == "")
                return false;

            m_strDown2 = strTemp.Trim();

            strTemp = ini.ReadValue("VersionInfo", "MoreInfoLink", "");
            if (strTemp.Trim() == "")
                return false;

            m_strMoreInfo = strTemp.Trim();

            // The current flag is passed as the default, so a missing key keeps the previous
            // setting, and any value above 0 enables checking.
            m_bAllowManualCheck =  ini.ReadValue("VersionInfo", "AllowManualVersion", m_bAllowManualCheck?1:0) > 0 ? true : false;

            m_bAllowAutoCheck = ini.ReadValue("VersionInfo", "AllowAutoVersion", m_bAllowAutoCheck?1:0) > 0 ? true : false;

            return true;

        }
    }
}
