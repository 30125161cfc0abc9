/*
 * Forwards calls for three groups of native controls to native entry points chosen by process
 * bitness: a chart group prefixed Tch, a text-window group prefixed Vth and a numeric-input group
 * prefixed Iv. Each public method calls Is32Bit() and then invokes either the A32-prefixed or the
 * A64-prefixed declaration with the same arguments. Where there is a native result, it is returned
 * unchanged. No fields are read or written here, so nothing is cached between calls and every
 * getter reaches the native side. Only a few methods reshape data on the way: the title-text
 * setters turn colours into integers and fonts into GDI handles, the dropped-file and
 * dropped-directory getters collect text into a 512-character buffer, and the find-key setter
 * casts a Keys value to int.
 */
using System;
using System.Text;
using System.Drawing;
using CLorvarenCustCtrl;

namespace EvtaVio
{
public static partial class CLorvarenApi {

  // TchSaveProp function
  public static bool AjcTchSaveProp(IntPtr hwnd, String pProfileSect){
    	// Is32Bit() is evaluated on every call rather than once, and both branches pass the same
    	// arguments in the same order. A parameter added to one declaration has to be added to the
    	// other and to both calls, or one bitness will stop compiling or behave differently.
    	bool r;
    	if (Is32Bit())
    		r = A32TchSaveProp(hwnd, pProfileSect);
    	else
    		r = A64TchSaveProp(hwnd, pProfileSect);
    	return r;
  }

  // TchLoadPropEx function
  public static bool AjcTchLoadPropEx(IntPtr hwnd, String pProfileSect, IntPtr pDefProp){
  	// pDefProp is an unmanaged pointer passed through as is. This method neither allocates nor
  	// frees what it points to, and IntPtr.Zero is forwarded without a check.
  	bool r;
  	if (Is32Bit()) 
  		r = A32TchLoadPropEx(hwnd, pProfileSect, pDefProp);
  	else
  		r = A64TchLoadPropEx(hwnd, pProfileSect, pDefProp);
  	return r;
  }

  // TchSavePropEx function
  public static bool AjcTchSavePropEx(IntPtr hwnd, String pProfileSect){
  	// Same dispatch as AjcTchSaveProp but to the Ex entry points; these are separate native
  	// functions, so switching a call site from one method to the other changes which native code
  	// runs.
  	bool r;
  	if (Is32Bit()) 
  		r = A32TchSavePropEx(hwnd, pProfileSect);
  	else
  		r = A64TchSavePropEx(hwnd, pProfileSect);
  	return r;
	} 

  // TchEnablePopupMenu function
	public static void AjcTchEnablePopupMenu(IntPtr hwnd, bool fEnable){
    	// Void wrappers like this one return no status, so the managed caller cannot learn from
    	// this call whether the native side acted on fEnable.
    	if (Is32Bit())
       		A32TchEnablePopupMenu(hwnd, fEnable);
    	else
       		A64TchEnablePopupMenu(hwnd, fEnable);
   	}

  // TchSetTipText function
	public static void AjcTchSetTipText(IntPtr hwnd, String pTxt){
    	// pTxt is handed to the native call unchanged; a null string is not replaced with an empty
    	// one here.
    	if (Is32Bit())
       		A32TchSetTipText(hwnd, pTxt);
    	else
       		A64TchSetTipText(hwnd, pTxt);
   	}

  // TchGetTipText function
	public static void AjcTchGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf){
   		// The text comes back through pBuf, which the interop layer treats as a writable character
   		// buffer. lBuf is sent separately and not read from pBuf.Capacity, so a new
   		// StringBuilder(128) is paired with lBuf 128.
   		if (Is32Bit())
      		A32TchGetTipText(hwnd, pBuf, lBuf);
   		else
      		A64TchGetTipText(hwnd, pBuf, lBuf);
   	}

  // TchSetTipShowAlways function
	public static void AjcTchSetTipShowAlways(IntPtr hwnd, bool fShowAlways){
   		// fShowAlways is passed as a managed bool; how it is marshalled is set by the A32 and A64
   		// declarations, not by this wrapper.
   		if (Is32Bit())
     		A32AjcTchSetTipShowAlways(hwnd, fShowAlways);
   		else
       		A64AjcTchSetTipShowAlways(hwnd, fShowAlways);
    }

  // TchSetChkBoxTipShowAlways function
	public static void AjcTchSetChkBoxTipShowAlways(IntPtr hwnd, int n , bool fShowAlways){
    	// n is forwarded without a range check, so whatever n the caller gives, including a
    	// negative one, reaches the native function unchanged.
    	if (Is32Bit())
      		A32AjcTchSetChkBoxTipShowAlways(hwnd ,n ,fShowAlways);
    	else
      		A64AjcTchSetChkBoxTipShowAlways(hwnd ,n ,fShowAlways);
    }

  // TchSetChkBoxTipText function
	public static void AjcTchSetChkBoxTipText(IntPtr hwnd, int n, String pTxt){
    	// Pairs with AjcTchGetChkBoxTipText, which takes the same n plus a caller-sized buffer.
    	if (Is32Bit())
      		A32TchSetChkBoxTipText(hwnd, n, pTxt);
    	else
      		A64TchSetChkBoxTipText(hwnd, n, pTxt);
    }

  //	TchGetChkBoxTipText function
	public static void AjcTchGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf){
    	// Nothing is copied out of pBuf here; the caller reads pBuf.ToString() after the call,
    	// unlike AjcTchGetDroppedFile, which converts its own buffer to a string.
    	if (Is32Bit())
      		A32TchGetChkBoxTipText(hwnd, n, pBuf, lBuf);
    	else
       		A64TchGetChkBoxTipText(hwnd, n, pBuf, lBuf);
    }	

  // TchSetMaxLineDist function
	public static void AjcTchSetMaxLineDist(IntPtr hwnd, double MaxLineDist){
    	// MaxLineDist is a double passed straight through; no bound is applied, so zero, negative
    	// or NaN values reach the native side as given.
    	if (Is32Bit())
      		A32TchSetMaxLineDist(hwnd,MaxLineDist);
    	else
      		A64TchSetMaxLineDist(hwnd, MaxLineDist);
   	}

  // TchGetMaxLineDist function
	public static double AjcTchGetMaxLineDist(IntPtr hwnd){
   		// Reads back through its own entry point rather than a managed copy, since no value is
   		// stored by these wrappers.
   		double r;
   		if (Is32Bit())
       		r = A32TchGetMaxLineDist(hwnd);
   		else
      		r = A64TchGetMaxLineDist(hwnd);
   		return r;
	}

  // TchGetScrollPos function
	public static int AjcTchGetScrollPos(IntPtr hwnd){
   		// The int position comes straight from the native side; no conversion to a range or
   		// percentage happens here.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetScrollPos(hwnd);
   		else
       		r = A64TchGetScrollPos(hwnd);
   		return r;
	}

  // TchSetScrollPos function
	public static void AjcTchSetScrollPos(IntPtr hwnd, int pos){
  		// pos is forwarded as given, with no clamping done in managed code.
  		if (Is32Bit())
      		A32TchSetScrollPos(hwnd, pos);
   		else
       		A64TchSetScrollPos(hwnd, pos);
  	}

  // TchSetFilter function
	public static void AjcTchSetFilter(IntPtr hwnd, int n, bool state){
   		// n and state are forwarded as a pair; reading the flag back goes through AjcTchGetFilter
   		// with the same n.
   		if (Is32Bit())
       		A32TchSetFilter(hwnd, n, state);
   		else
       		A64TchSetFilter(hwnd, n, state);
   	}

  // TchGetFilter function
	public static bool AjcTchGetFilter(IntPtr hwnd, int n){
   		// Returns the native bool for index n unchanged; n is not validated here.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetFilter(hwnd, n);
   		else
      		r = A64TchGetFilter(hwnd, n);
   		return r;
   	}

 // TchSetHLineAtt function
	public static bool AjcTchSetHLineAtt(IntPtr hwnd, int id, int color, int width ,ETchLineStyle  style){
    	// color is a plain int passed unchanged, with no System.Drawing.Color conversion as in
    	// AjcTchSetTitleText. style is the ETchLineStyle enum value forwarded as is.
    	bool r;
    	if (Is32Bit())
       		r = A32TchSetHLineAtt(hwnd, id, color, width, style);
    	else
       		r = A64TchSetHLineAtt(hwnd, id, color, width, style);
    	return r;
   	}

  // TchSetHLinePos function
	public static bool AjcTchSetHLinePos(IntPtr hwnd, int id, double pos){
   		// pos is a double forwarded without a range check; the bool result is the native return
   		// value.
   		bool r;
   		if (Is32Bit())
       		r = A32TchSetHLinePos(hwnd, id, pos);
   		else
      		r = A64TchSetHLinePos(hwnd, id, pos);
   		return r;
    }

  // TchEnableHLine function
   public static bool AjcTchEnableHLine(IntPtr hwnd, int id, bool fEnable){
    	// Enabling and positioning are separate calls, each returning its own native bool, so a
    	// caller may check both.
    	bool r;
    	if (Is32Bit())
       		r = A32TchEnableHLine(hwnd, id, fEnable);
    	else
        	r = A64TchEnableHLine(hwnd, id, fEnable);
    	return r;
    }

    /// <summary>
    /// Unlike AjcTchSetHLineAtt, this takes no id and returns nothing, so no status comes back for
    /// the colour, width and style it sends.
    /// </summary>
    public static void AjcTchSetVLine(IntPtr hwnd, int color, int width, ETchLineStyle style){
    	if (Is32Bit())
       		A32TchSetVLine(hwnd,color,width,style);
    	else
      		A64TchSetVLine(hwnd, color, width, style);
    }
    
    /// <summary>
    /// Takes no id, unlike AjcTchEnableHLine, and has no result.
    /// </summary>
    public static void AjcTchEnableVLine(IntPtr hwnd, bool fEnable){
    	if (Is32Bit())
       		A32TchEnableVLine(hwnd,fEnable);
    	else
      		A64TchEnableVLine(hwnd, fEnable);
    }

  // TchGetDroppedFile function
	public static string AjcTchGetDroppedFile(IntPtr hwnd){
   		// The native call fills a 512-character StringBuilder. A true result yields its text, and
   		// a false result yields "" rather than null, so callers test for an empty string.
   		String r;
   		// 512 is the capacity offered to the native side; how much the native function writes is
   		// governed by its declaration, not by this method.
   		StringBuilder fileNameBuf = new StringBuilder(512);
   		if (Is32Bit()){
    		// The buffer is read only when the native call returns true; otherwise whatever it
    		// holds is ignored.
    		if (A32TchGetDroppedFile(hwnd, fileNameBuf))
       			r = fileNameBuf.ToString();
    		else
       			r = "";
   		}else{
    		// Same handling on the 64-bit side, so both branches return either the buffer text or
    		// an empty string, never null.
    		if (A64TchGetDroppedFile(hwnd, fileNameBuf))
       			r = fileNameBuf.ToString();
    		else
       			r = "";
   		}
   		return r;
   	}

  // TchGetDroppedDir function
	public static String AjcTchGetDroppedDir(IntPtr hwnd){	
   		// Mirrors AjcTchGetDroppedFile with its own entry points; a new builder per call means no
   		// text from an earlier call can carry over into this result.
   		String r;
   		// Same 512-character capacity as the file variant.
   		StringBuilder dirNameBuf = new StringBuilder(512);
   		if (Is32Bit()) {
    		if (A32TchGetDroppedDir(hwnd, dirNameBuf))
       			r = dirNameBuf.ToString();
    		else
       			r = "";
   		}else{
    		if (A64TchGetDroppedDir(hwnd, dirNameBuf))
       			r = dirNameBuf.ToString();
    		else
       			r = "";
   		}
   		return r;
   	}

  // TchSetTitleText function
 	public static bool AjcTchSetTitleText(IntPtr hwnd, string Text, System.Drawing.Color TextColor, System.Drawing.Color BackColor, Font TextFont){
   		// All arguments are converted before the bitness branch, so both native calls receive
   		// identical ints and the same font handle.
   		bool r;
   		int tc;
   		int bc;
   		IntPtr tf;
   		// A colour becomes an int with blue in bits 16 to 23, green in 8 to 15 and red in 0 to 7,
   		// alpha dropped: Color.FromArgb(0x12, 0x34, 0x56) gives 0x563412. Color.Empty becomes -1
   		// instead. The equality compares the whole Color, so Color.FromArgb(0) is packed as 0, not
   		// -1.
   		if (TextColor == System.Drawing.Color.Empty)
      		tc = -1;
   		else
       		tc = (TextColor.B << 16) | (TextColor.G << 8) | TextColor.R;
   		// The background colour follows the same rule, so it can be left as Color.Empty while the
   		// text colour is set, and the other way round.
   		if (BackColor == System.Drawing.Color.Empty)
       		bc = -1;
   		else
       		bc = (BackColor.B << 16) | (BackColor.G << 8) | BackColor.R;
   		// A null font becomes IntPtr.Zero. Otherwise ToHfont creates a new GDI font handle on
   		// every call, and that handle is what the native side receives.
   		if (TextFont == null)
       		tf = IntPtr.Zero;
   		else
       		tf = TextFont.ToHfont();
   		if (Is32Bit())
       		r = A32TchSetTitleText(hwnd, Text, tc, bc, tf);
   		else
       		r = A64TchSetTitleText(hwnd, Text, tc, bc, tf);
   		return r;
   	}

  // TchPause function
	public static bool AjcTchPause(IntPtr hwnd, bool f){
   		// f is forwarded as given; the bool is returned exactly as the native entry gives it.
   		bool r;
   		if (Is32Bit())
       		r = A32TchPause(hwnd, f);
   		else
       		r = A64TchPause(hwnd, f);
   		return r;
   	}

  // TchEnableMesDraw function
	public static bool AjcTchEnableMesDraw(IntPtr hwnd, bool f){
   		// Same shape as AjcTchPause, with its own entry point.
   		bool r;
   		if (Is32Bit())
       		r = A32TchEnableMesDraw(hwnd, f);
   		else
       		r = A64TchEnableMesDraw(hwnd, f);
   		return r;
   	}

  // TchCreateForMSIL function
	public static IntPtr AjcTchCreateForMSIL(IntPtr hOwner, bool fShowScrollBar, TchCbkRangeChanged CbkRangeChanged, TchCbkNtcScrollPos CbkNtcScrollPos, TchCbkFileDrop CbkFileDrop, TchCbkDirDrop CbkDirDrop, TchCbkRClick CbkRClick){
     	// The five delegates are handed to native code, which the garbage collector does not
     	// track; if they were collected while the native side still held them, a later callback
     	// would reach a freed thunk. fShowScrollBar is forwarded once at creation.
     	IntPtr r;
     	if (Is32Bit())
      		r = A32TchCreateForMSIL(hOwner, fShowScrollBar, CbkRangeChanged, CbkNtcScrollPos, CbkFileDrop, CbkDirDrop, CbkRClick);
     	else
        	r = A64TchCreateForMSIL(hOwner, fShowScrollBar, CbkRangeChanged, CbkNtcScrollPos, CbkFileDrop, CbkDirDrop, CbkRClick);
     	// The returned IntPtr is passed back without a check for IntPtr.Zero.
     	return r;
   	}

  // TchGetSty_NOBORDER function
 	public static bool AjcTchGetSty_NOBORDER(IntPtr hwnd){
   		// Each style flag has its own getter and setter entry point; since no flag is cached here,
   		// the getter reads the native state on every call.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetSty_NOBORDER(hwnd);
   		else
		      r = A64TchGetSty_NOBORDER(hwnd);
   		return r;
   	}

  // TchSetSty_NOBORDER function
	public static void AjcTchSetSty_NOBORDER(IntPtr hwnd, bool f){
   		// f is forwarded unchanged, so one method both sets and clears the flag depending on its
   		// value.
   		if (Is32Bit())
       		A32TchSetSty_NOBORDER(hwnd, f);
   		else
       		A64TchSetSty_NOBORDER(hwnd, f);
   	}

  // TchGetSty_NOSCALELINE function
	public static bool AjcTchGetSty_NOSCALELINE(IntPtr hwnd){
   		// Same getter pattern as AjcTchGetSty_NOBORDER, through the NOSCALELINE entry points.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetSty_NOSCALELINE(hwnd);
   		else
       		r = A64TchGetSty_NOSCALELINE(hwnd);
   		return r;
   	}

  // TchSetSty_NOSCALELINE function
	public static void AjcTchSetSty_NOSCALELINE(IntPtr hwnd, bool f){
   		// No result comes back, so reading the flag again with AjcTchGetSty_NOSCALELINE is the
   		// only way to see its state from here.
   		if (Is32Bit())
       		A32TchSetSty_NOSCALELINE(hwnd,f);
   		else
       		A64TchSetSty_NOSCALELINE(hwnd, f);
   	}

  // TchGetSty_NOSCALEVALUE function
	public static bool AjcTchGetSty_NOSCALEVALUE(IntPtr hwnd){
   		// Reads NOSCALEVALUE separately from NOSCALELINE; the two flags are never combined in
   		// these wrappers.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetSty_NOSCALEVALUE(hwnd);
   		else
       		r = A64TchGetSty_NOSCALEVALUE(hwnd);
   		return r;
   	}

  // TchSetSty_NOSCALEVALUE function
	public static void AjcTchSetSty_NOSCALEVALUE(IntPtr hwnd, bool f){
  		if (Is32Bit())
      		A32TchSetSty_NOSCALEVALUE(hwnd, f);
   		else
       		A64TchSetSty_NOSCALEVALUE(hwnd, f);
   	}

  // TchGetSty_NOFILTER function
	public static bool AjcTchGetSty_NOFILTER(IntPtr hwnd){
   		// NOFILTER is a style flag distinct from the per-index state set by AjcTchSetFilter; the
   		// two use different entry points.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetSty_NOFILTER(hwnd);
   		else
       		r = A64TchGetSty_NOFILTER(hwnd);
   		return r;
   	}

  // TchSetSty_NOFILTER function
	public static void AjcTchSetSty_NOFILTER(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32TchSetSty_NOFILTER(hwnd, f);
   		else
       		A64TchSetSty_NOFILTER(hwnd, f);
   	}

  // TchGetSty_NOSCROLLBAR function
	public static bool AjcTchGetSty_NOSCROLLBAR(IntPtr hwnd){
   		// AjcTchCreateForMSIL takes fShowScrollBar only at creation; this getter reads the
   		// NOSCROLLBAR flag through its own entry point at any later time.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetSty_NOSCROLLBAR(hwnd);
   		else
       		r = A64TchGetSty_NOSCROLLBAR(hwnd);
   		return r;
   	}

  // TchSetSty_NOSCROLLBAR function
	public static void AjcTchSetSty_NOSCROLLBAR(IntPtr hwnd, bool f){
	   	// f is forwarded as a bool with no conversion to a style mask in managed code.
	   	if (Is32Bit())
	       	A32TchSetSty_NOSCROLLBAR(hwnd, f);
	   	else
       		A64TchSetSty_NOSCROLLBAR(hwnd, f);
   	}

  // TchGetProp_RngL function
  	public static double AjcTchGetProp_RngL(IntPtr hwnd){
	   	// RngL and RngH are read and written by separate calls; nothing here relates the two
	   	// values.
	   	double r;
	   	if (Is32Bit())
	       	r = A32TchGetProp_RngL(hwnd);
	   	else
	       	r = A64TchGetProp_RngL(hwnd);
	   	return r;
	   	}

  // TchSetProp_RngL function
	public static void AjcTchSetProp_RngL(IntPtr hwnd, double n){
   		// No ordering check against RngH happens here, so setting RngL to 10 while RngH is 5
   		// forwards 10 unchanged.
   		if (Is32Bit())
       		A32TchSetProp_RngL(hwnd, n);
   		else
       		A64TchSetProp_RngL(hwnd, n);
   	}

  // TchGetProp_RngH function
	public static double AjcTchGetProp_RngH(IntPtr hwnd){
   		// Same double pass-through as AjcTchGetProp_RngL.
   		double r;
   		if (Is32Bit())
       		r = A32TchGetProp_RngH(hwnd);
   		else
      		r = A64TchGetProp_RngH(hwnd);
   		return r;
	}

  // TchSetProp_RngH function
	public static void AjcTchSetProp_RngH(IntPtr hwnd, double n){
   		// Likewise unchecked against RngL.
   		if (Is32Bit())
       		A32TchSetProp_RngH(hwnd, n);
   		else
       		A64TchSetProp_RngH(hwnd, n);
   	}

  // TchGetProp_TmScale function
	public static int AjcTchGetProp_TmScale(IntPtr hwnd){
   		// TmScale is an int returned without interpretation.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_TmScale(hwnd);
   		else
       		r = A64TchGetProp_TmScale(hwnd);
   		return r;
   	}

  // TchSetProp_TmScale function
	public static void AjcTchSetProp_TmScale(IntPtr hwnd, int n){
   		// n is forwarded with no range check, so zero and negative values reach the native side.
   		if (Is32Bit())
       		A32TchSetProp_TmScale(hwnd, n);
   		else
       		A64TchSetProp_TmScale(hwnd, n);
   	}

  // TchGetProp_MaxBuf function
	public static int AjcTchGetProp_MaxBuf(IntPtr hwnd){
   		// Returned as the native int; any unit or meaning is defined natively.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_MaxBuf(hwnd);
   		else
       		r = A64TchGetProp_MaxBuf(hwnd);
   		return r;
   	}

  // TchSetProp_MaxBuf function
	public static void AjcTchSetProp_MaxBuf(IntPtr hwnd, int n){
   		// No bound is applied to n here.
   		if (Is32Bit())
       		A32TchSetProp_MaxBuf(hwnd, n);
   		else
       		A64TchSetProp_MaxBuf(hwnd, n);
	   	}

  // TchGetProp_MaxItem function
	public static int AjcTchGetProp_MaxItem(IntPtr hwnd){
   		// Same int getter shape as AjcTchGetProp_MaxBuf.
   		int r;
		if (Is32Bit())
       		r = A32TchGetProp_MaxItem(hwnd);
   		else
       		r = A64TchGetProp_MaxItem(hwnd);
   		return r;
   	}

  // TchSetProp_MaxItem function
	public static void AjcTchSetProp_MaxItem(IntPtr hwnd, int n){
   		// n goes straight through; a value of 0 is not rejected in managed code.
   		if (Is32Bit())
      		A32TchSetProp_MaxItem(hwnd, n);
   		else
       		A64TchSetProp_MaxItem(hwnd, n);
   	}

  // TchGetProp_AveNum function
	public static int AjcTchGetProp_AveNum(IntPtr hwnd){
   		// Returns the native int unchanged.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_AveNum(hwnd);
   		else
       		r = A64TchGetProp_AveNum(hwnd);
   		return r;
   	}

  // TchSetProp_AveNum function
	public static void AjcTchSetProp_AveNum(IntPtr hwnd, int n){
   		// n is forwarded as given.
   		if (Is32Bit())
       		A32TchSetProp_AveNum(hwnd, n);
   		else
       		A64TchSetProp_AveNum(hwnd, n);
   	}

  // TchGetProp_ofs function
	public static double AjcTchGetProp_ofs(IntPtr hwnd, int ix){
   		// ix is forwarded with no bounds check; the valid range is whatever the native function
   		// accepts.
   		double r;
   		if (Is32Bit())
       		r = A32TchGetProp_ofs(hwnd, ix);
   		else
       		r = A64TchGetProp_ofs(hwnd, ix);
   		return r;
   	}

  // TchSetProp_ofs function
	public static void AjcTchSetProp_ofs(IntPtr hwnd, int ix, double n){
   		// ix and n are forwarded in that order; both are numeric, so the compiler will not catch
   		// swapped int and double arguments only when the types differ, as they do here.
   		if (Is32Bit())
       		A32TchSetProp_ofs(hwnd, ix, n);
   		else
       		A64TchSetProp_ofs(hwnd, ix, n);
   	}

  // TchGetProp_rgb function
	public static int AjcTchGetProp_rgb(IntPtr hwnd, int ix){
   		// The int colour value is returned raw, with no conversion to System.Drawing.Color.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_rgb(hwnd, ix);
   		else
       		r = A64TchGetProp_rgb(hwnd, ix);
   		return r;
   	}

  // TchSetProp_rgb function
	public static void AjcTchSetProp_rgb(IntPtr hwnd, int ix, int n){
   		// n is an int sent unchanged, unlike the Color arguments of AjcTchSetTitleText, which are
   		// packed first.
   		if (Is32Bit())
       		A32TchSetProp_rgb(hwnd, ix, n);
   		else
       		A64TchSetProp_rgb(hwnd, ix, n);
   	}

  // TchGetProp_IpKnd function
	public static int AjcTchGetProp_IpKnd(IntPtr hwnd){
   		// Same dispatch as the other getters despite the differing indentation of its else branch.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_IpKnd(hwnd);
   	else
       		r = A64TchGetProp_IpKnd(hwnd);
   	return r;
   	}

  // TchSetProp_IpKnd function
	public static void AjcTchSetProp_IpKnd(IntPtr hwnd, int n){
   		// n is forwarded as given.
   		if (Is32Bit())
       		A32TchSetProp_IpKnd(hwnd, n);
   		else
       		A64TchSetProp_IpKnd(hwnd, n);
   	}

  // TchGetProp_IpNum function
	public static int AjcTchGetProp_IpNum(IntPtr hwnd){
   		// Returns the native int unchanged.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_IpNum(hwnd);
   		else
       		r = A64TchGetProp_IpNum(hwnd);
   		return r;
   	}

  // TchSetProp_IpNum function
	public static void AjcTchSetProp_IpNum(IntPtr hwnd, int n){
   		// n is not validated here.
   		if (Is32Bit())
       		A32TchSetProp_IpNum(hwnd, n);
   		else
       		A64TchSetProp_IpNum(hwnd, n);
   	}

  // TchGetProp_IpWidth function
	public static int AjcTchGetProp_IpWidth(IntPtr hwnd){
   		// Returns the native int unchanged.
   		int r;
   		if (Is32Bit())
       		r = A32TchGetProp_IpWidth(hwnd);
   		else
       		r = A64TchGetProp_IpWidth(hwnd);
   		return r;
   	}

  // TchSetProp_IpWidth function
	public static void AjcTchSetProp_IpWidth(IntPtr hwnd, int n){
   		// n is forwarded with no range check.
   		if (Is32Bit())
       		A32TchSetProp_IpWidth(hwnd, n);
   		else
       		A64TchSetProp_IpWidth(hwnd, n);
   	}

  // TchSetProp_WndSize function
	public static void AjcTchSetProp_WndSize(IntPtr hwnd, int width, int height){
 		// width and height go in one call, in that order; both are ints, so swapped arguments
 		// would compile.
 		if (Is32Bit())
       		A32TchSetProp_WndSize(hwnd, width, height);
   		else
       		A64TchSetProp_WndSize(hwnd, width, height);
   	}

  // TchSetProp_AcceptFiles function
	public static void AjcTchSetProp_AcceptFiles(IntPtr hwnd, bool fEnable){
 		// fEnable is forwarded unchanged; the getter below reads the state back through its own
 		// entry point.
 		if (Is32Bit())
       		A32TchSetProp_AcceptFiles(hwnd, fEnable);
   		else
       		A64TchSetProp_AcceptFiles(hwnd, fEnable);
  	}

  // TchGetProp_AcceptFiles function
	public static bool AjcTchGetProp_AcceptFiles(IntPtr hwnd){
   		// No managed copy of the flag is kept, so the value always comes from the native side.
   		bool r;
   		if (Is32Bit())
       		r = A32TchGetProp_AcceptFiles(hwnd);
   		else
       		r = A64TchGetProp_AcceptFiles(hwnd);
   		return r;
   	}

  // TchSetTipTextForMSIL function
	public static void AjcTchSetTipTextForMSIL(IntPtr hwnd, String pTxt){
   		// The ForMSIL tip entries are distinct native functions from the ones behind
   		// AjcTchSetTipText and AjcTchGetTipText; this wrapper does not route one pair to the
   		// other.
   		if (Is32Bit())
       		A32TchSetTipTextForMSIL(hwnd, pTxt);
   		else
       		A64TchSetTipTextForMSIL(hwnd, pTxt);
   	}

  // TchGetTipTextForMSIL function
	public static void AjcTchGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf){
   		// pBuf and lBuf follow the same buffer rule as AjcTchGetTipText; the text is read from
   		// pBuf after the call.
   		if (Is32Bit())
       		A32TchGetTipTextForMSIL(hwnd, pBuf, lBuf);
   		else
       		A64TchGetTipTextForMSIL(hwnd, pBuf, lBuf);
   	}

  // TchSetChkBoxTipTextForMSIL function
	public static void AjcTchSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, String pTxt){
   		// n and pTxt are forwarded as given, with no range check on n.
   		if (Is32Bit())
       		A32TchSetChkBoxTipTextForMSIL(hwnd, n, pTxt);
   		else
      	 	A64TchSetChkBoxTipTextForMSIL(hwnd, n, pTxt);
   	}

  // TchGetChkBoxTipTextForMSIL function
	public static void AjcTchGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf){
   		// Same caller-sized buffer rule, with n selecting which text is requested.
   		if (Is32Bit())
       		A32TchGetChkBoxTipTextForMSIL(hwnd, n, pBuf, lBuf);
   		else
       		A64TchGetChkBoxTipTextForMSIL(hwnd, n, pBuf, lBuf);
   	}

  // TchPutData1 function
	public static void AjcTchPutData1(IntPtr hwnd, double dat0){
   		// Each count of values from one to eight has its own native entry point. To send three
   		// values, call AjcTchPutData3, since there is no array form and no padding of absent
   		// values.
   		if (Is32Bit())
       		A32TchPutData1(hwnd, dat0);
   		else
       		A64TchPutData1(hwnd, dat0);
   	}

  // TchPutData2 function
	public static void AjcTchPutData2(IntPtr hwnd, double dat0, double dat1){
   		// dat0 and dat1 keep their order into the native call.
   		if (Is32Bit())
       		A32TchPutData2(hwnd, dat0, dat1);
   		else
      		A64TchPutData2(hwnd, dat0, dat1);
   	}

  // TchPutData3 function
	public static void AjcTchPutData3(IntPtr hwnd, double dat0, double dat1, double dat2){
   		// Values are forwarded in the order dat0, dat1, dat2.
   		if (Is32Bit())
       		A32TchPutData3(hwnd, dat0, dat1, dat2);
   		else
       		A64TchPutData3(hwnd, dat0, dat1, dat2);
   	}

  // TchPutData4 function
	public static void AjcTchPutData4(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3){
   		// No conversion or scaling is applied to any of the four doubles.
   		if (Is32Bit())
     		A32TchPutData4(hwnd, dat0, dat1, dat2, dat3);
   		else
       		A64TchPutData4(hwnd, dat0, dat1, dat2, dat3);
   	}

  // TchPutData5 function
	public static void AjcTchPutData5(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4){
   		// Same forwarding for five values.
   		if (Is32Bit())
       		A32TchPutData5(hwnd, dat0, dat1, dat2, dat3, dat4);
   		else
       		A64TchPutData5(hwnd, dat0, dat1, dat2, dat3, dat4);
   	}

  // TchPutData6 function
	public static void AjcTchPutData6(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5){
   		// Same forwarding for six values.
   		if (Is32Bit())
       		A32TchPutData6(hwnd, dat0, dat1, dat2, dat3, dat4, dat5);
   		else
       		A64TchPutData6(hwnd, dat0, dat1, dat2, dat3, dat4, dat5);
   	}

  // TchPutData7 function
	public static void AjcTchPutData7(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6){
   		// Same forwarding for seven values.
   		if (Is32Bit())
       		A32TchPutData7(hwnd, dat0, dat1, dat2, dat3, dat4, dat5, dat6);
   		else
       		A64TchPutData7(hwnd, dat0, dat1, dat2, dat3, dat4, dat5, dat6);
   	}

  // TchPutData8 function
	public static void AjcTchPutData8(IntPtr hwnd, double dat0, double dat1, double dat2, double dat3, double dat4, double dat5, double dat6, double dat7){
   		// Eight is the largest count offered here, so more values per call cannot be sent through
   		// these methods.
   		if (Is32Bit())
       		A32TchPutData8(hwnd, dat0, dat1, dat2, dat3, dat4, dat5, dat6, dat7);
   		else
       		A64TchPutData8(hwnd, dat0, dat1, dat2, dat3, dat4, dat5, dat6, dat7);
   	}

  // TchMesPeriShow function
	public static void AjcTchMesPeriShow(IntPtr hwnd, bool fShow){
   		// Showing and resetting are independent calls; fShow is forwarded unchanged.
   		if (Is32Bit())
       		A32TchMesPeriShow(hwnd, fShow);
   		else
       		A64TchMesPeriShow(hwnd, fShow);
   	}

  // TchMesPeriReset function
	public static void AjcTchMesPeriReset(IntPtr hwnd){
   		// Takes only the handle and returns no status.
   		if (Is32Bit())
       		A32TchMesPeriReset(hwnd);
   		else
       		A64TchMesPeriReset(hwnd);
   	}

  // TchSetTextFont function
	public static IntPtr AjcTchSetTextFont(IntPtr hwnd, IntPtr hFont){
   		// hFont is a raw handle, and the IntPtr the native call returns is passed back unchanged.
   		// This method neither creates nor deletes font handles, unlike AjcTchSetTitleText, which
   		// makes one with ToHfont.
   		IntPtr r;
   		if (Is32Bit())
       		r = A32TchSetTextFont(hwnd, hFont);
   		else
       		r = A64TchSetTextFont(hwnd, hFont);
   		return r;
   	}

  // TchTextOutW function
	public static int AjcTchTextOutW(IntPtr hwnd, int x, int y, String pTxt){
   		// x and y pass through without scaling, and the int result comes back unchanged.
   		int r;
   		if (Is32Bit())
       		r = A32TchTextOutW(hwnd, x, y, pTxt);
   		else
       		r = A64TchTextOutW(hwnd, x, y, pTxt);
   		return r;
   	}

  // TchClearText function
	public static bool AjcTchClearText(IntPtr hwnd, int key){
   		// key is forwarded without validation; AjcTchClearAllText takes no key.
   		bool r;
   		if (Is32Bit())
       		r = A32TchClearText(hwnd, key);
   		else
       		r = A64TchClearText(hwnd, key);
   		return r;
   	}

  // TchClearAllText function
	public static bool AjcTchClearAllText(IntPtr hwnd){
   		// Returns the native bool unchanged.
   		bool r;
   		if (Is32Bit())
       		r = A32TchClearAllText(hwnd);
   		else
       		r = A64TchClearAllText(hwnd);
   		return r;
   	}

  // TchStart function
	public static void AjcTchStart(IntPtr hwnd){
    	// Start and Stop are separate void calls with no result, so nothing here reports the state
    	// before or after.
    	if (Is32Bit())
       		A32TchStart(hwnd);
    	else
       		A64TchStart(hwnd);
   	}

  // TchStop function
	public static void AjcTchStop(IntPtr hwnd){
    	// Takes only the handle, like AjcTchStart.
    	if (Is32Bit())
       		A32TchStop(hwnd);
    	else
       		A64TchStop(hwnd);
   	}

  // TchAdjustRange function
	public static void AjcTchAdjustRange(IntPtr hwnd){
    	// Takes only the handle and returns nothing; any effect is entirely native.
    	if (Is32Bit())
       		A32TchAdjustRange(hwnd);
    	else
       		A64TchAdjustRange(hwnd);
   	}

  // TchPurge function
	public static void AjcTchPurge(IntPtr hwnd){
    	// Same void, handle-only shape as AjcTchAdjustRange.
    	if (Is32Bit())
       		A32TchPurge(hwnd);
    	else
       		A64TchPurge(hwnd);
   	}

  // TchLoadPermInfo function
	public static bool AjcTchLoadPermInfo(IntPtr hwnd, String pProfileSect, String pKeyPrefix){
    	// pProfileSect and pKeyPrefix are both String and forwarded in this order, so swapped
    	// arguments still compile and reach the native side swapped.
    	bool r;
    	if (Is32Bit())
       		r = A32TchLoadPermInfo(hwnd, pProfileSect, pKeyPrefix);
    	else
       		r = A64TchLoadPermInfo(hwnd, pProfileSect, pKeyPrefix);
    	return r;
    }

  // TchSavePermInfo function
	public static bool AjcTchSavePermInfo(IntPtr hwnd){
    	// Unlike AjcTchSaveProp, no section name is passed, so this call does not choose a
    	// section.
    	bool r;
    	if (Is32Bit())
       		r = A32TchSavePermInfo(hwnd);
    	else
       		r = A64TchSavePermInfo(hwnd);
    	return r;
    }

  // VthGetVramFitSize function
  	public static bool AjcVthGetVramFitSize(IntPtr hwnd, ref int pWidth, ref int pHeight){
   		// pWidth and pHeight are ref, so the caller must assign them before the call; the same
   		// variables are passed on by reference to the selected entry point.
   		bool r;
   		if (Is32Bit()){
    		r = A32VthGetVramFitSize(hwnd, ref pWidth, ref pHeight);
   		}else{
    		r = A64VthGetVramFitSize(hwnd, ref pWidth, ref pHeight);
   		}
   		return r;
   	}

  // VthPutChar function
  	public static bool AjcVthPutChar(IntPtr hwnd, byte c){
   		// A byte argument picks this overload. A char converts implicitly to ushort but not to
   		// byte, so AjcVthPutChar(hwnd, 'A') calls the ushort version.
   		bool r;
   		if (Is32Bit()){
       		r = A32VthPutChar(hwnd, c);
   		}else{
       		r = A64VthPutChar(hwnd, c);
   		}
   		return r;
    }

  // VthPutChar function
  	public static bool AjcVthPutChar(IntPtr hwnd, ushort c){
   		// The branches pass the value in different types: the 32-bit call gets the ushort and the
   		// 64-bit call gets it widened to int. Widening keeps the value, so 0x3042 is 0x3042 either
   		// way.
   		bool r;
   		if (Is32Bit()){
       		r = A32VthPutChar(hwnd, c);
   		}else{
       		r = A64VthPutChar(hwnd,(int)c);
   		}
   		return r;
    }

  // VthPutText function
	public static bool AjcVthPutText(IntPtr hwnd, String pTxt, int lTxt){
    	// lTxt is passed alongside pTxt and is not derived from pTxt.Length here; the caller
    	// supplies it.
    	bool r;
    	if (Is32Bit())
       		r = A32VthPutText(hwnd, pTxt, lTxt);
    	else
       		r = A64VthPutText(hwnd, pTxt, lTxt);
    	return r;
   	}

  // VthTimeStamp function
   public static bool AjcVthTimeStamp(IntPtr hwnd){
    	// Takes only the handle; no time value is passed from managed code.
    	bool r;
    	if (Is32Bit())
       		r = A32VthTimeStamp(hwnd);
    	else
       		r = A64VthTimeStamp(hwnd);
    	return r;
    }

	/// <summary>
	/// This overload needs code compiled with unsafe enabled. The memory at p must stay valid and
	/// unmoved for the whole call, for example inside a fixed statement over a managed array.
	/// </summary>
	public static unsafe bool AjcVthHexDump(IntPtr hwnd, void* p, int len){
   		bool r;
   		if (Is32Bit())
       		r = A32VthHexDump(hwnd, p, len);
   		else
       		r = A64VthHexDump(hwnd, p, len);
   		return r;
   	}

    /// <summary>
    /// For callers without unsafe code, such as memory from Marshal.AllocHGlobal or a pinned
    /// GCHandle; p and len are forwarded as with the void* overload.
    /// </summary>
    public static bool AjcVthHexDump(IntPtr hwnd, IntPtr p, int len){
     	bool r;
     	if (Is32Bit())
        	r = A32VthHexDump(hwnd, p, len);
     	else
         	r = A64VthHexDump(hwnd, p, len);
     	return r;
        }

  // VthLocate function
   	public static bool AjcVthLocate(IntPtr hwnd, int line, int col){
    	// line and col go in that order, the same order AjcVthGetCursorPos uses for its ref pair.
    	bool r;
    	if (Is32Bit())
       		r = A32VthLocate(hwnd, line, col);
    	else
       		r = A64VthLocate(hwnd, line, col);
    	return r;
    }

  // VthSetColor function
	public static bool AjcVthSetColor(IntPtr hwnd, int PaletteNo){
    	// PaletteNo is an int forwarded unchanged; the three palette setters here differ only in
    	// entry point.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSetColor(hwnd, PaletteNo);
    	else
       		r = A64VthSetColor(hwnd, PaletteNo);
    	return r;
    }

  // VthSetBkColor function
	public static bool AjcVthSetBkColor(IntPtr hwnd, int PaletteNo){
    	// Same int pass-through as AjcVthSetColor.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSetBkColor(hwnd, PaletteNo);
    	else
       		r = A64VthSetBkColor(hwnd, PaletteNo);
    	return r;
    }

  // VthSetWndBkColor function
	public static bool AjcVthSetWndBkColor(IntPtr hwnd, int PaletteNo){
    	// Same int pass-through, through the WndBkColor entry points.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSetWndBkColor(hwnd, PaletteNo);
    	else
       		r = A64VthSetWndBkColor(hwnd, PaletteNo);
    	return r;
    }

  // VthGetCursorPos function
   public static int AjcVthGetCursorPos(IntPtr hwnd, ref int pLine, ref int pCol){
    	// Returns an int and also writes through two ref parameters, so one call yields three
    	// values. pLine and pCol must be assigned before the call because they are ref, not out.
    	int r;
    	if (Is32Bit())
       		r = A32VthGetCursorPos(hwnd, ref pLine, ref pCol);
    	else
       		r = A64VthGetCursorPos(hwnd, ref pLine, ref pCol);
    	return r;
   	}

  // VthGetColor function
	public static int AjcVthGetColor(IntPtr hwnd){
    	// Read from the native side each time, with no cached copy of the last AjcVthSetColor
    	// value.
    	int r;
    	if (Is32Bit())
       		r = A32VthGetColor(hwnd);
    	else
       		r = A64VthGetColor(hwnd);
    	return r;
    }

  // VthGetBkColor function
	public static int AjcVthGetBkColor(IntPtr hwnd){
    	// Same getter shape as AjcVthGetColor.
    	int r;
    	if (Is32Bit())
       		r = A32VthGetBkColor(hwnd);
    	else
      		r = A64VthGetBkColor(hwnd);
    	return r;
    }

  // VthGetWndBkColor function
	public static int AjcVthGetWndBkColor(IntPtr hwnd){
    	// Same getter shape, through the WndBkColor entry points.
    	int r;
    	if (Is32Bit())
       		r = A32VthGetWndBkColor(hwnd);
    	else
       		r = A64VthGetWndBkColor(hwnd);
    	return r;
    }

   // VthSelect function
   	public static bool AjcVthSelect(IntPtr hwnd, int slp, int scp, int elp, int ecp){
    	// Four ints go through in the order slp, scp, elp, ecp; because all are int, a swapped
    	// pair compiles and is forwarded as is.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSelect(hwnd, slp, scp, elp, ecp);
    	else
       		r = A64VthSelect(hwnd, slp, scp, elp, ecp);
    	return r;
    }

  // VthSelectAll function
	public static bool AjcVthSelectAll(IntPtr hwnd){
    	// Takes no range, unlike AjcVthSelect.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSelectAll(hwnd);
    	else
       		r = A64VthSelectAll(hwnd);
    	return r;
    }

	/// <summary>
	/// Takes only the handle; the bool result is returned unchanged.
	/// </summary>
	public static bool AjcVthCopyText(IntPtr hwnd){
    	bool r;
    	if (Is32Bit())
       		r = A32VthCopyText(hwnd);
    	else
       		r = A64VthCopyText(hwnd);
    	return r;
    }

  // VthSetFont function
	public static bool AjcVthSetFont(IntPtr hwnd){
    	// Takes no font argument; the font-handle setters are AjcVthSetDefFont and
    	// AjcVthSetFontForMSIL.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSetFont(hwnd);
    	else
       		r = A64VthSetFont(hwnd);
    	return r;
    }

  // VthShowCaret function
   public static bool AjcVthShowCaret(IntPtr hwnd, bool fShow){
    	// fShow is forwarded unchanged.
    	bool r;
    	if (Is32Bit())
       		r = A32VthShowCaret(hwnd, fShow);
    	else
       		r = A64VthShowCaret(hwnd, fShow);
    	return r;
    }

  // VthClearAllText function
	public static bool AjcVthClearAllText(IntPtr hwnd){
    	// Takes only the handle, like AjcTchClearAllText, but through the Vth entry points.
    	bool r;
    	if (Is32Bit())
       		r = A32VthClearAllText(hwnd);
    	else
       		r = A64VthClearAllText(hwnd);
    	return r;
    }

  // VthGetDroppedFile function
	public static string AjcVthGetDroppedFile(IntPtr hwnd){
    	// Same result rule as AjcTchGetDroppedFile but through the Vth entry points: buffer text
    	// on true, an empty string on false.
    	String r;
    	// A new 512-character builder is allocated on each call.
    	StringBuilder fileNameBuf = new StringBuilder(512);
    	if (Is32Bit()) {
     		if (A32VthGetDroppedFile(hwnd, fileNameBuf))
        		r = fileNameBuf.ToString();
     		else
        		r = "";
    	}else{
     		if (A64VthGetDroppedFile(hwnd, fileNameBuf))
        		r = fileNameBuf.ToString();
     		else
        		r = "";
    	}
    	return r;
    }

  // VthGetDroppedDir function
	public static string AjcVthGetDroppedDir(IntPtr hwnd){
    	// Mirrors AjcVthGetDroppedFile for directory names.
    	String r;
    	// A separate 512-character buffer, so no text carries over from an earlier call.
    	StringBuilder dirNameBuf = new StringBuilder(512);
    	if (Is32Bit()) {
     		if (A32VthGetDroppedDir(hwnd, dirNameBuf))
        		r = dirNameBuf.ToString();
     		else
         		r = "";
    	}else{
     		if (A64VthGetDroppedDir(hwnd, dirNameBuf))
        		r = dirNameBuf.ToString();
     		else
         		r = "";
    	}
    	return r;
    }

  // VthLoadProp function
	public static bool AjcVthLoadProp(IntPtr hwnd, String pProfileSect, IntPtr pDefProp){
    	// pDefProp is forwarded as a raw pointer; IntPtr.Zero is not checked.
    	bool r;
    	if (Is32Bit())
       		r = A32VthLoadProp(hwnd, pProfileSect, pDefProp);
    	else
       		r = A64VthLoadProp(hwnd, pProfileSect, pDefProp);
    	return r;
    }

  // VthSaveProp function
	public static bool AjcVthSaveProp(IntPtr hwnd, String pProfileSect){
    	// pProfileSect is forwarded as given.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSaveProp(hwnd, pProfileSect);
    	else
       		r = A64VthSaveProp(hwnd, pProfileSect);
    	return r;
    }

  // VthLoadPermInfo function
	public static bool AjcVthLoadPermInfo(IntPtr hwnd, String pProfileSect, String pKeyPrefix){
    	// Both strings are forwarded in parameter order, as in AjcTchLoadPermInfo.
    	bool r;
    	if (Is32Bit())
       		r = A32VthLoadPermInfo(hwnd, pProfileSect, pKeyPrefix);
    	else
       		r = A64VthLoadPermInfo(hwnd, pProfileSect, pKeyPrefix);
    	return r;
    }

  // VthSavePermInfo function
	public static bool AjcVthSavePermInfo(IntPtr hwnd){
    	// Takes only the handle, with no section argument.
    	bool r;
    	if (Is32Bit())
       		r = A32VthSavePermInfo(hwnd);
    	else
       		r = A64VthSavePermInfo(hwnd);
    	return r;
    }

  // VthEnablePopupMenu function
	public static void AjcVthEnablePopupMenu(IntPtr hwnd, bool fEnable){
    	// fEnable is forwarded; there is no result.
    	if (Is32Bit())
       		A32VthEnablePopupMenu(hwnd, fEnable);
    	else
       		A64VthEnablePopupMenu(hwnd, fEnable);
    	}


  // VthCreateForMSIL function
	public static IntPtr AjcVthCreateForMSIL(IntPtr hOwner, VthCbkNtcDblClk CbkNtcDblClk, VthCbkNtcKeyIn CbkNtcKeyIn, VthCbkNtcVKeyIn CbkNtcVKeyIn, VthCbkNtcVKeyOut CbkNtcVKeyOut, VthCbkFileDrop CbkFileDrop, VthCbkDirDrop CbkDirDrop, VthCbkCharInfo CbkCharInfo, VthCbkRClick CbkRClick){
     	// The eight delegates are forwarded in parameter order, so the A32 and A64 declarations
     	// must list them in that same order.
     	IntPtr r;
     	// As with AjcTchCreateForMSIL, the caller keeps the delegates referenced for the life of the control.
     	if (Is32Bit())
      		r = A32VthCreateForMSIL(hOwner, CbkNtcDblClk, CbkNtcKeyIn, CbkNtcVKeyIn, CbkNtcVKeyOut, CbkFileDrop, CbkDirDrop, CbkCharInfo, CbkRClick);
     	else
        	r = A64VthCreateForMSIL(hOwner, CbkNtcDblClk, CbkNtcKeyIn, CbkNtcVKeyIn, CbkNtcVKeyOut, CbkFileDrop, CbkDirDrop, CbkCharInfo, CbkRClick);
     	// The returned IntPtr is not checked for IntPtr.Zero.
     	return r;
   	}

  // VthSetTitleText function
	public static bool AjcVthSetTitleText(IntPtr hwnd, string Text, System.Drawing.Color TextColor, System.Drawing.Color BackColor, Font TextFont){
   		bool r;
   		// The same rule as AjcTchSetTitleText: COLORREF colours, -1 for Color.Empty, IntPtr.Zero for a null font.
   		int tc = (TextColor == System.Drawing.Color.Empty) ? -1 : ColorTranslator.ToWin32(TextColor);
   		// ColorTranslator.ToWin32 yields the same blue-green-red int as the shifts in
   		// AjcTchSetTitleText, so both methods send identical values for the same Color.
   		int bc = (BackColor == System.Drawing.Color.Empty) ? -1 : ColorTranslator.ToWin32(BackColor);
   		// ToHfont runs before the bitness branch, so one new GDI handle is created per call
   		// whichever entry point is used.
   		IntPtr tf = (TextFont == null) ? IntPtr.Zero : TextFont.ToHfont();
   		if (Is32Bit())
       		r = A32VthSetTitleText(hwnd, Text, tc, bc, tf);
   		else
       		r = A64VthSetTitleText(hwnd, Text, tc, bc, tf);
   		return r;
   	}

  // VthGetSty_LOGFILE function
	public static bool AjcVthGetSty_LOGFILE(IntPtr hwnd){
   		// Each Vth style flag has separate getter and setter entry points, with no cached state.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_LOGFILE(hwnd);
   		else
       		r = A64VthGetSty_LOGFILE(hwnd);
   		return r;
   	}

  // VthSetSty_LOGFILE function
	public static void AjcVthSetSty_LOGFILE(IntPtr hwnd, bool f){
   		// f is forwarded unchanged, so the same method sets and clears the flag.
   		if (Is32Bit())
       		A32VthSetSty_LOGFILE(hwnd, f);
   		else
       		A64VthSetSty_LOGFILE(hwnd, f);
   	}

  // VthGetSty_FIXEDPITCH function
	public static bool AjcVthGetSty_FIXEDPITCH(IntPtr hwnd){
   		// Read through its own entry point.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_FIXEDPITCH(hwnd);
   		else
       		r = A64VthGetSty_FIXEDPITCH(hwnd);
   		return r;
   	}

  // VthSetSty_FIXEDPITCH function
	public static void AjcVthSetSty_FIXEDPITCH(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_FIXEDPITCH(hwnd, f);
   		else
       		A64VthSetSty_FIXEDPITCH(hwnd, f);
   	}

  // VthGetSty_FAST function
	public static bool AjcVthGetSty_FAST(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_FAST(hwnd);
   		else
       		r = A64VthGetSty_FAST(hwnd);
   		return r;
   	}

  // VthSetSty_FAST function
	public static void AjcVthSetSty_FAST(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_FAST(hwnd, f);
   		else
       		A64VthSetSty_FAST(hwnd, f);
   	}

  // VthGetSty_NOCLSBTN function
	public static bool AjcVthGetSty_NOCLSBTN(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOCLSBTN(hwnd);
   		else
       		r = A64VthGetSty_NOCLSBTN(hwnd);
   		return r;
   	}

  // VthSetSty_NOCLSBTN function
	public static void AjcVthSetSty_NOCLSBTN(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOCLSBTN(hwnd, f);
   		else
       		A64VthSetSty_NOCLSBTN(hwnd, f);
   	}

  // VthGetSty_FIXEDFONT function
	public static bool AjcVthGetSty_FIXEDFONT(IntPtr hwnd){
   		// FIXEDFONT and FIXEDPITCH are distinct flags with distinct entry points.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_FIXEDFONT(hwnd);
   		else
       		r = A64VthGetSty_FIXEDFONT(hwnd);
   		return r;
   	}

  // VthSetSty_FIXEDFONT function
	public static void AjcVthSetSty_FIXEDFONT(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_FIXEDFONT(hwnd, f);
   		else
       		A64VthSetSty_FIXEDFONT(hwnd, f);
   	}

  // VthGetSty_FIXEDLF function
	public static bool AjcVthGetSty_FIXEDLF(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_FIXEDLF(hwnd);
   		else
       		r = A64VthGetSty_FIXEDLF(hwnd);
   		return r;
   	}

  // VthSetSty_FIXEDLF function
	public static void AjcVthSetSty_FIXEDLF(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_FIXEDLF(hwnd, f);
   		else
       		A64VthSetSty_FIXEDLF(hwnd, f);
   	}

  // VthGetSty_NOVSCROLL function
	public static bool AjcVthGetSty_NOVSCROLL(IntPtr hwnd){
   		// NOVSCROLL and NOHSCROLL are read and set by separate calls; changing one here does not
   		// touch the other.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOVSCROLL(hwnd);
   		else
       		r = A64VthGetSty_NOVSCROLL(hwnd);
   		return r;
   	}

  // VthSetSty_NOVSCROLL function
	public static void AjcVthSetSty_NOVSCROLL(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOVSCROLL(hwnd, f);
   		else
       		A64VthSetSty_NOVSCROLL(hwnd, f);
   	}

  // VthGetSty_NOHSCROLL function
	public static bool AjcVthGetSty_NOHSCROLL(IntPtr hwnd){
   		// Counterpart of AjcVthGetSty_NOVSCROLL.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOHSCROLL(hwnd);
   		else
       		r = A64VthGetSty_NOHSCROLL(hwnd);
   		return r;
   	}

  // VthSetSty_NOHSCROLL function
	public static void AjcVthSetSty_NOHSCROLL(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOHSCROLL(hwnd, f);
   		else
       		A64VthSetSty_NOHSCROLL(hwnd, f);
   	}

  // VthGetSty_NOSCRL function
	public static bool AjcVthGetSty_NOSCRL(IntPtr hwnd){
   		// NOSCRL is a further flag, distinct from the two scroll-bar flags above.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOSCRL(hwnd);
   		else
       		r = A64VthGetSty_NOSCRL(hwnd);
   		return r;
   	}

  // VthSetSty_NOSCRL function
	public static void AjcVthSetSty_NOSCRL(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOSCRL(hwnd, f);
   		else
       		A64VthSetSty_NOSCRL(hwnd, f);
   	}

  // VthGetSty_NOBORDER function
	public static bool AjcVthGetSty_NOBORDER(IntPtr hwnd){
   		// NOBORDER exists for the Tch, Vth and Iv groups, each with its own entry points.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOBORDER(hwnd);
   		else
       		r = A64VthGetSty_NOBORDER(hwnd);
   		return r;
   	}

  // VthSetSty_NOBORDER function
	public static void AjcVthSetSty_NOBORDER(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOBORDER(hwnd, f);
   		else
       		A64VthSetSty_NOBORDER(hwnd, f);
   	}

  // VthGetSty_NOSCRLOUT function
	public static bool AjcVthGetSty_NOSCRLOUT(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_NOSCRLOUT(hwnd);
   		else
       		r = A64VthGetSty_NOSCRLOUT(hwnd);
   		return r;
   	}

  // VthSetSty_NOSCRLOUT function
	public static void AjcVthSetSty_NOSCRLOUT(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_NOSCRLOUT(hwnd, f);
   		else
       		A64VthSetSty_NOSCRLOUT(hwnd, f);
   	}

  // VthGetSty_CRCTRL function
	public static bool AjcVthGetSty_CRCTRL(IntPtr hwnd){
   		// CRCTRL and LFCTRL are separate flags, each with its own pair of calls.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_CRCTRL(hwnd);
   		else
       		r = A64VthGetSty_CRCTRL(hwnd);
   		return r;
   	}

  // VthSetSty_CRCTRL function
	public static void AjcVthSetSty_CRCTRL(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_CRCTRL(hwnd, f);
   		else
       		A64VthSetSty_CRCTRL(hwnd, f);
   	}

  // VthGetSty_LFCTRL function
	public static bool AjcVthGetSty_LFCTRL(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_LFCTRL(hwnd);
   		else
       		r = A64VthGetSty_LFCTRL(hwnd);
   		return r;
   	}

  // VthSetSty_LFCTRL function
	public static void AjcVthSetSty_LFCTRL(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_LFCTRL(hwnd, f);
   		else
       		A64VthSetSty_LFCTRL(hwnd, f);
   	}

  // VthGetSty_SEPARATE function
	public static bool AjcVthGetSty_SEPARATE(IntPtr hwnd){
   		// Same getter pattern.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetSty_SEPARATE(hwnd);
   		else
       		r = A64VthGetSty_SEPARATE(hwnd);
   		return r;
   	}

  // VthSetSty_SEPARATE function
	public static void AjcVthSetSty_SEPARATE(IntPtr hwnd, bool f){
   		if (Is32Bit())
       		A32VthSetSty_SEPARATE(hwnd, f);
   		else
       		A64VthSetSty_SEPARATE(hwnd, f);
   	}

  // VthGetProp_VramW function
	public static int AjcVthGetProp_VramW(IntPtr hwnd){
   		// VramW and VramH take one int each, while AjcVthGetVramFitSize fills a width and height
   		// pair in one call.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_VramW(hwnd);
   		else
       		r = A64VthGetProp_VramW(hwnd);
   		return r;
   	}

  // VthSetProp_VramW function
	public static void AjcVthSetProp_VramW(IntPtr hwnd, int n){
   		// n is forwarded with no range check.
   		if (Is32Bit())
       		A32VthSetProp_VramW(hwnd, n);
   		else
       		A64VthSetProp_VramW(hwnd, n);
   	}

  // VthGetProp_VramH function
	public static int AjcVthGetProp_VramH(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_VramH(hwnd);
   		else
       		r = A64VthGetProp_VramH(hwnd);
   		return r;
   	}

  // VthSetProp_VramH function
	public static void AjcVthSetProp_VramH(IntPtr hwnd, int n){
   		// n is forwarded with no range check.
   		if (Is32Bit())
       		A32VthSetProp_VramH(hwnd, n);
   		else
       		A64VthSetProp_VramH(hwnd, n);
   	}

  // VthGetProp_CaretH function
	public static int AjcVthGetProp_CaretH(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_CaretH(hwnd);
   		else
       		r = A64VthGetProp_CaretH(hwnd);
   		return r;
   	}

  // VthSetProp_CaretH function
	public static void AjcVthSetProp_CaretH(IntPtr hwnd, int n){
   		// No bound is applied to n here.
   		if (Is32Bit())
       		A32VthSetProp_CaretH(hwnd, n);
   		else
       		A64VthSetProp_CaretH(hwnd, n);
   	}

  // VthGetProp_MaxLines function
	public static int AjcVthGetProp_MaxLines(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_MaxLines(hwnd);
   		else
       		r = A64VthGetProp_MaxLines(hwnd);
   		return r;
   	}

  // VthSetProp_MaxLines function
	public static void AjcVthSetProp_MaxLines(IntPtr hwnd, int n){
   		// A value of 0 is not rejected in managed code.
   		if (Is32Bit())
       		A32VthSetProp_MaxLines(hwnd, n);
   		else
       		A64VthSetProp_MaxLines(hwnd, n);
   	}

  // VthGetProp_TabStep function
	public static int AjcVthGetProp_TabStep(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_TabStep(hwnd);
   		else
       		r = A64VthGetProp_TabStep(hwnd);
   		return r;
   	}

  // VthSetProp_TabStep function
	public static void AjcVthSetProp_TabStep(IntPtr hwnd, int n){
   		// n goes straight through.
   		if (Is32Bit())
       		A32VthSetProp_TabStep(hwnd, n);
   		else
       		A64VthSetProp_TabStep(hwnd, n);
   	}

  // VthGetProp_LSpace function
	public static int AjcVthGetProp_LSpace(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_LSpace(hwnd);
   		else
       		r = A64VthGetProp_LSpace(hwnd);
   		return r;
   	}

  // VthSetProp_LSpace function
	public static void AjcVthSetProp_LSpace(IntPtr hwnd, int n){
   		// n goes straight through.
   		if (Is32Bit())
       		A32VthSetProp_LSpace(hwnd, n);
   		else
       		A64VthSetProp_LSpace(hwnd, n);
   	}

  // VthGetProp_PendSize function
	public static int AjcVthGetProp_PendSize(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_PendSize(hwnd);
   		else
       		r = A64VthGetProp_PendSize(hwnd);
   		return r;
   	}

  // VthSetProp_PendSize function
	public static void AjcVthSetProp_PendSize(IntPtr hwnd, int n){
   		// n goes straight through.
   		if (Is32Bit())
       		A32VthSetProp_PendSize(hwnd, n);
   		else
       		A64VthSetProp_PendSize(hwnd, n);
   	}

  // VthGetProp_CharWidth function
	public static int AjcVthGetProp_CharWidth(IntPtr hwnd){
   		// CharWidth, CharHeight, LineHeight, WndWidth and WndHeight have getters but no setters
   		// among these methods; window size is changed with AjcVthSetProp_WndSize.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_CharWidth(hwnd);
   		else
       		r = A64VthGetProp_CharWidth(hwnd);
   		return r;
   	}

  // VthGetProp_CharHeight function
	public static int AjcVthGetProp_CharHeight(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_CharHeight(hwnd);
   		else
       		r = A64VthGetProp_CharHeight(hwnd);
   		return r;
   	}

  // VthGetProp_LineHeight function
	public static int AjcVthGetProp_LineHeight(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_LineHeight(hwnd);
   		else
       		r = A64VthGetProp_LineHeight(hwnd);
   		return r;
   	}

  // VthGetProp_WndWidth function
	public static int AjcVthGetProp_WndWidth(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_WndWidth(hwnd);
   		else
       		r = A64VthGetProp_WndWidth(hwnd);
   		return r;
   	}

  // VthGetProp_WndHeight function
	public static int AjcVthGetProp_WndHeight(IntPtr hwnd){
   		// Returned as the native int.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_WndHeight(hwnd);
   		else
       		r = A64VthGetProp_WndHeight(hwnd);
   		return r;
   	}

  // VthGetProp_AcceptFiles function
	public static bool AjcVthGetProp_AcceptFiles(IntPtr hwnd){
   		// Read through its own entry point.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetProp_AcceptFiles(hwnd);
   		else
       		r = A64VthGetProp_AcceptFiles(hwnd);
   		return r;
   	}

  // VthSetProp_AcceptFiles function
	public static void AjcVthSetProp_AcceptFiles(IntPtr hwnd, bool fEnable){
   		if (Is32Bit())
       		A32VthSetProp_AcceptFiles(hwnd, fEnable);
   		else
       		A64VthSetProp_AcceptFiles(hwnd, fEnable);
   	}

  // VthSetProp_WndSize function
	public static void AjcVthSetProp_WndSize(IntPtr hwnd, int width, int height){
   		// width and height are ints passed in that order.
   		if (Is32Bit())
       		A32VthSetProp_WndSize(hwnd, width, height);
   		else
       		A64VthSetProp_WndSize(hwnd, width, height);
   	}

  // VthSetProp_Font function
	public static void AjcVthSetProp_Font(IntPtr hwnd, String pFont){
   		// The font is given as a String here, whereas AjcVthSetDefFont and AjcVthSetFontForMSIL
   		// take an IntPtr handle; the string is forwarded without parsing.
   		if (Is32Bit())
       		A32VthSetProp_Font(hwnd, pFont);
   		else
       		A64VthSetProp_Font(hwnd, pFont);
   	}

  // VthGetProp_rgb function
	public static int AjcVthGetProp_rgb(IntPtr hwnd, int ix){
   		// ix is not bounds-checked here.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetProp_rgb(hwnd, ix);
   		else
       		r = A64VthGetProp_rgb(hwnd, ix);
   		return r;
   	}

  // VthSetProp_rgb function
	public static void AjcVthSetProp_rgb(IntPtr hwnd, int ix, int n){
   		// ix and n are both int, so swapped arguments compile and are forwarded swapped.
   		if (Is32Bit())
       		A32VthSetProp_rgb(hwnd, ix, n);
   		else
       		A64VthSetProp_rgb(hwnd, ix, n);
   	}

  // VthSetDefFont function
	public static void AjcVthSetDefFont(IntPtr hwnd, IntPtr hFont){
   		// hFont is a raw handle passed through; no Font object is involved.
   		if (Is32Bit())
       		A32VthSetDefFont(hwnd, hFont);
   		else
       		A64VthSetDefFont(hwnd, hFont);
   	}

  // VthSetFontForMSIL function
	public static void AjcVthSetFontForMSIL(IntPtr hwnd, IntPtr hFont){
   		if (Is32Bit())
       		A32VthSetFontForMSIL(hwnd, hFont);
   		else
       		A64VthSetFontForMSIL(hwnd, hFont);
   	}

  // VthGetFontForMSIL function
	public static IntPtr AjcVthGetFontForMSIL(IntPtr hwnd){
   		// The returned IntPtr is not wrapped in a Font; Font.FromHfont would be needed to use it
   		// as one.
   		IntPtr r;
   		if (Is32Bit())
       		r = A32VthGetFontForMSIL(hwnd);
   		else
       		r = A64VthGetFontForMSIL(hwnd);
   		return r;
   	}

  // VthSaveIniPropForMSIL function
	public static void AjcVthSaveIniPropForMSIL(IntPtr hwnd){
   		// Takes only the handle and returns nothing.
   		if (Is32Bit())
       		A32VthSaveIniPropForMSIL(hwnd);
   		else
       		A64VthSaveIniPropForMSIL(hwnd);
   	}

  // VthSetTipShowAlways function
	public static void AjcVthSetTipShowAlways(IntPtr hwnd, bool fShowAlways){
   		if (Is32Bit())
       		A32VthSetTipShowAlways(hwnd, fShowAlways);
   		else
       		A64VthSetTipShowAlways(hwnd, fShowAlways);
   	}

  // VthSetTipTextForMSIL function
	public static void AjcVthSetTipTextForMSIL(IntPtr hwnd, String pTxt){
   		if (Is32Bit())
       		A32VthSetTipTextForMSIL(hwnd, pTxt);
   		else
       		A64VthSetTipTextForMSIL(hwnd, pTxt);
   	}

  // VthGetTipTextForMSIL function
	public static void AjcVthGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf){
   		// Text is read from pBuf by the caller after the call.
   		if (Is32Bit())
       		A32VthGetTipTextForMSIL(hwnd, pBuf, lBuf);
   		else
       		A64VthGetTipTextForMSIL(hwnd, pBuf, lBuf);
   	}

  // VthGetLineCount function
	public static int AjcVthGetLineCount(IntPtr hwnd){
   		// Returns the native count unchanged; AjcVthGetLineText takes a line number lno for each
   		// line.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetLineCount(hwnd);
   		else
       		r = A64VthGetLineCount(hwnd);
   		return r;
   	}

  // VthGetLineText function
	public static int AjcVthGetLineText(IntPtr hwnd, int lno, StringBuilder pBuf, int lBuf){
   		// Returns an int as well as filling pBuf; pBuf is not converted here, so the caller reads
   		// pBuf.ToString() afterwards.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetLineText(hwnd, lno, pBuf, lBuf);
   		else
       		r = A64VthGetLineText(hwnd, lno, pBuf, lBuf);
   		return r;
   	}

  // VthGetHScrollPos function
	public static int AjcVthGetHScrollPos(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetHScrollPos(hwnd);
   		else
       		r = A64VthGetHScrollPos(hwnd);
   		return r;
   	}

  // VthSetHScrollPos function
	public static void AjcVthSetHScrollPos(IntPtr hwnd, int pos){
   		// pos is forwarded without clamping.
   		if (Is32Bit())
       		A32VthSetHScrollPos(hwnd, pos);
   		else
       		A64VthSetHScrollPos(hwnd, pos);
   	}

  // VthGetVScrollPos function
	public static int AjcVthGetVScrollPos(IntPtr hwnd){
   		int r;
   		if (Is32Bit())
       		r = A32VthGetVScrollPos(hwnd);
   		else
       		r = A64VthGetVScrollPos(hwnd);
   		return r;
   	}

  // VthSetVScrollPos function
	public static void AjcVthSetVScrollPos(IntPtr hwnd, int pos){
   		// pos is forwarded without clamping, independently of the horizontal position.
   		if (Is32Bit())
       		A32VthSetVScrollPos(hwnd, pos);
   		else
       		A64VthSetVScrollPos(hwnd, pos);
   	}

  // VthGetDblClickedLine function
	public static int AjcVthGetDblClickedLine(IntPtr hwnd){
   		// Two overloads share this name. This one takes no buffer and returns an int, and the next
   		// fills pBuf and returns a bool; the argument count picks between them.
   		int r;
   		if (Is32Bit())
       		r = A32VthGetDblClickedLine(hwnd);
   		else
       		r = A64VthGetDblClickedLine(hwnd);
   		return r;
   	}

  // VthGetDblClickedLine function
	public static bool AjcVthGetDblClickedLine(IntPtr hwnd, StringBuilder pBuf, int lBuf){
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetDblClickedLine(hwnd, pBuf, lBuf);
   		else
       		r = A64VthGetDblClickedLine(hwnd, pBuf, lBuf);
   		return r;
   	}

  // VthGetDblClickedLineEx function
	public static bool AjcVthGetDblClickedLineEx(IntPtr hwnd, out int pLine, out int pCol){
   		// pLine and pCol are out, so callers need no initial values, unlike the ref pair in
   		// AjcVthGetCursorPos.
   		bool r;
   		if (Is32Bit())
       		r = A32VthGetDblClickedLineEx(hwnd, out pLine, out pCol);
   		else
       		r = A64VthGetDblClickedLineEx(hwnd, out pLine, out pCol);
   		return r;
   	}

  // VthSearchBelow function
	public static int AjcVthSearchBelow(IntPtr hwnd, String pStr, char dlm){
   		// dlm is a single char here; the Ex variants take delimiters as a String.
   		int r;
   		if (Is32Bit())
       		r = A32VthSearchBelow(hwnd, pStr, dlm);
   		else
       		r = A64VthSearchBelow(hwnd, pStr, dlm);
   		return r;
   	}

  // VthSearchAbove function
	public static int AjcVthSearchAbove(IntPtr hwnd, String pStr, char dlm){
   		int r;
   		if (Is32Bit())
       		r = A32VthSearchAbove(hwnd, pStr, dlm);
   		else
       		r = A64VthSearchAbove(hwnd, pStr, dlm);
   		return r;
   	}

  // VthSearchBelowEx function
	public static int AjcVthSearchBelowEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth){
   		// Arguments go in the order pStr, pDlm, pAny, pEnc, fTrim, fIgnoreWidth. Four are String
   		// and two are bool, so a misordered call site compiles and is forwarded as written.
   		int r;
   		if (Is32Bit())
       		r = A32VthSearchBelowEx(hwnd, pStr, pDlm, pAny, pEnc, fTrim, fIgnoreWidth);
   		else
       		r = A64VthSearchBelowEx(hwnd, pStr, pDlm, pAny, pEnc, fTrim, fIgnoreWidth);
   		return r;
   	}

  // VthSearchAboveEx function
	public static int AjcVthSearchAboveEx(IntPtr hwnd, String pStr, String pDlm, String pAny, String pEnc, bool fTrim, bool fIgnoreWidth){
   		// Same argument order as AjcVthSearchBelowEx.
   		int r;
   		if (Is32Bit())
       		r = A32VthSearchAboveEx(hwnd, pStr, pDlm, pAny, pEnc, fTrim, fIgnoreWidth);
   		else
       		r = A64VthSearchAboveEx(hwnd, pStr, pDlm, pAny, pEnc, fTrim, fIgnoreWidth);
   		return r;
   	}

  // VthSetLFActInPopupMenu function
	public static void AjcVthSetLFActInPopupMenu(IntPtr hwnd, bool fEnable){
   		if (Is32Bit())
       		A32VthSetLFActInPopupMenu(hwnd, fEnable);
   		else
       		A64VthSetLFActInPopupMenu(hwnd, fEnable);
   	}

  // VthSetFindProfileSectW function
	public static void AjcVthSetFindProfileSectW(IntPtr hwnd, String pSect){
   		if (Is32Bit())
       		A32VthSetFindProfileSectW(hwnd, pSect);
   		else
       		A64VthSetFindProfileSectW(hwnd, pSect);
   	}

  // VthSetFindKey function
	public static void AjcVthSetFindKey(IntPtr hwnd, System.Windows.Forms.Keys key){
   		// Keys values carry modifier bits above the key code, so (int)(Keys.Control | Keys.F) is
   		// 0x20000 + 0x46 = 0x20046, and that full value is forwarded.
   		if (Is32Bit())
       		A32VthSetFindKey(hwnd, (int)key);
   		else
       		A64VthSetFindKey(hwnd, (int)key);
   	}

  // VthPause function
	public static bool AjcVthPause(IntPtr hwnd, bool f){
   		// Same shape as AjcTchPause, through the Vth entry points.
   		bool r;
   		if (Is32Bit())
       		r = A32VthPause(hwnd, f);
   		else
       		r = A64VthPause(hwnd, f);
   		return r;
   	}

  // VthIsSelected function
	public static bool AjcVthIsSelected(IntPtr hwnd){
   		bool r;
   		if (Is32Bit())
       		r = A32VthIsSelected(hwnd);
   		else
       		r = A64VthIsSelected(hwnd);
   		return r;
   	}
  //----- Numeric input (Iv) ----------------------------------------------------------------

  // IvCreateForMSIL function
	public static IntPtr AjcIvCreateForMSIL(IntPtr hOwner, IvCbkNtcIntValue CbkNtcIntValue, IvCbkNtcRealValue CbkNtcRealValue, IvCbkNtcRClick CbkNtcRClick){
		// The delegates are kept referenced by the caller for the life of the control.
		IntPtr r;
		// The owner and three delegates are forwarded in parameter order, and the returned IntPtr
		// is not checked for IntPtr.Zero.
		if (Is32Bit())
			r = A32IvCreateForMSIL(hOwner, CbkNtcIntValue, CbkNtcRealValue, CbkNtcRClick);
		else
			r = A64IvCreateForMSIL(hOwner, CbkNtcIntValue, CbkNtcRealValue, CbkNtcRClick);
		return r;
	}

  // IvGetSty_AUTOEDIT function
	public static bool AjcIvGetSty_AUTOEDIT(IntPtr hwnd){
		// Each Iv style flag has separate getter and setter entry points, read fresh on every
		// call.
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_AUTOEDIT(hwnd);
		else
			r = A64IvGetSty_AUTOEDIT(hwnd);
		return r;
	}

  // IvSetSty_AUTOEDIT function
	public static void AjcIvSetSty_AUTOEDIT(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_AUTOEDIT(hwnd, f);
		else
			A64IvSetSty_AUTOEDIT(hwnd, f);
	}

  // IvGetSty_SHOWHEX function
	public static bool AjcIvGetSty_SHOWHEX(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_SHOWHEX(hwnd);
		else
			r = A64IvGetSty_SHOWHEX(hwnd);
		return r;
	}

  // IvSetSty_SHOWHEX function
	public static void AjcIvSetSty_SHOWHEX(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_SHOWHEX(hwnd, f);
		else
			A64IvSetSty_SHOWHEX(hwnd, f);
	}

  // IvGetSty_NOBLINK function
	public static bool AjcIvGetSty_NOBLINK(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_NOBLINK(hwnd);
		else
			r = A64IvGetSty_NOBLINK(hwnd);
		return r;
	}

  // IvSetSty_NOBLINK function
	public static void AjcIvSetSty_NOBLINK(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_NOBLINK(hwnd, f);
		else
			A64IvSetSty_NOBLINK(hwnd, f);
	}

  // IvGetSty_NOBORDER function
	public static bool AjcIvGetSty_NOBORDER(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_NOBORDER(hwnd);
		else
			r = A64IvGetSty_NOBORDER(hwnd);
		return r;
	}

  // IvSetSty_NOBORDER function
	public static void AjcIvSetSty_NOBORDER(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_NOBORDER(hwnd, f);
		else
			A64IvSetSty_NOBORDER(hwnd, f);
	}

  // IvGetSty_NOSLD function
	public static bool AjcIvGetSty_NOSLD(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_NOSLD(hwnd);
		else
			r = A64IvGetSty_NOSLD(hwnd);
		return r;
	}

  // IvSetSty_NOSLD function
	public static void AjcIvSetSty_NOSLD(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_NOSLD(hwnd, f);
		else
			A64IvSetSty_NOSLD(hwnd, f);
	}

  // IvGetSty_NOBTN function
	public static bool AjcIvGetSty_NOBTN(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_NOBTN(hwnd);
		else
			r = A64IvGetSty_NOBTN(hwnd);
		return r;
	}

  // IvSetSty_NOBTN function
	public static void AjcIvSetSty_NOBTN(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_NOBTN(hwnd, f);
		else
			A64IvSetSty_NOBTN(hwnd, f);
	}

  // IvGetSty_NOSPN function
	public static bool AjcIvGetSty_NOSPN(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_NOSPN(hwnd);
		else
			r = A64IvGetSty_NOSPN(hwnd);
		return r;
	}

  // IvSetSty_NOSPN function
	public static void AjcIvSetSty_NOSPN(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_NOSPN(hwnd, f);
		else
			A64IvSetSty_NOSPN(hwnd, f);
	}

  // IvGetSty_SEPARATE function
	public static bool AjcIvGetSty_SEPARATE(IntPtr hwnd){
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_SEPARATE(hwnd);
		else
			r = A64IvGetSty_SEPARATE(hwnd);
		return r;
	}

  // IvSetSty_SEPARATE function
	public static void AjcIvSetSty_SEPARATE(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_SEPARATE(hwnd, f);
		else
			A64IvSetSty_SEPARATE(hwnd, f);
	}

  // IvGetSty_REALMODE function
	public static bool AjcIvGetSty_REALMODE(IntPtr hwnd){
		// REALMODE is only read and written here. The int and real value accessors below are
		// separate calls, and none of these methods chooses one by this flag.
		bool r;
		if (Is32Bit())
			r = A32IvGetSty_REALMODE(hwnd);
		else
			r = A64IvGetSty_REALMODE(hwnd);
		return r;
	}

  // IvSetSty_REALMODE function
	public static void AjcIvSetSty_REALMODE(IntPtr hwnd, bool f){
		if (Is32Bit())
			A32IvSetSty_REALMODE(hwnd, f);
		else
			A64IvSetSty_REALMODE(hwnd, f);
	}

  // IvGetProp_min function
	public static double AjcIvGetProp_min(IntPtr hwnd){
		// min and max are separate calls with no ordering check here, so setting min 10 while max
		// is 5 forwards 10.
		double r;
		if (Is32Bit())
			r = A32IvGetProp_min(hwnd);
		else
			r = A64IvGetProp_min(hwnd);
		return r;
	}

  // IvSetProp_min function
	public static void AjcIvSetProp_min(IntPtr hwnd, double val){
		if (Is32Bit())
			A32IvSetProp_min(hwnd, val);
		else
			A64IvSetProp_min(hwnd, val);
	}

  // IvGetProp_max function
	public static double AjcIvGetProp_max(IntPtr hwnd){
		double r;
		if (Is32Bit())
			r = A32IvGetProp_max(hwnd);
		else
			r = A64IvGetProp_max(hwnd);
		return r;
	}

  // IvSetProp_max function
	public static void AjcIvSetProp_max(IntPtr hwnd, double val){
		if (Is32Bit())
			A32IvSetProp_max(hwnd, val);
		else
			A64IvSetProp_max(hwnd, val);
	}

  // IvGetProp_SldUnit function
	public static double AjcIvGetProp_SldUnit(IntPtr hwnd){
		// SldUnit, SldPage and SpnStep are doubles passed through with no check against min or
		// max.
		double r;
		if (Is32Bit())
			r = A32IvGetProp_SldUnit(hwnd);
		else
			r = A64IvGetProp_SldUnit(hwnd);
		return r;
	}

  // IvSetProp_SldUnit function
	public static void AjcIvSetProp_SldUnit(IntPtr hwnd, double val){
		if (Is32Bit())
			A32IvSetProp_SldUnit(hwnd, val);
		else
			A64IvSetProp_SldUnit(hwnd, val);
	}

  // IvGetProp_SldPage function
	public static double AjcIvGetProp_SldPage(IntPtr hwnd){
		double r;
		if (Is32Bit())
			r = A32IvGetProp_SldPage(hwnd);
		else
			r = A64IvGetProp_SldPage(hwnd);
		return r;
	}

  // IvSetProp_SldPage function
	public static void AjcIvSetProp_SldPage(IntPtr hwnd, double val){
		if (Is32Bit())
			A32IvSetProp_SldPage(hwnd, val);
		else
			A64IvSetProp_SldPage(hwnd, val);
	}

  // IvGetProp_SpnStep function
	public static double AjcIvGetProp_SpnStep(IntPtr hwnd){
		double r;
		if (Is32Bit())
			r = A32IvGetProp_SpnStep(hwnd);
		else
			r = A64IvGetProp_SpnStep(hwnd);
		return r;
	}

  // IvSetProp_SpnStep function
	public static void AjcIvSetProp_SpnStep(IntPtr hwnd, double val){
		if (Is32Bit())
			A32IvSetProp_SpnStep(hwnd, val);
		else
			A64IvSetProp_SpnStep(hwnd, val);
	}

  // IvGetProp_TextLen function
	public static int AjcIvGetProp_TextLen(IntPtr hwnd){
		// TextLen, Precision and HexLen are ints forwarded unchanged; zero and negatives are not
		// rejected here.
		int r;
		if (Is32Bit())
			r = A32IvGetProp_TextLen(hwnd);
		else
			r = A64IvGetProp_TextLen(hwnd);
		return r;
	}

  // IvSetProp_TextLen function
	public static void AjcIvSetProp_TextLen(IntPtr hwnd, int val){
		if (Is32Bit())
			A32IvSetProp_TextLen(hwnd, val);
		else
			A64IvSetProp_TextLen(hwnd, val);
	}

  // IvGetProp_Precision function
	public static int AjcIvGetProp_Precision(IntPtr hwnd){
		int r;
		if (Is32Bit())
			r = A32IvGetProp_Precision(hwnd);
		else
			r = A64IvGetProp_Precision(hwnd);
		return r;
	}

  // IvSetProp_Precision function
	public static void AjcIvSetProp_Precision(IntPtr hwnd, int val){
		if (Is32Bit())
			A32IvSetProp_Precision(hwnd, val);
		else
			A64IvSetProp_Precision(hwnd, val);
	}

  // IvGetProp_HexLen function
	public static int AjcIvGetProp_HexLen(IntPtr hwnd){
		int r;
		if (Is32Bit())
			r = A32IvGetProp_HexLen(hwnd);
		else
			r = A64IvGetProp_HexLen(hwnd);
		return r;
	}

  // IvSetProp_HexLen function
	public static void AjcIvSetProp_HexLen(IntPtr hwnd, int val){
		if (Is32Bit())
			A32IvSetProp_HexLen(hwnd, val);
		else
			A64IvSetProp_HexLen(hwnd, val);
	}

  // IvGetProp_BorderColor function
	public static int AjcIvGetProp_BorderColor(IntPtr hwnd){
		// The border colour is an int with no System.Drawing.Color conversion done here.
		int r;
		if (Is32Bit())
			r = A32IvGetProp_BorderColor(hwnd);
		else
			r = A64IvGetProp_BorderColor(hwnd);
		return r;
	}

  // IvSetProp_BorderColor function
	public static void AjcIvSetProp_BorderColor(IntPtr hwnd, int val){
		if (Is32Bit())
			A32IvSetProp_BorderColor(hwnd, val);
		else
			A64IvSetProp_BorderColor(hwnd, val);
	}

  // IvSetProp_WndSize function
	public static void AjcIvSetProp_WndSize(IntPtr hwnd, int cx, int cy){
		// cx and cy go in that order.
		if (Is32Bit())
			A32IvSetProp_WndSize(hwnd, cx, cy);
		else
			A64IvSetProp_WndSize(hwnd, cx, cy);
	}

  // IvGetRealValue function
	public static double AjcIvGetRealValue(IntPtr hwnd){
		// Returns the native double unchanged.
		double r;
		if (Is32Bit())
			r = A32IvGetRealValue(hwnd);
		else
			r = A64IvGetRealValue(hwnd);
		return r;
	}

  // IvSetRealValue function
	public static void AjcIvSetRealValue(IntPtr hwnd, double val, bool fNtc){
		// fNtc is forwarded alongside the value as a plain bool, the same as in AjcIvSetIntValue.
		if (Is32Bit())
			A32IvSetRealValue(hwnd, val, fNtc);
		else
			A64IvSetRealValue(hwnd, val, fNtc);
	}

  // IvGetIntValue function
	public static int AjcIvGetIntValue(IntPtr hwnd){
		// Returns the native int unchanged.
		int r;
		if (Is32Bit())
			r = A32IvGetIntValue(hwnd);
		else
			r = A64IvGetIntValue(hwnd);
		return r;
	}

  // IvSetIntValue function
	public static void AjcIvSetIntValue(IntPtr hwnd, int val, bool fNtc){
		if (Is32Bit())
			A32IvSetIntValue(hwnd, val, fNtc);
		else
			A64IvSetIntValue(hwnd, val, fNtc);
	}

  // IvGetText function
	public static void AjcIvGetText(IntPtr hwnd, StringBuilder pBuf, int lBuf){
		// lBuf must not exceed pBuf's capacity.
		if (Is32Bit())
			A32IvGetText(hwnd, pBuf, lBuf);
		else
			A64IvGetText(hwnd, pBuf, lBuf);
	}

  // IvSetText function
	public static void AjcIvSetText(IntPtr hwnd, String pTxt){
		// pTxt is forwarded as given; null is not checked.
		if (Is32Bit())
			A32IvSetText(hwnd, pTxt);
		else
			A64IvSetText(hwnd, pTxt);
	}

  // IvSetTipShowAlways function
	public static void AjcIvSetTipShowAlways(IntPtr hwnd, bool fShowAlways){
		if (Is32Bit())
			A32IvSetTipShowAlways(hwnd, fShowAlways);
		else
			A64IvSetTipShowAlways(hwnd, fShowAlways);
	}

  // IvGetTipTextForMSIL function
	public static void AjcIvGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf){
		// lBuf must not exceed pBuf's capacity.
		if (Is32Bit())
			A32IvGetTipTextForMSIL(hwnd, pBuf, lBuf);
		else
			A64IvGetTipTextForMSIL(hwnd, pBuf, lBuf);
	}

  // IvSetTipTextForMSIL function
	public static void AjcIvSetTipTextForMSIL(IntPtr hwnd, String pTxt){
		if (Is32Bit())
			A32IvSetTipTextForMSIL(hwnd, pTxt);
		else
			A64IvSetTipTextForMSIL(hwnd, pTxt);
	}

  // IvEnaDefTipText function
	public static void AjcIvEnaDefTipText(IntPtr hwnd, bool fEnable){
		// fEnable is forwarded, with no result returned.
		if (Is32Bit())
			A32IvEnaDefTipText(hwnd, fEnable);
		else
			A64IvEnaDefTipText(hwnd, fEnable);
	}

	}

}
