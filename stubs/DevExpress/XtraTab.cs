// Stand-in for DevExpress XtraTab: XtraTabControl / XtraTabPage on the WinForms TabControl; a page
// with PageVisible = false is taken out of the tab strip and put back in its place when shown again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl Owner;
        public bool PageVisible
        {
            get => pageVisible;
            set { if (pageVisible == value) return; pageVisible = value; Owner?.UpdatePages(); }
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        XtraTabPage pending;
        bool updating;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !pages.Contains(p)) { pages.Add(p); p.Owner = this; }
            if (pending != null && TabPages.Contains(pending)) { SelectedTab = pending; pending = null; }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (!updating && e.Control is XtraTabPage p) pages.Remove(p);
        }

        /// <summary>Puts the tab strip in line with the pages' PageVisible.</summary>
        internal void UpdatePages()
        {
            updating = true;
            XtraTabPage sel = SelectedTabPage;
            try
            {
                for (int i = 0, at = 0; i < pages.Count; i++)
                {
                    XtraTabPage p = pages[i];
                    bool shown = TabPages.Contains(p);
                    if (p.PageVisible && !shown) TabPages.Insert(at, p);
                    else if (!p.PageVisible && shown) TabPages.Remove(p);
                    if (p.PageVisible) at++;
                }
            }
            finally { updating = false; }
            if (sel != null && TabPages.Contains(sel)) SelectedTab = sel;
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }

        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
