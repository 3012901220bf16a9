/*
 * Builds a popup menu for one resume content item and turns taps on its menu rows into messages.
 * Each direct child of the root StackLayout gets a tap recognizer sharing one handler, which sends
 * a MessagingCenter message named after the tapped row, carrying the item, and then closes the
 * popup.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using ResumeBuilderApp.ViewModels;

namespace ResumeBuilderApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SectionPopupMenu : PopupPage
    {
        public SectionPopupMenu(ResumeViewModel.ResumeContentItem item)
        {
            InitializeComponent();
            
            EventHandler clickHandler = (sender, e) =>
            {
                var view = (View)sender;
                view.BackgroundColor = Color.LightGray;
                // Subscribers receive the item only if they subscribe with SectionPopupMenu as
                // sender and ResumeContentItem as argument type.
                if (sender == TemplatesLayout)
                    MessagingCenter.Send(this, "TemplatesClickedMenu", item);
                if (sender == PersonalizeLayout)
                    MessagingCenter.Send(this, "PersonalizeClickedMenu", item);
                if (sender == PreviewLayout)
                    MessagingCenter.Send(this, "PreviewClickedMenu", item);
                if (sender == SaveAsPDFLayout)
                    MessagingCenter.Send(this, "SaveAsPDFClickedMenu", item);
                if (sender == SaveAsDOCXLayout)
                    MessagingCenter.Send(this, "SaveAsDOCXClickedMenu", item);
                if (sender == DeleteLayout)
                    MessagingCenter.Send(this, "DeleteClickedMenu", item);

                // Taps on children matching none of the layouts above still turn grey and close
                // the menu, but send no message.
                PopupNavigation.Instance.PopAsync(true);
            };
            
            // If the root content is not a StackLayout, no recognizers are attached and taps do
            // nothing.
            var layout = Content as StackLayout;
            if (layout != null)
            {
                foreach (View child in layout.Children)
                {
                    // Each child gets its own recognizer, and the shared handler tells them apart
                    // by sender.
                    var tapGesture = new TapGestureRecognizer();
                    tapGesture.Tapped += clickHandler;
                    child.GestureRecognizers.Add(tapGesture);
                }
            }
        }
    }
}
