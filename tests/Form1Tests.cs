/*
 * xUnit tests that drive Form1 through its ribbon items, dialogs and resize handles. They check
 * control properties and the pixels of the JPEG files it saves. Input pictures and output files
 * share one folder under the temp path. Each test passes a new Form1 and its steps to Ui.Run, and
 * calls Ui.Answer before the click that opens the dialogs it answers.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DemotivationFactory.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Created once for the class. CreateDirectory leaves an existing folder alone, so repeated
        /// runs reuse it and overwrite red.png.
        /// </summary>
        static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "demotivation-tests")).FullName;

        /// <summary>
        /// Writes a fresh 40×30 all-red PNG on every call and returns its path; LoadFromRibbon
        /// checks exactly this size and colour.
        /// </summary>
        static string RedPicture()
        {
            string path = Path.Combine(Folder, "red.png");
            using (Bitmap picture = new Bitmap(40, 30))
            {
                using (Graphics g = Graphics.FromImage(picture))
                    g.Clear(Color.Red);
                picture.Save(path, ImageFormat.Png);
            }
            return path;
        }

        static void LoadRedPicture(Form1 form)
        {
            Ui.Answer(Ui.ChooseFile(RedPicture(), "Open"));
            Ui.Click(Ui.Item(form, "Загрузить"));
        }

        /// <summary>
        /// The thresholds leave a gap between 0.4 and 0.6 so that no pixel counts as both light and
        /// dark; for example, pure red has brightness (1 + 0) / 2 = 0.5 and is neither, while white
        /// (1.0) is light and black (0.0) is dark.
        /// </summary>
        static bool Light(Color c) { return c.GetBrightness() > 0.6; }
        static bool Dark(Color c) { return c.GetBrightness() < 0.4; }

        /// <summary>
        /// Checks the state at start: the first tab caption is checked, the three panels exist as
        /// GroupBoxes, the texts and colours have their defaults, Zoom mode is on, and a size item
        /// shows the panel's size.
        /// </summary>
        [Fact]
        public void Start_ShowsRibbonOverPosterInZoomMode()
        {
            Ui.Run(() => new Form1(), form =>
            {
                Assert.Equal("Demotivation Factory - создай свой демотиватор", form.Text);
                Assert.True(((ToolStripButton)Ui.Item(form, "Настройки")).Checked);
                foreach (string panel in new[] { "Изображение", "Текст", "О программе" })
                    Assert.Contains(All(form), c => c is GroupBox && c.Text == panel);
                Assert.NotNull(Ui.Item(form, "Сохранить"));
                Assert.NotNull(Ui.Item(form, "Выход"));
                Panel poster = Ui.Find<Panel>(form, "panelOut");
                Assert.Equal(Color.Black, poster.BackColor);
                Assert.Equal(Color.White, Ui.Find<PictureBox>(form, "pictureBox1").BackColor);
                Assert.Equal("Большой текст", Ui.Find<TextBox>(form, "txtBig").Text);
                Assert.Equal("малый текст", Ui.Find<TextBox>(form, "txtSmall").Text);
                Assert.Equal(PictureBoxSizeMode.Zoom, Ui.Find<PictureBox>(form, "pictureBox1").SizeMode);
                // The mode drop-down is found through its "Обычный" entry; its own caption must
                // show the current mode, which is Zoom at start.
                Assert.Equal("Масштабирование", Ui.Item(form, "Обычный").OwnerItem.Text);
                // The size item is found by text built from the panel, such as "600x400" for a
                // 600×400 panel.
                Assert.NotNull(Ui.Item(form, poster.Width + "x" + poster.Height));
            });
        }

        /// <summary>
        /// Flattens the control tree depth-first, listing each control before its children. This is
        /// needed because the panel GroupBoxes sit inside the ribbon's layout panel rather than
        /// directly on the form.
        /// </summary>
        static Control[] All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c))).ToArray();
        }

        [Fact]
        public void LoadFromRibbon_ShowsThePicture()
        {
            Ui.Run(() => new Form1(), form =>
            {
                LoadRedPicture(form);

                Image shown = Ui.Find<PictureBox>(form, "pictureBox1").Image;
                Assert.Equal(new Size(40, 30), shown.Size);
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)shown).GetPixel(5, 5).ToArgb());
            });
        }

        [Fact]
        public void DoubleClickOnPicture_FileThatIsNoImage_ReportsAndKeepsPicture()
        {
            string text = Path.Combine(Folder, "notes.png");
            // Plain text under a .png name, so the file has to be rejected for its content rather
            // than its extension.
            File.WriteAllText(text, "not a picture");
            Ui.Run(() => new Form1(), form =>
            {
                LoadRedPicture(form);
                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                Image before = picture.Image;

                Ui.Answer(Ui.ChooseFile(text, "Open"), Ui.Expect("MessageBoxForm", "OK"));
                Ui.Raise(picture, "OnDoubleClick", EventArgs.Empty);

                // Assert.Same requires the very same Image instance, so even an equal replacement
                // picture would fail the test.
                Assert.Same(before, picture.Image);
            });
        }

        [Fact]
        public void PictureMode_EachItemSetsSizeModeAndCaption()
        {
            Ui.Run(() => new Form1(), form =>
            {
                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                ToolStripDropDownItem modes = (ToolStripDropDownItem)Ui.Item(form, "Обычный").OwnerItem;
                string[] texts = { "Обычный", "Масштабирование", "По центру", "Растянуть" };
                PictureBoxSizeMode[] sizeModes = { PictureBoxSizeMode.Normal, PictureBoxSizeMode.Zoom, PictureBoxSizeMode.CenterImage, PictureBoxSizeMode.StretchImage };
                // The order 3, 0, 2, 1 visits each mode once and starts away from the default Zoom
                // (index 1), so every click has to change SizeMode; the last click restores Zoom.
                foreach (int i in new[] { 3, 0, 2, 1 })
                {
                    Ui.Click(modes.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == texts[i]));
                    Assert.Equal(sizeModes[i], picture.SizeMode);
                    Assert.Equal(texts[i], modes.Text);
                }
            });
        }

        [Fact]
        public void PictureBackground_DialogSetsIt_CancelKeepsIt()
        {
            Ui.Run(() => new Form1(), form =>
            {
                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                // The first click gets the colour 10,20,30 and the second gets Cancel, which has
                // to leave that colour in place.
                Ui.Answer(Ui.ChooseColor(Color.FromArgb(10, 20, 30)), d => Ui.Press(d, "Cancel"));

                Ui.Click(Ui.Item(form, "фон изображения"));
                // The comparison uses ARGB values because Color equality also compares names and
                // known-colour state, so two colours with the same ARGB can be unequal as Color
                // values.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), picture.BackColor.ToArgb());

                Ui.Click(Ui.Item(form, "фон изображения"));
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), picture.BackColor.ToArgb());
            });
        }

        [Fact]
        public void PosterBackground_DialogAndPresetsColourPanelAndTexts()
        {
            Ui.Run(() => new Form1(), form =>
            {
                // The poster background colour has to reach the panel and both text boxes
                // together, both through the dialog and through each preset.
                Control[] coloured = { Ui.Find<Panel>(form, "panelOut"), Ui.Find<TextBox>(form, "txtBig"), Ui.Find<TextBox>(form, "txtSmall") };
                Ui.Answer(Ui.ChooseColor(Color.FromArgb(200, 100, 50)));
                Ui.Click(Ui.Item(form, "основной фон"));
                Assert.All(coloured, c => Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), c.BackColor.ToArgb()));

                Ui.Click(Ui.Item(form, "синий"));
                Assert.All(coloured, c => Assert.Equal(Color.FromArgb(74, 135, 216).ToArgb(), c.BackColor.ToArgb()));
                Ui.Click(Ui.Item(form, "красный"));
                Assert.All(coloured, c => Assert.Equal(Color.FromArgb(153, 0, 0).ToArgb(), c.BackColor.ToArgb()));
                Ui.Click(Ui.Item(form, "черный"));
                Assert.All(coloured, c => Assert.Equal(Color.Black.ToArgb(), c.BackColor.ToArgb()));
            });
        }

        [Fact]
        public void Frame_ChosenWidthShowsAndIsDrawnOnSave()
        {
            string path = Path.Combine(Folder, "frame3.jpg");
            // Deleting the file first means a file left over from an earlier run cannot pass the
            // check; the folder already exists, so File.Delete does not throw when the file is
            // missing.
            File.Delete(path);
            Ui.Run(() => new Form1(), form =>
            {
                Ui.Click(Ui.Item(form, "3"));
                // The chosen width becomes the caption of the frame-width drop-down.
                Assert.Equal("3", Ui.Item(form, "ширина рамки").Text);

                Ui.Answer(Ui.ChooseFile(path, "Save"));
                Ui.Click(Ui.Item(form, "Сохранить"));

                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                int middle = picture.Top + picture.Height / 2;
                // Disposing the Bitmap releases the file it was loaded from, so the next run can
                // delete it.
                using (Bitmap saved = new Bitmap(path))
                {
                    // A 3 pixel frame 3 pixels out from the picture covers x - 7 .. x - 5.
                    Assert.True(Light(saved.GetPixel(picture.Left - 6, middle)));
                    // Eleven pixels out is past the 3-pixel frame, on the poster's black default
                    // background.
                    Assert.True(Dark(saved.GetPixel(picture.Left - 11, middle)));
                    // Right is one past the picture's last column, so the frame's middle column on
                    // the right side is Right + 5, matching Left - 6 on the left side.
                    Assert.True(Light(saved.GetPixel(picture.Right + 5, middle)));
                }
            });
        }

        [Fact]
        public void Fonts_DialogsSetEachTextBox_CancelKeeps_TextColourSetsBoth()
        {
            Ui.Run(() => new Form1(), form =>
            {
                TextBox big = Ui.Find<TextBox>(form, "txtBig");
                TextBox small = Ui.Find<TextBox>(form, "txtSmall");
                Font smallFont = small.Font;
                // Three answers, in order: size 36 for the headline font dialog, Cancel for the
                // caption font dialog, and yellow for the text colour.
                Ui.Answer(Ui.ChooseFontSize("36"), d => Ui.Press(d, "Cancel"), Ui.ChooseColor(Color.FromArgb(255, 255, 0)));

                Ui.Click(Ui.Item(form, "шрифт основной надписи"));
                Assert.Equal(36, big.Font.Size);
                // The headline dialog must leave the small text box's Font untouched, down to the
                // same instance.
                Assert.Same(smallFont, small.Font);

                Ui.Click(Ui.Item(form, "шрифт описания"));
                Assert.Same(smallFont, small.Font);

                // One text colour is applied to both boxes; yellow 255,255,0 has the same ARGB as
                // Color.Yellow.
                Ui.Click(Ui.Item(form, "цвет текста"));
                Assert.Equal(Color.Yellow.ToArgb(), big.ForeColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), small.ForeColor.ToArgb());
            });
        }

        [Fact]
        public void Save_WritesPosterOfPanelSize_TextsCentred_PictureWithoutGrips()
        {
            string path = Path.Combine(Folder, "poster.jpg");
            File.Delete(path);
            Ui.Run(() => new Form1(), form =>
            {
                LoadRedPicture(form);
                Ui.Answer(Ui.ChooseFile(path, "Save"));
                Ui.Click(Ui.Item(form, "Сохранить"));

                Panel poster = Ui.Find<Panel>(form, "panelOut");
                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                TextBox big = Ui.Find<TextBox>(form, "txtBig");
                using (Bitmap saved = new Bitmap(path))
                {
                    // The saved image has to match the poster panel's size exactly, not the
                    // window's or the picture's.
                    Assert.Equal(poster.Size, saved.Size);
                    // The corner at (2,2) lies on the black poster background, outside the frame.
                    Assert.True(Dark(saved.GetPixel(2, 2)));
                    Color centre = saved.GetPixel(picture.Left + picture.Width / 2, picture.Top + picture.Height / 2);
                    // JPEG compression shifts colours, so the test accepts a range around pure red
                    // and prints the colour if the check fails.
                    Assert.True(centre.R > 200 && centre.G < 60, centre.ToString());
                    // The top left grip would draw its black outline here.
                    Assert.True(Light(saved.GetPixel(picture.Left + 4, picture.Top + 2)));
                    Assert.True(Light(saved.GetPixel(picture.Left - 5, picture.Top + 20)));
                    // Collects each x column of the headline box that holds at least one light
                    // pixel, which is where the text was drawn.
                    int[] lit = Enumerable.Range(big.Left, big.Width)
                        .Where(x => Enumerable.Range(big.Top, big.Height).Any(y => Light(saved.GetPixel(x, y)))).ToArray();
                    Assert.NotEmpty(lit);
                    // Centring check: if light columns run from 120 to 280, their middle is 200,
                    // and with Left 50 and Width 300 the box's centre is also 200, inside the
                    // allowed 190 to 210.
                    Assert.InRange((lit.First() + lit.Last()) / 2, big.Left + big.Width / 2 - 10, big.Left + big.Width / 2 + 10);
                }
                // The handles that were left out of the saved image must be visible again once
                // saving is done.
                Assert.All(picture.Controls.Cast<Control>(), grip => Assert.True(grip.Visible));
            });
        }

        [Fact]
        public void Save_PathThatCannotBeWritten_ReportsIt()
        {
            Ui.Run(() => new Form1(), form =>
            {
                // The "missing" subfolder is never created, so the JPEG cannot be written; the
                // test expects a message box, answered OK, in place of an exception.
                Ui.Answer(Ui.ChooseFile(Path.Combine(Folder, "missing", "poster.jpg"), "Save"), Ui.Expect("MessageBoxForm", "OK"));
                Ui.Click(Ui.Item(form, "Сохранить"));
            });
        }

        [Fact]
        public void AboutAndAuthor_OpenTheirDialogs()
        {
            Ui.Run(() => new Form1(), form =>
            {
                // Each dialog is expected by its form Name and closed with its "Закрыть" button,
                // first About and then Author.
                Ui.Answer(Ui.Expect("About", "Закрыть"), Ui.Expect("Author", "Закрыть"));
                Ui.Click(Ui.Item(form, "Описание"));
                Ui.Click(Ui.Item(form, "Автор"));
            });
        }

        [Fact]
        public void OrbExit_ClosesTheWindow()
        {
            Ui.Run(() => new Form1(), form =>
            {
                Ui.Click(Ui.Item(form, "Выход"));
                // Closing a form that was shown modelessly disposes it, so IsDisposed shows that
                // Exit closed the window.
                Assert.True(form.IsDisposed);
            });
        }

        [Fact]
        public void ResizingTheWindow_SizeLabelFollowsThePanel()
        {
            Ui.Run(() => new Form1(), form =>
            {
                Panel poster = Ui.Find<Panel>(form, "panelOut");
                Size before = poster.Size;
                // The panel has to grow by exactly the window's 60×40, and the size item has to
                // show the new dimensions.
                form.Size = form.Size + new Size(60, 40);

                Assert.Equal(before + new Size(60, 40), poster.Size);
                Assert.NotNull(Ui.Item(form, poster.Width + "x" + poster.Height));
            });
        }

        [Fact]
        public void Grips_ResizePictureAndHeadline_HeadlineAnchorsToTopWhenPictureIsBelow()
        {
            Ui.Run(() => new Form1(), form =>
            {
                PictureBox picture = Ui.Find<PictureBox>(form, "pictureBox1");
                TextBox big = Ui.Find<TextBox>(form, "txtBig");
                int height = picture.Height;
                // The picture's S handle sits at Height - 5; dragging it by -10 runs Height + e.Y,
                // which leaves the height 10 pixels smaller.
                Drag(Grip(picture, Cursors.SizeNS, picture.Height - 5), 0, -10);
                Assert.Equal(height - 10, picture.Height);
                // The headline starts below the picture, so it is anchored to the bottom.
                Assert.Equal(AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right, big.Anchor);

                // This drag uses the N case with dy = 2 - Top, so Top + dy = 2; for example, a
                // headline at Top 400 moves by -398 to Top 2.
                Drag(Grip(big, Cursors.SizeNS, 0), 0, 2 - big.Top);
                Assert.True(big.Top < picture.Top);
                // The S handle is looked up again here because its Top moved with the new height;
                // this later resize is what makes the anchor change.
                Drag(Grip(picture, Cursors.SizeNS, picture.Height - 5), 0, 10);
                Assert.Equal(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, big.Anchor);
            });
        }

        /// <summary>
        /// Single throws unless exactly one child matches. N and S handles share the SizeNS cursor
        /// and are told apart by Top: 0 for N, Height - 5 for S.
        /// </summary>
        static Control Grip(Control owner, Cursor cursor, int top)
        {
            return owner.Controls.Cast<Control>().Single(c => c.Cursor == cursor && c.Top == top);
        }

        /// <summary>
        /// Sends MouseDown, MouseMove and MouseUp in that order, which Line needs: the press sets
        /// the flag that the move checks, and the move location equals the drag offset because Line
        /// reads it relative to the handle.
        /// </summary>
        internal static void Drag(Control grip, int dx, int dy)
        {
            Ui.Raise(grip, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Ui.Raise(grip, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, dx, dy, 0));
            Ui.Raise(grip, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, dx, dy, 0));
        }
    }
}
