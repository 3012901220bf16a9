namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        protected static int LookupStatusCode(string a)
        {
            if (a == StringResources.GetString(2666))
                return 9;
            if (a == StringResources.GetString(2642))
                return 10;
            if (a == StringResources.GetString(2652))
                return 11;
            if (a == StringResources.GetString(2631))
                return 12;
            if (a == StringResources.GetString(2625))
                return 13;
            return 11;
        }
    }
}
