/*
 * Reorders a list of Guids in place by removing an item and inserting it again, up or down by a
 * step, at a given index, or at either end. Items are found by their first occurrence. A Guid that
 * is absent leaves the list unchanged. Target positions are clamped to the list bounds.
 */
using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Utilities
{
    internal class GuidListOrdering
    {
        public static void MoveUp(Guid guid, IList<Guid> templateUtils, int valor = 1)
        {
            int num = templateUtils.IndexOf(guid);
            if (num <= 0)
            {
                return;
            }
            if (valor > 0)
            {
                // For example, index 1 with step 3 gives -2, which is clamped to 0, the front.
                int num3 = num - valor;
                if (num3 < 0)
                {
                    num3 = 0;
                }
                templateUtils.RemoveAt(num);
                templateUtils.Insert(num3, guid);
            }
        }

        /// <summary>A negative step moves the item up, a positive one down.</summary>
        public static void Move(Guid guid, IList<Guid> list, int step)
        {
            // A step of 0 reaches MoveDown, which ignores non-positive steps.
            if (step < 0)
                MoveUp(guid, list, -step);
            else
                MoveDown(guid, list, step);
        }

        public static void MoveToIndex(Guid guid, IList<Guid> list, int index)
        {
            if (!list.Remove(guid))
                return;
            // The index is clamped against the count after removal, so in a four-item list an
            // index of 9 becomes 3, the last slot.
            list.Insert(Math.Max(0, Math.Min(index, list.Count)), guid);
        }

        public static void MoveToFront(Guid guid, IList<Guid> templateUtils)
        {
            int num = templateUtils.IndexOf(guid);
            if (num <= 0)
            {
                return;
            }
            templateUtils.RemoveAt(num);
            templateUtils.Insert(0, guid);
        }

        public static void MoveDown(Guid guid, IList<Guid> hijos, int valor = 1)
        {
            int adress_origin = hijos.IndexOf(guid);
            if (adress_origin < 0 || adress_origin >= hijos.Count - 1)
            {
                return;
            }
            if (valor > 0)
            {
                int num2 = adress_origin + valor;
                // The clamp uses the count before removal, which equals the count after RemoveAt,
                // so the insert appends.
                if (num2 > hijos.Count - 1)
                {
                    num2 = hijos.Count - 1;
                }
                hijos.RemoveAt(adress_origin);
                hijos.Insert(num2, guid);
            }
        }

        public static void MoveToEnd(Guid guid, IList<Guid> hijos)
        {
            int index = hijos.IndexOf(guid);
            if (index < 0 || index >= hijos.Count - 1)
            {
                return;
            }
            hijos.RemoveAt(index);
            hijos.Add(guid);
        }
    }
}
