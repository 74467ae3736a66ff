/*
 * Draws a dashed, hatched outline around its own bounds and, once placed in a container, adds
 * eight resize handles to that container rather than to itself. Four Line instances cover the
 * sides and four Corner instances the corners. Because the corners are children of the container,
 * each Corner's drag resizes the container.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sellerix.XControl
{
    public class ResizeXControl : Control
    {
        Line N = new Line(Vector.N);
        Line S = new Line(Vector.S);
        Line E = new Line(Vector.E);
        Line W = new Line(Vector.W);

        Corner SE = new Corner(Vector.SE);
        Corner SW = new Corner(Vector.SW);
        Corner NE = new Corner(Vector.NE);
        Corner NW = new Corner(Vector.NW);


        public ResizeXControl()
        {
            this.Resize += new EventHandler(ResizeXControl_Resize);
        }

        void ResizeXControl_Resize(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Needs Parent, so it works only after this control is inside a container.
        /// </summary>
        protected override void InitLayout()
        {
            Parent.Controls.Add(NW);
            Parent.Controls.Add(NE);
            Parent.Controls.Add(SW);
            Parent.Controls.Add(SE);
            Parent.Controls.Add(N);
            Parent.Controls.Add(S);
            Parent.Controls.Add(W);
            Parent.Controls.Add(E);

            base.InitLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // One less than Width and Height so the right and bottom lines stay inside the client
            // area.
            Rectangle rectangle = new Rectangle(0, 0, Width-1, Height-1);
            System.Drawing.Drawing2D.HatchBrush hatchBrush = new System.Drawing.Drawing2D.HatchBrush(
            System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, Color.Black, Color.White);
            Pen p = new Pen(hatchBrush, 1);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            g.DrawRectangle(p, rectangle);
            // Pen and brush hold GDI+ resources, so they are released right after drawing.
            p.Dispose();
            hatchBrush.Dispose();

            base.OnPaint(e);
        }
    }
}
