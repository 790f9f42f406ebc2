/*
 * Writes a 32-bit id into caller-supplied memory when enabled, setting Eno on success and Status 1
 * when the target is not four bytes long.
 */
using Eclr;
using System;

namespace RenbeTo {
	/* ----------------------------------- */
	/*  Function Block:   C_IdToAddr     */
	/* ----------------------------------- */
	[NativeAttribute()]
	public class C_IdToAddr {

        public unsafe void* pAddr;
        public UIntPtr AddrTypPtr;
        public uint AddrTypLen;
        public uint Status;
        public uint Id;
        public bool En;
        public bool Eno;

		public C_IdToAddr() {
		}

		~C_IdToAddr() {
		}

		public void Process() {
			this.Eno = false;
			this.Status = 0;
			if (!this.En) {
				return;
			}
			// Only a four-byte target can hold the uint; any other length returns before writing,
			// leaving Eno false.
			if (this.AddrTypLen != 4) {
				this.Status = 1;
				return;
			}
			unsafe {
				*(uint*)this.pAddr = this.Id;
			}
			this.Eno = true;
        }

		public Boolean Prolog(object o)
        {
			return true;
        }

		public void Change(object o)
        {
        }

		public void Epilog(object o)
        {
        }
    } // End of class C_IdToAddr

} // End of namespace RenbeTo
