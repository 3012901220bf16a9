using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using ResumeBuilderApp.ViewModels;
using ResumeBuilderApp.Models;
using System.Linq.Expressions;
using Rg.Plugins.Popup.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HtmlAgilityPack;
using Font = Aspose.Words.Font;


namespace ResumeBuilderApp.Views
{
    [Xamarin.Forms.Xaml.XamlFilePath("Views\\ResumeDesignPage.xaml")]
    public partial class ResumeDesignPage : ContentPage
    {
        #region Variables

        private readonly ResumeDesignViewModel viewModel;

        private bool isDirty;

        private readonly List<byte[]> imageChunks;
        #endregion
    }
}
