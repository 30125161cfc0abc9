using System;
using System.Drawing;
using EvtaVio;

namespace CLorvarenCustCtrl
{
    /// <summary>
    /// Zentanor console application support class. 
    /// </summary>
    public static class SLorvarenCon
    {
        #region Public Console Method
        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <returns>Input data</returns>
        public static String GetLine()
        {
            // These are the defaults that the shorter overloads share. There is no initial text,
            // FieldLen and len are 0, the option is A60_BASIC, both colours are Color.Empty, and
            // there is no help text and no callback.
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, 0, ECInGetLineOpt.A60_BASIC,
                Color.Empty, Color.Empty, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(string HelpText)
        {
            // This is the same as the defaults above, except that the help text is passed through.
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, 0, ECInGetLineOpt.A60_BASIC,
                Color.Empty, Color.Empty, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len)
        {
            // This uses the default FieldLen of 0 and basic options with the caller's initial text
            // and length.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, ECInGetLineOpt.A60_BASIC,
                Color.Empty, Color.Empty, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len, string HelpText)
        {
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, ECInGetLineOpt.A60_BASIC,
                Color.Empty, Color.Empty, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len, ECInGetLineOpt Option)
        {
            // This is the same as GetLine(String, int) except that the caller chooses the input
            // options.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, Option, 
                Color.Empty, Color.Empty, null, null);

            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len, ECInGetLineOpt Option, string HelpText)
        {
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, Option, 
                Color.Empty, Color.Empty, HelpText, null);

            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="ForeColor">Foreground color</param>
        /// <param name="BackColor">Background color</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len, ECInGetLineOpt Option, Color ForeColor, Color BackColor)
        {
            // The caller's colours replace Color.Empty here, and help text and callback stay null.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, Option, 
                ForeColor, BackColor, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="ForeColor">Foreground color</param>
        /// <param name="BackColor">Background color</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int len, ECInGetLineOpt Option, Color ForeColor, Color BackColor,
            string HelpText)
        {
            // Every argument except FieldLen and the callback comes from the caller.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, 0, len, Option, ForeColor, BackColor, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="Option">Input options</param>
        /// <returns>Input data</returns>
        public static String GetLine(ECInGetLineOpt Option)
        {
            // There is no initial text and len is 0, so only the options differ from the
            // parameterless overload.
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, 0, Option, 
                Color.Empty, Color.Empty, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="Option">Input options</param>
        /// <param name="HelpText">Help text</param>
        /// <returns>Input data</returns>
        public static String GetLine(ECInGetLineOpt Option, string HelpText)
        {
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, 0, Option, 
                Color.Empty, Color.Empty, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="len">Input field length</param>
        /// <returns>Input data</returns>
        public static String GetLine(int len)
        {
            // Only the length differs from the parameterless overload.
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, len, ECInGetLineOpt.A60_BASIC, 
                Color.Empty, Color.Empty, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="len">Input field length</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(int len, string HelpText)
        {
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, len, ECInGetLineOpt.A60_BASIC, 
                Color.Empty, Color.Empty, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <returns>Input data</returns>
        public static String GetLine(int len, ECInGetLineOpt Option)
        {
            // There is no initial text, with a caller-chosen length and options.
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, len, Option, 
                Color.Empty, Color.Empty, null, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(int len, ECInGetLineOpt Option, string HelpText)
        {
            string ret = CLorvarenApi.AjcConInputForMSIL(null, 0, len, 
                Option, Color.Empty, Color.Empty, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="FieldLen">Field length</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="ForeColor">Foreground color</param>
        /// <param name="BackColor">Background color</param>
        /// <param name="HelpText">Help message</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int FieldLen, int len,
            ECInGetLineOpt Option, Color ForeColor, Color BackColor, string HelpText)
        {
            // This overload and the one with a callback are the only ones that pass a
            // caller-chosen FieldLen. Every other overload passes 0 for it.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, FieldLen, len, 
                Option, ForeColor, BackColor, HelpText, null);
            return ret;
        }

        /// <summary>
        /// Get input line from keyboard
        /// </summary>
        /// <param name="InitialText">Initial text</param>
        /// <param name="FieldLen">Field length</param>
        /// <param name="len">Input field length</param>
        /// <param name="Option">Input options</param>
        /// <param name="ForeColor">Foreground color</param>
        /// <param name="BackColor">Background color</param>
        /// <param name="HelpText">Help message</param>
        /// <param name="cbNtcArgs">Notification message method</param>
        /// <returns>Input data</returns>
        public static String GetLine(String InitialText, int FieldLen, int len,
            ECInGetLineOpt Option, Color ForeColor, Color BackColor, string HelpText, ConCbkNtcArgs cbNtcArgs)
        {
            // This is the only overload that passes a notification callback. All others pass null
            // for it.
            string ret = CLorvarenApi.AjcConInputForMSIL(InitialText, FieldLen, len, 
                Option, ForeColor, BackColor, HelpText, cbNtcArgs);
            return ret;
        }

        /// <summary>
        /// Get console buffer size (Maximum console window size)
        /// </summary>
        /// <param name="cx">receives character width</param>
        /// <param name="cy">receives character height</param>
        public static void GetMaxWndSize(out int cx, 
            out int cy)
        {
            CLorvarenApi.AjcGetConsoleMaxWndSize(out cx, out cy);
        }

        /// <summary>
        /// Get console buffer size (Maximum console window size)
        /// </summary>
        /// <returns>Console buffer size</returns>
        public static Size GetMaxWndSize()
        {
            // The out values are packed into a Size, with cx as Width and cy as Height.
            int cx;
            int cy;
            CLorvarenApi.AjcGetConsoleMaxWndSize(out cx, out cy);
            return new Size(cx, cy);
        }

        /// <summary>
        /// Set buffer width and height - (A character width and height)
        /// </summary>
        /// <param name="cx">Width</param>
        /// <param name="cy">Height</param>
        public static void SetBufSize(int cx, int cy)
        {
            // Width and height are in character cells, not pixels.
            CLorvarenApi.AjcSetConsoleBufSize(cx, cy);
        }

        /// <summary>
        /// Set buffer width and height - (A character width and height)
        /// </summary>
        /// <param name="sz">Console bufer size</param>
        public static void SetBufSize(Size sz)
        {
            // Size.Width maps to cx and Size.Height maps to cy.
            CLorvarenApi.AjcSetConsoleBufSize(sz.Width, sz.Height);
        }

        /// <summary>
        /// Get console buffer size
        /// </summary>
        /// <param name="cx">Width as charcter units</param>
        /// <param name="cy">Height as character units</param>
        public static void GetBufSize(out int cx, out int cy)
        {
            CLorvarenApi.AjcGetConsoleBufSize(out cx, out cy);
        }
        /// <summary>
        /// Get console buffer size
        /// </summary>
        /// <returns>Console buffer size</returns>
        public static Size GetBufSize()
        {
            // This is the same packing as GetMaxWndSize(), with cx as Width and cy as Height.
            int cx;
            int cy;
            CLorvarenApi.AjcGetConsoleBufSize(out cx, out cy);
            return new Size(cx, cy);
        }

        /// <summary>
        /// Set console window rect
        /// </summary>
        /// <param name="left">left corner (inclusive)</param>
        /// <param name="top">top corner (inclusive)</param>
        /// <param name="right">right corner (exclusive)</param>
        /// <param name="bottom">bottom corner (exclusive)</param>
        public static void SetWndRect(int left, int top, int right, int bottom)
        {
            CLorvarenApi.AjcSetConsoleWndRect(left, top, right, bottom);
        }

        /// <summary>
        /// Set console window rect
        /// </summary>
        /// <param name="r">Concole window rect</param>
        public static void SetWndRect(Rectangle r)
        {
            // Rectangle.Right and Rectangle.Bottom are X + Width and Y + Height, which are
            // exclusive edges. This matches the exclusive right and bottom that SetWndRect(int,
            // int, int, int) expects, so no adjustment is needed.
            CLorvarenApi.AjcSetConsoleWndRect(r.Left, r.Top, r.Right, r.Bottom);
        }

        /// <summary>
        /// Return console window rect
        /// </summary>
        /// <param name="left">left corner (inclusive)</param>
        /// <param name="top">top corner (inclusive)</param>
        /// <param name="right">right corner (exclusive)</param>
        /// <param name="bottom">bottom corner (exclusive)</param>
        public static void GetWndRect(out int left, out int top, out int right, out int bottom)
        {
            CLorvarenApi.AjcGetConsoleWndRect(out left, out top, out right, out bottom);
        }

        /// <summary>
        /// Return console window rect
        /// </summary>
        /// <returns>Console window rect</returns>
        public static Rectangle GetWndRect()
        {
            // The call returns corner coordinates, which are converted below into a Rectangle that
            // takes width and height.
            int left, top, right, bottom;
            CLorvarenApi.AjcGetConsoleWndRect(out left, out top, out right, out bottom);
            // Right and bottom are exclusive, so the differences give the width and height
            // directly. For example, left 0, top 0, right 80, bottom 25 gives an 80 by 25
            // rectangle.
            return new Rectangle(left, top, right - left, bottom - top);
        }

        /// <summary>
        /// Set console text color
        /// </summary>
        /// <param name="ForeColor">Foreground color</param>
        /// <param name="BackColor">Background color</param>
        public static void SetColor(Color ForeColor, Color BackColor)
        {
            // The two colours are passed on unchanged, and any mapping to console colours happens
            // in the call.
            CLorvarenApi.AjcSetConsoleColor(ForeColor, BackColor);
        }

        /// <summary>
        /// Get console color settings
        /// </summary>
        /// <param name="ForeColor">Text color</param>
        /// <param name="BackColor">Background color</param>
        public static void GetColor(out Color ForeColor, out Color BackColor)
        {
            CLorvarenApi.AjcGetConsoleColor(out ForeColor, out BackColor);
        }

        /// <summary>
        /// Get foreground text color
        /// </summary>
        /// <returns>Foreground color</returns>
        public static Color GetForeColor()
        {
            // This returns only the foreground half of what GetColor reports.
            return CLorvarenApi.AjcGetConsoleForeColor();
        }

        /// <summary>
        /// Get background color
        /// </summary>
        /// <returns>Background color</returns>
        public static Color GetBackColor()
        {
            return CLorvarenApi.AjcGetConsoleBackColor();
        }

        /// <summary>
        /// Set color plpatte
        /// </summary>
        /// <param name="ForePalette">The palette index of foreground</param>
        /// <param name="BackPalette">The palette index of background</param>
        public static void SelectPalette(int ForePalette, int BackPalette)
        {
            // These are palette indices, not colours. They select which palette entries are used
            // for text and background.
            CLorvarenApi.AjcSelConsolePalette(ForePalette, BackPalette);
        }

        /// <summary>
        /// Set plpatte color
        /// </summary>
        /// <param name="Palette">palette color array (length must be 16').</param>
        public static void SetPalette(Color[] Palette)
        {
            // Only arrays with fewer than 16 entries are rejected. An array of 16 or more is
            // passed on whole, so a caller may hand over a larger array.
            if (Palette.Length >= 16)
                CLorvarenApi.AjcSetConsolePalette(Palette);
            else
                throw new ArgumentException("Invalid number of array elements.");
        }

        /// <summary>
        /// Set a color of palette
        /// </summary>
        /// <param name="ix">palette index</param>
        /// <param name="color">new color data</param>
        public static void SetPalette(int ix, Color color)
        {
            // A single entry is replaced by index, and the rest of the palette is left to the
            // call.
            CLorvarenApi.AjcSetConsolePalByIx(ix, color);
        }

        /// <summary>
        /// Get palette color
        /// </summary>
        /// <returns>Palette colors</returns>
        public static Color[] GetPalette()
        {
            // The out parameter below must be assigned by the call. The method returns whatever
            // array the call supplies, not necessarily the one allocated here.
            Color[] ret = new Color[16];
            CLorvarenApi.AjcGetConsolePalette(out ret);
            return ret;
        }

        /// <summary>
        /// Get a color in the palette.
        /// </summary>
        /// <param name="ix">Palette index</param>
        /// <returns>A color in paltette.</returns>
        public static Color GetPalette(int ix)
        {
            // This reads one entry by index without fetching the full 16-entry palette.
            return CLorvarenApi.AjcGetConsolePalByIx(ix);
        }

        /// <summary>
        /// Set console cursor position for next write operation
        /// </summary>
        /// <param name="x">The cursor x-position</param>
        /// <param name="y">The cursor y-position</param>
        public static void SetCursorPos(int x, int y)
        {
            CLorvarenApi.AjcSetConsoleCursor(x, y);
        }

        /// <summary>
        /// Set console cursor position for next write operation
        /// </summary>
        /// <param name="pt">The cursor position</param>
        public static void SetCursorPos(Point pt)
        {
            // Point.X is the column and Point.Y is the row, passed in the same order as
            // SetCursorPos(int, int).
            CLorvarenApi.AjcSetConsoleCursor(pt.X, pt.Y);
        }

        /// <summary>
        /// Return current console cursor position
        /// </summary>
        /// <param name="x">The cursor x-position</param>
        /// <param name="y">The cursor y-position</param>
        public static void GetCursorPos(out int x, out int y)
        {
            CLorvarenApi.AjcGetConsoleCursor(out x, out y);
        }

        /// <summary>
        /// Return current console cursor position
        /// </summary>
        /// <returns>Current cursor position</returns>
        public static Point GetCursorPos()
        {
            // The out values are packed into a Point, with x as X and y as Y.
            int x, y;
            CLorvarenApi.AjcGetConsoleCursor(out x, out y);
            return new Point(x, y);
        }
        #endregion
    }
}
