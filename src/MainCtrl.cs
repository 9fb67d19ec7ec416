using CampusMapWebAppTest.Class;
using Newtonsoft.Json;
using OpenQA.Selenium.Chrome;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace CampusMapWebAppTest
{
    public partial class MainCtrl : Form
    {
        /// <summary>
        /// The only one ChromeDriver
        /// </summary>
        private ChromeDriver ChromeDriver = ExtensionMethod.NewChromeDriver();

        public MainCtrl()
        {
            InitializeComponent();

            TestCaseLB_MC.MouseDoubleClick += TestCaseLB_MC_MouseDoubleClick;
            TestCaseLB_SP.MouseDoubleClick += TestCaseLB_SP_MouseDoubleClick;
            FormClosing += MainCtrl_FormClosing;
        }

        /// <summary>
        /// Destroy ChromeDriver if exists
        /// </summary>
        private void MainCtrl_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Quit closes the browser and ends the driver process, which would otherwise remain
            // after the form closes.
            if (ChromeDriver != null)
            {
                ChromeDriver.Quit();
            }
        }

        /// <summary>
        /// To Mobile Compatible Testing, Add 2 Cases of both Layout = Desktop and Layout = Mobile
        /// </summary>
        private void AddCaseBTN_Click(object sender, EventArgs e)
        {
            // Each click adds two cases for the same device: portrait first (i = 0), then
            // landscape. A non-numeric width or height makes Convert.ToInt32 throw before either
            // case is added.
            for (int i = 0; i < 2; i++)
                TestCaseLB_MC.Items.Add(new MobileCompatibleTestCase(new DeviceSpec(DeviceNameTB.Text, Convert.ToInt32(WidthTB.Text), Convert.ToInt32(HeightTB.Text)), i == 0));
        }

        /// <summary>
        /// To Mobile Compatible Testing, Delete all cases
        /// </summary>
        private void DeleteCaseBTN_Click(object sender, EventArgs e)
        {
            // Removing from the last index down keeps the remaining indices valid while the list
            // shrinks.
            for (int i = TestCaseLB_MC.Items.Count - 1; i >= 0 ; i--)
            {
                TestCaseLB_MC.Items.RemoveAt(i);
            }
        }

        /// <summary>
        /// To Mobile Compatible Testing, Save all cases to a file
        /// </summary>
        private void SaveCasesBTN_Click(object sender, EventArgs e)
        {
            using (var sfdialog = new SaveFileDialog())
            {
                sfdialog.InitialDirectory = Directory.GetCurrentDirectory();
                sfdialog.Filter = $"{nameof(MobileCompatibleTestCase)} (*.mctc)|*.mctc";

                if (sfdialog.ShowDialog() == DialogResult.OK)
                {
                    // The cast throws if the list holds anything other than a
                    // MobileCompatibleTestCase.
                    var cases = TestCaseLB_MC.Items.Cast<MobileCompatibleTestCase>();
                    File.WriteAllText(sfdialog.FileName, JsonConvert.SerializeObject(cases));
                }
            }
        }

        /// <summary>
        /// To Mobile Compatible Testing, Load cases from a file
        /// </summary>
        private void LoadCasesBTN_Click(object sender, EventArgs e)
        {
            using (var ofdialog = new OpenFileDialog())
            {
                ofdialog.InitialDirectory = Directory.GetCurrentDirectory();
                ofdialog.Filter = $"{nameof(MobileCompatibleTestCase)} (*.mctc)|*.mctc";

                if (ofdialog.ShowDialog() == DialogResult.OK)
                {
                    // The file is read before the list is cleared, so a file that fails to parse
                    // leaves the list as it was. A file holding JSON null deserializes to null, and
                    // ToArray then throws.
                    var cases = JsonConvert.DeserializeObject<IEnumerable<MobileCompatibleTestCase>>(File.ReadAllText(ofdialog.FileName)).ToArray();
                    TestCaseLB_MC.Items.Clear();

                    foreach (var item in cases)
                    {
                        TestCaseLB_MC.Items.Add(item);
                    }
                }
            }
        }

        /// <summary>
        /// To Mobile Compatible Testing, Execute single/all case(s)
        /// </summary>
        private void TestCaseBTN_Click(object sender, EventArgs e)
        {
            // The driver field is checked for null before use, so a fresh driver is created here
            // if none exists.
            if (ChromeDriver == null)
            {
                ChromeDriver = ExtensionMethod.NewChromeDriver();
            }

            // A selection limits the run to the selected cases. With nothing selected, every case
            // in the list runs.
            if (TestCaseLB_MC.SelectedIndices.Count > 0)
                MobileCompatibleTest.Test(ChromeDriver, TestCaseLB_MC.SelectedItems.Cast<MobileCompatibleTestCase>().ToArray());
            else
                MobileCompatibleTest.Test(ChromeDriver, TestCaseLB_MC.Items.Cast<MobileCompatibleTestCase>().ToArray());
        }

        /// <summary>
        /// To Mobile Compatible Testing, Execute single case
        /// </summary>
        private void TestCaseLB_MC_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 when the double-click lands below the last item, so no
            // case runs then.
            var idx = TestCaseLB_MC.IndexFromPoint(e.Location);

            if (idx != -1)
            {
                MobileCompatibleTest.Test(ChromeDriver, (MobileCompatibleTestCase)TestCaseLB_MC.Items[idx]);
            }
        }

        /// <summary>
        /// To Schedule Page Testing, Execute Caseline separatedly
        /// </summary>
        private void TestCaseLB_SP_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var idx = TestCaseLB_SP.IndexFromPoint(e.Location);

            if (idx != -1)
            {
                // Reruns the single result under the cursor. The list only holds results added by
                // Start.
                ScheduleTester.Test(ChromeDriver, (ScheduleTesterTestCase)TestCaseLB_SP.Items[idx]);
            }
        }

        /// <summary>
        /// To Mobile Compatible Testing, Clear all testcases
        /// </summary>
        private void ClearCasesBTN_Click(object sender, EventArgs e)
        {
            TestCaseLB_MC.Items.Clear();
        }

        private void StartBTN_Click(object sender, EventArgs e)
        {
            // Start appends results without clearing, so repeated runs accumulate in the list.
            foreach (var item in ScheduleTester.Test(ChromeDriver))
            {
                TestCaseLB_SP.Items.Add(item);
            }
        }
    }
}
