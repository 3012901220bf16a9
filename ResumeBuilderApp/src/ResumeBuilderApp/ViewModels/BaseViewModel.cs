/*
 * Base for view models whose bound views refresh when properties change: property setters pass
 * through SetProperty, which stores a new value and raises PropertyChanged only when it differs.
 * The service accessors look up DependencyService on every read rather than holding a field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ResumeBuilderApp.Services;
using Xamarin.Forms;

namespace ResumeBuilderApp.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        internal AccountService AccountService => DependencyService.Get<AccountService>();

        internal ResumeService2 ResumeService2 => DependencyService.Get<ResumeService2>();

        bool isBusy;
        public bool IsBusy
        {
            get => isBusy;
            set => SetProperty(ref isBusy, value);
        }

        string pageTitle = string.Empty;
        public string PageTitle
        {
            get => pageTitle;
            set => SetProperty(ref pageTitle, value);
        }

        /// <summary>
        /// Returns false and raises nothing when the value equals the current one under the default
        /// comparer, so setting IsBusy to true twice notifies once; CallerMemberName fills in the
        /// calling property's name.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
