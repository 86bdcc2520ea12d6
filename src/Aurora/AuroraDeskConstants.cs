namespace Aurora
{
    /// <summary>
    /// Layout of a desk device frame, both ways: SOH, length, command, four parameters, data, then
    /// the two CRC bytes. A frame with no data is ASK_LENGHT (9) bytes long.
    /// </summary>
    public class ConstantHeader
    {
        public const byte SOH = 0x01;

        public const byte TX_LEN = 1;
        public const byte TX_CMD = 2;
        public const byte TX_PARAM_0 = 3;
        public const byte TX_PARAM_1 = 4;
        public const byte TX_PARAM_2 = 5;
        public const byte TX_PARAM_3 = 6;
        public const byte TX_DATA_N0 = 7;
        public const byte TX_DATA_N1 = 8;
        public const byte TX_DATA_N2 = 9;
        public const byte TX_DATA_N3 = 10;

        public const byte RX_LEN = 1;
        public const byte RX_CMD = 2;
        public const byte RX_PARAM_0 = 3;
        public const byte RX_PARAM_1 = 4;
        public const byte RX_DATA_N0 = 7;
    }

    /// <summary>
    /// Results of the device's folder and file searches: 0 means one was found and another may
    /// follow.
    /// </summary>
    public class ConstantSearchAndSelect
    {
        public const byte FILE_FOUND = 0;
        public const byte FOLDER_FOUND = 0;
    }

    /// <summary>
    /// One &lt;application&gt; entry of the update server's list.
    /// </summary>
    public class WebApplication
    {
        public string name = "";
        public string filename = "";
        public string version = "";
        public string date = "";
        public string time = "";
        public string authkey = "";
        public string key = "";
        public string boot = "";
    }
}
