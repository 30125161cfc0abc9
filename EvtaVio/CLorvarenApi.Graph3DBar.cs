/*
 * Each public static method in this part of CLorvarenApi checks Is32Bit() and forwards its
 * arguments, in the same order, to either an A32-prefixed or an A64-prefixed counterpart, then
 * hands back whatever that call returns. The G3d group covers creating a window, title text,
 * pausing, style flags, double and int properties, plot colors and limits, file acceptance, plot
 * event data, tip texts and text output. The Bar group covers data input, titles, property load
 * and save, tips, scrolling, filters and horizontal lines. Only AjcG3dSetTitleText changes its
 * arguments before forwarding them. No state is kept between calls, and Is32Bit() is checked again
 * on every call.
 */
using System;
using System.Drawing;
using System.Text;
using CLorvarenCustCtrl;

namespace EvtaVio
{
    public static partial class CLorvarenApi
    {
        /// <summary>
        /// Turns the .NET Color and Font arguments into two ints and a font handle, forwards them
        /// with hwnd and Text to the 32-bit or 64-bit title call, and returns that call's bool
        /// unchanged. It is the only wrapper in this part that converts its inputs rather than
        /// passing them straight through.
        /// </summary>
        public static bool AjcG3dSetTitleText(IntPtr hwnd, string Text, Color TextColor, Color BackColor, Font TextFont)
        {
            // Assigned in both branches below, so the compiler sees it as definitely set at the
            // return.
            bool ret;

            // Packs the text color as 0x00BBGGRR: blue in bits 16 to 23, green in bits 8 to 15,
            // red in bits 0 to 7, and alpha dropped. For R=0x12, G=0x34, B=0x56 this yields
            // 0x563412. Shifts bind tighter than the ors, so the expression needs no inner
            // parentheses. Only Color.Empty becomes -1. Black packs to 0, so "no color" and black
            // stay distinct values.
            int TextColorRef = (TextColor == Color.Empty) ? -1 : TextColor.B << 16 | TextColor.G << 8 | TextColor.R;
            // Same packing for the background color. Color.Empty again becomes -1, and any other
            // color, including one with zero alpha, is packed from its R, G and B alone.
            int BackColorRef = (BackColor == Color.Empty) ? -1 : BackColor.B << 16 | BackColor.G << 8 | BackColor.R;
            // A null Font sends IntPtr.Zero. Otherwise Font.ToHfont builds a new GDI font handle
            // on every call to this method, and that handle is what the title call receives.
            IntPtr hFont = (TextFont == null) ? IntPtr.Zero : TextFont.ToHfont();

            // The converted values are computed once above, so both branches receive exactly the
            // same three derived arguments.
            if (Is32Bit())
            {
                ret = A32G3dSetTitleText(hwnd, Text, TextColorRef, BackColorRef, hFont);
            }
            else
            {
                ret = A64G3dSetTitleText(hwnd, Text, TextColorRef, BackColorRef, hFont);
            }
            return ret;
        }

        /// <summary>
        /// Sends hwnd and the flag to the chosen pause call. This method returns nothing, so the
        /// caller gets no result back from it.
        /// </summary>
        public static void AjcG3dPause(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dPause(hwnd, f);
            }
            else
            {
                A64G3dPause(hwnd, f);
            }
        }

        /// <summary>
        /// Returns the bool from the matching EnableMesDraw call for hwnd and f, with no change or
        /// check.
        /// </summary>
        public static bool AjcG3dEnableMesDraw(IntPtr hwnd, bool f)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32G3dEnableMesDraw(hwnd, f);
            }
            else
            {
                ret = A64G3dEnableMesDraw(hwnd, f);
            }
            return ret;
        }

        /// <summary>
        /// Passes the owner handle and four callback delegates to the chosen create call, then
        /// returns the IntPtr it gives. The other G3d wrappers here take that kind of handle as
        /// their hwnd. This method keeps no reference to the delegates once it returns, so how long
        /// they live is up to the caller.
        /// </summary>
        public static IntPtr AjcG3dCreateForMSIL(IntPtr hOwner, G3dCbkFileDrop CbkFileDrop, G3dCbkDirDrop CbkDirDrop, G3dCbkRClick CbkRClick, G3dCbkPltLst CbkPltLst)
        {
            IntPtr hwnd;

            // The same four delegate instances go to either branch. Nothing here wraps or copies
            // them.
            if (Is32Bit())
            {
                hwnd = A32G3dCreateForMSIL(hOwner, CbkFileDrop, CbkDirDrop, CbkRClick, CbkPltLst);
            }
            else
            {
                hwnd = A64G3dCreateForMSIL(hOwner, CbkFileDrop, CbkDirDrop, CbkRClick, CbkPltLst);
            }
            // Returned without any check, so a zero handle, if the call yields one, reaches the
            // caller as is.
            return hwnd;
        }

        /// <summary>
        /// From here through AjcG3dSetSty_SHOWAXIS_Z, every style flag has a getter and a setter.
        /// The getter returns the bool from the matching A32 or A64 call. The setter forwards f.
        /// Neither caches the flag here, so every read goes back to the called function.
        /// </summary>
        public static bool AjcG3dGetSty_RECTSCALE(IntPtr hwnd)
        {
            // Set in both branches, so it is always assigned before the return.
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_RECTSCALE(hwnd);
            }
            else
            {
                f = A64G3dGetSty_RECTSCALE(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Setter for the RECTSCALE flag. It returns nothing, so the effect can only be read back
        /// with the getter above.
        /// </summary>
        public static void AjcG3dSetSty_RECTSCALE(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_RECTSCALE(hwnd, f);
            }
            else
            {
                A64G3dSetSty_RECTSCALE(hwnd, f);
            }
        }

        /// <summary>
        /// The SCALEVALUE flags come in three separate pairs, one per axis. Changing one axis here
        /// never touches the other two.
        /// </summary>
        public static bool AjcG3dGetSty_SCALEVALUE_X(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALEVALUE_X(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALEVALUE_X(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Forwards f for the X axis only.
        /// </summary>
        public static void AjcG3dSetSty_SCALEVALUE_X(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALEVALUE_X(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALEVALUE_X(hwnd, f);
            }
        }

        /// <summary>
        /// Y-axis getter, with the same shape as the X one.
        /// </summary>
        public static bool AjcG3dGetSty_SCALEVALUE_Y(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALEVALUE_Y(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALEVALUE_Y(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Y-axis setter.
        /// </summary>
        public static void AjcG3dSetSty_SCALEVALUE_Y(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALEVALUE_Y(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALEVALUE_Y(hwnd, f);
            }
        }

        /// <summary>
        /// Z-axis getter.
        /// </summary>
        public static bool AjcG3dGetSty_SCALEVALUE_Z(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALEVALUE_Z(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALEVALUE_Z(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Z-axis setter, the last of the three SCALEVALUE setters.
        /// </summary>
        public static void AjcG3dSetSty_SCALEVALUE_Z(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALEVALUE_Z(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALEVALUE_Z(hwnd, f);
            }
        }

        /// <summary>
        /// ELPSSCALE getter, the result returned as received.
        /// </summary>
        public static bool AjcG3dGetSty_ELPSSCALE(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_ELPSSCALE(hwnd);
            }
            else
            {
                f = A64G3dGetSty_ELPSSCALE(hwnd);
            }
            return f;
        }

        /// <summary>
        /// ELPSSCALE setter.
        /// </summary>
        public static void AjcG3dSetSty_ELPSSCALE(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_ELPSSCALE(hwnd, f);
            }
            else
            {
                A64G3dSetSty_ELPSSCALE(hwnd, f);
            }
        }

        /// <summary>
        /// The SCALE_XY, SCALE_XZ and SCALE_YZ pairs each handle one flag. Setting one does not set
        /// the others from this code.
        /// </summary>
        public static bool AjcG3dGetSty_SCALE_XY(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALE_XY(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALE_XY(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Forwards f for SCALE_XY.
        /// </summary>
        public static void AjcG3dSetSty_SCALE_XY(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALE_XY(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALE_XY(hwnd, f);
            }
        }

        /// <summary>
        /// SCALE_XZ getter.
        /// </summary>
        public static bool AjcG3dGetSty_SCALE_XZ(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALE_XZ(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALE_XZ(hwnd);
            }
            return f;
        }

        /// <summary>
        /// SCALE_XZ setter.
        /// </summary>
        public static void AjcG3dSetSty_SCALE_XZ(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALE_XZ(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALE_XZ(hwnd, f);
            }
        }

        /// <summary>
        /// SCALE_YZ getter.
        /// </summary>
        public static bool AjcG3dGetSty_SCALE_YZ(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SCALE_YZ(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SCALE_YZ(hwnd);
            }
            return f;
        }

        /// <summary>
        /// SCALE_YZ setter.
        /// </summary>
        public static void AjcG3dSetSty_SCALE_YZ(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SCALE_YZ(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SCALE_YZ(hwnd, f);
            }
        }

        /// <summary>
        /// NODEPTHCTRL getter, the bool returned unchanged.
        /// </summary>
        public static bool AjcG3dGetSty_NODEPTHCTRL(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_NODEPTHCTRL(hwnd);
            }
            else
            {
                f = A64G3dGetSty_NODEPTHCTRL(hwnd);
            }
            return f;
        }

        /// <summary>
        /// NODEPTHCTRL setter.
        /// </summary>
        public static void AjcG3dSetSty_NODEPTHCTRL(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_NODEPTHCTRL(hwnd, f);
            }
            else
            {
                A64G3dSetSty_NODEPTHCTRL(hwnd, f);
            }
        }

        /// <summary>
        /// NOBORDER getter.
        /// </summary>
        public static bool AjcG3dGetSty_NOBORDER(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_NOBORDER(hwnd);
            }
            else
            {
                f = A64G3dGetSty_NOBORDER(hwnd);
            }
            return f;
        }

        /// <summary>
        /// NOBORDER setter.
        /// </summary>
        public static void AjcG3dSetSty_NOBORDER(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_NOBORDER(hwnd, f);
            }
            else
            {
                A64G3dSetSty_NOBORDER(hwnd, f);
            }
        }

        /// <summary>
        /// NOFILTER getter. This flag is separate from the per-index AjcBarSetFilter and
        /// AjcBarGetFilter further down, which take an extra int.
        /// </summary>
        public static bool AjcG3dGetSty_NOFILTER(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_NOFILTER(hwnd);
            }
            else
            {
                f = A64G3dGetSty_NOFILTER(hwnd);
            }
            return f;
        }

        /// <summary>
        /// NOFILTER setter.
        /// </summary>
        public static void AjcG3dSetSty_NOFILTER(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_NOFILTER(hwnd, f);
            }
            else
            {
                A64G3dSetSty_NOFILTER(hwnd, f);
            }
        }

        /// <summary>
        /// NOANGLE getter.
        /// </summary>
        public static bool AjcG3dGetSty_NOANGLE(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_NOANGLE(hwnd);
            }
            else
            {
                f = A64G3dGetSty_NOANGLE(hwnd);
            }
            return f;
        }

        /// <summary>
        /// NOANGLE setter.
        /// </summary>
        public static void AjcG3dSetSty_NOANGLE(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_NOANGLE(hwnd, f);
            }
            else
            {
                A64G3dSetSty_NOANGLE(hwnd, f);
            }
        }

        /// <summary>
        /// SPHERESCALE getter.
        /// </summary>
        public static bool AjcG3dGetSty_SPHERESCALE(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SPHERESCALE(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SPHERESCALE(hwnd);
            }
            return f;
        }

        /// <summary>
        /// SPHERESCALE setter.
        /// </summary>
        public static void AjcG3dSetSty_SPHERESCALE(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SPHERESCALE(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SPHERESCALE(hwnd, f);
            }
        }

        /// <summary>
        /// The SHOWAXIS flags are again one pair per axis: X here, then Y and Z.
        /// </summary>
        public static bool AjcG3dGetSty_SHOWAXIS_X(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SHOWAXIS_X(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SHOWAXIS_X(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Forwards f for the X axis.
        /// </summary>
        public static void AjcG3dSetSty_SHOWAXIS_X(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SHOWAXIS_X(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SHOWAXIS_X(hwnd, f);
            }
        }

        public static bool AjcG3dGetSty_SHOWAXIS_Y(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SHOWAXIS_Y(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SHOWAXIS_Y(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Y-axis setter.
        /// </summary>
        public static void AjcG3dSetSty_SHOWAXIS_Y(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SHOWAXIS_Y(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SHOWAXIS_Y(hwnd, f);
            }
        }

        public static bool AjcG3dGetSty_SHOWAXIS_Z(IntPtr hwnd)
        {
            bool f;

            if (Is32Bit())
            {
                f = A32G3dGetSty_SHOWAXIS_Z(hwnd);
            }
            else
            {
                f = A64G3dGetSty_SHOWAXIS_Z(hwnd);
            }
            return f;
        }

        /// <summary>
        /// Z-axis setter, the last of the style-flag pairs.
        /// </summary>
        public static void AjcG3dSetSty_SHOWAXIS_Z(IntPtr hwnd, bool f)
        {
            if (Is32Bit())
            {
                A32G3dSetSty_SHOWAXIS_Z(hwnd, f);
            }
            else
            {
                A64G3dSetSty_SHOWAXIS_Z(hwnd, f);
            }
        }

        /// <summary>
        /// From here through AjcG3dSetProp_ratio, each property is a double with a getter and a
        /// setter. The value n is passed through unchanged, with no clamping, rounding or range
        /// check in this code. Any limits belong to the called functions.
        /// </summary>
        public static double AjcG3dGetProp_Rot_x(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Rot_x(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Rot_x(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Forwards n for Rot_x exactly as given, so NaN or infinity would be passed on as well.
        /// </summary>
        public static void AjcG3dSetProp_Rot_x(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Rot_x(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Rot_x(hwnd, n);
            }
        }

        /// <summary>
        /// Rot_y getter.
        /// </summary>
        public static double AjcG3dGetProp_Rot_y(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Rot_y(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Rot_y(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Rot_y setter.
        /// </summary>
        public static void AjcG3dSetProp_Rot_y(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Rot_y(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Rot_y(hwnd, n);
            }
        }

        /// <summary>
        /// Rot_z getter.
        /// </summary>
        public static double AjcG3dGetProp_Rot_z(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Rot_z(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Rot_z(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Rot_z setter.
        /// </summary>
        public static void AjcG3dSetProp_Rot_z(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Rot_z(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Rot_z(hwnd, n);
            }
        }

        /// <summary>
        /// The Cent_x, Cent_y and Cent_z pairs follow the same double get and set shape.
        /// </summary>
        public static double AjcG3dGetProp_Cent_x(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Cent_x(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Cent_x(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Cent_x setter.
        /// </summary>
        public static void AjcG3dSetProp_Cent_x(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Cent_x(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Cent_x(hwnd, n);
            }
        }

        public static double AjcG3dGetProp_Cent_y(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Cent_y(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Cent_y(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Cent_y setter.
        /// </summary>
        public static void AjcG3dSetProp_Cent_y(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Cent_y(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Cent_y(hwnd, n);
            }
        }

        public static double AjcG3dGetProp_Cent_z(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_Cent_z(hwnd);
            }
            else
            {
                n = A64G3dGetProp_Cent_z(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Cent_z setter.
        /// </summary>
        public static void AjcG3dSetProp_Cent_z(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Cent_z(hwnd, n);
            }
            else
            {
                A64G3dSetProp_Cent_z(hwnd, n);
            }
        }

        /// <summary>
        /// The xr, yr and zr pairs also carry doubles. They are separate from the Cent_ values
        /// above.
        /// </summary>
        public static double AjcG3dGetProp_xr(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_xr(hwnd);
            }
            else
            {
                n = A64G3dGetProp_xr(hwnd);
            }
            return n;
        }

        /// <summary>
        /// xr setter.
        /// </summary>
        public static void AjcG3dSetProp_xr(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_xr(hwnd, n);
            }
            else
            {
                A64G3dSetProp_xr(hwnd, n);
            }
        }

        public static double AjcG3dGetProp_yr(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_yr(hwnd);
            }
            else
            {
                n = A64G3dGetProp_yr(hwnd);
            }
            return n;
        }

        /// <summary>
        /// yr setter.
        /// </summary>
        public static void AjcG3dSetProp_yr(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_yr(hwnd, n);
            }
            else
            {
                A64G3dSetProp_yr(hwnd, n);
            }
        }

        public static double AjcG3dGetProp_zr(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_zr(hwnd);
            }
            else
            {
                n = A64G3dGetProp_zr(hwnd);
            }
            return n;
        }

        /// <summary>
        /// zr setter.
        /// </summary>
        public static void AjcG3dSetProp_zr(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_zr(hwnd, n);
            }
            else
            {
                A64G3dSetProp_zr(hwnd, n);
            }
        }

        /// <summary>
        /// The ratio getter returns the double from the chosen call.
        /// </summary>
        public static double AjcG3dGetProp_ratio(IntPtr hwnd)
        {
            double n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_ratio(hwnd);
            }
            else
            {
                n = A64G3dGetProp_ratio(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Sets ratio. A zero or negative n is forwarded without any check here.
        /// </summary>
        public static void AjcG3dSetProp_ratio(IntPtr hwnd, double n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_ratio(hwnd, n);
            }
            else
            {
                A64G3dSetProp_ratio(hwnd, n);
            }
        }

        /// <summary>
        /// PlotSize and PlotSizeE switch from doubles to ints. The value is returned or forwarded
        /// as is.
        /// </summary>
        public static int AjcG3dGetProp_PlotSize(IntPtr hwnd)
        {
            int n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_PlotSize(hwnd);
            }
            else
            {
                n = A64G3dGetProp_PlotSize(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Forwards the int n for PlotSize with no bounds applied.
        /// </summary>
        public static void AjcG3dSetProp_PlotSize(IntPtr hwnd, int n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_PlotSize(hwnd, n);
            }
            else
            {
                A64G3dSetProp_PlotSize(hwnd, n);
            }
        }

        /// <summary>
        /// PlotSizeE getter, a separate value from PlotSize.
        /// </summary>
        public static int AjcG3dGetProp_PlotSizeE(IntPtr hwnd)
        {
            int n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_PlotSizeE(hwnd);
            }
            else
            {
                n = A64G3dGetProp_PlotSizeE(hwnd);
            }
            return n;
        }

        /// <summary>
        /// PlotSizeE setter.
        /// </summary>
        public static void AjcG3dSetProp_PlotSizeE(IntPtr hwnd, int n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_PlotSizeE(hwnd, n);
            }
            else
            {
                A64G3dSetProp_PlotSizeE(hwnd, n);
            }
        }

        /// <summary>
        /// Getter for fPlotLine. The bool here is named n, like the numeric properties.
        /// </summary>
        public static bool AjcG3dGetProp_fPlotLine(IntPtr hwnd)
        {
            bool n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_fPlotLine(hwnd);
            }
            else
            {
                n = A64G3dGetProp_fPlotLine(hwnd);
            }
            return n;
        }

        /// <summary>
        /// Forwards the bool for fPlotLine.
        /// </summary>
        public static void AjcG3dSetProp_fPlotLine(IntPtr hwnd, bool n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_fPlotLine(hwnd, n);
            }
            else
            {
                A64G3dSetProp_fPlotLine(hwnd, n);
            }
        }

        /// <summary>
        /// fAspect1 getter.
        /// </summary>
        public static bool AjcG3dGetProp_fAspect1(IntPtr hwnd)
        {
            bool n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_fAspect1(hwnd);
            }
            else
            {
                n = A64G3dGetProp_fAspect1(hwnd);
            }
            return n;
        }

        /// <summary>
        /// fAspect1 setter.
        /// </summary>
        public static void AjcG3dSetProp_fAspect1(IntPtr hwnd, bool n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_fAspect1(hwnd, n);
            }
            else
            {
                A64G3dSetProp_fAspect1(hwnd, n);
            }
        }

        /// <summary>
        /// Indexed property: ix selects which MaxPlot entry is read. ix is forwarded without a
        /// bounds check, so its valid range is set by the called function.
        /// </summary>
        public static int AjcG3dGetProp_MaxPlot(IntPtr hwnd, int ix)
        {
            int n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_MaxPlot(hwnd, ix);
            }
            else
            {
                n = A64G3dGetProp_MaxPlot(hwnd, ix);
            }
            return n;
        }

        /// <summary>
        /// The argument order is hwnd, index, then value. Swapping ix and n would still compile,
        /// since both are int.
        /// </summary>
        public static void AjcG3dSetProp_MaxPlot(IntPtr hwnd, int ix, int n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_MaxPlot(hwnd, ix, n);
            }
            else
            {
                A64G3dSetProp_MaxPlot(hwnd, ix, n);
            }
        }

        /// <summary>
        /// Indexed int getter for rgbP. The value is returned as a raw int, with no conversion to
        /// or from Color as AjcG3dSetTitleText does.
        /// </summary>
        public static int AjcG3dGetProp_rgbP(IntPtr hwnd, int ix)
        {
            int n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_rgbP(hwnd, ix);
            }
            else
            {
                n = A64G3dGetProp_rgbP(hwnd, ix);
            }
            return n;
        }

        /// <summary>
        /// Sets rgbP entry ix to n. The caller must supply n already in the form the called
        /// function expects.
        /// </summary>
        public static void AjcG3dSetProp_rgbP(IntPtr hwnd, int ix, int n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_rgbP(hwnd, ix, n);
            }
            else
            {
                A64G3dSetProp_rgbP(hwnd, ix, n);
            }
        }

        /// <summary>
        /// rgbN getter, indexed the same way as rgbP.
        /// </summary>
        public static int AjcG3dGetProp_rgbN(IntPtr hwnd, int ix)
        {
            int n;

            if (Is32Bit())
            {
                n = A32G3dGetProp_rgbN(hwnd, ix);
            }
            else
            {
                n = A64G3dGetProp_rgbN(hwnd, ix);
            }
            return n;
        }

        /// <summary>
        /// rgbN setter.
        /// </summary>
        public static void AjcG3dSetProp_rgbN(IntPtr hwnd, int ix, int n)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_rgbN(hwnd, ix, n);
            }
            else
            {
                A64G3dSetProp_rgbN(hwnd, ix, n);
            }
        }

        /// <summary>
        /// Forwards width and height as separate ints, in that order.
        /// </summary>
        public static void AjcG3dSetProp_WndSize(IntPtr hwnd, int width, int height)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_WndSize(hwnd, width, height);
            }
            else
            {
                A64G3dSetProp_WndSize(hwnd, width, height);
            }
        }

        /// <summary>
        /// Takes only the handle. No mode value is passed, so the call itself decides what to set.
        /// </summary>
        public static void AjcG3dSetProp_Set2dMode(IntPtr hwnd)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_Set2dMode(hwnd);
            }
            else
            {
                A64G3dSetProp_Set2dMode(hwnd);
            }
        }

        /// <summary>
        /// Forwards fEnable for file acceptance. The getter below reads it back.
        /// </summary>
        public static void AjcG3dSetProp_AcceptFiles(IntPtr hwnd, bool fEnable)
        {
            if (Is32Bit())
            {
                A32G3dSetProp_AcceptFiles(hwnd, fEnable);
            }
            else
            {
                A64G3dSetProp_AcceptFiles(hwnd, fEnable);
            }
        }

        /// <summary>
        /// Returns the file-acceptance state from the chosen call.
        /// </summary>
        public static bool AjcG3dGetProp_AcceptFiles(IntPtr hwnd)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32G3dGetProp_AcceptFiles(hwnd);
            }
            else
            {
                ret = A64G3dGetProp_AcceptFiles(hwnd);
            }
            return ret;
        }

        /// <summary>
        /// Takes pItem rather than a window handle, plus an index. C# requires the out parameters
        /// x, y and z to be assigned by whichever overload runs, so they are set once this returns
        /// normally. The int result is returned unchanged.
        /// </summary>
        public static int AjcG3dGetPlotEvtInfo(IntPtr pItem, int ix, out double x, out double y, out double z)
        {
            int ret;

            if (Is32Bit())
            {
                // The out arguments pass straight through to the 32-bit call, so that call assigns
                // the caller's variables directly.
                ret = A32G3dGetPlotEvtInfo(pItem, ix, out x, out y, out z);
            }
            else
            {
                ret = A64G3dGetPlotEvtInfo(pItem, ix, out x, out y, out z);
            }
            return ret;
        }

        /// <summary>
        /// Forwards the tip string as given. A null or empty pTxt is not handled here.
        /// </summary>
        public static void AjcG3dSetTipTextForMSIL(IntPtr hwnd, string pTxt)
        {
            if (Is32Bit())
            {
                A32G3dSetTipTextForMSIL(hwnd, pTxt);
            }
            else
            {
                A64G3dSetTipTextForMSIL(hwnd, pTxt);
            }
        }

        /// <summary>
        /// Takes a caller-owned StringBuilder, which the chosen call fills, and lBuf, which is
        /// forwarded as given. This method neither resizes pBuf nor checks lBuf.
        /// </summary>
        public static void AjcG3dGetTipTextForMSIL(IntPtr hwnd, StringBuilder pBuf, int lBuf)
        {
            if (Is32Bit())
            {
                A32G3dGetTipTextForMSIL(hwnd, pBuf, lBuf);
            }
            else
            {
                A64G3dGetTipTextForMSIL(hwnd, pBuf, lBuf);
            }
        }

        /// <summary>
        /// Tip text for the check box chosen by n. The index is passed through without a check.
        /// </summary>
        public static void AjcG3dSetChkBoxTipTextForMSIL(IntPtr hwnd, int n, string pTxt)
        {
            if (Is32Bit())
            {
                A32G3dSetChkBoxTipTextForMSIL(hwnd, n, pTxt);
            }
            else
            {
                A64G3dSetChkBoxTipTextForMSIL(hwnd, n, pTxt);
            }
        }

        /// <summary>
        /// Reads the tip text for check box n into pBuf, with the same buffer rules as
        /// AjcG3dGetTipTextForMSIL.
        /// </summary>
        public static void AjcG3dGetChkBoxTipTextForMSIL(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf)
        {
            if (Is32Bit())
            {
                A32G3dGetChkBoxTipTextForMSIL(hwnd, n, pBuf, lBuf);
            }
            else
            {
                A64G3dGetChkBoxTipTextForMSIL(hwnd, n, pBuf, lBuf);
            }
        }

        /// <summary>
        /// Takes an existing font handle, unlike AjcG3dSetTitleText, which builds one from a Font.
        /// It returns the IntPtr from the chosen call unchanged.
        /// </summary>
        public static IntPtr AjcG3dSetTextFont(IntPtr hwnd, IntPtr hFont)
        {
            IntPtr ret;

            if (Is32Bit())
            {
                ret = A32G3dSetTextFont(hwnd, hFont);
            }
            else
            {
                ret = A64G3dSetTextFont(hwnd, hFont);
            }
            return ret;
        }

        /// <summary>
        /// Places text at integer x, y and returns the int result of the chosen call.
        /// </summary>
        public static int AjcG3dTextOutW(IntPtr hwnd, int x, int y, string pTxt)
        {
            int ret;

            if (Is32Bit())
            {
                ret = A32G3dTextOutW(hwnd, x, y, pTxt);
            }
            else
            {
                ret = A64G3dTextOutW(hwnd, x, y, pTxt);
            }
            return ret;
        }

        /// <summary>
        /// The 2D variant takes double coordinates and an EAJCTXOMD value md, all forwarded as they
        /// are.
        /// </summary>
        public static int AjcG3dTextOut2DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, string pTxt)
        {
            int ret;

            if (Is32Bit())
            {
                ret = A32G3dTextOut2DForMSIL(hwnd, md, x, y, pTxt);
            }
            else
            {
                ret = A64G3dTextOut2DForMSIL(hwnd, md, x, y, pTxt);
            }
            return ret;
        }

        /// <summary>
        /// The 3D variant adds z. The argument order is hwnd, md, x, y, z, then text.
        /// </summary>
        public static int AjcG3dTextOut3DForMSIL(IntPtr hwnd, EAJCTXOMD md, double x, double y, double z, string pTxt)
        {
            int ret;

            if (Is32Bit())
            {
                ret = A32G3dTextOut3DForMSIL(hwnd, md, x, y, z, pTxt);
            }
            else
            {
                ret = A64G3dTextOut3DForMSIL(hwnd, md, x, y, z, pTxt);
            }
            return ret;
        }

        /// <summary>
        /// Clears the text entry chosen by key and returns the call's bool. The key is an int and
        /// is not checked here.
        /// </summary>
        public static bool AjcG3dClearText(IntPtr hwnd, int key)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32G3dClearText(hwnd, key);
            }
            else
            {
                ret = A64G3dClearText(hwnd, key);
            }
            return ret;
        }

        /// <summary>
        /// Clears all text for hwnd in one call rather than one key at a time.
        /// </summary>
        public static bool AjcG3dClearAllText(IntPtr hwnd)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32G3dClearAllText(hwnd);
            }
            else
            {
                ret = A64G3dClearAllText(hwnd);
            }
            return ret;
        }

        /// <summary>
        /// From here on, the wrappers dispatch to A32Bar and A64Bar functions. This one forwards a
        /// single double and returns the bool result.
        /// </summary>
        public static bool AjcBarPutRealData(IntPtr hwnd, double dat)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarPutRealData(hwnd, dat);
            }
            else
            {
                ret = A64BarPutRealData(hwnd, dat);
            }
            return ret;
        }

        /// <summary>
        /// Forwards the title string unchanged and returns the bool.
        /// </summary>
        public static bool AjcBarSetBarTtl(IntPtr hwnd, string pTtl)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSetBarTtl(hwnd, pTtl);
            }
            else
            {
                ret = A64BarSetBarTtl(hwnd, pTtl);
            }
            return ret;
        }

        /// <summary>
        /// Forwards the unit string unchanged and returns the bool.
        /// </summary>
        public static bool AjcBarSetVUnit(IntPtr hwnd, string pUnit)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSetVUnit(hwnd, pUnit);
            }
            else
            {
                ret = A64BarSetVUnit(hwnd, pUnit);
            }
            return ret;
        }

        /// <summary>
        /// Takes only hwnd and returns the bool from the chosen purge call.
        /// </summary>
        public static bool AjcBarPurge(IntPtr hwnd)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarPurge(hwnd);
            }
            else
            {
                ret = A64BarPurge(hwnd);
            }
            return ret;
        }

        /// <summary>
        /// rgb is a plain int passed through without conversion, so the caller packs it. The flag
        /// and the color always travel together, even when fShow is false.
        /// </summary>
        public static void AjcBarShowBorder(IntPtr hwnd, bool fShow, int rgb)
        {
            if (Is32Bit())
            {
                A32BarShowBorder(hwnd, fShow, rgb);
            }
            else
            {
                A64BarShowBorder(hwnd, fShow, rgb);
            }
        }

        /// <summary>
        /// Forwards the profile section name and the pDefProp pointer unchanged. This method does
        /// not read or allocate memory through pDefProp.
        /// </summary>
        public static bool AjcBarLoadProp(IntPtr hwnd, string pProfileSect, IntPtr pDefProp)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarLoadProp(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                ret = A64BarLoadProp(hwnd, pProfileSect, pDefProp);
            }
            return ret;
        }

        /// <summary>
        /// Saves under the given section name and returns the bool. It pairs with AjcBarLoadProp
        /// above.
        /// </summary>
        public static bool AjcBarSaveProp(IntPtr hwnd, string pProfileSect)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSaveProp(hwnd, pProfileSect);
            }
            else
            {
                ret = A64BarSaveProp(hwnd, pProfileSect);
            }
            return ret;
        }

        /// <summary>
        /// The Ex pair has the same signatures as AjcBarLoadProp and AjcBarSaveProp but calls
        /// separate entry points.
        /// </summary>
        public static bool AjcBarLoadPropEx(IntPtr hwnd, string pProfileSect, IntPtr pDefProp)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarLoadPropEx(hwnd, pProfileSect, pDefProp);
            }
            else
            {
                ret = A64BarLoadPropEx(hwnd, pProfileSect, pDefProp);
            }
            return ret;
        }

        /// <summary>
        /// SaveProp's Ex counterpart.
        /// </summary>
        public static bool AjcBarSavePropEx(IntPtr hwnd, string pProfileSect)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSavePropEx(hwnd, pProfileSect);
            }
            else
            {
                ret = A64BarSavePropEx(hwnd, pProfileSect);
            }
            return ret;
        }

        /// <summary>
        /// Forwards fEnable for the popup menu. There is no matching getter in this part.
        /// </summary>
        public static void AjcBarEnablePopupMenu(IntPtr hwnd, bool fEnable)
        {
            if (Is32Bit())
            {
                A32BarEnablePopupMenu(hwnd, fEnable);
            }
            else
            {
                A64BarEnablePopupMenu(hwnd, fEnable);
            }
        }

        /// <summary>
        /// Sets the bar tip text from pTxt as given.
        /// </summary>
        public static void AjcBarSetTipText(IntPtr hwnd, string pTxt)
        {
            if (Is32Bit())
            {
                A32BarSetTipText(hwnd, pTxt);
            }
            else
            {
                A64BarSetTipText(hwnd, pTxt);
            }
        }

        /// <summary>
        /// Fills the caller's StringBuilder through the chosen call. pBuf and lBuf are forwarded
        /// without a check.
        /// </summary>
        public static void AjcBarGetTipText(IntPtr hwnd, StringBuilder pBuf, int lBuf)
        {
            if (Is32Bit())
            {
                A32BarGetTipText(hwnd, pBuf, lBuf);
            }
            else
            {
                A64BarGetTipText(hwnd, pBuf, lBuf);
            }
        }

        /// <summary>
        /// This one calls A32AjcBarSetTipShowAlways and A64AjcBarSetTipShowAlways, whose names
        /// carry an extra Ajc that the other Bar calls lack.
        /// </summary>
        public static void AjcBarSetTipShowAlways(IntPtr hwnd, bool fShowAlways)
        {
            if (Is32Bit())
            {
                A32AjcBarSetTipShowAlways(hwnd, fShowAlways);
            }
            else
            {
                A64AjcBarSetTipShowAlways(hwnd, fShowAlways);
            }
        }

        /// <summary>
        /// Same as AjcBarSetTipShowAlways but applies to the check box chosen by n.
        /// </summary>
        public static void AjcBarSetChkBoxTipShowAlways(IntPtr hwnd, int n, bool fShowAlways)
        {
            if (Is32Bit())
            {
                A32AjcBarSetChkBoxTipShowAlways(hwnd, n, fShowAlways);
            }
            else
            {
                A64AjcBarSetChkBoxTipShowAlways(hwnd, n, fShowAlways);
            }
        }

        /// <summary>
        /// Check-box tip text for index n, forwarded without a check.
        /// </summary>
        public static void AjcBarSetChkBoxTipText(IntPtr hwnd, int n, string pTxt)
        {
            if (Is32Bit())
            {
                A32BarSetChkBoxTipText(hwnd, n, pTxt);
            }
            else
            {
                A64BarSetChkBoxTipText(hwnd, n, pTxt);
            }
        }

        /// <summary>
        /// Reads check box n's tip text into pBuf, with the same buffer handling as
        /// AjcBarGetTipText.
        /// </summary>
        public static void AjcBarGetChkBoxTipText(IntPtr hwnd, int n, StringBuilder pBuf, int lBuf)
        {
            if (Is32Bit())
            {
                A32BarGetChkBoxTipText(hwnd, n, pBuf, lBuf);
            }
            else
            {
                A64BarGetChkBoxTipText(hwnd, n, pBuf, lBuf);
            }
        }

        /// <summary>
        /// Returns the scroll position as the int from the chosen call.
        /// </summary>
        public static int AjcBarGetScrollPos(IntPtr hwnd)
        {
            int pos;

            if (Is32Bit())
            {
                pos = A32BarGetScrollPos(hwnd);
            }
            else
            {
                pos = A64BarGetScrollPos(hwnd);
            }
            return pos;
        }

        /// <summary>
        /// Forwards pos with no clamping. Any limit is up to the called function.
        /// </summary>
        public static void AjcBarSetScrollPos(IntPtr hwnd, int pos)
        {
            if (Is32Bit())
            {
                A32BarSetScrollPos(hwnd, pos);
            }
            else
            {
                A64BarSetScrollPos(hwnd, pos);
            }
        }

        /// <summary>
        /// Sets filter n to state. The argument order is index, then flag.
        /// </summary>
        public static void AjcBarSetFilter(IntPtr hwnd, int n, bool state)
        {
            if (Is32Bit())
            {
                A32BarSetFilter(hwnd, n, state);
            }
            else
            {
                A64BarSetFilter(hwnd, n, state);
            }
        }

        /// <summary>
        /// Reads back filter n as a bool.
        /// </summary>
        public static bool AjcBarGetFilter(IntPtr hwnd, int n)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarGetFilter(hwnd, n);
            }
            else
            {
                ret = A64BarGetFilter(hwnd, n);
            }
            return ret;
        }

        /// <summary>
        /// Sets the attributes of horizontal line id. color, width and style are plain ints
        /// forwarded in that order, so mixing them up still compiles.
        /// </summary>
        public static bool AjcBarSetHLineAtt(IntPtr hwnd, int id, int color, int width, int style)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSetHLineAtt(hwnd, id, color, width, style);
            }
            else
            {
                ret = A64BarSetHLineAtt(hwnd, id, color, width, style);
            }
            return ret;
        }

        /// <summary>
        /// Sets line id's position as a double and returns the bool result.
        /// </summary>
        public static bool AjcBarSetHLinePos(IntPtr hwnd, int id, double pos)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarSetHLinePos(hwnd, id, pos);
            }
            else
            {
                ret = A64BarSetHLinePos(hwnd, id, pos);
            }
            return ret;
        }

        /// <summary>
        /// Enables or disables line id. Like the other two HLine wrappers, it returns the chosen
        /// call's bool unchanged.
        /// </summary>
        public static bool AjcBarEnableHLine(IntPtr hwnd, int id, bool fEnable)
        {
            bool ret;

            if (Is32Bit())
            {
                ret = A32BarEnableHLine(hwnd, id, fEnable);
            }
            else
            {
                ret = A64BarEnableHLine(hwnd, id, fEnable);
            }
            return ret;
        }
    }
}
