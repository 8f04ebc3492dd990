using System;
using System.Windows.Forms;
using CentralDranolixCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// The quick sale's item editor: the order item form (FrmPedidoLojasItem) under the names the
    /// quick sale and its dialogs (FrmSenha, FrmProdutoSemelhante, FrmLoteSerieSaida) use.
    /// F6 lists the products similar to the one typed (FrmProdutoSemelhante); a new item of a
    /// product sold by serial number (or with lots required) gets its serials / lots chosen in
    /// FrmLoteSerieSaida right after it is saved.
    /// </summary>
    public class frmVendaRapidaItem : FrmPedidoLojasItem
    {
        /// <summary>Movimento.Controle of the sale (the order form's pbControleMov).</summary>
        public double pbMovCtrl { get => pbControleMov; set => pbControleMov = (long)value; }

        /// <summary>MovimentoItem.Controle of the item (the order form's pbControle).</summary>
        public double pbMovItemCtrl { get => pbControle; set => pbControle = (long)value; }

        public int pbFilialVenda;
        /// <summary>The quick sale's current price list, which prices the item (the order form's pbListaDePreco).</summary>
        public byte pbListaPreco { get => (byte)pbListaDePreco; set => pbListaDePreco = value; }
        public string pbUNSelecionada = "";
        public System.Windows.Forms.Form pbVendaRapida;
        /// <summary>Set by FrmSenha when a supervisor authorised the operation.</summary>
        public bool pbRespSenha;
        /// <summary>Set by FrmProdutoSemelhante with the product chosen in its list.</summary>
        public int pbProdutoSemelhante;
        /// <summary>Set by FrmLoteSerieSaida: serial numbers were entered / their entry was authorised.</summary>
        public bool pbSerieLancou;
        public bool pbSerieAutorizado;

        public frmVendaRapidaItem()
        {
            KeyDown += (s, e) => { if (e.KeyCode == Keys.F6) AbrirProdutoSemelhante(); };
            // The caller's refresh (DelegateComando, set before the form is shown) runs after the
            // serials of the item just saved were chosen.
            Load += (s, e) =>
            {
                Comando atualizar = DelegateComando;
                DelegateComando = () => { InformarLoteSerie(); atualizar?.Invoke(); };
            };
        }

        /// <summary>
        /// The products similar to the one in the product box; the one chosen there replaces it,
        /// and Enter on the box loads it as a typed code.
        /// </summary>
        private void AbrirProdutoSemelhante()
        {
            if (Funcoes.CInt(txtProduto.Text) == 0 || !txtProduto.Enabled) return;
            pbProdutoSemelhante = 0;
            using (FrmProdutoSemelhante semelhante = new FrmProdutoSemelhante { pbProduto = txtProduto.Text, pbFrmItem = this })
                semelhante.ShowDialog();
            if (pbProdutoSemelhante == 0) return;
            txtProduto.Text = pbProdutoSemelhante.ToString();
            txtProduto.Focus();
        }

        /// <summary>
        /// The serials (or lots) of the item last saved in the sale, when its product is sold by
        /// serial number or the company requires lots.
        /// </summary>
        private void InformarLoteSerie()
        {
            Recordset item = new Recordset();
            item.OpenService("SELECT TOP 1 MovimentoItem.Controle, MovimentoItem.Item, MovimentoItem.Produto, MovimentoItem.Quantidade, MovimentoItem.TotalItem,"
                + " MovimentoItem.ValorUnitario, Produto.ControlarNumSerie FROM MovimentoItem INNER JOIN Produto ON Produto.Codigo = MovimentoItem.Produto"
                + " WHERE MovimentoItem.ItemControle = " + pbControleMov + " ORDER BY MovimentoItem.Controle DESC", "MovimentoItem", "GERAL");
            if (item.EOF) return;
            if (item.Field<int>("ControlarNumSerie") != 1 && Funcoes.glGERALConfig.EmpresaObrigatorioInformarLote != "1") return;

            pbSerieLancou = false;
            pbSerieAutorizado = false;
            using (FrmLoteSerieSaida loteSerie = new FrmLoteSerieSaida
            {
                pbFrmItem = this,
                pbCtrlMov = pbControleMov,
                pbCtrlMovItem = item.Field<double>("Controle"),
                pbItem = item.Field<int>("Item"),
                pbProduto = item.Field<int>("Produto"),
                pbQuantidade = item.Field<double>("Quantidade"),
                pbTotalItem = item.Field<double>("TotalItem"),
                pbValorUnitario = item.Field<double>("ValorUnitario")
            })
                loteSerie.ShowDialog();
        }
    }
}
