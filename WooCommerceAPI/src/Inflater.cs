/*
 * Decompresses a bit-packed sequence of blocks, each either stored raw or Huffman-coded with
 * back-references into recent output. Decompress pulls chunks from an InflateReader into the
 * output stream. InflateReader.Read alternates ReadBlockHeader and ReadBlockData, and blockType is
 * -1 between blocks. A BitReader supplies bits least significant first, and a SlidingWindow keeps
 * the produced bytes so that length/distance pairs can copy from them. A copy cut short by the
 * caller's count is kept in pendingLength and distance and resumed on the next Read.
 */
using System;
using System.IO;

internal sealed class Inflater
{
    /// <summary>
    /// Read returns 0 only after the last block is done, so every chunk except the final one is
    /// full.
    /// </summary>
    public static void Decompress(Stream input, Stream output)
    {
        byte[] buffer = new byte[4096];
        InflateReader reader = new InflateReader(input);
        int read;
        while ((read = reader.Read(buffer, 0, buffer.Length)) > 0)
        {
            output.Write(buffer, 0, read);
        }
    }

    public sealed class InflateReader
    {
        private BitReader bits;
        private HuffmanTreePair trees;
        /// <summary>
        /// Set from the header of the current block; once it is true, the next request for a header
        /// ends the stream.
        /// </summary>
        private bool lastBlock;
        private int storedRemaining;
        private long blockStartBit;
        private long blockEndBit;
        private bool finished;
        /// <summary>
        /// Bytes of the last back-reference that did not fit in the caller's buffer; ReadBlockData
        /// writes these first.
        /// </summary>
        private int pendingLength;
        /// <summary>
        /// Set when symbol 256 ends a coded block; stored blocks set it at once, so only
        /// storedRemaining governs them.
        /// </summary>
        private bool endOfBlock;
        private SlidingWindow window = new SlidingWindow(32769);
        /// <summary>
        /// -1 means no block is open, so Read must parse a header next.
        /// </summary>
        private int blockType = -1;
        private int distance = -1;

        public InflateReader(Stream input)
        {
            bits = new BitReader(input);
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            if (count == 0 || finished)
                return 0;

            int total = 0;
            while (total < count)
            {
                // ReadBlockHeader returns false only when the previous block carried the
                // last-block bit.
                while (blockType < 0 && !finished)
                {
                    finished = !ReadBlockHeader();
                }
                if (finished)
                    break;

                int read = ReadBlockData(buffer, offset + total, count - total);
                // A block returns 0 only when it has nothing left, and then blockType -1 sends the
                // loop back for the next header. For example, with count 10 and a block that ends
                // after 4 bytes, total becomes 4, the next call returns 0, and the next block
                // supplies the other 6.
                if (read > 0)
                    total += read;
                else
                    blockType = -1;
            }
            return total;
        }

        private bool ReadBlockHeader()
        {
            if (lastBlock)
                return false;

            blockStartBit = bits.bitPosition;
            // The header is one last-block bit followed by a 3-bit type.
            lastBlock = bits.ReadBits(1) > 0;
            blockType = bits.ReadBits(3);

            // Stored block: the rest of the current byte is dropped, then a 16-bit field XORed
            // with 0xDF2B gives the byte count.
            if (blockType == 0)
            {
                trees = null;
                bits.AlignToByte();
                storedRemaining = bits.ReadBits(16) ^ 0xDF2B;
                endOfBlock = true;
            }
            else if (blockType == 2)
            {
                // Type 2 reuses the shared tree pair in sz.hjx and reads no tables.
                trees = sz.hjx;
                storedRemaining = 0;
                endOfBlock = false;
            }
            else if (blockType == 1)
            {
                HuffmanEntry[] literalCodes;
                HuffmanEntry[] distanceCodes;
                // Type 1 reads its own code lengths and gets a tree pair for them from sz.hkh.
                ReadDynamicTables(bits, out literalCodes, out distanceCodes);
                trees = sz.hkh(literalCodes, distanceCodes);
                storedRemaining = 0;
                endOfBlock = false;
            }

            blockEndBit = bits.bitPosition;
            return true;
        }

        private int ReadBlockData(byte[] buffer, int offset, int count)
        {
            int start = offset;

            if (blockType == 0)
            {
                // Stored bytes skip Huffman decoding but still enter the window, because later
                // copies may refer back to them.
                if (storedRemaining > 0)
                {
                    int length = Math.Min(count, storedRemaining);
                    bits.ReadBytes(buffer, offset, length);
                    window.Write(buffer, offset, length);
                    offset += length;
                    storedRemaining -= length;
                }
            }
            else if (!endOfBlock)
            {
                // A back-reference cut off by a full buffer on the previous call is finished
                // before any new symbol is decoded.
                if (pendingLength > 0)
                    CopyPending(buffer, ref offset, ref count);

                while (count > 0)
                {
                    // A symbol below 256 is a literal byte, 256 ends the block, and 257 to 285
                    // start a length that is followed by a distance code.
                    int symbol = DecodeSymbol(bits, trees.LiteralTree);
                    endOfBlock = symbol == 256;
                    if (endOfBlock)
                        break;

                    if (symbol < 256)
                    {
                        buffer[offset++] = (byte)symbol;
                        count--;
                        window.WriteByte((byte)symbol);
                    }
                    else if (symbol <= 285)
                    {
                        pendingLength = ReadLength(bits, symbol);
                        distance = ReadDistance(bits, trees.DistanceTree);
                        CopyPending(buffer, ref offset, ref count);
                    }
                }
            }

            blockEndBit = bits.bitPosition;
            return offset - start;
        }

        /// <summary>
        /// Copies bytes starting distance back in the window. When distance is shorter than the
        /// length, the source overlaps the output, so the distance-byte chunk is repeated: distance
        /// 2 and length 5 after "ab" write ab, ab, then a. Every written byte also goes into the
        /// window, so a copy cut off by count resumes correctly from the same distance.
        /// </summary>
        private void CopyPending(byte[] buffer, ref int offset, ref int count)
        {
            int length = Math.Min(pendingLength, count);
            byte[] chunk = window.CopyFromHistory(distance, Math.Min(length, distance));
            count -= length;
            pendingLength -= length;

            while (length > chunk.Length)
            {
                Array.Copy(chunk, 0, buffer, offset, chunk.Length);
                offset += chunk.Length;
                length -= chunk.Length;
                window.Write(chunk, 0, chunk.Length);
            }

            Array.Copy(chunk, 0, buffer, offset, length);
            offset += length;
            window.Write(chunk, 0, length);
        }

        /// <summary>
        /// Returns true if count bytes were discarded and false if the stream ended first; a count
        /// of 0 or less returns true without reading.
        /// </summary>
        public bool Skip(int count)
        {
            byte[] buffer = new byte[1024];
            int read;
            while (count > 0 && (read = Read(buffer, 0, Math.Min(1024, count))) > 0)
            {
                count -= read;
            }
            return count <= 0;
        }

        public void Drain()
        {
            byte[] buffer = new byte[1024];
            while (Read(buffer, 0, 1024) > 0)
            {
            }
        }

        /// <summary>
        /// Takes Right on a 1 bit and Left on a 0 bit until it reaches a leaf, whose Value is the
        /// symbol.
        /// </summary>
        private static int DecodeSymbol(BitReader reader, HuffmanNode node)
        {
            while (node != null && !node.IsLeaf)
            {
                node = reader.ReadBits(1) > 0 ? node.Right : node.Left;
            }
            return node.Value;
        }

        /// <summary>
        /// Adds extraBits newly read bits to baseLength; sz.hkk sets both for the symbol.
        /// </summary>
        private static int ReadLength(BitReader reader, int symbol)
        {
            int baseLength;
            int extraBits;
            sz.hkk(symbol, out baseLength, out extraBits);
            if (extraBits > 0)
                return baseLength + reader.ReadBits(extraBits);
            return baseLength;
        }

        private static int ReadDistance(BitReader reader, HuffmanNode tree)
        {
            int symbol = DecodeSymbol(reader, tree);
            // The distance symbol indexes sz.hkb for a base and sz.hkc for the number of extra
            // bits added to it.
            int baseDistance = sz.hkb[symbol];
            int extraBits = sz.hkc[symbol];
            if (extraBits > 0)
                return baseDistance + reader.ReadBits(extraBits);
            return baseDistance;
        }

        private void ReadDynamicTables(BitReader reader, out HuffmanEntry[] literalCodes, out HuffmanEntry[] distanceCodes)
        {
            // Ranges: 257 to 288 literal codes, 1 to 32 distance codes, and 4 to 19 code-length
            // lengths of 3 bits each.
            int literalCount = reader.ReadBits(5) + 257;
            int distanceCount = reader.ReadBits(5) + 1;
            int codeLengthCount = reader.ReadBits(4) + 4;

            // Code-length lengths arrive in the order given by sz.hjy; positions that are not sent
            // stay 0.
            int[] order = sz.hjy;
            int[] codeLengthLengths = new int[19];
            for (int i = 0; i < codeLengthCount; i++)
            {
                codeLengthLengths[order[i]] = reader.ReadBits(3);
            }

            HuffmanNode codeLengthTree = sz.hki(sz.hkf(codeLengthLengths));
            // Literal and distance lengths are read as one run, so a repeat code can cross from
            // one table into the other.
            int[] lengths = ReadCodeLengths(reader, codeLengthTree, literalCount + distanceCount);

            literalCodes = new HuffmanEntry[literalCount];
            for (int i = 0; i < literalCount; i++)
            {
                literalCodes[i].Length = lengths[i];
            }
            sz.hkg(literalCodes);

            distanceCodes = new HuffmanEntry[distanceCount];
            for (int i = 0; i < distanceCount; i++)
            {
                distanceCodes[i].Length = lengths[i + literalCount];
            }
            sz.hkg(distanceCodes);
        }

        /// <summary>
        /// Symbols 0 to 15 are lengths. 16 repeats the previous length 3 to 6 times, 17 gives 3 to
        /// 10 zeros, and 18 gives 11 to 138 zeros. Zeros only advance index, because the array
        /// starts zeroed.
        /// </summary>
        private static int[] ReadCodeLengths(BitReader reader, HuffmanNode tree, int count)
        {
            int[] lengths = new int[count];
            int index = 0;
            while (index < count)
            {
                int symbol = DecodeSymbol(reader, tree);
                if (symbol < 16)
                {
                    lengths[index] = symbol;
                }
                else if (symbol == 16)
                {
                    // Example: a previous length of 8 and extra bits 01 give repeat 4, so four 8s
                    // are written and index advances by 4 in total. At index 0 there is no
                    // previous entry, and the read throws.
                    int repeat = reader.ReadBits(2) + 3;
                    for (int i = 0; i < repeat; i++)
                    {
                        lengths[index + i] = lengths[index - 1];
                    }
                    index += repeat - 1;
                }
                else if (symbol == 17)
                {
                    int zeros = reader.ReadBits(3) + 3;
                    index += zeros - 1;
                }
                else if (symbol == 18)
                {
                    int zeros = reader.ReadBits(7) + 11;
                    index += zeros - 1;
                }
                index++;
            }
            return lengths;
        }
    }

    /// <summary>
    /// consumed counts the bits used from buffer, available counts the bits loaded into it, and
    /// bitPosition counts every bit handed out or skipped.
    /// </summary>
    private sealed class BitReader
    {
        private uint buffer;
        private int consumed;
        private int available;
        private Stream stream;
        internal long bitPosition;

        internal BitReader(Stream stream)
        {
            this.stream = stream;
        }

        internal int ReadBits(int count)
        {
            bitPosition += count;

            int missing = count - (available - consumed);
            while (missing > 0)
            {
                // Each new byte sits above the bits already loaded. At end of stream ReadByte
                // returns -1, and the checked cast throws OverflowException.
                buffer |= checked((uint)stream.ReadByte()) << available;
                available += 8;
                missing -= 8;
            }

            // Example: with buffer 0xB4 (10110100), ReadBits(3) returns 100, which is 4, and the
            // next ReadBits(1) returns bit 3, which is 0.
            int value = (int)(buffer >> consumed) & ((1 << count) - 1);
            consumed += count;

            if (available == consumed)
            {
                available = consumed = 0;
                buffer = 0u;
                return value;
            }

            // Shifting out the used bits keeps consumed below 8 between calls, which leaves room
            // in the 32-bit buffer for a 16-bit read.
            if (consumed >= 8)
            {
                buffer >>= consumed;
                available -= consumed;
                consumed = 0;
            }
            return value;
        }

        /// <summary>
        /// After any ReadBits, fewer than 8 loaded bits remain unused, so this drops only the rest
        /// of the current byte and adds those bits to bitPosition.
        /// </summary>
        internal void AlignToByte()
        {
            if (available != consumed)
            {
                bitPosition += available - consumed;
            }
            available = consumed = 0;
            buffer = 0u;
        }

        /// <summary>
        /// Reads straight from the stream and bypasses the bit buffer. In the stored path the
        /// buffer is empty here, because the 16-bit read after AlignToByte used exactly two whole
        /// bytes.
        /// </summary>
        internal void ReadBytes(byte[] target, int offset, int count)
        {
            int read = stream.Read(target, offset, count);
            bitPosition += read << 3;
        }
    }

    /// <summary>
    /// Circular history of output: position is the next write index and wraps to 0 at size.
    /// </summary>
    private sealed class SlidingWindow
    {
        private byte[] data;
        private int position;
        internal int size;
        internal long totalWritten;

        internal SlidingWindow(int size)
        {
            this.size = size;
            data = new byte[size];
        }

        internal void WriteByte(byte value)
        {
            data[position++] = value;
            if (position >= size)
            {
                position = 0;
            }
            totalWritten++;
        }

        internal void Write(byte[] source, int offset, int count)
        {
            totalWritten += count;

            // A write at least as long as the window keeps only its last size bytes, placed from
            // index 0.
            if (count >= size)
            {
                Array.Copy(source, offset + count - size, data, 0, size);
                position = 0;
                return;
            }

            // A write that runs past the end is split: the first part fills up to the end, and the
            // rest starts again at 0.
            if (position + count > size)
            {
                int firstPart = size - position;
                int secondPart = position + count - size;
                Array.Copy(source, offset, data, position, firstPart);
                Array.Copy(source, offset + firstPart, data, 0, secondPart);
                position = secondPart;
                return;
            }

            Array.Copy(source, offset, data, position, count);
            position += count;
            if (position == size)
            {
                position = 0;
            }
        }

        /// <summary>
        /// Returns length bytes starting distance before position, and expects length to be no
        /// greater than distance. Example: with size 10, position 3, distance 5 and length 4, tail
        /// is 2, so it copies data[8..9] and then data[0..1].
        /// </summary>
        internal byte[] CopyFromHistory(int distance, int length)
        {
            byte[] result = new byte[length];
            if (position < distance)
            {
                int tail = distance - position;
                if (tail < length)
                {
                    Array.Copy(data, size - tail, result, 0, tail);
                    Array.Copy(data, 0, result, tail, length - tail);
                }
                else
                {
                    Array.Copy(data, size - tail, result, 0, length);
                }
            }
            else
            {
                Array.Copy(data, position - distance, result, 0, length);
            }
            return result;
        }
    }
}
