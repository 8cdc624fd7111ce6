/*
 * Offers four installers for download from one form. Each Download button disables itself, starts
 * an asynchronous WebClient download into the user's ApplicationData folder and moves its progress
 * bar; on success it launches the saved file through that component's designer-created Process.
 * When that process exits, the matching Exited handler shows the completion label, saves an
 * installed flag in Settings and deletes the downloaded file. On load those flags disable the
 * buttons for components already recorded as installed. On closing, every still-busy client in the
 * shared WCs list is cancelled, which DownloadFailed treats as a silent stop.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SolroRex.Properties;
using System.Net;
using SolroRex.Browser;
using System.Collections.Generic;

namespace SolroRex
{
    public partial class CommonAddons : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every WebClient created by a Download button is added here and never removed, so closing
        /// the form can reach and cancel any download still running.
        /// </summary>
        List<WebClient> WCs = new List<WebClient>();
        // Reference Browser Main Form
        Ibrowser _ibrowser;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnadobeflashdownload;
        private System.Windows.Forms.ProgressBar adobeflashprogbar;
        private System.Windows.Forms.Label lbadobeflash;
        /// <summary>
        /// The four Process fields have EnableRaisingEvents set in the designer, which Exited
        /// needs, and SynchronizingObject set to this form, so their Exited handlers run on the
        /// form's thread and may update labels directly.
        /// </summary>
        private System.Diagnostics.Process AdobeFlash;
        private System.Windows.Forms.ProgressBar adobereaderprogbar;
        private System.Windows.Forms.Label lbadobereader;
        private System.Windows.Forms.Button btnadobereaderdownload;
        private System.Windows.Forms.Label label2;
        private System.Diagnostics.Process AdobeReader;
        private System.Windows.Forms.ProgressBar silverlightprogbar;
        private System.Windows.Forms.Label lbsilverlight;
        private System.Windows.Forms.Button btnsilverlightdownload;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel controlpanel;
        private System.Windows.Forms.ProgressBar javaprogbar;
        private System.Windows.Forms.Label lbjava;
        private System.Windows.Forms.Button btnjavadownload;
        private System.Windows.Forms.Label label5;
        private System.Diagnostics.Process Silverlight;
        private System.Diagnostics.Process Java;
        private System.Windows.Forms.LinkLabel lbaddons;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The browser window reference is stored only for the More Addons link, which needs its
        /// tab control.
        /// </summary>
        public CommonAddons(Ibrowser frmMain)
        {
            _ibrowser = frmMain;
            InitializeComponent();
        }

        /// <summary>
        /// Flash download path; the other three button handlers repeat these steps with their own
        /// file name, progress bar, Process field and Exited handler.
        /// </summary>
        private void btnadobedownload_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled first so repeated clicks cannot start a second download into the same
                // file; nothing on this form re-enables it, so after a failed download the button
                // stays off until the form is opened again.
                btnadobeflashdownload.Enabled = false;
                System.Net.WebClient client = new System.Net.WebClient();
                WCs.Add(client);
                Uri uri = new Uri("https://www.addons-site.example/install_flash_player_10_active_x.exe");
                // The target is the ApplicationData path plus a fixed file name; AdobeFlash_Exited
                // rebuilds the same string to delete the file, so the two must change together.
                client.DownloadFileAsync(uri, System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\AdobeFlashInstaller.exe");
                // Handlers are attached after the download starts; WebClient raises these events
                // through the synchronization context captured when the call was made, which here
                // is the form's UI thread.
                client.DownloadProgressChanged += delegate(object state, System.Net.DownloadProgressChangedEventArgs wcdlprog)
                {
                    // ProgressPercentage runs from 0 to 100, matching the progress bar's default
                    // range; for example, 512 KB received of 2048 KB gives 25.
                    adobeflashprogbar.Value = wcdlprog.ProgressPercentage;
                };
                client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs wcdlcomplete)
                {
                    // A cancelled download, such as one stopped when the form closes, or one that
                    // ended in an error, returns here without launching anything.
                    if (DownloadFailed(wcdlcomplete))
                    {
                        return;
                    }
                    // Subscribed only once an installer is about to run; because the button stays
                    // disabled, this happens at most once per form instance.
                    AdobeFlash.Exited += new EventHandler(AdobeFlash_Exited);
                    // With shell execute the saved file is opened the way the shell would open it,
                    // rather than being created directly as a process.
                    AdobeFlash.StartInfo.UseShellExecute = true;
                    AdobeFlash.StartInfo.FileName = System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) + "\\AdobeFlashInstaller.exe";
                    AdobeFlash.Start();
                    // The bar is reset as soon as the installer starts; completion is later shown
                    // by the label, not by the bar.
                    adobeflashprogbar.Value = 0;
                };
            }
            catch (Exception ex)
            {
                // Only exceptions thrown while setting up the download land here, such as a
                // rejected Uri or a call refused by the client; failures during the transfer
                // arrive later through the completed event's Error.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the form's thread once the installer process ends: it shows the label with its
        /// designer text, records the flag so later loads of this form disable the button, then
        /// removes the installer file.
        /// </summary>
        private void AdobeFlash_Exited(object sender, EventArgs e)
        {
            lbadobeflash.Visible = true;
            // Saved at once so the flag survives even if the application ends before the form
            // closes.
            Settings.Default.FlashInstalled = true;
            Settings.Default.Save();
            // Any failure to delete, for instance while the file is still locked, is swallowed and
            // leaves the file in ApplicationData.
            try
            {
                if (File.Exists(System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) + 
                    "\\AdobeFlashInstaller.exe"))
                {
                    File.Delete(System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) + 
                        "\\AdobeFlashInstaller.exe");
                }
            }
            catch(Exception)
            {

            }
        }

        /// <summary>
        /// Reads the four installed flags written by the Exited handlers; for each set flag the
        /// button is disabled and its label is reworded and shown, while unset flags keep the
        /// designer state of an enabled button and a hidden label.
        /// </summary>
        private void CommonAddons_Load(object sender, EventArgs e)
        {
            // Set in memory only; FormClosing clears it whenever the form actually closes, and it
            // reaches disk only if a later Save call runs.
            Settings.Default.CommonDialogOpened = true;
            if (Settings.Default.FlashInstalled)
            {
                btnadobeflashdownload.Enabled = false;
                lbadobeflash.Text = "Adobe Flash Player Is Already Installed.";
                lbadobeflash.Visible = true;
            }

            if (Settings.Default.ReaderInstalled)
            {
                btnadobereaderdownload.Enabled = false;
                lbadobereader.Text = "Adobe Reader Is Already Installed.";
                lbadobereader.Visible = true;
            }

            if (Settings.Default.JavaInstalled)
            {
                btnjavadownload.Enabled = false;
                lbjava.Text = "Java Is Already Installed.";
                lbjava.Visible = true;
            }

            if (Settings.Default.SilverlightInstalled)
            {
                btnsilverlightdownload.Enabled = false;
                lbsilverlight.Text = "Silverlight Is Already Installed.";
                lbsilverlight.Visible = true;
            }
        }

        /// <summary>
        /// Decides whether the form may close; when it does, it clears CommonDialogOpened and
        /// cancels every busy client in WCs.
        /// </summary>
        private void CommonAddons_FormClosing(object sender, FormClosingEventArgs e)
        {
            // During first run the user must confirm; answering No sets e.Cancel, which keeps the
            // form open and leaves its downloads running.
            if (Settings.Default.FirstRun)
            {
                if (MessageBox.Show("Are you sure you dont want to install anymore common addons?", "Are you sure?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Settings.Default.CommonDialogOpened = false;
                    foreach (WebClient wc in WCs)
                    {
                        if (wc.IsBusy)
                        {
                            // CancelAsync makes the client raise DownloadFileCompleted with
                            // Cancelled set, so DownloadFailed returns true and no installer
                            // launches; idle clients, whose downloads already finished, are
                            // skipped.
                            wc.CancelAsync();
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                // Outside first run the form closes without asking and does the same cleanup as
                // the confirmed branch above.
                Settings.Default.CommonDialogOpened = false;
                foreach (WebClient wc in WCs)
                {
                    if (wc.IsBusy)
                    {
                        wc.CancelAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Flash handler, for the Reader installer saved under its own file name
        /// and finished by AdobeReader_Exited.
        /// </summary>
        private void btnadobereaderdownload_Click(object sender, EventArgs e)
        {
            try
            {
                btnadobereaderdownload.Enabled = false;
                System.Net.WebClient client = new System.Net.WebClient();
                WCs.Add(client);
                Uri uri = new Uri("https://ardownload.adobe.com/pub/adobe/reader/win/9.x/9.1/enu/AdbeRdr910_en_US.exe");
                client.DownloadFileAsync(uri, System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\AdbeRdr910_en_US.exe");
                client.DownloadProgressChanged += delegate(object state, System.Net.DownloadProgressChangedEventArgs wcdlprog)
                {
                    adobereaderprogbar.Value = wcdlprog.ProgressPercentage;
                };
                client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs wcdlcomplete)
                {
                    if (DownloadFailed(wcdlcomplete))
                    {
                        return;
                    }
                    AdobeReader.Exited += new EventHandler(AdobeReader_Exited);
                    AdobeReader.StartInfo.UseShellExecute = true;
                    AdobeReader.StartInfo.FileName = System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData)+"\\AdbeRdr910_en_US.exe";
                    AdobeReader.Start();
                    adobereaderprogbar.Value = 0;
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors AdobeFlash_Exited: shows the label, saves ReaderInstalled, then deletes the
        /// installer file, ignoring any failure.
        /// </summary>
        private void AdobeReader_Exited(object sender, EventArgs e)
        {
            lbadobereader.Visible = true;
            Settings.Default.ReaderInstalled = true;
            Settings.Default.Save();
            try
            {
                if (File.Exists(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)
                    +"\\AdbeRdr910_en_US.exe"))
                {
                    File.Delete(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) 
                        + "\\AdbeRdr910_en_US.exe");
                }
            }
            catch(Exception)
            { }
        }

        /// <summary>
        /// Same flow as the Flash handler, saving the installer as Java86.exe and finishing in
        /// Java_Exited.
        /// </summary>
        private void btnjavadownload_Click(object sender, EventArgs e)
        {
            try
            {
                btnjavadownload.Enabled = false;
                System.Net.WebClient client = new System.Net.WebClient();
                WCs.Add(client);
                Uri uri = new Uri("https://download.softpedia.com/dl/3be1e3bdae624c631ade751c5dd969fd/4b108939/" +
                    "100071050/software/programming/jre-6u17-windows-i586.exe");
                client.DownloadFileAsync(uri, System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\Java86.exe");
                client.DownloadProgressChanged += delegate(object state, System.Net.DownloadProgressChangedEventArgs wcdlprog)
                {
                    javaprogbar.Value = wcdlprog.ProgressPercentage;
                };
                client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs wcdlcomplete)
                {
                    if (DownloadFailed(wcdlcomplete))
                    {
                        return;
                    }
                    Java.Exited += new EventHandler(Java_Exited);
                    Java.StartInfo.UseShellExecute = true;
                    Java.StartInfo.FileName = System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) + "\\Java86.exe";
                    Java.Start();
                    javaprogbar.Value = 0;
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors AdobeFlash_Exited for JavaInstalled and Java86.exe.
        /// </summary>
        private void Java_Exited(object sender, EventArgs e)
        {
            lbjava.Visible = true;
            Settings.Default.JavaInstalled = true;
            Settings.Default.Save();
            try
            {
                if (File.Exists(System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\Java86.exe"))
                {
                    File.Delete(System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) +
                        "\\Java86.exe");
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Same flow as the Flash handler, saving the installer as Silverlight3.exe and finishing
        /// in Silverlight_Exited.
        /// </summary>
        private void btnsilverlightdownload_Click(object sender, EventArgs e)
        {
            try
            {
                btnsilverlightdownload.Enabled = false;
                System.Net.WebClient client = new System.Net.WebClient();
                WCs.Add(client);
                Uri uri = new Uri("https://download.softpedia.com/dl/c153c35e666e9890af6b642913099c32/4a6bbf7d/" +
                    "100095368/software/tweak/Silverlight.3.0.exe");
                client.DownloadFileAsync(uri, System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\Silverlight3.exe");
                client.DownloadProgressChanged += delegate(object state, System.Net.DownloadProgressChangedEventArgs wcdlprog)
                {
                    silverlightprogbar.Value = wcdlprog.ProgressPercentage;
                };
                client.DownloadFileCompleted += delegate(object state, System.ComponentModel.AsyncCompletedEventArgs wcdlcomplete)
                {
                    if (DownloadFailed(wcdlcomplete))
                    {
                        return;
                    }
                    Silverlight.Exited += new EventHandler(Silverlight_Exited);
                    Silverlight.StartInfo.UseShellExecute = true;
                    Silverlight.StartInfo.FileName = System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) + "\\Silverlight3.exe";
                    Silverlight.Start();
                    silverlightprogbar.Value = 0;
                };
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirrors AdobeFlash_Exited for SilverlightInstalled and Silverlight3.exe.
        /// </summary>
        private void Silverlight_Exited(object sender, EventArgs e)
        {
            lbsilverlight.Visible = true;
            Settings.Default.SilverlightInstalled = true;
            Settings.Default.Save();
            try
            {
                if (File.Exists(System.Environment.GetFolderPath
                    (System.Environment.SpecialFolder.ApplicationData) +
                    "\\Silverlight3.exe"))
                {
                    File.Delete(System.Environment.GetFolderPath
                        (System.Environment.SpecialFolder.ApplicationData) +
                        "\\Silverlight3.exe");
                }
            }
            catch (Exception)
            {

            }
        }

        // A cancelled download starts no installer; a failed one shows its error and starts none.
        private static bool DownloadFailed(System.ComponentModel.AsyncCompletedEventArgs wcdlcomplete)
        {
            // Cancelled is tested before Error so that a cancellation, including one caused by
            // closing the form, ends silently without a message box even if an error accompanies
            // it.
            if (wcdlcomplete.Cancelled)
            {
                return true;
            }
            if (wcdlcomplete.Error != null)
            {
                // The error text is shown once; the button for that component remains disabled.
                MessageBox.Show(wcdlcomplete.Error.Message);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Opens the addons page in a new tab of the owning browser window rather than in this
        /// form.
        /// </summary>
        private void lbaddons_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new tab is built with the stored browser reference and four null arguments, then
            // added to that browser's tc control through IbrowserManager.AddTab with a fixed
            // address.
            frminvbrowser newSite = new frminvbrowser(this._ibrowser, null, null, null, null);
            IbrowserManager.AddTab(this._ibrowser.tc, newSite, "http://www.addons-site.example/addons.htm");
        }
    }
}
