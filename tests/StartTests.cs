/*
 * Tests write config.xml and extention.txt into the fixture's working directory before Start so
 * the form reads them on load, then check the list rows, which buttons are enabled, the accepted
 * file types and the values stored in the Config field.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Photois.Tests
{
    public class StartTests : FormFixture
    {
        /// <summary>
        /// The XML is built as plain text with no escaping, so the paths must not contain XML
        /// special characters.
        /// </summary>
        private void SaveConfig(string destination, params string[] sources)
        {
            string rows = "";
            foreach (string s in sources)
            {
                rows += "<string>" + s + "</string>";
            }
            File.WriteAllText("config.xml", "<?xml version=\"1.0\"?><ConfigInfo><SourceDirectory>" + rows
                + "</SourceDirectory><DestinationDirectory>" + destination + "</DestinationDirectory></ConfigInfo>");
        }

        private void AssertHelp(ListBox list)
        {
            // The help view is an empty row 0 followed by the welcome text, with browse, delete
            // and done disabled.
            Assert.Equal("", list.Items[0]);
            Assert.Contains("欢迎使用", list.Items[1].ToString());
            Assert.False(Get<Button>("btBrowse").Enabled);
            Assert.False(Get<Button>("btDelete").Enabled);
            Assert.False(Get<Button>("btDone").Enabled);
        }

        [Fact]
        public void StartsWithHelpAndBuiltInTypes()
        {
            Start();
            AssertHelp(Get<ListBox>("listBox1"));
            Assert.False(Get<Button>("btClear").Enabled);
            // With no extention.txt the built-in types include .jpg and .3ga but not .png.
            Assert.True(Form.ExtensionOk(".jpg"));
            Assert.True(Form.ExtensionOk(".3ga"));
            Assert.False(Form.ExtensionOk(".png"));
        }

        [Fact]
        public void StartGivesBackSavedFoldersDestinationAndTypes()
        {
            string a = Folder("a");
            string dest = Folder("dest");
            // The empty entry and the missing folder are expected to be dropped.
            SaveConfig(dest, "", a, Path.Combine(Work, "gone"));
            // Lines starting with // and blank lines are skipped and the rest trimmed; the file
            // replaces the built-in types, and matching ignores case.
            File.WriteAllLines("extention.txt", new string[] { "// 注释", ".png", "", "//.jpg", " .gif " });
            Start();
            ListBox list = Get<ListBox>("listBox1");
            Assert.Equal(new object[] { "", " " + a }, list.Items.Cast<object>().ToArray());
            Assert.Equal(dest, Get<TextBox>("txtDestinationDirectory").Text);
            Assert.True(Get<Button>("btDone").Enabled);
            Assert.True(Form.ExtensionOk(".PNG"));
            Assert.True(Form.ExtensionOk(".gif"));
            Assert.False(Form.ExtensionOk(".jpg"));
        }

        [Fact]
        public void SavedFoldersThatAreAllGoneGiveTheHelp()
        {
            SaveConfig(Path.Combine(Work, "gone"), Path.Combine(Work, "gone"));
            // A file with only a comment and a blank line keeps the built-in types.
            File.WriteAllLines("extention.txt", new string[] { "// 注释", "" });
            Start();
            AssertHelp(Get<ListBox>("listBox1"));
            Assert.Equal("", Get<TextBox>("txtDestinationDirectory").Text);
            Assert.True(Form.ExtensionOk(".mov"));
        }

        [Fact]
        public void DeleteRemovesTheSelectedFolderButNeverTheBlankRow()
        {
            string a = Folder("a");
            string b = Folder("b");
            SaveConfig(Folder("dest"), a, b);
            Start();
            ListBox list = Get<ListBox>("listBox1");
            // Setting SelectedIndex does not raise Click, so the handler is run by hand.
            list.SelectedIndex = 0;
            Raise("listBox1_Click");
            Assert.False(Get<Button>("btDelete").Enabled);
            list.SelectedIndex = 2;
            Raise("listBox1_Click");
            Assert.True(Get<Button>("btDelete").Enabled);
            Get<Button>("btDelete").PerformClick();
            Assert.Equal(new object[] { "", " " + a }, list.Items.Cast<object>().ToArray());
        }

        [Fact]
        public void ClearGoesBackToTheHelp()
        {
            SaveConfig(Folder("dest"), Folder("a"));
            Start();
            Assert.True(Get<Button>("btClear").Enabled);
            Get<Button>("btClear").PerformClick();
            AssertHelp(Get<ListBox>("listBox1"));
            Assert.False(Get<TextBox>("txtDestinationDirectory").Enabled);
        }

        [Fact]
        public void SettingsOpenAndCloseWithABirthdayInAgeMode()
        {
            Start();
            Get<ToolStripMenuItem>("参数设置ConfigToolStripMenuItem").PerformClick();
            Assert.True(Get<Panel>("panel1").Visible);
            Assert.False(Get<Button>("btDelete").Visible);
            Assert.False(Get<Button>("btClear").Visible);
            Get<RadioButton>("rdBirthday").Checked = true;
            Get<TextBox>("txtBirthYear").Text = "2010";
            Get<TextBox>("txtBirthMonth").Text = "3";
            Get<TextBox>("txtBirthDay").Text = "15";
            Get<Button>("btClose").PerformClick();
            Assert.False(Get<Panel>("panel1").Visible);
            Assert.True(Get<Button>("btDelete").Visible);
            Assert.True(Get<Button>("btClear").Visible);
            // Age mode is saved as style 2, and the birthday is saved without zero padding.
            ConfigInfo config = Get<ConfigInfo>("Config");
            Assert.Equal(2, config.CreateDirectoryStyle);
            Assert.Equal("2010-3-15", config.Birthday);
        }
    }
}
