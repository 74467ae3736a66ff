using System.Drawing;
namespace DemotivationFactory
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panelOut = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtSmall = new System.Windows.Forms.TextBox();
            this.txtBig = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.rbtnSave = new System.Windows.Forms.RibbonButton();
            this.ribbon1 = new System.Windows.Forms.Ribbon();
            this.rOrbExit = new System.Windows.Forms.RibbonOrbMenuItem();
            this.rbbtnSave = new System.Windows.Forms.RibbonButton();
            this.ribbonTab1 = new System.Windows.Forms.RibbonTab();
            this.ribbonPanel1 = new System.Windows.Forms.RibbonPanel();
            this.rbbtnOpenImage = new System.Windows.Forms.RibbonButton();
            this.rbcmbImageStyle = new System.Windows.Forms.RibbonButton();
            this.ribbonButton1 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton2 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton3 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton4 = new System.Windows.Forms.RibbonButton();
            this.ribbonItemGroup1 = new System.Windows.Forms.RibbonItemGroup();
            this.rbSize = new System.Windows.Forms.RibbonLabel();
            this.rbtnColorChooserBackImage = new System.Windows.Forms.RibbonColorChooser();
            this.rbtnColorChooserBack = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonColorBackBlack = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonColorBackBlue = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonColorBackRed = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonItemGroup3 = new System.Windows.Forms.RibbonItemGroup();
            this.ribbonLabel1 = new System.Windows.Forms.RibbonLabel();
            this.rbcmbImgBorderSize = new System.Windows.Forms.RibbonComboBox();
            this.ribbonButton5 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton6 = new System.Windows.Forms.RibbonButton();
            this.ribbonButton7 = new System.Windows.Forms.RibbonButton();
            this.ribbonPanel2 = new System.Windows.Forms.RibbonPanel();
            this.ribbonItemGroup2 = new System.Windows.Forms.RibbonItemGroup();
            this.rbChangeBigFont = new System.Windows.Forms.RibbonButton();
            this.rbChangeSmallFont = new System.Windows.Forms.RibbonButton();
            this.rbFontColor = new System.Windows.Forms.RibbonColorChooser();
            this.ribbonPanel3 = new System.Windows.Forms.RibbonPanel();
            this.rbbtnAbout = new System.Windows.Forms.RibbonButton();
            this.rbbtnAutor = new System.Windows.Forms.RibbonButton();
            this.panelOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelOut
            // 
            this.panelOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOut.BackColor = System.Drawing.Color.Black;
            this.panelOut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelOut.Controls.Add(this.pictureBox1);
            this.panelOut.Controls.Add(this.txtSmall);
            this.panelOut.Controls.Add(this.txtBig);
            this.panelOut.Location = new System.Drawing.Point(0, 137);
            this.panelOut.MinimumSize = new System.Drawing.Size(200, 200);
            this.panelOut.Name = "panelOut";
            this.panelOut.Size = new System.Drawing.Size(658, 382);
            this.panelOut.TabIndex = 0;
            this.panelOut.Resize += new System.EventHandler(this.panelOut_Resize);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(20, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(616, 256);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            this.pictureBox1.Move += new System.EventHandler(this.pictureBox1_Move);
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // txtSmall
            // 
            this.txtSmall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSmall.BackColor = System.Drawing.Color.Black;
            this.txtSmall.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSmall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtSmall.ForeColor = System.Drawing.Color.White;
            this.txtSmall.Location = new System.Drawing.Point(3, 327);
            this.txtSmall.Multiline = true;
            this.txtSmall.Name = "txtSmall";
            this.txtSmall.Size = new System.Drawing.Size(650, 50);
            this.txtSmall.TabIndex = 2;
            this.txtSmall.Text = "малый текст";
            this.txtSmall.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBig
            // 
            this.txtBig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBig.BackColor = System.Drawing.Color.Black;
            this.txtBig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBig.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.txtBig.ForeColor = System.Drawing.Color.White;
            this.txtBig.Location = new System.Drawing.Point(3, 279);
            this.txtBig.Multiline = true;
            this.txtBig.Name = "txtBig";
            this.txtBig.Size = new System.Drawing.Size(650, 46);
            this.txtBig.TabIndex = 1;
            this.txtBig.Text = "Большой текст";
            this.txtBig.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // rbtnSave
            // 
            this.rbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("rbtnSave.Image")));
            this.rbtnSave.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnSave.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnSave.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbtnSave.SmallImage")));
            // 
            // ribbon1
            // 
            this.ribbon1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ribbon1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Minimized = false;
            this.ribbon1.Name = "ribbon1";
            // 
            // 
            // 
            this.ribbon1.OrbDropDown.BorderRoundness = 8;
            this.ribbon1.OrbDropDown.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.OrbDropDown.MenuItems.Add(this.rOrbExit);
            this.ribbon1.OrbDropDown.Name = "";
            this.ribbon1.OrbDropDown.Size = new System.Drawing.Size(527, 116);
            this.ribbon1.OrbDropDown.TabIndex = 0;
            this.ribbon1.OrbImage = global::DemotivationMaker.Properties.Resources.DemotivationFactory20;
            // 
            // 
            // 
            this.ribbon1.QuickAcessToolbar.Items.Add(this.rbbtnSave);
            this.ribbon1.Size = new System.Drawing.Size(658, 138);
            this.ribbon1.TabIndex = 1;
            this.ribbon1.Tabs.Add(this.ribbonTab1);
            this.ribbon1.TabsMargin = new System.Windows.Forms.Padding(12, 26, 20, 0);
            this.ribbon1.TabSpacing = 4;
            this.ribbon1.Text = "ribbon1";
            // 
            // rOrbExit
            // 
            this.rOrbExit.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.rOrbExit.Image = global::DemotivationMaker.Properties.Resources.close32;
            this.rOrbExit.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rOrbExit.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rOrbExit.SmallImage = global::DemotivationMaker.Properties.Resources.close32;
            this.rOrbExit.Text = "Выход";
            this.rOrbExit.Click += new System.EventHandler(this.rOrbExit_Click);
            // 
            // rbbtnSave
            // 
            this.rbbtnSave.Image = ((System.Drawing.Image)(resources.GetObject("rbbtnSave.Image")));
            this.rbbtnSave.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnSave.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbbtnSave.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnSave.SmallImage = global::DemotivationMaker.Properties.Resources.save16;
            this.rbbtnSave.Text = "Сохранить";
            this.rbbtnSave.Click += new System.EventHandler(this.rbtnSave_Click);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Panels.Add(this.ribbonPanel1);
            this.ribbonTab1.Panels.Add(this.ribbonPanel2);
            this.ribbonTab1.Panels.Add(this.ribbonPanel3);
            this.ribbonTab1.Text = "Настройки";
            // 
            // ribbonPanel1
            // 
            this.ribbonPanel1.Items.Add(this.rbbtnOpenImage);
            this.ribbonPanel1.Items.Add(this.rbcmbImageStyle);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup1);
            this.ribbonPanel1.Items.Add(this.ribbonItemGroup3);
            this.ribbonPanel1.Text = "Изображение";
            // 
            // rbbtnOpenImage
            // 
            this.rbbtnOpenImage.Image = global::DemotivationMaker.Properties.Resources.open32;
            this.rbbtnOpenImage.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnOpenImage.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnOpenImage.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbtnOpenImage.SmallImage")));
            this.rbbtnOpenImage.Text = "Загрузить";
            this.rbbtnOpenImage.Click += new System.EventHandler(this.rbbtnOpenImage_Click);
            // 
            // rbcmbImageStyle
            // 
            this.rbcmbImageStyle.DropDownItems.Add(this.ribbonButton1);
            this.rbcmbImageStyle.DropDownItems.Add(this.ribbonButton2);
            this.rbcmbImageStyle.DropDownItems.Add(this.ribbonButton3);
            this.rbcmbImageStyle.DropDownItems.Add(this.ribbonButton4);
            this.rbcmbImageStyle.Image = ((System.Drawing.Image)(resources.GetObject("rbcmbImageStyle.Image")));
            this.rbcmbImageStyle.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbcmbImageStyle.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbcmbImageStyle.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbcmbImageStyle.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Medium;
            this.rbcmbImageStyle.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbcmbImageStyle.SmallImage")));
            this.rbcmbImageStyle.Style = System.Windows.Forms.RibbonButtonStyle.DropDown;
            this.rbcmbImageStyle.Text = "Масштабирование";
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton1.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.Image")));
            this.ribbonButton1.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton1.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Text = "Обычный";
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton2.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.Image")));
            this.ribbonButton2.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton2.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Text = "Масштабирование";
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click);
            // 
            // ribbonButton3
            // 
            this.ribbonButton3.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton3.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.Image")));
            this.ribbonButton3.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton3.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton3.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton3.SmallImage")));
            this.ribbonButton3.Text = "По центру";
            this.ribbonButton3.Click += new System.EventHandler(this.ribbonButton3_Click);
            // 
            // ribbonButton4
            // 
            this.ribbonButton4.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonButton4.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.Image")));
            this.ribbonButton4.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton4.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton4.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton4.SmallImage")));
            this.ribbonButton4.Text = "Растянуть";
            this.ribbonButton4.Click += new System.EventHandler(this.ribbonButton4_Click);
            // 
            // ribbonItemGroup1
            // 
            this.ribbonItemGroup1.Items.Add(this.rbSize);
            this.ribbonItemGroup1.Items.Add(this.rbtnColorChooserBackImage);
            this.ribbonItemGroup1.Items.Add(this.rbtnColorChooserBack);
            this.ribbonItemGroup1.Text = "ribbonItemGroup1";
            // 
            // rbSize
            // 
            this.rbSize.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbSize.Text = "200x200";
            // 
            // rbtnColorChooserBackImage
            // 
            this.rbtnColorChooserBackImage.Color = System.Drawing.Color.White;
            this.rbtnColorChooserBackImage.Image = ((System.Drawing.Image)(resources.GetObject("rbtnColorChooserBackImage.Image")));
            this.rbtnColorChooserBackImage.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnColorChooserBackImage.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbtnColorChooserBackImage.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnColorChooserBackImage.SmallImage = global::DemotivationMaker.Properties.Resources.imgbackcolor16;
            this.rbtnColorChooserBackImage.Text = "ribbonColorChooser1";
            this.rbtnColorChooserBackImage.ToolTip = "фон изображения";
            this.rbtnColorChooserBackImage.Click += new System.EventHandler(this.rbtnColorChooserBackImage_Click);
            this.rbtnColorChooserBackImage.ColorChanged += new System.EventHandler(this.rbtnColorChooserBackImage_ColorChanged);
            // 
            // rbtnColorChooserBack
            // 
            this.rbtnColorChooserBack.Color = System.Drawing.Color.Black;
            this.rbtnColorChooserBack.DropDownItems.Add(this.ribbonColorBackBlack);
            this.rbtnColorChooserBack.DropDownItems.Add(this.ribbonColorBackBlue);
            this.rbtnColorChooserBack.DropDownItems.Add(this.ribbonColorBackRed);
            this.rbtnColorChooserBack.Image = ((System.Drawing.Image)(resources.GetObject("rbtnColorChooserBack.Image")));
            this.rbtnColorChooserBack.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnColorChooserBack.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbtnColorChooserBack.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbtnColorChooserBack.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbtnColorChooserBack.SmallImage = global::DemotivationMaker.Properties.Resources.fillcolor16;
            this.rbtnColorChooserBack.Style = System.Windows.Forms.RibbonButtonStyle.SplitDropDown;
            this.rbtnColorChooserBack.Text = "ribbonColorChooser2";
            this.rbtnColorChooserBack.ToolTip = "основной фон";
            this.rbtnColorChooserBack.Click += new System.EventHandler(this.rbtnColorChooserBack_Click);
            this.rbtnColorChooserBack.ColorChanged += new System.EventHandler(this.rbtnColorChooserBack_ColorChanged);
            // 
            // ribbonColorBackBlack
            // 
            this.ribbonColorBackBlack.Color = System.Drawing.Color.Black;
            this.ribbonColorBackBlack.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonColorBackBlack.Image = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackBlack.Image")));
            this.ribbonColorBackBlack.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackBlack.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackBlack.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackBlack.SmallImage")));
            this.ribbonColorBackBlack.Text = "черный";
            // 
            // ribbonColorBackBlue
            // 
            this.ribbonColorBackBlue.Color = System.Drawing.Color.CornflowerBlue;
            this.ribbonColorBackBlue.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonColorBackBlue.Image = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackBlue.Image")));
            this.ribbonColorBackBlue.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackBlue.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackBlue.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackBlue.SmallImage")));
            this.ribbonColorBackBlue.Text = "синий";
            // 
            // ribbonColorBackRed
            // 
            this.ribbonColorBackRed.Color = System.Drawing.Color.Firebrick;
            this.ribbonColorBackRed.DropDownArrowDirection = System.Windows.Forms.RibbonArrowDirection.Left;
            this.ribbonColorBackRed.Image = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackRed.Image")));
            this.ribbonColorBackRed.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackRed.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonColorBackRed.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonColorBackRed.SmallImage")));
            this.ribbonColorBackRed.Text = "красный";
            // 
            // ribbonItemGroup3
            // 
            this.ribbonItemGroup3.Items.Add(this.ribbonLabel1);
            this.ribbonItemGroup3.Items.Add(this.rbcmbImgBorderSize);
            this.ribbonItemGroup3.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonItemGroup3.MinSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonItemGroup3.Text = "ribbonItemGroup3";
            // 
            // ribbonLabel1
            // 
            this.ribbonLabel1.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.ribbonLabel1.Text = "Рамка";
            // 
            // rbcmbImgBorderSize
            // 
            this.rbcmbImgBorderSize.AllowTextEdit = false;
            this.rbcmbImgBorderSize.DropDownItems.Add(this.ribbonButton5);
            this.rbcmbImgBorderSize.DropDownItems.Add(this.ribbonButton6);
            this.rbcmbImgBorderSize.DropDownItems.Add(this.ribbonButton7);
            this.rbcmbImgBorderSize.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbcmbImgBorderSize.Text = "2";
            this.rbcmbImgBorderSize.TextBoxText = "2";
            this.rbcmbImgBorderSize.TextBoxWidth = 30;
            this.rbcmbImgBorderSize.ToolTip = "ширина рамки";
            // 
            // ribbonButton5
            // 
            this.ribbonButton5.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.Image")));
            this.ribbonButton5.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton5.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton5.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton5.SmallImage")));
            this.ribbonButton5.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton5.Text = "1";
            // 
            // ribbonButton6
            // 
            this.ribbonButton6.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.Image")));
            this.ribbonButton6.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton6.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton6.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton6.SmallImage")));
            this.ribbonButton6.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton6.Text = "2";
            // 
            // ribbonButton7
            // 
            this.ribbonButton7.Image = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.Image")));
            this.ribbonButton7.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton7.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.ribbonButton7.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton7.SmallImage")));
            this.ribbonButton7.Style = System.Windows.Forms.RibbonButtonStyle.DropDownListItem;
            this.ribbonButton7.Text = "3";
            // 
            // ribbonPanel2
            // 
            this.ribbonPanel2.Items.Add(this.ribbonItemGroup2);
            this.ribbonPanel2.Text = "Текст";
            // 
            // ribbonItemGroup2
            // 
            this.ribbonItemGroup2.Items.Add(this.rbChangeBigFont);
            this.ribbonItemGroup2.Items.Add(this.rbChangeSmallFont);
            this.ribbonItemGroup2.Items.Add(this.rbFontColor);
            this.ribbonItemGroup2.Text = "ribbonItemGroup2";
            // 
            // rbChangeBigFont
            // 
            this.rbChangeBigFont.Image = ((System.Drawing.Image)(resources.GetObject("rbChangeBigFont.Image")));
            this.rbChangeBigFont.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbChangeBigFont.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbChangeBigFont.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbChangeBigFont.SmallImage = global::DemotivationMaker.Properties.Resources.font16;
            this.rbChangeBigFont.Text = "ribbonButton5";
            this.rbChangeBigFont.ToolTip = "шрифт основной надписи";
            this.rbChangeBigFont.Click += new System.EventHandler(this.rbChangeBigFont_Click);
            // 
            // rbChangeSmallFont
            // 
            this.rbChangeSmallFont.Image = ((System.Drawing.Image)(resources.GetObject("rbChangeSmallFont.Image")));
            this.rbChangeSmallFont.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbChangeSmallFont.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbChangeSmallFont.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbChangeSmallFont.SmallImage = global::DemotivationMaker.Properties.Resources.fontsmall16;
            this.rbChangeSmallFont.Text = "ribbonButton6";
            this.rbChangeSmallFont.ToolTip = "шрифт описания";
            this.rbChangeSmallFont.Click += new System.EventHandler(this.rbChangeSmallFont_Click);
            // 
            // rbFontColor
            // 
            this.rbFontColor.Color = System.Drawing.Color.White;
            this.rbFontColor.Image = ((System.Drawing.Image)(resources.GetObject("rbFontColor.Image")));
            this.rbFontColor.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbFontColor.MaxSizeMode = System.Windows.Forms.RibbonElementSizeMode.Compact;
            this.rbFontColor.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbFontColor.SmallImage = global::DemotivationMaker.Properties.Resources.fontcolor16;
            this.rbFontColor.Text = "ribbonColorChooser1";
            this.rbFontColor.ToolTip = "цвет текста";
            this.rbFontColor.Click += new System.EventHandler(this.rbFontColor_Click);
            this.rbFontColor.ColorChanged += new System.EventHandler(this.rbFontColor_ColorChanged);
            // 
            // ribbonPanel3
            // 
            this.ribbonPanel3.Items.Add(this.rbbtnAbout);
            this.ribbonPanel3.Items.Add(this.rbbtnAutor);
            this.ribbonPanel3.Text = "О программе";
            // 
            // rbbtnAbout
            // 
            this.rbbtnAbout.Image = global::DemotivationMaker.Properties.Resources.about32;
            this.rbbtnAbout.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnAbout.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnAbout.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbtnAbout.SmallImage")));
            this.rbbtnAbout.Text = "Описание";
            this.rbbtnAbout.Click += new System.EventHandler(this.rbbtnAbout_Click);
            // 
            // rbbtnAutor
            // 
            this.rbbtnAutor.Image = global::DemotivationMaker.Properties.Resources.sellerix;
            this.rbbtnAutor.MaximumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnAutor.MinimumSize = new System.Drawing.Size( 0 , 0 );
            this.rbbtnAutor.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbtnAutor.SmallImage")));
            this.rbbtnAutor.Text = "Автор";
            this.rbbtnAutor.Click += new System.EventHandler(this.rbbtnAuthor_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 519);
            this.Controls.Add(this.ribbon1);
            this.Controls.Add(this.panelOut);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Demotivation Factory - создай свой демотиватор";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panelOut.ResumeLayout(false);
            this.panelOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panelOut;
        private System.Windows.Forms.TextBox txtBig;
        private System.Windows.Forms.TextBox txtSmall;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.RibbonButton rbtnSave;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Ribbon ribbon1;
        private System.Windows.Forms.RibbonOrbMenuItem rOrbExit;
        private System.Windows.Forms.RibbonTab ribbonTab1;
        private System.Windows.Forms.RibbonPanel ribbonPanel1;
        private System.Windows.Forms.RibbonButton rbbtnOpenImage;
        private System.Windows.Forms.RibbonButton rbcmbImageStyle;
        private System.Windows.Forms.RibbonButton ribbonButton1;
        private System.Windows.Forms.RibbonButton ribbonButton2;
        private System.Windows.Forms.RibbonButton ribbonButton3;
        private System.Windows.Forms.RibbonButton ribbonButton4;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup1;
        private System.Windows.Forms.RibbonColorChooser rbtnColorChooserBackImage;
        private System.Windows.Forms.RibbonColorChooser rbtnColorChooserBack;
        private System.Windows.Forms.RibbonPanel ribbonPanel2;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup2;
        private System.Windows.Forms.RibbonButton rbChangeBigFont;
        private System.Windows.Forms.RibbonButton rbChangeSmallFont;
        private System.Windows.Forms.RibbonColorChooser rbFontColor;
        private System.Windows.Forms.RibbonPanel ribbonPanel3;
        private System.Windows.Forms.RibbonButton rbbtnAbout;
        private System.Windows.Forms.RibbonButton rbbtnAutor;
        private System.Windows.Forms.RibbonButton rbbtnSave;
        private System.Windows.Forms.RibbonItemGroup ribbonItemGroup3;
        private System.Windows.Forms.RibbonComboBox rbcmbImgBorderSize;
        private System.Windows.Forms.RibbonButton ribbonButton5;
        private System.Windows.Forms.RibbonButton ribbonButton6;
        private System.Windows.Forms.RibbonButton ribbonButton7;
        private System.Windows.Forms.RibbonColorChooser ribbonColorBackBlack;
        private System.Windows.Forms.RibbonColorChooser ribbonColorBackBlue;
        private System.Windows.Forms.RibbonColorChooser ribbonColorBackRed;
        private System.Windows.Forms.RibbonLabel rbSize;
        private System.Windows.Forms.RibbonLabel ribbonLabel1;

    }
}
