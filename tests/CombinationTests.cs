/*
 * Drives the Combinations window through its buttons on the UI thread and checks its rows against
 * lists built here by small recursive helpers. WithWindow opens a fresh window under a given
 * licence key, then always closes it and puts the key back. Press clicks a button while a
 * MessageAnswerer answers and records every message box. The first three tests check that
 * generation forces too-large parameters down to fixed values and lists rows in lexicographic
 * order. The last test runs generation into a file, export, check, delete and import in one
 * window, and removes its temporary files afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    /// <summary>
    /// The Combinations window, driven through its own buttons: combinations, permutations and
    /// arrangements, the trial limits, the file, export and import, delete, check all, count.
    /// </summary>
    public class CombinationTests
    {
        /// <summary>Opens the window in trial mode (licence ""), runs the body and closes it.</summary>
        static void WithWindow(string licence, Action<frmTransformationCombination> body)
        {
            TestUi.Run(() =>
            {
                // The key is set on the shared context before the window is built; the finally
                // block restores it, so one test's key does not carry into the next.
                AppCurrentContext.GetInstance().ActiveLicenseKey = licence;
                var form = TestUi.Open(new frmTransformationCombination());
                try { body(form); }
                finally
                {
                    form.Close();
                    form.Dispose();
                    AppCurrentContext.GetInstance().ActiveLicenseKey = "";
                }
            });
        }

        /// <summary>Presses the button, answering every message it shows; returns the messages' texts.</summary>
        static List<string> Press(frmTransformationCombination form, string button)
        {
            // The answerer is in place before the click, so the message boxes raised during the
            // click are answered, and Seen lists their texts in the order they were shown.
            using (var answerer = new MessageAnswerer())
            {
                TestUi.Click(form, button);
                return answerer.Seen;
            }
        }

        static ListView List(frmTransformationCombination form) => TestUi.Field<ListView>(form, "listViewCombinations");
        /// <summary>
        /// Column 1 holds the row's comma-joined values, and column 0, read by Counters, holds the
        /// optional running number.
        /// </summary>
        static string[] Rows(frmTransformationCombination form) => List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
        static string[] Counters(frmTransformationCombination form) => List(form).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        static string CountLabel(frmTransformationCombination form) => TestUi.Field<Label>(form, "lblCountValue").Text;
        static void Set(frmTransformationCombination form, string upDown, int value) => TestUi.Field<NumericUpDown>(form, upDown).Value = value;
        static int Get(frmTransformationCombination form, string upDown) => (int)TestUi.Field<NumericUpDown>(form, upDown).Value;
        static void Check(frmTransformationCombination form, string box, bool on) => TestUi.Field<CheckBox>(form, box).Checked = on;

        // The expected rows, built here independently of the program's algorithms.
        static IEnumerable<int[]> Permutations(int[] values) =>
            values.Length == 0 ? new[] { new int[0] }
            : values.SelectMany(v => Permutations(values.Where(w => w != v).ToArray()).Select(rest => new[] { v }.Concat(rest).ToArray()));
        /// <summary>
        /// The first value v is taken from from..n and the rest from v+1..n; Math.Max keeps the
        /// count at zero once from passes n, which yields no rows. Combinations(1, 3, 2) gives 1,2
        /// then 1,3 then 2,3.
        /// </summary>
        static IEnumerable<int[]> Combinations(int from, int n, int k) =>
            k == 0 ? new[] { new int[0] }
            : Enumerable.Range(from, Math.Max(0, n - from + 1)).SelectMany(v => Combinations(v + 1, n, k - 1).Select(rest => new[] { v }.Concat(rest).ToArray()));
        /// <summary>
        /// Repeats are allowed, so this yields n to the power k rows: Tuples(4, 4) gives 4 × 4 × 4
        /// × 4 = 256 rows, running from 1,1,1,1 to 4,4,4,4.
        /// </summary>
        static IEnumerable<int[]> Tuples(int n, int k) =>
            k == 0 ? new[] { new int[0] }
            : Enumerable.Range(1, n).SelectMany(v => Tuples(n, k - 1).Select(rest => new[] { v }.Concat(rest).ToArray()));
        /// <summary>
        /// Rows are compared as comma-joined text, the same form as the list's value column.
        /// </summary>
        static string[] Text(IEnumerable<int[]> rows) => rows.Select(r => string.Join(",", r)).ToArray();
        /// <summary>
        /// Numbers(3) gives 1, 2, 3, the running numbers expected in column 0 when the
        /// number-in-front box is checked.
        /// </summary>
        static string[] Numbers(int count) => Enumerable.Range(1, count).Select(i => i.ToString()).ToArray();

        [Fact]
        public void InTrialModePermutationsListThe120PermutationsOf1To5InOrder()
        {
            WithWindow("", form =>
            {
                // 7 is above the trial limit; the window is expected to lower it to 5 and show
                // exactly one trial-mode message.
                Set(form, "txtPermutationsN", 7);
                Check(form, "chkSettingAddNumberInFront", true);
                Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, Press(form, "btnGeneratePermutations"));

                // 5! = 5 × 4 × 3 × 2 × 1 = 120 rows, in the order the Permutations helper builds
                // them from 1..5 in order.
                Assert.Equal(5, Get(form, "txtPermutationsN"));
                var rows = Rows(form);
                Assert.Equal(120, rows.Length);
                Assert.Equal(new[] { "1,2,3,4,5", "1,2,3,5,4" }, rows.Take(2));
                Assert.Equal("5,4,3,2,1", rows.Last());
                Assert.Equal(Text(Permutations(new[] { 1, 2, 3, 4, 5 })), rows);
                Assert.Equal(Numbers(120), Counters(form));
                Assert.Equal("120", CountLabel(form));
                Assert.True(TestUi.Field<Button>(form, "btnGeneratePermutations").Enabled);
            });
        }

        [Fact]
        public void InTrialModeCombinationsListThe210CombinationsOf10Taken6()
        {
            WithWindow("", form =>
            {
                // The two values break the limits in opposite directions: N drops from 20 to 10
                // while K rises from 3 to 6, so the window sets fixed values rather than capping
                // each one.
                Set(form, "txtParameterN", 20);
                Set(form, "txtParameterK", 3);
                Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, Press(form, "btnGenerateCombinations"));

                Assert.Equal(10, Get(form, "txtParameterN"));
                Assert.Equal(6, Get(form, "txtParameterK"));
                var rows = Rows(form);
                // C(10, 6) = 10! / (6! × 4!) = 210.
                Assert.Equal(210, rows.Length);
                Assert.Equal("1,2,3,4,5,6", rows.First());
                Assert.Equal("5,6,7,8,9,10", rows.Last());
                Assert.Equal(Text(Combinations(1, 10, 6)), rows);
                // The number-in-front box is not checked in this test, so every counter cell is
                // expected to be empty.
                Assert.All(Counters(form), c => Assert.Equal("", c));
                Assert.Equal("210", CountLabel(form));
            });
        }

        [Fact]
        public void InTrialModeArrangementsListThe256RowsOf4ValuesOver4Places()
        {
            WithWindow("", form =>
            {
                // N is raised and K lowered past the limits, and both are expected to end at 4,
                // giving 4^4 = 256 rows.
                Set(form, "txtArangementsN", 6);
                Set(form, "txtArangementsK", 2);
                Check(form, "chkSettingAddNumberInFront", true);
                Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, Press(form, "btnGenerateArangements"));

                Assert.Equal(4, Get(form, "txtArangementsN"));
                Assert.Equal(4, Get(form, "txtArangementsK"));
                var rows = Rows(form);
                Assert.Equal(256, rows.Length);
                Assert.Equal(new[] { "1,1,1,1", "1,1,1,2" }, rows.Take(2));
                Assert.Equal("4,4,4,4", rows.Last());
                Assert.Equal(Text(Tuples(4, 4)), rows);
                Assert.Equal(Numbers(256), Counters(form));
                // The shared context's flag for a running arrangements job must be cleared once
                // generation has ended.
                Assert.False(AppCurrentContext.GetInstance().RunningArangements);
            });
        }

        [Fact]
        public void GeneratesIntoAnExistingFileExportsImportsChecksAndDeletes()
        {
            // GetTempFileName creates both files empty, and they must exist because the window
            // writes only into an existing file.
            string generated = Path.GetTempFileName(), exported = Path.GetTempFileName();
            try
            {
                WithWindow("", form =>
                {
                    var expected = Text(Combinations(1, 10, 6));
                    TestUi.Field<TextBox>(form, "txtFileToStore").Text = generated;
                    Check(form, "chkAddToFile", true);
                    // With the list off, the rows go only to the file, each followed by a newline,
                    // and the list stays empty.
                    Check(form, "chkStoreInList", false);
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT }, Press(form, "btnGenerateCombinations"));
                    Assert.Empty(Rows(form));
                    Assert.Equal(string.Concat(expected.Select(r => r + Environment.NewLine)), File.ReadAllText(generated));

                    // Into the list and a file that does not exist: the rows, and a warning.
                    Check(form, "chkStoreInList", true);
                    // A missing target file does not stop generation: the rows still fill the
                    // list, and a second message follows the trial one.
                    TestUi.Field<TextBox>(form, "txtFileToStore").Text = generated + ".missing";
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_TRIAL_MODE_TEXT, AppDefs.ERROR_GUI_FILE_DOES_NOT_EXIST_TEXT }, Press(form, "btnGenerateCombinations"));
                    Assert.Equal(expected, Rows(form));

                    TestUi.Field<TextBox>(form, "txtFileToStore").Text = exported;
                    Check(form, "chkExportInFile", true);
                    Assert.Empty(Press(form, "btnExportCombinations"));
                    // Export separates rows with newlines but adds none after the last row, unlike
                    // the generated file.
                    Assert.Equal(string.Join(Environment.NewLine, expected), File.ReadAllText(exported));

                    TestUi.Click(form, "btnCheckAll");
                    Assert.All(List(form).Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
                    TestUi.Click(form, "btnUncheckAll");
                    Assert.Empty(List(form).CheckedItems);
                    // With rows 0 and 3 checked, deleting leaves 210 − 2 = 208 rows, and the
                    // others keep their order.
                    List(form).Items[0].Checked = true;
                    List(form).Items[3].Checked = true;
                    Assert.Empty(Press(form, "btnDeleteCombination"));
                    Assert.Equal(expected.Where((r, i) => i != 0 && i != 3), Rows(form));
                    Assert.Equal("208", CountLabel(form));

                    // After the reset, importing the exported file must bring back all 210 rows,
                    // so export and import round-trip.
                    TestUi.Click(form, "btnResetCombinations");
                    Check(form, "chkImportInFile", true);
                    Assert.Empty(Press(form, "btnImportCombinations"));
                    Assert.Equal(expected, Rows(form));
                    Assert.Equal("210", CountLabel(form));
                });
            }
            finally
            {
                // The files are deleted in finally, so they are removed even when an assertion
                // fails.
                File.Delete(generated);
                File.Delete(exported);
            }
        }
    }
}
