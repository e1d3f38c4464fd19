/*
 * Each test runs inside TestUi.Run and opens a frmTextToTripleDES through OpenWindow. It then sets
 * the input box, clicks the buttons by name, and checks the result box, the form's
 * Error.ErrorNumber and the message texts that a MessageAnswerer has collected. One test encrypts
 * and then decrypts that output back to the input. The other two check that empty input and input
 * that cannot be decrypted are refused with their own error number and message text.
 */
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class TripleDesTests
    {
        /// <summary>
        /// Shared setup: InitializeForm must return true before the form goes to TestUi.Open, and
        /// callers dispose what Open returns through using.
        /// </summary>
        static frmTextToTripleDES OpenWindow()
        {
            var form = new frmTextToTripleDES();
            Assert.True(form.InitializeForm());
            return TestUi.Open(form);
        }

        [Fact]
        public void EncryptThenDecryptGivesTheTextBack()
        {
            TestUi.Run(() =>
            {
                // The input mixes non-ASCII letters, a symbol and a line break, so the round trip
                // also checks that these characters come back unchanged.
                const string original = "Triple DES, ăîșț ✓\nsecond line";
                using (var form = OpenWindow())
                {
                    var text = TestUi.Field<RichTextBox>(form, "txtText");
                    var result = TestUi.Field<RichTextBox>(form, "txtResult");
                    text.Text = original;
                    TestUi.Click(form, "btnEncrypt");
                    // The ciphertext must be non-empty and must not contain the plain word, a
                    // cheap sign that encryption changed the text.
                    Assert.NotEqual("", result.Text);
                    Assert.DoesNotContain("Triple", result.Text);

                    // The form's own ciphertext becomes the next input, so decrypting it must give
                    // the original text exactly.
                    text.Text = result.Text;
                    TestUi.Click(form, "btnDecrypt");
                    Assert.Equal(original, result.Text);
                }
            });
        }

        [Fact]
        public void AnEmptyInputIsRefusedWithMessage48()
        {
            TestUi.Run(() =>
            {
                using (var answerer = new MessageAnswerer())
                using (var form = OpenWindow())
                {
                    TestUi.Click(form, "btnEncrypt");
                    // Each button refuses the empty input, so each click sets the same error
                    // number and adds one message text, which is why the expected list below holds
                    // that text twice.
                    Assert.Equal(AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY, form.Error.ErrorNumber);
                    TestUi.Click(form, "btnDecrypt");
                    Assert.Equal(AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY, form.Error.ErrorNumber);
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_TEXT, AppDefs.ERROR_GUI_INPUT_TEXT_FIELD_IS_EMPTY_TEXT }, answerer.Seen);
                    // Neither refused click writes anything into the result box.
                    Assert.Equal("", TestUi.Field<RichTextBox>(form, "txtResult").Text);
                }
            });
        }

        [Fact]
        public void DecryptingTextThatIsNotSuchBase64EndsInMessage54()
        {
            TestUi.Run(() =>
            {
                using (var answerer = new MessageAnswerer())
                using (var form = OpenWindow())
                {
                    // One input has characters outside Base64 and the other is well-formed Base64;
                    // both must end in the same decrypt error, one message each.
                    foreach (var notCipher in new[] { "not base64 at all!", "AAAAAAAAAAA=" })
                    {
                        TestUi.Field<RichTextBox>(form, "txtText").Text = notCipher;
                        TestUi.Click(form, "btnDecrypt");
                        Assert.Equal(AppDefs.ERROR_GUI_COULD_NOT_DECRYPT, form.Error.ErrorNumber);
                    }
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_COULD_NOT_DECRYPT_TEXT, AppDefs.ERROR_GUI_COULD_NOT_DECRYPT_TEXT }, answerer.Seen);
                }
            });
        }
    }
}
