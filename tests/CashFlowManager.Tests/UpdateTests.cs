/*
 * Tests the update check and its dialogs against a local HTTP server that answers every request
 * with the text in the body field. The constructor starts the listener on a free loopback port,
 * runs the serving loop on a background thread and points the configured update URL at that
 * server. Each test sets body, then drives the forms inside Ui.Run. Dispose closes the listener,
 * which ends the loop, and clears the URL.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BrideDex.Update;
using BrideDex.Utility;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using Xunit;

namespace CashFlowManager.Tests
{
    public class UpdateTests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private string body = "";

        public UpdateTests()
        {
            // Binding to port 0 lets the system pick a free port; the probe is stopped so that
            // HttpListener can bind to the same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            SysCfg.m_strUpdateUrl = "http://127.0.0.1:" + port + "/SysUpdate/Version.htm";
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext blocks until a request arrives; after Dispose closes the listener it
                // throws one of the two caught exceptions, and the thread returns.
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                // body is read on each request, so the response carries whatever the test set
                // before it started the check.
                byte[] data = Encoding.Default.GetBytes(body);
                context.Response.ContentType = "text/html";
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
            SysCfg.m_strUpdateUrl = "";
        }

        private static string VersionFile(string version)
        {
            // Builds an INI-style VersionInfo section; the tests expect the text after the
            // ;description marker to appear as the update dialog's Content.
            return "[VersionInfo]\r\nNewVersion=" + version + "\r\nInfo=修正了报表\r\nDownloadLink1=http://127.0.0.1/a.exe\r\n"
                + "DownloadLink2=http://127.0.0.1/b.exe\r\nMoreInfoLink=http://127.0.0.1/\r\n;description\r\n新增借款单打印";
        }

        [Fact]
        public void NewerVersionShowsNoticeThenDetail()
        {
            body = VersionFile("9.9.9.9");
            Ui.Run(() =>
            {
                new NewVersionChecker(Ui.Host, null).Check();
                Ui.WaitFor(() => Ui.OpenForm<MessageDialog>() != null);
                MessageDialog notice = Ui.OpenForm<MessageDialog>();
                Assert.Contains("9.9.9.9", notice.Controls[0].Text);
                Assert.Contains("修正了报表", notice.Controls[0].Text);

                string content = null, link = null;
                // The handler is registered before the click that opens the update dialog, so the
                // dialog's values can be captured.
                Ui.OnDialog<dlgMsgUpdate>(dlg => { content = dlg.Content; link = dlg.DownloadLink1; });
                ((SimpleButton)notice.Controls[1]).PerformClick();
                Assert.Equal("新增借款单打印", content);
                Assert.Equal("http://127.0.0.1/a.exe", link);
            });
        }

        [Fact]
        public void UpdateDialogShowsThatTheVersionIsCurrent()
        {
            // The server reports the running assembly's own version, so no newer version exists.
            body = VersionFile(App.AssemblyVersion);
            Ui.Run(() =>
            {
                dlgUpdate dlg = new dlgUpdate();
                ((Form)dlg).Show();
                LabelControl label = Ui.Find<LabelControl>(dlg, "labelResult");
                // Waits until the check has replaced the label's text 大小：.
                Ui.WaitFor(() => label.Text != "大小：");
                Assert.Equal("现在没有更新", label.Text);
                // The whole message shows: the 60 px label of the designer grows to its text.
                Assert.Equal(label.PreferredWidth, label.Width);
                Assert.True(Ui.Find<MarqueeProgressBarControl>(dlg, "m_progBar").Properties.Stopped);
                Assert.Null(Ui.OpenForm<MessageDialog>());
            });
        }

        [Fact]
        public void FileWithoutKeysGivesBadFileState()
        {
            // Only NewVersion is present; Info, the download links and the description are
            // missing.
            body = "[VersionInfo]\r\nNewVersion=9.9.9.9\r\n";
            int state = 0;
            Ui.Run(() =>
            {
                new NewVersionChecker(Ui.Host, s => state = s).Check();
                // state starts at 0, so any value reported through the callback ends the wait.
                Ui.WaitFor(() => state != 0);
            });
            Assert.Equal(3, state);
        }

        [Fact]
        public void CheckBoxesTurnNoticesOffAndSave()
        {
            SysCfg.m_bUpdateInform = true;
            SysCfg.m_bImeInform = true;
            Ui.Run(() =>
            {
                dlgMsgUpdate update = new dlgMsgUpdate();
                update.Show();
                Ui.Find<CheckEdit>(update, "checkEditUpdate").Checked = true;
                dlgMsgImeDownload ime = new dlgMsgImeDownload();
                ime.Show();
                Ui.Find<CheckEdit>(ime, "chkShowImeGuide").Checked = true;
            });
            // The flags are set back to true before Load, so the assertions pass only if Load
            // reads false from the saved file.
            SysCfg.m_bUpdateInform = true;
            SysCfg.m_bImeInform = true;
            SysCfg.Load();
            Assert.False(SysCfg.m_bUpdateInform);
            Assert.False(SysCfg.m_bImeInform);
            // Deletes the saved config and restores both flags, so later tests do not start with
            // notices turned off.
            File.Delete(SysCfg.ConfigFile);
            SysCfg.m_bUpdateInform = true;
            SysCfg.m_bImeInform = true;
        }
    }
}
