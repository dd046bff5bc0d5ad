/*
 * Builds the emoji table for text tokens: a fixed list of 30x30 Xamarin.Forms images, each tagged
 * through ClassId with a bracketed token such as "[/呲牙/]" and loaded from an embedded resource.
 * LstEmoji is built once when the class is first used. DicEmoji derives a token-to-image lookup
 * from that list on every read. Several tokens share the same two resource images.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValreVik.Helper
{
    public static class StaticData
    {
        /// <summary>
        /// Stores the token in ClassId so that the list and the dictionary can both key images by
        /// it; FromResource loads the image by its full embedded resource name.
        /// </summary>
        private static Xamarin.Forms.Image InitImage(string name, string resource)
        {
            Xamarin.Forms.Image image = new Image();
            image.HeightRequest = 30;
            image.WidthRequest = 30;
            image.Aspect = Aspect.AspectFill;
            image.Source = Xamarin.Forms.ImageSource.FromResource(resource);
            image.ClassId = name;
            return image;
        }

        /// <summary>
        /// Builds a new dictionary on each access, keyed by ClassId. Its values are the same Image
        /// objects held in LstEmoji, and ToDictionary throws if two entries ever share a token.
        /// </summary>
        public static Dictionary<string, Xamarin.Forms.Image> DicEmoji
        {
            get { return LstEmoji.ToDictionary(x => x.ClassId, x => x); }
        }

        /// <summary>
        /// InitImage runs for each entry during static initialization, and the list keeps the
        /// entries in the order written here.
        /// </summary>
        public static readonly List<Xamarin.Forms.Image> LstEmoji = new List<Xamarin.Forms.Image>()
        {
            InitImage("[/大哭/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/微笑/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/呲牙/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/发呆/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/害羞/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/算法/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/松岛/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/速度/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/放到/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/搜道/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/萨芬/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/死点/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/更换/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/最新/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/请我/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/硬盘/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/俄方/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/成本/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/你们/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/钱啊/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/订单/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/阿雪/]", "ValreVik.Resources.Emoji.daku.png"),
            InitImage("[/我从/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/完成/]", "ValreVik.Resources.Emoji.ciya.png"),
            InitImage("[/让你/]", "ValreVik.Resources.Emoji.daku.png"),
        };
    }
}
