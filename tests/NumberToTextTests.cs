/*
 * Tests the conversion of digit strings to English words, both through the frmNumberToText window
 * and directly through AppNumberToStringOperations. The cases show that LineIsNumber accepts
 * digits, optionally followed by the separator and more digits. ConvertNumber names three-digit
 * groups with short-scale words up to vigintillion, leaves out zero digits and zero groups, and
 * reads the fractional part digit by digit after "point".
 */
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class NumberToTextTests
    {
        [Fact]
        public void StartWritesEachNumberLineWithItsWordsAndSkipsTheOthers()
        {
            TestUi.Run(() =>
            {
                using (var form = new frmNumberToText())
                {
                    Assert.True(form.InitializeForm());
                    TestUi.Open(form);
                    TestUi.Field<ComboBox>(form, "cmbSeparator").SelectedIndex = 0; // "."
                    // The second line is not a number, so the output holds only the first line
                    // with its words; TrimEnd drops any trailing line break.
                    TestUi.Field<RichTextBox>(form, "txtNumbersText").Text = "12.5\nabc";
                    TestUi.Click(form, "btnStartTransform");
                    Assert.Equal("12.5 -> twelve point five", TestUi.Field<RichTextBox>(form, "txtNumbersText2").Text.TrimEnd());
                }
            });
        }

        [Fact]
        public void ANumberIsDigitsWithAnOptionalSeparatorAndDigits()
        {
            Assert.True(AppNumberToStringOperations.LineIsNumber("12", "."));
            Assert.True(AppNumberToStringOperations.LineIsNumber("12.5", "."));
            // Each rejected line is also passed as the assertion's message, so a failure names the
            // line that was accepted.
            foreach (var line in new[] { "", "abc", "1.2.3", "12.", ".5", "12,5", "-1", "1 2" })
                Assert.False(AppNumberToStringOperations.LineIsNumber(line, "."), line);
        }

        /// <summary>
        /// 1000001 splits into the groups 1, 000 and 001; the all-zero thousands group gets no
        /// name, giving one million one.
        /// </summary>
        [Theory]
        [InlineData("0", "zero")]
        [InlineData("21", "twenty-one")]
        [InlineData("40", "forty")]
        [InlineData("1000001", "one million one")]
        [InlineData("2000000000", "two billion")]
        [InlineData("1000000000000000000000", "one sextillion")]
        [InlineData("1000000000000000000000000000000000000000000000000000000000000000", "one vigintillion")]
        public void GroupsTakeTheirShortScaleNames(string number, string words)
        {
            Assert.Equal(words, AppNumberToStringOperations.ConvertNumber(number, "."));
        }

        /// <summary>
        /// In 1010 the last group's hundreds digit is zero and is skipped, giving one thousand ten;
        /// 007 drops its leading zeros and reads seven.
        /// </summary>
        [Theory]
        [InlineData("105", "one hundred five")]
        [InlineData("700", "seven hundred")]
        [InlineData("1010", "one thousand ten")]
        [InlineData("007", "seven")]
        [InlineData("12019", "twelve thousand nineteen")]
        public void ZerosInsideAGroupAreNotSpoken(string number, string words)
        {
            Assert.Equal(words, AppNumberToStringOperations.ConvertNumber(number, "."));
        }

        /// <summary>
        /// Fractional digits keep their zeros and trailing digits: 0.10 gives zero point one zero,
        /// and with "," as separator 3,07 gives three point zero seven.
        /// </summary>
        [Theory]
        [InlineData("12.5", ".", "twelve point five")]
        [InlineData("3,07", ",", "three point zero seven")]
        [InlineData("0.10", ".", "zero point one zero")]
        public void TheFractionalPartIsReadDigitByDigit(string number, string separator, string words)
        {
            Assert.Equal(words, AppNumberToStringOperations.ConvertNumber(number, separator));
        }
    }
}
