using System;

namespace TachoClient.Domain
{
    /// <summary>
    /// A download request as the tacho API lists it. Status and detailsstatus are the codes that
    /// the downloads windows translate; the five file flags are 1 when the file is asked for.
    /// </summary>
    public class TachoDownload
    {
        public int id { get; set; }
        public int status { get; set; }
        public int detailsstatus { get; set; }
        public DateTime requestdate { get; set; }
        public DateTime startdate { get; set; }
        public DateTime enddate { get; set; }
        public int fileOverview { get; set; }
        public int fileActivities { get; set; }
        public int fileEventsandFaults { get; set; }
        public int fileDetailedSpeed { get; set; }
        public int fileTechnicalData { get; set; }
        public DateTime? conclusiondate { get; set; }
        public int tries { get; set; }
    }
}
