using ResumeBuilderApp.Models;
using System.IO;

namespace ResumeBuilderApp.Renders
{
    interface ITemplateRenderer
    {
        string Id { get; }
        string Name { get; }
        RenderKind Type { get; }

        string RenderToString(Resume resume, Letter letter, string template);
        void RenderToFile(Resume resume,Letter letter, string template, string fileName, string filePath);
        Stream RenderToStream(Resume resume, Letter letter, string template, string format);
        /// <summary>
        /// Implementations must assign height before returning, because the language requires out
        /// parameters to be set.
        /// </summary>
        Stream RenderToPng(Resume resume, Letter letter, int scale, string template, out int height);
    }
}
