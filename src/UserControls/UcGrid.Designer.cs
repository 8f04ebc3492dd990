using Namtuk;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
namespace PedidoLojas.Net.UserControls
{
    partial class UcGrid
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcGrid));
            this.pPage = new System.Windows.Forms.Panel();
            this.txtQtdeRegs = new TextBox.Net.TextBoxEx();
            this.txtMaxPagina = new TextBox.Net.TextBoxEx();
            this.TxtPagina = new TextBox.Net.TextBoxEx();
            this.CmdLast = new Namtuk.MyCommandButtonNET();
            this.CmdFirst = new Namtuk.MyCommandButtonNET();
            this.CmdNext = new Namtuk.MyCommandButtonNET();
            this.CmdPrevious = new Namtuk.MyCommandButtonNET();
            this.dgvLista = new System.Windows.Forms.DataGridView();
            this.cmdAguarde = new Namtuk.MyCommandButtonNET();
            this.myCommandButtonNET1 = new Namtuk.MyCommandButtonNET();
            this.ucPictureBoxProduto = new ucPictureBox();
            this.pPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).BeginInit();
            this.SuspendLayout();
            // 
            // pPage
            // 
            this.pPage.BackColor = System.Drawing.Color.White;
            this.pPage.Controls.Add(this.txtQtdeRegs);
            this.pPage.Controls.Add(this.txtMaxPagina);
            this.pPage.Controls.Add(this.TxtPagina);
            this.pPage.Controls.Add(this.CmdLast);
            this.pPage.Controls.Add(this.CmdFirst);
            this.pPage.Controls.Add(this.CmdNext);
            this.pPage.Controls.Add(this.CmdPrevious);
            this.pPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pPage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pPage.Location = new System.Drawing.Point(0, 381);
            this.pPage.Name = "pPage";
            this.pPage.Size = new System.Drawing.Size(462, 24);
            this.pPage.TabIndex = 181;
            // 
            // txtQtdeRegs
            // 
            this.txtQtdeRegs.Aver = "";
            this.txtQtdeRegs.BackColor = System.Drawing.Color.White;
            this.txtQtdeRegs.BackColorFocus = System.Drawing.Color.White;
            this.txtQtdeRegs.BackColorNormal = System.Drawing.Color.White;
            this.txtQtdeRegs.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtQtdeRegs.Base = null;
            this.txtQtdeRegs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQtdeRegs.CampoTela = "1";
            this.txtQtdeRegs.CasasDecimais = ((byte)(0));
            this.txtQtdeRegs.DBCampo = "";
            this.txtQtdeRegs.Existe = false;
            this.txtQtdeRegs.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdeRegs.ListaPesquisa = "";
            this.txtQtdeRegs.Location = new System.Drawing.Point(3, 5);
            this.txtQtdeRegs.Mascara = "";
            this.txtQtdeRegs.MinLength = 0;
            this.txtQtdeRegs.Name = "txtQtdeRegs";
            this.txtQtdeRegs.Obrigatorio = false;
            this.txtQtdeRegs.PermiteNegativo = false;
            this.txtQtdeRegs.Service = null;
            this.txtQtdeRegs.SimularEnter = true;
            this.txtQtdeRegs.Size = new System.Drawing.Size(132, 16);
            this.txtQtdeRegs.Sql = "Select * from T Where Codigo = ?";
            this.txtQtdeRegs.SQLite = false;
            this.txtQtdeRegs.Tabela = null;
            this.txtQtdeRegs.TabIndex = 23;
            this.txtQtdeRegs.TabStop = false;
            this.txtQtdeRegs.Tag = "PAGE";
            this.txtQtdeRegs.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Integer;
            this.txtQtdeRegs.txtNome = null;
            this.txtQtdeRegs.ValorPadrao = "de 1";
            this.txtQtdeRegs.Value = "";
            // 
            // txtMaxPagina
            // 
            this.txtMaxPagina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.txtMaxPagina.Aver = "";
            this.txtMaxPagina.BackColor = System.Drawing.Color.White;
            this.txtMaxPagina.BackColorFocus = System.Drawing.Color.White;
            this.txtMaxPagina.BackColorNormal = System.Drawing.Color.White;
            this.txtMaxPagina.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.txtMaxPagina.Base = null;
            this.txtMaxPagina.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMaxPagina.CampoTela = "1";
            this.txtMaxPagina.CasasDecimais = ((byte)(0));
            this.txtMaxPagina.DBCampo = "";
            this.txtMaxPagina.Existe = false;
            this.txtMaxPagina.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxPagina.ListaPesquisa = "";
            this.txtMaxPagina.Location = new System.Drawing.Point(313, 5);
            this.txtMaxPagina.Mascara = "";
            this.txtMaxPagina.MinLength = 0;
            this.txtMaxPagina.Name = "txtMaxPagina";
            this.txtMaxPagina.Obrigatorio = false;
            this.txtMaxPagina.PermiteNegativo = false;
            this.txtMaxPagina.Service = null;
            this.txtMaxPagina.SimularEnter = true;
            this.txtMaxPagina.Size = new System.Drawing.Size(82, 16);
            this.txtMaxPagina.Sql = "Select * from T Where Codigo = ?";
            this.txtMaxPagina.SQLite = false;
            this.txtMaxPagina.Tabela = null;
            this.txtMaxPagina.TabIndex = 21;
            this.txtMaxPagina.TabStop = false;
            this.txtMaxPagina.Tag = "PAGE";
            this.txtMaxPagina.Text = "de 1";
            this.txtMaxPagina.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Integer;
            this.txtMaxPagina.txtNome = null;
            this.txtMaxPagina.ValorPadrao = "de 1";
            this.txtMaxPagina.Value = "de 1";
            // 
            // TxtPagina
            // 
            this.TxtPagina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.TxtPagina.Aver = "";
            this.TxtPagina.BackColor = System.Drawing.Color.White;
            this.TxtPagina.BackColorFocus = System.Drawing.Color.White;
            this.TxtPagina.BackColorNormal = System.Drawing.Color.White;
            this.TxtPagina.BackColorObrigatorio = System.Drawing.Color.MistyRose;
            this.TxtPagina.Base = null;
            this.TxtPagina.CampoTela = "1";
            this.TxtPagina.CasasDecimais = ((byte)(0));
            this.TxtPagina.DBCampo = "";
            this.TxtPagina.Existe = false;
            this.TxtPagina.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtPagina.ListaPesquisa = "";
            this.TxtPagina.Location = new System.Drawing.Point(202, 1);
            this.TxtPagina.Mascara = "";
            this.TxtPagina.MinLength = 0;
            this.TxtPagina.Name = "TxtPagina";
            this.TxtPagina.Obrigatorio = false;
            this.TxtPagina.PermiteNegativo = false;
            this.TxtPagina.Service = null;
            this.TxtPagina.SimularEnter = true;
            this.TxtPagina.Size = new System.Drawing.Size(57, 23);
            this.TxtPagina.Sql = "Select * from T Where Codigo = ?";
            this.TxtPagina.SQLite = false;
            this.TxtPagina.Tabela = null;
            this.TxtPagina.TabIndex = 16;
            this.TxtPagina.TabStop = false;
            this.TxtPagina.Tag = "PAGE";
            this.TxtPagina.Text = "1";
            this.TxtPagina.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtPagina.TipoCampo = TextBox.Net.TextBoxEx.TipoCampoConstants.Alfanumerico;
            this.TxtPagina.txtNome = null;
            this.TxtPagina.ValorPadrao = "0";
            this.TxtPagina.Value = "1";
            // 
            // CmdLast
            // 
            this.CmdLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.CmdLast.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.CmdLast.BackColor = System.Drawing.Color.White;
            this.CmdLast.BackColorDisabled = System.Drawing.Color.White;
            this.CmdLast.BackColorDown = System.Drawing.Color.White;
            this.CmdLast.BackColorFocus = System.Drawing.Color.White;
            this.CmdLast.BackColorOver = System.Drawing.Color.White;
            this.CmdLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdLast.BorderColor = System.Drawing.Color.White;
            this.CmdLast.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ePaint;
            this.CmdLast.Depth = ((short)(2));
            this.CmdLast.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.CmdLast.DepthMode = Namtuk.MyCommandButtonNET.ecDepthMode.ecDeepwist;
            this.CmdLast.DropDownPicture = null;
            this.CmdLast.DropDownWidth = ((short)(18));
            this.CmdLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdLast.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdLast.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.CmdLast.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.CmdLast.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.CmdLast.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.CmdLast.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.CmdLast.Image = global::PedidoLojas.Net.Properties.Resources.Last_24;
            this.CmdLast.ImageDisabled = null;
            this.CmdLast.ImageDown = null;
            this.CmdLast.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.CmdLast.ImageFocus = null;
            this.CmdLast.ImageOffset = new System.Drawing.Point(0, 0);
            this.CmdLast.ImageOver = null;
            this.CmdLast.Location = new System.Drawing.Point(284, 2);
            this.CmdLast.Margin = new System.Windows.Forms.Padding(0);
            this.CmdLast.Name = "CmdLast";
            this.CmdLast.Size = new System.Drawing.Size(21, 19);
            this.CmdLast.TabIndex = 20;
            this.CmdLast.TabStop = false;
            this.CmdLast.Tag = "PAGE";
            this.CmdLast.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.CmdLast.TextEffectSize = 1F;
            this.CmdLast.TextFadeCycle = ((short)(-1));
            this.CmdLast.TextFadeSpeed = ((short)(10));
            this.CmdLast.TextOffset = new System.Drawing.Point(0, 0);
            this.CmdLast.UseVisualStyleBackColor = false;
            // 
            // CmdFirst
            // 
            this.CmdFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.CmdFirst.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.CmdFirst.BackColor = System.Drawing.Color.White;
            this.CmdFirst.BackColorDisabled = System.Drawing.Color.White;
            this.CmdFirst.BackColorDown = System.Drawing.Color.White;
            this.CmdFirst.BackColorFocus = System.Drawing.Color.White;
            this.CmdFirst.BackColorOver = System.Drawing.Color.White;
            this.CmdFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdFirst.BorderColor = System.Drawing.Color.White;
            this.CmdFirst.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ePaint;
            this.CmdFirst.Depth = ((short)(2));
            this.CmdFirst.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.CmdFirst.DepthMode = Namtuk.MyCommandButtonNET.ecDepthMode.ecDeepwist;
            this.CmdFirst.DropDownPicture = null;
            this.CmdFirst.DropDownWidth = ((short)(18));
            this.CmdFirst.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdFirst.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdFirst.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.CmdFirst.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.CmdFirst.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.CmdFirst.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.CmdFirst.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.CmdFirst.Image = global::PedidoLojas.Net.Properties.Resources.First_24;
            this.CmdFirst.ImageDisabled = null;
            this.CmdFirst.ImageDown = null;
            this.CmdFirst.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.CmdFirst.ImageFocus = null;
            this.CmdFirst.ImageOffset = new System.Drawing.Point(0, 0);
            this.CmdFirst.ImageOver = null;
            this.CmdFirst.Location = new System.Drawing.Point(156, 2);
            this.CmdFirst.Margin = new System.Windows.Forms.Padding(0);
            this.CmdFirst.Name = "CmdFirst";
            this.CmdFirst.Size = new System.Drawing.Size(21, 19);
            this.CmdFirst.TabIndex = 17;
            this.CmdFirst.TabStop = false;
            this.CmdFirst.Tag = "PAGE";
            this.CmdFirst.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.CmdFirst.TextEffectSize = 1F;
            this.CmdFirst.TextFadeCycle = ((short)(-1));
            this.CmdFirst.TextFadeSpeed = ((short)(10));
            this.CmdFirst.TextOffset = new System.Drawing.Point(0, 0);
            this.CmdFirst.UseVisualStyleBackColor = false;
            // 
            // CmdNext
            // 
            this.CmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.CmdNext.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.CmdNext.BackColor = System.Drawing.Color.White;
            this.CmdNext.BackColorDisabled = System.Drawing.Color.White;
            this.CmdNext.BackColorDown = System.Drawing.Color.White;
            this.CmdNext.BackColorFocus = System.Drawing.Color.White;
            this.CmdNext.BackColorOver = System.Drawing.Color.White;
            this.CmdNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdNext.BorderColor = System.Drawing.Color.White;
            this.CmdNext.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ePaint;
            this.CmdNext.Depth = ((short)(2));
            this.CmdNext.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.CmdNext.DepthMode = Namtuk.MyCommandButtonNET.ecDepthMode.ecDeepwist;
            this.CmdNext.DropDownPicture = null;
            this.CmdNext.DropDownWidth = ((short)(18));
            this.CmdNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdNext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdNext.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.CmdNext.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.CmdNext.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.CmdNext.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.CmdNext.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.CmdNext.Image = global::PedidoLojas.Net.Properties.Resources.Next_24;
            this.CmdNext.ImageDisabled = null;
            this.CmdNext.ImageDown = null;
            this.CmdNext.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.CmdNext.ImageFocus = null;
            this.CmdNext.ImageOffset = new System.Drawing.Point(0, 0);
            this.CmdNext.ImageOver = null;
            this.CmdNext.Location = new System.Drawing.Point(261, 2);
            this.CmdNext.Margin = new System.Windows.Forms.Padding(0);
            this.CmdNext.Name = "CmdNext";
            this.CmdNext.Size = new System.Drawing.Size(21, 19);
            this.CmdNext.TabIndex = 19;
            this.CmdNext.TabStop = false;
            this.CmdNext.Tag = "PAGE";
            this.CmdNext.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.CmdNext.TextEffectSize = 1F;
            this.CmdNext.TextFadeCycle = ((short)(-1));
            this.CmdNext.TextFadeSpeed = ((short)(10));
            this.CmdNext.TextOffset = new System.Drawing.Point(0, 0);
            this.CmdNext.UseVisualStyleBackColor = false;
            // 
            // CmdPrevious
            // 
            this.CmdPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.CmdPrevious.Appearance = Namtuk.MyCommandButtonNET.ecAppearance.ecFlat;
            this.CmdPrevious.BackColor = System.Drawing.Color.White;
            this.CmdPrevious.BackColorDisabled = System.Drawing.Color.White;
            this.CmdPrevious.BackColorDown = System.Drawing.Color.White;
            this.CmdPrevious.BackColorFocus = System.Drawing.Color.White;
            this.CmdPrevious.BackColorOver = System.Drawing.Color.White;
            this.CmdPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CmdPrevious.BorderColor = System.Drawing.Color.White;
            this.CmdPrevious.BorderDrawEvent = Namtuk.MyCommandButtonNET.ecEvents.ePaint;
            this.CmdPrevious.Depth = ((short)(2));
            this.CmdPrevious.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.CmdPrevious.DepthMode = Namtuk.MyCommandButtonNET.ecDepthMode.ecDeepwist;
            this.CmdPrevious.DropDownPicture = null;
            this.CmdPrevious.DropDownWidth = ((short)(18));
            this.CmdPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CmdPrevious.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CmdPrevious.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.CmdPrevious.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.CmdPrevious.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.CmdPrevious.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.CmdPrevious.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.CmdPrevious.Image = global::PedidoLojas.Net.Properties.Resources.Previous_24;
            this.CmdPrevious.ImageDisabled = null;
            this.CmdPrevious.ImageDown = null;
            this.CmdPrevious.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.CmdPrevious.ImageFocus = null;
            this.CmdPrevious.ImageOffset = new System.Drawing.Point(0, 0);
            this.CmdPrevious.ImageOver = null;
            this.CmdPrevious.Location = new System.Drawing.Point(179, 2);
            this.CmdPrevious.Margin = new System.Windows.Forms.Padding(0);
            this.CmdPrevious.Name = "CmdPrevious";
            this.CmdPrevious.Size = new System.Drawing.Size(21, 19);
            this.CmdPrevious.TabIndex = 18;
            this.CmdPrevious.TabStop = false;
            this.CmdPrevious.Tag = "PAGE";
            this.CmdPrevious.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.CmdPrevious.TextEffectSize = 1F;
            this.CmdPrevious.TextFadeCycle = ((short)(-1));
            this.CmdPrevious.TextFadeSpeed = ((short)(10));
            this.CmdPrevious.TextOffset = new System.Drawing.Point(0, 0);
            this.CmdPrevious.UseVisualStyleBackColor = false;
            // 
            // dgvLista
            // 
            this.dgvLista.AllowUserToAddRows = false;
            this.dgvLista.AllowUserToDeleteRows = false;
            this.dgvLista.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.Gainsboro;
            this.dgvLista.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvLista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLista.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvLista.BackgroundColor = System.Drawing.Color.White;
            this.dgvLista.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvLista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLista.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgvLista.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvLista.Location = new System.Drawing.Point(0, 0);
            this.dgvLista.MultiSelect = false;
            this.dgvLista.Name = "dgvLista";
            this.dgvLista.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgvLista.RowHeadersVisible = false;
            this.dgvLista.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.dgvLista.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvLista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLista.Size = new System.Drawing.Size(462, 381);
            this.dgvLista.TabIndex = 182;
            this.dgvLista.TabStop = false;
            // 
            // cmdAguarde
            // 
            this.cmdAguarde.AutoSize = true;
            this.cmdAguarde.BackColor = System.Drawing.Color.Transparent;
            this.cmdAguarde.BackColorDisabled = System.Drawing.Color.Transparent;
            this.cmdAguarde.BackColorDown = System.Drawing.Color.Transparent;
            this.cmdAguarde.BackColorFocus = System.Drawing.Color.Transparent;
            this.cmdAguarde.BackColorOver = System.Drawing.Color.Transparent;
            this.cmdAguarde.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cmdAguarde.BorderColor = System.Drawing.Color.Transparent;
            this.cmdAguarde.Depth = ((short)(2));
            this.cmdAguarde.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.cmdAguarde.DropDownPicture = null;
            this.cmdAguarde.DropDownWidth = ((short)(18));
            this.cmdAguarde.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdAguarde.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAguarde.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdAguarde.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdAguarde.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdAguarde.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdAguarde.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdAguarde.Image = ((System.Drawing.Image)(resources.GetObject("cmdAguarde.Image")));
            this.cmdAguarde.ImageDisabled = null;
            this.cmdAguarde.ImageDown = null;
            this.cmdAguarde.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.cmdAguarde.ImageFocus = null;
            this.cmdAguarde.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdAguarde.ImageOver = null;
            this.cmdAguarde.ImageStretch = true;
            this.cmdAguarde.Location = new System.Drawing.Point(244, 19);
            this.cmdAguarde.Margin = new System.Windows.Forms.Padding(0);
            this.cmdAguarde.Name = "cmdAguarde";
            this.cmdAguarde.Size = new System.Drawing.Size(204, 117);
            this.cmdAguarde.TabIndex = 183;
            this.cmdAguarde.TabStop = false;
            this.cmdAguarde.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.cmdAguarde.TextEffectSize = 1F;
            this.cmdAguarde.TextFadeCycle = ((short)(-1));
            this.cmdAguarde.TextFadeSpeed = ((short)(10));
            this.cmdAguarde.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdAguarde.UseVisualStyleBackColor = false;
            this.cmdAguarde.Visible = false;
            // 
            // myCommandButtonNET1
            // 
            this.myCommandButtonNET1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myCommandButtonNET1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.myCommandButtonNET1.BackColorDisabled = System.Drawing.Color.DarkSlateBlue;
            this.myCommandButtonNET1.BackColorDown = System.Drawing.Color.DarkSlateBlue;
            this.myCommandButtonNET1.BackColorFocus = System.Drawing.Color.DarkSlateBlue;
            this.myCommandButtonNET1.BackColorOver = System.Drawing.Color.DarkSlateBlue;
            this.myCommandButtonNET1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.myCommandButtonNET1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(112)))), ((int)(((byte)(112)))));
            this.myCommandButtonNET1.Depth = ((short)(2));
            this.myCommandButtonNET1.DepthEvent = Namtuk.MyCommandButtonNET.ecEvents.eAll;
            this.myCommandButtonNET1.DropDownPicture = null;
            this.myCommandButtonNET1.DropDownWidth = ((short)(18));
            this.myCommandButtonNET1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myCommandButtonNET1.ForeColor = System.Drawing.Color.White;
            this.myCommandButtonNET1.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.myCommandButtonNET1.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.myCommandButtonNET1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.myCommandButtonNET1.Image = null;
            this.myCommandButtonNET1.ImageDisabled = null;
            this.myCommandButtonNET1.ImageDown = null;
            this.myCommandButtonNET1.ImageEffect = Namtuk.MyCommandButtonNET.ecImageEffect.ecImageEffectNormal;
            this.myCommandButtonNET1.ImageFocus = null;
            this.myCommandButtonNET1.ImageOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.ImageOver = null;
            this.myCommandButtonNET1.Location = new System.Drawing.Point(110, 184);
            this.myCommandButtonNET1.Name = "myCommandButtonNET1";
            this.myCommandButtonNET1.Size = new System.Drawing.Size(242, 37);
            this.myCommandButtonNET1.TabIndex = 185;
            this.myCommandButtonNET1.TabStop = false;
            this.myCommandButtonNET1.Text = "Aguarde... Pesquisando";
            this.myCommandButtonNET1.TextEffect = Namtuk.MyCommandButtonNET.ecTextEffect.ecTextEffectNone;
            this.myCommandButtonNET1.TextEffectSize = 1F;
            this.myCommandButtonNET1.TextFadeCycle = ((short)(-1));
            this.myCommandButtonNET1.TextFadeSpeed = ((short)(10));
            this.myCommandButtonNET1.TextOffset = new System.Drawing.Point(0, 0);
            this.myCommandButtonNET1.UseVisualStyleBackColor = false;
            this.myCommandButtonNET1.Visible = false;
            // 
            // ucPictureBoxProduto
            // 
            this.ucPictureBoxProduto.BackColor = System.Drawing.Color.Transparent;
            this.ucPictureBoxProduto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucPictureBoxProduto.Location = new System.Drawing.Point(125, 50);
            this.ucPictureBoxProduto.Margin = new System.Windows.Forms.Padding(0);
            this.ucPictureBoxProduto.Name = "ucPictureBoxProduto";
            this.ucPictureBoxProduto.Size = new System.Drawing.Size(300, 300);
            this.ucPictureBoxProduto.TabIndex = 184;
            this.ucPictureBoxProduto.TabStop = false;
            this.ucPictureBoxProduto.Visible = false;
            // 
            // UcGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.myCommandButtonNET1);
            this.Controls.Add(this.ucPictureBoxProduto);
            this.Controls.Add(this.cmdAguarde);
            this.Controls.Add(this.dgvLista);
            this.Controls.Add(this.pPage);
            this.Name = "UcGrid";
            this.Size = new System.Drawing.Size(462, 405);
            this.Load += new System.EventHandler(this.UcGrid_Load);
            this.pPage.ResumeLayout(false);
            this.pPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLista)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Panel pPage;
        internal TextBox.Net.TextBoxEx txtQtdeRegs;
        internal TextBox.Net.TextBoxEx txtMaxPagina;
        internal TextBox.Net.TextBoxEx TxtPagina;
        internal MyCommandButtonNET CmdLast;
        internal MyCommandButtonNET CmdFirst;
        internal MyCommandButtonNET CmdNext;
        internal MyCommandButtonNET CmdPrevious;
        internal DataGridView dgvLista;
        internal MyCommandButtonNET cmdAguarde;
        private ucPictureBox ucPictureBoxProduto;
        internal MyCommandButtonNET myCommandButtonNET1;
    }
}
