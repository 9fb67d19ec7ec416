/*
 * Tests the MainCtrl form through its own controls. Each test opens the form through WithForm,
 * which shows it and closes it in a finally block, so a failing assertion still ends its Chrome
 * session. Controls are reached by name through Find. The form's private ChromeDriver field and
 * the protected OnMouseDoubleClick method are reached through reflection, so renaming either makes
 * these helpers throw. File dialogs are answered from Application.Idle by ClickAndChooseFile. The
 * tests compare list box text, browser window geometry and page content with what the local site
 * is expected to serve.
 */
using CampusMapWebAppTest.Class;
using OpenQA.Selenium.Chrome;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Each test drives its own Chrome; one at a time keeps them from racing for the display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CampusMapWebAppTest.Tests
{
    /// <summary>
    /// The form as the program starts it, driven through its own controls, with the real Chrome
    /// against the stand-in Campus Map site. Needs a display and the site on http://localhost/.
    /// </summary>
    public class MainCtrlTests
    {
        /// <summary>
        /// Opens the form as the program does and closes it afterwards, which quits its Chrome.
        /// </summary>
        private static void WithForm(Action<MainCtrl> test)
        {
            using (var form = new MainCtrl())
            {
                form.Show();
                try
                {
                    test(form);
                }
                finally
                {
                    form.Close();
                }
            }
        }

        /// <summary>
        /// Searches child controls recursively, so controls inside tab pages are found. Single
        /// throws if the name matches no control or more than one.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// Reads the private instance field named ChromeDriver. If no such field exists, GetField
        /// returns null and the call throws a NullReferenceException.
        /// </summary>
        private static ChromeDriver Driver(MainCtrl form) =>
            (ChromeDriver)typeof(MainCtrl).GetField("ChromeDriver", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Invokes the protected OnMouseDoubleClick directly, which raises MouseDoubleClick with no
        /// real mouse input. The event args carry the left button, a click count of 2 and the given
        /// client coordinates, so a handler that maps the location to an item sees a real point.
        /// </summary>
        private static void DoubleClick(ListBox list, Point location) =>
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, location.X, location.Y, 0) });

        /// <summary>
        /// Aims two pixels inside the item's top-left corner. With 13-pixel rows, item 1 starts at
        /// (0, 13), so the click lands at (2, 15), clear of the border with item 0.
        /// </summary>
        private static void DoubleClick(ListBox list, int index) => DoubleClick(list, list.GetItemRectangle(index).Location + new Size(2, 2));

        /// <summary>
        /// PerformClick runs the Add handler synchronously, so any exception it throws, such as the
        /// FormatException for a non-numeric size, reaches the caller.
        /// </summary>
        private static void AddCase(MainCtrl form, string name, string width, string height)
        {
            Find<TextBox>(form, "DeviceNameTB").Text = name;
            Find<TextBox>(form, "WidthTB").Text = width;
            Find<TextBox>(form, "HeightTB").Text = height;
            Find<Button>(form, "AddCaseBTN").PerformClick();
        }

        /// <summary>
        /// Clicks a button whose handler shows a file dialog, and answers the dialog with a path
        /// once it is open.
        /// </summary>
        private static void ClickAndChooseFile(MainCtrl form, string button, string dialogButton, string path)
        {
            // Declared as null first so the lambda can refer to itself and unsubscribe.
            EventHandler answer = null;
            answer = (sender, e) =>
            {
                // Any open form other than the main one is taken as the dialog. Until one appears,
                // each idle pass returns early and the handler stays subscribed.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                    return;
                Application.Idle -= answer;
                // The file-name box is the only combo box with DropDown style. The button is then
                // chosen by its text, such as Save or Open.
                dialog.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == dialogButton).PerformClick();
            };
            // Attached before the click, since a modal dialog keeps PerformClick from returning
            // until the dialog closes.
            Application.Idle += answer;
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Gives each item's ToString text in list order, which is the text the list shows.
        /// </summary>
        private static string[] Items(MainCtrl form, string list) => Find<ListBox>(form, list).Items.Cast<object>().Select(i => i.ToString()).ToArray();

        [Fact]
        public void StartOpensTheSitePinnedTopLeftAtFullWorkingAreaHeight()
        {
            WithForm(form =>
            {
                var driver = Driver(form);
                Assert.Equal("Campus Map Front End Tester", form.Text);
                Assert.Equal(new[] { "Mobile Compatible Testing", "Schedule Page Testing" }, Find<TabControl>(form, "tabControl").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal("http://localhost/", driver.Url);
                Assert.Equal(new Point(0, 0), driver.Manage().Window.Position);
                // Only the height is checked against the primary screen's working area; the width
                // is not asserted.
                Assert.Equal(Screen.PrimaryScreen.WorkingArea.Height, driver.Manage().Window.Size.Height);
            });
        }

        [Fact]
        public void AddCaseAddsPortraitThenLandscapeAndNothingForANonNumericSize()
        {
            WithForm(form =>
            {
                AddCase(form, "Tablet", "800", "600");
                // One add yields two cases, the second with width and height swapped, so 800x600
                // becomes 600x800.
                Assert.Equal(new[] { "Tablet in portrait with size 800x600", "Tablet in landscape with size 600x800" }, Items(form, "TestCaseLB_MC"));

                Assert.Throws<FormatException>(() => AddCase(form, "Phone", "wide", "600"));
                // The count staying at 2 shows that nothing was added before the bad width threw.
                Assert.Equal(2, Items(form, "TestCaseLB_MC").Length);
            });
        }

        [Fact]
        public void DeleteCaseAndClearCasesEmptyTheList()
        {
            WithForm(form =>
            {
                // Two adds give four items. With the second item selected, either button must
                // leave the list empty.
                foreach (var button in new[] { "DeleteCaseBTN", "ClearCasesBTN" })
                {
                    AddCase(form, "Tablet", "800", "600");
                    AddCase(form, "Laptop", "1200", "900");
                    Find<ListBox>(form, "TestCaseLB_MC").SelectedIndex = 1;
                    Find<Button>(form, button).PerformClick();
                    Assert.Empty(Items(form, "TestCaseLB_MC"));
                }
            });
        }

        [Fact]
        public void LoadCasesReplacesTheListWithTheSavedCases()
        {
            // A unique name in the temp folder keeps runs from clashing. File.Delete in the
            // finally block does nothing if the file was never written.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mctc");
            try
            {
                WithForm(form =>
                {
                    AddCase(form, "Tablet", "800", "600");
                    ClickAndChooseFile(form, "SaveCasesBTN", "Save", path);
                    // Added after saving, so the Laptop cases must be gone once the file is
                    // loaded.
                    AddCase(form, "Laptop", "1200", "900");

                    ClickAndChooseFile(form, "LoadCasesBTN", "Open", path);
                    Assert.Equal(new[] { "Tablet in portrait with size 800x600", "Tablet in landscape with size 600x800" }, Items(form, "TestCaseLB_MC"));
                    // Beyond the text, each loaded item must be a MobileCompatibleTestCase whose
                    // spec keeps the saved name and size. For the landscape item, the stored spec
                    // is still 800 by 600 even though its text reads 600x800.
                    Assert.All(Find<ListBox>(form, "TestCaseLB_MC").Items.Cast<MobileCompatibleTestCase>(), c => Assert.Equal(("Tablet", 800, 600), (c.DeviceSpec.Name, c.DeviceSpec.Width, c.DeviceSpec.Height)));
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DoubleClickingACaseResizesTheBrowserToIt()
        {
            WithForm(form =>
            {
                var driver = Driver(form);
                var cases = Find<ListBox>(form, "TestCaseLB_MC");
                AddCase(form, "Tablet", "800", "600");

                // Index 1 is the landscape case, so the window becomes 600 wide by 800 high.
                DoubleClick(cases, 1);
                Assert.Equal(new Size(600, 800), driver.Manage().Window.Size);
                DoubleClick(cases, 0);
                Assert.Equal(new Size(800, 600), driver.Manage().Window.Size);
                // Below the last case no case runs.
                DoubleClick(cases, new Point(5, cases.ClientSize.Height - 2));
                Assert.Equal(new Size(800, 600), driver.Manage().Window.Size);
            });
        }

        [Fact]
        public void ClosingTheFormEndsChromeAndChromedriver()
        {
            // Collects the ids of running chromedriver and chromium processes, so the test can
            // tell which ones this form started.
            Func<int[]> running = () => Process.GetProcessesByName("chromedriver").Concat(Process.GetProcessesByName("chromium")).Select(p => p.Id).ToArray();
            var before = running();
            var form = new MainCtrl();
            form.Show();
            // Only processes that are new since the first snapshot count, so browsers that were
            // already open are ignored.
            var started = running().Except(before).ToArray();
            Assert.NotEmpty(started);

            form.Close();
            // Polls up to 50 times at 100 ms, about five seconds, waiting for the started
            // processes to exit.
            for (int i = 0; i < 50 && running().Intersect(started).Any(); i++)
                Thread.Sleep(100);
            Assert.Empty(running().Intersect(started));
        }

        [Fact]
        public void StartListsEverySearchOfTheSchedulePage()
        {
            WithForm(form =>
            {
                // Selects the second tab, Schedule Page Testing, before pressing Start.
                Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                Find<Button>(form, "StartBTN").PerformClick();
                // The expected lines are compared in order, and L202 is the only room reported as
                // not working.
                Assert.Equal(new[]
                {
                    "Building: Science Hall, Room: S101, is working.",
                    "Building: Science Hall, Room: S102, is working.",
                    "Building: Library, Room: L201, is working.",
                    "Building: Library, Room: L202, is not working.",
                    "Building: Engineering Building, Room: E301, is working.",
                    "Building: Engineering Building, Room: E302, is working.",
                    "Building: Engineering Building, Room: E303, is working.",
                }, Items(form, "TestCaseLB_SP"));
            });
        }

        [Fact]
        public void DoubleClickingAResultReplaysItsSearch()
        {
            WithForm(form =>
            {
                Find<TabControl>(form, "tabControl").SelectedIndex = 1;
                var results = Find<ListBox>(form, "TestCaseLB_SP");
                // The item is added directly rather than produced by Start, so only the
                // double-click's replay reaches the browser.
                results.Items.Add(new ScheduleTesterTestCase("Library", "L201", true));

                DoubleClick(results, 0);
                // The replay must leave the schedule text for Library L201 in the first p element
                // inside the element with id dataIsHere.
                Assert.Equal("HIST 150 Thu 15:00-16:30", Driver(form).FindElementByXPath("//*[@id='dataIsHere']/p").Text);
            });
        }
    }
}
