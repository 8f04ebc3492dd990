namespace PedidoLojas.Net.Telas
{
    /// <summary>
    /// The quick sale's item editor: the order item form (FrmPedidoLojasItem) under the names the
    /// quick sale and its dialogs (FrmSenha, FrmProdutoSemelhante, FrmLoteSerieSaida) use.
    /// </summary>
    public class frmVendaRapidaItem : FrmPedidoLojasItem
    {
        /// <summary>Movimento.Controle of the sale (the order form's pbControleMov).</summary>
        public double pbMovCtrl { get => pbControleMov; set => pbControleMov = (long)value; }

        /// <summary>MovimentoItem.Controle of the item (the order form's pbControle).</summary>
        public double pbMovItemCtrl { get => pbControle; set => pbControle = (long)value; }

        public int pbFilialVenda;
        public byte pbListaPreco;
        public string pbUNSelecionada = "";
        public System.Windows.Forms.Form pbVendaRapida;
        /// <summary>Set by FrmSenha when a supervisor authorised the operation.</summary>
        public bool pbRespSenha;
        /// <summary>Set by FrmProdutoSemelhante with the product chosen in its list.</summary>
        public int pbProdutoSemelhante;
        /// <summary>Set by FrmLoteSerieSaida: serial numbers were entered / their entry was authorised.</summary>
        public bool pbSerieLancou;
        public bool pbSerieAutorizado;
    }
}
