/*
 * Sorts photo, video and audio files from a list of source folders into a destination tree based
 * on each file's last-write time, then can build a slideshow page and write a log. Settings live
 * in a ConfigInfo that is read from config.xml on Load, changed by each settings control's change
 * handler, and saved again when a run starts. A run in btDone_Click passes every listed source
 * folder to IndexDirectory. IndexDirectory filters files by the extension list and hands matches
 * to FilePrc, which copies or moves them; HtmlDirectory then rescans the destination to collect
 * slides. The hash table, the Slides list and the log StringBuilder are shared between these
 * methods, and btDone_Click resets hash and Slides at the start of each run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

namespace Photois
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Index of the rotating message that timer1_Tick shows next; it cycles through 0 to 6.
        /// </summary>
        private int adv;
        /// <summary>
        /// True once the list box holds a source folder instead of the help text. btAdd_Click
        /// clears the help rows while this is false, and btClear_Click sets it back to false.
        /// </summary>
        private bool initialized;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the starting state of the controls, restores saved folders and settings, and
        /// loads the extension list. Every action button is disabled first and turned back on at
        /// the end only if the restored state allows a run.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            //设置链接文字的颜色
            linkLabel4.LinkColor = System.Drawing.Color.DarkBlue;

            // Moves the hidden settings panel over the main area; ConfigToolStripMenuItem_Click
            // shows and hides it there.
            panel1.Left = 16;
            panel1.Top = 27;

            chSpaceDirectory.Visible = false;

            // Fills the list box with help text. Row 0 is a blank line in every layout this form
            // builds, so real folders start at row 1.
            this.Help();
            cbCase.SelectedIndex = 0;

            // The destination box stays disabled until at least one source folder is listed.
            txtDestinationDirectory.Enabled = false;
            toolStripStatusLabel1.Text = "";
            btDelete.Enabled = false;  DeleteToolStripMenuItem.Enabled = false;
            btClear.Enabled = false; ClearToolStripMenuItem.Enabled = false;
            btDone.Enabled = false; StartToolStripMenuItem.Enabled = false;
            btBrowse.Enabled = false;
            DestinationToolStripMenuItem.Enabled = false;

            // The name is relative, so config.xml is read from the process's working directory.
            if (File.Exists(XmlFilename))
            {
                this.log.AppendLine("读取上次整理的配置文件 " + XmlFilename);

                // Restored folders follow the blank row 0 with a leading space, the same format
                // btAdd_Click uses.
                this.listBox1.Items.Clear();
                this.listBox1.Items.Add("");

                string xmlStr = System.IO.File.ReadAllText(XmlFilename, Encoding.GetEncoding("utf-8"));
                this.Config = XmlUtility.XmlDeserialize<ConfigInfo>(xmlStr);
                foreach (string s in this.Config.SourceDirectory)
                {
                    // Folders that no longer exist are dropped without a message, so they are also
                    // missing from the next saved config.
                    if (Directory.Exists(s))
                    {
                        listBox1.Items.Add(" " + s);
                    }
                }
                // More than one row means at least one folder was restored besides the blank row.
                if (listBox1.Items.Count > 1)
                {
                    initialized = true;
                }
                else
                {
                    this.Help();
                }

                if (this.Config.DestinationDirectory.Length > 0 && Directory.Exists(this.Config.DestinationDirectory))
                {
                    txtDestinationDirectory.Text = this.Config.DestinationDirectory;
                }

                // Shows the saved settings in the panel. Each change handler writes the same value
                // back, so the birthday is split before the first box fires.
                rdYearMonth.Checked = this.Config.CreateDirectoryStyle == 1;
                rdBirthday.Checked = this.Config.CreateDirectoryStyle == 2;
                // The birthday is stored as year-month-day text, e.g. "2011-3-15" from
                // textBox2_TextChanged; any other number of parts leaves the boxes at their
                // designer defaults.
                string[] birthday = this.Config.Birthday.Split('-');
                if (birthday.Length == 3)
                {
                    txtBirthYear.Text = birthday[0]; txtBirthMonth.Text = birthday[1]; txtBirthDay.Text = birthday[2];
                }
                chCopyMove.Checked = this.Config.CopyOrMove == 1;
                chHTML.Checked = this.Config.CreateHtmlFile == 1;
                chDuplicateSource.Checked = this.Config.DeleteDuplicateSource == 1;
                chLogFile.Checked = this.Config.CreateLogFile == 1;
                // CaseChangeStyle 1 or 2 selects combo index 0 or 1; a value of 0 leaves the case
                // box unchecked.
                if (this.Config.CaseChangeStyle > 0)
                {
                    cbCase.SelectedIndex = this.Config.CaseChangeStyle - 1;
                    chCaseChange.Checked = true;
                }
            }

            //extention
            if (File.Exists(ExtentionFilename))
            {
                this.log.AppendLine("读取后缀配置文件 " + ExtentionFilename);
                // One extension per line, with blank lines and lines starting with // skipped.
                // Entries are upper-cased so ExtensionOk can compare them with an upper-cased
                // FileInfo.Extension. Because Extension includes the dot, entries need it too, as
                // in ".JPG".
                string[] ss = System.IO.File.ReadAllLines(ExtentionFilename, Encoding.GetEncoding("utf-8"));
                for (int i = 0; i < ss.Length; i++)
                {
                    if (ss[i].Trim().Length > 0 && !ss[i].Trim().StartsWith("//"))
                    {
                        this.Extentions.Add(ss[i].Trim().ToUpper());
                    }
                }
            }
            // Built-in list, used when extention.txt is missing or has no usable lines.
            if (this.Extentions.Count == 0)
            {
                this.Extentions.Add(".JPG");
                this.Extentions.Add(".JPEG");
                this.Extentions.Add(".TIFF");
                this.Extentions.Add(".TIF");

                this.Extentions.Add(".MPG");
                this.Extentions.Add(".MPEG");
                this.Extentions.Add(".MP4");
                this.Extentions.Add(".3GP");
                this.Extentions.Add(".MOV");

                this.Extentions.Add(".AVI");
                this.Extentions.Add(".ASF");

                this.Extentions.Add(".WAV");
                this.Extentions.Add(".MP3");
                this.Extentions.Add(".AIF");

                this.Extentions.Add(".AU");
                this.Extentions.Add(".WMA");
                this.Extentions.Add(".3GA");
            }

            if (initialized)
            {
                btBrowse.Enabled = true;
                DestinationToolStripMenuItem.Enabled = true;
                txtDestinationDirectory.Enabled = true;
                btClear.Enabled = true; ClearToolStripMenuItem.Enabled = true;
            }
            // Start is enabled only when a destination was restored and btBrowse was enabled
            // above, which happens only when folders were restored.
            if (txtDestinationDirectory.Text.Length > 0 && btBrowse.Enabled)
            {
                btDone.Enabled = true; StartToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Keys are built in FilePrc from the upper-cased full path, the byte length and the
        /// last-write time. A key seen a second time within one run marks a repeat; btDone_Click
        /// clears the table before each run.
        /// </summary>
        private Hashtable hash = new Hashtable();

        /// <summary>
        /// Walks a folder depth-first: first the files in the folder, then each subfolder
        /// recursively. The FileInfo argument is used only for its FullName, which must name a
        /// directory.
        /// </summary>
        public void IndexDirectory(FileInfo file)
        {
            try
            {
                // A path that is not an existing directory is logged and skipped instead of
                // throwing.
                if (!Directory.Exists(file.FullName))
                {
                    this.log.AppendLine("IndexDirectory invalid path:" + file.FullName);
                }
                else
                {


                    try
                    {
                        //files
                        string[] filePaths = Directory.GetFiles(file.FullName);
                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            // Skips entries that are no longer regular files by the time they are
                            // processed.
                            if (File.Exists(filePaths[i]))
                            {
                                FileInfo afile = new FileInfo(filePaths[i]);
                                // Files whose extension is not in the list stay where they are and
                                // are logged.
                                if (ExtensionOk(afile.Extension))
                                {
                                    // FilePrc also shows this file's path in the status label.
                                    FilePrc(afile, this.toolStripStatusLabel1);

                                }
                                else
                                {
                                    this.log.AppendLine("后缀不符合，保留文件 " + afile.FullName);
                                }
                            }
                        }
                    }
                    catch (NotSupportedException ex)
                    {
                        this.log.AppendLine("IndexDirectory error1:" + ex.Message);
                    }

                    // Subfolders have their own try block, so a NotSupportedException in the file
                    // phase does not stop the recursion.
                    try
                    {
                        //childdir
                        string[] postPaths = Directory.GetDirectories(file.FullName);
                        for (int j = 0; j < postPaths.Length; j++)
                        {
                            // Each recursive call has its own catch blocks, so an access error
                            // inside one subfolder ends only that subtree.
                            IndexDirectory(new FileInfo(postPaths[j]));
                        }
                    }
                    catch (NotSupportedException ex)
                    {
                        this.log.AppendLine("IndexDirectory error2:" + ex.Message);
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // An UnauthorizedAccessException from either phase ends up here and stops this
                // folder's walk, including any subfolders not yet visited. Other exception types
                // are not caught in this method.
                this.log.AppendLine("IndexDirectory error3:" + ex.Message);
            }
        }

        /// <summary>
        /// Upper-cased extensions with their leading dot, filled in Form1_Load.
        /// </summary>
        private List<string> Extentions = new List<string>();
        /// <summary>
        /// Entries look like "yyyy-MM-dd HH:mm:ss*relative/path"; HtmlDirectory collects them and
        /// btDone_Click writes them out.
        /// </summary>
        private List<string> Slides = new List<string>();
        private StringBuilder log = new StringBuilder();
        /// <summary>
        /// Uses the same depth-first walk as IndexDirectory, but over the destination tree. It
        /// moves nothing and collects JPEG and TIFF files into Slides.
        /// </summary>
        public void HtmlDirectory(FileInfo file)
        {
            try
            {
                if (!Directory.Exists(file.FullName))
                {
                    this.log.AppendLine("HtmlDirectory inalid path:" + file.FullName);
                }
                else
                {


                    try
                    {
                        //files
                        string[] filePaths = Directory.GetFiles(file.FullName);
                        for (int i = 0; i < filePaths.Length; i++)
                        {
                            if (File.Exists(filePaths[i]))
                            {
                                FileInfo afile = new FileInfo(filePaths[i]);
                                string ext = afile.Extension.ToLower();
                                // Only these three extensions, compared in lower case, go into the
                                // slideshow; ".tif" files are sorted into folders but are not
                                // shown.
                                if (ext == ".jpg" || ext == ".jpeg" || ext == ".tiff")
                                {
                                    // With destination D:\Sorted, D:\Sorted\2013\2013-05-07\a.jpg
                                    // written 2013-05-07 14:03:09 gives "2013-05-07
                                    // 14:03:09*2013/2013-05-07/a.jpg". The fixed-width time comes
                                    // first so the string sort in btDone orders slides by time.
                                    // '*' cannot occur in a Windows file name, so the split is
                                    // unambiguous.
                                    Slides.Add(afile.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss") + "*"
                                        + afile.FullName.Replace("\\", "/").Substring(Config.DestinationDirectory.TrimEnd('\\', '/').Length+1)
                                        );
                                }
                            }
                        }
                    }
                    catch (NotSupportedException ex)
                    {
                        this.log.AppendLine("HtmlDirectory error1:" + ex.Message);
                    }

                    try
                    {
                        //childdir
                        string[] postPaths = Directory.GetDirectories(file.FullName);
                        for (int j = 0; j < postPaths.Length; j++)
                        {
                            HtmlDirectory(new FileInfo(postPaths[j]));
                        }
                    }
                    catch (NotSupportedException ex)
                    {
                        this.log.AppendLine("HtmlDirectory error2:" + ex.Message);
                    }
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                this.log.AppendLine("HtmlDirectory error3:" + ex.Message);
            }
        }

        /// <summary>
        /// Case-insensitive linear match of an extension, dot included, against Extentions. An
        /// empty extension never matches, because neither the file loader nor the default list adds
        /// an empty entry.
        /// </summary>
        public bool ExtensionOk(string ext)
        {
            ext = ext.ToUpper();
            foreach (string s in this.Extentions)
            {
                if (ext == s) return true;
            }
            return false;
        }

        /// <summary>
        /// Places one source file. It skips repeats, works out the target folder from the file's
        /// last-write time and the directory style, settles name clashes, then moves or copies the
        /// file. Failures to create the folder, move or copy are logged rather than thrown.
        /// </summary>
        public void FilePrc(FileInfo file, ToolStripStatusLabel echo)
        {
            // 1024 * 1024 * 20 is 20,971,520 bytes. The division is integer, so a 52,428,800-byte
            // file shows as "50MB".
            if (file.Length > (1024 * 1024 * 20))
            {
                echo.Text = "文件较大(" + file.Length / 1024 / 1024 + "MB)，请耐心等待 " + file.FullName;
            }
            else
            {
                echo.Text = file.FullName;
            }
            string sourcepath = file.FullName;
            //修改时间 文件大小 文件名
            string key = file.FullName.ToUpper() + file.Length + file.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
            // A second file with the same key in one run is skipped here; this happens when the
            // same folder is reached twice, e.g. listed twice or nested inside another listed
            // folder.
            if (this.hash[key] != null)
            {
                this.log.AppendLine("重复，跳过文件 " + sourcepath);
                if (this.Config.DeleteDuplicateSource == 1)
                {
                    File.Delete(sourcepath);
                }
                return;
            }
            this.hash.Add(key, 1);

            // Style 0 is the default: a file written on 7 May 2013 goes to Dest/2013/2013-05-07.
            // Style 1 uses 2013-05 as the last part instead.
            string destdir = this.Config.DestinationDirectory + "/" + file.LastWriteTime.Year + "/" + file.LastWriteTime.ToString("yyyy-MM-dd");
            if (this.Config.CreateDirectoryStyle == 1)
            {
                destdir = this.Config.DestinationDirectory + "/" + file.LastWriteTime.Year + "/" + file.LastWriteTime.ToString("yyyy-MM");
            }
            // Style 2 groups files by the child's age when the file was written.
            if (this.Config.CreateDirectoryStyle == 2)
            {
                // Config.Birthday parses as a date here: btDone checks it before the run.
                DateTime dt = DateTime.Parse(this.Config.Birthday + " 00:00:00");
                if (file.LastWriteTime < dt)
                {
                    // Files written more than ten months before the birthday go to the first
                    // folder; files from the ten months before it go to the second.
                    if (file.LastWriteTime < dt.AddMonths(-10))
                    {
                        destdir = this.Config.DestinationDirectory + "/孕前/";
                    }
                    else
                    {
                        destdir = this.Config.DestinationDirectory + "/孕期/";
                    }
                    
                }
                else if (file.LastWriteTime > dt.AddYears(99))
                {
                    // Files written more than 99 years after the birthday get their own folder,
                    // which keeps the year loop below within its 1 to 99 range.
                    destdir = this.Config.DestinationDirectory + "/寿星/";
                }
                else
                {
                    // Whole years of age: the first anniversary that falls after the write time is
                    // year i, giving i - 1. With birthday 2011-03-15 and a file written
                    // 2013-05-07, the first later anniversary is 2014-03-15 (i = 3), so jisui is
                    // 2.
                    int jisui = 0;
                    for (int i = 1; i < 100; i++)
                    {
                        if (dt.AddYears(i) > file.LastWriteTime)
                        {
                            jisui = i - 1;
                            break;
                        }


                    }
                    // Whole months since the last birthday, found the same way. Starting from
                    // 2013-03-15, adding 2 months gives 2013-05-15, the first date after
                    // 2013-05-07, so jiyuez is 1 and the folder is Dest/2周岁/1月/.
                    int jiyuez = 0;
                    DateTime tmpDate = dt.AddYears(jisui);

                    for (int i = 0; i < 12; i++)
                    {
                        if (tmpDate.AddMonths(i + 1) > file.LastWriteTime)
                        {
                            jiyuez = i;
                            break;
                        }
                    }
                    destdir = this.Config.DestinationDirectory + "/" + jisui + "周岁/" + jiyuez + "月/";
                }
            }
            // A creation error is only logged; the move or copy below then fails and logs its own
            // error.
            if (!System.IO.Directory.Exists(destdir))
            {
                try
                {
                    this.log.AppendLine("新建文件夹 " + destdir);
                    System.IO.Directory.CreateDirectory(destdir);
                }
                catch (Exception ex)
                {
                    this.log.AppendLine("错误出现于新建文件夹 " + destdir + " 错误信息:" + ex.Message);
                }
            }
            //不重名
            string targetpath = destdir + "/" + file.Name;
            // The case change covers the file name only, so the folder created above still matches.
            if (this.Config.CaseChangeStyle > 0)
            {
                targetpath = destdir + "/" + (this.Config.CaseChangeStyle == 1 ? file.Name.ToUpper() : file.Name.ToLower());
            }
            // A file with the same name and the same byte length counts as already placed, so
            // repeated runs do not create duplicates.
            if (File.Exists(targetpath))
            {
                FileInfo existing = new FileInfo(targetpath);
                if (existing.Length == file.Length)
                {
                    this.log.AppendLine("重复，跳过文件 " + targetpath);
                    return;
                }
                this.log.AppendLine("重名但字节数不同，改名另存 " + targetpath);
                // If the size differs, both files are kept: the current time as HHmmss is inserted
                // before the extension, so a.jpg at 14:03:09 becomes a140309.jpg.
                targetpath = targetpath.Replace(existing.Extension, System.DateTime.Now.ToString("HHmmss") + existing.Extension);
            }
            //move copy
            if (this.Config.CopyOrMove == 1 && sourcepath.Substring(0, 1).ToUpper() == targetpath.Substring(0, 1).ToUpper()) //驱动器一致才用移动
            {
                //move
                try
                {
                    // This branch is taken when CopyOrMove is 1 and both paths start with the same
                    // character, which is the drive letter for paths like D:\Photos and D:\Sorted.
                    // Otherwise execution falls through to the copy.
                    System.IO.File.Move(sourcepath, targetpath);
                    this.log.AppendLine("移动文件 " + sourcepath + " -> " + targetpath);
                }
                catch (Exception ex)
                {
                    this.log.AppendLine("错误出现于移动文件 " + sourcepath + " -> " + targetpath + " 错误信息:" + ex.Message);
                }
                // Returns here so a moved file is not also copied.
                return;
            }
            try
            {
                // No overwrite flag is passed, so an existing target makes File.Copy throw, and
                // the exception is logged.
                System.IO.File.Copy(sourcepath, targetpath);
                this.log.AppendLine("复制文件 " + sourcepath + " -> " + targetpath);
            }
            catch (Exception ex)
            {
                this.log.AppendLine("错误出现于复制文件 " + sourcepath + " -> " + targetpath + " 错误信息:" + ex.Message);
            }

        }


        /// <summary>
        /// Replaces the list box contents with help text, row 0 blank. These rows are not folders;
        /// btAdd_Click removes them while initialized is false.
        /// </summary>
        private void Help()
        {

            listBox1.Items.Clear();
            listBox1.Items.Add("");
            listBox1.Items.Add(" 欢迎使用示例软件公司“示例照片自动整理软件”");
            listBox1.Items.Add("");
            listBox1.Items.Add(" 示例照片自动整理软件能：");
            listBox1.Items.Add(" （1）拷贝照片文件，并按年+日期自动整理；比如：/2013/2013-05-07/");
            listBox1.Items.Add(" （2）支持多硬盘，移动硬盘及U盘一起整理；重名也不会乱；");
            listBox1.Items.Add(" （3）不会覆盖原始照片，安全可靠；可多次重复整理！");
            listBox1.Items.Add(" （4）支持照片、视频、声音等文件；修改extention.txt文件可支持更多。");
            listBox1.Items.Add(" （5）免费！免费的午餐很好吃！");
            listBox1.Items.Add("");
            listBox1.Items.Add(" 示例请您注意：");
            listBox1.Items.Add(" （1）请务必留出足够的硬盘空间！");
            listBox1.Items.Add(" （2）当照片很多时，硬盘空间检测与统计是很费时间的！本软件不自动检测！");
            listBox1.Items.Add(" （3）目标文件夹不得等于或包含原始文件夹，你懂的！");
            listBox1.Items.Add(" （4）选用“示例文档管理系统”解决部门文档的管理难题！http://www.docsystem.example");
        }

        /// <summary>
        /// Opens the link only while LinkColor is Red; Form1_Load sets DarkBlue and timer1_Tick
        /// sets Brown.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkLabel4.LinkColor == Color.Red)
            {
                 string url = "http://www.docsystem.example";
                    Process.Start("IExplore.exe", url);     
            }
        }

        /// <summary>
        /// Fires every 5000 ms once btBrowse_Click or btDone_Click enables timer1, and shows the
        /// next link text as adv goes from 0 to 6.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The color is set only for the first two messages and is not changed for the others,
            // so it stays Brown.
            if (adv < 2)
            {
                linkLabel4.LinkColor = Color.Brown;
            }
            if (adv == 0) linkLabel4.Text="某银行（总行）使用“示例文档管理系统”管理存款、贷款的重要文件";
            if (adv == 1) linkLabel4.Text="xx卫星测控中心使用“示例文档管理系统”管理卫星的科研文件";
            if (adv == 2) linkLabel4.Text="某市公安机关选用“示例文档管理系统”管理超过10TB的案件卷宗文档";
            if (adv == 3) linkLabel4.Text="某电力公司用“示例文档管理系统”管理超过4TB的重要公司资料";
            if (adv == 4) linkLabel4.Text = "某监管机构用“示例文档管理系统”管理全部上市企业资料";
            if (adv == 5) linkLabel4.Text = "某科技公司采用“示例文档管理系统”管理着大量的重要科研资料";
            if (adv == 6) linkLabel4.Text = "“示例文档管理系统”是中国最好的部门级企业文档管理软件";
            adv++;
            // Wraps adv from 7 back to 0.
            adv %= 7;
            this.linkLabel4.Refresh();
        }

        /// <summary>
        /// Empties the source list, shows the help text again and disables every action that needs
        /// a source folder. config.xml is not changed until the next run saves it.
        /// </summary>
        private void btClear_Click(object sender, EventArgs e)
        {
            
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }

            this.listBox1.Items.Clear();
            this.initialized = false;
            this.btBrowse.Enabled = false; DestinationToolStripMenuItem.Enabled = false;
            this.txtDestinationDirectory.Enabled = false;
            this.btDelete.Enabled = false; DeleteToolStripMenuItem.Enabled = false;
            this.btDone.Enabled = false; StartToolStripMenuItem.Enabled = false;
            Help();

        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }
            // The second condition guards against an index beyond the end of the list.
            if (this.listBox1.SelectedIndex >= 0 && listBox1.SelectedIndex < listBox1.Items.Count)
            {
                // Remove is given the item value, so it removes the first entry equal to it.
                this.listBox1.Items.Remove(this.listBox1.Items[this.listBox1.SelectedIndex]);
            }

        }
        /// <summary>
        /// Delete is enabled only for rows longer than two characters, so the blank row 0 (" " or
        /// "") cannot be deleted.
        /// </summary>
        private void listBox1_Click(object sender, EventArgs e)
        {
            this.btDelete.Enabled = false; DeleteToolStripMenuItem.Enabled = false;
            if (this.listBox1.SelectedIndex >= 0 && listBox1.Items[this.listBox1.SelectedIndex].ToString().Length > 2)
            {
                this.btDelete.Enabled = true; DeleteToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Style 0 is the year/date layout, which FilePrc uses as its default case.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CreateDirectoryStyle = 0;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CreateDirectoryStyle = 1;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CreateDirectoryStyle = 2;
        }


        /// <summary>
        /// Shared by the three birthday boxes. It rebuilds Config.Birthday as "year-month-day",
        /// e.g. "2011-3-15", which btDone_Click checks before a style-2 run.
        /// </summary>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            this.Config.Birthday = this.txtBirthYear.Text + "-" + this.txtBirthMonth.Text + "-" + this.txtBirthDay.Text;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CopyOrMove = chCopyMove.Checked ? 1 : 0;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CreateHtmlFile = chHTML.Checked ? 1 : 0;
        }

        /// <summary>
        /// 1 means upper case and 2 lower case: the combo index (0 or 1) plus one. Unchecking sets
        /// 0, which FilePrc treats as no change.
        /// </summary>
        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CaseChangeStyle = cbCase.SelectedIndex +1;
            if (!chCaseChange.Checked)
            {
                this.Config.CaseChangeStyle = 0;
            }
        }

        /// <summary>
        /// Writes only while the case box is checked, so choosing a case does not switch the
        /// feature on.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (chCaseChange.Checked)
            {
                this.Config.CaseChangeStyle = cbCase.SelectedIndex + 1;
            }
        }

        /// <summary>
        /// Form1_Load hides this box, so this value keeps whatever the saved config or the designer
        /// default gave it.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.DeleteSpaceDirectory = chSpaceDirectory.Checked ? 1 : 0;
        }

        /// <summary>
        /// When this is 1, FilePrc deletes the source file of a repeat it skips.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.DeleteDuplicateSource = chDuplicateSource.Checked ? 1 : 0;
        }

        private void chLogFile_CheckedChanged(object sender, EventArgs e)
        {
            this.Config.CreateLogFile = chLogFile.Checked ? 1 : 0;
        }

        /// <summary>
        /// Opens the folder picker at the last listed folder that still exists, adds the chosen
        /// folder, and enables the destination controls.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }
            if (listBox1.Items.Count > 1)
            {
                // Scans from the bottom of the list upward and stops at row 1, so row 0 is never
                // used.
                for (int j = listBox1.Items.Count - 1; j > 0; j--)
                {
                    if (listBox1.Items[j].ToString().Length > 1 && Directory.Exists(listBox1.Items[j].ToString().Trim()))
                    {
                        folderBrowserDialog1.SelectedPath = listBox1.Items[j].ToString().Trim();
                        break;
                    }
                }
            }
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // The first folder replaces the help text with a new blank row 0.
                if (!this.initialized)
                {
                    this.listBox1.Items.Clear();
                    listBox1.Items.Add(" ");
                }
                string str = this.folderBrowserDialog1.SelectedPath;
                // The leading space matches the format Form1_Load uses; code that reads these rows
                // trims them before using the path.
                this.listBox1.Items.Add(" " + str);
                btBrowse.Enabled = true;
                DestinationToolStripMenuItem.Enabled = true;
                txtDestinationDirectory.Enabled = true;
                btDelete.Enabled = false; DeleteToolStripMenuItem.Enabled = false;
                btClear.Enabled = true; ClearToolStripMenuItem.Enabled = true;
                initialized = true;
            }
        }

        /// <summary>
        /// Picks the destination folder, starting from the current one if set, and enables Start
        /// once a folder is chosen.
        /// </summary>
        private void btBrowse_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }
            if (this.listBox1.Items.Count == 0)
            {
                MessageBox.Show("请先添加照片的原始文件夹！");
                return;
            }
            if (this.txtDestinationDirectory.Text.Length > 0)
            {
                this.folderBrowserDialog1.SelectedPath = this.txtDestinationDirectory.Text ;
            }
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string str = this.folderBrowserDialog1.SelectedPath;
                this.txtDestinationDirectory.Text = str;
                btDone.Enabled = true; StartToolStripMenuItem.Enabled = true;
                // Starts the rotating link messages.
                timer1.Enabled = true;
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Runs the whole sort on the UI thread. It checks the input, saves the config, processes
        /// every source folder, writes the slideshow and log, then opens the destination in
        /// Explorer.
        /// </summary>
        private void btDone_Click(object sender, EventArgs e)
        {
            if (panel1.Visible)
            {
                panel1.Visible = false;
            }
            // Clearing these here limits repeat detection and the slide list to this run.
            this.hash.Clear();
            Slides.Clear();
            if (this.listBox1.Items.Count == 0)
            {
                MessageBox.Show("请先添加照片的原始文件夹！");
                return;
            }
            if (this.txtDestinationDirectory.Text.Length == 0)
            {
                MessageBox.Show("请先添加目标文件夹！");
                return;
            }
            if (!Directory.Exists(this.txtDestinationDirectory.Text))
            {
                MessageBox.Show("添加目标文件夹不存在！");
                return;
            }
            DateTime birthday;
            // Parses the same text that DateTime.Parse reads in FilePrc, so a birthday that passes
            // this check does not make that parse fail.
            if (Config.CreateDirectoryStyle == 2 && !DateTime.TryParse(Config.Birthday + " 00:00:00", out birthday))
            {
                MessageBox.Show("请设置正确的生日！");
                return;
            }
            // Start is turned back on at the end of the run.
            btDone.Enabled = false; StartToolStripMenuItem.Enabled = false;
            btDelete.Enabled = false; DeleteToolStripMenuItem.Enabled = false;
            btClear.Enabled = false; ClearToolStripMenuItem.Enabled = false;
            this.timer1.Enabled = true;

            // Settings are saved before any processing, so they persist even if the run fails
            // later. Trimming turns the blank row 0 into an empty string; Form1_Load drops it
            // because it is not an existing directory.
            Config.SourceDirectory.Clear();
            foreach (object s in this.listBox1.Items)
            {
                string item = s.ToString().Trim();
                Config.SourceDirectory.Add(item);
            }

            // FilePrc and HtmlDirectory build their paths from this value.
            Config.DestinationDirectory = this.txtDestinationDirectory.Text;
            string xmlStr = XmlUtility.XmlSerialize<ConfigInfo>(Config);
            System.IO.File.WriteAllText(XmlFilename, xmlStr, Encoding.GetEncoding("utf-8"));

            foreach (object s in this.listBox1.Items)
            {
                string str = s.ToString().Trim();

                // Skips the blank row 0, which trims to an empty string.
                if (str.Length >= 1)
                {
                    if (Directory.Exists(str))
                    {
                        this.log.AppendLine("开始整理文件夹 " + str);
                        IndexDirectory(new FileInfo(str));
                    }
                    else
                    {
                        this.log.AppendLine("文件夹 " + str + " 不存在，跳过！");
                    }
                }
                

            }
            //创建html幻灯文件
            if (Config.CreateHtmlFile == 1)
            {
                this.toolStripStatusLabel1.Text = "扫描目标文件夹以生成照片幻灯片gallery.html文件，时间可能稍长，请耐心等候...";
                // Rescans the whole destination, not only the files placed in this run, so the
                // slideshow lists every JPEG and TIFF already there.
                this.HtmlDirectory(new FileInfo(this.txtDestinationDirectory.Text));
                // Each entry starts with a fixed-width timestamp, so string order matches time
                // order.
                Slides.Sort((x, y)=> { return (Comparer<string>.Default.Compare(x, y)); });
                StringBuilder sx = new StringBuilder();

                sx.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
                sx.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\"  dir=\"ltr\" lang=\"zh-CN\" xml:lang=\"zh-CN\">");
                sx.AppendLine("<head>");
                sx.AppendLine("<title>示例照片自动整理软件－宝宝照片幻灯</title>");
                sx.AppendLine("<meta http-equiv=\"content-type\" content=\"text/html; charset=UTF-8\" />");
                sx.AppendLine("<meta http-equiv=\"content-language\" content=\"zh-cn\" />");
                sx.AppendLine("<style>");
                sx.AppendLine("* { font-family:微软雅黑;font-size:12px; }");
                sx.AppendLine("body { margin:1px;padding:1px; } ");
                sx.AppendLine("</style>");
                sx.AppendLine("<script language=\"javascript\" src=\"jquery.js\"></script>");
                sx.AppendLine("</head>");
                sx.AppendLine("<body>");
                sx.AppendLine("<center>");
                sx.AppendLine("<div id=\"day1\" style=\"clear:both;height:28px;font-size:12px;border:solid 1px #E4E4E4;background-color:#FAFAFA;\">");
                sx.AppendLine("\t<div id=\"day2\" style=\"\">");
                sx.AppendLine("\t<div id=\"control\" style=\"float:left;width:300px;text-align:left;\">");
                sx.AppendLine("\t<input type=\"button\" onclick=\"speed(this)\" value=\"快进\">");
                sx.AppendLine("\t<input type=\"button\" onclick=\"pause(this)\" value=\"暂停\">");
                sx.AppendLine("\t从：");
                sx.AppendLine("\t<select id=\"begin\" name=\"begin\" onchange=\"go()\">");
                // Adds one option per distinct date (the first 10 characters), whose value is the
                // index of that date's first slide. For slides dated 2013-05-07, 2013-05-07,
                // 2013-05-07, 2013-05-08 the options get values 0 and 3.
                string ls = "";
                int jj = 0;
                foreach (string s in Slides)
                {
                    if (ls == s.Substring(0, 10))
                    {
                        jj++;
                    }
                    else
                    {
                        sx.AppendLine("\t\t<option value=\"" + jj + "\">" + s.Substring(0, 10) + "</option>");
                        ls = s.Substring(0, 10);
                        jj++;
                    }

                }
                sx.AppendLine("\t</select>");
                sx.AppendLine("\t<input type=\"button\" id=\"go\" name=\"go\" value=\"开始\" onclick=\"go()\">");
                sx.AppendLine("\t</div>");
                sx.AppendLine("\t<div id=\"day\" style=\"float:left;padding-top:5px;\"></div>");
                sx.AppendLine("\t</div>");
                sx.AppendLine("</div>");
                sx.AppendLine("<div id=\"slide\" style=\"clear:both;height:1px;text-align:left;\"></div>");
                sx.AppendLine("<div id=\"slide_prepare\" style=\"clear:both;height:2px;text-align:left;border:solid 1px #F0F0F0;overflow:hidden;\"></div>");
                sx.AppendLine("</center>");
                sx.AppendLine("<script language=\"javascript\">");
                sx.AppendLine("<!--");
                // Each entry becomes two array elements by replacing '*' with quote-comma-quote,
                // so slide n's time is slides[2n] and its path is slides[2n+1]. The last entry
                // gets no trailing comma.
                sx.AppendLine("var slides = new Array(");
                jj = 0;
                foreach (string s in Slides)
                {
                    if (jj < Slides.Count - 1)
                    {
                        sx.AppendLine("\t\"" + s.Replace("*", "\", \"") + "\",");
                    }
                    else
                    {
                        sx.AppendLine("\t\"" + s.Replace("*", "\", \"") + "\"");
                    }
                    jj++;
                }
                sx.AppendLine(");");
                sx.AppendLine("var p_width = $(window).width();");
                sx.AppendLine("var p_height = $(window).height() - 40;");
                sx.AppendLine("$(\"#slide\").css(\"height\", p_height + \"px\");");
                sx.AppendLine("var timer = null;");
                sx.AppendLine("var idx = 0;");
                sx.AppendLine("var spd = 6;");
                sx.AppendLine("function show()");
                sx.AppendLine("{");
                // Shows the current slide. After the first one it takes the image already
                // preloaded into #photo2, then advances idx, wrapping to 0, and preloads the next
                // image.
                sx.AppendLine("\tvar ha = slides[idx*2+1] + \" \" + slides[idx*2];");
                sx.AppendLine("\t$(\"#day\").html(ha);");
                sx.AppendLine("\tif(idx == 0) {");
                sx.AppendLine("\t\t$(\"#slide\").html(\"<img id=\\\"photo\\\" src=\\\"\" + slides[idx*2+1] + \"\\\" height=\\\"\" + p_height + \"\\\">\");");
                sx.AppendLine("\t}");
                sx.AppendLine("\telse {");
                sx.AppendLine("\t\t$(\"#photo\")[0].src = $(\"#photo2\")[0].src;");
                sx.AppendLine("\t}");
                sx.AppendLine("\tidx++;");
                sx.AppendLine("\tif(idx>=(slides.length/2)) idx=0;");
                sx.AppendLine("\t$(\"#slide_prepare\").html(\"<img id=\\\"photo2\\\" src=\\\"\" + slides[idx*2+1] + \"\\\" height=\\\"\" + p_height + \"\\\">\");");
                sx.AppendLine("}");
                sx.AppendLine("function speed(obj)");
                sx.AppendLine("{");
                sx.AppendLine("\tclearInterval(timer);");
                // Switches the interval between 6 and 3 seconds and restarts the timer.
                sx.AppendLine("\tif(obj.value == \"快进\") { obj.value = \"慢进\"; spd=3; timer = setInterval(\"show()\", spd * 1000); }");
                sx.AppendLine("\telse { obj.value = \"快进\"; spd=6; timer = setInterval(\"show()\", spd * 1000);  }");
                sx.AppendLine("}");
                sx.AppendLine("function play() { clearInterval(timer); timer = setInterval(\"show()\", spd * 1000); }");
                sx.AppendLine("function pause(obj)");
                sx.AppendLine("{");
                sx.AppendLine("\tif(obj.value == \"暂停\") { obj.value = \"播放\"; clearInterval(timer); }");
                sx.AppendLine("\telse { obj.value = \"暂停\"; play(); }");
                sx.AppendLine("}");
                sx.AppendLine("function go()");
                sx.AppendLine("{");
                sx.AppendLine("\tvar obj = $(\"#begin\")[0];");
                // Option values are the slide indexes from the date list built above.
                sx.AppendLine("\tvar dx = obj.options[obj.selectedIndex].value;");
                sx.AppendLine("\tidx = parseInt(dx, 10);");
                sx.AppendLine("\tshow();");
                sx.AppendLine("}");
                sx.AppendLine("show();");
                sx.AppendLine("play();");
                sx.AppendLine("//-->");
                sx.AppendLine("</script>");
                sx.AppendLine("</body>");
                sx.AppendLine("</html>");
                // Written as gallery.html in the destination, replacing any earlier file.
                System.IO.File.WriteAllText(this.txtDestinationDirectory.Text + "/gallery.html", sx.ToString(), Encoding.GetEncoding("utf-8"));

            }
            //日志
            if (Config.CreateLogFile == 1)
            {
                this.toolStripStatusLabel1.Text = "整理结束！细节可请查看日志文档“" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt”";
                // The log goes to the working directory. this.log is never cleared, so each
                // log also holds earlier runs and the load messages.
                System.IO.File.WriteAllText(System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt", log.ToString(), Encoding.GetEncoding("utf-8"));
            }
            else
            {
                this.toolStripStatusLabel1.Text = "整理结束！点击照片幻灯看看吧！";
            }


            // The supporting jquery.js and index.html are copied from the working directory only
            // when the destination lacks them, so copies already there are kept.
            if (Config.CreateHtmlFile == 1)
            {
                if (!File.Exists(this.txtDestinationDirectory.Text + "/jquery.js"))
                {
                    System.IO.File.Copy("jquery.js", this.txtDestinationDirectory.Text + "/jquery.js");
                }
                if (!File.Exists(this.txtDestinationDirectory.Text + "/index.html"))
                {
                    System.IO.File.Copy("index.html", this.txtDestinationDirectory.Text + "/index.html");
                }
            }
            btDone.Enabled = true; StartToolStripMenuItem.Enabled = true;
            // Opens the destination folder in Explorer when the run ends.
            if (this.txtDestinationDirectory.Text.Length > 0)
            {
                string targetpath = this.txtDestinationDirectory.Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + targetpath + "\"");
            }
        }

        private void SlideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.txtDestinationDirectory.Text.Length > 0)
            {
                string targetpath = "file:///" + this.txtDestinationDirectory.Text.Replace("\\","/") + "/index.html";
                Process.Start("IExplore.exe", "\"" + targetpath + "\"");
            }
        }

        private void ElvitraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor.example";
            Process.Start("IExplore.exe", url);
        }

        private void TorvinorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.docsystem.example";
            Process.Start("IExplore.exe", url);
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor.example/PhotoIS/";
            Process.Start("IExplore.exe", url);
        }

        private void BrowseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.txtDestinationDirectory.Text.Length > 0)
            {
                string targetpath = this.txtDestinationDirectory.Text;
                System.Diagnostics.Process.Start("explorer.exe", "\"" + targetpath + "\"");
            }
        }

        /// <summary>
        /// Shows the hint label1 only while the pointer is over the add button.
        /// </summary>
        private void btAdd_MouseHover(object sender, EventArgs e)
        {
            label1.Visible = true;
        }

        private void btAdd_MouseLeave(object sender, EventArgs e)
        {
            label1.Visible = false;
        }

        /// <summary>
        /// Shows the hint label13 only while the pointer is over the browse button.
        /// </summary>
        private void btBrowse_MouseHover(object sender, EventArgs e)
        {
            label13.Visible = true;
        }

        private void btBrowse_MouseLeave(object sender, EventArgs e)
        {
            label13.Visible = false;
        }

        /// <summary>
        /// Opens extention.txt in Notepad. Changes take effect at the next start, because
        /// Form1_Load reads the file only once.
        /// </summary>
        private void ExtentionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("notepad.exe", "extention.txt");
        }

        /// <summary>
        /// Shows or hides the settings panel; the panel's confirm button calls this handler too.
        /// Opening hides Delete and Clear; closing checks the birthday in age mode and shows them
        /// again.
        /// </summary>
        private void ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!this.panel1.Visible)
            {
                this.btDelete.Visible = false;
                this.btClear.Visible = false;
            }
            else
            {
                bool ok = true;
                if (rdBirthday.Checked)
                {
                    // The year must be exactly four characters, and month and day need at least
                    // one each, their boxes being limited to two. These are length checks only;
                    // btDone_Click checks that the text forms a real date.
                    if (this.txtBirthYear.Text.Length != 4)
                    {
                        ok = false;
                    }
                    if (this.txtBirthYear.Text.Length < 1)
                    {
                        ok = false;
                    }
                    if (this.txtBirthMonth.Text.Length < 1)
                    {
                        ok = false;
                    }
                    if (this.txtBirthDay.Text.Length < 1)
                    {
                        ok = false;
                    }


                    if (!ok)
                    {
                        MessageBox.Show("请设置正确的生日！");
                        return;
                    }
                }
                this.btDelete.Visible = true;
                this.btClear.Visible = true;
            }
            this.panel1.Visible = !this.panel1.Visible;
        }

    }
}
