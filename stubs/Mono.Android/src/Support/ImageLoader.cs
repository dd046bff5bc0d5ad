// Stand-in for MonoDroidToolkit's ImageLoader: nothing is drawn here, so no image is fetched.
using Android.Content;
using Android.Widget;

namespace MonoDroidToolkit.ImageLoader
{
    public partial class ImageLoader
    {
        public ImageLoader(Context context, int maxImages, int stubId)
        {
        }

        public void DisplayImage(string url, ImageView imageView)
        {
        }
    }
}
