/*
 * Simulates a device's replies: Answer takes a request whose first byte is 1 or 2 and whose second
 * byte is a command character, and builds an 8-byte reply. The reply has two header bytes, four
 * payload bytes and two checksum bytes. A switch on the command byte picks the payload, which is
 * sometimes fixed, sometimes computed from the request's first or third byte, and sometimes taken
 * from the current clock. The two SetAnswer overloads write either the payload only or the header
 * plus payload, and the checksum from RenviLin.Crc is written last over the first six bytes.
 */
using System;
using System.Text;
using RenviLin.Crc;

namespace RenviLin.Demo
{
    static class Demo
    {
        /// <summary>
        /// The message must hold at least two bytes, and at least three for commands that read
        /// message[2]. Any first byte other than 1 or 2 yields null, not a reply.
        /// </summary>
        public static byte[] Answer(byte[] message)
        {
            // Bytes 0–1 are the header, 2–5 the payload and 6–7 the checksum. The array starts
            // zeroed, so a case that writes nothing leaves a zero payload.
            byte[] answer = new byte[8];
            byte b;

            if ((message[0]== 0x1) || (message[0]== 0x2))
            {
                // This default header survives the four-byte SetAnswer, but the six-byte overload
                // replaces it, as the error replies do with 0xFF.
                answer[0] = 0x00;
                answer[1] = 0x06;

                // The second request byte is a command character, compared as its ASCII value.
                switch (message[1])
                {
                    #region '2'

                    case (byte)'2':
                        SetAnswer(ref answer, 0x02, 0x02, 0x07, 0x00);
                        break;

                    #endregion '2'

                    #region '4'

                    case (byte)'4':
                        SetAnswer(ref answer, 0x20, 0x33, 0x44, 0x32, 0x38, 0x20);
                        break;

                    #endregion '4'

                    #region '8'

                    case (byte)'8':
                        // The third request byte selects the payload. An unknown selector gets the
                        // six-byte error reply, which also overwrites the header.
                        switch (message[2])
                        {
                            case 0x01:
                                SetAnswer(ref answer, 0xb1, 0x35, 0x00, 0x00);
                                break;
                            case 0x65:
                                SetAnswer(ref answer, 0xa1, 0x45, 0x00, 0x00);
                                break;
                            case 0x69:
                                SetAnswer(ref answer, 0x00, 0x00, 0x00, 0x00);
                                break;
                            default:
                                SetAnswer(ref answer, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff);
                                break;
                        }
                        break;

                    #endregion '8'

                    #region ':'

                    case (byte)':':
                        // Qualification procedure 2 status

                        if (message[0] == 0x01)
                            b = (byte)('I');
                        else if (message[0] == 0x02)
                            b = (byte)('O');
                        else if (message[0] == 0x03)
                            b = (byte)('C');
                        else if (message[0] == 0x04)
                            b = (byte)('C');
                        else
                            b = (byte)('I');

                        // The status letter comes from the first request byte: 1 gives 'I' and 2
                        // gives 'O', followed by the fixed letters "ENN".
                        SetAnswer(ref answer, b, (byte)'E', (byte)'N', (byte)'N');

                        break;

                    #endregion ':'

                    #region ';'

                    case (byte)';':
                        float fValue;
                        // Each selector maps the first request byte to a float. For example, with
                        // message[0] = 1, selector 0x01 gives 227.2 − 1 = 226.2. With message[0] =
                        // 2, selector 0x02 gives 0.7 + 0.2 = 0.9.
                        switch (message[2])
                        {
                            case 0x01:
                                fValue = (float)(227.2 - (float)message[0]);
                                break;
                            case 0x02:
                                fValue = (float)(0.7 + (message[0]) / 10f);
                                break;
                            case 0x03:
                                fValue = (float)(108.7 - (message[0]) / 3f);
                                break;
                            case 0x04:
                                fValue = 50.0f;
                                break;
                            case 0x07:
                                fValue = 0.0f;
                                break;
                            case 0x08:
                                fValue = 134.0f - message[0] / 20f;
                                break;
                            case 0x09:
                                fValue = 0f;
                                break;
                            case 0x15:
                                fValue = 31.0f + (message[0] / 10f);
                                break;
                            case 0x16:
                                fValue = 31.0f + (message[0] / 7f);
                                break;
                            case 0x17:
                                fValue = 249.0f - (message[0] / 10f);
                                break;
                            case 0x19:
                                fValue = (float)(0.8 + (message[0] / 10f));
                                break;
                            case 0x1A:
                                fValue = 0.0f;
                                break;

                            case 0x1B:
                                fValue = 0.0f;
                                break;

                            case 0x1E:
                                fValue = 0.0f;
                                break;

                            default:
                                fValue = 0.0f;
                                break;
                        }

                        // The float's four bytes are written in the reverse of BitConverter order,
                        // which on a little-endian machine puts the most significant byte first.
                        byte[] btFV = BitConverter.GetBytes(fValue);
                        SetAnswer(ref answer, btFV[3], btFV[2], btFV[1], btFV[0]);
                        break;

                    #endregion ';'

                    #region '?'

                    case (byte)'?':
                        // The six-byte form overwrites the header with '0','0'. The last byte is
                        // 0x34 plus the first request byte, so request 1 gives 0x35 and request 2
                        // gives 0x36.
                        SetAnswer(ref answer, (byte)'0', (byte)'0', (byte)'0', (byte)'0', (byte)'1',
                            (byte)(0x34 + message[0]));
                        break;

                    #endregion '?'

                    #region 'A'

                    case (byte)'A':
                        SetAnswer(ref answer, (byte)'0', (byte)'7', (byte)'0', (byte)'9');
                        break;

                    #endregion 'A'

                    #region 'C'

                    case (byte)'C':
                        //для "AC INPUT"
                        SetAnswer(ref answer, 0x00, 0x00, 0x00, 0x00);
                        break;

                    #endregion 'C'

                    #region 'D'

                    case (byte)'D':
                        SetAnswer(ref answer, 0x00, 0x00, 0x00, 0x00);
                        break;

                    #endregion 'D'

                    #region 'F'

                    case (byte)'F':

                        // The local time is measured in whole and fractional seconds since
                        // midnight, 1 January 2000.
                        DateTime myDate = new DateTime(2000, 1, 1, 0, 0, 0);
                        TimeSpan mySpan = new TimeSpan(DateTime.Now.Ticks - myDate.Ticks);
                        double m = mySpan.TotalSeconds;

                        // The seconds are split into four base-256 digits, most significant first.
                        // For example, 70000 s gives 0, then 1 (leaving 4464), then 17 (leaving
                        // 112), then 112.
                        b = (byte)Math.Floor(m / 16777216d);
                        answer[2] = b;
                        m -= b * 16777216;
                        b = (byte)Math.Floor(m / 65536d);
                        answer[3] = b;
                        m -= b * 65536;
                        b = (byte)Math.Floor(m / 256d);
                        answer[4] = b;
                        m -= b * 256;
                        answer[5] = (byte)Math.Floor(m);

                        break;

                    #endregion 'F'

                    #region 'G'

                    // Nothing is written here, so the payload stays all zeros after the default
                    // header.
                    case (byte)'G':
                        break;

                    #endregion 'G'

                    #region 'N' Date/Time

                    case (byte)'N':

                        long minutes;

                        // The count is minutes since today's midnight for selector 0x00, or since
                        // midnight 100 days ago for selector 0x05. Any other selector sends 0.
                        switch (message[2])
                        {

                            case 0x00:
                                if (message[0] == 0x01)
                                {
                                    minutes = (long)((DateTime.Now.Subtract(DateTime.Today)).TotalMinutes);
                                }
                                else
                                {
                                    // For first byte 2 the minutes are divided by 1.1 and
                                    // truncated. For example, at 10:00 this gives 600 / 1.1 → 545.
                                    minutes = (long)((DateTime.Now.Subtract(DateTime.Today)).TotalMinutes / 1.1);
                                }

                                break;

                            case 0x05:

                                if (message[0] == 0x01)
                                {
                                    minutes = (long)((DateTime.Now.Subtract(DateTime.Today.AddDays(-100))).TotalMinutes);
                                }
                                else
                                {
                                    minutes = (long)((DateTime.Now.Subtract(DateTime.Today.AddDays(-100))).TotalMinutes / 1.1);
                                }

                                break;

                            default:
                                minutes = 0;
                                break;
                        }

                        // Only the low four bytes of the 8-byte long are used, sent in reverse
                        // order. For example, 545 = 0x221 becomes 00 00 02 21 on a little-endian
                        // machine.
                        byte[] temp = BitConverter.GetBytes(minutes);

                        SetAnswer(ref answer, temp[3], temp[2], temp[1], temp[0]);

                        break;

                    #endregion 'N' Date/Time

                    #region 'R' optional serial number

                    case (byte)'R':
                        SetAnswer(ref answer, (byte)'C', (byte)'1', (byte)'3', (byte)'6');
                        break;

                    #endregion 'R' optional serial number

                    #region 'S' Diagnostic byte

                    case (byte)'S':

                        switch (message[2])
                        {
                            // If <Data byte> = 0x1d 

                            case 0x1d:
                                // The six-byte form replaces the header with zeros as well as
                                // setting the payload.
                                SetAnswer(ref answer, 0x00, 0x00, 0x1c, 0x00, 0x00, 0x00);
                                break;

                            //  If <Data byte != 0x1d 
                            default:
                                SetAnswer(ref answer, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff);
                                break;
                        }
                        break;

                    #endregion 'S' Diagnostic byte

                    #region 'g'

                    case (byte)'g':
                        SetAnswer(ref answer, 0x00, 0x00, 0x00, 0x00);
                        break;

                    #endregion 'g'

                    #region 'i' Version name

                    case (byte)'i':
                        //"123456"
                        SetAnswer(ref answer, (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', (byte)'6');
                        break;

                    #endregion 'i' Version name

                    #region MemoryRange

                    // This label has no statements of its own, so 'h' shares the default section
                    // and gets the error reply.
                    case (byte)'h':

                    #endregion MemoryRange

                    // Error Answer
                    default:
                        // The error reply fills all six leading bytes with 0xFF, header included,
                        // and only the checksum differs from that.
                        SetAnswer(ref answer, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF);

                        break;
                }

                // определение контрольной суммы
                RenviLin.Crc.Crc16Static.CalcCrc16(answer, answer.Length - 2, out answer[answer.Length - 2],
                    out answer[answer.Length - 1]);
               
                // The last two bytes now hold the checksum computed over the first six, so any
                // change to bytes 0–5 has to happen before that call.
                return answer;
            }
            else
            {
                // Requests whose first byte is neither 1 nor 2 get no reply at all.
                return null;
            }
            
        }

        /// <summary>
        /// Writes only the four payload bytes and leaves the header at indices 0–1 as it was.
        /// </summary>
        static void SetAnswer(ref byte[] answer, byte b2, byte b3, byte b4, byte b5)
        {
            answer[2] = b2;
            answer[3] = b3;
            answer[4] = b4;
            answer[5] = b5;
        }

        /// <summary>
        /// Writes the header and the payload together, which is how replies replace the default
        /// 0x00, 0x06 header.
        /// </summary>
        static void SetAnswer(ref byte[] answer, byte b0, byte b1, byte b2, byte b3, byte b4, byte b5)
        {
            answer[0] = b0;
            answer[1] = b1;
            answer[2] = b2;
            answer[3] = b3;
            answer[4] = b4;
            answer[5] = b5;
        }
    }
}
