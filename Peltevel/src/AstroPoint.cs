using System;

namespace Peltevel
{
    /// <summary>
    /// One point of the relay chart: the moment and the plot level (see Utility.AddPoint).
    /// </summary>
    public class AstroPoint
    {
        public DateTime Date { get; set; }
        public double y { get; set; }
    }
}
