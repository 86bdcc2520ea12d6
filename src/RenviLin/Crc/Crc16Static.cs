namespace RenviLin.Crc
{
    // ReSharper disable InconsistentNaming
    static class Crc16Static
    {
        /// <summary>
        /// Calculate the CRC16 but does not write it into the buffer.
        /// The CRC is returned in the crcl crch variables.
        /// </summary>
        /// <param name="bBuffer">The buffer containing the data.</param>
        /// <param name="iLen">Length of the data in the buffer.</param>
        /// <param name="iStart">Start of the data within teh buffer.</param>
        /// <param name="crcl">Aurora CRCL.</param>
        /// <param name="crch">Aurora CRCH.</param>
        /// <returns>true if CRC "self test" is passed.</returns>
        public static bool CalcCrc16(byte[] bBuffer, int iLen, int iStart, out byte crcl, out byte crch)
        {
            // The running CRC starts at 0xFFFF, held as two bytes.
            int i;
            byte CRChi = 0xff;
            byte CRClo = 0xff;
            for (i = 0; i < iLen; i++)
            {
                Crc16(bBuffer[i + iStart], ref CRClo, ref CRChi);

            }
            // The CRC returned is the bitwise complement of the running value.
            crcl = (byte)~CRClo;
            crch = (byte)~CRChi;
            // ReSharper restore InconsistentNaming
            if (CRChi == 0xf0 && CRClo == 0xb8)
                return true;

            return false;
        }
        /// <summary>
        /// Calculate the CRC16 but does not write it into the buffer.
        /// The CRC is returned in the crcl crch variables.
        /// Data starts at buffer[0].
        /// </summary>
        /// <param name="bBuffer">The buffer containing the data.</param>
        /// <param name="iLen">Length of the data in the buffer.</param>
        /// <param name="crcl">Aurora CRCL.</param>
        /// <param name="crch">Aurora CRCH.</param>
        /// <returns>true if CRC "self test" is passed.</returns>
        public static bool CalcCrc16(byte[] bBuffer, int iLen, out byte crcl, out byte crch)
        {
            return CalcCrc16(bBuffer, iLen, 0, out crcl, out crch);
        }
        /// <summary>
        /// Run the CRC16 over the data without returning the CRC.
        /// </summary>
        /// <param name="bBuffer">The buffer containing the data.</param>
        /// <param name="iLen">Length of the data in the buffer.</param>
        /// <param name="iStart">Start of the data within teh buffer.</param>
        /// <returns>true if CRC "self test" is passed.</returns>
        public static bool CalcCrc16(byte[] bBuffer, int iLen, int iStart)
        {
            byte crcl, crch;
            return CalcCrc16(bBuffer, iLen, iStart, out crcl, out crch);
        }
        /// <summary>
        /// Run the CRC16 over the data without returning the CRC.
        /// Data starts at buffer[0].
        /// </summary>
        /// <param name="bBuffer">The buffer containing the data.</param>
        /// <param name="iLen">Length of the data in the buffer.</param>
        /// <returns>true if CRC "self test" is passed.</returns>
        public static bool CalcCrc16(byte[] bBuffer, int iLen)
        {
            byte crcl, crch;
            return CalcCrc16(bBuffer, iLen, 0, out crcl, out crch);
        }
        /// <summary>
        /// Folds one byte into the 16-bit CRC using shifts instead of a lookup table; the low byte
        /// is the one mixed with input first.
        /// </summary>
        private static void Crc16(byte bCrcNew, ref byte bCrcLo, ref byte bCrcHi)
        {
            bCrcNew = (byte)(bCrcNew ^ bCrcLo);
            // ReSharper disable InconsistentNaming
            byte QuickTmp1 = (byte)(bCrcNew << 4);
            bCrcNew = (byte)(QuickTmp1 ^ bCrcNew);
            byte QuickTmp2 = (byte)(bCrcNew >> 5);
            bCrcLo = bCrcHi;
            bCrcHi = (byte)(bCrcNew ^ QuickTmp2);
            QuickTmp1 = (byte)(bCrcNew << 3);
            bCrcLo = (byte)(bCrcLo ^ QuickTmp1);
            QuickTmp2 = (byte)(bCrcNew >> 4);
            bCrcLo = (byte)(bCrcLo ^ QuickTmp2);
            // ReSharper restore InconsistentNaming
        }


    }
}
