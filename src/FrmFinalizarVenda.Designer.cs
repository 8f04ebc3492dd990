namespace PedidoLojas.Net
{
    partial class FrmFinalizarVenda
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTexto = new System.Windows.Forms.Label();
            this.cmdListaCliente = new Namtuk.MyCommandButtonNET();
            this.lblForcli = new System.Windows.Forms.Label();
            this.txtForcli = new TextBox.Net.TextBoxEx();
            this.grBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFormaPgto = new TextBox.Net.TextBoxEx();
            this.cmdListaFormaPgto = new Namtuk.MyCommandButtonNET();
            this.txtNomeFormaPgto = new TextBox.Net.TextBoxEx();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValor = new TextBox.Net.TextBoxEx();
            this.lblPercDescAcreConfig = new System.Windows.Forms.Label();
            this.cmdAdd = new Namtuk.MyCommandButtonNET();
            this.lblCNPJ = new System.Windows.Forms.Label();
            this.txtCNPJ = new TextBox.Net.TextBoxEx();
            this.grBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmdAjustaJuro = new Namtuk.MyCommandButtonNET();
            this.ucGrid1 = new PedidoLojas.Net.UserControls.UcGrid();
            this.lblTotalProdServ = new System.Windows.Forms.Label();
            this.txtTotalProdServ = new TextBox.Net.TextBoxEx();
            this.cmbAcreDesc = new System.Windows.Forms.ComboBox();
            this.txtPercDesconto = new TextBox.Net.TextBoxEx();
            this.lblValorDesconto = new System.Windows.Forms.Label();
            this.txtDescAcre = new TextBox.Net.TextBoxEx();
            this.imgTemDescItem = new System.Windows.Forms.PictureBox();
            this.lblTemDescItem = new System.Windows.Forms.Label();
            this.lblBaseDesconto = new System.Windows.Forms.Label();
            this.linhaBaseDescDif = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbTipoFrete = new System.Windows.Forms.ComboBox();
            this.txtPercFrete = new TextBox.Net.TextBoxEx();
            this.lblFreteValor = new System.Windows.Forms.Label();
            this.txtFrete = new TextBox.Net.TextBoxEx();
            this.lblJurosFinan = new System.Windows.Forms.Label();
            this.txtJurosFinanceiro = new TextBox.Net.TextBoxEx();
            this.lblValorOutros = new System.Windows.Forms.Label();
            this.txtValorOutros = new TextBox.Net.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTotalVenda = new TextBox.Net.TextBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalForma = new TextBox.Net.TextBoxEx();
            this.lblTroco = new System.Windows.Forms.Label();
            this.txtTroco = new TextBox.Net.TextBoxEx();
            this.lblValeCredito = new System.Windows.Forms.Label();
            this.cmdValeCredito = new Namtuk.MyCommandButtonNET();
            this.cmdFinalizar = new Namtuk.MyCommandButtonNET();
            this.cmdFechar = new Namtuk.MyCommandButtonNET();
            this.grBox1.SuspendLayout();
            this.grBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTemDescItem)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTexto
            // 
            this.lblTexto.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTexto.ForeColor = System.Drawing.Color.Red;
            this.lblTexto.Location = new System.Drawing.Point(10, 8);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(1170, 25);
            this.lblTexto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmdListaCliente
            // 
            this.cmdListaCliente.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaCliente.ForeColor = System.Drawing.Color.White;
            this.cmdListaCliente.Image = PedidoLojas.Net.Properties.Resources.user_16_whi;
            this.cmdListaCliente.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdListaCliente.Location = new System.Drawing.Point(10, 40);
            this.cmdListaCliente.Name = "cmdListaCliente";
            this.cmdListaCliente.Size = new System.Drawing.Size(110, 32);
            this.cmdListaCliente.TabIndex = 20;
            this.cmdListaCliente.TabStop = false;
            this.cmdListaCliente.Text = "Cliente";
            this.cmdListaCliente.UseVisualStyleBackColor = false;
            this.cmdListaCliente.Visible = false;
            // 
            // lblForcli
            // 
            this.lblForcli.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblForcli.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblForcli.ForeColor = System.Drawing.Color.White;
            this.lblForcli.Location = new System.Drawing.Point(125, 40);
            this.lblForcli.Name = "lblForcli";
            this.lblForcli.Size = new System.Drawing.Size(445, 32);
            this.lblForcli.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblForcli.Visible = false;
            // 
            // txtForcli (code box of the customer lookup; its name goes to lblForcli)
            // 
            this.txtForcli.Location = new System.Drawing.Point(125, 45);
            this.txtForcli.Name = "txtForcli";
            this.txtForcli.Size = new System.Drawing.Size(60, 25);
            this.txtForcli.TabStop = false;
            this.txtForcli.Text = "0";
            this.txtForcli.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtForcli.ValorPadrao = "0";
            this.txtForcli.Visible = false;
            // 
            // grBox1
            // 
            this.grBox1.Controls.Add(this.label6);
            this.grBox1.Controls.Add(this.txtFormaPgto);
            this.grBox1.Controls.Add(this.cmdListaFormaPgto);
            this.grBox1.Controls.Add(this.txtNomeFormaPgto);
            this.grBox1.Controls.Add(this.label7);
            this.grBox1.Controls.Add(this.txtValor);
            this.grBox1.Controls.Add(this.lblPercDescAcreConfig);
            this.grBox1.Controls.Add(this.cmdAdd);
            this.grBox1.Controls.Add(this.lblCNPJ);
            this.grBox1.Controls.Add(this.txtCNPJ);
            this.grBox1.Location = new System.Drawing.Point(10, 81);
            this.grBox1.Name = "grBox1";
            this.grBox1.Size = new System.Drawing.Size(560, 100);
            this.grBox1.TabIndex = 7;
            this.grBox1.TabStop = false;
            this.grBox1.Text = "Forma de Pagamento";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 29);
            this.label6.Name = "label6";
            this.label6.Text = "Forma Pgto:";
            // 
            // txtFormaPgto
            // 
            this.txtFormaPgto.Aver = "FORMA PGTO";
            this.txtFormaPgto.Location = new System.Drawing.Point(95, 26);
            this.txtFormaPgto.Name = "txtFormaPgto";
            this.txtFormaPgto.Obrigatorio = true;
            this.txtFormaPgto.Size = new System.Drawing.Size(60, 25);
            this.txtFormaPgto.TabIndex = 0;
            this.txtFormaPgto.Text = "0";
            this.txtFormaPgto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFormaPgto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtFormaPgto.ValorPadrao = "0";
            // 
            // cmdListaFormaPgto
            // 
            this.cmdListaFormaPgto.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdListaFormaPgto.Image = PedidoLojas.Net.Properties.Resources.Pesquisar16;
            this.cmdListaFormaPgto.Location = new System.Drawing.Point(157, 26);
            this.cmdListaFormaPgto.Name = "cmdListaFormaPgto";
            this.cmdListaFormaPgto.Size = new System.Drawing.Size(25, 25);
            this.cmdListaFormaPgto.TabIndex = 1;
            this.cmdListaFormaPgto.TabStop = false;
            this.cmdListaFormaPgto.UseVisualStyleBackColor = false;
            // 
            // txtNomeFormaPgto
            // 
            this.txtNomeFormaPgto.Location = new System.Drawing.Point(185, 26);
            this.txtNomeFormaPgto.Name = "txtNomeFormaPgto";
            this.txtNomeFormaPgto.ReadOnly = true;
            this.txtNomeFormaPgto.Size = new System.Drawing.Size(365, 25);
            this.txtNomeFormaPgto.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 64);
            this.label7.Name = "label7";
            this.label7.Text = "Valor R$:";
            // 
            // txtValor
            // 
            this.txtValor.Aver = "VALOR";
            this.txtValor.CasasDecimais = 2;
            this.txtValor.Location = new System.Drawing.Point(95, 61);
            this.txtValor.Name = "txtValor";
            this.txtValor.Obrigatorio = true;
            this.txtValor.Size = new System.Drawing.Size(110, 25);
            this.txtValor.TabIndex = 2;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtValor.ValorPadrao = "0,00";
            // 
            // lblPercDescAcreConfig (discount / surcharge the condition gives)
            // 
            this.lblPercDescAcreConfig.AutoSize = true;
            this.lblPercDescAcreConfig.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercDescAcreConfig.ForeColor = System.Drawing.Color.DarkOrange;
            this.lblPercDescAcreConfig.Location = new System.Drawing.Point(210, 66);
            this.lblPercDescAcreConfig.Name = "lblPercDescAcreConfig";
            this.lblPercDescAcreConfig.Visible = false;
            // 
            // cmdAdd
            // 
            this.cmdAdd.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAdd.ForeColor = System.Drawing.Color.White;
            this.cmdAdd.Image = PedidoLojas.Net.Properties.Resources.plus_16_w;
            this.cmdAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdAdd.Location = new System.Drawing.Point(430, 58);
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.Size = new System.Drawing.Size(120, 30);
            this.cmdAdd.TabIndex = 4;
            this.cmdAdd.Text = "Adicionar";
            this.cmdAdd.UseVisualStyleBackColor = false;
            // 
            // lblCNPJ
            // 
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.Location = new System.Drawing.Point(10, 102);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Text = "CNPJ Intermediador:";
            this.lblCNPJ.Visible = false;
            // 
            // txtCNPJ (payment institution of an intermediated card sale)
            // 
            this.txtCNPJ.Aver = "CNPJ";
            this.txtCNPJ.Location = new System.Drawing.Point(140, 99);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(150, 25);
            this.txtCNPJ.TabIndex = 3;
            this.txtCNPJ.Visible = false;
            // 
            // grBox2 (sale with financing interest: the forms stay until the interest is removed)
            // 
            this.grBox2.Controls.Add(this.label2);
            this.grBox2.Controls.Add(this.cmdAjustaJuro);
            this.grBox2.Location = new System.Drawing.Point(10, 81);
            this.grBox2.Name = "grBox2";
            this.grBox2.Size = new System.Drawing.Size(560, 100);
            this.grBox2.TabIndex = 8;
            this.grBox2.TabStop = false;
            this.grBox2.Text = "Juros Financeiro";
            this.grBox2.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(380, 60);
            this.label2.Text = "Venda parcelada com Juros Financeiro. Para alterar as Formas de Pgto remova os juros.";
            // 
            // cmdAjustaJuro
            // 
            this.cmdAjustaJuro.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdAjustaJuro.ForeColor = System.Drawing.Color.White;
            this.cmdAjustaJuro.Location = new System.Drawing.Point(400, 40);
            this.cmdAjustaJuro.Name = "cmdAjustaJuro";
            this.cmdAjustaJuro.Size = new System.Drawing.Size(150, 32);
            this.cmdAjustaJuro.TabIndex = 0;
            this.cmdAjustaJuro.Text = "Remover Juros";
            this.cmdAjustaJuro.UseVisualStyleBackColor = false;
            // 
            // ucGrid1 (payment forms of the sale; column 1 removes one)
            // 
            this.ucGrid1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.ucGrid1.Location = new System.Drawing.Point(10, 222);
            this.ucGrid1.Name = "ucGrid1";
            this.ucGrid1.Size = new System.Drawing.Size(860, 300);
            this.ucGrid1.TabIndex = 9;
            // 
            // lblTotalProdServ
            // 
            this.lblTotalProdServ.AutoSize = true;
            this.lblTotalProdServ.Location = new System.Drawing.Point(885, 46);
            this.lblTotalProdServ.Name = "lblTotalProdServ";
            this.lblTotalProdServ.Text = "Total Prod./Serv. R$:";
            // 
            // txtTotalProdServ
            // 
            this.txtTotalProdServ.Location = new System.Drawing.Point(1040, 43);
            this.txtTotalProdServ.Name = "txtTotalProdServ";
            this.txtTotalProdServ.ReadOnly = true;
            this.txtTotalProdServ.Size = new System.Drawing.Size(140, 25);
            this.txtTotalProdServ.TabStop = false;
            this.txtTotalProdServ.Text = "0,00";
            this.txtTotalProdServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbAcreDesc (0 discount, 1 surcharge)
            // 
            this.cmbAcreDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcreDesc.Items.AddRange(new object[] { "Desconto %:", "Acréscimo %:" });
            this.cmbAcreDesc.Location = new System.Drawing.Point(885, 78);
            this.cmbAcreDesc.Name = "cmbAcreDesc";
            this.cmbAcreDesc.Size = new System.Drawing.Size(120, 25);
            this.cmbAcreDesc.TabIndex = 0;
            // 
            // txtPercDesconto
            // 
            this.txtPercDesconto.Aver = "PERCENTUAL";
            this.txtPercDesconto.CasasDecimais = 2;
            this.txtPercDesconto.Location = new System.Drawing.Point(1110, 78);
            this.txtPercDesconto.Name = "txtPercDesconto";
            this.txtPercDesconto.Size = new System.Drawing.Size(70, 25);
            this.txtPercDesconto.TabIndex = 1;
            this.txtPercDesconto.Text = "0,00";
            this.txtPercDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercDesconto.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPercDesconto.ValorPadrao = "0,00";
            // 
            // lblValorDesconto
            // 
            this.lblValorDesconto.AutoSize = true;
            this.lblValorDesconto.Location = new System.Drawing.Point(885, 114);
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Text = "Valor R$:";
            // 
            // txtDescAcre
            // 
            this.txtDescAcre.Aver = "VALOR";
            this.txtDescAcre.CasasDecimais = 2;
            this.txtDescAcre.Location = new System.Drawing.Point(1040, 111);
            this.txtDescAcre.Name = "txtDescAcre";
            this.txtDescAcre.Size = new System.Drawing.Size(140, 25);
            this.txtDescAcre.TabIndex = 2;
            this.txtDescAcre.Text = "0,00";
            this.txtDescAcre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescAcre.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtDescAcre.ValorPadrao = "0,00";
            // 
            // imgTemDescItem
            // 
            this.imgTemDescItem.Image = PedidoLojas.Net.Properties.Resources.money_dollar;
            this.imgTemDescItem.Location = new System.Drawing.Point(885, 142);
            this.imgTemDescItem.Name = "imgTemDescItem";
            this.imgTemDescItem.Size = new System.Drawing.Size(16, 16);
            this.imgTemDescItem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTemDescItem.Visible = false;
            // 
            // lblTemDescItem
            // 
            this.lblTemDescItem.AutoSize = true;
            this.lblTemDescItem.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblTemDescItem.ForeColor = System.Drawing.Color.Blue;
            this.lblTemDescItem.Location = new System.Drawing.Point(903, 142);
            this.lblTemDescItem.Name = "lblTemDescItem";
            this.lblTemDescItem.Text = "Itens com desconto";
            this.lblTemDescItem.Visible = false;
            // 
            // lblBaseDesconto
            // 
            this.lblBaseDesconto.AutoSize = true;
            this.lblBaseDesconto.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lblBaseDesconto.ForeColor = System.Drawing.Color.Red;
            this.lblBaseDesconto.Location = new System.Drawing.Point(1030, 142);
            this.lblBaseDesconto.Name = "lblBaseDesconto";
            this.lblBaseDesconto.Text = "Sem base para desconto";
            this.lblBaseDesconto.Visible = false;
            // 
            // linhaBaseDescDif
            // 
            this.linhaBaseDescDif.AutoSize = true;
            this.linhaBaseDescDif.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.linhaBaseDescDif.ForeColor = System.Drawing.Color.Red;
            this.linhaBaseDescDif.Location = new System.Drawing.Point(885, 160);
            this.linhaBaseDescDif.Name = "linhaBaseDescDif";
            this.linhaBaseDescDif.Text = "* Base do desconto diferente do Total Prod./Serv.";
            this.linhaBaseDescDif.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(885, 187);
            this.label3.Name = "label3";
            this.label3.Text = "Frete %:";
            // 
            // cmbTipoFrete (0 freight paid at sight as its own form, 1 with the instalments)
            // 
            this.cmbTipoFrete.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoFrete.Items.AddRange(new object[] { "À Vista", "Parcelado" });
            this.cmbTipoFrete.Location = new System.Drawing.Point(950, 184);
            this.cmbTipoFrete.Name = "cmbTipoFrete";
            this.cmbTipoFrete.Size = new System.Drawing.Size(100, 25);
            this.cmbTipoFrete.TabIndex = 3;
            // 
            // txtPercFrete
            // 
            this.txtPercFrete.Aver = "FRETE %";
            this.txtPercFrete.CasasDecimais = 2;
            this.txtPercFrete.Location = new System.Drawing.Point(1110, 184);
            this.txtPercFrete.Name = "txtPercFrete";
            this.txtPercFrete.Size = new System.Drawing.Size(70, 25);
            this.txtPercFrete.TabIndex = 4;
            this.txtPercFrete.Text = "0,00";
            this.txtPercFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtPercFrete.ValorPadrao = "0,00";
            // 
            // lblFreteValor
            // 
            this.lblFreteValor.AutoSize = true;
            this.lblFreteValor.Location = new System.Drawing.Point(885, 220);
            this.lblFreteValor.Name = "lblFreteValor";
            this.lblFreteValor.Text = "Frete R$:";
            // 
            // txtFrete
            // 
            this.txtFrete.Aver = "FRETE";
            this.txtFrete.CasasDecimais = 2;
            this.txtFrete.Location = new System.Drawing.Point(1040, 217);
            this.txtFrete.Name = "txtFrete";
            this.txtFrete.Size = new System.Drawing.Size(140, 25);
            this.txtFrete.TabIndex = 5;
            this.txtFrete.Text = "0,00";
            this.txtFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFrete.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtFrete.ValorPadrao = "0,00";
            // 
            // lblJurosFinan
            // 
            this.lblJurosFinan.AutoSize = true;
            this.lblJurosFinan.Location = new System.Drawing.Point(885, 253);
            this.lblJurosFinan.Name = "lblJurosFinan";
            this.lblJurosFinan.Text = "Juros Financ. R$:";
            // 
            // txtJurosFinanceiro
            // 
            this.txtJurosFinanceiro.Location = new System.Drawing.Point(1040, 250);
            this.txtJurosFinanceiro.Name = "txtJurosFinanceiro";
            this.txtJurosFinanceiro.ReadOnly = true;
            this.txtJurosFinanceiro.Size = new System.Drawing.Size(140, 25);
            this.txtJurosFinanceiro.TabStop = false;
            this.txtJurosFinanceiro.Text = "0,00";
            this.txtJurosFinanceiro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJurosFinanceiro.ValorPadrao = "0,00";
            // 
            // lblValorOutros
            // 
            this.lblValorOutros.AutoSize = true;
            this.lblValorOutros.Location = new System.Drawing.Point(885, 286);
            this.lblValorOutros.Name = "lblValorOutros";
            this.lblValorOutros.Text = "Outros R$:";
            // 
            // txtValorOutros
            // 
            this.txtValorOutros.Aver = "OUTROS";
            this.txtValorOutros.CasasDecimais = 2;
            this.txtValorOutros.Location = new System.Drawing.Point(1040, 283);
            this.txtValorOutros.Name = "txtValorOutros";
            this.txtValorOutros.Size = new System.Drawing.Size(140, 25);
            this.txtValorOutros.TabIndex = 6;
            this.txtValorOutros.Text = "0,00";
            this.txtValorOutros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutros.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Numero;
            this.txtValorOutros.ValorPadrao = "0,00";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(885, 330);
            this.label1.Name = "label1";
            this.label1.Text = "TOTAL R$:";
            // 
            // txtTotalVenda
            // 
            this.txtTotalVenda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTotalVenda.Location = new System.Drawing.Point(1040, 326);
            this.txtTotalVenda.Name = "txtTotalVenda";
            this.txtTotalVenda.ReadOnly = true;
            this.txtTotalVenda.Size = new System.Drawing.Size(140, 29);
            this.txtTotalVenda.TabStop = false;
            this.txtTotalVenda.Text = "0,00";
            this.txtTotalVenda.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(885, 368);
            this.label11.Name = "label11";
            this.label11.Text = "Formas de Pgto R$:";
            // 
            // txtTotalForma
            // 
            this.txtTotalForma.Location = new System.Drawing.Point(1040, 365);
            this.txtTotalForma.Name = "txtTotalForma";
            this.txtTotalForma.ReadOnly = true;
            this.txtTotalForma.Size = new System.Drawing.Size(140, 25);
            this.txtTotalForma.TabStop = false;
            this.txtTotalForma.Text = "0,00";
            this.txtTotalForma.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalForma.ValorPadrao = "0,00";
            // 
            // lblTroco ("Troco R$:" or "Falta R$:")
            // 
            this.lblTroco.AutoSize = true;
            this.lblTroco.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTroco.Location = new System.Drawing.Point(885, 404);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Text = "Troco R$:";
            // 
            // txtTroco
            // 
            this.txtTroco.BackColor = System.Drawing.Color.Gold;
            this.txtTroco.BackColorNormal = System.Drawing.Color.Gold;
            this.txtTroco.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.txtTroco.Location = new System.Drawing.Point(1040, 400);
            this.txtTroco.Name = "txtTroco";
            this.txtTroco.ReadOnly = true;
            this.txtTroco.Size = new System.Drawing.Size(140, 29);
            this.txtTroco.TabStop = false;
            this.txtTroco.Text = "0,00";
            this.txtTroco.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblValeCredito (open credit of the customer)
            // 
            this.lblValeCredito.AutoSize = true;
            this.lblValeCredito.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblValeCredito.ForeColor = System.Drawing.Color.Green;
            this.lblValeCredito.Location = new System.Drawing.Point(170, 538);
            this.lblValeCredito.Name = "lblValeCredito";
            this.lblValeCredito.Visible = false;
            // 
            // cmdValeCredito
            // 
            this.cmdValeCredito.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdValeCredito.ForeColor = System.Drawing.Color.White;
            this.cmdValeCredito.Location = new System.Drawing.Point(10, 530);
            this.cmdValeCredito.Name = "cmdValeCredito";
            this.cmdValeCredito.Size = new System.Drawing.Size(150, 35);
            this.cmdValeCredito.TabIndex = 10;
            this.cmdValeCredito.Text = "Vale Crédito";
            this.cmdValeCredito.UseVisualStyleBackColor = false;
            // 
            // cmdFinalizar
            // 
            this.cmdFinalizar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFinalizar.ForeColor = System.Drawing.Color.White;
            this.cmdFinalizar.Location = new System.Drawing.Point(885, 530);
            this.cmdFinalizar.Name = "cmdFinalizar";
            this.cmdFinalizar.Size = new System.Drawing.Size(145, 35);
            this.cmdFinalizar.TabIndex = 11;
            this.cmdFinalizar.Text = "F3 - Finalizar";
            this.cmdFinalizar.UseVisualStyleBackColor = false;
            // 
            // cmdFechar
            // 
            this.cmdFechar.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdFechar.ForeColor = System.Drawing.Color.White;
            this.cmdFechar.Location = new System.Drawing.Point(1035, 530);
            this.cmdFechar.Name = "cmdFechar";
            this.cmdFechar.Size = new System.Drawing.Size(145, 35);
            this.cmdFechar.TabIndex = 12;
            this.cmdFechar.Text = "ESC - Fechar";
            this.cmdFechar.UseVisualStyleBackColor = false;
            // 
            // FrmFinalizarVenda
            // 
            this.CancelButton = this.cmdFechar;
            this.ClientSize = new System.Drawing.Size(1190, 575);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.cmdListaCliente);
            this.Controls.Add(this.lblForcli);
            this.Controls.Add(this.txtForcli);
            this.Controls.Add(this.grBox1);
            this.Controls.Add(this.grBox2);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.lblTotalProdServ);
            this.Controls.Add(this.txtTotalProdServ);
            this.Controls.Add(this.cmbAcreDesc);
            this.Controls.Add(this.txtPercDesconto);
            this.Controls.Add(this.lblValorDesconto);
            this.Controls.Add(this.txtDescAcre);
            this.Controls.Add(this.imgTemDescItem);
            this.Controls.Add(this.lblTemDescItem);
            this.Controls.Add(this.lblBaseDesconto);
            this.Controls.Add(this.linhaBaseDescDif);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbTipoFrete);
            this.Controls.Add(this.txtPercFrete);
            this.Controls.Add(this.lblFreteValor);
            this.Controls.Add(this.txtFrete);
            this.Controls.Add(this.lblJurosFinan);
            this.Controls.Add(this.txtJurosFinanceiro);
            this.Controls.Add(this.lblValorOutros);
            this.Controls.Add(this.txtValorOutros);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTotalVenda);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtTotalForma);
            this.Controls.Add(this.lblTroco);
            this.Controls.Add(this.txtTroco);
            this.Controls.Add(this.lblValeCredito);
            this.Controls.Add(this.cmdValeCredito);
            this.Controls.Add(this.cmdFinalizar);
            this.Controls.Add(this.cmdFechar);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFinalizarVenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finalizar Venda";
            this.Load += new System.EventHandler(this.FrmFinalizarVenda_Load);
            this.grBox1.ResumeLayout(false);
            this.grBox1.PerformLayout();
            this.grBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTemDescItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
