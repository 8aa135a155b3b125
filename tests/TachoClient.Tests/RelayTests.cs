using System.IO.Compression;

namespace TachoClient.Tests;

/// <summary>The remote download relay through the card stand-in (stubs/card.py) and the back end's relay server.</summary>
public class RelayTests
{
    /// <summary>
    /// Both ends are UTC dates, 20 days back and yesterday; Period puts them in yyyyMMdd_yyyyMMdd
    /// form, which every expected file name ends with.
    /// </summary>
    static readonly DateTime Start = DateTime.UtcNow.Date.AddDays(-20), End = DateTime.UtcNow.Date.AddDays(-1);
    static readonly string Period = $"{Start:yyyyMMdd}_{End:yyyyMMdd}";

    static void Request(string type, int entityid)
    {
        // The company is set here, so every request lands under company 7; the last argument is
        // true only for driver downloads.
        TachoDownloadClient.setCompanyID(7);
        Helpers.ClosingMessageBoxes(() => Assert.True(TachoDownloadClient.trypostdownload(type, entityid, Start, End, true, false, false, false, false, type == TachoDownloadClient.Driver)));
    }

    [Fact]
    public void DriverDownloadIsRelayedAndSavedUnderAFreeName()
    {
        string folder = Helpers.NewDownloadFolder();
        Helpers.Card(true);
        string log = Path.Combine(Helpers.Root, "stubs", "card.log");
        File.Delete(log);

        // Two identical driver requests make the second save find the name taken, so it gets the
        // "(2)" suffix.
        for (int i = 0; i < 2; i++)
        {
            Request(TachoDownloadClient.Driver, 32);
            TachoDownloadClient.trydownload(7);
        }

        // Ordinal sorting puts '(' (0x28) before '.' (0x2E), so the "(2)" name comes first.
        Assert.Equal(new[] { $"Rui_Costa_{Period}(2).zip", $"Rui_Costa_{Period}.zip" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
        using (var zip = ZipFile.OpenRead(Path.Combine(folder, $"Rui_Costa_{Period}.zip")))
        {
            var read = new BinaryReader(zip.GetEntry("read_0000.bin").Open()).ReadBytes(1000);
            // 0x80 + 2 = 130 bytes: 128 data bytes followed by the two-byte status word checked
            // next.
            Assert.Equal(0x80 + 2, read.Length);
            Assert.Equal(new byte[] { 0x90, 0x00 }, read.Skip(0x80));
            Assert.Equal(0x80 + 2, zip.GetEntry("authenticate.bin").Length);
        }
        // The server sends INTERNAL AUTHENTICATE without Le; msgCorrection completes it with 80.
        Assert.Contains(File.ReadAllLines(log), line => line.StartsWith("0088000008") && line.Length == 28 && line.EndsWith("80"));
        // Each download record for driver 32 must end with status 2, details status 5 and a single
        // try.
        Assert.All(TachoDownloadClient.getTachoDownload(TachoDownloadClient.Driver, 32), d => Assert.Equal((2, 5, 1), (d.status, d.detailsstatus, d.tries)));
        Assert.Empty(Traccar.Instance.GetFilesReadyForDownload(7));
        Assert.False(TachoDownloadClient.getDownloadInProgress());
    }

    [Fact]
    public void CompanyWithoutRequestSavesNothing()
    {
        string folder = Helpers.NewDownloadFolder();
        Helpers.Card(true);
        TachoDownloadClient.setCompanyID(8);

        // No request was posted for company 8, so the relay has nothing to save.
        TachoDownloadClient.trydownload(8);

        Assert.Empty(Directory.GetFiles(folder));
    }

    [Fact]
    public void VehicleFileIsSavedFromTheReadyList()
    {
        string folder = Helpers.NewDownloadFolder();
        Helpers.Card(true);
        Request(TachoDownloadClient.Vehicle, 12);

        // A vehicle download is not written by trydownload; it only appears on the ready list.
        TachoDownloadClient.trydownload(7);
        Assert.Empty(Directory.GetFiles(folder));
        Assert.Single(Traccar.Instance.GetFilesReadyForDownload(7));

        TachoDownloadClient.getPendingDownloadFiles(TachoDownloadClient.mainf);

        Assert.Equal(new[] { $"CC-22-DD_{Period}.zip" }, Directory.GetFiles(folder).Select(Path.GetFileName));
        Assert.Empty(Traccar.Instance.GetFilesReadyForDownload(7));
    }

    [Fact]
    public void ReadyFileNamedOutsideTheFolderIsNotSaved()
    {
        string folder = Helpers.NewDownloadFolder();
        TachoDownloadClient.setCompanyID(9);

        // Company 9's ready file has a name that points outside the folder. It must not be
        // written, and it must stay on the list; GetFileSystemEntries also catches any folder
        // created.
        TachoDownloadClient.getPendingDownloadFiles(TachoDownloadClient.mainf);

        Assert.Empty(Directory.GetFileSystemEntries(folder));
        Assert.Single(Traccar.Instance.GetFilesReadyForDownload(9));
    }
}
