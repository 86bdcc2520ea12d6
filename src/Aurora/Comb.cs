using System;

namespace Aurora
{
    /// <summary>
    /// One string combiner of a rack's junction box as Interprete fills it. FS2, FS1, FS0_CS1 and
    /// CS0 arrive in that order and read as one 32-bit word: its top 20 bits flag the 20 fuses
    /// (fuse 0 is bit 4 of FS0_CS1), its low 10 bits the 10 string currents (current 0 is bit 0 of
    /// CS0). A set flag is a fault, as the rack window paints it red.
    /// </summary>
    public class Comb
    {
        public bool Present;
        public byte State, FS2, FS1, FS0_CS1, CS0;
        public double[] CurrentI = new double[10];
        public double[] AnalogIn = new double[4];
        public double TInt, GlobalParVoltage, GlobalStringCurrent;

        public bool[] Fuses
        {
            get { return Flags(12, 20); }
        }

        public bool[] Currents
        {
            get { return Flags(0, 10); }
        }

        /// <summary>
        /// The State bits the rack window shows (0x02, 0x04, 0x10, 0x20, 0x40, 0x80), a fuse or a
        /// string current.
        /// </summary>
        public bool HasProblems
        {
            get { return (State & 0xF6) != 0 || Array.IndexOf(Fuses, true) >= 0 || Array.IndexOf(Currents, true) >= 0; }
        }

        private bool[] Flags(int firstBit, int count)
        {
            uint word = ((uint)FS2 << 24) | ((uint)FS1 << 16) | ((uint)FS0_CS1 << 8) | CS0;
            bool[] flags = new bool[count];
            for (int i = 0; i < count; i++)
                flags[i] = ((word >> (firstBit + i)) & 1) != 0;
            return flags;
        }
    }
}
