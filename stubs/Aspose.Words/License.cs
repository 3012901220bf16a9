// Stand-in for Aspose.Words (paid document renderer, not served): the licence. This stand-in needs none:
// SetLicense accepts nothing and does not throw.
using System.IO;

namespace Aspose.Words
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
        }
    }
}
