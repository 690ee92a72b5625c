// A small stand-in for the chart control written for this program, not the real charting library.
// A chart area is one plot rectangle with its two axes and selection cursors.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea
    {
        private Color backColor = Color.Empty;

        public ChartArea()
        {
            Name = "";
            AxisX = new Axis(this, false);
            AxisY = new Axis(this, true);
            CursorX = new ChartCursor(this);
            CursorY = new ChartCursor(this);
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public ChartCursor CursorX { get; private set; }
        public ChartCursor CursorY { get; private set; }

        // Empty leaves the chart background showing through.
        public Color BackColor
        {
            get { return backColor; }
            set
            {
                backColor = value;
                Changed();
            }
        }

        internal Chart Chart { get; set; }

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Changed();
            }
        }
    }

    // Only the rubber-band selection is drawn; IsUserEnabled and AutoScroll are kept for callers.
    public class ChartCursor
    {
        private readonly ChartArea area;

        internal ChartCursor(ChartArea area)
        {
            this.area = area;
            AutoScroll = true;
        }

        public bool AutoScroll { get; set; }
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }

        // Axis values of the selection ends; equal ends mean no selection.
        internal double SelectionStart { get; private set; }
        internal double SelectionEnd { get; private set; }

        internal bool HasSelection
        {
            get { return SelectionStart != SelectionEnd && !double.IsNaN(SelectionStart) && !double.IsNaN(SelectionEnd); }
        }

        public void SetSelectionPosition(double newStart, double newEnd)
        {
            SelectionStart = newStart;
            SelectionEnd = newEnd;
            area.Changed();
        }
    }

    public class ChartAreaCollection : Collection<ChartArea>
    {
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, ChartArea item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }
}
