/*
 * Applies shared look and behaviour to forms and DevExpress controls: grid and card view settings,
 * radial-menu closing, MDI parenting with a window icon, select-all handlers on focus, and a fixed
 * layout with images for the query, report and print buttons. Icons and button images are read
 * from the application folder; when a file is missing, it is downloaded asynchronously to that
 * same path. The static fields sb and filePath are shared by SetGroupControl and
 * wc_DownloadFileCompleted, so that handler works on whatever button and path were stored last.
 * The static initializer looks up frm once, as the open form named "Form2".
 */
using System.Net;
using System.Threading;
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraBars;
using static BraroRix.DataAccess;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace BraroRix
{
    public static class MyControls
    {
        private static SimpleButton sb;
        private static string imagePath = Application.StartupPath + @"\Resimler\";
        private static string filePath;
        private static FrmMain frm = Application.OpenForms["Form2"] as FrmMain;
        /// <summary>
        /// Makes the grid read-only and fits the column widths to their content. It shows the
        /// auto-filter row and hides the group and filter panels; editors open on mouse-up.
        /// </summary>
        public static GridView SetGridView(GridView gridView)
        {
            gridView.BestFitColumns();
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            gridView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView.OptionsBehavior.Editable = false;
            return gridView;
        }
        public static CardView SetGridView(CardView cardView)
        {
            cardView.FocusedCardTopFieldIndex = 0;
            cardView.Name = "cardView1";
            cardView.SynchronizeClones = false;
            cardView.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            return cardView;
        }
        public static BarManager SetBarManager(BarManager barManager)
        {
            // Only BarButtonItems are changed; for any other item type the as-cast gives null and
            // the item is skipped.
            foreach (var item in barManager.Items)
            {
                var bb = item as BarButtonItem;
                if (bb != null)
                    bb.CloseRadialMenuOnItemClick = true;
            }
            return barManager;
        }
        public static RadialMenu SetRadialMenu(RadialMenu radialMenu)
        {
            radialMenu.AutoExpand = true;
            radialMenu.PaintStyle = DevExpress.XtraBars.Ribbon.PaintStyle.Classic;
            return radialMenu;
        }
        /// <summary>
        /// Sets the form's icon, which is null when it can neither be loaded nor fetched, and its
        /// MDI parent, then wires select-all handlers into the form's controls.
        /// </summary>
        public static void SetForm(Form form)
        {
            form.Icon = UploadIcon();
            form.MdiParent = frm;
            foreach (var item in form.Controls)
            {
                SetControls(item);
                
            }
        }
        /// <summary>
        /// Recurses only into PanelControl and Panel children, so editors inside other containers
        /// get no handlers. The checks are separate ifs, not else-ifs, so an object matching
        /// several types receives every matching treatment.
        /// </summary>
        private static void SetControls(Object item)
        {
            if (item is PanelControl)
            {
                foreach (var pItem in (item as PanelControl).Controls)
                    SetControls(pItem);
            }
            if (item is Panel)
            {
                foreach (var pItem in (item as Panel).Controls)
                    SetControls(pItem);
            }
            if (item is TextEdit)
            {
                (item as TextEdit).Enter += new EventHandler(textEdit_Enter);
                (item as TextEdit).MouseClick += new MouseEventHandler(textEdit_MouseClick);
            }
            if (item is MemoEdit)
            {
                (item as MemoEdit).Enter += new EventHandler(memoEdit_Enter);
                (item as MemoEdit).MouseClick += new MouseEventHandler(memoEdit_MouseClick);
            }
            
        }

        /// <summary>
        /// Selecting all on both Enter and MouseClick means a click into an editor that already has
        /// focus also selects the whole text.
        /// </summary>
        private static void memoEdit_MouseClick(object sender, EventArgs e)
        {
            MemoEdit memoEdit = sender as MemoEdit;
            memoEdit.SelectAll();
        }

        private static void memoEdit_Enter(object sender, EventArgs e)
        {
            MemoEdit memoEdit = sender as MemoEdit;
            memoEdit.SelectAll();
        }

        private static void textEdit_MouseClick(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            textEdit.SelectAll();
        }

        private static void textEdit_Enter(object sender, EventArgs e)
        {
            TextEdit textEdit = sender as TextEdit;
            textEdit.SelectAll();
        }

        /// <summary>
        /// Loads the icon from the startup folder. When it is missing, the method starts a download
        /// to that path, pumps messages once and waits one second, then calls itself again if the
        /// file has appeared, or returns null. A download that takes longer than that wait gives
        /// null.
        /// </summary>
        private static System.Drawing.Icon UploadIcon()
        {
            string path = Application.StartupPath + @"\Elmar.ico";
            if (File.Exists(path))
            {
                return new System.Drawing.Icon(path);
            }
            else
            {
                using (WebClient wc = new WebClient())
                {
                    wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                    wc.DownloadFileAsync(
                        new System.Uri("http://downloads.example/elmarerp/update/Norvidex.ico"),
                        path);
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                return File.Exists(path) ? UploadIcon() : null;
            }
        }

        /// <summary>
        /// Fixes the group to 135×178 with no caption and styles each SimpleButton inside it. Each
        /// button's position, image and, for the report button, text depend on its name, compared
        /// in lower case.
        /// </summary>
        public static void SetGroupControl(DevExpress.XtraEditors.GroupControl groupControl)
        {
            groupControl.Size = new System.Drawing.Size(135, 178);
            groupControl.ShowCaption = false;
            foreach (var item in groupControl.Controls)
            {
                if (item is SimpleButton)
                {
                    sb = item as SimpleButton;
                    sb.Appearance.BackColor = System.Drawing.Color.FloralWhite;
                    sb.Appearance.BackColor2 = System.Drawing.Color.LightSteelBlue;
                    sb.Appearance.Font = new System.Drawing.Font("Tahoma", 10F);
                    sb.Appearance.Options.UseBackColor = true;
                    sb.Appearance.Options.UseFont = true;
                    sb.ButtonStyle = BorderStyles.Default;
                    sb.Size = new System.Drawing.Size(124, 42);
                    string imageName = "";
                    // Buttons 42 pixels high, stacked at y 5, 51 and 97, leave a 4-pixel gap (5 +
                    // 42 + 4 = 51). A name containing several keys takes the first matching
                    // branch: query before showreport before print.
                    if (sb.Name.ToLower().Contains("query"))
                    {
                        imageName = @"find.png";
                        sb.Location = new System.Drawing.Point(6, 5);
                    }
                    else if (sb.Name.ToLower().Contains("showreport"))
                    {
                        imageName = @"report.png";
                        sb.Location = new System.Drawing.Point(6, 51);
                        sb.Text = "Rapor";
                    }
                    else if (sb.Name.ToLower().Contains("print"))
                    {
                        imageName = @"print.png";
                        sb.Location = new System.Drawing.Point(6, 97);
                    }
                    filePath = imagePath + imageName;
                    if (File.Exists(filePath))
                        sb.Image = System.Drawing.Image.FromFile(filePath);
                    else
                    {
                        // Copies sb and filePath to locals, so the lambda keeps this button and
                        // path even after later loop passes overwrite the shared fields; a failing
                        // image load is ignored.
                        SimpleButton button = sb;
                        string file = filePath;
                        using (WebClient wc = new WebClient())
                        {
                            wc.DownloadFileCompleted += (s, e) => { try { button.Image = System.Drawing.Image.FromFile(file); } catch (Exception) { } };
                            wc.DownloadFileAsync(
                            new System.Uri("http://downloads.example/elmarerp/update/Images/" + imageName),
                            filePath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler attached by UploadIcon's download. It assigns the image at the shared filePath
        /// to the shared sb, and any failure while loading it is swallowed.
        /// </summary>
        private static void wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                sb.Image = System.Drawing.Image.FromFile(filePath);
            }
            catch (Exception)
            {
                return;
            }
        }
    }
}
