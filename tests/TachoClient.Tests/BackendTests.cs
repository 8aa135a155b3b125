/*
 * Exercises the client against a running back end: logins through Traccar.Instance, the vehicle
 * and driver lists of TachoDownloadClient, and download requests that are posted, listed, counted
 * and deleted. The tests share the back end's data and the client's static company id. Each
 * request test therefore sets company 7 first and deletes the request it adds. Pending counts are
 * compared with the count read at the start, not with fixed numbers.
 */
using System.Net.Http;

namespace TachoClient.Tests;

/// <summary>The jobs that talk to the back end (stubs/backend.py, started by test.sh).</summary>
public class BackendTests
{
    /// <summary>
    /// Both dates are whole UTC days, 30 and 2 days back, so end follows start and both lie before
    /// now. The server returns them unchanged as startdate and enddate, which makes the equality
    /// check below exact.
    /// </summary>
    static readonly DateTime Start = DateTime.UtcNow.Date.AddDays(-30), End = DateTime.UtcNow.Date.AddDays(-2);

    [Fact]
    public void LoginGivesTheCompanyOfTheUser()
    {
        // Login returns the user's company id: 7 for the office account and 0 for the visitor. A
        // wrong password throws, and the 401 status is in the message.
        Assert.Equal(7, Traccar.Instance.Login("office@norte.test", "norte2026"));
        Assert.Equal(0, Traccar.Instance.Login("visitor@norte.test", "visit"));
        var error = Assert.Throws<HttpRequestException>(() => Traccar.Instance.Login("office@norte.test", "wrong"));
        Assert.Contains("401", error.Message);
    }

    [Fact]
    public void VehiclesAndDriversOfTheCompanyWithGroupNames()
    {
        Traccar.Instance.Login("office@norte.test", "norte2026");
        var vehicles = TachoDownloadClient.getVehicleTacho();
        var drivers = TachoDownloadClient.getDriverTacho();

        // Rows keep the back end's order, and a vehicle without a group shows "-".
        Assert.Equal(new[] { "AA-11-BB", "CC-22-DD", "EE-33-FF" }, vehicles.Select(v => v.licenseplate));
        Assert.Equal(new[] { "Long haul", "Regional", "-" }, vehicles.Select(v => v.groupdesignation));
        Assert.Equal(new[] { "Digital", "Gen2", "DTCO 4.0" }, new[] { vehicles[0].tachotype, vehicles[0].tachomodeldatatype, vehicles[0].tachomodel });
        Assert.Equal("-", vehicles[2].tachomodel);
        Assert.Equal(new[] { "Ana Silva", "Rui Costa" }, drivers.Select(d => d.name));
        Assert.Equal("PT00000000000031", drivers[0].hardwarekey);
        Assert.Equal("Transportes Norte", Traccar.Instance.GetCompanyName(7));

        // A group the tacho API does not know shows its id.
        Traccar.Instance.Login("office@sul.test", "sul2026");
        Assert.Equal("99", TachoDownloadClient.getVehicleTacho().Single().groupdesignation);
    }

    [Fact]
    public void VehicleRequestIsListedCountedAndDeleted()
    {
        TachoDownloadClient.setCompanyID(7);
        int pending = TachoDownloadClient.getCountPending(7);
        // Only overview and detailed speed are chosen, so of the five file flags only fileOverview
        // and fileDetailedSpeed come back as 1. The tenth argument is false for vehicles and true
        // for drivers in every call here.
        var boxes = Helpers.ClosingMessageBoxes(() => Assert.True(TachoDownloadClient.trypostdownload(TachoDownloadClient.Vehicle, 11, Start, End, true, false, false, true, false, false)));
        var request = TachoDownloadClient.getTachoDownload(TachoDownloadClient.Vehicle, 11).Single();

        Assert.Equal(new[] { Program.langActive["SuccessfulDownloadRequest"] }, boxes);
        // A fresh request has status and detailsstatus 0 and raises the pending count by one.
        Assert.Equal(new[] { 0, 0, 1, 0, 0, 1, 0 }, new[] { request.status, request.detailsstatus, request.fileOverview, request.fileActivities, request.fileEventsandFaults, request.fileDetailedSpeed, request.fileTechnicalData });
        Assert.Equal(new[] { Start, End }, new[] { request.startdate, request.enddate });
        Assert.Equal(pending + 1, TachoDownloadClient.getCountPending(7));

        Assert.True(TachoDownloadClient.deleteDownload(request.id));
        Assert.Empty(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Vehicle, 11));
        Assert.Equal(pending, TachoDownloadClient.getCountPending(7));
    }

    [Fact]
    public void DriverRequestIsListedCountedAndDeleted()
    {
        TachoDownloadClient.setCompanyID(7);
        int pending = TachoDownloadClient.getCountPending(7);
        Helpers.ClosingMessageBoxes(() => Assert.True(TachoDownloadClient.trypostdownload(TachoDownloadClient.Driver, 31, Start, End, false, false, false, false, false, true)));
        var request = TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver, 31).Single();

        Assert.Equal(0, request.status);
        Assert.Equal(pending + 1, TachoDownloadClient.getCountPending(7));

        Assert.True(TachoDownloadClient.deleteDownload(request.id));
        Assert.Empty(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver, 31));
        // Deleting an id that is already gone gets an error status from the server, which throws.
        Assert.Throws<HttpRequestException>(() => TachoDownloadClient.deleteDownload(request.id));
    }

    [Fact]
    public void RefusedRequestsShowTheirMessageAndSendNothing()
    {
        TachoDownloadClient.setCompanyID(7);
        // The two driver cases have bad dates; the vehicle case has valid dates but no file
        // chosen.
        var refusals = new (string type, DateTime start, DateTime end, bool overview, string message)[]
        {
            (TachoDownloadClient.Driver, End, Start, false, "EndDateMustBeAheadOfStartDate"),
            (TachoDownloadClient.Driver, Start, DateTime.UtcNow.AddHours(1), false, "BothDatesMustBePriorToPresentDate"),
            (TachoDownloadClient.Vehicle, Start, End, false, "TheDownloadMustContainAtLeastOneFile"),
        };
        foreach (var r in refusals)
        {
            // Each refusal returns false after exactly one message box, whose text is the one
            // looked up for that case.
            var boxes = Helpers.ClosingMessageBoxes(() => Assert.False(TachoDownloadClient.trypostdownload(r.type, 12, r.start, r.end, r.overview, false, false, false, false, r.type == TachoDownloadClient.Driver)));
            Assert.Equal(new[] { Program.langActive[r.message] }, boxes);
        }
        // No refused request was stored, so company 7 is left with no pending downloads once the
        // other tests have deleted theirs.
        Assert.Equal(0, TachoDownloadClient.getCountPending(7));
    }
}
