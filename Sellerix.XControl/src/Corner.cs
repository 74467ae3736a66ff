/*
 * Provides a small square handle that, while the mouse is held on it, moves and resizes the
 * control holding it. The corner chosen at construction decides both where InitLayout places the
 * handle and which edges of the holder follow the pointer in the move handler. Anchoring to that
 * corner keeps the handle in place as the holder changes size during a drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sellerix.XControl
{
    internal class Corner : Control
    {
        /// <summary>
        /// Only NE, NW, SE and SW are handled; any other value leaves the handle unplaced and
        /// without effect.
        /// </summary>
        Vector _vector;
        /// <summary>
        /// Handle size in pixels, also used by OnPaint and by the RightPoint and BottomPoint
        /// setters to sit flush inside the holder's edge.
        /// </summary>
        int _width = 5;
        int _height = 5;
        /// <summary>
        /// Set on any mouse press and cleared on release, so pointer moves outside that span change
        /// nothing.
        /// </summary>
        bool _isMove = false;
        
        public Corner(Vector vector)
        {
            Width = _width;
            Height = _height;
            _vector = vector;
            MouseDown += new MouseEventHandler(Corner_MouseDown);
            MouseUp += new MouseEventHandler(Corner_MouseUp);
            MouseMove +=new MouseEventHandler(Corner_MouseMove);
        }

        /// <summary>
        /// Mouse offsets are relative to the handle's own top-left, so they act as the drag delta.
        /// Edges on this corner's side follow the pointer while the opposite edges stay put: for NW
        /// with e.X = -4, Left drops by 4 and Width grows by 4, leaving the right edge where it
        /// was.
        /// </summary>
        void Corner_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMove)
            {
                switch (_vector)
                {
                
                    case Vector.NE:
                        Parent.Top = Parent.Top + e.Y;
                        Parent.Width = Parent.Width + e.X;
                        Parent.Height = Parent.Height - e.Y;
                        break;
                    case Vector.NW:
                        Parent.Left = Parent.Left + e.X;
                        Parent.Top = Parent.Top + e.Y;
                        Parent.Width = Parent.Width - e.X;
                        Parent.Height = Parent.Height - e.Y;
                        break;
                    // SE changes only the size; with e.X = 3 and e.Y = 2 the holder grows 3 wider
                    // and 2 taller.
                    case Vector.SE:
                        Parent.Width = Parent.Width + e.X;
                        Parent.Height = Parent.Height + e.Y;
                        break;
                    case Vector.SW:
                        Parent.Left = Parent.Left + e.X;
                        Parent.Width = Parent.Width - e.X;
                        Parent.Height = Parent.Height + e.Y;
                        break;
                 
                        
                }
            }
        }

        void Corner_MouseUp(object sender, MouseEventArgs e)
        {
            _isMove = false;
        }

        void Corner_MouseDown(object sender, MouseEventArgs e)
        {
            _isMove = true;
        }

        /// <summary>
        /// Runs once the handle has joined its holder, so Parent is set here. It picks the diagonal
        /// resize cursor and moves the handle into its corner; a holder 100 wide puts an NE handle
        /// at Left = 95.
        /// </summary>
        protected override void InitLayout()
        {
            switch (_vector)
            {
                case Vector.NE:
                    this.Cursor = Cursors.SizeNESW;
                    this.RightPoint = Parent.Width;
                    this.Top = 0;
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    break;
                case Vector.NW:
                    this.Cursor = Cursors.SizeNWSE;

                    this.Left = 0;
                    this.Top = 0;
                    this.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    break;
                case Vector.SE:
                    this.Cursor = Cursors.SizeNWSE;
                    this.RightPoint = Parent.Width;
                    this.BottomPoint = Parent.Height;
                    this.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                    break;
                case Vector.SW:
                    this.Cursor = Cursors.SizeNESW;
                    this.Left = 0;
                    this.BottomPoint = Parent.Height;
                    this.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    break;
            }

            base.InitLayout();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // One pixel less than the control because DrawRectangle reaches one pixel past the
            // given size, so the 5 by 5 border fits exactly.
            Rectangle rectangle = new Rectangle(0,0,_width - 1, _height -1);
            g.FillRectangle(Brushes.White, rectangle);
            g.DrawRectangle(Pens.Black, rectangle);
        }

        /// <summary>
        /// Write-only: puts the bottom edge at the given y by placing Top one handle height above
        /// it.
        /// </summary>
        public int BottomPoint
        {
            set
            {
                this.Top = value - _height;
            }
        }

        /// <summary>
        /// Write-only: puts the right edge at the given x, so 100 gives Left = 95.
        /// </summary>
        public int RightPoint
        {
            set
            {
                this.Left = value - _width;
            }
        }
    }
}
