// Stand-in for Aspose.Words (paid document renderer, not served): the document: one section whose body holds
// paragraphs and tables. Save writes the document's text (one line per paragraph, UTF-8) whatever the
// format; nothing is laid out, so the whole document is one page.
using System.IO;
using System.Text;
using Aspose.Words.Saving;

namespace Aspose.Words
{
    public class Document : DocumentBase
    {
        public Document()
        {
            Section section = Append(new Section(this));
            section.Body.Append(new Paragraph(this));
        }

        public override NodeType NodeType => NodeType.Document;

        public Section FirstSection => Children.Count > 0 ? (Section)Children[0] : null;

        public int PageCount => 1;

        public void Save(Stream stream, SaveFormat saveFormat)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(ToPlainText());
            stream.Write(bytes, 0, bytes.Length);
        }

        public void Save(Stream stream, SaveOptions saveOptions)
        {
            Save(stream, saveOptions.SaveFormat);
        }

        public void Save(string fileName, SaveFormat saveFormat)
        {
            using (FileStream stream = File.Create(fileName))
            {
                Save(stream, saveFormat);
            }
        }

        public void Save(string fileName, SaveOptions saveOptions)
        {
            Save(fileName, saveOptions.SaveFormat);
        }

        private string ToPlainText()
        {
            var text = new StringBuilder();
            foreach (Node node in GetChildNodes(NodeType.Paragraph, true))
            {
                text.Append(node.GetText().TrimEnd('\r')).Append('\n');
            }
            return text.ToString();
        }
    }
}
