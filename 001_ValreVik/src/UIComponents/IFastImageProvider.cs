/*
 * Lets an image provider be given the image URL it should show.
 */
using System;

namespace ValreVik.UIComponents
{
    public interface IFastImageProvider
    {
        void SetImageUrl(String imageUrl);
    }
}
