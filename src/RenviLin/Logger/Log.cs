using System;
using System.Text;
using System.IO;
using System.Threading;

namespace RenviLin.Logger {
  /// <summary>
  /// Appends or overwrites ASCII log files. Characters outside ASCII are written as '?'.
  /// </summary>
  internal static class Log {

    /// <summary>
    /// Apppend di informazioni ad un file di log specificatamente indicato
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    /// <param name="NomeFile">Path + nome del file di file di log</param>
    /// <param name="AddData">Inserire o meno data e ora locali</param>
    /// <param name="NewLine">Ritorno o meno del carrello</param>
    public static bool AppendLog(string Info, string NomeFile, bool AddData, bool NewLine) {
      // A backslash in a mutex name would be read as a kernel namespace separator. Windows paths
      // also accept '/'.
      NomeFile = NomeFile.Replace(@"\", "/");
      // This is a named system mutex, so appends to one path are serialized across processes.
      // Names are case-sensitive, so differently spelled paths to the same file get separate
      // mutexes.
      using (Mutex mutex = new Mutex(false, NomeFile)) {
        mutex.WaitOne();
        StreamWriter scrWriter = null;
        try {
          scrWriter = new StreamWriter(NomeFile, true, Encoding.ASCII);
          if (AddData) {
            DateTime dtData = DateTime.Now;
            // "G" uses the current culture's short date and long time. Padding to 22 characters
            // aligns the text column; a 20-character stamp gets 2 spaces. Longer stamps are not
            // cut.
            string strData = String.Format("[{0:G}]", dtData);
            while (strData.Length < 22) {
              strData += " ";
            }
            scrWriter.Write(strData);
          }
          if (NewLine) {
            scrWriter.WriteLine(Info);
          } else {
            scrWriter.Write(Info);
          }
        } finally {
          try {
            if (scrWriter != null) {
              scrWriter.Close();
            }
          } finally {
            mutex.ReleaseMutex();
          }
        }
      }
      // Always true. A failure surfaces as an exception, not as false.
      return true;
    }

    /// <summary>
    /// Apppend di informazioni ad un file di log specificatamente indicato
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    /// <param name="NomeFile">Path + nome del file di file di log</param>
    /// <param name="AddData">Inserire o meno data e ora locali</param>
    public static bool AppendLog(string Info, string NomeFile, bool AddData) {
      return AppendLog(Info, NomeFile, AddData, true);
    }

    /// <summary>
    /// Apppend di informazioni ad un file di log specificatamente indicato con data ed ora locali in coda
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    /// <param name="NomeFile">Path + nome del file di file di log</param>
    public static bool AppendLog(string Info, string NomeFile) {
      return AppendLog(Info, NomeFile, true, true);
    }

    /// <summary>
    /// Apppend di informazioni ad un file di log.
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    /// <param name="AddData">Inserire o meno data e ora locali</param>
    public static bool AppendLog(string Info, bool AddData) {
      DateTime dtData = DateTime.Now;
      // Gives one file per day, named with the current culture's long date pattern and resolved
      // against the working directory.
      string strNomeFile = String.Format("{0:D}.log", dtData);
      return AppendLog(Info, strNomeFile, AddData);
    }

    /// <summary>
    /// Apppend di informazioni ad un file di log con data ed ora locali in coda
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    public static bool AppendLog(string Info) {
      return AppendLog(Info, true);
    }

    /// <summary>
    /// Scrittura di informazioni su un file di log specificatamente indicato
    /// </summary>
    /// <param name="Info">Informazione da loggare</param>
    /// <param name="NomeFile">Path + nome del file di file di log</param>
    public static bool WriteLog(string Info, string NomeFile) {
      // Truncates the file. It takes no mutex, unlike AppendLog.
      StreamWriter scrWriter = null;
      try {
        scrWriter = new StreamWriter(NomeFile, false, Encoding.ASCII);
        scrWriter.WriteLine(Info);
      } finally {
        if (scrWriter != null) {
          scrWriter.Close();
        }
      }
      return true;
    }
  }
}
