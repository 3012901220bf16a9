/*
 * Supplies the section renderer's parameterless constructor.
 */
namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        #region Constructors
        /// <summary>
        /// Protected, so only derived renderers can call it.
        /// </summary>
        protected SectionRenderer() : base() { }
        #endregion Constructors
    }
}
