/*
 * Shows Forms as tabs. TabPageCollection.Add wraps a Form in a TabPage, appends it to the shared
 * pages list and then calls TabControl.AddPage. AddPage embeds the Form in the host panel, inserts
 * the page's title and close buttons into the strip and selects the page. Every selection goes
 * through the SelectedTab setter, which checks one title button, brings that form to the front and
 * raises Leave and Enter by reflection. Closing a tab's Form triggers RemovePage, which takes the
 * page out of the list and the strip and then selects a neighbouring page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace SolroRex.Tabs
{
    /// <summary>
    /// A strip of tabs over a panel in which each tab page shows a Form. A tab's button selects it
    /// and its close button closes the Form, which removes the page; the drop button lists every
    /// page.
    /// </summary>
    public class TabControl : UserControl
    {
        /// <summary>
        /// Control's protected OnEnter and OnLeave are looked up once, so that SelectedTab can call
        /// them on Forms it hosts.
        /// </summary>
        private static readonly MethodInfo OnEnterMethod = typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic);
        private static readonly MethodInfo OnLeaveMethod = typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic);
        private ToolStrip strip;
        private ToolStripDropDownButton dropButton;
        private Panel host;
        /// <summary>
        /// This is the page whose form is in front. It is null until AddPage selects the first
        /// page.
        /// </summary>
        private TabPage selectedPage;
        private TabPageCollection tabPages;

        public event EventHandler SelectedTabChanged;

        public TabControl()
        {
            strip = new ToolStrip();
            dropButton = new ToolStripDropDownButton();
            host = new Panel();
            tabPages = new TabPageCollection(this);

            // The drop button is aligned right and added first. AddPage inserts each page's
            // buttons at Count - 1, so the drop button stays the last item.
            dropButton.Alignment = ToolStripItemAlignment.Right;
            // It stays hidden until DropButtonVisible turns it on.
            dropButton.Available = false;
            dropButton.DropDownOpening += new EventHandler(dropButton_DropDownOpening);
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Top;
            strip.Items.Add(dropButton);
            host.Dock = DockStyle.Fill;
            // Host is added before strip because docking is laid out from the last control added
            // back to the first. The strip takes the top edge first, and host fills what is left.
            Controls.Add(host);
            Controls.Add(strip);
        }

        public TabPageCollection TabPages
        {
            get { return tabPages; }
        }

        public bool DropButtonVisible
        {
            get { return dropButton.Available; }
            set
            {
                dropButton.Available = value;
                // The strip lays itself out again so the title buttons take up or give back the
                // drop button's space at once.
                strip.PerformLayout();
            }
        }

        public Form SelectedForm
        {
            // This is null when no page is selected.
            get { return selectedPage == null ? null : selectedPage.Form; }
        }

        public TabPage SelectedTab
        {
            get { return selectedPage; }
            set
            {
                // The form of a tab is left and entered as its tab goes and comes to the front, as
                // a control is when it loses and takes the focus; Mono raises neither for a Form.
                TabPage previous = selectedPage;
                // Leave is raised only for a page still in the list. When RemovePage reselects
                // after the selected tab closes, that page is already removed, so its form gets no
                // Leave.
                if (previous != value && tabPages.pages.Contains(previous))
                {
                    OnLeaveMethod.Invoke(previous.Form, new object[] { EventArgs.Empty });
                }
                selectedPage = value;
                // Only the new page's title button ends up checked. Assigning the current page
                // again rechecks the buttons and raises SelectedTabChanged, but raises no Enter or
                // Leave.
                foreach (TabPage page in tabPages)
                {
                    page.titleButton.Checked = page == value;
                }
                // All forms are docked to fill host, so the one in front is the one shown.
                value.Form.BringToFront();
                if (previous != value)
                {
                    OnEnterMethod.Invoke(value.Form, new object[] { EventArgs.Empty });
                }
                // This event is raised on every assignment, including an assignment of the page
                // already selected.
                if (SelectedTabChanged != null)
                {
                    SelectedTabChanged(this, EventArgs.Empty);
                }
            }
        }

        internal void AddPage(TabPage page)
        {
            Form form = page.Form;
            // A Form with TopLevel on cannot be added to another control's Controls. Turning it
            // off lets host contain it.
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            host.Controls.Add(form);
            // Inserting at Count - 1 keeps the drop button last. The title button is inserted
            // before the close button, so each tab reads as its title followed by the x.
            strip.Items.Insert(strip.Items.Count - 1, page.titleButton);
            strip.Items.Insert(strip.Items.Count - 1, page.closeButton);
            page.titleButton.Click += delegate { SelectedTab = page; };
            page.closeButton.Click += delegate { form.Close(); };
            // The title and its tooltip follow the form's caption whenever the caption changes.
            form.TextChanged += delegate { page.titleButton.Text = page.titleButton.ToolTipText = form.Text; };
            // Closing by the x button, by code or by the form itself all go through FormClosed and
            // therefore through RemovePage.
            form.FormClosed += delegate { RemovePage(page); };
            // A new Form starts hidden, so it is shown before it is selected and brought to the
            // front.
            form.Show();
            SelectedTab = page;
        }

        private void RemovePage(TabPage page)
        {
            // The index is read before removal. With pages A, B, C and B selected, closing B gives
            // index 1, so C is selected as Math.Min(1, 1). Closing C while it is selected gives
            // Math.Min(2, 1) = 1, so B is selected.
            int index = tabPages.pages.IndexOf(page);
            tabPages.pages.Remove(page);
            strip.Items.Remove(page.titleButton);
            strip.Items.Remove(page.closeButton);
            host.Controls.Remove(page.Form);
            // When no pages remain, no reselection happens.
            if (tabPages.Count > 0)
            {
                // If a page other than the selected one closes, the current page is assigned
                // again, which rechecks the title buttons.
                SelectedTab = page == selectedPage ? tabPages[Math.Min(index, tabPages.Count - 1)] : selectedPage;
            }
        }

        private void dropButton_DropDownOpening(object sender, EventArgs e)
        {
            // The list is rebuilt on each opening, so it shows the current pages and their current
            // titles.
            dropButton.DropDownItems.Clear();
            foreach (TabPage page in tabPages)
            {
                // Each menu item's delegate captures its own copy of the page.
                TabPage listed = page;
                dropButton.DropDownItems.Add(page.Form.Text, null, delegate { SelectedTab = listed; });
            }
        }
    }

    /// <summary>
    /// One tab: the Form it shows, its title button and its close button.
    /// </summary>
    public class TabPage
    {
        private Form form;
        /// <summary>
        /// These buttons are internal so TabControl can insert them into its strip and wire their
        /// Click events.
        /// </summary>
        internal ToolStripButton titleButton = new ToolStripButton();
        internal ToolStripButton closeButton = new ToolStripButton("x");

        internal TabPage(Form form)
        {
            this.form = form;
            titleButton.AutoSize = false;
            // With AutoSize off, every title is 160 pixels wide, and a long title is cut off
            // rather than widening its tab.
            titleButton.Width = 160;
            titleButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The tooltip shows the full title, which the fixed width may cut off.
            titleButton.Text = titleButton.ToolTipText = form.Text;
            closeButton.ToolTipText = "Close Tab";
        }

        public Form Form
        {
            get { return form; }
        }

        public bool CloseButtonVisible
        {
            get { return closeButton.Available; }
            // Available holds the value that was set even while the strip itself is hidden.
            set { closeButton.Available = value; }
        }
    }

    public class TabPageCollection : IEnumerable<TabPage>
    {
        private TabControl owner;
        /// <summary>
        /// The order of this list matches the order of the strip, because pages are appended here
        /// and their buttons are inserted just before the drop button.
        /// </summary>
        internal List<TabPage> pages = new List<TabPage>();

        internal TabPageCollection(TabControl owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return pages.Count; }
        }

        public TabPage this[int index]
        {
            get { return pages[index]; }
        }

        public TabPage this[Form form]
        {
            // The first page showing the form is returned, or null if there is none.
            get { return pages.Find(delegate(TabPage page) { return page.Form == form; }); }
        }

        /// <summary>
        /// Shows the form as a new tab and selects it.
        /// </summary>
        public TabPage Add(Form form)
        {
            TabPage page = new TabPage(form);
            // The page is listed before AddPage runs, so SelectedTab's loop finds it and checks
            // its title button.
            pages.Add(page);
            owner.AddPage(page);
            return page;
        }

        public IEnumerator<TabPage> GetEnumerator()
        {
            return pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return pages.GetEnumerator();
        }
    }
}
