namespace SolroRex
{
    partial class CommonAddons
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommonAddons));
            this.label1 = new System.Windows.Forms.Label();
            this.btnadobeflashdownload = new System.Windows.Forms.Button();
            this.adobeflashprogbar = new System.Windows.Forms.ProgressBar();
            this.lbadobeflash = new System.Windows.Forms.Label();
            this.AdobeFlash = new System.Diagnostics.Process();
            this.label2 = new System.Windows.Forms.Label();
            this.btnadobereaderdownload = new System.Windows.Forms.Button();
            this.lbadobereader = new System.Windows.Forms.Label();
            this.adobereaderprogbar = new System.Windows.Forms.ProgressBar();
            this.AdobeReader = new System.Diagnostics.Process();
            this.label3 = new System.Windows.Forms.Label();
            this.silverlightprogbar = new System.Windows.Forms.ProgressBar();
            this.lbsilverlight = new System.Windows.Forms.Label();
            this.btnsilverlightdownload = new System.Windows.Forms.Button();
            this.controlpanel = new System.Windows.Forms.Panel();
            this.lbaddons = new System.Windows.Forms.LinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.javaprogbar = new System.Windows.Forms.ProgressBar();
            this.lbjava = new System.Windows.Forms.Label();
            this.btnjavadownload = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Silverlight = new System.Diagnostics.Process();
            this.Java = new System.Diagnostics.Process();
            this.controlpanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(611, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "1. Adobe Flash Player - This component is used just about everyday for youtube, g" +
                "ames, and much more require this component.";
            // 
            // btnadobeflashdownload
            // 
            this.btnadobeflashdownload.Location = new System.Drawing.Point(15, 41);
            this.btnadobeflashdownload.Name = "btnadobeflashdownload";
            this.btnadobeflashdownload.Size = new System.Drawing.Size(133, 23);
            this.btnadobeflashdownload.TabIndex = 1;
            this.btnadobeflashdownload.Text = "Download Now!";
            this.btnadobeflashdownload.UseVisualStyleBackColor = true;
            this.btnadobeflashdownload.Click += new System.EventHandler(this.btnadobedownload_Click);
            // 
            // adobeflashprogbar
            // 
            this.adobeflashprogbar.Location = new System.Drawing.Point(15, 79);
            this.adobeflashprogbar.Name = "adobeflashprogbar";
            this.adobeflashprogbar.Size = new System.Drawing.Size(595, 16);
            this.adobeflashprogbar.TabIndex = 2;
            // 
            // lbadobeflash
            // 
            this.lbadobeflash.AutoSize = true;
            this.lbadobeflash.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbadobeflash.ForeColor = System.Drawing.Color.Red;
            this.lbadobeflash.Location = new System.Drawing.Point(186, 46);
            this.lbadobeflash.Name = "lbadobeflash";
            this.lbadobeflash.Size = new System.Drawing.Size(242, 13);
            this.lbadobeflash.TabIndex = 3;
            this.lbadobeflash.Text = "Adobe Flash Player Installation Complete!";
            this.lbadobeflash.Visible = false;
            // 
            // AdobeFlash
            // 
            this.AdobeFlash.EnableRaisingEvents = true;
            this.AdobeFlash.StartInfo.Domain = "";
            this.AdobeFlash.StartInfo.LoadUserProfile = false;
            this.AdobeFlash.StartInfo.Password = null;
            this.AdobeFlash.StartInfo.StandardErrorEncoding = null;
            this.AdobeFlash.StartInfo.StandardOutputEncoding = null;
            this.AdobeFlash.StartInfo.UserName = "";
            this.AdobeFlash.SynchronizingObject = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(366, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "2. Adobe Reader - This component is used for viewing and printing .pdf files.";
            // 
            // btnadobereaderdownload
            // 
            this.btnadobereaderdownload.Location = new System.Drawing.Point(15, 157);
            this.btnadobereaderdownload.Name = "btnadobereaderdownload";
            this.btnadobereaderdownload.Size = new System.Drawing.Size(133, 23);
            this.btnadobereaderdownload.TabIndex = 5;
            this.btnadobereaderdownload.Text = "Download Now!";
            this.btnadobereaderdownload.UseVisualStyleBackColor = true;
            this.btnadobereaderdownload.Click += new System.EventHandler(this.btnadobereaderdownload_Click);
            // 
            // lbadobereader
            // 
            this.lbadobereader.AutoSize = true;
            this.lbadobereader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbadobereader.ForeColor = System.Drawing.Color.Red;
            this.lbadobereader.Location = new System.Drawing.Point(186, 162);
            this.lbadobereader.Name = "lbadobereader";
            this.lbadobereader.Size = new System.Drawing.Size(214, 13);
            this.lbadobereader.TabIndex = 6;
            this.lbadobereader.Text = "Adobe Reader Installation Complete!";
            this.lbadobereader.Visible = false;
            // 
            // adobereaderprogbar
            // 
            this.adobereaderprogbar.Location = new System.Drawing.Point(15, 204);
            this.adobereaderprogbar.Name = "adobereaderprogbar";
            this.adobereaderprogbar.Size = new System.Drawing.Size(595, 16);
            this.adobereaderprogbar.TabIndex = 7;
            // 
            // AdobeReader
            // 
            this.AdobeReader.EnableRaisingEvents = true;
            this.AdobeReader.StartInfo.Domain = "";
            this.AdobeReader.StartInfo.LoadUserProfile = false;
            this.AdobeReader.StartInfo.Password = null;
            this.AdobeReader.StartInfo.StandardErrorEncoding = null;
            this.AdobeReader.StartInfo.StandardOutputEncoding = null;
            this.AdobeReader.StartInfo.UserName = "";
            this.AdobeReader.SynchronizingObject = this;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 244);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(524, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "3. Microsoft Silverlight - This component is becoming more useful on the web, as " +
                "it improves video experience.";
            // 
            // silverlightprogbar
            // 
            this.silverlightprogbar.Location = new System.Drawing.Point(14, 328);
            this.silverlightprogbar.Name = "silverlightprogbar";
            this.silverlightprogbar.Size = new System.Drawing.Size(595, 16);
            this.silverlightprogbar.TabIndex = 11;
            // 
            // lbsilverlight
            // 
            this.lbsilverlight.AutoSize = true;
            this.lbsilverlight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbsilverlight.ForeColor = System.Drawing.Color.Red;
            this.lbsilverlight.Location = new System.Drawing.Point(185, 286);
            this.lbsilverlight.Name = "lbsilverlight";
            this.lbsilverlight.Size = new System.Drawing.Size(245, 13);
            this.lbsilverlight.TabIndex = 10;
            this.lbsilverlight.Text = "Microsoft Silverlight Installation Complete!";
            this.lbsilverlight.Visible = false;
            // 
            // btnsilverlightdownload
            // 
            this.btnsilverlightdownload.Location = new System.Drawing.Point(14, 281);
            this.btnsilverlightdownload.Name = "btnsilverlightdownload";
            this.btnsilverlightdownload.Size = new System.Drawing.Size(133, 23);
            this.btnsilverlightdownload.TabIndex = 9;
            this.btnsilverlightdownload.Text = "Download Now!";
            this.btnsilverlightdownload.UseVisualStyleBackColor = true;
            this.btnsilverlightdownload.Click += new System.EventHandler(this.btnsilverlightdownload_Click);
            // 
            // controlpanel
            // 
            this.controlpanel.AutoScroll = true;
            this.controlpanel.Controls.Add(this.lbaddons);
            this.controlpanel.Controls.Add(this.label4);
            this.controlpanel.Controls.Add(this.javaprogbar);
            this.controlpanel.Controls.Add(this.lbjava);
            this.controlpanel.Controls.Add(this.btnjavadownload);
            this.controlpanel.Controls.Add(this.label5);
            this.controlpanel.Controls.Add(this.label1);
            this.controlpanel.Controls.Add(this.silverlightprogbar);
            this.controlpanel.Controls.Add(this.btnadobeflashdownload);
            this.controlpanel.Controls.Add(this.lbsilverlight);
            this.controlpanel.Controls.Add(this.adobeflashprogbar);
            this.controlpanel.Controls.Add(this.btnsilverlightdownload);
            this.controlpanel.Controls.Add(this.lbadobeflash);
            this.controlpanel.Controls.Add(this.label3);
            this.controlpanel.Controls.Add(this.label2);
            this.controlpanel.Controls.Add(this.adobereaderprogbar);
            this.controlpanel.Controls.Add(this.btnadobereaderdownload);
            this.controlpanel.Controls.Add(this.lbadobereader);
            this.controlpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlpanel.Location = new System.Drawing.Point(0, 0);
            this.controlpanel.Name = "controlpanel";
            this.controlpanel.Size = new System.Drawing.Size(646, 393);
            this.controlpanel.TabIndex = 12;
            // 
            // lbaddons
            // 
            this.lbaddons.AutoSize = true;
            this.lbaddons.Location = new System.Drawing.Point(14, 491);
            this.lbaddons.Name = "lbaddons";
            this.lbaddons.Size = new System.Drawing.Size(70, 13);
            this.lbaddons.TabIndex = 17;
            this.lbaddons.TabStop = true;
            this.lbaddons.Text = "More Addons";
            this.lbaddons.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbaddons_LinkClicked);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 475);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Want more addons? Click the link below:";
            // 
            // javaprogbar
            // 
            this.javaprogbar.Location = new System.Drawing.Point(15, 443);
            this.javaprogbar.Name = "javaprogbar";
            this.javaprogbar.Size = new System.Drawing.Size(595, 16);
            this.javaprogbar.TabIndex = 15;
            // 
            // lbjava
            // 
            this.lbjava.AutoSize = true;
            this.lbjava.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbjava.ForeColor = System.Drawing.Color.Red;
            this.lbjava.Location = new System.Drawing.Point(186, 403);
            this.lbjava.Name = "lbjava";
            this.lbjava.Size = new System.Drawing.Size(160, 13);
            this.lbjava.TabIndex = 14;
            this.lbjava.Text = "Java Installation Complete!";
            this.lbjava.Visible = false;
            // 
            // btnjavadownload
            // 
            this.btnjavadownload.Location = new System.Drawing.Point(15, 398);
            this.btnjavadownload.Name = "btnjavadownload";
            this.btnjavadownload.Size = new System.Drawing.Size(133, 23);
            this.btnjavadownload.TabIndex = 13;
            this.btnjavadownload.Text = "Download Now!";
            this.btnjavadownload.UseVisualStyleBackColor = true;
            this.btnjavadownload.Click += new System.EventHandler(this.btnjavadownload_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 365);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(526, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "4. Java - This component allows you to play online games, chat with people around" +
                " the world, and much more.";
            // 
            // Silverlight
            // 
            this.Silverlight.EnableRaisingEvents = true;
            this.Silverlight.StartInfo.Domain = "";
            this.Silverlight.StartInfo.LoadUserProfile = false;
            this.Silverlight.StartInfo.Password = null;
            this.Silverlight.StartInfo.StandardErrorEncoding = null;
            this.Silverlight.StartInfo.StandardOutputEncoding = null;
            this.Silverlight.StartInfo.UserName = "";
            this.Silverlight.SynchronizingObject = this;
            // 
            // Java
            // 
            this.Java.EnableRaisingEvents = true;
            this.Java.StartInfo.Domain = "";
            this.Java.StartInfo.LoadUserProfile = false;
            this.Java.StartInfo.Password = null;
            this.Java.StartInfo.StandardErrorEncoding = null;
            this.Java.StartInfo.StandardOutputEncoding = null;
            this.Java.StartInfo.UserName = "";
            this.Java.SynchronizingObject = this;
            // 
            // CommonAddons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 393);
            this.Controls.Add(this.controlpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CommonAddons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Commonly Used Addons - Download & Install Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommonAddons_FormClosing);
            this.Load += new System.EventHandler(this.CommonAddons_Load);
            this.controlpanel.ResumeLayout(false);
            this.controlpanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
