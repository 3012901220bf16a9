/*
 * Keeps the shared map from each renderer class to its RenderKind, filled once by scanning this
 * assembly.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace ResumeBuilderApp.Renders
{
    internal partial class RendererRegistry
    {
        private static volatile IDictionary<Type, RenderKind> Renderers = new Dictionary<Type, RenderKind>();

        private static object SyncRoot = new object();

        private static void LoadRenderers()
        {
            // Every concrete class implementing ITemplateRenderer is instantiated once to read its
            // Type, so each needs a parameterless constructor.
            var subClasses = Assembly.GetExecutingAssembly().GetTypes().Where(type => typeof(ITemplateRenderer).IsAssignableFrom(type) && type.IsClass && !type.IsAbstract);
            foreach (var sub in subClasses)
            {
                if (Activator.CreateInstance(sub) is ITemplateRenderer tmp && !Renderers.ContainsKey(sub))
                    Renderers.Add(sub, tmp.Type);
            }
        }
    }
}
