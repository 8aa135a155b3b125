/*
 * Carries one driver row to the main window. The constructor copies its six arguments into the
 * properties unchanged and checks none of them. Both dates are nullable, so a driver who has no
 * download yet can hold null in them.
 */
using System;

namespace TachoClient.Domain
{
    /// <summary>
    /// A driver row of the main window; the property names are the grid's DataPropertyName values.
    /// </summary>
    public class DriverTacho
    {
        public int driverid { get; set; }
        public string name { get; set; }
        public string hardwarekey { get; set; }
        public string groupdesignation { get; set; }
        public DateTime? lastenddatedownloaded { get; set; }
        public DateTime? lastdownload { get; set; }

        public DriverTacho(int driverid, string name, string hardwarekey, string groupdesignation, DateTime? lastenddatedownloaded, DateTime? lastdownload)
        {
            this.driverid = driverid;
            this.name = name;
            this.hardwarekey = hardwarekey;
            this.groupdesignation = groupdesignation;
            this.lastenddatedownloaded = lastenddatedownloaded;
            this.lastdownload = lastdownload;
        }
    }
}
