/*
 * Tests the tools window, which creates a file or folder inside a chosen folder after a
 * confirmation question. xUnit creates a new instance of the class for each test, so each test
 * gets its own temporary folder, created in the constructor and deleted with its contents in
 * Dispose. Create fills the folder, name and kind fields and presses Create. A MessageAnswerer
 * answers Yes or No, and Create returns the user texts of the shown messages in order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class ToolsTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "tools-" + Guid.NewGuid().ToString("N"));

        public ToolsTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        /// <summary>Fills the window and presses Create; returns the messages it showed.</summary>
        static List<string> Create(frmToolsWindow tools, string spec, string inFolder, string name, bool yes = true)
        {
            TestUi.Field<TextBox>(tools, "txtFolder").Text = inFolder;
            TestUi.Field<TextBox>(tools, "txtName").Text = name;
            // SelectedItem has to match an item of the combo box, here one of the two create specs
            // from AppDefs.
            TestUi.Field<ComboBox>(tools, "cmbCreate").SelectedItem = spec;
            using (var answerer = new MessageAnswerer(yes))
            {
                TestUi.Click(tools, "btnCreate");
                // Seen is returned from inside the using block; Dispose only disposes the
                // answerer's timer, so the list stays readable.
                return answerer.Seen;
            }
        }

        static frmToolsWindow OpenTools()
        {
            var tools = new frmToolsWindow();
            Assert.True(tools.InitializeForm());
            return TestUi.Open(tools);
        }

        [Fact]
        public void CreatesAFileAndAFolderAndRefusesToCreateThemAgain()
        {
            TestUi.Run(() =>
            {
                using (var tools = OpenTools())
                {
                    // A new file gives two messages, the confirmation question and then the
                    // created notice; the second attempt is refused with only the already-exists
                    // text.
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_TEXT, AppDefs.ERROR_FILE_CREATED_GENERAL_TEXT },
                        Create(tools, AppDefs.CREATE_FILE_SPEC, folder, "export.txt"));
                    Assert.True(File.Exists(Path.Combine(folder, "export.txt")));
                    Assert.Equal(new[] { AppDefs.ERROR_FILE_ALREADY_EXISTS_GENERAL_TEXT },
                        Create(tools, AppDefs.CREATE_FILE_SPEC, folder, "export.txt"));

                    // Folders follow the same pattern: question and created notice first, then a
                    // single already-exists message on the repeat.
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FOLDER_TEXT, AppDefs.ERROR_DIRECTORY_CREATED_GENERAL_TEXT },
                        Create(tools, AppDefs.CREATE_FOLDER_SPEC, folder, "results"));
                    Assert.True(Directory.Exists(Path.Combine(folder, "results")));
                    Assert.Equal(new[] { AppDefs.ERROR_DIRECTORY_ALREADY_EXISTS_GENERAL_TEXT },
                        Create(tools, AppDefs.CREATE_FOLDER_SPEC, folder, "results"));
                }
            });
        }

        [Fact]
        public void RefusesAMissingFolderABadNameAndANo()
        {
            TestUi.Run(() =>
            {
                using (var tools = OpenTools())
                {
                    // A folder that does not exist is refused without asking the question.
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_INVALID_FOLDER_TEXT },
                        Create(tools, AppDefs.CREATE_FILE_SPEC, Path.Combine(folder, "missing"), "a.txt"));
                    // A blank name and a name containing a path separator are both refused with
                    // the invalid-file text, whether a folder or a file is asked for.
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_INVALID_FILE_TEXT },
                        Create(tools, AppDefs.CREATE_FOLDER_SPEC, folder, " "));
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_INVALID_FILE_TEXT },
                        Create(tools, AppDefs.CREATE_FILE_SPEC, folder, "a/b.txt"));
                    // Answering No shows only the question and creates nothing.
                    Assert.Equal(new[] { AppDefs.ERROR_TOOLS_WINDOW_ARE_YOU_SURE_YOU_WANT_TO_CREATE_THE_FILE_TEXT },
                        Create(tools, AppDefs.CREATE_FILE_SPEC, folder, "a.txt", yes: false));
                    // None of the four refused attempts left anything in the test folder.
                    Assert.Empty(Directory.GetFileSystemEntries(folder));
                }
            });
        }
    }
}
