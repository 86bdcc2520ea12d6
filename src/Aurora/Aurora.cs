/*
 * Shared declarations with no logic: delegate signatures for callbacks between components, plain
 * value records for file and folder entries, and a message struct that pairs raw bytes with a
 * command name.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;



namespace Aurora
{
    #region Delegates
    public delegate bool RxOkDelegate();
    public delegate void EmptyQueueDelegate();
    public delegate bool IsPausedDelegate();
    public delegate int IsQueueEmptyDelegate();
    public delegate void PauseMonitorDelegate(bool pause);
    public delegate bool StartTCPDelegate();
    public delegate void DelegateString(string value);
    public delegate void DelegateDouble(double value);
    /// <summary>
    /// Receives a whole txMessageStruct by value, so the struct fields are copied but the message
    /// array is still shared with the caller.
    /// </summary>
    public delegate void SendCommandDelegate(txMessageStruct message);
    #endregion

    public struct FileRecordStruct
    {
        public byte ucIsPresent;
        public Int32 usTotChunks;
        public string cFilename;
    };

    public struct FolderRecordStruct
    {
        public byte ucIsPresent;
        public string cFoldername;
    };

    #region Tx Message Generation Structure
    public enum SendTypes
    {
        Time = 0,
        SystemOff = 1,
    }


    /// <summary>
    /// extraInfo is typed object, so a receiver must cast it back to whatever the sender stored.
    /// </summary>
    public struct txMessageStruct
    {
        public byte[] message;
        public string command;
        public object extraInfo;
    }
    #endregion
};
