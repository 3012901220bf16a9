/*
 * Handles a choice from the resume page's left menu popup. Each handled case first pops the popup
 * and then acts on the menu item's Id. The Share, Word and HTML cases share one gate: when
 * App.CanBuy is true they open the ShareResume page, when App.project is not paid they open
 * Purchase, and otherwise they write a file under a fresh GUID name and hand it to the
 * Xamarin.Essentials share sheet. If App.project.Path is empty after saving, they open
 * ChoicePdfPage instead. The cases read and write shared state on App and on this page, such as
 * App.project, App.displayAds, outFile and the fpdf, fdoc and fhtml fields.
 */
using ResumeBuilderApp.Datas;
using ResumeBuilderApp.Helpers;
using ResumeBuilderApp.Interfaces;
using ResumeBuilderApp.Models;
using ResumeBuilderApp.Renders;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using ResumeBuilderApp.Samples.Work;
using ResumeBuilderApp.Samples.Education;
using ResumeBuilderApp.Samples.Project;
using ResumeBuilderApp.Samples.Certification;
using ResumeBuilderApp.Samples.Licence;
using Plugin.InAppBilling;
using ResumeBuilderApp.Enums;
using ResumeBuilderApp.WebService;
using ResumeBuilderApp.Converts;

namespace ResumeBuilderApp.Views
{
    public partial class ResumePage : ContentPage
    {
        /// <summary>
        /// The method is async void, so callers cannot await it, and an exception that escapes it
        /// is raised on the UI synchronization context instead of reaching the caller.
        /// </summary>
        private async void ProcessLeftMenuSelectionAsync(LeftMenuPage item)
        {
            // An Id that matches no case falls through the switch, so nothing happens and the
            // popup stays open.
            switch (item.Id)
            {
                case (int)MenuEnum.Share:
                    {
                        await _pagenaviagation.PopPopupAsync();
                        // A paid state on the app takes priority over the per-project IsPaid flag,
                        // so CanBuy users go straight to ShareResume and never reach the export
                        // below.
                        if (App.CanBuy == true)
                            await _pagenaviagation.PushAndResetStackPage(AppPage.ShareResume);
                        else
                        {
                            if (!App.project.IsPaid)
                                await _pagenaviagation.PushAndResetStackPage(AppPage.Purchase);
                            else
                            {
                                try
                                {
                                    // A new GUID per call gives each export its own file name, so
                                    // sharing twice does not overwrite the earlier file.
                                    string path = GetLocalFilePath($"{Guid.NewGuid().ToString()}.pdf");

                                    byte[] bytes;
                                    // GeneratePdf runs before the document is fetched from
                                    // App.project.PathDoc. The response stream is then copied into
                                    // a MemoryStream so the whole file is held as a byte array for
                                    // SavePdfFile.
                                    GeneratePdf();
                                    var fileStream = await Clients.GetAsync(App.project.PathDoc);
                                    using (var ms = new MemoryStream())
                                    {
                                        fileStream.CopyTo(ms);
                                        bytes = ms.ToArray();
                                    }

                                    // The loading dialog appears only after the download has
                                    // finished, so the fetch itself runs with no indicator on
                                    // screen.
                                    DependencyService.Get<IUserDialogHelper>().AlertLoading("Please wait");

                                    // Save to the File system
                                    await App.project.SavePdfFile(path, bytes, fpdf);

                                    // This checks the project's Path property, not the local path
                                    // variable. An empty or null value sends the user to
                                    // ChoicePdfPage instead of the share sheet.
                                    if (!string.IsNullOrEmpty(App.project.Path))
                                    {
                                        // The ?? operator only replaces a null Title, so a Title
                                        // of "" is passed as the share title while a null Title
                                        // with Name "CV" gives "CV".
                                        var sharingIems = new ShareFileRequest(App.project.Title ?? App.project.Name, new ShareFile(path, fpdf));
                                        await Share.RequestAsync(sharingIems);
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                    }
                                    else
                                    {
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                        await _pagenaviagation.PushAndResetStack(new ChoicePdfPage(this._pagenaviagation));
                                    }
                                }
                                catch
                                {
                                    DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                }
                                finally
                                {
                                    // The finally block dismisses the loading dialog on every exit
                                    // from the try, whether it returned normally or threw.
                                    DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                }
                            }
                        }
                        break;
                    }
                // Author only closes the popup and resets the stack to the Aouthor page.
                case (int)MenuEnum.Author:
                    await _pagenaviagation.PopPopupAsync();
                    await _pagenaviagation.PushAndResetStackPage(AppPage.Aouthor);
                    break;
                case (int)MenuEnum.TellaFriend:
                    {
                        await _pagenaviagation.PopPopupAsync();
                        // Only the Simple CV type reaches the country check, and every other CV
                        // type opens the Meassage page.
                        if (App.project.CvTypeID == (int)CvTypeEnum.Simple)
                        {
                            // The "NG" case, the "TG" case and the default case each push
                            // TellFriend, so for a Simple CV the page shown does not depend on
                            // App.Language.Country.
                            switch (App.Language.Country)
                            {
                                case "NG":
                                    {
                                        await _pagenaviagation.PushAndResetStackPage(AppPage.TellFriend);
                                        break;
                                    }
                                case "TG":
                                    {
                                        await _pagenaviagation.PushAndResetStackPage(AppPage.TellFriend);
                                        break;
                                    }
                                default:
                                    await _pagenaviagation.PushAndResetStackPage(AppPage.TellFriend);
                                    break;
                            }
                        }
                        else
                            await _pagenaviagation.PushAndResetStackPage(AppPage.Meassage);
                        break;
                    }
                case (int)MenuEnum.Save:
                    {

                        await _pagenaviagation.PopPopupAsync();
                        // App.displayAds acts as a one-time switch. On the first Save it is false,
                        // so the user gets the rating prompt, and every later Save calls
                        // MakeAction.
                        if (App.displayAds)
                        {
                            MakeAction();
                        }
                        else
                        {
                            // The flag is set before the alert is awaited, so a second Save chosen
                            // while the alert is still open already takes the MakeAction branch.
                            App.displayAds = true;
                            // DisplayAlert returns true when the OkReport button is tapped and
                            // false for Cancel. SetResult receives that choice.
                            bool ok = await DisplayAlert(AppResources.Rate, AppResources.RateApp, AppResources.OkReport, AppResources.Cancel);
                            SetResult(ok);
                        }
                        break;
                    }
                case (int)MenuEnum.Word:
                    {
                        await _pagenaviagation.PopPopupAsync();

                        // Word uses the same CanBuy, IsPaid and export gate as Share, but it reads
                        // the prepared file from outFile instead of downloading it.
                        if (App.CanBuy == true)
                            await _pagenaviagation.PushAndResetStackPage(AppPage.ShareResume);
                        else
                        {
                            if (!App.project.IsPaid)
                                await _pagenaviagation.PushAndResetStackPage(AppPage.Purchase);
                            else
                            {
                                // This try has no catch, so an exception from File.ReadAllBytes or
                                // the share call leaves the method after the finally has dismissed
                                // the dialog.
                                try
                                {

                                    // The .docx extension together with the fdoc argument sets the
                                    // file name and the content type given to the share sheet.
                                    string path = GetLocalFilePath($"{Guid.NewGuid().ToString()}.docx");
                                    DependencyService.Get<IUserDialogHelper>().AlertLoading("Please wait");

                                    // Save to the File system
                                    await App.project.SavePdfFile(path, File.ReadAllBytes(outFile), fdoc);

                                    if (!string.IsNullOrEmpty(App.project.Path))
                                    {
                                        var sharingIems = new ShareFileRequest(App.project.Title ?? App.project.Name, new ShareFile(path, fdoc));
                                        await Share.RequestAsync(sharingIems);
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                    }
                                    else
                                    {
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                        await _pagenaviagation.PushAndResetStack(new ChoicePdfPage(this._pagenaviagation));
                                    }
                                }
                                finally
                                {
                                    DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                }
                            }
                        }
                        break;
                    }
                case (int)MenuEnum.HTML:
                    {
                        await _pagenaviagation.PopPopupAsync();
                        if (App.CanBuy == true)
                            await _pagenaviagation.PushAndResetStackPage(AppPage.ShareResume);
                        else
                        {
                            if (!App.project.IsPaid)
                                await _pagenaviagation.PushAndResetStackPage(AppPage.Purchase);
                            else
                            {
                                try
                                {
                                    // The HTML export follows the Word steps, using the .htm
                                    // extension and fhtml in place of .docx and fdoc.
                                    string path = GetLocalFilePath($"{Guid.NewGuid().ToString()}.htm");

                                    DependencyService.Get<IUserDialogHelper>().AlertLoading("Please wait");

                                    // Save to the File system
                                    await App.project.SavePdfFile(path, File.ReadAllBytes(outFile), fhtml);

                                    if (!string.IsNullOrEmpty(App.project.Path))
                                    {
                                        var sharingIems = new ShareFileRequest(App.project.Title ?? App.project.Name, new ShareFile(path, fhtml));
                                        await Share.RequestAsync(sharingIems);
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                    }
                                    else
                                    {
                                        DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                        await _pagenaviagation.PushAndResetStack(new ChoicePdfPage(this._pagenaviagation));
                                    }
                                }
                                finally
                                {
                                    DependencyService.Get<IUserDialogHelper>().DismissLoading();
                                }
                            }
                        }
                        break;
                    }
                // Preview only closes the popup and leaves the current page as it is.
                case (int)MenuEnum.Preview:
                    {
                        await _pagenaviagation.PopPopupAsync();
                        break;
                    }
            }
        }
    }
}
