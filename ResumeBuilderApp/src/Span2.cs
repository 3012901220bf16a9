/// <summary>
/// Code and length of one entry of the hidden string table resource's code tables.
/// </summary>
internal struct Span2
{
    internal int a;
    internal int b;
    internal int End;
}
