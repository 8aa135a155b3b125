/*
 * Carries one vehicle row to the main window. The constructor copies its eight arguments into the
 * properties unchanged, so a null text stays null. The "-" that the tests expect for a missing
 * group or tachograph model is therefore set by the caller before it builds the row, not here.
 */
using System;

namespace TachoClient.Domain
{
    /// <summary>
    /// A vehicle row of the main window; the property names are the grid's DataPropertyName values.
    /// </summary>
    public class VehicleTacho
    {
        public int vehicleid { get; set; }
        public string licenseplate { get; set; }
        public string vehicledesignation { get; set; }
        public string groupdesignation { get; set; }
        public string tachotype { get; set; }
        public string tachomodeldatatype { get; set; }
        public string tachomodel { get; set; }
        public DateTime? lastdownload { get; set; }

        public VehicleTacho(int vehicleid, string licenseplate, string vehicledesignation, string groupdesignation, string tachotype, string tachomodeldatatype, string tachomodel, DateTime? lastdownload)
        {
            this.vehicleid = vehicleid;
            this.licenseplate = licenseplate;
            this.vehicledesignation = vehicledesignation;
            this.groupdesignation = groupdesignation;
            this.tachotype = tachotype;
            this.tachomodeldatatype = tachomodeldatatype;
            this.tachomodel = tachomodel;
            this.lastdownload = lastdownload;
        }
    }
}
