/*
 * Holds two user settings, read from the registry once when constructed and written back on every
 * set.
 */
using System;

namespace Aurora
{
    /// <summary>
    /// The chart sampling time (milliseconds) and the clock synchronizer switch. Setters write
    /// through to the "Preferences" registry key.
    /// </summary>
    public class Preferences
    {
        private int mySamplingTime = 60000;
        private bool mySynchroEnabled = false;

        public Preferences()
        {
            // The field's current value is the default; if the stored text does not parse,
            // TryParse sets the field to 0 rather than 60000.
            int.TryParse(RenviLin.Registry.Registry.Read("Preferences", "SamplingTime", mySamplingTime.ToString()), out mySamplingTime);
            bool.TryParse(RenviLin.Registry.Registry.Read("Preferences", "SynchroEnabled", mySynchroEnabled.ToString()), out mySynchroEnabled);
        }

        public int SamplingTime
        {
            get { return mySamplingTime; }
            set
            {
                mySamplingTime = value;
                // Stored as the value's text, the form the constructor parses back.
                RenviLin.Registry.Registry.Write("Preferences", "SamplingTime", value.ToString());
            }
        }

        public bool SynchroEnabled
        {
            get { return mySynchroEnabled; }
            set
            {
                mySynchroEnabled = value;
                RenviLin.Registry.Registry.Write("Preferences", "SynchroEnabled", value.ToString());
            }
        }
    }
}
