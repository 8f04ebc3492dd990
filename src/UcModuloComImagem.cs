using Namtuk;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net
{
	public partial class UcModuloComImagem : UserControl
	{
        private Color fMouseHoverColor;
        private Color fMouseHoverTextColor;
        private Color fColor;
        private string fTag_STRING = "";
        public UcModuloComImagem()
		{
			InitializeComponent();
			btMenu.Click += BtModulo_Click;
			btMenu.MouseEnter += BtModulo_MouseEnter;
			btMenu.MouseLeave += BtModulo_MouseLeave;
		}

		/// <summary>
		/// Adicionar Texto no Menu
		/// </summary>
		/// <param name="byTexto">Texto a Aparecer</param>
		/// <param name="byEspaco">Espaço</param>
		public void addTexto(string byTexto, int byEspaco) 
	    {
			btMenu.Text = byTexto;
			// The offset is horizontal only, so the text keeps its vertical alignment.
			btMenu.TextOffset = new Point(byEspaco, 0);
        }

        /// <summary>
        /// Defenir o comprimento a ocupar
        /// </summary>
        /// <param name="byComprimento">comprimento em pixel</param>
		public void DefinirComprimento(int byComprimento) {
			this.Width = byComprimento;
		}

		/// <summary>
		/// Defenir a altura a ocupar
		/// </summary>
		/// <param name="byAltura">altura em pixel</param>
		public void DefinirAltura(int byAltura) {
			this.Height = byAltura;
		}

		/// <summary>
		/// Colocar margem ao modulo
		/// </summary>
		/// <param name="byMargem">margem em percentual</param>
		public void Margem(double byMargem) {
			// The margin is a percentage of the control size. With a width of 300 and a margin of
			// 10, the offset is 30 px, so the button moves right by 30 and shrinks by 60.
			int xMargem = Convert.ToInt32(Convert.ToDouble(this.Width) * Convert.ToDouble(byMargem/100));
			btMenu.Left += xMargem;
			btMenu.Width -= xMargem * 2;

			// With a height of 37 and a margin of 10, the offset is 3.7, which Convert.ToInt32
			// rounds to 4. The button then moves down by 4 and loses 8 in height.
			xMargem = Convert.ToInt32(Convert.ToDouble(this.Height) * Convert.ToDouble(byMargem / 100));
			btMenu.Top += xMargem;
			btMenu.Height -= xMargem * 2;
		}

		/// <summary>
		/// Adicioanr Imagem ao Menu
		/// </summary>
		/// <param name="byImagem">Imagem a Adicionar</param>
		/// <param name="byEspaco">Espaço entre a imagem e o Texto</param>
		public void AddImage(Bitmap byImagem, int byEspaco) 
		{
			btMenu.Image = byImagem;
			btMenu.ImageOffset = new Point(byEspaco, 0);
		}

        /// <summary>
        /// Adicionar Imagem quando passar o rato por cima
        /// </summary>
        /// <param name="byImagem">Imagem a Adicionar</param>
        public void AddImageOver(Bitmap byImagem) 
        {
			btMenu.ImageOver = byImagem;
        }

        /// <summary>
        /// Definir os Novas Cores
        /// </summary>
        /// <param name="byColor">Cor que Aparece</param>
        /// <param name="byHover">Cor ao passar o rato por cima</param>
		public void SetMouseHoverColor(Color byColor, Color byHover) 
        {
			// Only the hover colour is read by the mouse handlers.
			fMouseHoverColor = byHover;
            fColor = byColor;
        }

        /// <summary>
        /// Colocar Texto a Identificar o botao
        /// </summary>
        /// <param name="byTagTexto">Tag do Texto</param>
		public void SetTag(string byTagTexto) 
        {
            fTag_STRING = byTagTexto;
		}

        /// <summary>
        /// Colocar Letra em negrito
        /// </summary>
		public void Negrito() {
            // Font is immutable, so a new one is built to change the style while keeping the
            // family and size.
            btMenu.Font = new Font(btMenu.Font.FontFamily, btMenu.Font.Size, FontStyle.Bold);
        }

        /// <summary>
        /// Definir tamanho do Texto
        /// </summary>
		public void TamanhoTexto(int byTamanho) {
            // The size is in points, and the current style, such as bold, is kept.
            btMenu.Font = new Font(btMenu.Font.FontFamily, byTamanho, btMenu.Font.Style);
        }

        /// <summary>
        /// Altura do Controlo
        /// </summary>
        public int Altura()
        {
            return this.Height;
        }
		/// <summary>
		/// Botão do Menu Esquerda
		/// </summary>
		public MyCommandButtonNET AddMenu()
        {
            return btMenu;
        }

		/// <summary>
		/// Botão do Menu a Direita
		/// </summary>
		public MyCommandButtonNET AddMenuDireita()
		{
			return btDireita;
		}

		private void BtModulo_MouseEnter(object sender, EventArgs e)
        {
            // The hover colour is applied as the pressed background.
            btMenu.BackColorDown = fMouseHoverColor;
        }

        private void BtModulo_MouseLeave(object sender, EventArgs e)
        {
            btMenu.BackColorOver = fMouseHoverColor;
        }

        private void BtModulo_Click(object sender, EventArgs e)
        {
            // The tags "[MODULO]" and "[NADA]" make the tile ignore clicks, and an empty tag does
            // too.
            if ((fTag_STRING.Equals("[MODULO]")) || (fTag_STRING.Equals("[NADA]"))) return;

            if (!fTag_STRING.Equals(""))
            {
                // The clicked button's text is stored globally before the shared action runs, so
                // the action can read which tile was chosen. If no action is set, nothing happens.
                Funcoes.glPrincipal_STRING = ((Button)sender).Text;
                Funcoes.glDelegateFuncao?.Invoke();
            }
        }
        private void BtRight_MouseEnter(object sender, EventArgs e)
        {
            btMenu.BackColorDown = fMouseHoverColor;
        }

        private void BtRight_MouseLeave(object sender, EventArgs e)
        {
            btMenu.BackColorOver = fMouseHoverColor;
        }
        /// <summary>
		/// Bloquear Menu
		/// </summary>
        public void Bloquear()
        {
            btMenu.Enabled = false;
            // The disabled image is set to the current image so the picture stays visible while
            // the tile is blocked.
            btMenu.ImageDisabled = btMenu.Image;
        }

        /// <summary>
        /// Esticar a Imagem a aparecer no Menu
        /// </summary>
        public void EsticarImagem()
        {
            btMenu.ImageStretch = true;
        }

        /// <summary>
        /// Soltar a imagem que aparece no menu
        /// </summary>
        public void SoltarImagem()
        {
            btMenu.ImageStretch = false;
        }
    }
}
