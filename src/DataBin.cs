/*
 * Holds a fixed-size data.bin image of 100 quest slots and reads and writes each slot's quest
 * bytes, length and 16-byte label in place. Each slot starts at slot × MIB and has a 32-bit length
 * at SZOFF, quest bytes from QOFF and an ASCII label at NMOFF. Load, New and the constructor all
 * pad the image to SIZE, so every slot offset stays inside the array. Set rewrites a slot while
 * keeping its label, and QuestName follows offsets inside a quest to pull out its title text.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MHP3TaskEdit
{
    class DataBin
    {
        public byte[] D;
        public const int MIB = 24592, COUNT = 100, SIZE = 2461696;
        public const int SZOFF = 0x08, QOFF = 0x20, QMAX = 24528, NMOFF = 24576;
        /// <summary>
        /// Shorter input is zero-padded up to SIZE; longer input is kept as is, so Save writes back
        /// the same length it loaded.
        /// </summary>
        public DataBin(byte[] d) { if (d.Length < SIZE) { var x = new byte[SIZE]; Array.Copy(d, x, d.Length); d = x; } D = d; }
        public static DataBin Load(string p) { return new DataBin(File.ReadAllBytes(p)); }
        public static DataBin New() { return new DataBin(new byte[SIZE]); }
        public int Size(int s) { return BitConverter.ToInt32(D, s * MIB + SZOFF); }
        /// <summary>
        /// Returns null for an empty slot or a length above QMAX, e.g. a stored length of 0 or
        /// 30000, so callers treat both as "no quest".
        /// </summary>
        public byte[] Get(int s) { int n = Size(s); if (n <= 0 || n > QMAX) return null; var o = new byte[n]; Array.Copy(D, s * MIB + QOFF, o, 0, n); return o; }
        /// <summary>
        /// Reads up to the first zero byte, or all 16 bytes if none is zero.
        /// </summary>
        public string Name(int s) { var nb = new byte[16]; Array.Copy(D, s * MIB + NMOFF, nb, 0, 16); int z = Array.IndexOf(nb, (byte)0); return Encoding.ASCII.GetString(nb, 0, z < 0 ? 16 : z); }
        public void Set(int s, byte[] q)
        {
            if (q.Length > QMAX) throw new Exception("quest too large");
            // The label is copied out before the slot is cleared so that Array.Clear does not wipe
            // it.
            int b = s * MIB; var nb = new byte[16]; Array.Copy(D, b + NMOFF, nb, 0, 16);
            Array.Clear(D, b, MIB);
            // The length is written in host byte order, matching how Size reads it back with
            // BitConverter.
            Array.Copy(BitConverter.GetBytes(q.Length), 0, D, b + SZOFF, 4);
            Array.Copy(q, 0, D, b + QOFF, q.Length);
            bool z = true; foreach (var x in nb) if (x != 0) { z = false; break; }
            // A slot with an all-zero label gets a default one: slot 7 becomes "K007", followed by
            // zero padding.
            if (z) { var b2 = Encoding.ASCII.GetBytes("K" + s.ToString("D3")); Array.Copy(b2, nb, b2.Length); }
            Array.Copy(nb, 0, D, b + NMOFF, 16);
        }
        public void Save(string p) { File.WriteAllBytes(p, D); }
        // 簡易v005判定＋任務名
        public bool IsQuest(int s) { var q = Get(s); return q != null && q.Length >= 7 && q[0] == 0x94 && q[4] == 0x76; }
        public static string QuestName(byte[] q)
        {
            // Follows a chain of little-endian 16-bit offsets: the word at 172 gives one offset,
            // the word there gives the next, and so on. Any index outside the array throws and
            // yields "".
            try { int name = q[172] | (q[173] << 8); int desc = q[name] | (q[name + 1] << 8); int cat = q[desc] | (q[desc + 1] << 8);
                // The title ends at the first zero byte or at the offset read from desc + 4,
                // whichever comes first.
                int nm = q[desc + 4] | (q[desc + 5] << 8); int e = 0; while (cat + e < nm && q[cat + e] != 0) e++;
                return Encoding.UTF8.GetString(q, cat, e);
            } catch { return ""; }
        }
    }
}
