// Stand-in for National Instruments Measurement Studio's NationalInstruments.DataConverter, a
// third-party library that no package registry serves. Offers only what src/ uses.
using System;

namespace NationalInstruments
{
    /// <summary>Converts between DateTime, TimeSpan and the double the graphs plot: seconds since new DateTime().</summary>
    public static class DataConverter
    {
        public static object Convert(object value, Type to)
        {
            double seconds = value is DateTime ? ((DateTime)value).Ticks / 1e7 : System.Convert.ToDouble(value);
            if (to == typeof(DateTime)) return new DateTime().AddSeconds(seconds);
            if (to == typeof(TimeSpan)) return TimeSpan.FromSeconds(seconds);
            return seconds;
        }
    }
}
