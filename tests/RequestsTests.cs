/*
 * Drives the frmEnterRequests window against a local HTTP server run by the Python script
 * request_server.py. RequestStandIn starts that script, and the script writes each request it
 * stores as one line of a temporary file, which Stored reads back. WithRequestsWindow sets the
 * static first address before InitializeForm and restores it afterwards. Sends run on the window's
 * requestThread, and result messages come from that thread. Pump therefore keeps processing this
 * thread's messages, so MessageAnswerer can answer them. Further tests cover an empty request,
 * stopping a slow send, exporting to a file and the support window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GarmeDor.Numbers;
using Xunit;

namespace GarmeDor.Numbers.Tests
{
    /// <summary>
    /// The Requests window sends through the stand-in of stubs/request_server.py, started here on
    /// a free loopback port and put first in the list (AppDefs.domain_GarmeDor) before
    /// InitializeForm. The other addresses are then taken off the window's list, so that not even
    /// a failing test reaches them.
    /// </summary>
    public class RequestsTests
    {
        /// <summary>
        /// Three sends in a row, as the third once waited for ever on the connections that the
        /// first two left open; then Reset empties the fields.
        /// </summary>
        [Fact]
        public void SendsThroughTheSendButtonReachTheStandInAndAreStoredAndResetEmptiesTheFields()
        {
            // The using block kills the server process and deletes its store file once the window
            // work is done.
            using (var standIn = new RequestStandIn())
                WithRequestsWindow(standIn.BaseAddress, form =>
                {
                    // Values with &, = and % must reach the store unchanged, since the stored JSON
                    // line below has to contain them verbatim.
                    TestUi.Field<TextBox>(form, "txtYourName").Text = "Ann & Bob";
                    TestUi.Field<TextBox>(form, "txtYourEmail").Text = "ann@mail.example";
                    TestUi.Field<ComboBox>(form, "cmbEnterSection").Text = "Support Request";
                    var send = TestUi.Field<Button>(form, "btnSendRequests");
                    // One answerer serves all three sends, so Seen grows: after send i it holds i
                    // messages.
                    using (var answerer = new MessageAnswerer())
                        for (int i = 1; i <= 3; i++)
                        {
                            TestUi.Field<RichTextBox>(form, "txtRequests").Text = "Add a = key & a 50% mode " + i;
                            // The result message, shown from the send's own thread, disables this window
                            // while it is open, so the buttons are read only once the send is over.
                            TestUi.Click(form, "btnSendRequests");
                            // Waits up to 30 seconds, pumping messages so the result window can be
                            // answered, until Send is enabled again and the worker thread has
                            // ended.
                            Assert.True(Pump(() => send.Enabled && !TestUi.Field<Thread>(form, "requestThread").IsAlive, 30), "send " + i + " did not stop");
                            // Enumerable.Repeat builds i identical texts, for example two after
                            // the second send.
                            Assert.Equal(Enumerable.Repeat(AppDefs.ERROR_REQUEST_ASYNC_REQUEST_RECEIVED_AND_STORED_TEXT, i), answerer.Seen);
                            Assert.False(TestUi.Field<Button>(form, "btnStopSendingRequests").Enabled);
                            Assert.True(TestUi.Field<Panel>(form, "pnlImportExport").Enabled);
                            // Each successful send adds one line to the store file, so line i - 1
                            // belongs to send i.
                            var stored = standIn.Stored();
                            Assert.Equal(i, stored.Length);
                            // The expected text fixes the field order and the spacing after each
                            // colon and comma, ending with the closing brace after the request.
                            Assert.Contains("\"sr_programid\": \"" + AppDefs.APPLICATION_NAME + "\", \"sr_name\": \"Ann & Bob\", \"sr_email\": \"ann@mail.example\", "
                                + "\"sr_section\": \"Support Request\", \"sr_request\": \"Add a = key & a 50% mode " + i + "\"}", stored[i - 1]);
                        }
                    // The four texts joined together are empty only if Reset cleared name, email,
                    // section and request.
                    TestUi.Click(form, "btnReseRequests");
                    Assert.Equal("", TestUi.Field<TextBox>(form, "txtYourName").Text + TestUi.Field<TextBox>(form, "txtYourEmail").Text
                        + TestUi.Field<ComboBox>(form, "cmbEnterSection").Text + TestUi.Field<RichTextBox>(form, "txtRequests").Text);
                });
        }

        [Fact]
        public void AnEmptyRequestIsRefusedAndNothingIsSent()
        {
            using (var standIn = new RequestStandIn())
                WithRequestsWindow(standIn.BaseAddress, form =>
                {
                    // Only the name is filled and the request stays empty, which is what makes the
                    // window refuse.
                    TestUi.Field<TextBox>(form, "txtYourName").Text = "Ann";
                    using (var answerer = new MessageAnswerer())
                    {
                        TestUi.Click(form, "btnSendRequests");
                        Assert.Equal(new[] { AppDefs.ERROR_ENTER_REQUESTS_PLEASE_ENTER_SOMETHING_IN_THE_REQUEST_FIELD_AND_THEN_SEND_THE_REQUEST_TEXT }, answerer.Seen);
                    }
                    // No worker thread was created, so the field is still null, and the server
                    // stored nothing.
                    Assert.Null(TestUi.Field<Thread>(form, "requestThread"));
                    Assert.True(TestUi.Field<Button>(form, "btnSendRequests").Enabled);
                    Assert.Empty(standIn.Stored());
                });
        }

        /// <summary>
        /// A slow first server that fails: while its reply is held the window refuses to close
        /// (98), and Stop ends the loop before the second server, which never gets the request.
        /// </summary>
        [Fact]
        public void WhileASendRunsTheWindowWillNotCloseAndStopEndsItBeforeTheNextServer()
        {
            // The argument becomes --delay 4 for the script, holding each reply four seconds so
            // the send is still running when Close and Stop are pressed.
            using (var standIn = new RequestStandIn(4))
                WithRequestsWindow(standIn.BaseAddress, form =>
                {
                    // The list is replaced by two addresses: a path under the server that is
                    // expected to fail, then the working server.
                    var servers = TestUi.Field<List<string>>(form, "serverDomains");
                    servers.Clear();
                    servers.Add(standIn.BaseAddress + "missing/");
                    servers.Add(standIn.BaseAddress);
                    TestUi.Field<RichTextBox>(form, "txtRequests").Text = "stop me";
                    using (var answerer = new MessageAnswerer())
                    {
                        TestUi.Click(form, "btnSendRequests");
                        // Close is refused while the send runs, and its refusal is the first
                        // message the answerer sees.
                        form.Close();
                        Assert.True(form.Visible);
                        // Stop is pressed during the first address's delay, so the loop ends
                        // before the second address and reports that no server was found.
                        TestUi.Click(form, "btnStopSendingRequests");
                        Assert.True(Pump(() => !TestUi.Field<Thread>(form, "requestThread").IsAlive, 30), "the send did not stop");
                        Assert.Equal(new[] { AppDefs.ERROR_GUI_REQUEST_PROCESS_IS_RUNNING_CANNOT_CLOSE_WINDOW_TEXT, AppDefs.ERROR_REQUEST_ASYNC_NO_SERVERS_FOUND_TEXT }, answerer.Seen);
                    }
                    Assert.True(TestUi.Field<Button>(form, "btnSendRequests").Enabled);
                    // Nothing is stored: the first address failed and the second was never tried.
                    Assert.Empty(standIn.Stored());
                });
        }

        [Fact]
        public void ExportWritesTheRequestIntoTheChosenFileAndAFailedWriteIsReported()
        {
            // GetTempFileName creates an empty file, which the export overwrites and the finally
            // block deletes.
            string file = Path.GetTempFileName();
            try
            {
                // No server is started because exporting sends nothing; the address only has to
                // fill the first list entry.
                WithRequestsWindow("http://127.0.0.1:9/", form =>
                {
                    TestUi.Field<RichTextBox>(form, "txtRequests").Text = "keep me";
                    using (var answerer = new MessageAnswerer())
                    {
                        // ChooseFile answers the save dialog opened by the export with this path
                        // and presses Open.
                        TestUi.ChooseFile(file, () => TestUi.Click(form, "btnExportRequests"));
                        Assert.Equal("keep me", File.ReadAllText(file));
                        Assert.Empty(answerer.Seen);

                        // A file that another program holds open cannot be written.
                        using (new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                            TestUi.ChooseFile(file, () => TestUi.Click(form, "btnExportRequests"));
                        // Holding the file with FileShare.None makes the window's write fail, and
                        // the window must report it with the general export error.
                        Assert.Equal(new[] { AppDefs.ERROR_GUI_COULD_NOT_EXPORT_FILE_GENERAL_TEXT }, answerer.Seen);
                    }
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TheSupportWindowOpensTheRequestsWindowAndItsEmailButtonEndsInMessage110()
        {
            TestUi.Run(() =>
            {
                using (var support = new frmSupport())
                using (var closer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    Assert.True(support.InitializeForm());
                    TestUi.Open(support);
                    // The timer records the first visible requests window and closes it, so the
                    // panel click that opened it can finish.
                    frmEnterRequests opened = null;
                    closer.Tick += (s, e) =>
                    {
                        var shown = Application.OpenForms.OfType<frmEnterRequests>().FirstOrDefault(f => f.Visible);
                        if (shown != null)
                        {
                            opened = shown;
                            shown.Close();
                        }
                    };
                    closer.Start();
                    TestUi.ClickPanel(support, "ucRequests");
                    // Stopped at once, so it does not close a requests window opened later.
                    closer.Stop();
                    Assert.NotNull(opened);
                    using (var answerer = new MessageAnswerer())
                    {
                        // The test expects starting the email process to fail and the window to
                        // report it with exactly this one message.
                        TestUi.ClickPanel(support, "ucSendEmail");
                        Assert.Equal(new[] { AppDefs.ERROR_GUI_COULD_NOT_START_EMAIL_PROCESS_TEXT }, answerer.Seen);
                    }
                    support.Close();
                }
            });
        }

        /// <summary>Opens an initialized Requests window whose first server is firstServer.</summary>
        static void WithRequestsWindow(string firstServer, Action<frmEnterRequests> body)
        {
            TestUi.Run(() =>
            {
                // domain_GarmeDor is static and shared by all tests, so it is saved here and
                // restored in finally whatever the body does.
                string saved = AppDefs.domain_GarmeDor;
                AppDefs.domain_GarmeDor = firstServer;
                try
                {
                    using (var form = new frmEnterRequests())
                    {
                        // InitializeForm has to run after the address is set, since it builds
                        // serverDomains with that address first, as the next assertion checks.
                        Assert.True(form.InitializeForm());
                        var servers = TestUi.Field<List<string>>(form, "serverDomains");
                        Assert.Equal(firstServer, servers[0]);
                        servers.RemoveRange(1, servers.Count - 1);
                        TestUi.Open(form);
                        body(form);
                        form.Close();
                    }
                }
                finally
                {
                    AppDefs.domain_GarmeDor = saved;
                }
            });
        }

        /// <summary>Pumps the test thread's messages until done() or the time runs out.</summary>
        static bool Pump(Func<bool> done, double seconds)
        {
            // Returns true as soon as done() holds, or false once more than the given seconds have
            // passed. Each round pumps messages and then sleeps 10 ms, so the worker thread can
            // make progress without a busy loop.
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                if (clock.Elapsed.TotalSeconds > seconds)
                    return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }

    /// <summary>
    /// stubs/request_server.py on a free loopback port, storing into a fresh temporary file;
    /// stopped on Dispose.
    /// </summary>
    public sealed class RequestStandIn : IDisposable
    {
        readonly Process server;
        /// <summary>
        /// The GUID in the name gives each instance its own file, so Stored never returns another
        /// instance's lines.
        /// </summary>
        readonly string store = Path.Combine(Path.GetTempPath(), "requests-" + Guid.NewGuid().ToString("N") + ".jsonl");
        public readonly string BaseAddress;

        public RequestStandIn(double delaySeconds = 0)
        {
            // Climbs from the test binaries' folder through its parents until one holds
            // stubs/request_server.py; at the root GetDirectoryName returns null and
            // FileNotFoundException is thrown.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "request_server.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar)) ?? throw new FileNotFoundException("stubs/request_server.py");
            // The delay is formatted with the invariant culture, so 0.5 is always written with a
            // dot whatever the machine's culture.
            server = Process.Start(new ProcessStartInfo("python3",
                "\"" + Path.Combine(dir, "stubs", "request_server.py") + "\" 0 \"" + store + "\" --delay " + delaySeconds.ToString(System.Globalization.CultureInfo.InvariantCulture))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Standard error is read and discarded in the background, so a full error pipe cannot
            // stall the script.
            server.ErrorDataReceived += (s, e) => { };
            server.BeginErrorReadLine();
            // The first stdout line announces the address; a timeout after 20 seconds or a null
            // line means the server did not start.
            var firstLine = server.StandardOutput.ReadLineAsync();
            if (!firstLine.Wait(TimeSpan.FromSeconds(20)) || firstLine.Result == null)
            {
                // Dispose runs here because a throwing constructor leaves the caller's using
                // nothing to dispose, so the process and file would otherwise remain.
                Dispose();
                throw new Exception("the request stand-in did not start");
            }
            // "request_server: listening on http://127.0.0.1:PORT/ storing into FILE"
            BaseAddress = firstLine.Result.Split(' ').First(w => w.StartsWith("http://"));
        }

        /// <summary>
        /// Returns an empty array while nothing has been stored yet and the file does not exist.
        /// </summary>
        public string[] Stored()
        {
            return File.Exists(store) ? File.ReadAllLines(store) : new string[0];
        }

        public void Dispose()
        {
            try
            {
                // If the process exits between this check and Kill, the InvalidOperationException
                // is caught below.
                if (!server.HasExited)
                {
                    server.Kill();
                    server.WaitForExit(5000);
                }
            }
            catch (InvalidOperationException) { }
            server.Dispose();
            // File.Delete does nothing when the store file was never created.
            File.Delete(store);
        }
    }
}
