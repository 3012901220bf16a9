/*
 * Finds a renderer by id by creating an instance of each registered type until one matches,
 * otherwise returning null.
 */
namespace ResumeBuilderApp.Renders
{
	using System;
	using System.Collections.Generic;

	internal partial class RendererRegistry
	{
		public static ITemplateRenderer FindInstanceById(string id)
		{
			foreach (KeyValuePair<Type, RenderKind> entry in RenderersByType)
			{
				ITemplateRenderer renderer = Activator.CreateInstance(entry.Key) as ITemplateRenderer;
				// Types that do not implement the interface become null here and are skipped.
				if (renderer != null && renderer.Id == id)
				{
					return renderer;
				}
			}
			return null;
		}
	}
}
