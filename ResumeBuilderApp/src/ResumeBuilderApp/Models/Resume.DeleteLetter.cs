/*
 * Removes the first letter with the given Uuid and returns this résumé. The break stops the
 * foreach before it would move on over the changed list.
 */
using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Models
{
    public partial class Resume
    { 

        public Resume DeleteLetter(Guid letterId)
        {
            foreach(Letter letter in Letters)
            {
                if (letter.Uuid == letterId)
                {
                    Letters.Remove(letter);
                    break;
                }
            }
            return this;
        }
    }
}
