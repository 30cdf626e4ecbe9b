// STAND-IN: replaces the Dundas gauge controls (namespace Dundas.Gauges.WinControl), which cannot
// be had here. It holds only what I2CDemo and its designer file use and draws plainly: the
// container lays its visible elements out side by side, a circular gauge is a dial with a needle,
// a linear gauge a bar with its pointer, a numeric indicator its number and a state indicator a
// circle in its FillColor with a dot when its Value is 50 or more. Dampening does nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dundas.Gauges.WinControl
{
    public delegate void PointerPositionChangeEventHandler(object sender, PointerPositionChangeArg e);

    public class PointerPositionChangeArg : EventArgs
    {
    }

    public class HitTestResult
    {
        public bool Success { get; internal set; }
        public string Name { get; internal set; }
    }

    /// <summary>
    /// Anything the container draws; a change redraws the container.
    /// </summary>
    public abstract class GaugeElement
    {
        internal GaugeContainer m_owner;
        internal Rectangle m_bounds;
        private bool m_visible = true;

        public string Name { get; set; }

        public bool Visible
        {
            get { return m_visible; }
            set { m_visible = value; changed(); }
        }

        internal virtual void changed()
        {
            if (m_owner != null)
                m_owner.Invalidate();
        }

        internal abstract void draw(Graphics p_graphics);

        /// <summary>
        /// The element's name, at the foot of its column.
        /// </summary>
        protected void draw_caption(Graphics p_graphics)
        {
            StringFormat l_format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
            p_graphics.DrawString(Name, SystemFonts.DefaultFont, Brushes.Black, m_bounds, l_format);
        }
    }

    public class GaugeCollection<T> : Collection<T> where T : GaugeElement
    {
        private readonly GaugeContainer m_owner;

        internal GaugeCollection(GaugeContainer p_owner)
        {
            m_owner = p_owner;
        }

        public T this[string p_name]
        {
            get
            {
                foreach (T l_item in this)
                    if (l_item.Name == p_name)
                        return l_item;
                return null;
            }
        }

        public void AddRange(params T[] p_items)
        {
            foreach (T l_item in p_items)
                Add(l_item);
        }

        protected override void InsertItem(int p_index, T p_item)
        {
            p_item.m_owner = m_owner;
            base.InsertItem(p_index, p_item);
            if (m_owner != null)
                m_owner.Invalidate();
        }
    }

    public class StateIndicator : GaugeElement
    {
        private double m_value;
        private Color m_fill_color = Color.LawnGreen;

        public StateIndicator(string p_name)
        {
            Name = p_name;
        }

        public double Value
        {
            get { return m_value; }
            set { m_value = value; changed(); }
        }

        public Color FillColor
        {
            get { return m_fill_color; }
            set { m_fill_color = value; changed(); }
        }

        internal override void draw(Graphics p_graphics)
        {
            int l_size = Math.Min(m_bounds.Width, m_bounds.Height) - 4;
            Rectangle l_circle = new Rectangle(m_bounds.X + (m_bounds.Width - l_size) / 2, m_bounds.Y + (m_bounds.Height - l_size) / 2, l_size, l_size);

            using (SolidBrush l_brush = new SolidBrush(m_fill_color))
                p_graphics.FillEllipse(l_brush, l_circle);
            p_graphics.DrawEllipse(Pens.Black, l_circle);
            if (m_value >= 50)
            {
                l_circle.Inflate(-l_size / 3, -l_size / 3);
                p_graphics.FillEllipse(Brushes.Black, l_circle);
            }
        }
    }

    public class NumericIndicator : GaugeElement
    {
        private double m_value;

        public NumericIndicator(string p_name)
        {
            Name = p_name;
        }

        public double Value
        {
            get { return m_value; }
            set { m_value = value; changed(); }
        }

        /// <summary>
        /// Only stored in this stub, so a new Value shows at once, whereas in the Dundas gauge
        /// library an indicator with dampening enabled moves to a new value gradually.
        /// </summary>
        public bool DampeningEnabled { get; set; }

        public Size Size
        {
            get { return m_bounds.Size; }
        }

        internal override void draw(Graphics p_graphics)
        {
            string l_text = double.IsNaN(m_value) ? "----" : m_value.ToString("0.###");
            StringFormat l_format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };

            using (Font l_font = new Font(FontFamily.GenericMonospace, 14, FontStyle.Bold))
                p_graphics.DrawString(l_text, l_font, Brushes.Black, m_bounds, l_format);
            draw_caption(p_graphics);
        }
    }

    public abstract class Pointer : GaugeElement
    {
        private double m_value;
        internal Gauge m_gauge;

        public double Value
        {
            get { return m_value; }
            set { m_value = value; changed(); }
        }

        /// <summary>
        /// Only stored in this stub, so the pointer jumps straight to a new Value, whereas in the
        /// Dundas gauge library a pointer with dampening enabled moves to a new value gradually.
        /// </summary>
        public bool DampeningEnabled { get; set; }

        /// <summary>
        /// A draggable pointer follows the mouse and is the only kind of pointer HitTest reports.
        /// </summary>
        public bool Draggable { get; set; }

        internal override void changed()
        {
            if (m_gauge != null)
                m_gauge.changed();
        }

        internal override void draw(Graphics p_graphics)
        {
        }
    }

    public class CircularPointer : Pointer
    {
    }

    public class LinearPointer : Pointer
    {
    }

    /// <summary>
    /// A scale from Minimum to Maximum with one pointer, named after the gauge plus "Pointer".
    /// </summary>
    public abstract class Gauge : GaugeElement
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }

        internal abstract Pointer pointer { get; }

        /// <summary>
        /// Where the pointer sits on the scale, from 0 at Minimum to 1 at Maximum.
        /// </summary>
        internal double fraction()
        {
            double l_fraction = (pointer.Value - Minimum) / (Maximum - Minimum);
            return Math.Max(0, Math.Min(1, l_fraction));
        }

        internal void set_fraction(double p_fraction)
        {
            pointer.Value = Minimum + Math.Max(0, Math.Min(1, p_fraction)) * (Maximum - Minimum);
        }

        internal abstract bool pointer_hit(Point p_point);

        internal abstract double fraction_at(Point p_point);
    }

    public abstract class Gauge<T> : Gauge where T : Pointer, new()
    {
        protected Gauge(string p_name, double p_minimum, double p_maximum)
        {
            Name = p_name;
            Minimum = p_minimum;
            Maximum = p_maximum;
            Pointers = new List<T> { new T { Name = p_name + "Pointer", m_gauge = this } };
        }

        public List<T> Pointers { get; private set; }

        internal override Pointer pointer
        {
            get { return Pointers[0]; }
        }
    }

    public class CircularGauge : Gauge<CircularPointer>
    {
        public CircularGauge(string p_name, double p_minimum, double p_maximum) : base(p_name, p_minimum, p_maximum)
        {
        }

        // The scale runs clockwise from 225 degrees (lower left) to -45 degrees (lower right).
        private Point center
        {
            get { return new Point(m_bounds.X + m_bounds.Width / 2, m_bounds.Y + (m_bounds.Height - 14) / 2); }
        }

        private int radius
        {
            get { return Math.Min(m_bounds.Width, m_bounds.Height - 14) / 2 - 4; }
        }

        private double angle_at(Point p_point)
        {
            double l_angle = Math.Atan2(center.Y - p_point.Y, p_point.X - center.X) * 180 / Math.PI;
            return (l_angle < -135) ? l_angle + 360 : l_angle;
        }

        internal override double fraction_at(Point p_point)
        {
            return (225 - angle_at(p_point)) / 270;
        }

        internal override bool pointer_hit(Point p_point)
        {
            double l_distance = Math.Sqrt(Math.Pow(p_point.X - center.X, 2) + Math.Pow(p_point.Y - center.Y, 2));
            return (l_distance <= radius) && (Math.Abs(fraction_at(p_point) - fraction()) * 270 <= 12);
        }

        internal override void draw(Graphics p_graphics)
        {
            Rectangle l_dial = new Rectangle(center.X - radius, center.Y - radius, 2 * radius, 2 * radius);
            double l_angle = (225 - 270 * fraction()) * Math.PI / 180;
            Point l_tip = new Point(center.X + (int)(radius * Math.Cos(l_angle)), center.Y - (int)(radius * Math.Sin(l_angle)));

            p_graphics.FillEllipse(Brushes.White, l_dial);
            p_graphics.DrawArc(Pens.Black, l_dial, 135, 270);
            p_graphics.DrawString(Minimum.ToString(), SystemFonts.DefaultFont, Brushes.Black, l_dial.Left, l_dial.Bottom - 14);
            p_graphics.DrawString(Maximum.ToString(), SystemFonts.DefaultFont, Brushes.Black, center.X + radius / 3, l_dial.Bottom - 14);
            using (Pen l_needle = new Pen(Color.Red, 3))
                p_graphics.DrawLine(l_needle, center, l_tip);
            draw_caption(p_graphics);
        }
    }

    public class LinearGauge : Gauge<LinearPointer>
    {
        public LinearGauge(string p_name, double p_minimum, double p_maximum) : base(p_name, p_minimum, p_maximum)
        {
        }

        // A vertical bar with Minimum at the bottom.
        private Rectangle bar
        {
            get { return new Rectangle(m_bounds.X + m_bounds.Width / 2 - 8, m_bounds.Y + 16, 16, m_bounds.Height - 46); }
        }

        internal override double fraction_at(Point p_point)
        {
            return (double)(bar.Bottom - p_point.Y) / bar.Height;
        }

        internal override bool pointer_hit(Point p_point)
        {
            return (Math.Abs(p_point.X - (bar.X + 8)) <= 16) && (Math.Abs(fraction_at(p_point) - fraction()) * bar.Height <= 6);
        }

        internal override void draw(Graphics p_graphics)
        {
            int l_level = bar.Bottom - (int)(fraction() * bar.Height);

            p_graphics.FillRectangle(Brushes.White, bar);
            p_graphics.FillRectangle(Brushes.IndianRed, bar.X, l_level, bar.Width, bar.Bottom - l_level);
            p_graphics.DrawRectangle(Pens.Black, bar);
            using (Pen l_marker = new Pen(Color.Black, 3))
                p_graphics.DrawLine(l_marker, bar.X - 6, l_level, bar.Right + 6, l_level);
            p_graphics.DrawString(Maximum.ToString(), SystemFonts.DefaultFont, Brushes.Black, bar.X - 4, m_bounds.Y + 2);
            p_graphics.DrawString(Minimum.ToString(), SystemFonts.DefaultFont, Brushes.Black, bar.X - 4, bar.Bottom + 2);
            draw_caption(p_graphics);
        }
    }

    public class GaugeContainer : Control
    {
        private Gauge m_dragged_gauge;

        public GaugeContainer()
        {
            StateIndicators = new GaugeCollection<StateIndicator>(this);
            NumericIndicators = new GaugeCollection<NumericIndicator>(this);
            CircularGauges = new GaugeCollection<CircularGauge>(this);
            LinearGauges = new GaugeCollection<LinearGauge>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public GaugeCollection<StateIndicator> StateIndicators { get; private set; }
        public GaugeCollection<NumericIndicator> NumericIndicators { get; private set; }
        public GaugeCollection<CircularGauge> CircularGauges { get; private set; }
        public GaugeCollection<LinearGauge> LinearGauges { get; private set; }

        public event PointerPositionChangeEventHandler PointerPositionChange;

        /// <summary>
        /// The visible elements, each given an equal column of the container, left to right.
        /// </summary>
        private List<GaugeElement> arrange()
        {
            List<GaugeElement> l_elements = new List<GaugeElement>();

            l_elements.AddRange(CircularGauges);
            l_elements.AddRange(LinearGauges);
            l_elements.AddRange(NumericIndicators);
            l_elements.AddRange(StateIndicators);
            l_elements.RemoveAll(l_element => !l_element.Visible);

            for (int l_index = 0; l_index < l_elements.Count; l_index++)
            {
                int l_left = ClientSize.Width * l_index / l_elements.Count;
                int l_right = ClientSize.Width * (l_index + 1) / l_elements.Count;
                l_elements[l_index].m_bounds = new Rectangle(l_left, 0, l_right - l_left, ClientSize.Height);
            }
            return l_elements;
        }

        private Gauge gauge_with_pointer_at(Point p_point)
        {
            foreach (GaugeElement l_element in arrange())
            {
                Gauge l_gauge = l_element as Gauge;
                if ((l_gauge != null) && l_gauge.pointer.Draggable && l_gauge.pointer_hit(p_point))
                    return l_gauge;
            }
            return null;
        }

        /// <summary>
        /// A draggable pointer answers with its own name; otherwise the element under the point does.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            Point l_point = new Point(x, y);
            Gauge l_gauge = gauge_with_pointer_at(l_point);

            if (l_gauge != null)
                return new HitTestResult { Success = true, Name = l_gauge.pointer.Name };

            foreach (GaugeElement l_element in arrange())
            {
                if (l_element.m_bounds.Contains(l_point))
                    return new HitTestResult { Success = true, Name = l_element.Name };
            }
            return new HitTestResult { Success = false, Name = "" };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                m_dragged_gauge = gauge_with_pointer_at(e.Location);
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (m_dragged_gauge != null)
            {
                m_dragged_gauge.set_fraction(m_dragged_gauge.fraction_at(e.Location));
                if (PointerPositionChange != null)
                    PointerPositionChange(this, new PointerPositionChangeArg());
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            m_dragged_gauge = null;
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (GaugeElement l_element in arrange())
                l_element.draw(e.Graphics);
            base.OnPaint(e);
        }
    }
}
