/*
 * Handles panning of the zoomable view. While the view is unzoomed, a horizontal swipe longer than
 * 100 points asks ShouldStartPan or ShouldStartPinch and, when the answer is true, slides the
 * content in from the opposite side. During a pan, content larger than the page moves with the
 * finger, clamped so that its edges stay on the page. The end position is saved for the next
 * gesture.
 */
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    partial class AnimatedContentView : ContentView
    {
        public void HandlePanUpdated(object sender, PanUpdatedEventArgs e)
        {
            if (this.Content.Scale <= 1)
            {
                switch (e.StatusType)
                {
                    case GestureStatus.Started:
                        // Here the field holds the pan's total horizontal distance, reset at each
                        // start.
                        lastPinchScale = 0;
                        break;
                    case GestureStatus.Running:
                        lastPinchScale = e.TotalX;
                        break;
                    case GestureStatus.Completed:
                        // A swipe left beyond -100 asks ShouldStartPan, a swipe right beyond 100
                        // asks ShouldStartPinch, and anything in between does nothing.
                        if (lastPinchScale < -100)
                        {
                            if (ShouldStartPan())
                            {
                                // Jumps one content width to the right, then animates back to 0,
                                // so the content appears to enter from the right.
                                Content.TranslationX = Content.Width;
                                Content.TranslateTo(0, Content.TranslationY, 250);
                            }
                        }
                        else if (lastPinchScale > 100)
                        {
                            if (ShouldStartPinch())
                            {
                                Content.TranslationX = -Content.Width;
                                Content.TranslateTo(0, Content.TranslationY, 250);
                            }
                        }
                        break;
                }

            }

            switch (e.StatusType)
            {
                case GestureStatus.Running:
                    // Scale here is this view's own scale, not the content's.
                    var x = (e.TotalX * Scale) + startTranslationX;
                    var y = (e.TotalY * Scale) + startTranslationY;
                    var scaleX = (Content.Width * Content.Scale);
                    var scaleY = (Content.Height * Content.Scale);

                    var headerHeight = (Application.Current.MainPage.Height - Content.Height) / 2;

                    if (headerHeight <= 0)
                        headerHeight = 0;

                    if (scaleX > Application.Current.MainPage.Width || scaleY > Application.Current.MainPage.Height)
                    {

                        if (scaleX > Application.Current.MainPage.Width)
                        {
                            // E.g. page width 400 and zoomed width 800 give limitX -400, so
                            // TranslationX stays between -400 and 0.
                            double limitX = ((scaleX - Application.Current.MainPage.Width) * -1);

                            var maxl = 0;
                            var mint = limitX;

                            if (x < mint)
                                x = mint;
                            if (x > maxl)
                                x = maxl;

                            Content.TranslationX = x;


                        }

                        if (scaleY > Application.Current.MainPage.Height)
                        {
                            // The header offset shifts both bounds; e.g. page 800, zoomed height
                            // 1200 and header 100 keep y between -500 and -100.
                            double limitY = ((scaleY - Application.Current.MainPage.Height) * -1) - headerHeight;

                            var maxl = -headerHeight;
                            var mint = limitY;

                            if (y < mint)
                                y = mint;
                            if (y > maxl)
                                y = maxl;

                            Content.TranslationY = y;


                        }

                    }
                    break;
                case GestureStatus.Completed:
                    // Saved so that the next pan adds its totals onto this position.
                    startTranslationX = Content.TranslationX;
                    startTranslationY = Content.TranslationY;
                    break;
            }
        }
    }

}
