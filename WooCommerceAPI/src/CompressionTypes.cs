/*
 * Declares small internal enums and a struct that pairs a ValueKind with a boxed value; the enums
 * name stream directions, block flags, code-length symbols, option bits and processing phases.
 */
using System;

internal enum ValueKind : int
{
    Empty = 0,
    Integer = 1,
    Text = 2,
    Binary = 3,
}

internal struct TaggedValue
{
    public ValueKind Kind;
    public object Value;
}

internal enum StreamDirection : int
{
    Read = 1,
    Write = 2,
}

[Flags]
internal enum BlockFlags : int
{
    /// <summary>
    /// TypeMask covers bits 0 to 2, which hold the values 0 to 7; the values 16 through 128 lie
    /// above it as separate flag bits.
    /// </summary>
    TypeMask = 7,
    Stored = 0,
    Fixed = 1,
    Dynamic = 2,
    Reserved = 3,
    Value4 = 4,
    Value5 = 5,
    Value6 = 6,
    Value16 = 16,
    Value32 = 32,
    Value64 = 64,
    Value128 = 128,
}

internal enum CodeLengthSymbol : byte
{
    Length0 = 0,
    Length1 = 1,
    Length2 = 2,
    Length3 = 3,
    Length4 = 4,
    Length5 = 5,
    Length6 = 6,
    Length7 = 7,
    Length8 = 8,
    Length9 = 9,
    Length10 = 10,
    Length11 = 11,
    Length12 = 12,
    Length13 = 13,
    Length14 = 14,
    Length15 = 15,
    Repeat16 = 16,
}

internal enum Options : int
{
    None = 0,
    Flag1 = 1,
    Flag2 = 2,
    Flag4 = 4,
}

internal enum Phase : int
{
    Idle = 0,
    Header = 1,
    Body = 2,
    Footer = 3,
    Done = 4,
}
