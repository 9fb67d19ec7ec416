/*
 * Drives the local schedule page. The first Test reads the building list and, for each building,
 * the room list shown after selecting it. It then searches each building and room pair on a
 * freshly loaded page and records whether a result paragraph with text appeared. The second Test
 * replays one saved case up to the search click without checking the result.
 * ScheduleTesterTestCase holds the building, room and pass flag and prints them as one sentence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampusMapWebAppTest.Class
{
    public static class ScheduleTester
    {
        /// <summary>
        /// Shared by both Test overloads; each search starts by loading this page.
        /// </summary>
        private static string url = "http://localhost/schedule.html";

        /// <summary>
        /// Collects every building and its rooms first, then reloads the page for each room and
        /// records whether the search filled the results paragraph. A null driver is replaced with
        /// a new one, which is quit when the method ends or throws.
        /// </summary>
        public static List<ScheduleTesterTestCase> Test(this OpenQA.Selenium.Chrome.ChromeDriver ChromeDriver)
        {
            List<ScheduleTesterTestCase> results = new List<ScheduleTesterTestCase>();
            // Keyed by building option value; Add throws on a duplicate key, so two options with
            // the same value end the run.
            System.Collections.Generic.Dictionary<string, string[]> Buildings_rooms = new Dictionary<string, string[]>();

            OpenQA.Selenium.Chrome.ChromeDriver created = null;
            if (ChromeDriver == null)
            {
                ChromeDriver = created = ExtensionMethod.NewChromeDriver();
            }
            try
            {
                // Half the primary screen's working-area width at full height, so a
                // 1920-pixel-wide working area gives a 960-pixel-wide window.
                ChromeDriver.Manage().Window.Size = new System.Drawing.Size(
                    Convert.ToInt32(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width * 0.5),
                    System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
                ChromeDriver.Manage().Timeouts().SetPageLoadTimeout(TimeSpan.FromSeconds(20));
                ChromeDriver.Navigate().GoToUrl(url);
                // Buildings are identified by option value, not label, and options with an empty
                // value are dropped, so they are never selected or tested.
                string[] Buildings = ChromeDriver.FindElementsByXPath("//*[@id='building_search']/select/option").Select(i => i.GetAttribute("value")).Where(p => p != "").ToArray();
                foreach (string building in Buildings)
                {
                    // The room options are read right after this click; ToArray()[0] throws if no
                    // option has this value.
                    ChromeDriver.FindElementsByXPath("//*[@id='building_search']/select/option").Where(i => i.GetAttribute("value") == building).ToArray()[0].Click();
                    // Lets lookups retry for up to 5 s while the room options load; the setting
                    // stays in force until it is changed.
                    ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
                    string[] rooms = new string[] { };
                    // On any exception the same lookup runs once more, and a second failure
                    // propagates out of Test.
                    try
                    {
                        rooms = ChromeDriver.FindElementsByXPath("//*[@id='room_search']/select/option").Select(i => i.GetAttribute("value")).Where(p => p != "").ToArray();
                    }
                    catch (Exception) {
                        rooms = ChromeDriver.FindElementsByXPath("//*[@id='room_search']/select/option").Select(i => i.GetAttribute("value")).Where(p => p != "").ToArray();
                    }
                    Buildings_rooms.Add(building, rooms);
                }
                // Second pass: each room gets its own page load, so every search starts from a
                // freshly loaded page.
                foreach (var building in Buildings_rooms)
                {
                    foreach (var room in building.Value)
                    {
                        ChromeDriver.Manage().Timeouts().SetPageLoadTimeout(TimeSpan.FromSeconds(20));
                        ChromeDriver.Navigate().GoToUrl(url);
                        ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
                        ChromeDriver.FindElementsByXPath("//*[@id='building_search']/select/option").Where(i => i.GetAttribute("value") == building.Key).ToArray()[0].Click();
                        ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
                        ChromeDriver.FindElementsByXPath("//*[@id='room_search']/select/option").Where(i => i.GetAttribute("value") == room).ToArray()[0].Click();
                        ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
                        ChromeDriver.FindElementByXPath("//*[@id='startSearch']").Click();
                        // Stays false if the paragraph is missing, its text is empty, or the
                        // lookup throws.
                        bool isWorking = false;
                        try
                        {
                            // With a 100 ms wait, a missing result paragraph costs little time per
                            // room instead of 5 s; the next iteration sets 5 s again after it
                            // navigates.
                            ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromMilliseconds(100));
                            OpenQA.Selenium.IWebElement paragraph = ChromeDriver.FindElementByXPath("//*[@id='dataIsHere']/p");
                            if (paragraph.Text != "")
                            {
                                isWorking = true;
                            }
                        }
                        catch (Exception) { }
                        // One entry is added per building and room pair, whether or not the search
                        // worked.
                        results.Add(new ScheduleTesterTestCase(building.Key, room, isWorking));
                    }
                }
                return results;
            }
            finally
            {
                // Only a driver created here is quit; the caller's driver stays open.
                created?.Quit();
            }
        }

        /// <summary>
        /// Stops after the search click without reading the result, and unlike the first overload
        /// it does not replace a null driver or resize the window.
        /// </summary>
        public static void Test(this OpenQA.Selenium.Chrome.ChromeDriver ChromeDriver, ScheduleTesterTestCase testCase)
        {
            ChromeDriver.Manage().Timeouts().SetPageLoadTimeout(TimeSpan.FromSeconds(20));
            ChromeDriver.Navigate().GoToUrl(url);
            ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
            ChromeDriver.FindElementsByXPath("//*[@id='building_search']/select/option").Where(i => i.GetAttribute("value") == testCase.Building).ToArray()[0].Click();
            ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
            ChromeDriver.FindElementsByXPath("//*[@id='room_search']/select/option").Where(i => i.GetAttribute("value") == testCase.Room).ToArray()[0].Click();
            ChromeDriver.Manage().Timeouts().ImplicitlyWait(TimeSpan.FromSeconds(5));
            ChromeDriver.FindElementByXPath("//*[@id='startSearch']").Click();
        }
    }

    public class ScheduleTesterTestCase
    {
        private string building;
        private string room;
        private bool isWorking;

        public string Building { get => building; set => building = value; }
        public string Room { get => room; set => room = value; }
        public bool IsWorking { get => isWorking; set => isWorking = value; }

        public ScheduleTesterTestCase(string building,string room , bool isWorking) {
            Building = building;
            Room = room;
            IsWorking = isWorking;
        }

        public override string ToString()
        {
            // For example, "Building: A, Room: 101, is not working."; a working case passes an
            // empty string, which gives "is working."
            return string.Format("Building: {0}, Room: {1}, is {2}working.", Building, Room, IsWorking ? "" : "not ");
        }
    }
}
