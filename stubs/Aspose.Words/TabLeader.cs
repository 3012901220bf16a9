// Stand-in for Aspose.Words (paid document renderer, not served): tab leader.
namespace Aspose.Words
{
    public enum TabLeader
    {
        None
    }
}
