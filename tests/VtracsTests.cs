/*
 * Drives the VTracs transformation window in a single test that shares one form and one
 * MessageAnswerer across its steps. Numbers are added through the entry combo and btnAddNew, and
 * the run writes into the results list. Later steps depend on earlier ones: the list of numbers
 * built first decides the duplicate check and the count that triggers the trial limit. The rules
 * list is then reset and one mapping is approved.
 */
using System.Linq;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class VtracsTests
    {
        [Fact]
        public void TransformMapsEachDigitByTheDefaultRulesAndRefusesBadNumbers()
        {
            TestUi.Run(() =>
            {
                // The licence key sits on the singleton context and is set before the form is
                // built; the trial-mode step below depends on this state.
                AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                var form = new frmTransformationVTracs();
                Assert.True(form.InitializeForm());
                TestUi.Open(form);
                var entry = TestUi.Field<ComboBox>(form, "txtAddNumber");
                var numbers = TestUi.Field<ListBox>(form, "lstNumbers");
                var results = TestUi.Field<ListBox>(form, "lstResults");
                using (var answerer = new MessageAnswerer())
                {
                    entry.Text = "0,59";
                    TestUi.Click(form, "btnAddNew");
                    TestUi.Click(form, "btnRunTransformation");
                    // One accepted entry gives exactly one result row, and "0,59" must come out as
                    // "1,15".
                    Assert.Equal(new[] { "1,15" }, results.Items.Cast<object>().Select(i => i.ToString()));
                    Assert.Empty(answerer.Seen);

                    // An empty entry, other characters, only commas and a duplicate are refused.
                    foreach (var refused in new[] { "", "1a", ",,", "0,59" })
                    {
                        entry.Text = refused;
                        TestUi.Click(form, "btnAddNew");
                    }
                    var notANumber = AppDefs.ERROR_GUI_PROVIDED_STRING_IS_NOT_A_NUMBER_TEXT;
                    // The first three entries fail the number check. "0,59" fails only because it
                    // is already in the list, so it gets the duplicate message instead.
                    Assert.Equal(new[] { notANumber, notANumber, notANumber, AppDefs.ERROR_GUI_PROVIDED_NUMBER_IS_ALREADY_IN_THE_LIST_TEXT }, answerer.Seen);
                    // None of the refused entries reached the list, which still holds only the
                    // first number.
                    Assert.Equal(new object[] { "0,59" }, numbers.Items.Cast<object>());

                    // More than five numbers without a licence give the trial message and no run.
                    for (int i = 1; i <= 5; i++)
                    {
                        entry.Text = i.ToString();
                        TestUi.Click(form, "btnAddNew");
                    }
                    // Adding 1 to 5 brings the list to six numbers. The earlier messages are
                    // cleared so that only the run's reply is compared.
                    answerer.Seen.Clear();
                    TestUi.Click(form, "btnRunTransformation");
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, answerer.Seen);
                    // The refused run leaves the earlier result untouched.
                    Assert.Equal(new[] { "1,15" }, results.Items.Cast<object>().Select(i => i.ToString()));

                    // After Reset a digit maps to the largest number that the spinner allows.
                    var rules = TestUi.Field<ListView>(form, "listViewRules");
                    TestUi.Click(form, "btnResetRules");
                    TestUi.Field<NumericUpDown>(form, "txtNumberToBeMapped").Value = 7;
                    var mapsTo = TestUi.Field<NumericUpDown>(form, "txtMapsTo");
                    // Setting the target to the spinner's Maximum, and expecting int.MaxValue in
                    // the row, ties that Maximum to int.MaxValue.
                    mapsTo.Value = mapsTo.Maximum;
                    TestUi.Click(form, "btnApproveMapping");
                    // After Reset and one approval, the rules view holds only the new row, read as
                    // its text plus the second sub-item.
                    Assert.Equal(new[] { "7=" + int.MaxValue }, rules.Items.Cast<ListViewItem>().Select(r => r.Text + "=" + r.SubItems[1].Text));
                }
                form.Close();
            });
        }
    }
}
