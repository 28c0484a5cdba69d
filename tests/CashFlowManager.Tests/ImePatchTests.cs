/*
 * Checks the registry half of the IME patch check and the download notice. The private Check_Xp
 * method is reached by reflection, first with the HotFixes key removed and then with one hotfix
 * subkey written under it. The key is then removed again, and the notice is shown so its
 * description and home link can be read.
 */
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Update;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Xunit;

namespace CashFlowManager.Tests
{
    public class ImePatchTests
    {
        private const string HotFixes = "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\HotFixes";

        private static bool CheckXp(ImePatchChecker checker)
        {
            // Check() asks the registry only on XP-class Windows; this is the registry part it runs there.
            return (bool)typeof(ImePatchChecker).GetMethod("Check_Xp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(checker, null);
        }

        [Fact]
        public void MissingPatchIsFoundInTheRegistryAndTheNoticeShows()
        {
            Ui.Run(() =>
            {
                // The false argument keeps this from throwing when the key is absent, so the first
                // check runs against a registry with no HotFixes key at all.
                Registry.LocalMachine.DeleteSubKeyTree(HotFixes, false);
                ImePatchChecker checker = new ImePatchChecker();
                Assert.False(CheckXp(checker));
                // The hotfix entry is a subkey of HotFixes carrying a Description value, and the
                // check is expected to report false here as well.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(HotFixes))
                    key.CreateSubKey("KB2883200").SetValue("Description", "Update");
                Assert.False(CheckXp(checker));
                // This removes the key written above so the machine registry keeps nothing from
                // the test.
                Registry.LocalMachine.DeleteSubKeyTree(HotFixes, false);

                dlgMsgImeDownload notice = new dlgMsgImeDownload();
                notice.Show();
                // The notice fills its controls when it is shown, so Show comes before reading
                // txDesc and hl_home.
                Assert.StartsWith("IMM公文軟體幾項功能展示", Ui.Find<MemoEdit>(notice, "txDesc").Text);
                Assert.Equal("www.telvonor.tw", Ui.Find<HyperLinkEdit>(notice, "hl_home").Text);
            });
        }
    }
}
