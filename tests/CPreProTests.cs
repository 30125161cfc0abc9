/*
 * Runs CLorvarenCPrePro on C sources written into a fresh temporary folder for each test instance,
 * and Dispose deletes that folder. Write creates a file and any subfolder in its name. Compile
 * runs PreCompile into out.i, requires the Ok result and reads back the lines. The tests check the
 * order of the notifications, given either by events or by callbacks. They also check how option
 * symbols, Option and fExpInc choose the output lines, the order of the include search, the
 * reading encoding, error reports with their message text, and ending a run with Stop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    public class CPreProTests : IDisposable
    {
        /// <summary>
        /// The Guid gives each instance its own folder, so no two tests share out.i or main.c.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ppc-" + Guid.NewGuid().ToString("N"));

        const string Defs = "#ifndef DEFS_H\n#define DEFS_H\n#define LIMIT 10\n#endif\n";
        const string Main = "#include \"defs.h\"\nint a = LIMIT; // LIMIT\n#ifdef FAST\nint mode = 1;\n#else\nint mode = 0;\n#endif\n";

        public CPreProTests()
        {
            CLorvarenInit.Init();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        string Write(string name, string text)
        {
            string path = Path.Combine(dir, name);
            // Needed for names such as "inc/defs.h", whose subfolder does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        string[] Compile(CLorvarenCPrePro ppc, string src)
        {
            string outPath = Path.Combine(dir, "out.i");
            // The result is checked first, so that a failed run stops here and not when the
            // missing file is read.
            Assert.Equal(EPpcResult.Ok, ppc.PreCompile(src, outPath));
            return File.ReadAllLines(outPath);
        }

        [Fact]
        public void PreCompileWritesTheLinesThatStandWithItsEventsInOrder()
        {
            string defs = Write("defs.h", Defs), src = Write("main.c", Main);
            string utf8 = ETextEncode.Utf8 + " " + EBomMode.BOM_NOT_ADD;
            var expected = new[] {
                $"SrcTec {src} {utf8}", "FileLno " + src + " 1 0",
                "SrhStart defs.h " + dir, "SrhDir defs.h " + dir, "SrhEnd defs.h True",
                $"SrcTec {defs} {utf8}", "FileLno " + defs + " 1 1", "FileLno " + defs + " 2 1",
                "MacDef " + defs + " 2 DEFS_H", "FileLno " + defs + " 3 1", "MacDef " + defs + " 3 LIMIT",
                "FileLno " + defs + " 4 1", "FileLno " + src + " 2 0", "MacRef " + src + " 2 LIMIT",
                "FileLno " + src + " 3 0", "OptSym " + src + " 3 FAST", "FileLno " + src + " 4 0",
                "FileLno " + src + " 5 0", "FileLno " + src + " 6 0", "FileLno " + src + " 7 0",
                "Output", "Output", "Output", "Output" };
            // The #define lines are kept and LIMIT is not expanded, even in code. The other
            // directives are dropped, and with FAST only "int mode = 1;" stays.
            var lines = new[] { "#define DEFS_H", "#define LIMIT 10", "int a = LIMIT; // LIMIT", "int mode = 1;" };

            // through the OnNtc* events
            var log = new List<string>();
            // Collects the id of every notification, which is compared with the specific events
            // below.
            var ids = new List<EPpcNtc>();
            var ppc = new CLorvarenCPrePro();
            ppc.SetOptSym(new[] { "FAST" });
            ppc.OnNtcAnyEvt += (s, e) => ids.Add(e.EvtId);
            ppc.OnNtcFileLno += (s, e) => log.Add($"FileLno {e.FileName} {e.lno} {e.nest}");
            ppc.OnNtcSrhStart += (s, e) => log.Add($"SrhStart {e.IncName} {e.TopPath}");
            ppc.OnNtcSrhDir += (s, e) => log.Add($"SrhDir {e.IncName} {e.DirPath}");
            ppc.OnNtcSrhEnd += (s, e) => log.Add($"SrhEnd {e.IncName} {e.fFind}");
            ppc.OnNtcOptSym += (s, e) => log.Add($"OptSym {e.FilePath} {e.lno} {e.OptSym}");
            ppc.OnNtcMacDef += (s, e) => log.Add($"MacDef {e.FilePath} {e.lno} {e.MacName}");
            ppc.OnNtcMacRef += (s, e) => log.Add($"MacRef {e.FilePath} {e.lno} {e.MacName}");
            ppc.OnNtcOutput += (s, e) => log.Add("Output");
            ppc.OnNtcError += (s, e) => log.Add($"Error {e.err}");
            ppc.OnNtcSrcTec += (s, e) => log.Add($"SrcTec {e.FilePath} {e.tec} {e.bom}");
            Assert.Equal(lines, Compile(ppc, src));
            Assert.Equal(expected, log);
            // The first word of each log line must equal the name of the id at the same position,
            // so OnNtcAnyEvt fires once before or alongside each specific event, in the same
            // order.
            Assert.Equal(log.Select(l => l.Split(' ')[0]), ids.Select(i => i.ToString()));
            ppc.Dispose();

            // through the SetCbNtc* callbacks
            var cbLog = new List<string>();
            var cbIds = new List<EPpcNtc>();
            var cbs = new Delegate[] {
                new PpcCbkNtcAnyEvt(id => cbIds.Add(id)),
                new PpcCbkNtcFileLno((f, l, n) => cbLog.Add($"FileLno {f} {l} {n}")),
                new PpcCbkNtcSrhStart((i, t) => cbLog.Add($"SrhStart {i} {t}")),
                new PpcCbkNtcSrhDir((i, d) => cbLog.Add($"SrhDir {i} {d}")),
                new PpcCbkNtcSrhEnd((i, f) => cbLog.Add($"SrhEnd {i} {f}")),
                new PpcCbkNtcOptSym((f, l, o) => cbLog.Add($"OptSym {f} {l} {o}")),
                new PpcCbkNtcMacDef((f, l, m) => cbLog.Add($"MacDef {f} {l} {m}")),
                new PpcCbkNtcMacRef((f, l, m) => cbLog.Add($"MacRef {f} {l} {m}")),
                new PpcCbkNtcOutput(() => cbLog.Add("Output")),
                new PpcCbkNtcError((e, f, l, p) => cbLog.Add($"Error {e}")),
                new PpcCbkNtcSrcTec((f, t, b) => cbLog.Add($"SrcTec {f} {t} {b}")) };
            // A new instance is used, so the event handlers of the first run cannot add to cbLog.
            ppc = new CLorvarenCPrePro();
            ppc.SetOptSym(new[] { "FAST" });
            ppc.SetCbNtcAnyEvt((PpcCbkNtcAnyEvt)cbs[0]);
            ppc.SetCbNtcFileLno((PpcCbkNtcFileLno)cbs[1]);
            ppc.SetCbNtcSrhStart((PpcCbkNtcSrhStart)cbs[2]);
            ppc.SetCbNtcSrhDir((PpcCbkNtcSrhDir)cbs[3]);
            ppc.SetCbNtcSrhEnd((PpcCbkNtcSrhEnd)cbs[4]);
            ppc.SetCbNtcOptSym((PpcCbkNtcOptSym)cbs[5]);
            ppc.SetCbNtcMacDef((PpcCbkNtcMacDef)cbs[6]);
            ppc.SetCbNtcMacRef((PpcCbkNtcMacRef)cbs[7]);
            ppc.SetCbNtcOutput((PpcCbkNtcOutput)cbs[8]);
            ppc.SetCbNtcError((PpcCbkNtcError)cbs[9]);
            ppc.SetCbNtcSrcTec((PpcCbkNtcSrcTec)cbs[10]);
            Assert.Equal(lines, Compile(ppc, src));
            Assert.Equal(expected, cbLog);
            // The callbacks must give the same id sequence as the events did.
            Assert.Equal(ids, cbIds);
            ppc.Dispose();
            // The callbacks are kept reachable until after Dispose, so none can be collected while
            // the preprocessor may still call it.
            GC.KeepAlive(cbs);
        }

        [Fact]
        public void OptSymOptionAndExpIncChooseTheLines()
        {
            Write("defs.h", Defs);
            // Adds blocks that depend on _WIN32, __STDC__ and a plain #if X.
            string src = Write("main.c", Main + "#ifdef _WIN32\nint win;\n#endif\n#ifndef __STDC__\nint knr;\n#endif\n#if X\nint x;\n#endif\n");
            using (var ppc = new CLorvarenCPrePro())
            {
                // The #if X block passes through unchanged in both runs.
                var plain = new[] { "#if X", "int x;", "#endif" };
                // With the default settings, FAST is undefined (mode 0), _WIN32 is defined and
                // __STDC__ is not.
                Assert.Equal(new[] { "#define DEFS_H", "#define LIMIT 10", "int a = LIMIT; // LIMIT", "int mode = 0;", "int win;", "int knr;" }.Concat(plain),
                    Compile(ppc, src));

                ppc.SetOptSym(new[] { "FAST" });
                ppc.Option = EPpcOption.VC;     // no _WIN32, and __STDC__ without K&R
                // With expansion off, the #include line is written as it stands and nothing from
                // defs.h appears.
                ppc.fExpInc = false;
                Assert.Equal(new[] { "#include \"defs.h\"", "int a = LIMIT; // LIMIT", "int mode = 1;" }.Concat(plain),
                    Compile(ppc, src));
            }
        }

        [Fact]
        public void IncludesAreSearchedOnTheBaseAndIncludePaths()
        {
            string inc = Path.Combine(dir, "inc"), other = Path.Combine(dir, "other");
            Write("inc/defs.h", Defs);
            Write("other/defs.h", "int other;\n");
            string src = Write("main.c", "#include <defs.h>\n");
            using (var ppc = new CLorvarenCPrePro())
            {
                var dirs = new List<string>();
                ppc.OnNtcSrhDir += (s, e) => dirs.Add(e.DirPath);
                // The folder "none" does not exist, but it is still reported as searched before
                // inc.
                ppc.SetIncPath(new[] { Path.Combine(dir, "none"), inc });
                Assert.Equal(new[] { "#define DEFS_H", "#define LIMIT 10" }, Compile(ppc, src));
                // The source's own folder is searched first, then the include paths in the given
                // order.
                Assert.Equal(new[] { dir, Path.Combine(dir, "none"), inc }, dirs);

                ppc.SetBasePath(other);         // searched first
                // other/defs.h is now found before inc/defs.h, so its single line is the whole
                // output.
                Assert.Equal(new[] { "int other;" }, Compile(ppc, src));
            }
        }

        [Fact]
        public void TextEncodeAtReadDecidesHowTheSourceIsReadAndWritten()
        {
            string src = Path.Combine(dir, "sjis.c"), outPath = Path.Combine(dir, "out.i");
            File.WriteAllBytes(src, new byte[] { 0x2F, 0x2F, 0x93, 0xFA, 0x96, 0x7B, 0x0A });     // "//日本" in Shift-JIS
            using (var ppc = new CLorvarenCPrePro())
            {
                var tec = new List<ETextEncode>();
                ppc.OnNtcSrcTec += (s, e) => tec.Add(e.tec);
                // No encoding is set, so Shift-JIS is detected.
                Assert.Equal(EPpcResult.Ok, ppc.PreCompile(src, outPath));     // Jdcs: detected
                // The text bytes are written unchanged, but the line feed becomes CR LF.
                Assert.Equal("2F-2F-93-FA-96-7B-0D-0A", BitConverter.ToString(File.ReadAllBytes(outPath)));

                // Forcing UTF-8 makes the Shift-JIS bytes invalid, so the output holds replacement
                // characters.
                ppc.TextEncodeAtRead = ETextEncode.Utf8;
                Assert.Equal(EPpcResult.Ok, ppc.PreCompile(src, outPath));
                Assert.Contains('\uFFFD', File.ReadAllText(outPath, Encoding.UTF8));
                // SrcTec reports the detected encoding in the first run and the forced one in the
                // second.
                Assert.Equal(new[] { ETextEncode.SJIS, ETextEncode.Utf8 }, tec.ToArray());
            }
        }

        [Fact]
        public void ErrorsAreReportedWithTheirMessage()
        {
            string src = Write("main.c", "#include \"nothere.h\"\nint a;\n#endif\n#ifdef A\n");
            string outPath = Path.Combine(dir, "out.i");
            using (var ppc = new CLorvarenCPrePro())
            {
                var errors = new List<string>();
                // ErrorMessaageText is read inside the handler, so it holds the message for the
                // error being reported, in the form "path(line): text".
                ppc.OnNtcError += (s, e) => errors.Add($"{e.err} {e.lno} {e.param} | {ppc.ErrorMessaageText}");
                // A run with errors returns 2 and writes no output file, as the next check shows.
                Assert.Equal((EPpcResult)2, ppc.PreCompile(src, outPath));
                Assert.Equal(new[] {
                    $"NoInclude 1 nothere.h | {src}(1): include file not found: nothere.h",
                    $"NoIf 3 #endif | {src}(3): #else or #endif without #ifdef: #endif",
                    $"NoEndif 4 #endif | {src}(4): missing: #endif" }, errors);
                Assert.False(File.Exists(outPath));

                errors.Clear();
                Assert.Equal((EPpcResult)2, ppc.PreCompile(Path.Combine(dir, "none.c"), outPath));
                Assert.StartsWith("NoSource 0 ", errors.Single());

                Write("main.c", "int a;\n");
                // main.c is rewritten without errors, and the empty output path runs the source
                // without creating a file.
                Assert.Equal(EPpcResult.Ok, ppc.PreCompile(src, ""));         // compiles only
                Assert.False(File.Exists(outPath));
            }
        }

        [Fact]
        public void StopEndsTheRun()
        {
            string src = Write("main.c", "int a;\nint b;\nint c;\n");
            string outPath = Path.Combine(dir, "out.i");
            using (var ppc = new CLorvarenCPrePro())
            {
                int lines = 0;
                // Stop is called from inside the second line event. The run returns 3 with no
                // further line events and no output file.
                ppc.OnNtcFileLno += (s, e) => { if (++lines == 2) ppc.Stop(); };
                Assert.Equal((EPpcResult)3, ppc.PreCompile(src, outPath));
                Assert.Equal(2, lines);
                Assert.False(File.Exists(outPath));
            }
        }
    }
}
