using System.Collections.Generic;
using System.IO;
using System.Text;

/// <summary>
/// Readers for the binary formats of packets and data records. Ints are little-endian Int32,
/// strings are in BinaryWriter.Write(string) form, arrays are an Int32 count then the items.
/// </summary>
public static class ReadBinaryTool
{
    /// <summary>
    /// One Spell per Idx: the first one read for an Idx.
    /// </summary>
    private static Dictionary<int, Spell> spellCache = new Dictionary<int, Spell>();

    /// <summary>
    /// Reads a whole spell record and returns the Spell kept for its Idx, keeping this one when
    /// the Idx is new.
    /// </summary>
    public static Spell GetSpellCached(BinaryReader br)
    {
        Spell spell = new Spell(br);
        Spell cached;
        if (spellCache.TryGetValue(spell.Idx, out cached))
        {
            return cached;
        }
        spellCache.Add(spell.Idx, spell);
        return spell;
    }

    public static byte[] ReadArrayByte(BinaryReader br)
    {
        int count = br.ReadInt32();
        return br.ReadBytes(count);
    }

    public static int[] ReadArrayInt(BinaryReader br)
    {
        int count = br.ReadInt32();
        int[] result = new int[count];
        for (int i = 0; i < count; i++)
        {
            result[i] = br.ReadInt32();
        }
        return result;
    }

    public static void ReadIntOut(BinaryReader br, out int a, out int b, out int c, out int d, out int e)
    {
        a = br.ReadInt32();
        b = br.ReadInt32();
        c = br.ReadInt32();
        d = br.ReadInt32();
        e = br.ReadInt32();
    }

    public static void ReadIntOut(BinaryReader br, out int a, out int b, out int c, out int d)
    {
        a = br.ReadInt32();
        b = br.ReadInt32();
        c = br.ReadInt32();
        d = br.ReadInt32();
    }

    public static void ReadUTFOut(BinaryReader br, out string a, out string b, out string c)
    {
        a = br.ReadString();
        b = br.ReadString();
        c = br.ReadString();
    }

    /// <summary>
    /// A byte array (as ReadArrayByte) whose byte i is XORed with (byte)(key + i * step), then
    /// decoded as UTF-8.
    /// </summary>
    public static string ReadUTFEncrypt(BinaryReader br, int key, int step)
    {
        byte[] bytes = ReadArrayByte(br);
        for (int i = 0; i < bytes.Length; i++)
        {
            bytes[i] = (byte)(bytes[i] ^ (byte)(key + i * step));
        }
        return Encoding.UTF8.GetString(bytes);
    }
}
