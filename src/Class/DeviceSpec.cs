/*
 * Holds a named device screen size in pixels; MobileCompatibleTest reads Width and Height, and
 * swaps them for landscape, to size the browser window.
 */
namespace CampusMapWebAppTest.Class
{
    public class DeviceSpec
    {
        private string name;
        private int width;
        private int height;

        public string Name { get => name; set => name = value; }
        public int Width { get => width; set => width = value; }
        public int Height { get => height; set => height = value; }

        public DeviceSpec(string name, int width, int height)
        {
            Name = name;
            Width = width;
            Height = height;
        }
    }
}
