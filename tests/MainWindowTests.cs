/*
 * Checks the main window's tree, help pane, zoom bar, toolbar panels, run button and exit
 * question. WithMainWindow opens a frmMain on the TestUi thread and hands the form and its private
 * treeViewMenu to the test body. It closes the form even when an assertion fails. OpensWindow lets
 * a test see whether an action showed a window of a given type: a timer closes every visible form
 * of that type and records that one appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    public class MainWindowTests
    {
        static void WithMainWindow(Action<frmMain, TreeView> body)
        {
            TestUi.Run(() =>
            {
                var main = TestUi.Open(new frmMain());
                try { body(main, TestUi.Field<TreeView>(main, "treeViewMenu")); }
                finally { main.Close(); }
            });
        }

        /// <summary>Closes the first window of type T that opens and tells whether one did.</summary>
        internal static bool OpensWindow<T>(Action action) where T : Form
        {
            bool opened = false;
            // A Windows Forms timer ticks on this thread, so its handler runs only while messages
            // are pumped, for example inside a modal loop started by the action or the DoEvents
            // call after it.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy first, because closing a window changes
                    // Application.OpenForms while the loop walks it.
                    foreach (var window in Application.OpenForms.OfType<T>().Where(f => f.Visible).ToList())
                    {
                        opened = true;
                        window.Close();
                    }
                };
                timer.Start();
                action();
                Application.DoEvents();
            }
            // False when no visible T appeared while messages were pumped during or right after
            // the action.
            return opened;
        }

        [Fact]
        public void TheTreeHoldsItsRootsInOrderAndTheTitleSaysTrialMode()
        {
            WithMainWindow((main, tree) =>
            {
                // Each entry is a root's text, a colon and its children's texts joined by commas,
                // built the same way as actual below.
                var expected = new[]
                {
                    "Number Transformations: Vtracs, Combinations, Number To Text",
                    "Text transformations: Word Count, Triple Des",
                    "Settings and Tools: Settings, Tools",
                    "Requests: Enter Requests",
                    "License: Enter License",
                };
                var actual = tree.Nodes.Cast<TreeNode>()
                    .Select(root => root.Text + ": " + string.Join(", ", root.Nodes.Cast<TreeNode>().Select(child => child.Text)));
                Assert.Equal(expected, actual);
                Assert.Contains("TRIAL MODE", main.Text);
            });
        }

        [Fact]
        public void HoveringANodeShowsItsDescriptionAndTheZoomBarSetsTheZoom()
        {
            WithMainWindow((main, tree) =>
            {
                var help = TestUi.Field<RichTextBox>(main, "richTextHelp");
                // By the order checked in the first test, Nodes[1].Nodes[1] is the Triple Des
                // child, so its description must appear in the help box.
                TestUi.Call(tree, "OnNodeMouseHover", new TreeNodeMouseHoverEventArgs(tree.Nodes[1].Nodes[1]));
                Assert.Equal(AppDescription.DESCRIPTION_TRIPLE_DES, help.Text);
                // Setting Value raises the track bar's change handling at once, and the test
                // expects the zoom factor to equal the bar value: 3 gives 3f.
                TestUi.Field<TrackBar>(main, "trackBarZoom").Value = 3;
                Assert.Equal(3f, help.ZoomFactor);
            });
        }

        [Fact]
        public void TheToolbarExpandsAndCollapsesItsRoots()
        {
            WithMainWindow((main, tree) =>
            {
                // The text panel toggles the second root: the first click expands it and selects
                // its first child, and the second click collapses it.
                TestUi.ClickPanel(main, "ucText");
                Assert.True(tree.Nodes[1].IsExpanded);
                Assert.Same(tree.Nodes[1].Nodes[0], tree.SelectedNode);
                TestUi.ClickPanel(main, "ucText");
                Assert.False(tree.Nodes[1].IsExpanded);
                // The two toggle panels expand and then collapse every root, checked root by root.
                TestUi.ClickPanel(main, "ucTogleNDown");
                Assert.All(tree.Nodes.Cast<TreeNode>(), root => Assert.True(root.IsExpanded));
                TestUi.ClickPanel(main, "ucToggleNUp");
                Assert.All(tree.Nodes.Cast<TreeNode>(), root => Assert.False(root.IsExpanded));
            });
        }

        [Fact]
        public void RunOpensTheWindowOfTheSelectedNodeAndExitAnsweredNoKeepsRunning()
        {
            WithMainWindow((main, tree) =>
            {
                tree.SelectedNode = tree.Nodes[1].Nodes[0];
                Assert.True(OpensWindow<frmWordCount>(() => TestUi.Click(main, "btnRunTransformation")));
                // false makes the answerer press No on the quit question, so the main window must
                // still be visible afterwards.
                using (var answerer = new MessageAnswerer(false))
                {
                    TestUi.ClickPanel(main, "ucExit");
                    Assert.Equal(new[] { AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT }, answerer.Seen);
                }
                Assert.True(main.Visible);
            });
        }
    }
}
