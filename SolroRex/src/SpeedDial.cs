/*
 * Shows a 3x3 grid of speed-dial tiles. Each tile is backed by its own WebBrowser, and none of
 * these browsers is ever added to the form's controls. On load, every configured slot has its
 * saved URL navigated. When a page finishes loading, its tile gets the saved title and a
 * screenshot of the hidden browser as its picture. Clicking a configured tile opens its URL in a
 * new tab of the host browser, and each tile's add button marks that slot's check setting before
 * showing SpeedDialDialog. Slot N always pairs wbN, speedDialfrmN, the SDN* settings and the
 * handlers numbered N. The SpeedDialOpened and SpeedFocus settings are set while the form is open
 * or focused and cleared when it closes.
 */
using SolroRex.Browser;
using System;
using System.Drawing;
using System.Windows.Forms;
using SolroRex;
using SolroRex.Properties;
using SolroRex.UserControls;
using mshtml;

namespace SolroRex
{
  public class SpeedDial : Form
  {
    /// <summary>
    /// Host browser window given to the constructor. Tile clicks use its tc tab control to open new
    /// tabs, and it is passed on to SpeedDialDialog and to each new frminvbrowser.
    /// </summary>
    private Ibrowser _ibrowser;
    /// <summary>
    /// One hidden browser per slot, created with the form so Load can configure them. They are not
    /// children of the form, so the form's own disposal does not reach them; SpeedDial_FormClosing
    /// disposes them.
    /// </summary>
    private WebBrowser wb1 = new WebBrowser();
    private WebBrowser wb2 = new WebBrowser();
    private WebBrowser wb3 = new WebBrowser();
    private WebBrowser wb4 = new WebBrowser();
    private WebBrowser wb5 = new WebBrowser();
    private WebBrowser wb6 = new WebBrowser();
    private WebBrowser wb7 = new WebBrowser();
    private WebBrowser wb8 = new WebBrowser();
    private WebBrowser wb9 = new WebBrowser();
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tlp;
    /// <summary>
    /// Tiles created in InitializeComponent. The declaration order differs, but grid placement
    /// follows the number: 1–3 fill the top row, 4–6 the middle row and 7–9 the bottom row, left to
    /// right.
    /// </summary>
    internal SpeedDialfrm speedDialfrm1;
    internal SpeedDialfrm speedDialfrm9;
    internal SpeedDialfrm speedDialfrm8;
    internal SpeedDialfrm speedDialfrm7;
    internal SpeedDialfrm speedDialfrm6;
    internal SpeedDialfrm speedDialfrm5;
    internal SpeedDialfrm speedDialfrm4;
    internal SpeedDialfrm speedDialfrm3;
    internal SpeedDialfrm speedDialfrm2;

    /// <summary>
    /// InitializeComponent runs first so that the tile fields exist before the Load handler touches
    /// them. A null frmibrowser is not rejected here; it would only fail later, when a tile click
    /// or add button dereferences _ibrowser.
    /// </summary>
    public SpeedDial(Ibrowser frmibrowser)
    {
      this.InitializeComponent();
      this._ibrowser = frmibrowser;
    }

    /// <summary>
    /// Each browser is locked down (no context menu, no script error dialogs, no scroll bars, no
    /// shortcuts) and gets its DocumentCompleted handler before any Navigate call further down.
    /// This way the first completed load of each slot is always observed.
    /// </summary>
    private void SpeedDial_Load(object sender, EventArgs e)
    {
      // Cleared again in SpeedDial_FormClosing, so the flag is true only between load and closing
      // of this form.
      Properties.Settings.Default.SpeedDialOpened = true;
      this.wb1.IsWebBrowserContextMenuEnabled = false;
      this.wb1.ScriptErrorsSuppressed = true;
      this.wb1.ScrollBarsEnabled = false;
      this.wb1.WebBrowserShortcutsEnabled = false;
      this.wb1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb1_DocumentCompleted);
      this.wb2.IsWebBrowserContextMenuEnabled = false;
      this.wb2.ScriptErrorsSuppressed = true;
      this.wb2.ScrollBarsEnabled = false;
      this.wb2.WebBrowserShortcutsEnabled = false;
      this.wb2.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb2_DocumentCompleted);
      this.wb3.IsWebBrowserContextMenuEnabled = false;
      this.wb3.ScriptErrorsSuppressed = true;
      this.wb3.ScrollBarsEnabled = false;
      this.wb3.WebBrowserShortcutsEnabled = false;
      this.wb3.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb3_DocumentCompleted);
      this.wb4.IsWebBrowserContextMenuEnabled = false;
      this.wb4.ScriptErrorsSuppressed = true;
      this.wb4.ScrollBarsEnabled = false;
      this.wb4.WebBrowserShortcutsEnabled = false;
      this.wb4.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb4_DocumentCompleted);
      this.wb5.IsWebBrowserContextMenuEnabled = false;
      this.wb5.ScriptErrorsSuppressed = true;
      this.wb5.ScrollBarsEnabled = false;
      this.wb5.WebBrowserShortcutsEnabled = false;
      this.wb5.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb5_DocumentCompleted);
      this.wb6.IsWebBrowserContextMenuEnabled = false;
      this.wb6.ScriptErrorsSuppressed = true;
      this.wb6.ScrollBarsEnabled = false;
      this.wb6.WebBrowserShortcutsEnabled = false;
      this.wb6.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb6_DocumentCompleted);
      this.wb7.IsWebBrowserContextMenuEnabled = false;
      this.wb7.ScriptErrorsSuppressed = true;
      this.wb7.ScrollBarsEnabled = false;
      this.wb7.WebBrowserShortcutsEnabled = false;
      this.wb7.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb7_DocumentCompleted);
      this.wb8.IsWebBrowserContextMenuEnabled = false;
      this.wb8.ScriptErrorsSuppressed = true;
      this.wb8.ScrollBarsEnabled = false;
      this.wb8.WebBrowserShortcutsEnabled = false;
      this.wb8.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb8_DocumentCompleted);
      this.wb9.IsWebBrowserContextMenuEnabled = false;
      this.wb9.ScriptErrorsSuppressed = true;
      this.wb9.ScrollBarsEnabled = false;
      this.wb9.WebBrowserShortcutsEnabled = false;
      this.wb9.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.wb9_DocumentCompleted);
      // All nine tiles share one tint built from the stored RGB settings. If a stored component is
      // outside 0–255, Color.FromArgb throws and the rest of Load does not run.
      this.speedDialfrm1.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm2.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm3.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm4.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm5.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm6.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm7.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm8.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      this.speedDialfrm9.BackColor = System.Drawing.Color.FromArgb(Settings.Default.LightBlueColorR, Settings.Default.LightBlueColorG, Settings.Default.LightBlueColorB);
      // Add buttons are wired for every tile, whether or not its slot is configured, so an empty
      // slot can still be filled.
      this.speedDialfrm1.addDialTool.Click += new EventHandler(this.addDialTool1_Click);
      this.speedDialfrm2.addDialTool.Click += new EventHandler(this.addDialTool2_Click);
      this.speedDialfrm3.addDialTool.Click += new EventHandler(this.addDialTool3_Click);
      this.speedDialfrm4.addDialTool.Click += new EventHandler(this.addDialTool4_Click);
      this.speedDialfrm5.addDialTool.Click += new EventHandler(this.addDialTool5_Click);
      this.speedDialfrm6.addDialTool.Click += new EventHandler(this.addDialTool6_Click);
      this.speedDialfrm7.addDialTool.Click += new EventHandler(this.addDialTool7_Click);
      this.speedDialfrm8.addDialTool.Click += new EventHandler(this.addDialTool8_Click);
      this.speedDialfrm9.addDialTool.Click += new EventHandler(this.addDialTool9_Click);
      // A slot counts as configured when its title or its URL is non-empty, because the
      // concatenation equals "" only when both are empty. For example, title "" and URL "a" gives
      // "a", so the slot navigates. Only configured tiles get the hand cursor and a click handler;
      // empty tiles react only through their add button.
      if (Settings.Default.SD1Title + Settings.Default.SD1URL != "")
      {
        this.wb1.Navigate(Settings.Default.SD1URL);
        this.speedDialfrm1.pb.Cursor = Cursors.Hand;
        this.speedDialfrm1.pb.MouseClick += new MouseEventHandler(this.pb1_MouseClick);
      }
      if (Settings.Default.SD2Title + Settings.Default.SD2URL != "")
      {
        this.wb2.Navigate(Settings.Default.SD2URL);
        this.speedDialfrm2.pb.Cursor = Cursors.Hand;
        this.speedDialfrm2.pb.MouseClick += new MouseEventHandler(this.pb2_MouseClick);
      }
      if (Settings.Default.SD3Title + Settings.Default.SD3URL != "")
      {
        this.wb3.Navigate(Settings.Default.SD3URL);
        this.speedDialfrm3.pb.Cursor = Cursors.Hand;
        this.speedDialfrm3.pb.MouseClick += new MouseEventHandler(this.pb3_MouseClick);
      }
      if (Settings.Default.SD4Title + Settings.Default.SD4URL != "")
      {
        this.wb4.Navigate(Settings.Default.SD4URL);
        this.speedDialfrm4.pb.Cursor = Cursors.Hand;
        this.speedDialfrm4.pb.MouseClick += new MouseEventHandler(this.pb4_MouseClick);
      }
      if (Settings.Default.SD5Title + Settings.Default.SD5URL != "")
      {
        this.wb5.Navigate(Settings.Default.SD5URL);
        this.speedDialfrm5.pb.Cursor = Cursors.Hand;
        this.speedDialfrm5.pb.MouseClick += new MouseEventHandler(this.pb5_MouseClick);
      }
      if (Settings.Default.SD6Title + Settings.Default.SD6URL != "")
      {
        this.wb6.Navigate(Settings.Default.SD6URL);
        this.speedDialfrm6.pb.Cursor = Cursors.Hand;
        this.speedDialfrm6.pb.MouseClick += new MouseEventHandler(this.pb6_MouseClick);
      }
      if (Settings.Default.SD7Title + Settings.Default.SD7URL != "")
      {
        this.wb7.Navigate(Settings.Default.SD7URL);
        this.speedDialfrm7.pb.Cursor = Cursors.Hand;
        this.speedDialfrm7.pb.MouseClick += new MouseEventHandler(this.pb7_MouseClick);
      }
      if (Settings.Default.SD8Title + Settings.Default.SD8URL != "")
      {
        this.wb8.Navigate(Settings.Default.SD8URL);
        this.speedDialfrm8.pb.Cursor = Cursors.Hand;
        this.speedDialfrm8.pb.MouseClick += new MouseEventHandler(this.pb8_MouseClick);
      }
      // The last slot uses an early return instead of an if block. The effect is the same, since
      // nothing else follows in Load.
      if (!(Settings.Default.SD9Title + Settings.Default.SD9URL != ""))
        return;
      this.wb9.Navigate(Settings.Default.SD9URL);
      this.speedDialfrm9.pb.Cursor = Cursors.Hand;
      this.speedDialfrm9.pb.MouseClick += new MouseEventHandler(this.pb9_MouseClick);
    }

    /// <summary>
    /// Resizes the hidden browser to the requested size and renders its client area into a new
    /// bitmap of that size. The browser keeps the new size afterwards, and the caller owns the
    /// returned bitmap. A zero or negative width or height makes the Bitmap constructor throw.
    /// GenerateScreenshotWB2 through WB9 do the same for their own browsers.
    /// </summary>
    public Bitmap GenerateScreenshotWB1(int width, int height)
    {
      this.wb1.Width = width;
      this.wb1.Height = height;
      Bitmap bitmap = new Bitmap(this.wb1.Width, this.wb1.Height);
      this.wb1.DrawToBitmap(bitmap, this.wb1.ClientRectangle);
      return bitmap;
    }

    /// <summary>
    /// Same as GenerateScreenshotWB1, for wb2.
    /// </summary>
    public Bitmap GenerateScreenshotWB2(int width, int height)
    {
      this.wb2.Width = width;
      this.wb2.Height = height;
      Bitmap bitmap = new Bitmap(this.wb2.Width, this.wb2.Height);
      this.wb2.DrawToBitmap(bitmap, this.wb2.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB3(int width, int height)
    {
      this.wb3.Width = width;
      this.wb3.Height = height;
      Bitmap bitmap = new Bitmap(this.wb3.Width, this.wb3.Height);
      this.wb3.DrawToBitmap(bitmap, this.wb3.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB4(int width, int height)
    {
      this.wb4.Width = width;
      this.wb4.Height = height;
      Bitmap bitmap = new Bitmap(this.wb4.Width, this.wb4.Height);
      this.wb4.DrawToBitmap(bitmap, this.wb4.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB5(int width, int height)
    {
      this.wb5.Width = width;
      this.wb5.Height = height;
      Bitmap bitmap = new Bitmap(this.wb5.Width, this.wb5.Height);
      this.wb5.DrawToBitmap(bitmap, this.wb5.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB6(int width, int height)
    {
      this.wb6.Width = width;
      this.wb6.Height = height;
      Bitmap bitmap = new Bitmap(this.wb6.Width, this.wb6.Height);
      this.wb6.DrawToBitmap(bitmap, this.wb6.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB7(int width, int height)
    {
      this.wb7.Width = width;
      this.wb7.Height = height;
      Bitmap bitmap = new Bitmap(this.wb7.Width, this.wb7.Height);
      this.wb7.DrawToBitmap(bitmap, this.wb7.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB8(int width, int height)
    {
      this.wb8.Width = width;
      this.wb8.Height = height;
      Bitmap bitmap = new Bitmap(this.wb8.Width, this.wb8.Height);
      this.wb8.DrawToBitmap(bitmap, this.wb8.ClientRectangle);
      return bitmap;
    }

    public Bitmap GenerateScreenshotWB9(int width, int height)
    {
      this.wb9.Width = width;
      this.wb9.Height = height;
      Bitmap bitmap = new Bitmap(this.wb9.Width, this.wb9.Height);
      this.wb9.DrawToBitmap(bitmap, this.wb9.ClientRectangle);
      return bitmap;
    }

    /// <summary>
    /// Repeats Load's configured-slot test at completion time, so nothing is drawn if both title
    /// and URL are empty now. The screenshot is taken at the width and height of the current
    /// browser tab. The thumbnail therefore shows the page at the main window's size, not at the
    /// tile's size.
    /// </summary>
    private void wb1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD1Title + Settings.Default.SD1URL != ""))
        return;
      this.speedDialfrm1.lbtitle.Text = Settings.Default.SD1Title;
      Bitmap bitmap = this.GenerateScreenshotWB1(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      // Disposes the previous thumbnail before replacing it, so each repeated completion frees the
      // old bitmap instead of leaving it to the finalizer. The null-conditional covers the first
      // load, when the picture box has no image yet.
      this.speedDialfrm1.pb.Image?.Dispose();
      this.speedDialfrm1.pb.Image = bitmap;
    }

    /// <summary>
    /// Reads SD1URL at click time, so the tab opens whatever URL is stored now, not the one
    /// navigated at load. A fresh frminvbrowser bound to the host is created for every click.
    /// </summary>
    internal void pb1_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD1URL);
    }

    /// <summary>
    /// Slot 2 version of wb1_DocumentCompleted, with the same guard, screenshot size and image
    /// replacement.
    /// </summary>
    private void wb2_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD2Title + Settings.Default.SD2URL != ""))
        return;
      this.speedDialfrm2.lbtitle.Text = Settings.Default.SD2Title;
      Bitmap bitmap = this.GenerateScreenshotWB2(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm2.pb.Image?.Dispose();
      this.speedDialfrm2.pb.Image = bitmap;
    }

    /// <summary>
    /// Slot 2 version of pb1_MouseClick. Only the settings key differs.
    /// </summary>
    internal void pb2_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD2URL);
    }

    private void wb3_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD3Title + Settings.Default.SD3URL != ""))
        return;
      this.speedDialfrm3.lbtitle.Text = Settings.Default.SD3Title;
      Bitmap bitmap = this.GenerateScreenshotWB3(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm3.pb.Image?.Dispose();
      this.speedDialfrm3.pb.Image = bitmap;
    }

    internal void pb3_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD3URL);
    }

    private void wb4_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD4Title + Settings.Default.SD4URL != ""))
        return;
      this.speedDialfrm4.lbtitle.Text = Settings.Default.SD4Title;
      Bitmap bitmap = this.GenerateScreenshotWB4(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm4.pb.Image?.Dispose();
      this.speedDialfrm4.pb.Image = bitmap;
    }

    internal void pb4_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD4URL);
    }

    private void wb5_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD5Title + Settings.Default.SD5URL != ""))
        return;
      this.speedDialfrm5.lbtitle.Text = Settings.Default.SD5Title;
      Bitmap bitmap = this.GenerateScreenshotWB5(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm5.pb.Image?.Dispose();
      this.speedDialfrm5.pb.Image = bitmap;
    }

    internal void pb5_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD5URL);
    }

    private void wb6_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD6Title + Settings.Default.SD6URL != ""))
        return;
      this.speedDialfrm6.lbtitle.Text = Settings.Default.SD6Title;
      Bitmap bitmap = this.GenerateScreenshotWB6(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm6.pb.Image?.Dispose();
      this.speedDialfrm6.pb.Image = bitmap;
    }

    internal void pb6_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD6URL);
    }

    private void wb7_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD7Title + Settings.Default.SD7URL != ""))
        return;
      this.speedDialfrm7.lbtitle.Text = Settings.Default.SD7Title;
      Bitmap bitmap = this.GenerateScreenshotWB7(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm7.pb.Image?.Dispose();
      this.speedDialfrm7.pb.Image = bitmap;
    }

    internal void pb7_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD7URL);
    }

    private void wb8_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD8Title + Settings.Default.SD8URL != ""))
        return;
      this.speedDialfrm8.lbtitle.Text = Settings.Default.SD8Title;
      Bitmap bitmap = this.GenerateScreenshotWB8(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm8.pb.Image?.Dispose();
      this.speedDialfrm8.pb.Image = bitmap;
    }

    internal void pb8_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD8URL);
    }

    /// <summary>
    /// Slot 9 version of wb1_DocumentCompleted. As with every slot, only the settings keys, browser
    /// and tile change.
    /// </summary>
    private void wb9_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
    {
      if (!(Settings.Default.SD9Title + Settings.Default.SD9URL != ""))
        return;
      this.speedDialfrm9.lbtitle.Text = Settings.Default.SD9Title;
      Bitmap bitmap = this.GenerateScreenshotWB9(IbrowserManager.CurrentBrowser.Width, IbrowserManager.CurrentBrowser.Height);
      this.speedDialfrm9.pb.Image?.Dispose();
      this.speedDialfrm9.pb.Image = bitmap;
    }

    internal void pb9_MouseClick(object sender, MouseEventArgs e)
    {
      IbrowserManager.AddTab(this._ibrowser.tc, new frminvbrowser(this._ibrowser, null, null, null, null), Settings.Default.SD9URL);
    }

    /// <summary>
    /// The dialog is given this form and the host browser but no slot number, so setting SD1Check
    /// to true just before showing it is the only slot-specific input in this method. ShowDialog
    /// blocks until the dialog closes, and the using block disposes it afterwards.
    /// </summary>
    private void addDialTool1_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD1Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    /// <summary>
    /// Slot 2 version of addDialTool1_Click, setting SD2Check instead.
    /// </summary>
    private void addDialTool2_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD2Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool3_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD3Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool4_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD4Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool5_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD5Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool6_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD6Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool7_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD7Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    private void addDialTool8_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD8Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    /// <summary>
    /// Slot 9 version of addDialTool1_Click, setting SD9Check instead.
    /// </summary>
    private void addDialTool9_Click(object sender, EventArgs e)
    {
      Properties.Settings.Default.SD9Check = true;
      using (SpeedDialDialog dialog = new SpeedDialDialog(this, this._ibrowser))
      {
        dialog.ShowDialog();
      }
    }

    /// <summary>
    /// Disposes each hidden browser that is not already disposed, since they are outside the form's
    /// control tree and components container. The IsDisposed checks make this safe to reach more
    /// than once. Both flags are then cleared, and SpeedFocus is cleared whether or not Leave fired
    /// first.
    /// </summary>
    private void SpeedDial_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!this.wb1.IsDisposed)
        this.wb1.Dispose();
      if (!this.wb2.IsDisposed)
        this.wb2.Dispose();
      if (!this.wb3.IsDisposed)
        this.wb3.Dispose();
      if (!this.wb4.IsDisposed)
        this.wb4.Dispose();
      if (!this.wb5.IsDisposed)
        this.wb5.Dispose();
      if (!this.wb6.IsDisposed)
        this.wb6.Dispose();
      if (!this.wb7.IsDisposed)
        this.wb7.Dispose();
      if (!this.wb8.IsDisposed)
        this.wb8.Dispose();
      if (!this.wb9.IsDisposed)
        this.wb9.Dispose();
      Properties.Settings.Default.SpeedDialOpened = false;
      Properties.Settings.Default.SpeedFocus = false;
    }

    /// <summary>
    /// Marks the speed dial as focused while focus is inside this form. The flag is reset by
    /// SpeedDial_Leave and by SpeedDial_FormClosing.
    /// </summary>
    private void SpeedDial_Enter(object sender, EventArgs e)
    {
      Properties.Settings.Default.SpeedFocus = true;
    }

    /// <summary>
    /// Counterpart of SpeedDial_Enter. It clears the same flag when focus leaves the form.
    /// </summary>
    private void SpeedDial_Leave(object sender, EventArgs e)
    {
      Properties.Settings.Default.SpeedFocus = false;
    }

    /// <summary>
    /// components is never assigned in InitializeComponent and stays null, so only base.Dispose
    /// runs here. The hidden browsers are disposed in SpeedDial_FormClosing, not here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a fixed 3x3 TableLayoutPanel that fills the form, with three equal 33.33% columns.
    /// Its FixedSize grow style means it never adds rows or columns. The third row is an absolute
    /// 189 px, and the two 50% rows share the rest: with the 562 px client height, 562 − 189 = 373,
    /// or about 186 each. This matches the designer locations y = 3, 189 and 375. Load,
    /// FormClosing, Enter and Leave are wired last.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SpeedDial));
      this.tlp = new TableLayoutPanel();
      this.speedDialfrm9 = new SpeedDialfrm();
      this.speedDialfrm8 = new SpeedDialfrm();
      this.speedDialfrm7 = new SpeedDialfrm();
      this.speedDialfrm6 = new SpeedDialfrm();
      this.speedDialfrm5 = new SpeedDialfrm();
      this.speedDialfrm4 = new SpeedDialfrm();
      this.speedDialfrm3 = new SpeedDialfrm();
      this.speedDialfrm2 = new SpeedDialfrm();
      this.speedDialfrm1 = new SpeedDialfrm();
      this.tlp.SuspendLayout();
      this.SuspendLayout();
      this.tlp.ColumnCount = 3;
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
      this.tlp.Controls.Add(this.speedDialfrm9, 2, 2);
      this.tlp.Controls.Add(this.speedDialfrm8, 1, 2);
      this.tlp.Controls.Add(this.speedDialfrm7, 0, 2);
      this.tlp.Controls.Add(this.speedDialfrm6, 2, 1);
      this.tlp.Controls.Add(this.speedDialfrm5, 1, 1);
      this.tlp.Controls.Add(this.speedDialfrm4, 0, 1);
      this.tlp.Controls.Add(this.speedDialfrm3, 2, 0);
      this.tlp.Controls.Add(this.speedDialfrm2, 1, 0);
      this.tlp.Controls.Add(this.speedDialfrm1, 0, 0);
      this.tlp.Dock = DockStyle.Fill;
      this.tlp.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
      this.tlp.Location = new System.Drawing.Point(0, 0);
      this.tlp.Name = "tlp";
      this.tlp.RowCount = 3;
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
      this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 189f));
      this.tlp.Size = new System.Drawing.Size(784, 562);
      this.tlp.TabIndex = 0;
      this.speedDialfrm9.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm9.Dock = DockStyle.Fill;
      this.speedDialfrm9.Location = new System.Drawing.Point(525, 375);
      this.speedDialfrm9.Name = "speedDialfrm9";
      this.speedDialfrm9.Size = new System.Drawing.Size(256, 184);
      this.speedDialfrm9.TabIndex = 8;
      this.speedDialfrm8.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm8.Dock = DockStyle.Fill;
      this.speedDialfrm8.Location = new System.Drawing.Point(264, 375);
      this.speedDialfrm8.Name = "speedDialfrm8";
      this.speedDialfrm8.Size = new System.Drawing.Size(255, 184);
      this.speedDialfrm8.TabIndex = 7;
      this.speedDialfrm7.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm7.Dock = DockStyle.Fill;
      this.speedDialfrm7.Location = new System.Drawing.Point(3, 375);
      this.speedDialfrm7.Name = "speedDialfrm7";
      this.speedDialfrm7.Size = new System.Drawing.Size(255, 184);
      this.speedDialfrm7.TabIndex = 6;
      this.speedDialfrm6.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm6.Dock = DockStyle.Fill;
      this.speedDialfrm6.Location = new System.Drawing.Point(525, 189);
      this.speedDialfrm6.Name = "speedDialfrm6";
      this.speedDialfrm6.Size = new System.Drawing.Size(256, 180);
      this.speedDialfrm6.TabIndex = 5;
      this.speedDialfrm5.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm5.Dock = DockStyle.Fill;
      this.speedDialfrm5.Location = new System.Drawing.Point(264, 189);
      this.speedDialfrm5.Name = "speedDialfrm5";
      this.speedDialfrm5.Size = new System.Drawing.Size(255, 180);
      this.speedDialfrm5.TabIndex = 4;
      this.speedDialfrm4.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm4.Dock = DockStyle.Fill;
      this.speedDialfrm4.Location = new System.Drawing.Point(3, 189);
      this.speedDialfrm4.Name = "speedDialfrm4";
      this.speedDialfrm4.Size = new System.Drawing.Size(255, 180);
      this.speedDialfrm4.TabIndex = 3;
      this.speedDialfrm3.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm3.Dock = DockStyle.Fill;
      this.speedDialfrm3.Location = new System.Drawing.Point(525, 3);
      this.speedDialfrm3.Name = "speedDialfrm3";
      this.speedDialfrm3.Size = new System.Drawing.Size(256, 180);
      this.speedDialfrm3.TabIndex = 2;
      this.speedDialfrm2.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm2.Dock = DockStyle.Fill;
      this.speedDialfrm2.Location = new System.Drawing.Point(264, 3);
      this.speedDialfrm2.Name = "speedDialfrm2";
      this.speedDialfrm2.Size = new System.Drawing.Size(255, 180);
      this.speedDialfrm2.TabIndex = 1;
      this.speedDialfrm1.BorderStyle = BorderStyle.FixedSingle;
      this.speedDialfrm1.Dock = DockStyle.Fill;
      this.speedDialfrm1.Location = new System.Drawing.Point(3, 3);
      this.speedDialfrm1.Name = "speedDialfrm1";
      this.speedDialfrm1.Size = new System.Drawing.Size(255, 180);
      this.speedDialfrm1.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(784, 562);
      this.Controls.Add(this.tlp);
      this.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
      this.Name = "SpeedDial";
      this.Text = "Speed Dial";
      this.FormClosing += new FormClosingEventHandler(this.SpeedDial_FormClosing);
      this.Load += new EventHandler(this.SpeedDial_Load);
      this.Enter += new EventHandler(this.SpeedDial_Enter);
      this.Leave += new EventHandler(this.SpeedDial_Leave);
      this.tlp.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
