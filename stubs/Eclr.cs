// Stand-in for the Eclr runtime's library Eclr: only the members that ID_TO_ADDR and C_IdToAddr use.
using System;

namespace Eclr
{
    public class NativeAttribute : Attribute { }

    // The runtime calls these on a download change; the blocks derived from it do the work.
    public abstract class DcgNonGeneric
    {
        public abstract bool Prolog(object o);
        public abstract void Change(object o);
        public abstract void Epilog(object o);
    }
}
