// Stand-in for the host's DirectUI library: a form that paints its light-weight controls in order over
// itself. A control may be changed from a worker thread, so a change repaints the form through BeginInvoke.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DirectUI.Core;

namespace DirectUI.Core
{
    public class DUIForm : Form
    {
        private readonly DUIControlCollection duiControls;

        public DUIForm()
        {
            duiControls = new DUIControlCollection(this);
            DoubleBuffered = true;
        }

        public DUIControlCollection DUIControls
        {
            get { return duiControls; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (DUIControl control in duiControls)
            {
                control.Paint(e.Graphics, Font);
            }
        }
    }

    public class DUIControlCollection : Collection<DUIControl>
    {
        private readonly DUIForm owner;

        public DUIControlCollection(DUIForm owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, DUIControl item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            item.Invalidate();
        }
    }

    public abstract class DUIControl
    {
        private int x;
        private int y;
        internal DUIForm Owner;

        public int X { get { return x; } set { Set(ref x, value); } }
        public int Y { get { return y; } set { Set(ref y, value); } }

        public abstract void Paint(Graphics graphics, Font font);

        protected void Set<T>(ref T field, T value)
        {
            field = value;
            Invalidate();
        }

        internal void Invalidate()
        {
            DUIForm owner = Owner;
            if (owner != null && owner.IsHandleCreated && !owner.IsDisposed)
            {
                owner.BeginInvoke(new MethodInvoker(owner.Invalidate));
            }
        }
    }
}

namespace DirectUI.Controls
{
    public class DUIProgressBar : DUIControl
    {
        private const int BarHeight = 14;
        private int width = 100;
        private int value;
        private int maximum = 100;
        private bool isUnknowValue;

        public int Width { get { return width; } set { Set(ref width, value); } }
        public int Value { get { return this.value; } set { Set(ref this.value, value); } }
        public int Maximum { get { return maximum; } set { Set(ref maximum, value); } }
        public bool IsUnknowValue { get { return isUnknowValue; } set { Set(ref isUnknowValue, value); } }

        public override void Paint(Graphics graphics, Font font)
        {
            Rectangle bar = new Rectangle(X, Y, width, BarHeight);
            if (isUnknowValue)
            {
                using (Brush brush = new HatchBrush(HatchStyle.WideUpwardDiagonal, Color.SteelBlue, Color.White))
                {
                    graphics.FillRectangle(brush, bar);
                }
            }
            else if (maximum > 0)
            {
                graphics.FillRectangle(Brushes.SteelBlue, X, Y, width * Math.Min(value, maximum) / maximum, BarHeight);
            }
            graphics.DrawRectangle(Pens.Gray, bar);
        }
    }

    public class DUILabel : DUIControl
    {
        private string text = "";

        public string Text { get { return text; } set { Set(ref text, value); } }

        public override void Paint(Graphics graphics, Font font)
        {
            graphics.DrawString(text, font, Brushes.Black, X, Y);
        }
    }
}
