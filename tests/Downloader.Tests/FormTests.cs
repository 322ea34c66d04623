/*
 * Drives Form1 end to end through its controls. StandInServer's static constructor starts a Python
 * HTTP server on a free loopback port, sets http_proxy to it, and exposes the JSON files it serves
 * as expected values. Every test body goes through OnUiThread, which queues it onto one STA thread
 * with a Windows Forms synchronization context and gives it a fresh temporary desktop folder. Open
 * shows the form and starts a timer that records and closes message boxes into messages, while
 * Pump runs the event loop until a condition holds or 20 seconds pass. Tests then click buttons
 * and checkboxes and compare selection, labels, downloaded files and messages with the served
 * data.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Downloader.Tests
{
    // Starts the downloads.example stand-in (stubs/server.py) on a free loopback port once for the
    // run, and points the proxy setting at it before any request is made.
    public static class StandInServer
    {
        /// <summary>
        /// Folder holding the served files; Read and the byte comparisons of the download tests
        /// take expected values from here.
        /// </summary>
        public static readonly string Data;

        static StandInServer()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one directory at a time to the first ancestor holding stubs/server.py; the
            // trim is needed because BaseDirectory ends in a separator, e.g. "/repo/tests/bin/"
            // becomes "/repo/tests/bin", whose parent is "/repo/tests".
            while (!File.Exists(Path.Combine(root, "stubs", "server.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            Data = Path.Combine(root, "stubs", "data", "r", "program-downloader");

            // Binding to port 0 lets the OS pick a free port; the listener is stopped at once so
            // the Python server can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // Python's -u flag makes its output unbuffered, so the readiness line arrives as soon
            // as it is printed.
            var server = Process.Start(new ProcessStartInfo("python3", "-u \"" + Path.Combine(root, "stubs", "server.py") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocking here keeps the static constructor from finishing, and any test from sending
            // a request, before the server listens.
            server.StandardOutput.ReadLine(); // the line it prints once it listens
            // Ends the server process when the test app domain unloads.
            AppDomain.CurrentDomain.DomainUnload += (s, e) => server.Kill();
            // Process-wide, and set before any form opens, because OnUiThread reads Data first and
            // so runs this constructor.
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
        }

        /// <summary>
        /// Deserializes the named JSON file from Data, e.g. the preset list or program metadata.
        /// </summary>
        public static T Read<T>(string name)
        {
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(Path.Combine(Data, name)));
        }
    }

    public class FormTests
    {
        /// <summary>
        /// Filled by Open's timer with one "title|text" entry per message box, in the order they
        /// appeared; xUnit makes a new instance, and so an empty list, per test.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        // Test bodies run one at a time on this one STA thread with a Windows Forms synchronization
        // context, as the program's UI thread is: Mono's context posts to the thread that made it.
        private static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        /// <summary>
        /// Starts the single UI thread once for the class; it outlives every test.
        /// </summary>
        static FormTests()
        {
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                // Blocks until work is queued, then runs items one at a time in the order added.
                foreach (Action work in uiWork.GetConsumingEnumerable())
                {
                    work();
                }
            });
            // A background thread does not keep the process alive once the tests end.
            thread.IsBackground = true;
            // Must be set before Start; the apartment state cannot change once the thread runs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        // Runs a test body on the UI thread with a new empty Desktop folder, once the stand-in runs.
        private static void OnUiThread(Action<string> body)
        {
            // Reading Data forces StandInServer's static constructor to run here, so the server
            // listens before the body runs.
            Assert.NotNull(StandInServer.Data);
            // A new folder per call keeps one test's downloads from showing up in the next.
            string desktop = Path.Combine(Path.GetTempPath(), "desktop-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(desktop);
            // The download tests expect Form1's files under this folder's "programs" subfolder.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            // Exceptions are caught on the UI thread so that it keeps serving later tests, then
            // rethrown here on the test thread.
            Exception failure = null;
            var done = new ManualResetEventSlim();
            uiWork.Add(() =>
            {
                try { body(desktop); }
                catch (Exception e) { failure = e; }
                done.Set();
            });
            // A body still running after a minute fails the test with this message.
            Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "the window hangs");
            // Removed before any failure is rethrown, so a failing body still cleans up its
            // folder.
            Directory.Delete(desktop, true);
            if (failure != null)
            {
                // Wrapping keeps the original exception, with its stack, as the inner exception.
                throw new Exception(failure.Message, failure);
            }
        }

        // Shows a Form1 and pumps events until both fetches of Form1_Load have filled it in.
        private Form1 OpenLoaded()
        {
            // Loading counts as done when the form has as many presets as the served file and no
            // program's version is still empty.
            var presets = StandInServer.Read<List<Preset>>("program-presets.json");
            Form1 form = Open();
            Pump(() => form.presets.Count == presets.Count && form.programs.All(p => p.version != ""));
            return form;
        }

        private Form1 Open()
        {
            // Showing raises Load; DoEvents then handles the messages that showing queued.
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            // Message boxes are modal: this timer ticks inside their loop, keeps their text and
            // closes them.
            var closer = new System.Windows.Forms.Timer { Interval = 50 };
            // Runs on the UI thread, even inside a modal box's own message loop.
            closer.Tick += (s, e) =>
            {
                // Boxes are found by runtime type name and their body text is read from a private
                // field; ToList copies the list first, because closing a box changes OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // An empty title gives entries such as "|Select Something"; the help box gives
                    // "About|----- ABOUT -----...".
                    messages.Add(box.Text + "|" + text.GetValue(box));
                    box.Close();
                }
            };
            closer.Start();
            // Stops the timer with the form, so it no longer ticks after a test's using block.
            form.Disposed += (s, e) => closer.Dispose();
            return form;
        }

        /// <summary>
        /// Polls every 10 ms while handling pending events; the assertion throws out of the loop
        /// once 20 seconds pass.
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out waiting for the window");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static T Find<T>(Form1 form, string name) where T : Control
        {
            // Searches all nested controls; Single fails the test if no control or more than one
            // has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Clicks a checkbox as a user does.
        private static void Click(Form1 form, string name)
        {
            // Calls the protected OnClick, which toggles a checkbox and raises Click, so the
            // form's click handlers run just as for a user.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<CheckBox>(form, name), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Each program's flag must agree with its checkbox; the names come back in the order of
        /// form.programs.
        /// </summary>
        private static string[] Selected(Form1 form)
        {
            foreach (Programs p in form.programs)
            {
                Assert.Equal(p.isSelected, p.control.Checked);
            }
            return form.programs.Where(p => p.isSelected).Select(p => p.name).ToArray();
        }

        [Fact]
        public void StartOpensTheWindowWithSixteenUnselectedPrograms()
        {
            OnUiThread(desktop =>
            {
                // Checked without waiting for the fetches of Form1_Load: the sixteen checkboxes
                // exist as soon as the form shows.
                using (Form1 form = Open())
                {
                    Assert.True(form.Visible);
                    Assert.Equal("Program Downloader", form.Text);
                    Assert.Equal(16, form.programs.Count);
                    Assert.Equal(16, Find<GroupBox>(form, "gbPrograms").Controls.OfType<CheckBox>().Count());
                    Assert.Empty(Selected(form));
                }
            });
        }

        [Fact]
        public void MetadataGivesEachProgramItsVersionUrlAndFileName()
        {
            var metadata = StandInServer.Read<List<Metadata>>("program-metadata.json");
            OnUiThread(desktop =>
            {
                using (Form1 form = OpenLoaded())
                {
                    foreach (Programs program in form.programs)
                    {
                        // Single fails the test if the metadata has no entry, or more than one,
                        // for a program's name.
                        Metadata item = metadata.Single(m => m.name == program.name);
                        Assert.Equal(item.version, program.version);
                        Assert.Equal(item.url, program.url);
                        Assert.Equal(item.fileName, program.fileName);
                    }
                }
            });
        }

        [Fact]
        public void PresetsGiveOneButtonEachInOrder()
        {
            var presets = StandInServer.Read<List<Preset>>("program-presets.json");
            OnUiThread(desktop =>
            {
                using (Form1 form = OpenLoaded())
                {
                    var buttons = Find<GroupBox>(form, "gbPresets").Controls.OfType<Button>().ToList();
                    // Button captions must follow the preset file's order.
                    Assert.Equal(presets.Select(p => p.name), buttons.Select(b => b.Text));
                    // Sorting by Top changing nothing means the buttons are stacked top to bottom
                    // in that same order.
                    Assert.Equal(buttons.OrderBy(b => b.Top), buttons);
                }
            });
        }

        [Fact]
        public void PresetClickChecksExactlyItsPrograms()
        {
            var presets = StandInServer.Read<List<Preset>>("program-presets.json");
            OnUiThread(desktop =>
            {
                using (Form1 form = OpenLoaded())
                {
                    var buttons = Find<GroupBox>(form, "gbPresets").Controls.OfType<Button>().ToList();
                    // Clicking preset 1 after preset 0 also proves the second click clears
                    // programs that only the first preset checked.
                    foreach (int i in new[] { 0, 1 })
                    {
                        buttons[i].PerformClick();
                        // Both sides are sorted, so only the set of names matters, not their
                        // order.
                        Assert.Equal(presets[i].programs.OrderBy(n => n), Selected(form).OrderBy(n => n));
                    }
                }
            });
        }

        [Fact]
        public void SelectAllSelectNoneAndOneBox()
        {
            OnUiThread(desktop =>
            {
                using (Form1 form = Open())
                {
                    // Covers select all (16), select none (0), then one box toggled on and off
                    // again.
                    Find<Button>(form, "btnSelectAll").PerformClick();
                    Assert.Equal(16, Selected(form).Length);
                    Find<Button>(form, "btnSelectNone").PerformClick();
                    Assert.Empty(Selected(form));
                    Click(form, "cbVisualParadigm");
                    Assert.Equal(new[] { "Visual Paradigm" }, Selected(form));
                    Click(form, "cbVisualParadigm");
                    Assert.Empty(Selected(form));
                }
            });
        }

        [Fact]
        public void BeginDownloadFetchesTheSelectedProgramsOneByOne()
        {
            OnUiThread(desktop =>
            {
                using (Form1 form = OpenLoaded())
                {
                    Button download = Find<Button>(form, "btnDownload");
                    download.PerformClick();
                    // With nothing selected only a "Select Something" box appears, the button
                    // stays enabled and no programs folder is made.
                    Assert.Equal(new[] { "|Select Something" }, messages);
                    Assert.True(download.Enabled);
                    Assert.False(Directory.Exists(Path.Combine(desktop, "programs")));

                    var seen = new List<string>();
                    Label file = Find<Label>(form, "lbDownloadFile");
                    // Records each distinct non-empty label text in the order it first appears.
                    file.TextChanged += (s, e) => { if (file.Text != "" && !seen.Contains(file.Text)) seen.Add(file.Text); };
                    // Atom is clicked first, yet Notepad++ is expected as file 1 of 2, so download
                    // order is not click order.
                    Click(form, "cbAtom");
                    Click(form, "cbNotepad");
                    download.PerformClick();
                    // The click returns while downloads still run, with the selection controls
                    // locked.
                    Assert.False(download.Enabled);
                    Assert.False(Find<GroupBox>(form, "gbPrograms").Enabled);
                    Assert.False(Find<GroupBox>(form, "gbPresets").Enabled);
                    // The first message is the earlier "Select Something"; the second should end
                    // the run.
                    Pump(() => messages.Count == 2);

                    Assert.Equal("|All Downloads Complete", messages[1]);
                    Assert.Equal(new[] { "Notepad++ (file 1/2)", "Atom (file 2/2)" }, seen);
                    foreach (Programs p in form.programs.Where(p => p.isSelected))
                    {
                        // Each saved file must match the served one byte for byte.
                        Assert.Equal(File.ReadAllBytes(Path.Combine(StandInServer.Data, "programs", p.fileName)),
                            File.ReadAllBytes(Path.Combine(desktop, "programs", p.fileName)));
                    }
                    Assert.Equal(2, Directory.GetFiles(Path.Combine(desktop, "programs")).Length);
                    // After the last download the status label, progress bar and controls are
                    // reset.
                    Assert.Equal("Awaiting Download", Find<Label>(form, "lbDownload").Text);
                    Assert.Equal(0, form.pbDownload.Value);
                    Assert.True(download.Enabled);
                    Assert.True(Find<GroupBox>(form, "gbPrograms").Enabled);
                    Assert.True(Find<GroupBox>(form, "gbPresets").Enabled);
                }
            });
        }

        [Fact]
        public void BeginDownloadReportsProgramsThatFailAndStillEnds()
        {
            OnUiThread(desktop =>
            {
                using (Form1 form = OpenLoaded())
                {
                    // Notepad++ as if absent from the metadata, and Atom at a url the server lacks.
                    Programs absent = form.programs.Single(p => p.name == "Notepad++");
                    // An empty url and a null file name make Notepad++ fail before anything is
                    // fetched.
                    absent.url = "";
                    absent.fileName = null;
                    Programs atom = form.programs.Single(p => p.name == "Atom");
                    // The server has no file at this url, so Atom's request fails.
                    atom.url = atom.url.Replace("atom-setup", "no-such-file");
                    Click(form, "cbNotepad");
                    Click(form, "cbAtom");
                    Click(form, "cbSpotify");
                    Button download = Find<Button>(form, "btnDownload");
                    download.PerformClick();
                    // Waits for both the re-enabled button and three messages: two failures plus
                    // the summary.
                    Pump(() => download.Enabled && messages.Count == 3);

                    Assert.StartsWith("|Download Failed: ", messages[0]);
                    Assert.StartsWith("|Download Failed: ", messages[1]);
                    Assert.Equal("|2 Of 3 Downloads Failed", messages[2]);
                    // Spotify is still saved, so one failure does not stop the downloads after it.
                    Assert.Equal(new[] { "spotify-setup.txt" }, Directory.GetFiles(Path.Combine(desktop, "programs")).Select(Path.GetFileName));
                }
            });
        }

        [Theory]
        [InlineData("../x.exe")]
        [InlineData("../programs-old/x.exe")]
        [InlineData("/tmp/x.exe")]
        public void FetchProgramRefusesFileNamesOutsideTheProgramsFolder(string fileName)
        {
            OnUiThread(desktop =>
            {
                // The refusal must come as ArgumentException before anything is written, so the
                // desktop, and even its programs folder, stays empty.
                Assert.Throws<ArgumentException>(() => new API().fetchProgram("http://downloads.example/r/program-downloader/programs/atom-setup.txt", fileName, "Atom", null));
                Assert.Empty(Directory.GetFileSystemEntries(desktop));
            });
        }

        [Fact]
        public void HelpButtonShowsTheAboutBox()
        {
            OnUiThread(desktop =>
            {
                using (Form1 form = Open())
                {
                    Find<Button>(form, "btnHelp").PerformClick();
                    Assert.Single(messages);
                    // Help shows exactly one box, titled About, whose text begins with "-----
                    // ABOUT -----".
                    Assert.StartsWith("About|----- ABOUT -----", messages[0]);
                }
            });
        }
    }
}
