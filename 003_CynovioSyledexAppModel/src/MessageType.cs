/*
 * Message kinds; Nomal, LinkPage and Url reuse the Summary and LinkUrl values.
 */
namespace Cynovio.Syledex.AppModel
{
    public enum MessageType
    {
        Summary = 1,
        Image_Text = 2,
        LinkUrl = 3,
        Nomal = Summary,
        LinkPage = LinkUrl,
        Url = LinkUrl,
    }
}
