using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Models
{
    public class Resume
    { 
        public Guid Uuid {set; get;}
        public List<Letter> Letters {set; get;}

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
