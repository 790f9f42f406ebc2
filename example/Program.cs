#:project ../src/RenbeTo.csproj
#:property AllowUnsafeBlocks=true
// Does the PLC runtime's part for one ID_TO_ADDR: binds its variables, starts it and runs one cycle.
// Arguments: ID, then ADDR's width in bytes (default 4) and EN (default true).
using RenbeTo;

var block = new ID_TO_ADDR();
var addr = new byte[args.Length > 1 ? int.Parse(args[1]) : 4];
block.EN = args.Length < 3 || bool.Parse(args[2]);
block.ID = uint.Parse(args[0]);
if (!block.Prolog(null!))
{
    Console.WriteLine("Prolog failed");
    return 1;
}
block.__Init();
unsafe
{
    fixed (byte* p = addr)
    {
        block.ADDR = new System.Iec61131Lib.Any { pValue = p, nLength = (uint)addr.Length };
        block.__Process();
    }
}
Console.WriteLine($"ENO: {block.ENO}, STATUS: {block.STATUS}, ADDR: {BitConverter.ToString(addr)}");
return 0;
