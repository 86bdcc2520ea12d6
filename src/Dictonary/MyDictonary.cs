/*
 * Builds named command tables for each new instance: one map from a text name to a ten-byte frame,
 * and four smaller maps that group some of those names. The constructor fills all five tables, so
 * they are complete as soon as the object exists. Every key in RefreshCommands, CentralCommands,
 * CombCommands and IdCommands is also a key in AuroraCommands, and every value in those four maps
 * is 0. A caller can therefore walk one group and use each key to fetch its frame from
 * AuroraCommands. All five fields are public and writable, so anything holding the object shares
 * and can change the same tables.
 */
using System;
using System.Collections.Generic;

namespace Dictonary
{
    /// <summary>
    /// Holds no logic beyond its constructor. Each instance builds its own tables, so two instances
    /// never share dictionaries, but they hold equal contents.
    /// </summary>
    public class MyDictonary
    {

        /// <summary>
        /// Maps a command name to its frame. Every frame added here has exactly ten bytes, and byte
        /// 0 is 0 in every entry. Lookups return the stored array itself, so writing into a fetched
        /// frame changes the table entry for later callers too. Copy the array first if a caller
        /// must set bytes in it. Names are case-sensitive keys using the default string comparer,
        /// so "state request" would not find "State request".
        /// </summary>
        public Dictionary<string, byte[]> AuroraCommands = new Dictionary<string, byte[]>();
        /// <summary>
        /// A group of names whose byte values are all set to 0 here. Only the keys tie it to
        /// AuroraCommands, so each key must be spelled exactly as it is there, or a frame lookup by
        /// that key will fail.
        /// </summary>
        public Dictionary<string, byte> RefreshCommands = new Dictionary<string, byte>();
        /// <summary>
        /// A second group of AuroraCommands names. It shares no key with RefreshCommands, although
        /// both hold energy entries under different names, such as "Daily Energy" and "Daily Energy
        /// (Central)".
        /// </summary>
        public Dictionary<string, byte> CentralCommands = new Dictionary<string, byte>();
        /// <summary>
        /// Holds the state-request name plus the 17 numbered value-request names. Those names are
        /// built by the same string pattern used for AuroraCommands.
        /// </summary>
        public Dictionary<string, byte> CombCommands = new Dictionary<string, byte>();
        /// <summary>
        /// A group of names, all read from AuroraCommands. Five of them, such as "P/N Reading" and
        /// "Time/Date reading", also sit in RefreshCommands, so a name may belong to more than one
        /// group.
        /// </summary>
        public Dictionary<string, byte> IdCommands = new Dictionary<string, byte>();

        /// <summary>
        /// Fills the tables in a fixed order: first the frames, then the groups. Dictionary.Add
        /// throws ArgumentException on a repeated key. A duplicate name added anywhere below would
        /// make the constructor, and so the whole object creation, fail.
        /// </summary>
        public MyDictonary()
        {

            // Dictonary of commands
            AuroraCommands.Add("State request", new byte[] { 0, 50, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("P/N Reading", new byte[] { 0, 52, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Internal E2PROM reading", new byte[] { 0, 54, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Reading", new byte[] { 0, 56, 0, 0, 0, 0, 0, 0, 0, 0 });
            // Frames differ only in bytes 1 to 3. This entry and the next share byte 1 and differ
            // only in byte 2, so their names alone tell them apart.
            AuroraCommands.Add("Variable: SW version (1)", new byte[] { 0, 56, 101, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW version", new byte[] { 0, 56, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Input mode", new byte[] { 0, 56, 105, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Clock set", new byte[] { 0, 56, 203, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW sub-version (A)", new byte[] { 0, 56, 110, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: SW sub-version (B)", new byte[] { 0, 56, 28, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: FSET", new byte[] { 0, 56, 202, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: FRANGE Max", new byte[] { 0, 56, 17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: FRANGE Min", new byte[] { 0, 56, 18, 0, 0, 0, 0, 0, 0, 0 });
            // These two frames carry the same bytes as "Variable Set: 17" and "Variable Set: 18"
            // further down. Distinct keys may hold equal frames, because only keys must be unique.
            AuroraCommands.Add("Variable Set: FRANGE Max", new byte[] { 0, 55, 17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: FRANGE Min", new byte[] { 0, 55, 18, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: ZSET Min", new byte[] { 0, 56, 16, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: MPPT Mode", new byte[] { 0, 56, 26, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: ZSET Max", new byte[] { 0, 56, 39, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: VSET", new byte[] { 0, 56, 201, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: VRANGE Max", new byte[] { 0, 56, 9, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: VRANGE Min", new byte[] { 0, 56, 11, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: ZEN", new byte[] { 0, 56, 4, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Grounding", new byte[] { 0, 56, 225, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable: Multiple Protections Disable", new byte[] { 0, 56, 241, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Version Reading", new byte[] { 0, 58, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Grid Voltage", new byte[] { 0, 59, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Grid Current", new byte[] { 0, 59, 2, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Grid Power", new byte[] { 0, 59, 3, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Frequency", new byte[] { 0, 59, 4, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Ileak", new byte[] { 0, 59, 7, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Pin1", new byte[] { 0, 59, 8, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Pin2", new byte[] { 0, 59, 9, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Inverter Temperature", new byte[] { 0, 59, 21, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Booster Temperature", new byte[] { 0, 59, 22, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Input 1 Voltage", new byte[] { 0, 59, 23, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Input 1 Current", new byte[] { 0, 59, 25, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Input 2 Voltage", new byte[] { 0, 59, 26, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Input 2 Current", new byte[] { 0, 59, 27, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Isolation Resistance", new byte[] { 0, 59, 30, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Peak", new byte[] { 0, 59, 34, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Power Peak Today", new byte[] { 0, 59, 35, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Wind Generator Frequency", new byte[] { 0, 59, 37, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Supervisor Temperature", new byte[] { 0, 59, 47, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Alim. Temperature", new byte[] { 0, 59, 48, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Heat Sink Temperature", new byte[] { 0, 59, 49, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Serial Number Reading", new byte[] { 0, 63, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Manufacturing Week and Year reading", new byte[] { 0, 65, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Flags or switch reading", new byte[] { 0, 67, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Daily Energy (Central)", new byte[] { 0, 68, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Total Energy (Central)", new byte[] { 0, 68, 6, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Time/Date reading", new byte[] { 0, 70, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Time/Date setting", new byte[] { 0, 71, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Statistics E2PROM reading", new byte[] { 0, 74, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Firmware release reading", new byte[] { 0, 72, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Reading current value of pointer to 10-secs energy data stream", new byte[] { 0, 75, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Reading current value of pointer to day-energy data stream", new byte[] { 0, 75, 2, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Reading Energy cumulated in the last 10 secs of operation", new byte[] { 0, 76, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Daily Energy", new byte[] { 0, 78, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Total Energy", new byte[] { 0, 78, 5, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("4-consecutive EEPROM bytes reading", new byte[] { 0, 79, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Total running time", new byte[] { 0, 80, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Partial running time", new byte[] { 0, 80, 1, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read SW sub-version (C)", new byte[] { 0, 82, 2, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read RISOEN", new byte[] { 0, 83, 23, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read SW sub-version", new byte[] { 0, 83, 29, 0, 0, 0, 0, 0, 0, 0 });
            // Here and in the following report entries, byte 3 is non-zero. A maintainer adding a
            // frame must set all four leading bytes as needed, not just bytes 1 and 2.
            AuroraCommands.Add("Get Offset Days", new byte[] { 0, 83, 51, 1, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Toggle service mode", new byte[] { 0, 84, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Junction Box Monitoring status", new byte[] { 0, 103, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("System P/N Reading", new byte[] { 0, 105, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("System Serial Number reading", new byte[] { 0, 107, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Statistics Variable: Punta Giorno", new byte[] { 0, 108, 17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Statistics buffer cell value read", new byte[] { 0, 111, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Launch ENEL auto-test", new byte[] { 0, 119, 0, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test state", new byte[] { 0, 120, 0, 0, 0, 0, 0, 0, 0, 0 });
            // This report series keeps bytes 1 and 2 fixed and steps byte 3 from 0 to 6. That
            // gives seven frames under seven names.
            AuroraCommands.Add("Read ENEL auto-test report - Last test execution timestamp", new byte[] { 0, 120, 0, 1, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test threshold measure", new byte[] { 0, 120, 0, 2, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test threshold trip time", new byte[] { 0, 120, 0, 3, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test effective measure", new byte[] { 0, 120, 0, 4, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test effective trip time", new byte[] { 0, 120, 0, 5, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Read ENEL auto-test report - Test nominal measure", new byte[] { 0, 120, 0, 6, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Junction Box State Request", new byte[] { 0, 200, 0, 0, 0, 0, 0, 0, 0, 0 });

            // Adds 17 frames, for n = 0 through 16 inclusive. The counter is a byte, so raising
            // the bound to 255 would never end the loop: n would wrap from 255 to 0. Add would
            // then throw on the repeated "Junction Box Val Request 0" key.
            for (byte n = 0; n <= 16; n++)
            {
                // byte.ToString gives unpadded decimal text, so the keys run "Junction Box Val
                // Request 0" to "Junction Box Val Request 16". Byte 3 of each frame equals n, for
                // example 9 for the "9" entry.
                AuroraCommands.Add("Junction Box Val Request " + n.ToString(), new byte[] { 0, 201, 0, n, 0, 0, 0, 0, 0, 0 });
            }

            // These names carry the byte-2 value as a number in the key. For "Variable Set: 39",
            // byte 2 is 39. The number is written by hand here, not derived from the array, so the
            // two must be kept in step when editing.
            AuroraCommands.Add("Variable Set: 9", new byte[] { 0, 55, 9, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 10", new byte[] { 0, 55, 10, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 11", new byte[] { 0, 55, 11, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 17", new byte[] { 0, 55, 17, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 18", new byte[] { 0, 55, 18, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 23", new byte[] { 0, 55, 23, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 24", new byte[] { 0, 55, 24, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 34", new byte[] { 0, 55, 34, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 39", new byte[] { 0, 55, 39, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 45", new byte[] { 0, 55, 45, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 46", new byte[] { 0, 55, 46, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 47", new byte[] { 0, 55, 47, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 48", new byte[] { 0, 55, 48, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 72", new byte[] { 0, 55, 72, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 73", new byte[] { 0, 55, 73, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 87", new byte[] { 0, 55, 87, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 88", new byte[] { 0, 55, 88, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 89", new byte[] { 0, 55, 89, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 90", new byte[] { 0, 55, 90, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 97", new byte[] { 0, 55, 97, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 98", new byte[] { 0, 55, 98, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 111", new byte[] { 0, 55, 111, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 112", new byte[] { 0, 55, 112, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 114", new byte[] { 0, 55, 114, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 115", new byte[] { 0, 55, 115, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 117", new byte[] { 0, 55, 117, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 118", new byte[] { 0, 55, 118, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 121", new byte[] { 0, 55, 121, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 123", new byte[] { 0, 55, 123, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 124", new byte[] { 0, 55, 124, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 127", new byte[] { 0, 55, 127, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 167", new byte[] { 0, 55, 167, 0, 0, 0, 0, 0, 0, 0 });
            AuroraCommands.Add("Variable Set: 168", new byte[] { 0, 55, 168, 0, 0, 0, 0, 0, 0, 0 });

            // From here on only zero-valued name lists are built. Each key must already exist in
            // AuroraCommands above, and the code does not check that itself.
            RefreshCommands.Add("State request", 0);
            RefreshCommands.Add("P/N Reading", 0);
            RefreshCommands.Add("Version Reading", 0);

            RefreshCommands.Add("Manufacturing Week and Year reading", 0);

            RefreshCommands.Add("Variable: Input mode", 0);

            RefreshCommands.Add("Time/Date reading", 0);

            RefreshCommands.Add("Total Energy", 0);

            RefreshCommands.Add("Grid Power", 0);
            RefreshCommands.Add("Input 1 Voltage", 0);
            RefreshCommands.Add("Input 1 Current", 0);
            RefreshCommands.Add("Input 2 Voltage", 0);
            RefreshCommands.Add("Input 2 Current", 0);
            RefreshCommands.Add("Inverter Temperature", 0);
            RefreshCommands.Add("Booster Temperature", 0);

            RefreshCommands.Add("Grid Current", 0);
            RefreshCommands.Add("Grid Voltage", 0);

            RefreshCommands.Add("Daily Energy", 0);

            RefreshCommands.Add("Frequency", 0);

            RefreshCommands.Add("Ileak", 0);
            RefreshCommands.Add("Isolation Resistance", 0);

            RefreshCommands.Add("Pin1", 0);
            RefreshCommands.Add("Pin2", 0);

            // Every name below refers to an AuroraCommands entry added earlier under exactly the
            // same text, including the "(Central)" suffix.
            CentralCommands.Add("System P/N Reading", 0);

            CentralCommands.Add("Flags or switch reading", 0);

            CentralCommands.Add("Junction Box Monitoring status", 0);

            CentralCommands.Add("Daily Energy (Central)", 0);
            CentralCommands.Add("Total Energy (Central)", 0);

            CentralCommands.Add("Supervisor Temperature", 0);
            CentralCommands.Add("Alim. Temperature", 0);
            CentralCommands.Add("Heat Sink Temperature", 0);

            // The loop below must match the AuroraCommands loop in bound and string format.
            // Otherwise a numbered name here would have no frame to look up.
            CombCommands.Add("Junction Box State Request", 0);

            // Uses the same byte counter and bound of 16 as the earlier loop. That yields the same
            // 17 keys, from "Junction Box Val Request 0" to "Junction Box Val Request 16".
            for (byte n = 0; n <= 16; n++)
            {
                CombCommands.Add("Junction Box Val Request " + n.ToString(), 0);
            }

            // The last group mixes names from the plain reading entries, the variable entries and
            // the "Read ..." entries. Each entry still resolves to one AuroraCommands key.
            IdCommands.Add("P/N Reading", 0);

            IdCommands.Add("Version Reading", 0);

            IdCommands.Add("Manufacturing Week and Year reading", 0);

            IdCommands.Add("Time/Date reading", 0);

            IdCommands.Add("Variable: FSET", 0);
            IdCommands.Add("Variable: FRANGE Max", 0);
            IdCommands.Add("Variable: FRANGE Min", 0);

            IdCommands.Add("Variable: SW sub-version (A)", 0);
            IdCommands.Add("Variable: SW sub-version (B)", 0);
            IdCommands.Add("Read SW sub-version (C)", 0);
            IdCommands.Add("Read SW sub-version", 0);

            // Added in Max-then-Min order, the reverse of the AuroraCommands order. The groups are
            // dictionaries, though, so any order a caller depends on comes only from how it
            // enumerates them.
            IdCommands.Add("Variable: ZSET Max", 0);
            IdCommands.Add("Variable: ZSET Min", 0);

            IdCommands.Add("Variable: VSET", 0);
            IdCommands.Add("Variable: VRANGE Max", 0);
            IdCommands.Add("Variable: VRANGE Min", 0);

            IdCommands.Add("Variable: ZEN", 0);

            IdCommands.Add("Read RISOEN", 0);

            // This name also appears in RefreshCommands. Changing its spelling means updating
            // AuroraCommands and both groups together.
            IdCommands.Add("Variable: Input mode", 0);

        }

    }
}
