/*
 * Gives a content view zoom and pan. The constructor attaches a pinch, a pan and a double-tap
 * recognizer. The handlers share the saved scale and translation fields, so each gesture starts
 * from where the last one ended.
 */
using System;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Utilities
{
    internal partial class AnimatedContentView : ContentView
    {
        private double startTranslationX, startTranslationY;
        private double lastPinchScale;
        /// <summary>
        /// The pan handler calls these at the end of a long horizontal swipe while the view is
        /// unzoomed; they must be assigned before such a swipe, because they are called without a
        /// null check.
        /// </summary>
        public Func<bool> ShouldStartPan;
        public Func<bool> ShouldStartPinch;
        private double savedScaleX = 1;
        private double savedScaleY = 1;

        public AnimatedContentView()
        { 
            PinchGestureRecognizer pinchGesture = new PinchGestureRecognizer();
            PanGestureRecognizer panGesture = new PanGestureRecognizer();
            TapGestureRecognizer tapGesture = new TapGestureRecognizer();

            tapGesture.Tapped += AnimateContent;

            // Requiring two taps means a single tap does not toggle the zoom.
            tapGesture.NumberOfTapsRequired = 2;

            pinchGesture.PinchUpdated += OnPinchUpdated;
            panGesture.PanUpdated += HandlePanUpdated;

            this.GestureRecognizers.Add(pinchGesture);
            this.GestureRecognizers.Add(panGesture);

            GestureRecognizers.Add(tapGesture);
        }

        private void OnPinchUpdated(object sender, PinchGestureUpdatedEventArgs e)
        {
            switch (e.Status)
            {
                case GestureStatus.Started:
                    Content.AnchorX = 0;
                    Content.AnchorY = 0;
                    break;
                case GestureStatus.Running:
                    // Multiplies by each update's scale and never goes below 1; e.g. updates of
                    // 1.5 then 1.2 give 1.8.
                    Content.Scale = Math.Max(1, Content.Scale * e.Scale);
                    break;
                case GestureStatus.Completed:
                    // Saved so that the next pan and double tap start from the pinched state.
                    savedScaleX = Content.Scale;
                    savedScaleY = Content.Scale;
                    startTranslationX = Content.TranslationX;
                    startTranslationY = Content.TranslationY;
                    break;
            }
        }
    }
}
