using System.Drawing;
using System.Resources;

namespace BulkCallHandlerDelete.Properties
{
    /// <summary>
    /// Strongly typed access to the bitmaps in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager =
            new ResourceManager("BulkCallHandlerDelete.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap arrow_24 => (Bitmap) ResourceManager.GetObject("arrow_24");

        internal static Bitmap binoculars_321 => (Bitmap) ResourceManager.GetObject("binoculars_321");

        internal static Bitmap cancel_24 => (Bitmap) ResourceManager.GetObject("cancel_24");

        internal static Bitmap delete_24 => (Bitmap) ResourceManager.GetObject("delete_24");

        internal static Bitmap door_back_24 => (Bitmap) ResourceManager.GetObject("door_back_24");

        internal static Bitmap gear_24 => (Bitmap) ResourceManager.GetObject("gear_24");

        internal static Bitmap go_24 => (Bitmap) ResourceManager.GetObject("go_24");

        internal static Bitmap left_2_arrow_24 => (Bitmap) ResourceManager.GetObject("left_2_arrow_24");

        internal static Bitmap more_24 => (Bitmap) ResourceManager.GetObject("more_24");
    }
}
