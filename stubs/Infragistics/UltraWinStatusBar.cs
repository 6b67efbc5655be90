// Stand-in for the UI control library's status bar (Infragistics.Win.UltraWinStatusBar), on a WinForms StatusStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Spring, AutoSize }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get; set; }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.AutoSize; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public PanelStyle Style { get; set; }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
    }

    public class UltraStatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public UltraStatusPanel this[string key] { get { return this.FirstOrDefault(p => p.Key == key); } }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                // The date or time is written once, when the panel is added, and then stays, while
                // Infragistics keeps such panels showing the current date and time.
                if (panel.Style == PanelStyle.Date) panel.Text = DateTime.Now.ToShortDateString();
                if (panel.Style == PanelStyle.Time) panel.Text = DateTime.Now.ToShortTimeString();
                panel.Label.BorderSides = ToolStripStatusLabelBorderSides.All;
                bar.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new UltraStatusPanelsCollection(this); }

        public UltraStatusPanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit() { SuspendLayout(); }
        void ISupportInitialize.EndInit() { ResumeLayout(); }
    }
}
