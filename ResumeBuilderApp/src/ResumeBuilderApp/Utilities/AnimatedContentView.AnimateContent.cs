/*
 * Toggles the double-tap zoom of the view between normal size and twice the size, keeping the
 * saved scale and translation fields in step with the animation.
 */
using System;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    internal partial class AnimatedContentView : ContentView
    {
        private void AnimateContent(object sender, EventArgs e)
        {
            // Half the page height not filled by the content; e.g. page 800 and content 600 give
            // 100, so zooming lifts the content by 100. A negative value is clamped to 0.
            double moveY = (Application.Current.MainPage.Height - Content.Height) / 2;
            moveY = moveY > 0 ? moveY : 0;

            if (Content.Scale > 1)
            {
                Content.ScaleTo(1, 250);
                savedScaleY = 1;
                Content.TranslateTo(0, 0, 250);
                startTranslationX = 0;
                startTranslationY = 0;
                savedScaleX = 1;
            }
            else
            {
                // Anchoring at the top-left corner makes the zoom grow right and down.
                Content.AnchorX = 0;
                Content.AnchorY = 0;
                startTranslationX = 0;
                savedScaleX = 2;
                startTranslationY = -moveY;
                Content.TranslateTo(0, -moveY, 250);
                savedScaleY = 2;
                Content.ScaleTo(2, 250);
            }
        }
    }
}
