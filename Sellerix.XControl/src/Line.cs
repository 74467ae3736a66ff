/*
 * A 5×5 handle that sits on one edge of its parent control and resizes the parent when dragged.
 * The constructor stores the edge and wires the mouse handlers. InitLayout then uses the edge to
 * set the handle's position, cursor and anchor; it runs when the handle is added to the parent.
 * MouseDown and MouseUp switch a drag flag, and MouseMove resizes the parent only while that flag
 * is set.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sellerix.XControl
{
    internal class Line : Control
    {
        /// <summary>
        /// Selects the branch in both InitLayout and Line_MouseMove; a value outside N, S, W and E
        /// leaves the handle at 0,0 and makes drags do nothing.
        /// </summary>
        Vector _vector;
        /// <summary>
        /// Size of the handle, also used to centre it on its edge and to size the painted square.
        /// </summary>
        int _width = 5;
        int _height = 5;
        /// <summary>
        /// Set only between MouseDown and MouseUp, so moving the pointer over the handle without
        /// pressing does not resize anything.
        /// </summary>
        bool _isMove = false;

        public Line(Vector vector)
        {
            Width = _width;
            Height = _height;
            _vector = vector;
            MouseDown += new MouseEventHandler(Line_MouseDown);
            MouseUp += new MouseEventHandler(Line_MouseUp);
            MouseMove += new MouseEventHandler(Line_MouseMove);
        }

        /// <summary>
        /// Moves only the container's edge that this grip stands on; moving the top or left edge
        /// subtracts the pointer offset from the size so the opposite edge stays put.
        /// </summary>
        void Line_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are measured from the handle's own top-left corner, so they serve
            // directly as the drag offset; tests send the drag distance as the move location for
            // this reason.
            if (_isMove)
            {
                switch (_vector)
                {
                    case Vector.N:
                        // The N case moves the top edge: with Top 100, Height 200 and e.Y = -10,
                        // Top becomes 90 and Height 210, so the bottom stays at 300.
                        Parent.Top = Parent.Top + e.Y;
                        Parent.Height = Parent.Height - e.Y;
                        break;
                    case Vector.S:
                        // The S case changes only Height: with Height 200 and e.Y = -10, the
                        // height becomes 190 and the top stays put.
                        Parent.Height = Parent.Height + e.Y;
                        break;
                    case Vector.W:
                        Parent.Left = Parent.Left + e.X;
                        Parent.Width = Parent.Width - e.X;
                        break;
                    case Vector.E:
                        Parent.Width = Parent.Width + e.X;
                        break;
                }
            }
        }

        void Line_MouseUp(object sender, MouseEventArgs e)
        {
            _isMove = false;
        }

        void Line_MouseDown(object sender, MouseEventArgs e)
        {
            _isMove = true;
        }

        /// <summary>
        /// Places the grip at the middle of its edge; anchored to that edge alone, it stays at the
        /// middle of that edge as the container resizes.
        /// </summary>
        protected override void InitLayout()
        {
            // InitLayout runs after the handle has been added to a container, so Parent is set
            // here and its current size can be read.
            switch (_vector)
            {
                case Vector.N:
                    this.Cursor = Cursors.SizeNS;
                    // Integer centring: for a parent 200 wide, Left = (200 - 5) / 2 = 97.
                    this.Left = (Parent.Width - _width) / 2;
                    this.Top = 0;
                    this.Anchor = AnchorStyles.Top;
                    break;
                case Vector.S:
                    this.Cursor = Cursors.SizeNS;
                    this.Left = (Parent.Width - _width) / 2;
                    // Places the handle inside the bottom edge; tests find the S handle by its Top
                    // being Parent.Height - 5.
                    this.Top = Parent.Height - _height;
                    this.Anchor = AnchorStyles.Bottom;
                    break;
                case Vector.W:
                    this.Cursor = Cursors.SizeWE;
                    this.Left = 0;
                    this.Top = (Parent.Height - _height) / 2;
                    this.Anchor = AnchorStyles.Left;
                    break;
                case Vector.E:
                    this.Cursor = Cursors.SizeWE;
                    this.Left = Parent.Width - _width;
                    this.Top = (Parent.Height - _height) / 2;
                    this.Anchor = AnchorStyles.Right;
                    break;
            }

            base.InitLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The rectangle is one pixel smaller than the control, because DrawRectangle's outline
            // covers width + 1 pixels; this keeps the black border inside the 5×5 area.
            Rectangle rectangle = new Rectangle(0, 0, _width - 1, _height - 1);
            g.FillRectangle(Brushes.White, rectangle);
            g.DrawRectangle(Pens.Black, rectangle);
        }
    }
}
