/*
 * Tests the post-picture panel end to end. After start and login, it picks one temp file through
 * the host, which should add exactly one URL to UploadUrlList. Downloading that URL must return
 * the same bytes. Removing the only picture layout must leave the list empty.
 */
using System.IO;
using System.Linq;
using ValreVik.UICommunity;
using Xamarin.Forms;
using Xunit;

// 回复、收货地址、申请状态的流程由各自的任务测试走过; 这里是发帖图片列表的增删
public class FlowsTests : JobTest
{
    [Fact]
    public void AddPicture_keeps_the_uploaded_url_list()
    {
        Start();
        Login();
        var add = new AddPicture();
        add.UploadPic(0);
        var file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
        app.Pick(file);
        Assert.Single(add.UploadUrlList);
        Assert.Equal(File.ReadAllBytes(file), ((MemoryStream)HttpTools.DownloadFile(add.UploadUrlList[0]).Result).ToArray());
        add.RemovePic(add.Children.OfType<AbsoluteLayout>().Single());
        Assert.Empty(add.UploadUrlList);
    }
}
