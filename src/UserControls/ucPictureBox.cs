/*
 * Shows a product picture in a picture box that fills the control, with a close button that hides
 * the control and zoom buttons that resize the whole control in 100-pixel steps. Moving over the
 * picture or hovering a zoom button shows the zoom buttons and starts the timer, and Timer_Tick
 * hides them again a few ticks later. Callers set the image through SetImage or SetLoad, or reach
 * the picture box through GetPictureBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.UserControls
{
    public partial class ucPictureBox : UserControl
    {
        /// <summary>
        /// Ticks counted since the timer started; only Timer_Tick resets it, when it hides the zoom
        /// buttons.
        /// </summary>
        private int fSegundos = 0;

        public ucPictureBox()
        {
            InitializeComponent();

            btFechar.Click += new EventHandler(BtFechar_Click);
            btZoomIn.Click += new EventHandler(BtZoomIn_Click);
            btZoomOut.Click += new EventHandler(BtZoomOut_Click);

            picProduto.MouseMove += PicProduto_MouseMove;
            picProduto.MouseHover += PicProduto_MouseHover;
            picProduto.MouseLeave += PicProduto_MouseLeave;

            btZoomIn.MouseHover += BtZoom_MouseHover;
            btZoomOut.MouseHover += BtZoom_MouseHover;
        }
        private void PicProduto_MouseLeave(object sender, EventArgs e)
        {
            Funcoes.CursorMouseDefault();
        }
        private void PicProduto_MouseHover(object sender, EventArgs e)
        {
            Funcoes.CursorMouseMover();
        }

        private void BtFechar_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void PicProduto_MouseMove(object sender, MouseEventArgs e)
        {
            StartTimer();
            Funcoes.CursorMouseMover();
        }
        private void BtZoom_MouseHover(object sender, EventArgs e)
        {
            StartTimer();
        }

        private void StartTimer()
        {
            // A running timer and its fSegundos count are left as they are, but the buttons are
            // shown either way.
            if (!timer.Enabled)
                timer.Start();

            SetButtonsZoomVisibility(true);
        }
        public void SetButtonsZoomVisibility(bool byVisibility)
        {
            btZoomOut.Visible = byVisibility;
            btZoomIn.Visible = byVisibility;
        }

        private void BtZoomOut_Click(object sender, EventArgs e)
        {
            // Width may not drop below 300: a 400-wide control shrinks to 300, and at 300 the
            // click does nothing.
            if (Width - 100 < 300)
                return;

            Width -= 100;
            Height -= 100;
            // The close button follows the right edge, keeping its position 277 of 300.
            btFechar.Left -= 100;
        }
        private void BtZoomIn_Click(object sender, EventArgs e)

        {
            // Width is capped at 800: 700 grows to 800, and at 800 further clicks are ignored.
            if (Width + 100 > 800)
                return;

            Width += 100;
            Height += 100;
            btFechar.Left += 100;
        }

        public void SetImage(Image byImage)
        {
            picProduto.Image = byImage;
        }

        public void SetLoad(string byCaminhoImage)
        {
            picProduto.Load(byCaminhoImage);
        }
        public PictureBox GetPictureBox()
        {
            return picProduto;
        }

        void Timer_Tick(object sender, EventArgs e)
        {
            // At the 500 ms interval the count goes 0, 1, 2, and the third tick stops the timer,
            // about 1.5 seconds after the start.
            if (fSegundos > 1)
            {
                timer.Stop();
                fSegundos = 0;
                SetButtonsZoomVisibility(false);
            }
            else
            {
                fSegundos++;
            }
        }
    }
}
