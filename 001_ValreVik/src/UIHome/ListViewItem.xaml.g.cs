namespace ValreVik.UIPartial {
    
    
    public partial class ListViewItem : ValreVik.UIComponents.FastCell {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private global::ValreVik.UIComponents.FastImage mainfastImage1;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private global::ValreVik.UIComponents.FastImage mainfastImage2;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent() {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(ListViewItem));
            mainfastImage1 = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::ValreVik.UIComponents.FastImage>(this, "mainfastImage1");
            mainfastImage2 = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::ValreVik.UIComponents.FastImage>(this, "mainfastImage2");
        }
    }
}
