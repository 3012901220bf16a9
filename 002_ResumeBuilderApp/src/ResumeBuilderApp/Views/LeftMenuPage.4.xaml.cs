using System.ComponentModel;

using Xamarin.Forms;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Renders;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Views.PopupViews;
using static ResumeBuilderApp.Helpers.Enums.DataBaseEnum;
using static ResumeBuilderApp.Helpers.MediaHelpers.MediaHelper;
using static ResumeBuilderApp.Helpers.Enums.CustomCVEnum;
using static ResumeBuilderApp.Models.ApiResponseModel.ApiResponses;
using Rg.Plugins.Popup.Extensions;

namespace ResumeBuilderApp.Views
{
  [DesignTimeVisible(false)]
  public partial class LeftMenuPage : ContentPage
  {
    public LeftMenuPage() => this.InitializeComponent();
  }
}
