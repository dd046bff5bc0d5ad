/*
 * Data bag for the community home screen: message and group collections that notify on change,
 * plus lists of image addresses and navigation URLs.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Cynovio.Syledex.AppModel;

namespace ValreVik.UICommunity
{
    /// <summary>
    /// 社区首页数据
    /// </summary>
    public class DataPackage
    {
        public ObservableCollection<Message> MessageList { get; set; }
        public ObservableCollection<MessageGroup> MessageGroupList { get; set; }
        public List<string> Images { get; set; }
        public List<string> NavigationUrl { get; set; }
    }
}
