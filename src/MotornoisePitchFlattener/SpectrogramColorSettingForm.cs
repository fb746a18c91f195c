/*
 * Lets the user pick a dark and a light color for each of the L and R channels, and previews each
 * pair as a horizontal gradient. A caller sets the four color properties before showing the form
 * and reads them back afterwards. The Shown handler draws both previews, and each button handler
 * updates one or two fields and then redraws only that channel's preview. The fields change as
 * soon as a color is picked, however the form is later closed; the OK and Cancel buttons only set
 * the DialogResult.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MotornoisePitchFlattener
{
    public partial class SpectrogramColorSettingForm : Form
    {
        private Color leftDarkColor;
        private Color leftLightColor;
        /// <summary>
        /// Only the right dark color has a starting value here; the other three keep the default
        /// Color until a caller assigns them.
        /// </summary>
        private Color rightDarkColor = Color.Blue;
        private Color rightLightColor;


        public Color LeftDarkColor
        {
            get { return leftDarkColor; }
            set { leftDarkColor = value; }
        }

        public Color LeftLightColor
        {
            get { return leftLightColor; }
            set { leftLightColor = value; }
        }

        public Color RightDarkColor
        {
            get { return rightDarkColor; }
            set { rightDarkColor = value; }
        }

        public Color RightLightColor
        {
            get { return rightLightColor; }
            set { rightLightColor = value; }
        }

        public SpectrogramColorSettingForm()
        {
            InitializeComponent();
        }
        
        private void lDarkColorButton_Click(object sender, EventArgs e)
        {
            changeColor(ref leftDarkColor);
            drawGradation(leftDarkColor, leftLightColor, lPictureBox);
        }

        private void lLightColorButton_Click(object sender, EventArgs e)
        {
            changeColor(ref leftLightColor);
            drawGradation(leftDarkColor, leftLightColor, lPictureBox);
        }

        private void rDarkColorButton_Click(object sender, EventArgs e)
        {
            changeColor(ref rightDarkColor);
            drawGradation(rightDarkColor, rightLightColor, rPictureBox);
        }

        private void rLightColorButton_Click(object sender, EventArgs e)
        {
            changeColor(ref rightLightColor);
            drawGradation(rightDarkColor, rightLightColor, rPictureBox);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the picture box with four stops running left to right: black, the dark color at
        /// 33%, the light color at 67%, then white. For the 248-pixel-wide boxes, the dark color
        /// peaks near x=82 and the light color near x=166.
        /// </summary>
        private void drawGradation(Color dc, Color lc, PictureBox pb)
        {
            Bitmap b = new Bitmap(pb.Width, pb.Height);
            Graphics gl = Graphics.FromImage(b);
            LinearGradientBrush lgb = new LinearGradientBrush(gl.VisibleClipBounds, Color.Black, Color.White, LinearGradientMode.Horizontal);
            ColorBlend cb = new ColorBlend();
            cb.Positions = new float[] { 0.0F, 0.33F, 0.67F, 1.0F };
            cb.Colors = new Color[]
            {
                Color.Black,
                dc,
                lc,
                Color.White
            };
            
            lgb.InterpolationColors = cb;
            gl.FillRectangle(lgb, gl.VisibleClipBounds);
      
            // The new bitmap is assigned before the old one is disposed, so the picture box never
            // holds a disposed image.
            Image prev = pb.Image;
            pb.Image = b;
            if (prev != null) prev.Dispose();

            lgb.Dispose();
            gl.Dispose();
        }

        /// <summary>
        /// Opens the dialog seeded with the current color and writes the result back through ref,
        /// so one helper serves all four fields. On cancel the field stays unchanged.
        /// </summary>
        private void changeColor(ref Color color)
        {

            colorDialog.Color = color;

            if(colorDialog.ShowDialog() == DialogResult.OK)
            {
                color = colorDialog.Color;
            }
        }

        /// <summary>
        /// Drawing waits until the form is shown, so colors set through the properties before
        /// showing appear in the previews.
        /// </summary>
        private void SpectrogramColorSettingForm_Shown(object sender, EventArgs e)
        {
            drawGradation(leftDarkColor, leftLightColor, lPictureBox);
            drawGradation(rightDarkColor, rightLightColor, rPictureBox);
        }

        /// <summary>
        /// Copies both colors from R. Only the L preview needs redrawing because R is unchanged.
        /// </summary>
        private void lCopyButton_Click(object sender, EventArgs e)
        {
            leftDarkColor = rightDarkColor;
            leftLightColor = rightLightColor;
            drawGradation(leftDarkColor, leftLightColor, lPictureBox);
        }

        private void rCopyButton_Click(object sender, EventArgs e)
        {
            rightDarkColor = leftDarkColor;
            rightLightColor = leftLightColor;
            drawGradation(rightDarkColor, rightLightColor, rPictureBox);
        }
    }
}
