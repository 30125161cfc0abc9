/*
 * Tests the string pool: registering, finding and removing strings, case handling through
 * CompMode, substring searches in both directions, and enumeration order. Each pool is disposed by
 * using. Pointers from RegistPtr are compared as identities: registering or searching for an equal
 * string must return the same pointer.
 */
using System;
using System.Collections.Generic;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class StrPoolTests
    {
        public StrPoolTests()
        {
            CLorvarenInit.Init();
        }

        [Fact]
        public void RegistFindRemoveReset()
        {
            using (var pool = new CLorvarenStrPool())
            {
                pool.Regist("alpha");
                IntPtr p = pool.RegistPtr("beta");
                Assert.Equal(p, pool.RegistPtr("beta"));      // a duplicate gives the existing string
                Assert.Equal(2, pool.Count);
                // PtrToString reads the pooled string back from its pointer.
                Assert.Equal("beta", pool.PtrToString(p));
                Assert.Equal(p, pool.FindPtr("beta"));
                Assert.True(pool.Find("alpha"));
                Assert.False(pool.Find("gamma"));

                Assert.True(pool.Remove("alpha"));
                // Remove returns false when the string is absent, so the count drops only once.
                Assert.False(pool.Remove("alpha"));
                Assert.Equal(1, pool.Count);
                Assert.Equal("beta", pool.PtrToString(p));     // still valid after another is removed

                pool.Reset();
                Assert.Equal(0, pool.Count);
                // After Reset, a string of 32767 characters is refused with OverflowException
                // rather than stored.
                Assert.Throws<OverflowException>(() => pool.Regist(new string('x', 32767)));
            }
        }

        [Fact]
        public void CompModeDecidesWhetherCaseMatters()
        {
            using (var pool = new CLorvarenStrPool())
            {
                Assert.Equal(ESplComp.SPL_COMP_CASE_SENSITIVE, pool.CompMode);
                IntPtr p = pool.RegistPtr("Hello");
                Assert.False(pool.Find("HELLO"));
                pool.CompMode = ESplComp.SPL_COMP_CASE_INSENSITIVE;
                Assert.Equal(ESplComp.SPL_COMP_CASE_INSENSITIVE, pool.CompMode);
                Assert.Equal(p, pool.FindPtr("HELLO"));
                // Under case-insensitive comparison, registering "hello" returns the pointer of
                // "Hello" instead of adding an entry, so one Remove empties the pool.
                Assert.Equal(p, pool.RegistPtr("hello"));
                Assert.True(pool.Remove("hELLo"));
                Assert.Equal(0, pool.Count);
            }
        }

        [Fact]
        public void PartStrInPoolAndPoolStrInStr()
        {
            using (var pool = new CLorvarenStrPool())
            {
                IntPtr p = pool.RegistPtr("ReadMe.txt");
                // PartStrInPool matches when the argument is part of a pooled string; the
                // sensitive call below fails on case alone.
                Assert.Equal(p, pool.PartStrInPoolPtr("readme"));   // ignores case by default
                Assert.False(pool.PartStrInPool("readme", ESplInStr.SPL_STR_SENSITIVELY));
                Assert.True(pool.PartStrInPool("Me.t", ESplInStr.SPL_STR_SENSITIVELY));

                // PoolStrInStr works the other way, matching when a whole pooled string occurs
                // inside the argument; case is ignored unless asked otherwise.
                Assert.Equal(p, pool.PoolStrInStrPtr("/home/README.TXT.bak"));
                Assert.False(pool.PoolStrInStr("/home/README.TXT", ESplInStr.SPL_STR_SENSITIVELY));
                Assert.True(pool.PoolStrInStr("x/ReadMe.txt", ESplInStr.SPL_STR_SENSITIVELY));
                // "ReadMe" does not contain the whole of "ReadMe.txt", so there is no match.
                Assert.False(pool.PoolStrInStr("ReadMe"));
            }
        }

        [Fact]
        public void EnumStrInPoolOrderAndSorted()
        {
            using (var pool = new CLorvarenStrPool())
            {
                foreach (string s in new[] { "pear", "Apple", "fig" })
                    pool.Regist(s);
                var got = new List<string>();
                pool.OnNtcStr += (sender, e) => { got.Add(e.str); return true; };
                Assert.Equal(3, pool.EnumStr());
                // Without a sequence argument the strings come in registration order.
                Assert.Equal(new[] { "pear", "Apple", "fig" }, got);

                got.Clear();
                pool.EnumStr(ESplSeq.SPL_SEQ_SORTED);
                Assert.Equal(new[] { "Apple", "fig", "pear" }, got);

                // a caller's callback; returning false stops the enumeration
                got.Clear();
                // The callback returns false once two strings are collected, so "pear" is never
                // reported.
                pool.EnumStr(ESplSeq.SPL_SEQ_SORTED, (str, cbp) => { got.Add(str); return got.Count < 2; });
                Assert.Equal(new[] { "Apple", "fig" }, got);
            }
        }
    }
}
