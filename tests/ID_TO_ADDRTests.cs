using RenbeTo;
using Xunit;

public class ID_TO_ADDRTests
{
    [Fact]
    public void DownloadChangePassesThroughAndPrologSucceeds()
    {
        Eclr.DcgNonGeneric block = new ID_TO_ADDR();
        var old = new ID_TO_ADDR();
        Assert.True(block.Prolog(old));
        block.Change(old);
        block.Epilog(old);
    }
}
