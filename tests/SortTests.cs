/*
 * Each test makes dummy files with set write times under the fixture's temp folder, starts the
 * form, sets its controls by reflection and runs the done handler through Sort, then checks the
 * files on disk, the log field and the written gallery. Settings changed on the live form carry
 * into later Sort calls in the same test, so the steps inside a test depend on their order.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Photois.Tests
{
    public class SortTests : FormFixture
    {
        /// <summary>
        /// Both times have seconds and fall in different years, so the gallery test can match the
        /// exact text 2013-05-07 14:03:09 and the two photos go to separate year folders.
        /// </summary>
        private static readonly DateTime May7 = new DateTime(2013, 5, 7, 14, 3, 9);
        private static readonly DateTime Jan2 = new DateTime(2014, 1, 2, 9, 0, 0);

        /// <summary>Writes a file of the given size and write time.</summary>
        private string Photo(string path, DateTime written, int size = 3)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The contents are only zeros, so no date can come from them, and the duplicate test
            // tells same-named files apart by size alone.
            File.WriteAllBytes(path, new byte[size]);
            File.SetLastWriteTime(path, written);
            return path;
        }

        /// <summary>Fills in the source rows and the destination, then presses "> 整理".</summary>
        private void Sort(string dest, params string[] sources)
        {
            ListBox list = Get<ListBox>("listBox1");
            list.Items.Clear();
            // Row 0 is the blank first row the form keeps, and each source follows with one
            // leading space, as the form lists folders.
            list.Items.Add(" ");
            foreach (string s in sources)
            {
                list.Items.Add(" " + s);
            }
            Get<TextBox>("txtDestinationDirectory").Text = dest;
            // Invoked by reflection, so it runs whether or not the button is enabled.
            Raise("btDone_Click");
        }

        [Fact]
        public void FreshStartMovesFilesIntoDatedFoldersAndCopiesWithTheMoveBoxOff()
        {
            string src = Folder("src1");
            string dest = Folder("dest");
            // a.jpg and the upper-case b.JPG in the subfolder are expected to move, but note.txt
            // is not a sorting type and must stay.
            Photo(src + "/a.jpg", May7);
            Photo(src + "/sub/b.JPG", Jan2);
            Photo(src + "/note.txt", May7);
            Start();
            Sort(dest, src);
            Assert.True(File.Exists(dest + "/2013/2013-05-07/a.jpg"));
            Assert.True(File.Exists(dest + "/2014/2014-01-02/b.JPG"));
            Assert.False(File.Exists(src + "/a.jpg"));
            Assert.False(File.Exists(src + "/sub/b.JPG"));
            Assert.True(File.Exists(src + "/note.txt"));

            Photo(src + "/c.jpg", May7);
            // With the move box off the file is copied, so c.jpg stays in the source, and a new
            // destination keeps earlier files out of the check.
            Get<CheckBox>("chCopyMove").Checked = false;
            Sort(Folder("dest2"), src);
            Assert.True(File.Exists(Work + "/dest2/2013/2013-05-07/c.jpg"));
            Assert.True(File.Exists(src + "/c.jpg"));
        }

        [Fact]
        public void YearMonthAndAgeStyles()
        {
            string src = Folder("src");
            Photo(src + "/a.jpg", May7);
            Start();
            Get<RadioButton>("rdYearMonth").Checked = true;
            Sort(Folder("dest"), src);
            Assert.True(File.Exists(Work + "/dest/2013/2013-05/a.jpg"));

            Photo(src + "/early.jpg", new DateTime(2009, 1, 1));
            Photo(src + "/near.jpg", new DateTime(2009, 12, 1));
            Photo(src + "/late.jpg", May7);
            // The age style counts from the birthday 2010-03-15: late.jpg, dated 2013-05-07, is 3
            // full years and 1 full month after it, because 2013-04-15 to 2013-05-07 is less than
            // another month, so it goes to 3周岁/1月; the two 2009 photos come before the birthday
            // and go to 孕前 and 孕期.
            Get<RadioButton>("rdBirthday").Checked = true;
            Get<TextBox>("txtBirthYear").Text = "2010";
            Get<TextBox>("txtBirthMonth").Text = "3";
            Get<TextBox>("txtBirthDay").Text = "15";
            Sort(Folder("age"), src);
            Assert.True(File.Exists(Work + "/age/孕前/early.jpg"));
            Assert.True(File.Exists(Work + "/age/孕期/near.jpg"));
            Assert.True(File.Exists(Work + "/age/3周岁/1月/late.jpg"));

            Photo(src + "/bad.jpg", May7);
            // Month 13 makes no valid date, so the run is expected to show exactly one message box
            // and leave bad.jpg in place.
            Get<TextBox>("txtBirthMonth").Text = "13";
            Assert.Equal(1, CloseMessages(() => Sort(Folder("bad"), src)));
            Assert.True(File.Exists(src + "/bad.jpg"));
        }

        [Fact]
        public void CaseChangeRenamesTheFileOnly()
        {
            string src = Folder("src");
            string dest = Folder("dest");
            Photo(src + "/a.jpg", May7);
            Photo(src + "/B.Jpg", Jan2);
            Start();
            // With the default first case choice the whole name, extension included, is
            // upper-cased, while the dated folders keep their names.
            Get<CheckBox>("chCaseChange").Checked = true;
            Sort(dest, src);
            Assert.True(File.Exists(dest + "/2013/2013-05-07/A.JPG"));
            Assert.True(File.Exists(dest + "/2014/2014-01-02/B.JPG"));

            Photo(src + "/C.JPG", May7);
            // Index 1 switches to lower case, so C.JPG arrives as c.jpg.
            Get<ComboBox>("cbCase").SelectedIndex = 1;
            Sort(dest, src);
            Assert.True(File.Exists(dest + "/2013/2013-05-07/c.jpg"));
        }

        [Fact]
        public void SameNameOfAnotherSizeIsSavedUnderANewNameAndASecondRunSkips()
        {
            string dest = Folder("dest");
            string day = dest + "/2013/2013-05-07";
            // The 1-byte files already in the day folder share names with the 3-byte sources, so
            // the incoming file gets its stem plus six digits.
            Photo(day + "/a.jpg", May7, 1);
            Photo(day + "/B.JPG", May7, 1);
            string src1 = Path.GetDirectoryName(Photo(Work + "/src1/a.jpg", May7));
            string src2 = Path.GetDirectoryName(Photo(Work + "/src2/b.jpg", May7));
            string src3 = Path.GetDirectoryName(Photo(Work + "/src3/c.jpg", May7));
            Start();
            Get<CheckBox>("chCopyMove").Checked = false;
            Sort(dest, src1);
            Assert.Single(Directory.GetFiles(day), f => Regex.IsMatch(f, "/a[0-9]{6}\\.jpg$"));

            Get<CheckBox>("chCaseChange").Checked = true;
            // Upper-casing b.jpg gives B.JPG, which clashes with the 1-byte B.JPG, so the folder
            // ends up with 4 files.
            Sort(dest, src2);
            Assert.Single(Directory.GetFiles(day), f => Regex.IsMatch(f, "/B[0-9]{6}\\.JPG$"));
            Assert.Equal(4, Directory.GetFiles(day).Length);

            // Copy mode leaves c.jpg in src3, so the second run finds a C.JPG of the same size and
            // only logs the skip: 5 files, not 6.
            Sort(dest, src3);
            Sort(dest, src3);
            Assert.Equal(5, Directory.GetFiles(day).Length);
            Assert.Contains("重复，跳过文件 " + day + "/C.JPG", Get<StringBuilder>("log").ToString());
        }

        [Fact]
        public void FolderListedTwiceIsSkippedAndItsSourceDeletedOnRequest()
        {
            string src = Folder("src");
            Photo(src + "/a.jpg", May7);
            Start();
            Get<CheckBox>("chCopyMove").Checked = false;
            // The second listing of the folder meets a file already handled, and in copy mode its
            // source is kept and the skip is logged.
            Sort(Folder("dest"), src, src);
            Assert.True(File.Exists(src + "/a.jpg"));
            Assert.Contains("重复，跳过文件 " + src + "/a.jpg", Get<StringBuilder>("log").ToString());

            // With chDuplicateSource set, the duplicate's source is deleted even in copy mode, and
            // the copy still reaches dest2.
            Get<CheckBox>("chDuplicateSource").Checked = true;
            Sort(Folder("dest2"), src, src);
            Assert.False(File.Exists(src + "/a.jpg"));
            Assert.True(File.Exists(Work + "/dest2/2013/2013-05-07/a.jpg"));
        }

        [Fact]
        public void WritesTheGalleryItsHelpersAndTheLogOnlyWhenAsked()
        {
            string src = Folder("src");
            string dest = Folder("dest");
            Photo(src + "/a.jpg", May7);
            Photo(src + "/a2.jpg", May7.AddMinutes(1));
            Photo(src + "/sub/b.JPG", Jan2);
            Start();
            Sort(dest, src);
            string html = File.ReadAllText(dest + "/gallery.html");
            // An option's value is the list index of that day's first photo: a.jpg and a2.jpg take
            // 0 and 1, so 2014-01-02 starts at 2, and there is one option per day.
            Assert.Contains("<option value=\"0\">2013-05-07</option>", html);
            Assert.Contains("<option value=\"2\">2014-01-02</option>", html);
            Assert.Equal(2, html.Split(new string[] { "<option" }, StringSplitOptions.None).Length - 1);
            // An entry pairs the write time with the path relative to the destination, and every
            // entry but the last ends in a comma.
            Assert.Contains("\"2013-05-07 14:03:09\", \"2013/2013-05-07/a.jpg\",", html);
            Assert.Contains("\"2014-01-02 09:00:00\", \"2014/2014-01-02/b.JPG\"\n", html.Replace("\r", ""));
            Assert.Contains("src=\"jquery.js\"", html);
            Assert.True(File.Exists(dest + "/jquery.js"));
            Assert.True(File.Exists(dest + "/index.html"));
            // The log file lands in the working directory, not in the destination.
            string[] logs = Directory.GetFiles(Work, "*.txt");
            Assert.Single(logs);
            Assert.Contains("移动文件 " + src + "/a.jpg", File.ReadAllText(logs[0]));

            File.Delete(logs[0]);
            Photo(src + "/c.jpg", May7);
            Get<CheckBox>("chHTML").Checked = false;
            Get<CheckBox>("chLogFile").Checked = false;
            string other = Folder("other");
            Sort(other, src);
            Assert.True(File.Exists(other + "/2013/2013-05-07/c.jpg"));
            Assert.False(File.Exists(other + "/gallery.html"));
            Assert.False(File.Exists(other + "/index.html"));
            Assert.Empty(Directory.GetFiles(Work, "*.txt"));

            Get<CheckBox>("chHTML").Checked = true;
            // A trailing slash must not change relative paths, and a.jpg from the first run is
            // expected in the gallery although this run moves no file.
            Sort(dest + "/", src);
            Assert.Contains("\"2013/2013-05-07/a.jpg\"", File.ReadAllText(dest + "/gallery.html"));
        }

        [Fact]
        public void GallerySpeedButtonKeepsOneTimerSoPauseStops()
        {
            string dest = Folder("dest");
            Photo(Folder("src") + "/a.jpg", May7);
            Start();
            Sort(dest, Work + "/src");
            string html = File.ReadAllText(dest + "/gallery.html");
            // Only the script between the HTML comment markers is run, under node, which must be
            // on the path.
            int from = html.IndexOf("<!--") + 4;
            // The stubs put each timer id that setInterval returns into live and remove it on
            // clearInterval, and $ returns fixed sizes, so the script runs without a browser.
            File.WriteAllText(Work + "/slides.js",
                "var window, live = {}, n = 0;\n"
                + "function setInterval() { live[++n] = 1; return n; }\n"
                + "function clearInterval(t) { delete live[t]; }\n"
                + "function $() { return { width: function() { return 800; }, height: function() { return 600; }, css: function() {}, html: function() {}, 0: {} }; }\n"
                + html.Substring(from, html.IndexOf("//-->") - from)
                + "var b = { value: \"暂停\" };\n"
                + "speed({ value: \"快进\" }); pause(b); var paused = Object.keys(live).length;\n"
                + "speed({ value: \"慢进\" }); pause(b); pause(b);\n"
                + "console.log(paused + \" \" + Object.keys(live).length);\n");
            ProcessStartInfo node = new ProcessStartInfo("node", "slides.js");
            node.UseShellExecute = false;
            node.RedirectStandardOutput = true;
            using (Process p = Process.Start(node))
            {
                Assert.Equal("0 0", p.StandardOutput.ReadToEnd().Trim());
            }
        }

        [Fact]
        public void TheRunSavesConfigAndTheNextStartReadsItBack()
        {
            string src = Folder("my photos");
            string dest = Folder("dest");
            Photo(src + "/a.jpg", May7);
            Start();
            Sort(dest, src);
            Start();
            // After a restart row 0 is empty, not the single space that Sort wrote.
            Assert.Equal(new object[] { "", " " + src }, Get<ListBox>("listBox1").Items.Cast<object>().ToArray());
            Assert.Equal(dest, Get<TextBox>("txtDestinationDirectory").Text);
            Assert.True(Get<Button>("btDone").Enabled);

            Get<RadioButton>("rdBirthday").Checked = true;
            Get<TextBox>("txtBirthYear").Text = "2010";
            Get<TextBox>("txtBirthMonth").Text = "3";
            Get<TextBox>("txtBirthDay").Text = "15";
            Get<CheckBox>("chCopyMove").Checked = false;
            Get<CheckBox>("chLogFile").Checked = false;
            Get<ComboBox>("cbCase").SelectedIndex = 1;
            Get<CheckBox>("chCaseChange").Checked = true;
            // This run sets age mode, the birthday, copy mode, no log file and lower-case
            // renaming, and the next Start must restore each one.
            Sort(dest, src);
            Start();
            Assert.True(Get<RadioButton>("rdBirthday").Checked);
            Assert.Equal("2010-3-15", Get<TextBox>("txtBirthYear").Text + "-" + Get<TextBox>("txtBirthMonth").Text + "-" + Get<TextBox>("txtBirthDay").Text);
            Assert.False(Get<CheckBox>("chCopyMove").Checked);
            Assert.False(Get<CheckBox>("chLogFile").Checked);
            Assert.True(Get<CheckBox>("chCaseChange").Checked);
            Assert.Equal(1, Get<ComboBox>("cbCase").SelectedIndex);
            Photo(src + "/B.jpg", May7);
            Sort(dest, src);
            // B.jpg lands in the restored age folder as b.jpg and, being copied, also stays in the
            // source.
            Assert.True(File.Exists(dest + "/3周岁/1月/b.jpg"));
            Assert.True(File.Exists(src + "/B.jpg"));
        }
    }
}
