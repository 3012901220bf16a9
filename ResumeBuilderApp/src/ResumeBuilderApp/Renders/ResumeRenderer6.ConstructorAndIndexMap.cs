/*
 * Declares a part of the ResumeRenderer6 section renderer with an empty constructor and a static
 * lookup that turns certain integer codes into distinct values 0 to 8.
 */
using System;
using Aspose.Words;
using ResumeBuilderApp.Models;

namespace ResumeBuilderApp.Renders
{
    partial class ResumeRenderer6 : SectionRenderer
    {
        /// <summary>
        /// The constructor does no setup of its own.
        /// </summary>
        public ResumeRenderer6() 
        {
           
        }
        /// <summary>
        /// Only nine inputs, between 85 and 101, map to the values 0 through 8, each used once; any
        /// other input returns -1, which callers need to check for.
        /// </summary>
        static internal Int32 MapIndexToValue(Int32 a)
        {
            Int32 f = a;
            // The switch works on the offset from 85, so input 90 gives offset 5 and returns 2.
            switch (f - 85)
            {
                case 5:
                    {
                        return 2;
                    }
                case 4:
                    {
                        return 1;
                    }
                case 2:
                    {
                        return 0;
                    }
                case 0:
                    {
                        return 3;
                    }
                case 15:
                    {
                        return 4;
                    }
                case 6:
                    {
                        return 6;
                    }
                case 13:
                    {
                        return 5;
                    }
                case 16:
                    {
                        return 8;
                    }
                case 14:
                    {
                        return 7;
                    }
                // Inputs such as 84 or 88 have no case and land here.
                default:
                    {
                        return -1;
                    }
            }
        }
    }
}
