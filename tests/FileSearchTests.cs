/*
 * Tests file searching and folder operations on a small tree. The tree is built fresh for each
 * test in a uniquely named temporary folder and removed again in Dispose. CLorvarenFileSearch
 * reports each match through its OnFindFile event; Collect turns these reports into a list, and
 * the handler's return value decides whether the search goes on. The SLorvarenFop tests cover
 * copying folder trees and files, cleaning and removing folders, pairing the files of two folders,
 * wildcard matching and file information, each with its callbacks and queries. A last test checks
 * that a missing path gives false or zero without creating anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvtaVio;
using CLorvarenCustCtrl;
using Xunit;

namespace CLorvarenCustCtrl.Tests
{
    // Each test gets its own tree under the temp folder:
    //   root/a.txt  root/b.log  root/sub/c.txt  root/sub/deep/d.TXT
    public class FileSearchTests : IDisposable
    {
        /// <summary>
        /// A new GUID for each test instance keeps every test's tree apart.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "fsr-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The fixed write time of a.txt is given in UTC, so the expected Unix seconds do not
        /// depend on the local zone.
        /// </summary>
        static readonly DateTime Stamp = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc);

        public FileSearchTests()
        {
            CLorvarenInit.Init();
            Directory.CreateDirectory(P("sub/deep"));
            File.WriteAllText(P("a.txt"), "hello");
            File.WriteAllText(P("b.log"), "log");
            File.WriteAllText(P("sub/c.txt"), "c");
            File.WriteAllText(P("sub/deep/d.TXT"), "d");
            File.SetLastWriteTimeUtc(P("a.txt"), Stamp);
        }

        public void Dispose()
        {
            // One test deletes root itself, so its existence is checked before deleting.
            if (Directory.Exists(root)) Directory.Delete(root, true);
        }

        string P(string rel) => Path.Combine(root, rel);

        static List<FsrArgFindFile> Collect(CLorvarenFileSearch fs, bool answer = true)
        {
            var found = new List<FsrArgFindFile>();
            // Every reported file is recorded, and the handler returns the given answer. A false
            // answer stops the search.
            fs.OnFindFile += (s, e) => { found.Add(e); return answer; };
            return found;
        }

        [Fact]
        public void SearchFilesWithAndWithoutSubfolders()
        {
            var fs = new CLorvarenFileSearch();
            var found = Collect(fs);

            // Without subfolders only a.txt matches. Its nest is 0 at the starting folder, and
            // PathName is the folder, not the full file path. FTime is the write time in seconds
            // since 1970.
            Assert.Equal(1, fs.SearchFiles(root, "*.txt", false));
            FsrArgFindFile a = found.Single();
            Assert.Equal((0, root, "a.txt", EFileAtt.Normal), (a.nest, a.PathName, a.FileName, a.FileAtt));
            Assert.Equal((uint)new DateTimeOffset(Stamp).ToUnixTimeSeconds(), a.FTime);

            found.Clear();
            // With subfolders the match ignores case, so d.TXT is found, and nest counts the
            // depth: 1 for sub, 2 for sub/deep. The results are sorted because their order is not
            // asserted.
            Assert.Equal(3, fs.SearchFiles(root, "*.txt", true));
            Assert.Equal(new[] { "0 a.txt", "1 c.txt", "2 d.TXT" }, found.Select(e => e.nest + " " + e.FileName).OrderBy(x => x));
            Assert.Equal(P("sub/deep"), found.Single(e => e.nest == 2).PathName);
        }

        [Fact]
        public void SearchMyComputerSearchesFromThePath()
        {
            var fs = new CLorvarenFileSearch();
            var found = Collect(fs);
            Assert.Equal(2, fs.SearchMyComputer(P("sub"), "*.*", true));
            Assert.Equal(new[] { "c.txt", "d.TXT" }, found.Select(e => e.FileName).OrderBy(x => x));
        }

        [Fact]
        public void SearchRules()
        {
            var stopper = new CLorvarenFileSearch();
            Collect(stopper, false);
            // a false answer stops the search at the first file
            Assert.Equal(1, stopper.SearchFiles(root, "*.log; *.txt", true));

            // folders are told as they are entered, with no file name; hidden and read-only files say so
            File.WriteAllText(P(".h.txt"), "");
            // The assertions below expect .h.txt, whose name starts with a dot, to be reported as
            // hidden.
            File.SetAttributes(P("a.txt"), FileAttributes.ReadOnly);
            var fs = new CLorvarenFileSearch();
            var all = Collect(fs);
            fs.SetNtcSearchingDir(true);
            try
            {
                // a.txt matches ?.txt, .h.txt matches .*, and b.log matches neither. The count of
                // 2 covers files only, while the handler also hears of root itself, which makes
                // three entries.
                Assert.Equal(2, fs.SearchFiles(root, "?.txt;.*", false));
            }
            finally
            {
                fs.SetNtcSearchingDir(false);
            }
            Assert.Equal(3, all.Count);
            Assert.Contains(all, e => e.FileName == "" && e.PathName == root && e.FileAtt.HasFlag(EFileAtt.Directory));
            Assert.Equal(EFileAtt.Hidden, all.Single(e => e.FileName == ".h.txt").FileAtt);
            Assert.Equal(EFileAtt.ReadOnly, all.Single(e => e.FileName == "a.txt").FileAtt);
        }

        [Fact]
        public void CopyFolderStructCopiesTheTreeWithoutFiles()
        {
            string to = P("copy");
            var told = new List<string>();
            // The callback is told of each folder created below the target, here only deep; the
            // target itself is not reported.
            Assert.True(SLorvarenFop.CopyFolderStruct(P("sub"), to, (p, c) => told.Add(p)));
            Assert.True(Directory.Exists(Path.Combine(to, "deep")));
            Assert.Empty(Directory.GetFiles(to, "*", SearchOption.AllDirectories));
            Assert.Equal(new[] { Path.Combine(to, "deep") }, told);

            // a false answer to the query skips the folder
            string to2 = P("copy2");
            Assert.True(SLorvarenFop.CopyFolderStruct(P("sub"), to2, null, (p, c) => false));
            Assert.True(Directory.Exists(to2));
            Assert.False(Directory.Exists(Path.Combine(to2, "deep")));

            // into its own subfolder: the copy ends, the target is not copied into itself
            Assert.True(SLorvarenFop.CopyFolderStruct(P("sub"), P("sub/s")));
            Assert.True(Directory.Exists(P("sub/s/deep")));
            // The new folder s is not copied again, so the copy stops at sub/s/deep.
            Assert.False(Directory.Exists(P("sub/s/s")));
        }

        [Fact]
        public void CopyFilesCopiesTheMatchingFilesAndAsksBeforeOverwriting()
        {
            string to = P("out");
            // Only the top folder is searched, so sub/c.txt is not copied. The copy keeps the
            // contents and the write time.
            Assert.True(SLorvarenFop.CopyFiles(root, to, "*.txt"));
            Assert.Equal(new[] { "a.txt" }, Directory.GetFiles(to).Select(Path.GetFileName));
            Assert.True(SLorvarenFop.FileCompare(P("a.txt"), Path.Combine(to, "a.txt")));
            Assert.Equal(Stamp, File.GetLastWriteTimeUtc(Path.Combine(to, "a.txt")));

            File.WriteAllText(Path.Combine(to, "a.txt"), "old");
            var asked = new List<string>();
            var copied = new List<string>();
            var progress = new List<(long, long)>();
            // The query answers false, so the existing a.txt is kept while b.log is copied. The
            // progress callback is called once with 3 and 3, matching the three bytes of b.log.
            Assert.True(SLorvarenFop.CopyFiles(root, to, "*.*", ECpyfOpt.MM, IntPtr.Zero,
                (p, c) => copied.Add(Path.GetFileName(p)), (p, c) => { asked.Add(Path.GetFileName(p)); return false; },
                (done, total, c) => progress.Add((done, total))));
            Assert.Equal(new[] { "a.txt" }, asked);
            Assert.Equal(new[] { "b.log" }, copied);
            Assert.Equal(new[] { (3L, 3L) }, progress);
            Assert.Equal("old", File.ReadAllText(Path.Combine(to, "a.txt")));

            // A query that answers true lets a.txt be overwritten with the source contents.
            Assert.True(SLorvarenFop.CopyFiles(root, to, "a.txt", ECpyfOpt.MM, null, (p, c) => true));
            Assert.Equal("hello", File.ReadAllText(Path.Combine(to, "a.txt")));

            // a file is never copied onto itself
            Assert.False(SLorvarenFop.CopyFiles(root, root + "/", "a.txt"));
            Assert.Equal("hello", File.ReadAllText(P("a.txt")));
        }

        [Fact]
        public void RemoveFolderDeletesTheTreeAndCleanFolderKeepsTheFolder()
        {
            var removed = new List<string>();
            // CleanFolder empties sub but keeps the folder. The callback is told of the removed
            // subfolder deep, not of the file c.txt.
            Assert.True(SLorvarenFop.CleanFolder(P("sub"), (p, c) => removed.Add(p)));
            Assert.True(SLorvarenFop.IsPathDirectory(P("sub")));
            Assert.Empty(Directory.GetFileSystemEntries(P("sub")));
            Assert.Equal(new[] { P("sub/deep") }, removed);

            // RemoveFolder deletes root with everything it contains.
            Assert.True(SLorvarenFop.RemoveFolder(root));
            Assert.False(Directory.Exists(root));
        }

        [Fact]
        public void EnumFileMatchingListPairsTheFilesOfTwoFolders()
        {
            string other = P("other");
            Directory.CreateDirectory(other);
            File.WriteAllText(Path.Combine(other, "a.txt"), "");
            File.WriteAllText(Path.Combine(other, "z.txt"), "");
            var pairs = new List<string>();
            FopCbkFmlEnum en = (p1, p2, c) => pairs.Add(Path.GetFileName(p1) + "|" + Path.GetFileName(p2));

            // the folders sub and other in root are no files
            Assert.Equal(3, SLorvarenFop.EnumFileMatchingList(root, other, IntPtr.Zero, en));
            // Pairs come sorted by name, with an empty side where a file exists in one folder
            // only: b.log only in root, z.txt only in other.
            Assert.Equal(new[] { "a.txt|a.txt", "b.log|", "|z.txt" }, pairs);

            // the query leaves files out
            pairs.Clear();
            // A query answering true keeps a file, so only z.txt remains, and the count is the
            // number of pairs reported.
            Assert.Equal(1, SLorvarenFop.EnumFileMatchingList(root, other, EFmlOpt.Default, IntPtr.Zero, (p, c) => p.EndsWith("z.txt"), en));
            Assert.Equal(new[] { "|z.txt" }, pairs);
        }

        [Fact]
        public void PathMatching()
        {
            // Specs are separated by semicolons and compared to the file name regardless of case.
            // *.* also matches a name with no extension, and ? stands for exactly one character.
            Assert.True(SLorvarenFop.PathMatchSpecs("/x/Report.TXT", "*.doc; *.txt"));
            Assert.True(SLorvarenFop.PathMatchSpecs("noext", "*.*"));
            Assert.True(SLorvarenFop.PathMatchSpecs("a1.c", "a?.c"));
            Assert.False(SLorvarenFop.PathMatchSpecs("a12.c", "a?.c"));
            // PathMatchStrings looks for any of the semicolon-separated strings inside the path,
            // regardless of case.
            Assert.True(SLorvarenFop.PathMatchStrings("/src/OBJ/x.o", "/bin/;/obj/"));
            Assert.False(SLorvarenFop.PathMatchStrings("/src/x.o", "/bin/;/obj/"));
        }

        [Fact]
        public void PathAndFileInformation()
        {
            Assert.True(SLorvarenFop.IsExistsPath(root));
            Assert.True(SLorvarenFop.IsPathDirectory(root));
            Assert.False(SLorvarenFop.IsPathFile(root));
            Assert.True(SLorvarenFop.IsPathFile(P("a.txt")));
            // a.txt holds hello, so its size is 5 bytes.
            Assert.Equal(5, SLorvarenFop.GetFileSize(P("a.txt")));
            Assert.Equal((uint)new DateTimeOffset(Stamp).ToUnixTimeSeconds(), SLorvarenFop.GetFileTime1970(P("a.txt")));
            Assert.False(SLorvarenFop.FileCompare(P("a.txt"), P("b.log")));
        }

        [Fact]
        public void AMissingPathGivesFalseOrZero()
        {
            string none = P("none");
            Assert.Equal(0, new CLorvarenFileSearch().SearchFiles(none, "*.*", true));
            Assert.False(SLorvarenFop.IsExistsPath(none));
            Assert.Equal(0, SLorvarenFop.GetFileSize(none));
            Assert.Equal(0u, SLorvarenFop.GetFileTime1970(none));
            // Comparing a missing file with itself gives false, not true.
            Assert.False(SLorvarenFop.FileCompare(none, none));
            Assert.False(SLorvarenFop.CopyFolderStruct(none, P("x")));
            Assert.False(SLorvarenFop.CopyFiles(none, P("x")));
            Assert.False(SLorvarenFop.RemoveFolder(none));
            Assert.False(SLorvarenFop.CleanFolder(none));
            // A missing second folder gives 0 pairs even though root exists.
            Assert.Equal(0, SLorvarenFop.EnumFileMatchingList(root, none, IntPtr.Zero, null));
            // None of the failed copies created the target folder.
            Assert.False(Directory.Exists(P("x")));
        }
    }
}
