/*
 * Drives the settings and license windows on the shared UI thread through TestUi.Run. The settings
 * test makes a fresh temporary folder the current directory, so the settings file saved by the
 * window lands there, and checks that the file's first line is "1". It then opens a main window in
 * the same folder to see the flag read back and a double-click run the selected node. The finally
 * block clears the flag, restores the directory and deletes the folder. The license test types a
 * key, expects the not-valid message, and checks that the context's active key stays empty.
 */
using System.IO;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class LicenseAndSettingsTests
    {
        [Fact]
        public void SavingWithTheBoxTickedWritesOneAndTurnsTheSettingOn()
        {
            TestUi.Run(() =>
            {
                var context = AppCurrentContext.GetInstance();
                // Kept so the finally block can restore the current directory after the test moves
                // it into the temporary folder.
                string before = Directory.GetCurrentDirectory();
                string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(folder);
                Directory.SetCurrentDirectory(folder);
                // The flag starts cleared so the window is expected to open with the box unticked,
                // which the first assertion checks.
                context.DoubleClickToRunTransformation = false;
                try
                {
                    using (var settings = new frmSettingsWindow())
                    {
                        Assert.True(settings.InitializeForm());
                        TestUi.Open(settings);
                        Assert.False(TestUi.Field<CheckBox>(settings, "chkDoubleClickToRun").Checked);
                        TestUi.Field<CheckBox>(settings, "chkDoubleClickToRun").Checked = true;
                        TestUi.Click(settings, "btnSave");
                    }
                    Assert.Equal("1", File.ReadAllLines(Path.Combine(folder, AppDefs.SETTINGS_FILE))[0]);
                    Assert.True(context.DoubleClickToRunTransformation);

                    // A new main window in the same folder reads it back, and a double-click runs the node.
                    context.DoubleClickToRunTransformation = false;
                    using (var main = TestUi.Open(new frmMain()))
                    {
                        // The flag was cleared just before, so it can only be true here if the new
                        // main window read the saved file back.
                        Assert.True(context.DoubleClickToRunTransformation);
                        var tree = TestUi.Field<TreeView>(main, "treeViewMenu");
                        // Nodes[1].Nodes[0] is Word Count, the first child of the text
                        // transformations root, so the double-click must open frmWordCount.
                        tree.SelectedNode = tree.Nodes[1].Nodes[0];
                        Assert.True(MainWindowTests.OpensWindow<frmWordCount>(() =>
                            TestUi.Call(tree, "OnNodeMouseDoubleClick", new TreeNodeMouseClickEventArgs(tree.SelectedNode, MouseButtons.Left, 2, 0, 0))));
                    }
                }
                finally
                {
                    // Cleared here too, so a failed assertion does not leave the flag on in the
                    // singleton that other tests read.
                    context.DoubleClickToRunTransformation = false;
                    Directory.SetCurrentDirectory(before);
                    Directory.Delete(folder, true);
                }
            });
        }

        [Fact]
        public void ATypedKeyIsRefusedAndTheActiveKeyStaysEmpty()
        {
            TestUi.Run(() =>
            {
                using (var license = new frmEnterLicense())
                using (var answerer = new MessageAnswerer())
                {
                    Assert.True(license.InitializeForm());
                    TestUi.Open(license);
                    TestUi.Field<TextBox>(license, "txtLicense").Text = "ABCD-EFGH-1234-5678";
                    TestUi.Click(license, "btnCheck");
                    Assert.Equal(new[] { AppDefs.ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT }, answerer.Seen);
                }
                // Read after the window is disposed, from the same singleton the window would have
                // updated.
                Assert.Equal("", AppCurrentContext.GetInstance().ActiveLicenseKey);
            });
        }
    }
}
