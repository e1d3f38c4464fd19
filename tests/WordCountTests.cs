/*
 * Exercises the word count window: counting, refusal of a bad separator, the trial limit, and both
 * exports to a temporary file. The first test reuses one form and one MessageAnswerer, so the
 * cleared Seen list and the saved row count separate its steps. The second test writes the text
 * and then the report into the same file. It then locks that file with an exclusive FileStream so
 * that both exports fail with their own message.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class WordCountTests
    {
        [Fact]
        public void CountReportsLinesWordsAndOccurrencesAndRefusesBadInput()
        {
            TestUi.Run(() =>
            {
                // The licence key on the singleton context is set before the form exists; the
                // trial-mode checks rely on it.
                AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                var form = new frmWordCount();
                Assert.True(form.InitializeForm());
                TestUi.Open(form);
                var text = TestUi.Field<RichTextBox>(form, "txtText");
                var report = TestUi.Field<ListView>(form, "listViewReporting");
                using (var answerer = new MessageAnswerer())
                {
                    // Separator SPACE and string "a" are the first choices.
                    text.Text = "a banana split\nand a cat";
                    TestUi.Click(form, "btnStartCount");
                    // Words=6 needs the line break to split words as well as the space separator,
                    // since "split\nand" would otherwise count as one. The seven a's come from
                    // a=1, banana=3, and=1, a=1, cat=1, so occurrences inside words count. Skip(1)
                    // leaves the first report row out, and Trim removes padding from the row
                    // labels.
                    Assert.Equal(new[] { "Lines=2", "Words=6", "Times for: a=7" },
                        report.Items.Cast<ListViewItem>().Skip(1).Select(r => r.Text.Trim() + "=" + r.SubItems[1].Text));
                    Assert.Empty(answerer.Seen);

                    // A separator that is not one character is refused.
                    TestUi.Field<ComboBox>(form, "cmbSeparator").Text = "ab";
                    // A two-character separator stops the count with the one-character message.
                    TestUi.Click(form, "btnStartCount");
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_STRING_MUST_BE_EXACTLY_ONE_CHAR_LONG_TEXT }, answerer.Seen);

                    // 100 characters without a licence give the trial message and no report.
                    answerer.Seen.Clear();
                    // The row count is saved so the refused run below can be shown to add no rows.
                    int rows = report.Items.Count;
                    text.Text = new string('a', 100);
                    TestUi.Click(form, "btnStartCount");
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, answerer.Seen);
                    Assert.Equal(rows, report.Items.Count);
                }
                form.Close();
            });
        }

        [Fact]
        public void ExportsWriteTheTextAndTheReportIntoTheirFileAndAFailedWriteIsReported()
        {
            // GetTempFileName creates the file, and the finally block deletes it even when an
            // assertion inside fails.
            string file = Path.GetTempFileName();
            try
            {
                TestUi.Run(() =>
                {
                    AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                    using (var form = new frmWordCount())
                    {
                        Assert.True(form.InitializeForm());
                        TestUi.Open(form);
                        TestUi.Field<RichTextBox>(form, "txtText").Text = "a b";
                        using (var answerer = new MessageAnswerer())
                        {
                            // ChooseFile receives the path together with the click that starts the
                            // text export, and the file must then hold the text exactly.
                            TestUi.ChooseFile(file, () => TestUi.Click(form, "btnExportText"));
                            Assert.Equal("a b", File.ReadAllText(file));
                            TestUi.Click(form, "btnStartCount");
                            // The report export writes to a file only with this box checked and a
                            // path given; the count above supplies the report it writes.
                            TestUi.Field<CheckBox>(form, "chkExportToFile").Checked = true;
                            TestUi.Field<TextBox>(form, "txtFileToStore").Text = file;
                            TestUi.Click(form, "btnExportReporting");
                            Assert.Contains("Words", File.ReadAllText(file));
                            Assert.Empty(answerer.Seen);

                            // A file that another program holds open cannot be written.
                            using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                            {
                                // With the file opened by FileShare.None, both exports fail. Each
                                // must report its own message, in click order, as the assertion
                                // below requires.
                                TestUi.ChooseFile(file, () => TestUi.Click(form, "btnExportText"));
                                TestUi.Click(form, "btnExportReporting");
                            }
                            Assert.Equal(new[] { AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT, AppDefs.ERROR_GUI_COULD_NOT_EXPORT_RESULT_WORD_COUNT_TO_FILE_TEXT }, answerer.Seen);
                        }
                        // Close comes before the using block disposes the form, and the finally
                        // block runs only after TestUi.Run returns.
                        form.Close();
                    }
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
