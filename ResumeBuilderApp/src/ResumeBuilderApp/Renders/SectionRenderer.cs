/*
 * Declares the id, name, kind and document rendering that each renderer supplies, and loads the
 * Aspose license once, in the static constructor.
 */
using Aspose.Words;
using ResumeBuilderApp.Models;
using System;
using System.IO;
using Aspose.Words.Saving;

namespace ResumeBuilderApp.Renders
{
    internal abstract partial class SectionRenderer : ITemplateRenderer
    {
        public abstract string Id { get; }
        public abstract string Name { get; }
        public abstract RenderKind Type { get; }

        protected internal abstract Document RenderToDocument(Resume resume, Letter letter);

        #region [License details]
        private static string Key = "<License>ASPOSE_LICENSE_PLACEHOLDER</License>";
        /// <summary>
        /// The static constructor runs before the type is first used. The key text is written to a
        /// memory stream, which is rewound so that SetLicense reads it from the start; after that
        /// the font folder is configured.
        /// </summary>
        static SectionRenderer()
        {
            var lic = new License();
            using (MemoryStream stream = new MemoryStream())
            {
                using (StreamWriter writer = new StreamWriter(stream))
                {
                    writer.Write(Key);
                    writer.Flush();
                    stream.Position = 0;
                    lic.SetLicense(stream);
                }
            }
            ConfigureFontFolder();
        }
        #endregion

    }
}
