// Stand-in for the Eclr runtime's library System.Iec61131Lib: only the members that ID_TO_ADDR uses.
namespace System.Iec61131Lib
{
    public class FUNCTION_BLOCK : Attribute { }

    public class VAR_INPUT : Attribute { public VAR_INPUT(string type, int n, string s) { } }

    public class VAR_OUTPUT : Attribute { public VAR_OUTPUT(string type, int n, string s) { } }

    public class VAR_IN_OUT : Attribute { public VAR_IN_OUT(string type, int n, string s) { } }

    // An ANY variable as the runtime binds it: its storage, type handle and width in bytes.
    public unsafe struct Any
    {
        public void* pValue;
        public UIntPtr pRuntimeTypeHandle;
        public uint nLength;
    }
}
