/*
 * Creates a new renderer for every registered type whose kind matches, and returns them sorted by
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    partial class RendererRegistry
    {
        public static IList<ITemplateRenderer> CreateMatchingInstances(RenderKind kind)
        {
            IList<ITemplateRenderer> renderers = new List<ITemplateRenderer>();

            foreach (var entry in RenderersByType)
            {
                if (entry.Value == kind)
                {
                    // Each matching type needs a public parameterless constructor for this call to
                    // work.
                    renderers.Add(Activator.CreateInstance(entry.Key) as ITemplateRenderer);
                }
            }

            // Sorting by name keeps the order independent of how the registry enumerates; with no
            // matches the result is an empty list.
            return renderers.OrderBy(r => r.Name).ToList();
        }
    }
}
