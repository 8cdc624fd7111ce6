/*
 * Checks that the download and home-page settings dialogs write Settings.Default when they close.
 * It also checks that ZipHelp.UnZip extracts an archive's files and folders while keeping an entry
 * that climbs out of the target from landing outside it, and that Sorter orders the size column by
 * bytes. The dialog tests reset settings with Ui.FreshSettings first, so values from other tests
 * cannot leak in. The zip and sorter tests need no browser.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using SolroRex.Properties;
using Xunit;

namespace SolroRex.Tests
{
    public class SettingsDialogTests
    {
        [Fact]
        public void DownloadSettingsAreWrittenWhenTheDialogCloses()
        {
            Ui.FreshSettings();
            DLSettingsDialog dialog = new DLSettingsDialog();
            dialog.Show();
            ComboBox type = Ui.Get<ComboBox>(dialog, "cbshutdowntype");
            // After a reset auto shutdown is off, so the shutdown type cannot be chosen.
            Assert.False(type.Enabled);
            Ui.Get<CheckBox>(dialog, "chkautoshutdown").Checked = true;
            // Restart and shutdown exclude each other: picking restart leaves ShutdownWindows
            // false.
            type.SelectedItem = "Restart Windows";
            dialog.Close();
            Assert.True(Settings.Default.AutoShutdownFeature);
            Assert.True(Settings.Default.RestartWindows);
            Assert.False(Settings.Default.ShutdownWindows);

            // Opened and closed again, it shows and keeps the restart.
            dialog = new DLSettingsDialog();
            dialog.Show();
            Assert.Equal("Restart Windows", Ui.Get<ComboBox>(dialog, "cbshutdowntype").SelectedItem);
            dialog.Close();
            Assert.True(Settings.Default.RestartWindows);

            dialog = new DLSettingsDialog();
            dialog.Show();
            Ui.Get<CheckBox>(dialog, "chkautoshutdown").Checked = false;
            // Unchecking the feature is also written on close.
            dialog.Close();
            Assert.False(Settings.Default.AutoShutdownFeature);
        }

        [Fact]
        public void HomePageChoiceAndCustomAddressesAreWritten()
        {
            Ui.FreshSettings();
            // These flags make the dialog open on the custom-page choice, index 1.
            Settings.Default.BlankPage = false;
            Settings.Default.CustomPage = true;
            Settings.Default.LastVisited = "last.example";
            HomePageSettings dialog = new HomePageSettings();
            dialog.Show();
            ComboBox choice = Ui.Get<ComboBox>(dialog, "cbsettings");
            TextBox first = Ui.Get<TextBox>(dialog, "txturl1");
            TextBox second = Ui.Get<TextBox>(dialog, "txturl2");
            Assert.Equal(1, choice.SelectedIndex);
            first.Text = "http://first.example/";
            second.Text = "http://second.example/";

            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, which
            // WinForms raises only for a user's choice, so the handler is called directly.
            choice.SelectedIndex = 2;
            Ui.Call(dialog, "cbsettings_SelectionChangeCommitted", choice, EventArgs.Empty);
            // Choosing last visited is written at once, before close, and fills the first box with
            // LastVisited as read-only.
            Assert.True(Settings.Default.LastVisitedPage);
            Assert.Equal("last.example", first.Text);
            Assert.True(first.ReadOnly);

            choice.SelectedIndex = 1;
            Ui.Call(dialog, "cbsettings_SelectionChangeCommitted", choice, EventArgs.Empty);
            // The typed addresses survive the switch to last visited and back: the second box is
            // restored, and the first address is the one saved below.
            Assert.Equal("http://second.example/", second.Text);
            dialog.Close();
            Assert.True(Settings.Default.CustomPage);
            Assert.False(Settings.Default.LastVisitedPage);
            Assert.Equal("http://first.example/", Settings.Default.HomePage1);
            Assert.Equal("http://second.example/", Settings.Default.HomePage2);

            dialog = new HomePageSettings();
            dialog.Show();
            choice = Ui.Get<ComboBox>(dialog, "cbsettings");
            // Choosing a blank page leaves the stored custom addresses untouched.
            choice.SelectedIndex = 0;
            Ui.Call(dialog, "cbsettings_SelectionChangeCommitted", choice, EventArgs.Empty);
            dialog.Close();
            Assert.True(Settings.Default.BlankPage);
            Assert.Equal("http://first.example/", Settings.Default.HomePage1);
        }

        [Fact]
        public void UnZipWritesEntriesAndSkipsOneLeavingTheFolder()
        {
            string folder = Path.Combine(Ui.Folder, "unzip", "target") + "/";
            string zip = Path.Combine(Ui.Folder, "unzip", "archive.zip");
            // Removing the whole unzip folder, not just the target, keeps an outside.txt left by
            // an earlier run from affecting the final check.
            if (Directory.Exists(Path.GetDirectoryName(zip)))
            {
                Directory.Delete(Path.GetDirectoryName(zip), true);
            }
            Directory.CreateDirectory(folder);
            using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
            {
                // The entries cover a plain file, one whose path climbs above the target, a
                // directory entry marked by its trailing slash, and a file in a subfolder.
                foreach (string name in new[] { "inside.txt", "../outside.txt", "folder/", "sub/nested.txt" })
                {
                    output.PutNextEntry(new ZipEntry(name));
                    // Directory entries get no data.
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(name.EndsWith("/") ? "" : "content of " + name);
                    output.Write(data, 0, data.Length);
                }
            }
            ZipHelp.UnZip(zip, folder, 4);
            Assert.Equal("content of inside.txt", File.ReadAllText(folder + "inside.txt"));
            Assert.True(Directory.Exists(folder + "folder"));
            Assert.Equal("content of sub/nested.txt", File.ReadAllText(folder + "sub/nested.txt"));
            // The climbing entry must not land in the target's parent folder.
            Assert.False(File.Exists(Path.Combine(Ui.Folder, "unzip", "outside.txt")));
        }

        [Fact]
        public void SorterOrdersTheSizeColumnByBytesAndOthersByText()
        {
            ListViewItem ten = new ListViewItem(new[] { "b", "x", "1.5 KB" });
            ListViewItem nine = new ListViewItem(new[] { "a", "y", "900 Bytes" });
            Sorter sorter = new Sorter();
            sorter.column = 2;
            // Column 2 compares sizes in bytes, so 1.5 KB is more than 900 Bytes even though, as
            // text, 1 sorts before 9.
            Assert.Equal(1, sorter.Compare(ten, nine));
            Assert.Equal(0, sorter.Compare(ten, ten));
            // Descending flips the sign of the same comparison.
            sorter.bAscending = false;
            Assert.Equal(-1, sorter.Compare(ten, nine));
            // Column 0 compares as text, b against a, with the sign again set by the direction.
            sorter.column = 0;
            Assert.True(sorter.Compare(ten, nine) < 0);
            sorter.bAscending = true;
            Assert.True(sorter.Compare(ten, nine) > 0);
        }
    }
}
