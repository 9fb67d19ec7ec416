/*
 * Sets up the browser shared by the tests. NewChromeDriver starts Chrome with English as the
 * accepted language and hides the driver's console window. It then places the browser at the
 * top-left corner with the screen's working-area height, sets a 30 s page-load limit and opens the
 * local site root. The two timeout extensions let callers set ITimeouts values as method calls.
 */
using System;

namespace CampusMapWebAppTest.Class
{
    public static class ExtensionMethod
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        public static OpenQA.Selenium.Chrome.ChromeDriver NewChromeDriver()
        {
            OpenQA.Selenium.Chrome.ChromeOptions opt = new OpenQA.Selenium.Chrome.ChromeOptions();
            opt.AddUserProfilePreference("intl.accept_languages", "en");
            var result = new OpenQA.Selenium.Chrome.ChromeDriver(opt);
            // Hides the main window of the first process named chromedriver, since nCmdShow 0
            // means hide; indexing [0] throws if no such process is found.
            ShowWindow(System.Diagnostics.Process.GetProcessesByName("chromedriver")[0].MainWindowHandle, 0);
            // Width 0 with full working-area height is only a starting size; MobileCompatibleTest
            // and ScheduleTester set their own sizes later.
            result.Manage().Window.Size = new System.Drawing.Size(0, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            result.Manage().Window.Position = new System.Drawing.Point(0, 0);
            result.Manage().Timeouts().SetPageLoadTimeout(TimeSpan.FromSeconds(30));
            result.Navigate().GoToUrl("http://localhost/");
            return result;
        }

        /// <summary>
        /// Sets how long a page load may take before the driver gives up.
        /// </summary>
        public static void SetPageLoadTimeout(this OpenQA.Selenium.ITimeouts timeouts, TimeSpan timeToWait) => timeouts.PageLoad = timeToWait;

        /// <summary>
        /// Sets how long element lookups retry before they fail.
        /// </summary>
        public static void ImplicitlyWait(this OpenQA.Selenium.ITimeouts timeouts, TimeSpan timeToWait) => timeouts.ImplicitWait = timeToWait;
    }
}
