namespace LinhTinh
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// A grid printed as a list: the title, then the visible columns' captions and each row's text
    /// as the grid shows it, on as many pages as it takes.
    /// </summary>
    public class In : PrintDocument
    {
        private readonly Font chu = new Font(FontFamily.GenericSansSerif, 10);
        private readonly Font chuTieuDe = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold);
        private int dongKeTiep;

        public In(GridControl luoi, string tieuDe)
        {
            var view = (GridView)luoi.MainView;
            var cot = view.VisibleColumns;
            this.DocumentName = tieuDe;
            this.Dong.Add(cot.Select(c => c.Caption).ToArray());
            for (int i = 0; i < view.RowCount; i++)
            {
                this.Dong.Add(cot.Select(c => view.GetRowCellDisplayText(i, c)).ToArray());
            }
        }

        /// <summary>The lines under the title: the captions, then one a grid row.</summary>
        public List<string[]> Dong { get; } = new List<string[]>();

        /// <summary>Shows the list in a print preview, from which the user prints it.</summary>
        public static void InDS(GridControl luoi, string tieuDe)
        {
            using (var taiLieu = new In(luoi, tieuDe))
            using (var xem = new PrintPreviewDialog { Document = taiLieu })
            {
                // Mono's preview answers a missing printer with a message of its own, not to the caller.
                if (!taiLieu.PrinterSettings.IsValid)
                {
                    throw new InvalidPrinterException(taiLieu.PrinterSettings);
                }

                // Mono's print button (Tag 0) prints nothing by itself, and the preview leaves its
                // own controller on the document.
                xem.Controls.OfType<ToolBar>().Single().ButtonClick += (s, e) =>
                {
                    if (Equals(e.Button.Tag, 0))
                    {
                        taiLieu.PrintController = new StandardPrintController();
                        taiLieu.Print();
                    }
                };
                xem.ShowDialog();
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            this.dongKeTiep = 0;
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            // Mono's printer surface draws text 100/72 times too far out and too large, and keeps
            // its transform from page to page.
            if (!this.PrintController.IsPreview)
            {
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(0.72f, 0.72f);
            }

            RectangleF le = e.MarginBounds;
            float y = le.Top;
            if (this.dongKeTiep == 0)
            {
                e.Graphics.DrawString(this.DocumentName, this.chuTieuDe, Brushes.Black, le.Left, y);
                y += 2 * this.chuTieuDe.GetHeight(e.Graphics);
            }

            float cao = this.chu.GetHeight(e.Graphics);
            float rong = le.Width / this.Dong[0].Length;
            for (; this.dongKeTiep < this.Dong.Count && y + cao <= le.Bottom; this.dongKeTiep++, y += cao)
            {
                string[] dong = this.Dong[this.dongKeTiep];
                for (int c = 0; c < dong.Length; c++)
                {
                    e.Graphics.DrawString(dong[c], this.chu, Brushes.Black, le.Left + (c * rong), y);
                }
            }

            e.HasMorePages = this.dongKeTiep < this.Dong.Count;
        }
    }
}
