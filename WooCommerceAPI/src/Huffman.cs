/// <summary>
/// HuffmanNode branches on one input bit per level down to a leaf Value; HuffmanTreePair holds a
/// literal tree and a distance tree; HuffmanEntry holds a code and its length.
/// </summary>
internal struct HuffmanEntry
{
    public int Code;
    public int Length;
}

internal sealed class HuffmanNode
{
    internal bool IsLeaf;
    internal ushort Value;
    internal HuffmanNode Left;
    internal HuffmanNode Right;
}

internal sealed class HuffmanTreePair
{
    internal HuffmanNode LiteralTree;
    internal HuffmanNode DistanceTree;
}
