/*
 * Base for view models: it raises property-change notifications and passes bubble messages to a
 * page through DisplayBubbleEvent. Both helpers do nothing when there are no subscribers.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValreVik.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 页面显示气泡提示
        /// </summary>
        public event EventHandler<string> DisplayBubbleEvent;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so a setter just calls
        /// OnPropertyChanged().
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void DisplayBubble(string msg)
        {
            if (DisplayBubbleEvent != null)
                DisplayBubbleEvent(this, msg);
        }
    }
}
