/*
 * Checks CLorvarenApi's helper functions after CLorvarenInit.Init has run: composite formatting
 * through MakeFormatString, choice of text by the current language id through LngSel, trigonometry
 * that takes and returns degrees, and the version text.
 */
using System;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class CLorvarenApiTests
    {
        public CLorvarenApiTests()
        {
            // xUnit builds a new instance for each Fact, so Init runs before every test.
            CLorvarenInit.Init();
        }

        [Fact]
        public void MakeFormatStringFillsItemsAndKeepsDoubledBraces()
        {
            // Item 1 (7) with format D3 gives "007", and item 0 gives "a", so items can be used
            // out of order.
            Assert.Equal("007-a", CLorvarenApi.MakeFormatString("{1:D3}-{0}", new object[] { "a", 7 }));
            Assert.Equal("{x} 5 and 5", CLorvarenApi.MakeFormatString("{{x}} {0} and {0}", new object[] { 5 }));
            // braces that come from a value are not taken as new items
            Assert.Equal("{1}-b", CLorvarenApi.MakeFormatString("{0}-{1}", new object[] { "{1}", "b" }));
            Assert.Equal("no items", CLorvarenApi.MakeFormatString("no items", new object[0]));
        }

        [Fact]
        public void LngSelPicksByLanguageId()
        {
            ELangId saved = CLorvarenApi.AjcGetLangId();
            // The language id is shared state, so the finally block puts the saved id back for the
            // other tests.
            try
            {
                CLorvarenApi.AjcSetLangId(ELangId.Japanese);
                Assert.Equal("jpn", CLorvarenApi.LngSel("jpn", "eng"));
                CLorvarenApi.AjcSetLangId((ELangId)0x0409);
                // Any id other than Japanese selects the second argument.
                Assert.Equal("eng", CLorvarenApi.LngSel("jpn", "eng"));
            }
            finally
            {
                CLorvarenApi.AjcSetLangId(saved);
            }
        }

        [Fact]
        public void TrigonometryIsInDegrees()
        {
            Assert.Equal(0.5, CLorvarenApi.AjcSin(30), 12);
            Assert.Equal(0.5, CLorvarenApi.AjcCos(60), 12);
            Assert.Equal(1.0, CLorvarenApi.AjcTan(45), 12);
            Assert.Equal(30.0, CLorvarenApi.AjcASin(0.5), 12);
            Assert.Equal(60.0, CLorvarenApi.AjcACos(0.5), 12);
            Assert.Equal(45.0, CLorvarenApi.AjcATan(1), 12);
            // The result of 135 rather than -45 shows that the first argument is y and the second
            // is x.
            Assert.Equal(135.0, CLorvarenApi.AjcATan2(1, -1), 12);
            // The shortest way from 350 to 10 crosses 0, so the difference is 20 and not 340.
            Assert.Equal(20.0, CLorvarenApi.AjcDifferenceOfTheta(350, 10), 12);
        }

        [Fact]
        public void GetVersionGivesText()
        {
            Assert.False(string.IsNullOrEmpty(CLorvarenApi.AjcGetVersion()));
        }
    }
}
