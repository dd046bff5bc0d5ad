/*
 * Label that is visible only while its Text parses as a nonzero integer, checked again on every
 * Text change.
 */
using Xamarin.Forms;

namespace ValreVik.UIComponents
{
    public class CircularLabel : Label
    {
        public CircularLabel()
            : base()
        {
        }
        protected override void OnPropertyChanged(string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == Label.TextProperty.PropertyName)
            {
                int count;
                // Null, empty or non-numeric Text counts as 0 and hides the label; "-2" still
                // shows it.
                if (!int.TryParse(Text, out count))
                    count = 0;
                if (count == 0)
                {
                    IsVisible = false;
                }
                else
                {
                    IsVisible = true;
                }
            }

        }
    }
}
