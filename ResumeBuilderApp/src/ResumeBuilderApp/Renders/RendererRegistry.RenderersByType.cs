/*
 * Returns the shared Renderers dictionary, calling LoadRenderers under SyncRoot on any read that
 * finds it empty.
 */
using System;
using System.Collections.Generic;

namespace ResumeBuilderApp.Renders {
    internal partial class RendererRegistry
    {
        public static IDictionary<Type, RenderKind> RenderersByType
        {
            get
            {
                if (Renderers.Count == 0)
                {
                    lock (SyncRoot)
                    {
                        // Checked again inside the lock so a waiting caller skips LoadRenderers if
                        // another thread filled Renderers first.
                        if (Renderers.Count == 0)
                            LoadRenderers();
                    }
                }
                return Renderers;
            }
        }
    }
}
