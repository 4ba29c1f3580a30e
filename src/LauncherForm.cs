/*
 * Builds a fixed-size launcher window with a Play view and an Options view that share one spot on
 * screen. The Options button shows a graphics-device drop-down and hides Play, and Back reverses
 * this. When the form loads, the drop-down is filled with each screen's device name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace InjusticeLauncher
{
    public partial class LauncherForm : Form
    {
        #region Fields

        private uint m_uCurrentDisplay = 0;
        private ComboBox CardChooser;
        private Label CardChooserLabel;
        private Button PlayBtn;
        private Button OptionBtn;
        private Button BackBtn;
        private PictureBox BGImage;
        private Container components;
        #endregion Fields

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LauncherForm));
            this.CardChooser = new ComboBox();
            this.CardChooserLabel = new Label();
            this.PlayBtn = new Button();
            this.OptionBtn = new Button();
            this.BackBtn = new Button();
            this.BGImage = new PictureBox();
            ((ISupportInitialize)(this.BGImage)).BeginInit();
            this.SuspendLayout();
            // 
            // CardChooser
            // 
            this.CardChooser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CardChooser.DropDownWidth = 100;
            this.CardChooser.FormattingEnabled = true;
            this.CardChooser.Location = new Point(8, 327);
            this.CardChooser.Name = "CardChooser";
            this.CardChooser.Size = new Size(121, 21);
            this.CardChooser.TabIndex = 2;
            this.CardChooser.Visible = false;
            this.CardChooser.SelectedIndexChanged += new EventHandler(this.CardChooser_SelectedIndexChanged);
            // 
            // CardChooserLabel
            // 
            this.CardChooserLabel.AutoSize = true;
            this.CardChooserLabel.BackColor = Color.Transparent;
            this.CardChooserLabel.ForeColor = Color.White;
            this.CardChooserLabel.Location = new Point(8, 309);
            this.CardChooserLabel.Name = "CardChooserLabel";
            this.CardChooserLabel.Size = new Size(86, 13);
            this.CardChooserLabel.TabIndex = 3;
            this.CardChooserLabel.Text = "Graphics Device";
            this.CardChooserLabel.Visible = false;
            this.CardChooserLabel.Click += new EventHandler(this.CardChooserLabel_Click);
            // 
            // PlayBtn
            // 
            this.PlayBtn.Location = new Point(516, 325);
            this.PlayBtn.Name = "PlayBtn";
            this.PlayBtn.Size = new Size(108, 26);
            this.PlayBtn.TabIndex = 4;
            this.PlayBtn.Text = "Play Injustice";
            this.PlayBtn.UseVisualStyleBackColor = true;
            this.PlayBtn.Click += new EventHandler(this.PlayBtn_Click);
            // 
            // OptionBtn
            // 
            this.OptionBtn.Location = new Point(402, 325);
            this.OptionBtn.Name = "OptionBtn";
            this.OptionBtn.Size = new Size(108, 26);
            this.OptionBtn.TabIndex = 5;
            this.OptionBtn.Text = "Options";
            this.OptionBtn.UseVisualStyleBackColor = true;
            this.OptionBtn.Click += new EventHandler(this.OptionBtn_Click);
            // 
            // BackBtn
            // 
            this.BackBtn.Location = new Point(516, 325);
            this.BackBtn.Name = "BackBtn";
            this.BackBtn.Size = new Size(108, 26);
            this.BackBtn.TabIndex = 6;
            this.BackBtn.Text = "Back";
            this.BackBtn.UseVisualStyleBackColor = true;
            this.BackBtn.Click += new EventHandler(this.BackBtn_Click);
            // 
            // BGImage
            // 
            this.BGImage.Dock = DockStyle.Fill;
            this.BGImage.Image = (Image)resources.GetObject("BGImage.Image");
            this.BGImage.InitialImage = null;
            this.BGImage.Location = new Point(0, 0);
            this.BGImage.Margin = new Padding(0);
            this.BGImage.Name = "BGImage";
            this.BGImage.Size = new Size(649, 375);
            this.BGImage.TabIndex = 7;
            this.BGImage.TabStop = false;
            this.BGImage.WaitOnLoad = true;
            this.BGImage.Click += new EventHandler(this.BGImage_Click);
            // 
            // LauncherForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(649, 375);
            this.Controls.Add(this.PlayBtn);
            this.Controls.Add(this.BackBtn);
            this.Controls.Add(this.OptionBtn);
            this.Controls.Add(this.CardChooserLabel);
            this.Controls.Add(this.CardChooser);
            this.Controls.Add(this.BGImage);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LauncherForm";
            this.Text = "Injustice Launcher";
            this.Load += new EventHandler(this.LauncherForm_Load);
            ((ISupportInitialize)(this.BGImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OptionBtn_Click(object sender, EventArgs e)
        {
            CardChooserLabel.Visible = true;
            CardChooser.Visible = true;
            // Hiding PlayBtn uncovers BackBtn, which sits at the same location and lies beneath it
            // because PlayBtn was added to Controls first.
            PlayBtn.Visible = false;
            this.Text = "Injustice: Options";
        }

        private void BackBtn_Click(object sender, EventArgs e)
        {
            CardChooserLabel.Visible = false;
            CardChooser.Visible = false;
            PlayBtn.Visible = true;
            this.Text = "Injustice Launcher";
        }

        private void CardChooserLabel_Click(object sender, EventArgs e)
        {
        }

        private void LauncherForm_Load(object sender, EventArgs e)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                CardChooser.Items.Add(screen.DeviceName);
            }
            // Selects the first device once the list is filled, which raises SelectedIndexChanged.
            CardChooser.SelectedIndex = 0;
        }

        private void BGImage_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // Runs in finally so the base form is disposed even if disposing the
                    // components throws.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
