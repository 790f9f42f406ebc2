/*
 * Tests ID_TO_ADDR by driving it as the runtime does: Cycle binds ADDR over a pinned buffer and
 * runs __Process, then each fact checks ENO, STATUS and the buffer.
 */
using System;
using System.Iec61131Lib;
using RenbeTo;
using Xunit;

public unsafe class ID_TO_ADDRTests
{
    // One cycle as the runtime runs it, with ADDR bound over the buffer.
    static void Cycle(ID_TO_ADDR block, bool en, uint id, byte[] addr)
    {
        block.EN = en;
        block.ID = id;
        // Pinning keeps the buffer still while __Process writes through the raw pointer.
        fixed (byte* p = addr)
        {
            block.ADDR = new Any { pValue = p, nLength = (uint)addr.Length };
            block.__Process();
        }
    }

    [Fact]
    public void CycleWritesIdIntoAddrAndReportsThisCycle()
    {
        var block = new ID_TO_ADDR();
        Cycle(block, true, 7, new byte[2]);
        Assert.Equal((false, 1u), (block.ENO, block.STATUS));
        var addr = new byte[4];
        Cycle(block, true, 0x12345678, addr);
        Assert.Equal((true, 0u), (block.ENO, block.STATUS));
        // GetBytes uses host byte order, so 0x12345678 is expected as 78-56-34-12 on little-endian
        // machines.
        Assert.Equal(BitConverter.GetBytes(0x12345678u), addr);
    }

    [Theory]
    [InlineData(false, 4, 0u)]
    [InlineData(true, 2, 1u)]
    public void CycleLeavesAddrAloneWhenDisabledOrNotFourBytes(bool en, int width, uint status)
    {
        var block = new ID_TO_ADDR();
        // This cycle sets ENO true, so the asserts show the later cycle clears it; disabled gives
        // STATUS 0, a 2-byte ADDR gives 1.
        Cycle(block, true, 1, new byte[4]);
        var addr = new byte[width];
        Array.Fill(addr, (byte)0xAA);
        Cycle(block, en, 0x12345678, addr);
        Assert.Equal((false, status), (block.ENO, block.STATUS));
        Assert.All(addr, b => Assert.Equal(0xAA, b));
    }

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
