// Stand-in for DevExpress WinForms controls: DevExpress.XtraBars (bar items, radial menu, and the DocumentManager
// whose TabbedView shows the main window's MDI children as tabs).
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItem : Component { }

    public class BarButtonItem : BarItem
    {
        public bool CloseRadialMenuOnItemClick { get; set; }
    }

    public class BarManager : Component
    {
        public List<BarItem> Items { get; } = new List<BarItem>();
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum PaintStyle { Classic }

    /// <summary>
    /// In this stub RadialMenu only stores its settings and never shows a menu, while DevExpress
    /// opens a round menu of bar items.
    /// </summary>
    public class RadialMenu : Component
    {
        public bool AutoExpand { get; set; }
        public PaintStyle PaintStyle { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView(IContainer container) { container?.Add(this); }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    /// <summary>On MdiParent: a strip of tabs, one an MDI child, over the parent's MDI area; the active child fills
    /// the area and a click on a tab brings its child forward.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        Form parent;
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };
        bool syncing;

        public DocumentManager(IContainer container)
        {
            container?.Add(this);
            tabs.SelectedIndexChanged += (s, e) => { if (!syncing && tabs.SelectedTab?.Tag is Form f) f.Activate(); };
        }

        /// <summary>
        /// View is only held here, and the tabs are built whatever view is set; DevExpress lays out
        /// the documents by the view assigned.
        /// </summary>
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }

        public Form MdiParent
        {
            get => parent;
            set
            {
                parent = value;
                parent.Controls.Add(tabs);
                parent.MdiChildActivate += (s, e) => Sync();
            }
        }

        TabPage PageOf(Form f) => tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == f);

        void Sync()
        {
            syncing = true;
            foreach (var f in parent.MdiChildren.Where(f => PageOf(f) == null && !f.IsDisposed))
            {
                var page = new TabPage(f.Text) { Tag = f };
                tabs.TabPages.Add(page);
                f.TextChanged += (s, e) => page.Text = f.Text;
                f.FormClosed += (s, e) => { tabs.TabPages.Remove(page); tabs.Visible = tabs.TabCount > 0; };
            }
            var active = parent.ActiveMdiChild;
            if (active != null)
            {
                active.WindowState = FormWindowState.Maximized;
                tabs.SelectedTab = PageOf(active);
            }
            tabs.Visible = tabs.TabCount > 0;
            tabs.BringToFront();
            parent.Controls.OfType<MdiClient>().FirstOrDefault()?.BringToFront();
            syncing = false;
        }
    }
}
