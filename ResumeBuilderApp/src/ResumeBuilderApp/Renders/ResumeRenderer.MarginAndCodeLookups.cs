/*
 * Maps a margin setting to page margins and remaps a fixed set of integer codes. GetPageMargins
 * compares the setting with three resource strings in turn and returns four equal margins in
 * points. Anything that matches none of them gets 54 points. ComputeCode is a plain lookup table
 * with a -1 fallback.
 */
using System;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    internal partial class ResumeRenderer : SectionRenderer
    {
        /// <summary>
        /// A new array is returned on every call, so a caller's changes don't reach other callers.
        /// 72 points is one inch, 54 three quarters and 36 half an inch.
        /// </summary>
        protected static int[] GetPageMargins(String marginSize)
        {
            if (marginSize == StringResources.GetString(190))
            {
                return new int[] {72, 72, 72, 72};
            }

            if (marginSize == StringResources.GetString(187))
            {
                return new int[] {54, 54, 54, 54};
            }

            if (marginSize == StringResources.GetString(162))
            {
                return new int[] {36, 36, 36, 36};
            }

            // A value that matches none of the three resource strings falls through to 54-point
            // margins.
            return new int[] {54, 54, 54, 54};
        }

        /// <summary>
        /// Thirteen codes have a mapped value and every other input gives -1. For example, 19 gives
        /// 20, 20 gives 14 and 21 gives -1.
        /// </summary>
        internal static int ComputeCode(int code)
        {
            switch (code)
            {
                case 3:
                {
                    return 2;
                }

                case 7:
                {
                    return 4;
                }

                case 14:
                {
                    return 13;
                }

                case 15:
                {
                    return 11;
                }

                case 16:
                {
                    return 15;
                }

                case 17:
                {
                    return 3;
                }

                case 18:
                {
                    return 17;
                }

                case 19:
                {
                    return 20;
                }

                case 20:
                {
                    return 14;
                }

                case 22:
                {
                    return 16;
                }

                case 23:
                {
                    return 8;
                }

                case 24:
                {
                    return 18;
                }

                case 25:
                {
                    return 9;
                }

                default:
                {
                    return -1;
                }
            }
        }
    }
}
