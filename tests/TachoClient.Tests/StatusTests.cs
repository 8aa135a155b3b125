namespace TachoClient.Tests;

public class StatusTests
{
    [Fact]
    public void StatusLightShowsDownloadBeforeCardBeforeNone()
    {
        // A download in progress gives green whatever the card; without one, a card gives yellow
        // and no card gives red.
        var cases = new[] { (true, true, TachoDownloadClient.GreenLight), (true, false, TachoDownloadClient.GreenLight), (false, true, TachoDownloadClient.YellowLight), (false, false, TachoDownloadClient.RedLight) };
        try
        {
            foreach (var (downloading, card, light) in cases)
            {
                TachoDownloadClient.setDownloadInProgress(downloading);
                TachoDownloadClient.setCardAvailable(card);
                TachoDownloadClient.getStatus(TachoDownloadClient.mainf);
                Assert.Same(light, Helpers.Light());
            }
        }
        finally
        {
            // The reset sits in finally so that a failed case cannot leave a download in progress
            // for later tests.
            TachoDownloadClient.setDownloadInProgress(false);
        }
    }

    [Fact]
    public void CardDataWithoutCardShowsCardNotFoundAndRed()
    {
        Helpers.Card(false);
        TachoDownloadClient.getCardData(TachoDownloadClient.mainf);
        TachoDownloadClient.getStatus(TachoDownloadClient.mainf);

        Assert.False(TachoDownloadClient.getCardAvailable());
        // Without a card, the reader box shows the localized CardNotFound text.
        Assert.Equal(Program.langActive["CardNotFound"], Helpers.Text("txB_CardReader"));
        Assert.Same(TachoDownloadClient.RedLight, Helpers.Light());
    }

    [Fact]
    public void CardDataWithCardShowsReaderAndYellow()
    {
        Helpers.Card(true);
        TachoDownloadClient.getCardData(TachoDownloadClient.mainf);
        TachoDownloadClient.getStatus(TachoDownloadClient.mainf);

        Assert.True(TachoDownloadClient.getCardAvailable());
        Assert.Equal("Virtual PCD 00 00", Helpers.Text("txB_CardReader"));
        Assert.Same(TachoDownloadClient.YellowLight, Helpers.Light());
    }
}
