using System;
using System.CodeDom.Compiler;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
    public class PopupBox : ContentView
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
		private Frame myFrame;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Label myMessage;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Frame myButton;

        public event EventHandler Click;

        public string Message
        {
            get { return myMessage.Text; }
            set { myMessage.Text = value; }
        }
        public PopupBox()
        {
            this.InitializeComponent();
            myFrame.WidthRequest = D.Device.GetDisplayWidth() * 0.75;
            myFrame.HeightRequest = D.Device.GetDisplayWidth() * 0.75 * 0.66;
            myButton.OnClick(() =>
            {
                if (Click != null)
                {
                    Click(this, new EventArgs());
                }
            }, false);
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml<PopupBox>(this, typeof(PopupBox));
            myFrame = global::Xamarin.Forms.NameScopeExtensions.FindByName<Frame>((Element)this, "myFrame");
            myMessage = global::Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "myMessage");
            myButton = global::Xamarin.Forms.NameScopeExtensions.FindByName<Frame>((Element)this, "myButton");
        }
    }
}
