/*
 * Creates one renderer per registered type and returns them sorted by Name, then by Type.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ResumeBuilderApp.Renders
{
    internal partial class RendererRegistry
    {
        public static IList<ITemplateRenderer> CreateSortedInstances()
        {
            IList<ITemplateRenderer> list = new List<ITemplateRenderer>();
            // Creating in FullName order makes the result repeatable, because the stable sort
            // below keeps that order for exact ties.
            foreach (Type type in RenderersByType.Keys.OrderBy((Type t) => t.FullName))
            {
                // Each type needs a constructor that takes no arguments.
                list.Add(Activator.CreateInstance(type) as ITemplateRenderer);
            }
            return list.OrderBy((ITemplateRenderer t) => t.Name).ThenBy((ITemplateRenderer t) => t.Type).ToList<ITemplateRenderer>();
        }
    }
}
