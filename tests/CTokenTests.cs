/*
 * Drives the CLorvarenCToken tokenizer with short C and C++ fragments and asserts the token codes,
 * texts, suffixes, flags, positions and errors it reports. Lines reach the tokenizer through its
 * OnGetS event or through a callback given to SetCallBack. Each call copies one line, with a
 * newline and a terminator, into the buffer the tokenizer supplies. The helpers read tokens either
 * up to the end of input or for a fixed count. Options are compared over two passes of the same
 * lines by calling Reset, which works because the test source starts over after reporting the end.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using EvtaVio;
using CLorvarenCustCtrl;
using ZentanorCmn;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class CTokenTests
    {
        public CTokenTests()
        {
            CLorvarenInit.Init();
        }

        static bool Put(nint pBuf, int lBuf, string line)
        {
            // The line is sent with a newline and a terminating null, and at most lBuf characters
            // are copied into the buffer.
            char[] c = (line + "\n\0").ToCharArray();
            Marshal.Copy(c, 0, pBuf, Math.Min(c.Length, lBuf));
            return true;
        }

        // A tokenizer fed with the lines through OnGetS; Reset makes the source start again.
        static CLorvarenCToken Tok(params string[] lines)
        {
            var t = new CLorvarenCToken();
            int i = 0;
            // The handler returns true while lines remain. Past the last line it sets i back to 0
            // and returns false, so the end is reported once and a later Reset reads the lines
            // from the start.
            t.OnGetS += (s, e) => i < lines.Length ? Put(e.pBuf, e.lBuf, lines[i++]) : (i = 0) != 0;
            return t;
        }

        static string Seq(CLorvarenCToken t, bool codes = false)
        {
            var l = new List<string>();
            while (t.GetToken(out string s))
                l.Add(codes ? t.CurToken + ":" + s : s);
            return string.Join("|", l);
        }

        [Fact]
        public void CFragmentGivesItsTokens()
        {
            using (var t = Tok("#include <stdio.h>", "int main(void) {", "\tunsigned long n = 0x1FUL + 017 + 1.5e3f; // n",
                               "\treturn n >= 'a' ? L\"s\\\"x\" : n->m <<= 2;", "}"))
            {
                // The angle brackets of the include name are not part of the PATHNAME text. The
                // line comment after the declaration produces no token.
                Assert.Equal("DLM_SHARP:#|USRSYM:include|PATHNAME:stdio.h|RSV_INT:int|USRSYM:main|DLM_LPAREN:(|RSV_VOID:void|"
                    + "DLM_RPAREN:)|DLM_LBRACE:{|RSV_UNSIGNED:unsigned|RSV_LONG:long|USRSYM:n|DLM_ASSIGN:=",
                    string.Join("|", Take(t, 13)));
                Assert.True(t.GetToken(out string s));
                Assert.Equal("0x1FUL", s);
                Assert.Equal((ECtkCode.VALUE, ECtkSuf.UL, ECtkFlg.HEX), (t.CurToken, t.CurSuffix, t.CurFlag));
                Assert.Equal((3, 23), (t.CurLineNumber, t.CurPosition));       // the tab to column 5
                t.TabWidth = (ECtkTabWidth)3;                                    // refused: stays 4
                Assert.Equal(23, t.CurPosition);
                t.TabWidth = ECtkTabWidth._8;
                // With a tab width of 8 the tab reaches column 9, so the same token is at 9 + 18 =
                // 27. CurPosition follows the width set after the token was read.
                Assert.Equal(27, t.CurPosition);
                Take(t, 1);
                Assert.True(t.GetToken(out s) && s == "017" && t.CurFlag == ECtkFlg.OCT);
                Take(t, 1);
                Assert.True(t.GetToken(out s) && s == "1.5e3f" && t.CurFlag == ECtkFlg.REAL && t.CurSuffix == ECtkSuf.F);
                // PeekToken shows the next token without consuming it, so the sequence below still
                // begins with the semicolon.
                Assert.True(t.PeekToken(out s) && s == ";");
                // The L prefix of the wide string leaves no token of its own. String and character
                // texts come without their quotes, but with escapes kept as written.
                Assert.Equal("DLM_SEMI:;|RSV_RETURN:return|USRSYM:n|DLM_GE:>=|CHAR:a|DLM_QUEST:?|STRING:s\\\"x|"
                    + "DLM_COLON::|USRSYM:n|DLM_ARROW:->|USRSYM:m|DLM_SHL_ASSIGN:<<=|VALUE:2|DLM_SEMI:;|DLM_RBRACE:}",
                    Seq(t, true));
                Assert.Equal(ECtkCode.EOF, t.CurToken);
            }
        }

        static List<string> Take(CLorvarenCToken t, int n)
        {
            var l = new List<string>();
            for (int i = 0; i < n && t.GetToken(out string s); i++)
                l.Add(t.CurToken + ":" + s);
            return l;
        }

        [Fact]
        public void TokensAreClassified()
        {
            using (var t = new CLorvarenCToken())
            {
                Assert.True(t.IsUserSymbol(ECtkCode.USRSYM) && !t.IsUserSymbol(ECtkCode.RSV_WHILE));
                Assert.True(t.IsReservedSymbol(ECtkCode.RSV_WCHAR_T) && !t.IsReservedSymbol(ECtkCode.USRSYM));
                Assert.True(t.IsIsNumericValue(ECtkCode.VALUE) && !t.IsIsNumericValue(ECtkCode.CHAR));
                // Character constants count as strings and path names do not. IsSpace covers
                // newlines and comments but not the end of input.
                Assert.True(t.IsString(ECtkCode.STRING) && t.IsString(ECtkCode.CHAR) && !t.IsString(ECtkCode.PATHNAME));
                Assert.True(t.IsPathName(ECtkCode.PATHNAME) && !t.IsPathName(ECtkCode.STRING));
                Assert.True(t.IsDelimiter(ECtkCode.DLM_ARROWSTAR) && !t.IsDelimiter(ECtkCode.OTHER));
                Assert.True(t.IsSymbol(ECtkCode.USRSYM) && t.IsSymbol(ECtkCode.RSV_IF) && !t.IsSymbol(ECtkCode.VALUE));
                Assert.True(t.IsValSym(ECtkCode.VALUE) && t.IsValSym(ECtkCode.RSV_IF) && !t.IsValSym(ECtkCode.DLM_PLUS));
                Assert.True(t.IsSpace(ECtkCode.NEWLINE) && t.IsSpace(ECtkCode.COMMENT) && !t.IsSpace(ECtkCode.EOF));
                Assert.Equal("while", t.TokenString(ECtkCode.RSV_WHILE));
                Assert.Equal("wchar_t", t.TokenString(ECtkCode.RSV_WCHAR_T));
                Assert.Equal("##", t.TokenString(ECtkCode.DLM_SHARP2));
                Assert.Equal("->*", t.TokenString(ECtkCode.DLM_ARROWSTAR));
            }
        }

        [Theory]
        [InlineData("optCPlusPlus", "a::b class", "a|:|:|b|class", "a|::|b|class")]
        [InlineData("optIncSpace", "a /*c*/ b", "a|b", "a| |/*c*/| |b|\n")]
        [InlineData("optIncDollar", "$x", "$|x", "$x")]
        [InlineData("optIncAtMark", "x@y", "x|@|y", "x@y")]
        [InlineData("optIncMbs", "変数1", "変|数|1", "変数1")]
        [InlineData("optIncDotSym", "P3.12", "P3|.12", "P3.12")]
        [InlineData("optIncAsmHex", "0FFH", "0|FFH", "0FFH")]
        public void OptionChangesTheSequence(string option, string line, string without, string with)
        {
            using (var t = Tok(line))
            {
                // Reset is needed between the passes, because the first pass read to the end. The
                // option is set through reflection, by its property name.
                Assert.Equal(without, Seq(t));
                t.Reset();
                typeof(CLorvarenCToken).GetProperty(option).SetValue(t, true);
                Assert.Equal(with, Seq(t));
            }
        }

        [Fact]
        public void ReservedWordOnlyWithCPlusPlusOption()
        {
            foreach (bool cpp in new[] { false, true })
                using (var t = Tok("class"))
                {
                    t.optCPlusPlus = cpp;
                    Assert.True(t.GetToken(out _));
                    Assert.Equal(cpp ? ECtkCode.RSV_CLASS : ECtkCode.USRSYM, t.CurToken);
                }
        }

        [Fact]
        public void PushPopBacktracksResetRestartsDeleteFreesAll()
        {
            var t = Tok("a b", "c", "d");
            Assert.Equal("USRSYM:a", Take(t, 1)[0]);
            t.Push();
            Take(t, 2);
            t.Push();
            // Push saves the current state. The tokens read after the first Push are b, c and d,
            // and the second Push comes before d.
            Assert.Equal("USRSYM:d", Take(t, 1)[0]);                     // the copy reads a new line
            t.Pop();
            t.Pop();
            Assert.True(t.GetToken(out string s) && s == "b" && t.CurLineNumber == 1);
            Assert.Throws<InvalidOperationException>(() => t.Pop());
            Assert.Equal("c|d", Seq(t));
            t.Reset();
            // Reset restarts from the first line, since the source wrapped round when the previous
            // pass ended.
            Assert.Equal("a|b|c|d", Seq(t));
            t.Push();
            t.Push();
            // Two states are still saved when Delete and Dispose are called.
            t.Delete();
            t.Dispose();
        }

        [Fact]
        public void UnterminatedLiteralsAndCommentReportTheirError()
        {
            using (var t = Tok("s = \"abc", "c = 'x", "x /* y", "z"))
            {
                // The tokens s and = are skipped. The string runs to the end of its line, so its
                // text is abc and CurError says STRING.
                Take(t, 2);
                Assert.True(t.GetToken(out string s) && s == "abc");
                Assert.Equal((ECtkCode.STRING, ECtkError.STRING), (t.CurToken, t.CurError));
                Take(t, 2);
                Assert.True(t.GetToken(out s) && s == "x" && t.CurError == ECtkError.CHAR);
                Assert.True(t.GetToken(out s) && s == "x" && t.CurError == ECtkError.NONE);
                Assert.False(t.GetToken(out s));
                Assert.Equal((ECtkCode.EOF, ECtkError.COMMENT), (t.CurToken, t.CurError));
                t.Reset();
                t.optIncSpace = true;
                Take(t, 14);
                Assert.True(t.GetToken(out s) && s == "/* y\nz");
                Assert.Equal((ECtkCode.COMMENT, ECtkError.COMMENT, 3), (t.CurToken, t.CurError, t.CurLineNumber));
            }
        }

        [Fact]
        public void SetCallBackFeedsTheSourceWithItsParameter()
        {
            using (var t = new CLorvarenCToken())
            {
                nint got = 0;
                bool once = false;
                // The callback receives the buffer, its length and the value passed to
                // SetCallBack. It feeds one line and then returns false.
                CtkCbkGetS cb = (p, l, cbp) => { got = cbp; return !once && (once = Put(p, l, "x1 += 2")); };
                t.SetCallBack(cb, 77);
                Assert.Equal("x1|+=|2", Seq(t));
                Assert.Equal(77, (long)got);
                // Keeps the delegate reachable until the tokenizing above has finished.
                GC.KeepAlive(cb);
            }
        }
    }
}
