/*
 * Builds the intro slides as key-value text pairs from string resources, and lets the intro be
 * marked complete through the account service.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ResumeBuilderApp.ViewModels
{
    public class AppIntroViewModel : BaseViewModel
    {
        private Dictionary<string, string> _slides;
        public Dictionary<string, string> Slides
        {
            get => _slides;
            set { _slides = value; }
        }

        public AppIntroViewModel()
        {
            // The initializer calls Add, so two resources resolving to the same key would throw
            // ArgumentException here.
            Slides = new Dictionary<string, string>
            {
                { StringResources.GetString(10869), StringResources.GetString(10873) },
                { StringResources.GetString(10839), StringResources.GetString(10843) },
                { StringResources.GetString(10934), StringResources.GetString(10938) },
                { "", "" }
            };
        }

        /// <summary>
        /// Because this is async void, callers cannot await completion or catch its exceptions.
        /// </summary>
        internal async void CompleteIntro()
        {
            await AccountService.EnableAppIntroAsync();
        }
    }
}
