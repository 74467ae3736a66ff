/*
 * Checks the resize grips that adding a ResizeXControl to a panel brings, using a 100 by 60 panel
 * at (50, 40) on a 400 by 300 form. Grip names each grip by the panel edges it touches, so the
 * tests find grips by compass point rather than by order.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Sellerix.XControl;
using Xunit;

namespace DemotivationFactory.Tests
{
    public class ResizeXControlTests
    {
        static Form FormWithPanel()
        {
            Form form = new Form();
            form.ClientSize = new Size(400, 300);
            Panel panel = new Panel();
            panel.Name = "panel";
            panel.Bounds = new Rectangle(50, 40, 100, 60);
            form.Controls.Add(panel);
            panel.Controls.Add(new ResizeXControl());
            return form;
        }

        /// <summary>
        /// The grip standing at this compass point of the control, e.g. "N" at the middle of the
        /// top edge.
        /// </summary>
        static Control Grip(Control owner, string point)
        {
            // Single throws unless exactly one grip stands at that point.
            return owner.Controls.Cast<Control>().Where(c => !(c is ResizeXControl)).Single(c =>
                Place(c.Top, c.Bottom, owner.Height, "N", "S") + Place(c.Left, c.Right, owner.Width, "W", "E") == point);
        }

        /// <summary>
        /// Top 0 gives "N", a bottom equal to the height gives "S", and anything else gives
        /// nothing; a start at 0 wins even if the end also reaches the far edge.
        /// </summary>
        static string Place(int start, int end, int size, string before, string after)
        {
            return start == 0 ? before : end == size ? after : "";
        }

        [Fact]
        public void Added_PutsFourCornersAndFourLines_AnchoredWhereTheyStand()
        {
            Ui.Run(FormWithPanel, form =>
            {
                Panel panel = Ui.Find<Panel>(form, "panel");
                Control[] grips = panel.Controls.Cast<Control>().Where(c => !(c is ResizeXControl)).ToArray();
                Assert.Equal(4, grips.Count(c => c.GetType().Name == "Corner"));
                Assert.Equal(4, grips.Count(c => c.GetType().Name == "Line"));
                foreach (string point in new[] { "N", "S", "W", "E", "NW", "NE", "SW", "SE" })
                    Assert.Equal(point.Length == 2 ? "Corner" : "Line", Grip(panel, point).GetType().Name);
                Assert.Equal(47, Grip(panel, "N").Left);
                Assert.Equal(27, Grip(panel, "W").Top);

                // A grip's repaint leaves the Graphics it is handed usable for the rest of the paint.
                using (Bitmap bitmap = new Bitmap(5, 5))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    Ui.Raise(Grip(panel, "NW"), "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, 5, 5)));
                    // Had the grip's paint disposed the Graphics or left a clip on it, this fill
                    // would throw or miss pixel (2, 2).
                    g.FillRectangle(Brushes.Red, 2, 2, 1, 1);
                    Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(2, 2).ToArgb());
                }

                // Growing both sides by 40 moves N and W by 20, keeping them centred, while S, E
                // and SE follow the bottom and right edges by 40; at 135 and 95 they sit 5 pixels
                // inside.
                panel.Size = new Size(140, 100);
                Assert.Equal(new Point(67, 0), Grip(panel, "N").Location);
                Assert.Equal(new Point(67, 95), Grip(panel, "S").Location);
                Assert.Equal(new Point(0, 47), Grip(panel, "W").Location);
                Assert.Equal(new Point(135, 47), Grip(panel, "E").Location);
                Assert.Equal(new Point(135, 95), Grip(panel, "SE").Location);
            });
        }

        /// <summary>
        /// Rows are the expected bounds: "N" moves the top from 40 to 49 and shrinks the height
        /// from 60 to 51, keeping the bottom at 100; "E" widens 100 to 107; corners combine both.
        /// </summary>
        [Theory]
        [InlineData("N", 50, 49, 100, 51)]
        [InlineData("S", 50, 40, 100, 69)]
        [InlineData("W", 57, 40, 93, 60)]
        [InlineData("E", 50, 40, 107, 60)]
        [InlineData("NW", 57, 49, 93, 51)]
        [InlineData("NE", 50, 49, 107, 51)]
        [InlineData("SW", 57, 40, 93, 69)]
        [InlineData("SE", 50, 40, 107, 69)]
        public void DraggingAGrip_MovesOnlyItsEdgesOfTheControl(string point, int left, int top, int width, int height)
        {
            Ui.Run(FormWithPanel, form =>
            {
                Panel panel = Ui.Find<Panel>(form, "panel");
                Form1Tests.Drag(Grip(panel, point), 7, 9);
                Assert.Equal(new Rectangle(left, top, width, height), panel.Bounds);

                // A later move with no button held must not change the bounds again.
                Ui.Raise(Grip(panel, point), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 7, 9, 0));
                Assert.Equal(new Rectangle(left, top, width, height), panel.Bounds);
            });
        }
    }
}
