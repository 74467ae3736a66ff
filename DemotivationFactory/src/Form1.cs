/*
 * Builds an editor for a poster made of one picture and two captions on a coloured panel, and
 * saves what the panel shows as a JPEG. The constructor fills the list of picture scaling modes
 * and wires the drop-down items of the ribbon choosers. Ribbon handlers copy the chosen colours,
 * fonts, scaling mode and border width onto the panel, the picture box and the two text boxes.
 * Save then redraws those controls into a bitmap the size of the panel. Choosers change state in
 * two steps: a click handler sets the chooser's Color, and its ColorChanged handler copies that
 * colour onto the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Sellerix.XControl;
using Author;

namespace DemotivationFactory
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Index order must match SetSizeMode callers: 0 Normal, 1 Zoom, 2 CenterImage, 3
        /// StretchImage, for ribbonButton1..4.
        /// </summary>
        List<PictureBoxSizeMode> sizeModes = new List<PictureBoxSizeMode>();
        
        /// <summary>
        /// Sets up the form. The size-mode list must be filled before SetSizeMode runs, because
        /// SetSizeMode looks up its mode by index.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            StartPosition = FormStartPosition.CenterScreen;
           
            sizeModes.Add(PictureBoxSizeMode.Normal);
            sizeModes.Add(PictureBoxSizeMode.Zoom);
            sizeModes.Add(PictureBoxSizeMode.CenterImage);
            sizeModes.Add(PictureBoxSizeMode.StretchImage);

            // Each editable control gets a ResizeXControl child; Save hides the picture box's
            // children while capturing it so this child is not drawn into the saved image.
            pictureBox1.Controls.Add(new ResizeXControl());
            txtBig.Controls.Add(new ResizeXControl());
            txtSmall.Controls.Add(new ResizeXControl());

            // Starts in Zoom mode and puts that button's caption on the scaling drop-down.
            SetSizeMode(1, ribbonButton2.Text);
            DemotivationSize();

            // Replaces the designer's blue and red presets with these exact RGB values before any
            // of them can be picked.
            ribbonColorBackBlue.Color = Color.FromArgb(74, 135, 216);
            ribbonColorBackRed.Color = Color.FromArgb(153, 0, 0);

            // Each drop-down item's click copies that item's colour or caption onto its parent
            // chooser; the parent's own handlers then apply it.
            for(int i = 0; i < rbtnColorChooserBackImage.DropDownItems.Count; i++)
                rbtnColorChooserBackImage.DropDownItems[i].Click += new EventHandler(rbtnChooseImg_Click);

            for (int i = 0; i < rbtnColorChooserBack.DropDownItems.Count; i++)
                rbtnColorChooserBack.DropDownItems[i].Click += new EventHandler(rbtnChooseBack_Click);

            for (int i = 0; i < rbcmbImgBorderSize.DropDownItems.Count; i++)
                rbcmbImgBorderSize.DropDownItems[i].Click += new EventHandler(rbtnImgBorderSize_Click);

            toolTip1.SetToolTip(pictureBox1, "Двойной клик для выбора изображения");

        }

        #region файловые операции

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            LoadImage();
        }

        /// <summary>
        /// The old image is disposed only after the new one is assigned, so the picture box never
        /// shows a disposed image. If loading fails, the old image stays and the error text is
        /// shown.
        /// </summary>
        private void LoadImage()
        {
            try
            {                
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "(*.png;*.jpg;*.jpeg;*.gif)|*.png;*.jpg;*.jpeg;*.gif";

                if(dlg.ShowDialog() == DialogResult.OK)
                { 
                    Image oldImage = pictureBox1.Image;
                    pictureBox1.Image = Image.FromFile(dlg.FileName);
                    if (oldImage != null)
                        oldImage.Dispose();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The saved picture is redrawn, not copied from the screen. Steps: fill the panel colour,
        /// draw both captions as centred strings inside the text boxes' rectangles, capture the
        /// picture box at its own position, then draw a white frame around it. Cancelling the
        /// dialog saves nothing.
        /// </summary>
        private void Save()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "(*.jpg)|*.jpg";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;
                strFormat.LineAlignment = StringAlignment.Center;

                Image saveImg = new Bitmap(panelOut.Width, panelOut.Height);
                Graphics ctx = Graphics.FromImage(saveImg);

                ctx.CompositingQuality = CompositingQuality.HighQuality;
                ctx.SmoothingMode = SmoothingMode.HighQuality;

                Rectangle rectPanel = new Rectangle(0, 0, panelOut.Width, panelOut.Height);
                Rectangle rectImg = new Rectangle(pictureBox1.Left, pictureBox1.Top, pictureBox1.Width, pictureBox1.Height);
                Rectangle rectTxtMain = new Rectangle(txtBig.Left, txtBig.Top, txtBig.Width, txtBig.Height);
                Rectangle rectTxtSub = new Rectangle(txtSmall.Left, txtSmall.Top, txtSmall.Width, txtSmall.Height);

                // Default 1 is lost: TryParse writes 0 into borderSize when the combo text is not
                // an integer.
                int borderSize = 1;
                int imgdist = 3;
                
                int.TryParse(rbcmbImgBorderSize.TextBoxText, out borderSize);
               
                using (SolidBrush brush = new SolidBrush(panelOut.BackColor))
                    ctx.FillRectangle(brush, rectPanel);
                using (SolidBrush brush = new SolidBrush(txtBig.ForeColor))
                    ctx.DrawString(txtBig.Text, txtBig.Font, brush, rectTxtMain, strFormat);
                using (SolidBrush brush = new SolidBrush(txtSmall.ForeColor))
                    ctx.DrawString(txtSmall.Text, txtSmall.Font, brush, rectTxtSub, strFormat);
                
                // Hides the picture box's child controls so DrawToBitmap captures only the image,
                // then shows them again.
                ShowChild(pictureBox1, false);
               
                    pictureBox1.DrawToBitmap((Bitmap)saveImg, rectImg);
               
                ShowChild(pictureBox1, true);
               
                // The frame sits imgdist pixels outside the picture plus the pen width. With
                // borderSize 2 and a picture at (20,17) sized 616x256, the frame becomes (15,12)
                // sized 625x265.
                Pen pnBorder = new Pen(Brushes.White, borderSize);
                rectImg.X -= (borderSize + imgdist);
                rectImg.Y -= (borderSize + imgdist);
                rectImg.Width += ((borderSize + imgdist) * 2  - 1);
                rectImg.Height += ((borderSize + imgdist) * 2 - 1);
                ctx.DrawRectangle(pnBorder, rectImg);
              
                ctx.Save();               
                
                try
                {
                    saveImg.Save(dlg.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                ctx.Dispose();
                saveImg.Dispose();
                strFormat.Dispose();
                pnBorder.Dispose();
            }
        }

        #endregion

        #region дополнительные методы

        
        /// <summary>
        /// Sets Visible on direct children only; deeper descendants keep their state.
        /// </summary>
        private void ShowChild(Control ctrl, bool isShow)
        {
            for(int i = 0; i < ctrl.Controls.Count; i++)
            { 
                ctrl.Controls[i].Visible = isShow;
            }
        }
       
        private void panelOut_Resize(object sender, EventArgs e)
        {
            DemotivationSize();
        }
        
        /// <summary>
        /// The label shows the panel's pixel size, which is also the size of the JPEG that Save
        /// writes.
        /// </summary>
        private void DemotivationSize()
        {
            rbSize.Text = string.Format("{0}x{1}", panelOut.Width, panelOut.Height);
        }
        
        /// <summary>
        /// Returns the colour passed in when the dialog is cancelled, so callers can assign the
        /// result without checking.
        /// </summary>
        private Color ChangeColor(Color color)
        {            
            ColorDialog dlg = new ColorDialog();
            dlg.Color = color;
          
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.Color;
            }

            return color;
        }
        
        /// <summary>
        /// Like ChangeColor, returns the control's current font on cancel, so callers assign the
        /// result unconditionally.
        /// </summary>
        private Font ChangeFont(Control ctrl)
        {
            FontDialog dlg = new FontDialog();
            dlg.Font = ctrl.Font;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.Font;
            }
            return ctrl.Font;
        }
        
        private void ShowAuthor()
        {
            Author.Author author = new Author.Author();
            author.ShowDialog();
        }

        #endregion

        #region обработчики ribbon элементов


        private void tStripOpenImage_Click(object sender, EventArgs e)
        {
            LoadImage();
        }
        
        private void tStripInfo_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }
        
        /// <summary>
        /// indexMode must be 0 to 3 to match sizeModes; any other value throws. The title is shown
        /// as the drop-down's caption so it names the active mode.
        /// </summary>
        private void SetSizeMode(int indexMode, string title)
        {
            rbcmbImageStyle.Text = title;
            pictureBox1.SizeMode = sizeModes[indexMode];
        }

        private void rbtnSave_Click(object sender, EventArgs e)
        {
            Save();
        }
        
        private void rbtnColorChooserBack_Click(object sender, EventArgs e)
        {
            rbtnColorChooserBack.Color = ChangeColor(rbtnColorChooserBack.Color);
        }
        
        /// <summary>
        /// The text boxes take the panel colour so they blend into it; Save fills with
        /// panelOut.BackColor.
        /// </summary>
        private void rbtnColorChooserBack_ColorChanged(object sender, EventArgs e)
        {
            panelOut.BackColor = rbtnColorChooserBack.Color;
            txtBig.BackColor = rbtnColorChooserBack.Color;
            txtSmall.BackColor = rbtnColorChooserBack.Color;
        }
        
        private void rbtnChooseImg_Click(object sender, EventArgs e)
        {
            // The sender must be a RibbonColorChooser; the cast throws otherwise.
            rbtnColorChooserBackImage.Color = ((RibbonColorChooser)sender).Color;
        }

        private void rbtnChooseBack_Click(object sender, EventArgs e)
        {
            rbtnColorChooserBack.Color = ((RibbonColorChooser)sender).Color;
        }
        
        /// <summary>
        /// The clicked item's caption becomes the border width that Save parses.
        /// </summary>
        private void rbtnImgBorderSize_Click(object sender, EventArgs e)
        {
            rbcmbImgBorderSize.TextBoxText = ((RibbonButton)sender).Text;
        }
        
        /// <summary>
        /// The dialog starts from the picture box's background; the ColorChanged handler applies
        /// the result.
        /// </summary>
        private void rbtnColorChooserBackImage_Click(object sender, EventArgs e)
        {
            rbtnColorChooserBackImage.Color = ChangeColor(pictureBox1.BackColor);
        }
        
        private void rbtnColorChooserBackImage_ColorChanged(object sender, EventArgs e)
        {
            pictureBox1.BackColor = rbtnColorChooserBackImage.Color;
        }
        
        private void rbbtnOpenImage_Click(object sender, EventArgs e)
        {
            LoadImage();
        }
        
        private void rbChangeBigFont_Click(object sender, EventArgs e)
        {
            txtBig.Font = ChangeFont(txtBig);
        }
        
        private void rbChangeSmallFont_Click(object sender, EventArgs e)
        {
            txtSmall.Font = ChangeFont(txtSmall);
        }
        
        /// <summary>
        /// One colour serves both captions; the dialog starts from the big caption's colour.
        /// </summary>
        private void rbFontColor_Click(object sender, EventArgs e)
        {
            rbFontColor.Color = ChangeColor(txtBig.ForeColor);
        }
        
        private void rbFontColor_ColorChanged(object sender, EventArgs e)
        {
            txtBig.ForeColor = rbFontColor.Color;
            txtSmall.ForeColor = rbFontColor.Color;
        }
        
        private void rbbtnAbout_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void rbbtnAuthor_Click(object sender, EventArgs e)
        {
            Author.Author author = new Author.Author();
            author.ShowDialog();
        }

        private void rOrbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
       
        private void rbSize_MouseLeave(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            rbSize.Enabled = true;
        }

        private void rbSize_MouseEnter(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            rbSize.Enabled = false;
        }

        /// <summary>
        /// These four buttons pass indexes 0 to 3, matching the order in which the constructor
        /// filled sizeModes.
        /// </summary>
        private void ribbonButton1_Click(object sender, EventArgs e)
        {
            SetSizeMode(0, ((RibbonButton)sender).Text);
        }

        private void ribbonButton2_Click(object sender, EventArgs e)
        {
            SetSizeMode(1, ((RibbonButton)sender).Text);
        }

        private void ribbonButton3_Click(object sender, EventArgs e)
        {
            SetSizeMode(2, ((RibbonButton)sender).Text);
        }

        private void ribbonButton4_Click(object sender, EventArgs e)
        {
            SetSizeMode(3, ((RibbonButton)sender).Text);
        }

        #endregion

        private void pictureBox1_Move(object sender, EventArgs e)
        {
            AnchorTextBox();
        }

        /// <summary>
        /// When the picture box is dragged below the big caption, that caption is anchored to the
        /// top; otherwise to the bottom. Only txtBig is re-anchored. The check runs on both Move
        /// and Resize.
        /// </summary>
        private void AnchorTextBox()
        {
            if(pictureBox1.Top > txtBig.Top)
                txtBig.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            else
                txtBig.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        private void pictureBox1_Resize(object sender, EventArgs e)
        {
            AnchorTextBox();
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
    }
}
