/*
 * Shows images side by side in a horizontal scroll, each widened to the display width so one fills
 * the screen at a time. Assigning ItemSource appends them to an inner horizontal stack with no
 * spacing or padding.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    public class CarouselView : ScrollView
    {
        private List<Image> Images;
        private StackLayout DefaultContent;
        private double DisplayWidth;
        public CarouselView()
        {
            // Read once; every image assigned later gets this width.
            DisplayWidth = D.Device.GetDisplayWidth();
            Orientation = ScrollOrientation.Horizontal;
            Content = DefaultContent = new StackLayout
            {
                Spacing = 0,
                Padding = 0,
                Orientation = StackOrientation.Horizontal
            };

        }

        public List<Image> ItemSource
        {
            get
            {
                return Images;
            }
            set
            {
                Images = value;
                // A null or empty list is still stored for the getter, but nothing is added to the
                // stack.
                if (value == null || value.Count == 0) return;
                foreach (var image in value)
                {
                    image.WidthRequest = DisplayWidth;
                    DefaultContent.Children.Add(image);
                }
            }
        }

    }
}
