// Stand-in for DevExpress XtraBars, a control suite no registry serves: only the types and members
// this program calls, drawn with a Windows Forms ToolStrip in each BarDockControl.
namespace DevExpress.Utils.Menu
{
    /// <summary>What a grid takes as its MenuManager.</summary>
    public interface IDXMenuManager
    {
    }
}

namespace DevExpress.XtraBars
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.Menu;

    public enum BarDockStyle
    {
        Top = DockStyle.Top,
        Bottom = DockStyle.Bottom,
    }

    public enum BarCanDockStyle
    {
        Bottom,
    }

    public enum BarLinkUserDefines
    {
        PaintStyle,
    }

    public enum BarItemPaintStyle
    {
        CaptionGlyph,
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Puts the links of each bar into the dock control docked on the bar's side, at EndInit.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        public List<Bar> Bars { get; } = new List<Bar>();

        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();

        public Control Form { get; set; }

        public List<BarItem> Items { get; } = new List<BarItem>();

        public Bar MainMenu { get; set; }

        public int MaxItemId { get; set; }

        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (Bar bar in this.Bars)
            {
                BarDockControl cho = this.DockControls.Find(d => d.Dock == (DockStyle)bar.DockStyle);
                foreach (LinkPersistInfo lienKet in bar.LinksPersistInfo)
                {
                    cho.Items.Add(lienKet.Item.Nut);
                }
            }
        }
    }

    public class Bar
    {
        public string BarName { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; }

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        public BarOptions OptionsBar { get; } = new BarOptions();

        public string Text { get; set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }

        public bool DrawDragBorder { get; set; }

        public bool MultiLine { get; set; }

        public bool UseWholeRow { get; set; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle)
        {
            this.Item = item;
        }

        public BarItem Item { get; }
    }

    /// <summary>
    /// A toolbar button: Caption and Glyph are the button's text and image, a click raises ItemClick.
    /// </summary>
    public class BarItem
    {
        internal readonly ToolStripButton Nut = new ToolStripButton();

        public BarItem()
        {
            this.Nut.Click += (s, e) => this.ItemClick?.Invoke(this, new ItemClickEventArgs());
        }

        public event ItemClickEventHandler ItemClick;

        public string Caption { get => this.Nut.Text; set => this.Nut.Text = value; }

        public Image Glyph { get => this.Nut.Image; set => this.Nut.Image = value; }

        public int Id { get; set; }

        public string Name { get => this.Nut.Name; set => this.Nut.Name = value; }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>The strip along one side of the form; keeps the size the designer gives it.</summary>
    public class BarDockControl : ToolStrip
    {
        public BarDockControl()
        {
            this.AutoSize = false;
            this.GripStyle = ToolStripGripStyle.Hidden;
        }
    }
}
