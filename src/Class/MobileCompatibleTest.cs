/*
 * Resizes a Chrome window to each device size in a list so a person can check the page by eye. For
 * each case the window is resized, then a message box names the device, orientation and size and
 * blocks until it is dismissed. MobileCompatibleTestCase pairs a DeviceSpec with an orientation
 * flag. The resize and ToString both swap width and height for landscape.
 */
namespace CampusMapWebAppTest.Class
{
    public static class MobileCompatibleTest
    {
        public static void Test(this OpenQA.Selenium.Chrome.ChromeDriver ChromeDriver, MobileCompatibleTestCase[] testCases)
        {
            System.Windows.Forms.MessageBox.Show("Starting Mobile Compatible Test");
            foreach (MobileCompatibleTestCase testCase in testCases)
            {
                ChromeDriver.Test(testCase);
                System.Windows.Forms.MessageBox.Show(testCase.ToString());
            }
        }
        /// <summary>
        /// Portrait uses Width by Height as stored and landscape swaps them, so a 360x640 spec
        /// gives a 640x360 window.
        /// </summary>
        public static void Test(this OpenQA.Selenium.Chrome.ChromeDriver ChromeDriver, MobileCompatibleTestCase testCase) => ChromeDriver.Manage().Window.Size = new System.Drawing.Size(
                                testCase.Portrait ? testCase.DeviceSpec.Width : testCase.DeviceSpec.Height,
                                testCase.Portrait ? testCase.DeviceSpec.Height : testCase.DeviceSpec.Width
                                );
    }

    public class MobileCompatibleTestCase
    {
        private DeviceSpec deviceSpec;
        private bool portrait;

        public DeviceSpec DeviceSpec { get => deviceSpec; set => deviceSpec = value; }
        public bool Portrait { get => portrait; set => portrait = value; }

        public MobileCompatibleTestCase(DeviceSpec deviceSpec, bool portrait) {
            this.DeviceSpec = deviceSpec;
            this.Portrait = portrait;
        }

        public override string ToString()
        {
            return string.Format("{0} in {1} with size {2}x{3}", DeviceSpec.Name, Portrait ? "portrait" : "landscape",
                Portrait ? DeviceSpec.Width : DeviceSpec.Height, Portrait ? DeviceSpec.Height : DeviceSpec.Width);
        }
    }

}
