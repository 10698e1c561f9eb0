/*
 * Compresses a byte array with a hash-chain LZ77 search and restores it with decompress, which
 * must read the exact layout that compress writes. compress hashes every three-byte position into
 * head, which holds the latest position per hash, and prev, which links each position to the
 * earlier one with the same hash. It walks that chain to find the longest earlier match within
 * 65535 bytes and emits either a literal or a match record. decompress reads the stored length,
 * then each flag byte with its up to eight records.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Nén LZ77 đơn giản. Định dạng: 4 byte độ dài gốc, sau đó từng nhóm 8 phần tử đứng sau một byte cờ;
/// bit cờ 0 = 1 byte nguyên văn, bit 1 = đoạn lặp (2 byte khoảng cách, 1 byte độ dài - 3).
/// </summary>
public static class QuickLZ
{
    /// <summary>
    /// A match of 3 is stored as 0 in its length byte, so MAX_MATCH 258 is the largest length that
    /// fits in one byte (258 − 3 = 255).
    /// </summary>
    private const int MIN_MATCH = 3;
    private const int MAX_MATCH = 258;
    /// <summary>
    /// A power of two, so Hash can mask with HASH_SIZE − 1 to get a slot from 0 to 4095.
    /// </summary>
    private const int HASH_SIZE = 4096;

    /// <summary>
    /// level lớn hơn thì dò nhiều vị trí cũ hơn cho mỗi đoạn lặp.
    /// </summary>
    public static byte[] compress(byte[] source, int level)
    {
        List<byte> lstOut = new List<byte>(source.Length / 2 + 16);
        lstOut.AddRange(BitConverter.GetBytes(source.Length));
        int[] head = new int[HASH_SIZE];
        int[] prev = new int[source.Length];
        for (int h = 0; h < HASH_SIZE; h++) head[h] = -1;
        // Sets the chain depth: level 1 or below tries 4 candidates, and level 3 tries 12.
        int iChain = Math.Max(1, level) * 4;

        int i = 0;
        while (i < source.Length)
        {
            int iFlagPos = lstOut.Count;
            lstOut.Add(0);
            byte flags = 0;
            for (int bit = 0; bit < 8 && i < source.Length; bit++)
            {
                int bestLen = 0, bestDist = 0;
                // Fewer than three remaining bytes cannot be hashed, so the tail is always written
                // as literals.
                if (i + MIN_MATCH <= source.Length)
                {
                    int h = Hash(source, i);
                    int cand = head[h];
                    // The distance check keeps bestDist within two bytes, and a chain ends at -1,
                    // the initial head value.
                    for (int n = 0; n < iChain && cand >= 0 && i - cand <= ushort.MaxValue; n++)
                    {
                        int len = 0;
                        while (len < MAX_MATCH && i + len < source.Length && source[cand + len] == source[i + len]) len++;
                        if (len > bestLen) { bestLen = len; bestDist = i - cand; }
                        cand = prev[cand];
                    }
                }
                int iStep = bestLen >= MIN_MATCH ? bestLen : 1;
                if (bestLen >= MIN_MATCH)
                {
                    flags |= (byte)(1 << bit);
                    lstOut.Add((byte)bestDist);
                    lstOut.Add((byte)(bestDist >> 8));
                    lstOut.Add((byte)(bestLen - MIN_MATCH));
                }
                else
                {
                    lstOut.Add(source[i]);
                }
                // mọi vị trí đã đi qua đều vào bảng băm
                for (int k = 0; k < iStep; k++, i++)
                {
                    if (i + MIN_MATCH <= source.Length)
                    {
                        int h = Hash(source, i);
                        prev[i] = head[h];
                        head[h] = i;
                    }
                }
            }
            // The flag byte was reserved before its records and is filled in once its group of up
            // to eight is done.
            lstOut[iFlagPos] = flags;
        }
        return lstOut.ToArray();
    }

    public static byte[] decompress(byte[] source)
    {
        int iLength = BitConverter.ToInt32(source, 0);
        byte[] dest = new byte[iLength];
        int o = 0, p = 4;
        while (o < iLength)
        {
            byte flags = source[p++];
            for (int bit = 0; bit < 8 && o < iLength; bit++)
            {
                if ((flags & (1 << bit)) != 0)
                {
                    int dist = source[p] | (source[p + 1] << 8);
                    int len = source[p + 2] + MIN_MATCH;
                    p += 3;
                    // Bytes are copied one at a time so that an overlapping match repeats recent
                    // output: with dist 1 and len 5, the last byte is written five more times.
                    for (int k = 0; k < len; k++, o++) dest[o] = dest[o - dist];
                }
                else
                {
                    dest[o++] = source[p++];
                }
            }
        }
        return dest;
    }

    private static int Hash(byte[] data, int i)
    {
        // Mixes the three bytes at i, and the callers make sure i + 2 is in range.
        return ((data[i] << 7) ^ (data[i + 1] << 4) ^ data[i + 2]) & (HASH_SIZE - 1);
    }
}
