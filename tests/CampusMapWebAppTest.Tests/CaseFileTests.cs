using CampusMapWebAppTest.Class;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace CampusMapWebAppTest.Tests
{
    /// <summary>
    /// The .mctc format of Save Cases and Load Cases, through the same JsonConvert calls.
    /// </summary>
    public class CaseFileTests
    {
        [Fact]
        public void SavedCasesLoadBackWithTheirDeviceAndOrientation()
        {
            var device = new DeviceSpec("Tablet", 800, 600);
            var saved = new[] { new MobileCompatibleTestCase(device, true), new MobileCompatibleTestCase(device, false) };

            var loaded = JsonConvert.DeserializeObject<IEnumerable<MobileCompatibleTestCase>>(JsonConvert.SerializeObject(saved.AsEnumerable())).ToArray();

            Assert.Equal(new[] { "Tablet in portrait with size 800x600", "Tablet in landscape with size 600x800" }, loaded.Select(c => c.ToString()));
            Assert.All(loaded, c => Assert.Equal(("Tablet", 800, 600), (c.DeviceSpec.Name, c.DeviceSpec.Width, c.DeviceSpec.Height)));
        }
    }
}
