using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ResumeBuilderApp.Utilities
{
    class GuidListOrdering
    {
        public static void MoveUp(
            Guid updateItem,
            IList<Guid> bindingSource,
            int diff = 1)
        {
            // get position of item
            int oldpos = bindingSource.IndexOf(updateItem);
            if (oldpos <= 0 || diff <= 0) {
                return;
            }

            // calculate new position
            int newpos = oldpos - diff;
            if (newpos < 0) {
                newpos = 0;
            }

            // Update items
            bindingSource.RemoveAt(oldpos);
            bindingSource.Insert(newpos, updateItem);
        }
    
        public static void MoveToFront(Guid updateItem, IList<Guid> bindingSource)
        {
            // get position of item
            int oldpos = bindingSource.IndexOf(updateItem);

            // Move item
            if (oldpos <= 0) {
                return;
            }
            bindingSource.RemoveAt(oldpos);
            bindingSource.Insert(0, updateItem);
        }
    }
}
