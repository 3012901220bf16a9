/*
 * Hands out the Configuration string lists and builds a map from each registered renderer's Id to
 * its Name.
 */
using ResumeBuilderApp.Models;
using Xamarin.Essentials;

namespace ResumeBuilderApp.Renders
{
    internal class RenderLookups
    {
        public System.Collections.Generic.IList<string> GetEntries()
        {
            return Configuration.TargetBooleanProperties;
        }

        public System.Collections.Generic.IList<string> GetHeadings()
        {
            return Configuration.TargetCharProperties;
        }

        public System.Collections.Generic.IList<string> GetLabels()
        {
            return Configuration.TargetNumericProperties;
        }

        public System.Collections.Generic.IDictionary<string, string> BuildIdNameMap()
        {
            System.Collections.Generic.IDictionary<string, string> output = new System.Collections.Generic.Dictionary<string, string>();
            // A new instance of every registered renderer type is created on each call.
            // Dictionary.Add throws ArgumentException if two renderers share an Id.
            foreach (ITemplateRenderer current in RendererRegistry.CreateSortedInstances())
            {
                output.Add(new System.Collections.Generic.KeyValuePair<string, string>(current.Id, current.Name));
            }

            return output;
        }
    }
}
