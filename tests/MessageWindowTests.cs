/*
 * Shows the quit question through AppError.HandleError while a MessageAnswerer presses Yes or No,
 * and checks that IsOkOrCancel reports the answer: Yes gives true, No gives false.
 */
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class MessageWindowTests
    {
        static bool AnswerQuestion(bool yes)
        {
            var question = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION, AppDefs.ERROR_TYPE_QUESTION,
                "details", "developer details", AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT);
            using (var answerer = new MessageAnswerer(yes))
            {
                // The answerer must have pressed the button by the time this call returns, as the
                // assertion right after expects exactly one message.
                question.HandleError(true, false);
                Assert.Equal(new[] { AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT }, answerer.Seen);
            }
            return question.IsOkOrCancel;
        }

        [Fact]
        public void AQuestionAnsweredYesIsOkAndAnsweredNoIsNot()
        {
            TestUi.Run(() =>
            {
                Assert.True(AnswerQuestion(true));
                Assert.False(AnswerQuestion(false));
            });
        }
    }
}
