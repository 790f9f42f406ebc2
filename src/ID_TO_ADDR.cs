/*
 * Wraps the id-to-address operation as a function block: each cycle copies EN, ID and the ANY
 * in-out's length, type handle and value pointer into one C_IdToAddr, runs it, and copies ENO and
 * STATUS back; Prolog, Change and Epilog are forwarded to that instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Iec61131Lib;
using Eclr;

namespace RenbeTo
{
//----------------------------------------------------------------------------------
//Function block:ID_TO_ADDR
//----------------------------------------------------------------------------------
[System.Iec61131Lib.FUNCTION_BLOCK()]
public class ID_TO_ADDR : Eclr.DcgNonGeneric
{
    //Input variables
   [System.Iec61131Lib.VAR_INPUT("BOOL", 0, "")]
   public bool EN;
   [System.Iec61131Lib.VAR_INPUT("DWORD", 0, "")]
   public System.UInt32 ID;
    //Output variables
   [System.Iec61131Lib.VAR_OUTPUT("BOOL", 0, "")]
   public bool ENO;
   [System.Iec61131Lib.VAR_OUTPUT("DWORD", 0, "")]
   public System.UInt32 STATUS;
    //In_Out variables
   [System.Iec61131Lib.VAR_IN_OUT("ANY", 0, "")]
   public System.Iec61131Lib.Any ADDR;

    private C_IdToAddr CIdToAddr;

    public ID_TO_ADDR()
    {
        this.CIdToAddr = new C_IdToAddr();
		this.CIdToAddr.Status = 0;
		this.CIdToAddr.Eno = false;
    }

    public void __Init()
    {
    }

    public void __Process()
    {
		this.CIdToAddr.En = this.EN;
        this.CIdToAddr.Id = this.ID;
		// This length decides whether Process writes: 4 means ID is stored at ADDR, while any
		// other length, such as 2, gives STATUS 1.
		this.CIdToAddr.AddrTypLen = this.ADDR.nLength;
		unsafe {
			this.CIdToAddr.AddrTypPtr = this.ADDR.pRuntimeTypeHandle;
		}
		unsafe {
			this.CIdToAddr.pAddr = this.ADDR.pValue;
		}
        // Process resets Eno and Status at its start, so the outputs copied next reflect only this
        // call.
        this.CIdToAddr.Process();
        this.ENO = this.CIdToAddr.Eno;
        this.STATUS = this.CIdToAddr.Status;
    }
    
	public override bool Prolog(object o)
    {
        return CIdToAddr.Prolog(o);
    }

    public override void Change(object o)
    {
        CIdToAddr.Change(o);
    }

    public override void Epilog(object o)
    {
        CIdToAddr.Epilog(o);
    }
}//End of function block:ID_TO_ADDR
 }// End of namespace RenbeTo
