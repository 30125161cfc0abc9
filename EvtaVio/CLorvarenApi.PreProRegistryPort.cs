using System;
using System.Runtime.InteropServices;
using CLorvarenCustCtrl;

namespace EvtaVio
{
    /// <summary>
    /// Zentanor API definitions.
    /// </summary>
    public static partial class CLorvarenApi
    {
        #region Generic Zentanor Core Functions

        /// <summary>
        /// Allocate the optional symbols of the C preprocessor.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor</param>
        /// <param name="n">Number of optional symbols</param>
        /// <returns>true when succeeded.</returns>
        public static bool AjcPpcOptSymCreate(System.IntPtr hPpc, int n)
        {
            // Every public method here follows one pattern: Is32Bit picks the A32 or A64 native
            // entry point, and the result is passed back unchanged. The choice is made again on
            // each call, so both bindings must keep the same signature.
            bool ret;
            if (Is32Bit()) {
                // n is the number of optional symbol slots. AjcPpcOptSymSet indexes into them with
                // ix.
                ret = A32PpcOptSymCreate(hPpc, n);
            } else {
                ret = A64PpcOptSymCreate(hPpc, n);
            }

            return ret;

        }

        /// <summary>
        /// Set optional symbol.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="ix">Index.</param>
        /// <param name="OptSym">Optional symbol.</param>
        /// <returns>true when succeeded.</returns>
        public static bool AjcPpcOptSymSet(System.IntPtr hPpc, int ix, string OptSym)
        {
            bool ret;
            if (Is32Bit()) {
                // OptSym is marshalled as a string. Any conversion to the native character set
                // follows the A32/A64 declaration, not this wrapper.
                ret = A32PpcOptSymSet(hPpc, ix, OptSym);
            } else {
                ret = A64PpcOptSymSet(hPpc, ix, OptSym);
            }

            return ret;
        }

        /// <summary>
        /// Specify callback function on any preprocessor event.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcAnyEvt(System.IntPtr hPpc, PpcCbkNtcAnyEvt cb)
        {
            if (Is32Bit()) {
                // The delegate is handed to native code. The runtime does not keep it alive after
                // this call returns, so the caller must hold a reference for as long as the parser
                // may invoke it.
                A32PpcSetCbNtcAnyEvt(hPpc, cb);
            } else {
                A64PpcSetCbNtcAnyEvt(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on detection of file and line.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcFileLno(System.IntPtr hPpc, PpcCbkNtcFileLno cb)
        {
            if (Is32Bit()) {
                // Keep the delegate referenced for the life of the parser handle, for the same
                // reason as the other callback setters.
                A32PpcSetCbNtcFileLno(hPpc, cb);
            } else {
                A64PpcSetCbNtcFileLno(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on noteic of search start.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcSrhStart(System.IntPtr hPpc, PpcCbkNtcSrhStart cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while the parser can raise the
                // search-start notice.
                A32PpcSetCbNtcSrhStart(hPpc, cb);
            } else {
                A64PpcSetCbNtcSrhStart(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on notic of search directory.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcSrhDir(System.IntPtr hPpc, PpcCbkNtcSrhDir cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while the parser can raise the
                // search-directory notice.
                A32PpcSetCbNtcSrhDir(hPpc, cb);
            } else {
                A64PpcSetCbNtcSrhDir(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on notic of search end.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcSrhEnd(System.IntPtr hPpc, PpcCbkNtcSrhEnd cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while the parser can raise the search-end
                // notice.
                A32PpcSetCbNtcSrhEnd(hPpc, cb);
            } else {
                A64PpcSetCbNtcSrhEnd(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on optional symbol impact.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcOptSym(System.IntPtr hPpc, PpcCbkNtcOptSym cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while optional symbols can be reported.
                A32PpcSetCbNtcOptSym(hPpc, cb);
            } else {
                A64PpcSetCbNtcOptSym(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on macro definition.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcMacDef(System.IntPtr hPpc, PpcCbkNtcMacDef cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while macro definitions can be reported.
                A32PpcSetCbNtcMacDef(hPpc, cb);
            } else {
                A64PpcSetCbNtcMacDef(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on macro call.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcMacRef(System.IntPtr hPpc, PpcCbkNtcMacRef cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while macro calls can be reported.
                A32PpcSetCbNtcMacRef(hPpc, cb);
            } else {
                A64PpcSetCbNtcMacRef(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on code generation.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcOutput(System.IntPtr hPpc, PpcCbkNtcOutput cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while output can be produced.
                A32PpcSetCbNtcOutput(hPpc, cb);
            } else {
                A64PpcSetCbNtcOutput(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on notice of source text encoding.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call back function.</param>
        public static void AjcPpcSetCbNtcSrcTec(System.IntPtr hPpc, PpcCbkNtcSrcTec cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while source encodings can be reported.
                A32PpcSetCbNtcSrcTec(hPpc, cb);
            } else {
                A64PpcSetCbNtcSrcTec(hPpc, cb);
            }

        }

        /// <summary>
        /// Specify callback function on detection of parsing error.
        /// </summary>
        /// <param name="hPpc">Handle to C preprocessor.</param>
        /// <param name="cb">Call bakc function.</param>
        public static void AjcPpcSetCbNtcError(System.IntPtr hPpc, PpcCbkNtcError cb)
        {
            if (Is32Bit()) {
                // Keep this callback delegate referenced while errors can be reported.
                A32PpcSetCbNtcError(hPpc, cb);
            } else {
                A64PpcSetCbNtcError(hPpc, cb);
            }

        }

        /// <summary>
        /// Retrieve error message of C preprocessor for C#.
        /// </summary>
        /// <returns>Error message.</returns>
        public static string AjcPpcGetErrMsgTextForMSIL()
        {
            // The buffer's capacity is passed as the size limit, so the returned message can hold
            // at most 1024 characters. A longer native message comes back cut to what fits.
            System.Text.StringBuilder errsymbuf = new System.Text.StringBuilder(1024);

            if (Is32Bit()) {
                // Nothing is returned from the native call. If it writes nothing, the caller gets
                // an empty string, which looks the same as no error.
                A32PpcGetErrMsgTextForMSIL(errsymbuf, errsymbuf.Capacity);
            } else {
                A64PpcGetErrMsgTextForMSIL(errsymbuf, errsymbuf.Capacity);
            }

            return errsymbuf.ToString();
        }

        /// <summary>
        /// Set base key of windows-registry.
        /// </summary>
        /// <param name="hKey">Handle of windows-registry</param>
        public static void AjcSetRegTopKey(EAjcHKey hKey)
        {
            // On a 64-bit process the enum is cast to uint and then to long before IntPtr. This
            // zero-extends it, so a value with the top bit set stays a positive number instead of
            // being sign-extended to a negative 64-bit handle.
            if (Is32Bit()) {
                // On a 32-bit process IntPtr is built from the value's 32 bits as an int, so a
                // predefined key with the top bit set fits the handle instead of overflowing it.
                A32SetRegTopKey((System.IntPtr)(int)hKey);
            } else {
                A64SetRegTopKey((System.IntPtr)(long)(uint)hKey);
            }

        }

        /// <summary>
        /// Get base key of windows-registry.
        /// </summary>
        /// <returns>Hadle of windows-registry</returns>
        public static EAjcHKey AjcGetRegTopKey()
        {
            EAjcHKey ret;
            if (Is32Bit()) {
                // The native return value is taken directly as EAjcHKey. A value outside the
                // enum's named members is kept as-is and is not rejected.
                ret = A32GetRegTopKey();
            } else {
                ret = A64GetRegTopKey();
            }

            return ret;
        }

        /// <summary>
        /// Get value of environment variable in HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>Variable value</returns>
        public static string AjcRegHkCuEnvGet(string name, out ERegType type)
        {
            // Values longer than 1024 characters are limited by the capacity passed here. The
            // returned string holds only what the native side wrote into the buffer.
            System.Text.StringBuilder valbuf = new System.Text.StringBuilder(1024);

            if (Is32Bit()) {
                // type is assigned on both branches, which meets C#'s rule that an out parameter
                // is assigned before return.
                A32RegHkCuEnvGet(name, out type, valbuf, valbuf.Capacity);
            } else {
                A64RegHkCuEnvGet(name, out type, valbuf, valbuf.Capacity);
            }

            // If the variable is missing, the buffer stays empty and an empty string is returned.
            // The wrapper does not separate this from an empty value.
            return valbuf.ToString();
        }

        /// <summary>
        /// Get value of environment variable in HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>Variable value</returns>
        public static string AjcRegHkLmEnvGet(string name, out ERegType type)
        {
            // Same 1024-character limit as the HKEY_CURRENT_USER read.
            System.Text.StringBuilder valbuf = new System.Text.StringBuilder(1024);

            if (Is32Bit()) {
                A32RegHkLmEnvGet(name, out type, valbuf, valbuf.Capacity);
            } else {
                A64RegHkLmEnvGet(name, out type, valbuf, valbuf.Capacity);
            }

            // An empty result may mean either a missing variable or an empty value. The wrapper
            // gives no separate status.
            return valbuf.ToString();
        }

        /// <summary>
        /// Put value of environment variable in HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="type">Variable value type.</param>
        /// <param name="text">Variable value.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvPut(string name, ERegType type, string text)
        {
            // The false initializer is always overwritten by one of the two branches.
            bool retflag = false;

            if (Is32Bit()) {
                retflag = A32RegHkCuEnvPut(name, type, text);
            } else {
                retflag = A64RegHkCuEnvPut(name, type, text);
            }

            return retflag;
        }

        /// <summary>
        /// Put value of environment variable in HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="type">Variable value type.</param>
        /// <param name="text">Variable value.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvPut(string name, ERegType type, string text)
        {
            // The false initializer is always overwritten by one of the two branches.
            bool retflag = false;

            if (Is32Bit()) {
                retflag = A32RegHkLmEnvPut(name, type, text);
            } else {
                retflag = A64RegHkLmEnvPut(name, type, text);
            }

            return retflag;
        }

        /// <summary>
        /// Delete environment variable HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvDel(string name)
        {
            bool retflag = false;

            if (Is32Bit()) {
                retflag = A32RegHkCuEnvDel(name);
            } else {
                retflag = A64RegHkCuEnvDel(name);
            }

            return retflag;
        }

        /// <summary>
        /// Delete environment variable HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvDel(string name)
        {
            bool retflag = false;

            if (Is32Bit()) {
                retflag = A32RegHkLmEnvDel(name);
            } else {
                retflag = A64RegHkLmEnvDel(name);
            }

            return retflag;
        }

        /// <summary>
        /// Add new item in environment variable of HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="item">New item</param>
        /// <param name="dlm">Item delimiter</param>
        /// <param name="fFront">true for head of item string, false for tail of item string.</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type)
        {
            bool ret;
            if (Is32Bit()) {
                // dlm separates the items, and fFront chooses whether item goes at the head or the
                // tail. For example, adding "C" to "A;B" with ';' gives "C;A;B" when fFront is
                // true and "A;B;C" when it is false.
                ret = A32RegHkCuEnvAddItem(name, item, dlm, fFront, type);
            } else {
                ret = A64RegHkCuEnvAddItem(name, item, dlm, fFront, type);
            }

            return ret;
        }

        /// <summary>
        /// Add new item in environment variable of HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="item">New item</param>
        /// <param name="dlm">Item delimiter</param>
        /// <param name="fFront">true for head of item string, false for tail of item string.</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvAddItem(string name, string item, char dlm, bool fFront, ERegType type)
        {
            bool ret;
            if (Is32Bit()) {
                // Same item rules as the HKEY_CURRENT_USER version, applied under
                // HKEY_LOCAL_MACHINE.
                ret = A32RegHkLmEnvAddItem(name, item, dlm, fFront, type);
            } else {
                ret = A64RegHkLmEnvAddItem(name, item, dlm, fFront, type);
            }

            return ret;
        }

        /// <summary>
        /// Add directory path in environment variable of HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="path">Directory path to be added</param>
        /// <param name="fFront">true for head of item string, false for tail of item string.</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvAddPathItem(string path, bool fFront, ERegType type)
        {
            bool ret;
            if (Is32Bit()) {
                // No delimiter or variable name is passed, so both are fixed by the native
                // path-item routine.
                ret = A32RegHkCuEnvAddPathItem(path, fFront, type);
            } else {
                ret = A64RegHkCuEnvAddPathItem(path, fFront, type);
            }

            return ret;

        }

        /// <summary>
        /// Add directory path in environment variable of HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="path">Directory path to be added</param>
        /// <param name="fFront">true for head of item string, false for tail of item string.</param>
        /// <param name="type">Variable value type.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvAddPathItem(string path, bool fFront, ERegType type)
        {
            bool ret;
            if (Is32Bit()) {
                ret = A32RegHkLmEnvAddPathItem(path, fFront, type);
            } else {
                ret = A64RegHkLmEnvAddPathItem(path, fFront, type);
            }

            return ret;

        }

        /// <summary>
        /// Remove item from environment variable of HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="item">Item to be removed.</param>
        /// <param name="dlm">Item delimiter</param>
        /// <param name="fErase">true when item value should be removed completely.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvDelItem(string name, string item, char dlm, bool fErase)
        {
            bool ret;
            if (Is32Bit()) {
                // fErase is passed through as given. Its effect on the stored value is decided
                // natively.
                ret = A32RegHkCuEnvDelItem(name, item, dlm, fErase);
            } else {
                ret = A64RegHkCuEnvDelItem(name, item, dlm, fErase);
            }

            return ret;
        }

        /// <summary>
        /// Remove item from environment variable of HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="name">Environment variable name</param>
        /// <param name="item">Item to be removed.</param>
        /// <param name="dlm">Item delimiter</param>
        /// <param name="fErase">true when item value should be removed completely.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvDelItem(string name, string item, char dlm, bool fErase)
        {
            bool ret;
            if (Is32Bit()) {
                ret = A32RegHkLmEnvDelItem(name, item, dlm, fErase);
            } else {
                ret = A64RegHkLmEnvDelItem(name, item, dlm, fErase);
            }

            return ret;

        }

        /// <summary>
        /// Remove directory path from environment variable of HKEY_CURRENT_USER key.
        /// </summary>
        /// <param name="path">Directory path to be removed</param>
        /// <param name="fErase">true when item value should be removed completely.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkCuEnvDelPathItem(string path, bool fErase)
        {
            bool ret;
            if (Is32Bit()) {
                // As with the path add, the variable name and delimiter come from the native
                // routine, not from this wrapper.
                ret = A32RegHkCuEnvDelPathItem(path, fErase);
            } else {
                ret = A64RegHkCuEnvDelPathItem(path, fErase);
            }

            return ret;
        }

        /// <summary>
        /// Remove directory path from environment variable of HKEY_LOCAL_MACHINE key.
        /// </summary>
        /// <param name="path">Directory path to be removed</param>
        /// <param name="fErase">true when item value should be removed completely.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegHkLmEnvDelPathItem(string path, bool fErase)
        {
            bool ret;
            if (Is32Bit()) {
                ret = A32RegHkLmEnvDelPathItem(path, fErase);
            } else {
                ret = A64RegHkLmEnvDelPathItem(path, fErase);
            }

            return ret;
        }

        /// <summary>
        /// Validate environment variable in the process context.
        /// </summary>
        /// <returns>true when succeeded</returns>
        public static bool AjcRegEnableEnvironment()
        {
            bool ret;
            if (Is32Bit()) {
                // Call this after changing registry environment values when the current process
                // needs to see them.
                ret = A32RegEnableEnvironment();
            } else {
                ret = A64RegEnableEnvironment();
            }

            return ret;
        }

        #endregion

        #region C# Specific Functions

        /*** -----
        *    CAUTION: Specific Function for C#
        *    The following functions require PInvoke overload to set pointer(handle) directly.
        */

        /// <summary>
        /// Attach or detach serial port to/from communication handle, and set the mode.
        /// This function is specific to C#.
        /// </summary>
        /// <param name="hScp">Handle of communication port</param>
        /// <param name="fEventMode">true for event mode, false for interval polling mode</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetModeForMSIL(System.IntPtr hScp, bool fEventMode)
        {
            // This is the C#-specific overload that takes the handle directly, as the caution
            // block above says.
            bool ret;
            if (Is32Bit()) {
                ret = A32ScpSetModeForMSIL(hScp, fEventMode);
            } else {
                ret = A64ScpSetModeForMSIL(hScp, fEventMode);
            }

           return ret;
        }

        #endregion

        #region CLorvarenSerialPort Functions

        //// +++++ Handle Management Functions

        /// <summary>
        /// Allocate communication port control object.
        /// </summary>
        /// <returns>Handle for communication port contrl.</returns>
        public static System.IntPtr AjcScpCreate()
        {
            System.IntPtr ret;

            if (Is32Bit()) {
                // The returned handle owns native state, and AjcScpDelete must be called to
                // release it. A zero handle should be treated as a failed create before it is
                // passed to any other Scp call.
                ret = A32ScpCreate();
            } else {
                ret = A64ScpCreate();
            }

            return ret;
        }

        /// <summary>
        /// Dispose communication control object.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpDelete(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                // Do not use hScp after this call, because the handle is passed to native
                // deletion.
                ret = A32ScpDelete(hScp);
            } else {
                ret = A64ScpDelete(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Assing window handle that receives event notification by PostMessage.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="hWndNtc">Window handle that receives event message</param>
        /// <param name="WndMsgNtc">Windows message for event(e.g.,WM_USER)</param>
        /// <param name="fTextChunk">true for receiving chunk or lines, false for receiving byte-pakcet</param>
        /// <returns>true when succeeded.</returns>
        public static bool AjcScpSetMode(System.IntPtr hScp, System.IntPtr hWndNtc, int WndMsgNtc, bool fTextChunk)
        {
            bool ret;

            if (Is32Bit()) {
                // WndMsgNtc is the message number posted to hWndNtc. That window must exist for as
                // long as events are enabled.
                ret = A32ScpSetMode(hScp, hWndNtc, WndMsgNtc, fTextChunk);
            } else {
                ret = A64ScpSetMode(hScp, hWndNtc, WndMsgNtc, fTextChunk);
            }

            return ret;
        }

        /// <summary>
        /// Open communication port by simple specifier.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="Port">Port number(zero-based)</param>
        /// <param name="Rate">Baud rate</param>
        /// <param name="DataBits">Data bits</param>
        /// <param name="Parity">None=0, Odd=1, Even=2, Mark=3, Space=4</param>
        /// <param name="StopBit">Stop bits</param>
        public static bool AjcScpOpen(System.IntPtr hScp, int Port, int Rate, int DataBits, int Parity, int StopBit)
        {
            bool ret;

            if (Is32Bit()) {
                // Port is zero-based, so index 0 is the first port. Parity uses the encoding in
                // the doc comment: None=0, Odd=1, Even=2, Mark=3, Space=4.
                ret = A32ScpOpen(hScp, Port, Rate, DataBits, Parity, StopBit);
            } else {
                ret = A64ScpOpen(hScp, Port, Rate, DataBits, Parity, StopBit);
            }

            return ret;
        }

        /// <summary>
        /// Open communication port by DCB structure and Timeout structure.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="Port">Port number(zero-based)</param>
        /// <param name="pDcb">DCB structure</param>
        /// <param name="pTmo">Timeout structure</param>
        /// <returns>true when succceeded</returns>
        public static bool AjcScpOpenEx(System.IntPtr hScp, int Port, System.IntPtr pDcb, System.IntPtr pTmo)
        {
            bool ret;

            if (Is32Bit()) {
                // pDcb and pTmo are raw pointers. The caller must keep the memory they point to
                // valid for the duration of this call.
                ret = A32ScpOpenEx(hScp, Port, pDcb, pTmo);
            } else {
                ret = A64ScpOpenEx(hScp, Port, pDcb, pTmo);
            }

            return ret;

        }

        /// <summary>
        /// Open mailslot by specifying communication partner.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pRemoteHostName">Host name of communication partner</param>
        /// <param name="pRemoteSlotName">Slot name of communication partner</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpOpenSlot(System.IntPtr hScp, string pRemoteHostName, string pRemoteSlotName)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpOpenSlot(hScp, pRemoteHostName, pRemoteSlotName);
            } else {
                ret = A64ScpOpenSlot(hScp, pRemoteHostName, pRemoteSlotName);
            }

            return ret;

        }

        /// <summary>
        /// Open socket port by specifying service name and port number.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pServName">Service name of communication partner</param>
        /// <param name="PortNo">Port number</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpOpenSock(System.IntPtr hScp, string pServName, uint PortNo)
        {
            bool ret;

            if (Is32Bit()) {
                // PortNo is a uint. A value outside the usual 0 to 65535 socket range is passed on
                // unchanged.
                ret = A32ScpOpenSock(hScp, pServName, PortNo);
            } else {
                ret = A64ScpOpenSock(hScp, pServName, PortNo);
            }

            return ret;
        }

        /// <summary>
        /// Open socket port as server by specifying port number.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="PortNo">Port number</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpOpenServ(System.IntPtr hScp, uint PortNo)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpOpenServ(hScp, PortNo);
            } else {
                ret = A64ScpOpenServ(hScp, PortNo);
            }

            return ret;
        }

        /// <summary>
        /// Open default port.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpOpenDefault(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpOpenDefault(hScp);
            } else {
                ret = A64ScpOpenDefault(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Open using pre-selected parameter structure.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="sel">Selection index</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpOpenSelect(System.IntPtr hScp, int sel)
        {
            bool ret;

            if (Is32Bit()) {
                // sel selects one of the pre-selected parameter sets. This wrapper does not check
                // its range.
                ret = A32ScpOpenSelect(hScp, sel);
            } else {
                ret = A64ScpOpenSelect(hScp, sel);
            }

            return ret;
        }

        /// <summary>
        /// Close communication port.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpClose(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpClose(hScp);
            } else {
                ret = A64ScpClose(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Set pre-selection number of port number.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pno">Port number</param>
        /// <returns>Previous value</returns>
        public static int AjcScpSetSelectedPort(System.IntPtr hScp, int pno)
        {
            int ret;

            if (Is32Bit()) {
                // The return value is the previous selection, not a status code. Keep it if the
                // earlier setting must be restored.
                ret = A32ScpSetSelectedPort(hScp, pno);
            } else {
                ret = A64ScpSetSelectedPort(hScp, pno);
            }

            return ret;
        }

        /// <summary>
        /// Get pre-selection number of port number.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Selection number</returns>
        public static int AjcScpGetSelectedPort(System.IntPtr hScp)
        {
            int ret;

            if (Is32Bit()) {
                ret = A32ScpGetSelectedPort(hScp);
            } else {
                ret = A64ScpGetSelectedPort(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Check if comminication port is already opened.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when opened already</returns>
        public static bool AjcScpIsOpened(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpIsOpened(hScp);
            } else {
                ret = A64ScpIsOpened(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Check if server mailslot is already opened.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when opened already</returns>
        public static bool AjcScpIsServerStarted(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpIsServerStarted(hScp);
            } else {
                ret = A64ScpIsServerStarted(hScp);
            }

            return ret;
        }

        //// +++++ Transmission

        /// <summary>
        /// Send a charactor.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="code">A charactor to be sent.</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendChar(System.IntPtr hScp, byte code)
        {
            bool ret;

            if (Is32Bit()) { 
                // A byte argument selects this overload. An integer constant such as 65 also
                // resolves here, because byte is the better conversion than ushort.
                ret = A32ScpSendCharA(hScp, code);
            } else {
                ret = A64ScpSendCharA(hScp, code);
            }

            return ret;

        }

        /// <summary>
        /// Sends a 16-bit character code. A char argument resolves to this overload through the
        /// implicit char-to-ushort conversion.
        /// </summary>
        public static bool AjcScpSendChar(System.IntPtr hScp, ushort code)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpSendCharW(hScp, code);
            } else {
                ret = A64ScpSendCharW(hScp, code);
            }

            return ret;
        }

        /// <summary>
        /// Send word as low-8bit by word encoding.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="code">A cord(0~16383) to be sent</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendWord14LF(System.IntPtr hScp, int code)
        {
            bool ret;

            if (Is32Bit()) {
                // code must fit in 14 bits, 0 to 16383. For example, 16383 sets all 14 bits, while
                // 16384 needs a 15th bit and falls outside the documented range.
                ret = A32ScpSendWord14LF(hScp, code);
            } else {
                ret = A64ScpSendWord14LF(hScp, code);
            }

            return ret;
        }

        /// <summary>
        /// Send word as hi-6bit by word encoding.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="code">A cord(0~16383) to be sent</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendWord14HF(System.IntPtr hScp, int code)
        {
            bool ret;

            if (Is32Bit()) {
                // This is the high-part counterpart of AjcScpSendWord14LF, with the same 0 to
                // 16383 input range.
                ret = A32ScpSendWord14HF(hScp, code);
            } else {
                ret = A64ScpSendWord14HF(hScp, code);
            }

            return ret;
        }

        /// <summary>
        /// Specify byte-order for receiving word encoding codeword.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="ByteSequence">Byte sequence</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetByteSeqRxWord14(System.IntPtr hScp, EScpByteSeq ByteSequence)
        {
            bool ret;

            if (Is32Bit()) {
                // The byte order set here applies only to received word-encoded codes. It does not
                // affect the send calls above.
                ret = A32ScpSetByteSeqRxWord14(hScp, ByteSequence);
            } else {
                ret = A64ScpSetByteSeqRxWord14(hScp, ByteSequence);
            }

            return ret;
        }

        /// <summary>
        /// Get byte-order for receiving word encoding codeword.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Specified byte sequence</returns>
        public static EScpByteSeq AjcScpGetByteSeqRxWord14(System.IntPtr hScp)
        {
            EScpByteSeq ret;

            if (Is32Bit()) {
                ret = A32ScpGetByteSeqRxWord14(hScp);
            } else {
                ret = A64ScpGetByteSeqRxWord14(hScp);
            }

            return ret;

        }

        /// <summary>
        /// Send text.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pTxt">Pointer of text to be sent</param>
        /// <param name="lTxt">Text length(in bytes)</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendText(System.IntPtr hScp, string pTxt, int lTxt)
        {
            bool ret;

            if (Is32Bit()) {
                // lTxt is documented in bytes, while a string's Length counts characters. The
                // caller must give the byte count that matches how the string is marshalled.
                ret = A32ScpSendText(hScp, pTxt, lTxt);
            } else {
                ret = A64ScpSendText(hScp, pTxt, lTxt);
            }

            return ret;

        }

        /// <summary>
        /// Send binary image.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="bin">Binary image array</param>
        /// <returns>true when succceeded</returns>
        public static bool AjcScpSendBinData(System.IntPtr hScp, byte[] bin)
        {
            bool ret;

            if (Is32Bit()) {
                // The first element is passed by reference as the start of the block, and
                // bin.Length as its size. A null array throws NullReferenceException and an empty
                // array throws IndexOutOfRangeException, both before the native call.
                ret = A32ScpSendBinData(hScp, ref bin[0], bin.Length);
            } else {
                ret = A64ScpSendBinData(hScp, ref bin[0], bin.Length);
            }

            return ret;
        }

        /// <summary>
        /// Send binary image specified by pointer and length.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="p">Pointer for binary image</param>
        /// <param name="len">Length of binary image</param>
        /// <returns>true when succeeded</returns>
        public unsafe static bool AjcScpSendBinData(System.IntPtr hScp, void* p, int len)
        {
            bool ret;

            if (Is32Bit()) {
                // The caller must keep the memory behind p pinned or unmanaged, and at least len
                // bytes long, for the duration of the call.
                ret = A32ScpSendBinData(hScp, p, len);
            } else {
                ret = A64ScpSendBinData(hScp, p, len);
            }
            
            return ret;
        }

        /// <summary>
        /// Send binary image specified by handle and length.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="p">Address of binary image</param>
        /// <param name="len">Length of binary image</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendBinData(System.IntPtr hScp, System.IntPtr p, int len)
        {
            bool ret;

            if (Is32Bit()) {
                // The caller must make sure p addresses at least len readable bytes.
                ret = A32ScpSendBinData(hScp, p, len);
            } else {
                ret = A64ScpSendBinData(hScp, p, len);
            }

            return ret;
        }

        /// <summary>
        /// Send byte-packet.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="bin">Image of byte-packet data</param>
        /// <returns>>0 when succeeded</returns>
        public static int AjcScpSendPacket(System.IntPtr hScp, byte[] bin)
        {
            int ret;

            if (Is32Bit()) {
                // Returns an int rather than a bool. A value greater than 0 means success. A null
                // or empty array throws before reaching native code, as in AjcScpSendBinData.
                ret = A32ScpSendPacket(hScp, ref bin[0], bin.Length);
            } else {
                ret = A64ScpSendPacket(hScp, ref bin[0], bin.Length);
            }


            return ret;
        }

        /// <summary>
        /// Send byte-packet specified by pointer and length.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="p">Pointer for binary image</param>
        /// <param name="len">Length of binary image</param>
        /// <returns>>0 when succeeded</returns>
        public unsafe static int AjcScpSendPacket(System.IntPtr hScp, void* p, int len)
        {
            int ret;

            if (Is32Bit()) {
                // Returns an int, with a value greater than 0 meaning success.
                ret = A32ScpSendPacket(hScp, p, len);
            } else {
                ret = A64ScpSendPacket(hScp, p, len);
            }

            return ret;
        }

        /// <summary>
        /// Send byte-packet specified by handle and length.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="p">Address of binary image</param>
        /// <param name="len">Length of binary image</param>
        /// <returns>>0 when succeeded</returns>
        public static int AjcScpSendPacket(System.IntPtr hScp, System.IntPtr p, int len)
        {
            int ret;

            if (Is32Bit()) {
                ret = A32ScpSendPacket(hScp, p, len);
            } else {
                ret = A64ScpSendPacket(hScp, p, len);
            }

            return ret;
        }

        /// <summary>
        /// Send break singnal.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="fBreak">Break singal on/off</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSendBreak(System.IntPtr hScp, bool fBreak)
        {
            bool ret;

            if (Is32Bit()) {
                // fBreak sets the break signal on or off. The caller must clear it with false
                // after setting it.
                ret = A32ScpSendBreak(hScp, fBreak);
            } else {
                ret = A64ScpSendBreak(hScp, fBreak);
            }

            return ret;
        }

        //// +++++ Event Notification

        /// <summary>
        /// Set event mask specifying receiving event.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="evt">Event bits</param>
        /// <returns>true when succeded</returns>
        public static bool AjcScpSetEvtMask(System.IntPtr hScp, int evt)
        {
            bool ret;

            if (Is32Bit()) {
                // evt is a plain int bit mask here, while the getter returns EScpEvt. The bit
                // values must match between the two.
                ret = A32ScpSetEvtMask(hScp, evt);
            } else {
                ret = A64ScpSetEvtMask(hScp, evt);
            }

            return ret;
        }

        /// <summary>
        /// Get placed event mask.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Current event mask</returns>
        public static EScpEvt AjcScpGetEvtMask(System.IntPtr hScp)
        {
            EScpEvt ret;

            if (Is32Bit()) {
                // The int is cast straight to the flags enum. Bits with no named member are kept,
                // not dropped.
                ret = (EScpEvt)A32ScpGetEvtMask(hScp);
            } else {
                ret = (EScpEvt)A64ScpGetEvtMask(hScp);
            }


            return ret;
        }

        //// +++++ Hardware Control

        /// <summary>
        /// Set DTR assertion.
        /// </summary>
        /// <remarks>
        /// This function does not care whether DTR-automatic control is on or off.
        /// </remarks>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="fActive">true for DTR assert</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetDTR(System.IntPtr hScp, bool fActive)
        {
            bool ret;

            if (Is32Bit()) {
                // The DTR line is driven directly even when automatic DTR control is on, so the
                // two may conflict.
                ret = A32ScpSetDTR(hScp, fActive);
            } else {
                ret = A64ScpSetDTR(hScp, fActive);
            }

            return ret;
        }

        /// <summary>
        /// Set RTS assertion.
        /// </summary>
        /// <remarks>
        /// This function does not care whether RTS-automatic control mode.
        /// </remarks>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="fActive">true for RTS assert</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetRTS(System.IntPtr hScp, bool fActive)
        {
            bool ret;

            if (Is32Bit()) {
                // The RTS line is driven directly, whatever the RTS automatic control mode is.
                ret = A32ScpSetRTS(hScp, fActive);
            } else {
                ret = A64ScpSetRTS(hScp, fActive);
            }

            return ret;
        }

        /// <summary>
        /// Retrieve hardware control port status.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Curretnt signal state</returns>
        public static int AjcScpGetSigState(System.IntPtr hScp)
        {
            int ret;

            if (Is32Bit()) {
                // The result is a raw bit set of signal states. This wrapper does not map it to an
                // enum.
                ret = A32ScpGetSigState(hScp);
            } else {
                ret = A64ScpGetSigState(hScp);
            }

            return ret;
        }

        //// +++++ Optioanl Settings

        /// <summary>
        /// Purging communication port input buffer.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpPurgeRecvData(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpPurgeRecvData(hScp);
            } else {
                ret = A64ScpPurgeRecvData(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Purging communication port output buffer.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpPurgeSendData(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpPurgeSendData(hScp);
            } else {
                ret = A64ScpPurgeSendData(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Purging both of comminication port input and output bufffers.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpPurgeAllData(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpPurgeAllData(hScp);
            } else {
                ret = A64ScpPurgeAllData(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Wait event notification.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="wParam">Wait completion cause</param>
        /// <param name="lParam">Event datum handle</param>
        /// <param name="msTime">Time-out interval(zero for infnifinite)</param>
        /// <returns>true when succeededa</returns>
        public static bool AjcScpWaitEvent(System.IntPtr hScp, ref System.IntPtr wParam, ref System.IntPtr lParam, int msTime)
        {
            bool ret;
            
            if (Is32Bit()) {
                // wParam and lParam are passed by ref and filled by the native wait. msTime of 0
                // means wait with no time limit, so this call can block the calling thread
                // indefinitely.
                ret = A32ScpWaitEvent(hScp, ref wParam, ref lParam, msTime);
            } else {
                ret = A64ScpWaitEvent(hScp, ref wParam, ref lParam, msTime);
            }

            return ret;

        }

        /// <summary>
        /// Retrieve event data.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="lParam">Event datum handle</param>
        /// <param name="pDat">Byte-packet data pointer</param>
        /// <param name="lDat">Byte-packet length</param>
        /// <param name="Param">Optional parameter</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpGetEventData(System.IntPtr hScp, System.IntPtr lParam, out System.IntPtr pDat, out int lDat, out int Param)
        {
            bool ret;

            if (Is32Bit()) {
                // pDat points into native memory tied to the lParam event. Copy any needed bytes
                // out before calling AjcScpRelEventData with the same lParam.
                ret = A32ScpGetEventData(hScp, lParam, out pDat, out lDat, out Param);
            } else {
                ret = A64ScpGetEventData(hScp, lParam, out pDat, out lDat, out Param);
            }

            return ret;
        }

        /// <summary>
        /// Release event data memory.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="lParam">Event datum handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpRelEventData(System.IntPtr hScp, System.IntPtr lParam)
        {
            bool ret;

            if (Is32Bit()) {
                // After this call, pointers obtained from AjcScpGetEventData for this lParam must
                // not be read again.
                ret = A32ScpRelEventData(hScp, lParam);
            } else {
                ret = A64ScpRelEventData(hScp, lParam);
            }

            return ret;
        }

        //// +++++ Protocol Functios

        /// <summary>
        /// Specify control codes for byte-packet transparency mode.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="stx">STX code</param>
        /// <param name="etx">ETX code</param>
        /// <param name="dle">DLE code</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetPktCtrlCode(System.IntPtr hScp, int stx, int etx, int dle)
        {
            bool ret;

            if (Is32Bit()) {
                // stx, etx and dle are passed as ints. These codes frame byte-packets and must
                // differ from one another for the framing to be unambiguous.
                ret = A32ScpSetPktCtrlCode(hScp, stx, etx, dle);
            } else {
                ret = A64ScpSetPktCtrlCode(hScp, stx, etx, dle);
            }

            return ret;
        }

        /// <summary>
        /// Specify time-out interval fo receiving byte-packet.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="msTime">Time-out msec interval</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetPktTimeout(System.IntPtr hScp, int msTime)
        {
            bool ret;

            if (Is32Bit()) {
                // msTime is in milliseconds and applies to receiving a byte-packet.
                ret = A32ScpSetPktTimeout(hScp, msTime);
            } else {
                ret = A64ScpSetPktTimeout(hScp, msTime);
            }

            return ret;
        }

        /// <summary>
        /// Specify flags for generating gray renamce.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="mask">Flag bits</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetGrayRbt(System.IntPtr hScp, int mask)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpSetGrayRbt(hScp, mask);
            } else {
                ret = A64ScpSetGrayRbt(hScp, mask);
            }

            return ret;
        }

        /// <summary>
        /// Retrieve flags of gray renamce.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Flag bits</returns>
        public static int AjcScpGetGrayRbt(System.IntPtr hScp)
        {
            int ret;

            if (Is32Bit()) {
                ret = A32ScpGetGrayRbt(hScp);
            } else {
                ret = A64ScpGetGrayRbt(hScp);
            }

            return ret;
        }

        //// +++++ Other Functions

        /// <summary>
        /// Set communication parameters by simplified specifier.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="hWndOwner">Window handle of owner window</param>
        /// <returns>true when communication control parameters are placed</returns>
        public static bool AjcScpDlgParamEasy(System.IntPtr hScp, System.IntPtr hWndOwner)
        {
            bool ret;

            if (Is32Bit()) {
                // This opens a dialog owned by hWndOwner, so it must be called on a thread that
                // can show UI. A true result means parameters were set, not only that the dialog
                // closed.
                ret = A32ScpDlgParamEasy(hScp, hWndOwner);
            } else {
                ret = A64ScpDlgParamEasy(hScp, hWndOwner);
            }

            return ret;

        }

        /// <summary>
        /// Set communication parameters by detailed DCB structure.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="hWndOwner">Window handle of owner window</param>
        /// <returns>true when communication control parameters are placed</returns>
        public static bool AjcScpDlgParamDetail(System.IntPtr hScp, System.IntPtr hWndOwner)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpDlgParamDetail(hScp, hWndOwner);
            } else {
                ret = A64ScpDlgParamDetail(hScp, hWndOwner);
            }

            return ret;
        }

        /// <summary>
        /// Get default value of DCB and timeout parameters.
        /// </summary>
        /// <param name="pDcb">Pointer of DCB structure</param>
        /// <param name="pTmo">Pointer of timeout structure</param>
        public static void AjcScpGetDefaultParam(System.IntPtr pDcb, System.IntPtr pTmo)
        {
            if (Is32Bit()) {
                // Both pointers must address writable memory large enough for the native DCB and
                // timeout structures.
                A32ScpGetDefaultParam(pDcb, pTmo);
            } else {
                A64ScpGetDefaultParam(pDcb, pTmo);
            }
        }

        /// <summary>
        /// Retrieve handle of serial port separator.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Handle of serial port separator</returns>
        public static System.IntPtr AjcScpGetSsepHandle(System.IntPtr hScp)
        {
            System.IntPtr ret;

            if (Is32Bit()) {
                ret = A32ScpGetSsepHandle(hScp);
            } else {
                ret = A64ScpGetSsepHandle(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Retrieve port device path name.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Pointer of port path name</returns>
        public static System.IntPtr AjcScpGetPortPathName(System.IntPtr hScp)
        {
            System.IntPtr ret;

            if (Is32Bit()) {
                // The returned pointer refers to native memory. Read it with a Marshal string
                // routine while hScp is still alive, and do not free it from managed code.
                ret = A32ScpGetPortPathName(hScp);
            } else {
                ret = A64ScpGetPortPathName(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Retrieve port device name.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Pointer of port name</returns>
        public static System.IntPtr AjcScpGetPortName(System.IntPtr hScp)
        {
            // The Zero initializer is always overwritten by one of the two branches.
            System.IntPtr ret = System.IntPtr.Zero;

            if (Is32Bit()) {
                // As with the path name, this is a native pointer whose lifetime is tied to hScp.
                ret = A32ScpGetPortName(hScp);
            } else {
                ret = A64ScpGetPortName(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Convert port device name to file name.
        /// </summary>
        /// <param name="ComPortName">Port device name</param>
        /// <returns>Port device file name</returns>
        public static string AjcScpGetPortDevName(string ComPortName)
        {
            // The buffer is 512 characters, which limits the longest device file name this can
            // return.
            System.Text.StringBuilder namebuf = new System.Text.StringBuilder(512);

            if (Is32Bit()) {
                A32ScpGetPortDevName(ComPortName, namebuf, namebuf.Capacity);
            } else { 
                A64ScpGetPortDevName(ComPortName, namebuf, namebuf.Capacity);
            }

            // An empty string comes back if the native call writes nothing, for example for a name
            // it does not recognize.
            return namebuf.ToString();
        }

        //// +++++ Advanced Functions

        /// <summary>
        /// Set softcopy mode for chunk.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="ChunkMode">Chunk mode</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetChunkMode(System.IntPtr hScp, EScpChunkMode ChunkMode)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpSetChunkMode(hScp, ChunkMode);
            } else {
                ret = A64ScpSetChunkMode(hScp, ChunkMode);
            }

            return ret;

        }

        /// <summary>
        /// Retrieve softcopy mode for chunk.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Specified chunk mode</returns>
        public static EScpChunkMode AjcScpGetChunkMode(System.IntPtr hScp)
        {
            EScpChunkMode ret;

            if (Is32Bit()) {
                ret = A32ScpGetChunkMode(hScp);
            } else {
                ret = A64ScpGetChunkMode(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Specify expression of codes for receiving text.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="code">Code of receiving text</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetRxTextCode(System.IntPtr hScp, EScpRxTextCode code)
        {
            bool ret;

            if (Is32Bit()) {
                // The enum is passed as its int value, so its numbering must match the native
                // constants.
                ret = A32ScpSetRxTextCode(hScp, (int)code);
            } else {
                ret = A64ScpSetRxTextCode(hScp, (int)code);
            }

            return ret;
        }

        /// <summary>
        /// Retrieve expression of codes for receiving text.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Specified code of receiving text</returns>
        public static EScpRxTextCode AjcScpGetActualRxTextCode(System.IntPtr hScp)
        {
            EScpRxTextCode ret;

            if (Is32Bit()) {
                // This reads the code actually in use, which need not equal the value last passed
                // to AjcScpSetRxTextCode.
                ret = A32ScpGetActualRxTextCode(hScp);
            } else {
                ret = A64ScpGetActualRxTextCode(hScp);
            }

            return ret;

        }

        /// <summary>
        /// Retrieve expression of codes for sending text.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>Specified code of sending text</returns>
        public static EScpTxTextCode AjcScpGetActualTxTextCode(System.IntPtr hScp)
        {
            EScpTxTextCode ret;

            if (Is32Bit()) {
                // This reads the code actually in use for sending, which need not equal the last
                // requested value.
                ret = A32ScpGetActualTxTextCode(hScp);
            } else {
                ret = A64ScpGetActualTxTextCode(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Specify expression of codes for sending text.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="code">Code for sending text</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetTxTextCode(System.IntPtr hScp, EScpTxTextCode code)
        {
            bool ret;

            if (Is32Bit()) {
                // The enum is passed as its int value, as with the receive setting.
                ret = A32ScpSetTxTextCode(hScp, (int)code);
            } else {
                ret = A64ScpSetTxTextCode(hScp, (int)code);
            }

            return ret;
        }

        #region // +++++ For Mailslot

        /// <summary>
        /// Create server mailslot.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpCreateMySlot(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpCreateMySlot(hScp);
            } else {
                ret = A64ScpCreateMySlot(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Delete server mailslot.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpDeleteMySlot(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpDeleteMySlot(hScp);
            } else {
                ret = A64ScpDeleteMySlot(hScp);
            }

            return ret;
        }

        /// <summary>
        /// Check if mailslot is already created.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <returns>true when created</returns>
        public static bool AjcScpMySlotIsCreated(System.IntPtr hScp)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpMySlotIsCreated(hScp);
            } else {
                ret = A64ScpMySlotIsCreated(hScp);
            }

            return ret;
        }

        /// <summary>
        /// When using both of server and client mailslot, set names for them.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pMySlot">Server mailslot name</param>
        /// <param name="pRmtHost">Communication partner host name</param>
        /// <param name="pRmtSlot">Communication partner mailslot name</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetMailSlotNames(System.IntPtr hScp, string pMySlot, string pRmtHost, string pRmtSlot)
        {
            bool ret;

            if (Is32Bit()) {
                // All three names must be set for a server slot and a client slot to work together
                // on one handle.
                ret = A32ScpSetMailSlotNames(hScp, pMySlot, pRmtHost, pRmtSlot);
            } else {
                ret = A64ScpSetMailSlotNames(hScp, pMySlot, pRmtHost, pRmtSlot);
            }

            return ret;
        }

        #endregion

        #region //// +++++ Optional Settings

        /// <summary>
        /// Set speed limitter of send mode.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="flag">true for limitter on, false for limiter off</param>
        /// <param name="bps">Network speed</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSetTxSpeedLimit(System.IntPtr hScp, bool flag, int bps)
        {
            bool ret;

            if (Is32Bit()) {
                // bps takes effect only when flag is true.
                ret = A32ScpSetTxSpeedLimit(hScp, flag, bps);
            } else {
                ret = A64ScpSetTxSpeedLimit(hScp, flag, bps);
            }

            return ret;
        }

        /// <summary>
        /// Get speed limitter of send mode.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="bps">Network speed</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpGetTxSpeedLimit(System.IntPtr hScp, out int bps)
        {
            bool ret;

            if (Is32Bit()) {
                // bps is assigned on both branches, which meets the out-parameter rule.
                ret = A32ScpGetTxSpeedLimit(hScp, out bps);
            } else {
                ret = A64ScpGetTxSpeedLimit(hScp, out bps);
            }

            return ret;
        }

        /// <summary>
        /// Load control parameter from environment profile.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pSect">arameter section string in environment profile</param>
        /// <returns>true when succceeded</returns>
        public static bool AjcScpLoadParamFromProfile(System.IntPtr hScp, string pSect)
        {
            bool ret;

            if (Is32Bit()) {
                // pSect names the profile section. Loading and saving with the same string reads
                // back what was stored.
                ret = A32ScpLoadParamFromProfile(hScp, pSect);
            } else {
                ret = A64ScpLoadParamFromProfile(hScp, pSect);
            }

            return ret;
        }

        /// <summary>
        /// Save control parameter to environment profile.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        /// <param name="pSect">Parameter section string in environment profile</param>
        /// <returns>true when succeeded</returns>
        public static bool AjcScpSaveParamToProfile(System.IntPtr hScp, string pSect)
        {
            bool ret;

            if (Is32Bit()) {
                ret = A32ScpSaveParamToProfile(hScp, pSect);
            } else {
                ret = A64ScpSaveParamToProfile(hScp, pSect);
            }

            return ret;
        }

        /// <summary>
        /// Install call back function for general use.
        /// This functoin is specific to C#.
        /// </summary>
        /// <param name="CbkPortState">Port state change notify</param>
        /// <param name="CbkRxChunkTxt">Presentisation of Chunk or line(textual)</param>
        /// <param name="CbkRxChunkBin">Presentation notice of Chunk or line (binary)</param>
        /// <param name="CbkRxText">Text character code notification</param>
        /// <param name="CbkRxEsc">Notification of byte sequencte</param>
        /// <param name="CbkRxCtrl">Notification of byte control code</param>
        /// <param name="CbkRxPacket">Notification of byte-packet</param>
        /// <param name="CbkTxEmpty">Notification of completion of send</param>
        /// <param name="CbkRxNoPkt">Time-out notification when receiving byte-packet</param>
        /// <param name="CbkRxWord14">Notification of code when receiving word encoding</param>
        /// <param name="CbkError">Notice of communicaton error</param>
        /// <param name="CbkNtcRING">Notice of ring indicator falling</param>
        /// <param name="CbkNtcRLSD">Notification of carrier detection</param>
        /// <param name="CbkNtcDSR">DSR notification</param>
        /// <param name="CbkNtcCTS">Notification of cleat to send</param>
        /// <returns>Handle to communication port control object</returns>
        public static System.IntPtr AjcScpCreateForMSIL(
            ScpCbkPortState CbkPortState,
            ScpCbkRxChunkTxt CbkRxChunkTxt,
            ScpCbkRxChunkBin CbkRxChunkBin,
            ScpCbkRxText CbkRxText,
            ScpCbkRxEsc CbkRxEsc,
            ScpCbkRxCtrl CbkRxCtrl,
            ScpCbkRxPacket CbkRxPacket,
            ScpCbkTxEmpty CbkTxEmpty,
            ScpCbkRxNoPkt CbkRxNoPkt,
            ScpCbkRxWord14 CbkRxWord14,
            ScpCbkError CbkError,
            ScpCbkNtcRING CbkNtcRING,
            ScpCbkNtcRLSD CbkNtcRLSD,
            ScpCbkNtcDSR CbkNtcDSR,
            ScpCbkNtcCTS CbkNtcCTS
            )
        {
            System.IntPtr ret;

            if (Is32Bit()) {
                // All fifteen delegates go to native code. The runtime does not root them after
                // this call returns, so the caller must keep each one referenced for the life of
                // the returned handle. The argument order must match the native declaration
                // exactly.
                ret = A32ScpCreateForMSIL(
                    CbkPortState, CbkRxChunkTxt, CbkRxChunkBin,
                    CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                    CbkTxEmpty, CbkRxNoPkt, CbkRxWord14, CbkError,
                    CbkNtcRING, CbkNtcRLSD, CbkNtcDSR, CbkNtcCTS
                    );
            } else {
                ret = A64ScpCreateForMSIL(
                    CbkPortState, CbkRxChunkTxt, CbkRxChunkBin,
                    CbkRxText, CbkRxEsc, CbkRxCtrl, CbkRxPacket,
                    CbkTxEmpty, CbkRxNoPkt, CbkRxWord14, CbkError,
                    CbkNtcRING, CbkNtcRLSD, CbkNtcDSR, CbkNtcCTS
                    );
            }

            return ret;
        }

        /// <summary>
        /// Create mailslot for M$ IL.
        /// This funciton is specific for C#.
        /// </summary>
        /// <param name="hScp">Communication port handle</param>
        public static void AjcScpCreateMySlotForMSIL(System.IntPtr hScp)
        {
            if (Is32Bit()) {
                // The result of the native call is discarded. Use AjcScpMySlotIsCreated to confirm
                // the slot exists.
                A32ScpCreateMySlotForMSIL(hScp);
            } else { 
                A64ScpCreateMySlotForMSIL(hScp);
            }
        }

        #endregion

        #endregion

    } // Zentanor APIs
} // EvtaVio namespace
