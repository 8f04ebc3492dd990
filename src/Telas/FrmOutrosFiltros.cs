/*
 * Dialog that lists the distinct Serie values of the Titulo table as checkboxes and hands the
 * choice back to a parent FrmExtratoCliente. On Load the list is filled and then the series saved
 * on the parent are checked again. Confirma writes two results to the parent and closes: a SQL
 * fragment in pbOutrosFiltros and a ';'-separated list in pbSeriesMarcadas. The fragment is built
 * in the shared Funcoes.glSql1. Escape closes without writing anything.
 */
using System;
using System.Windows.Forms;
using Namtuk;
using Microsoft.VisualBasic;
using CentralDranolixCS.net;
using ExtensionMethods;

namespace PedidoLojas.Net.Telas
{
    public class FrmOutrosFiltros : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load reads it and Confirma writes to it.
        /// </summary>
        public FrmExtratoCliente pbFrmExtrato;
        internal MyCommandButtonNET cmdMarcarSerie;
        internal MyCommandButtonNET cmdDesmarcarSerie;
        internal MyCommandButtonNET cmdConfirma;
        private CheckedListBox ListSerie;
        private System.ComponentModel.IContainer components = null;

        public FrmOutrosFiltros()
        {
            InitializeComponent();
            this.Load += new EventHandler(FrmOutrosFiltros_Load);
            this.KeyDown += new KeyEventHandler(FrmOutrosFiltros_KeyDown);
            this.cmdMarcarSerie.Click += new EventHandler(CmdMarcarSerie_Click);
            this.cmdDesmarcarSerie.Click += new EventHandler(CmdDesmarcarSerie_Click);
            this.cmdConfirma.Click += new EventHandler(CmdConfirma_Click);
        }

        private void FrmOutrosFiltros_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form receives Escape even when a
            // child control has focus.
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }

        private void CmdConfirma_Click(object sender, EventArgs e)
        {
            // Both outputs are reset first, so confirming with nothing checked leaves an empty
            // filter and an empty series list.
            this.pbFrmExtrato.pbSeriesMarcadas = "";
            Funcoes.glSql1 = "";
            if (ListSerie.CheckedItems.Count > 0)
            {
                int li = 0;
                
                Funcoes.glSql1 = Funcoes.glSql1 + " AND (";
                
                for (int i = 0; i < ListSerie.Items.Count; i++)
                {
                    if (ListSerie.GetItemChecked(i))
                    {
                        li += 1;

                        // li counts the checked items seen so far, so OR only goes between terms.
                        // With A and C checked the fragment is " AND ( ExtratoCC.Serie = 'A' OR
                        // ExtratoCC.Serie = 'C' ) ".
                        if (li > 1)
                            Funcoes.glSql1 = Funcoes.glSql1 + " OR ";

                        // Single quotes are doubled so the item text stays inside the SQL string
                        // literal.
                        Funcoes.glSql1 = Funcoes.glSql1 + " ExtratoCC.Serie = '" + ListSerie.Items[i].ToString().Trim().Replace("'", "''") +  "'";

                        // Each series is followed by ';', for example "A;C;", which MarcarSeries
                        // splits when the form next opens.
                        pbFrmExtrato.pbSeriesMarcadas = pbFrmExtrato.pbSeriesMarcadas + ListSerie.Items[i].ToString().Trim() + ";";
                    }
                }

                Funcoes.glSql1 = Funcoes.glSql1 + " ) ";
            }

            this.pbFrmExtrato.pbOutrosFiltros = Funcoes.glSql1;
            this.Close();
        }

        private void CmdDesmarcarSerie_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcarTodos(false);
        }

        private void CmdMarcarSerie_Click(object sender, EventArgs e)
        {
            this.MarcarDesmarcarTodos(true);
        }
        private void MarcarDesmarcarTodos(bool Marcar)
        {
            for (int i = 0; i < ListSerie.Items.Count; i++)
            {
                ListSerie.SetItemChecked(i, Marcar);
            }
        }

        private void FrmOutrosFiltros_Load(object sender, EventArgs e)
        {
            this.CarregarList();
            // The list must be filled before checks are restored, or no saved series would find an
            // item to match.
            this.MarcarSeries(this.pbFrmExtrato.pbSeriesMarcadas);
        }

        private void CarregarList()
        {
            ListSerie.Items.Clear();
            Recordset gTb;
            gTb = new Recordset();
            // Only non-empty series are returned, distinct and sorted.
            gTb.OpenService("SELECT DISTINCT Serie FROM Titulo WHERE Serie <> '' ORDER BY Serie", "Titulo", "CRP0001");
            if (!gTb.EOF)
            {
                gTb.MoveFirst();
                while (!gTb.EOF)
                {
                    ListSerie.Items.Add(gTb.Field<string>("Serie"));
                    gTb.MoveNext();
                }
            }
        }

        private void MarcarSeries(string bySerieMarcadas)
        {
            string[] Serie = new string[200];

            // The trailing ';' yields an empty last element. Matching is an exact string
            // comparison against each item's text.
            Serie = Strings.Split(bySerieMarcadas, ";");

            for (int k = 0; k < Serie.Length; k++)
            {
                for (int j = 0; j < ListSerie.Items.Count; j++)
                {
                    if (Serie[k] == ListSerie.Items[j].ToString())
                        ListSerie.SetItemChecked(j, true);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the list and the three buttons and places the buttons in one row below the list.
        /// Their images come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOutrosFiltros));
            this.cmdMarcarSerie = new MyCommandButtonNET();
            this.cmdDesmarcarSerie = new MyCommandButtonNET();
            this.cmdConfirma = new MyCommandButtonNET();
            this.ListSerie = new CheckedListBox();
            this.SuspendLayout();
            // 
            // cmdMarcarSerie
            // 
            this.cmdMarcarSerie.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdMarcarSerie.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarSerie.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdMarcarSerie.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdMarcarSerie.BackgroundImageLayout = ImageLayout.None;
            this.cmdMarcarSerie.BorderColor = System.Drawing.Color.Gray;
            this.cmdMarcarSerie.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdMarcarSerie.Depth = 2;
            this.cmdMarcarSerie.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            this.cmdMarcarSerie.DropDownPicture = null;
            this.cmdMarcarSerie.DropDownWidth = 18;
            this.cmdMarcarSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdMarcarSerie.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdMarcarSerie.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdMarcarSerie.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdMarcarSerie.Image = (System.Drawing.Image)resources.GetObject("cmdMarcarSerie.Image");
            this.cmdMarcarSerie.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdMarcarSerie.ImageDisabled");
            this.cmdMarcarSerie.ImageDown = null;
            this.cmdMarcarSerie.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdMarcarSerie.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdMarcarSerie.ImageFocus");
            this.cmdMarcarSerie.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarSerie.ImageOver = (System.Drawing.Image)resources.GetObject("cmdMarcarSerie.ImageOver");
            this.cmdMarcarSerie.Location = new System.Drawing.Point(10, 209);
            this.cmdMarcarSerie.Name = "cmdMarcarSerie";
            this.cmdMarcarSerie.Size = new System.Drawing.Size(26, 26);
            this.cmdMarcarSerie.TabIndex = 10104;
            this.cmdMarcarSerie.TabStop = false;
            this.cmdMarcarSerie.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdMarcarSerie.TextEffectSize = 1f;
            this.cmdMarcarSerie.TextFadeCycle = -1;
            this.cmdMarcarSerie.TextFadeSpeed = 10;
            this.cmdMarcarSerie.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdMarcarSerie.UseVisualStyleBackColor = false;
            // 
            // cmdDesmarcarSerie
            // 
            this.cmdDesmarcarSerie.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdDesmarcarSerie.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarSerie.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdDesmarcarSerie.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdDesmarcarSerie.BackgroundImageLayout = ImageLayout.None;
            this.cmdDesmarcarSerie.BorderColor = System.Drawing.Color.Gray;
            this.cmdDesmarcarSerie.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdDesmarcarSerie.Depth = 2;
            this.cmdDesmarcarSerie.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            this.cmdDesmarcarSerie.DropDownPicture = null;
            this.cmdDesmarcarSerie.DropDownWidth = 18;
            this.cmdDesmarcarSerie.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorDisabled = System.Drawing.SystemColors.GrayText;
            this.cmdDesmarcarSerie.ForeColorDown = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorFocus = System.Drawing.SystemColors.ControlText;
            this.cmdDesmarcarSerie.ForeColorOver = System.Drawing.SystemColors.HotTrack;
            this.cmdDesmarcarSerie.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdDesmarcarSerie.Image = (System.Drawing.Image)resources.GetObject("cmdDesmarcarSerie.Image");
            this.cmdDesmarcarSerie.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdDesmarcarSerie.ImageDisabled");
            this.cmdDesmarcarSerie.ImageDown = null;
            this.cmdDesmarcarSerie.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdDesmarcarSerie.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdDesmarcarSerie.ImageFocus");
            this.cmdDesmarcarSerie.ImageOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarSerie.ImageOver = (System.Drawing.Image)resources.GetObject("cmdDesmarcarSerie.ImageOver");
            this.cmdDesmarcarSerie.Location = new System.Drawing.Point(36, 209);
            this.cmdDesmarcarSerie.Name = "cmdDesmarcarSerie";
            this.cmdDesmarcarSerie.Size = new System.Drawing.Size(26, 26);
            this.cmdDesmarcarSerie.TabIndex = 10103;
            this.cmdDesmarcarSerie.TabStop = false;
            this.cmdDesmarcarSerie.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdDesmarcarSerie.TextEffectSize = 1f;
            this.cmdDesmarcarSerie.TextFadeCycle = -1;
            this.cmdDesmarcarSerie.TextFadeSpeed = 10;
            this.cmdDesmarcarSerie.TextOffset = new System.Drawing.Point(0, 0);
            this.cmdDesmarcarSerie.UseVisualStyleBackColor = false;
            // 
            // cmdConfirma
            // 
            this.cmdConfirma.Appearance = MyCommandButtonNET.ecAppearance.Custom;
            this.cmdConfirma.BackColor = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDisabled = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorDown = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackColorFocus = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.BackColorOver = System.Drawing.Color.FromArgb(207, 221, 230);
            this.cmdConfirma.BackgroundImageLayout = ImageLayout.None;
            this.cmdConfirma.BorderColor = System.Drawing.Color.Gray;
            this.cmdConfirma.BorderDrawEvent = MyCommandButtonNET.ecEvents.Always;
            this.cmdConfirma.Depth = 2;
            this.cmdConfirma.DepthEvent = MyCommandButtonNET.ecEvents.Down;
            this.cmdConfirma.DropDownPicture = null;
            this.cmdConfirma.DropDownWidth = 18;
            this.cmdConfirma.ForeColor = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorDisabled = System.Drawing.Color.Silver;
            this.cmdConfirma.ForeColorDown = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.ForeColorFocus = System.Drawing.Color.White;
            this.cmdConfirma.ForeColorOver = System.Drawing.Color.FromArgb(15, 86, 130);
            this.cmdConfirma.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            this.cmdConfirma.Image = (System.Drawing.Image)resources.GetObject("cmdConfirma.Image");
            this.cmdConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdConfirma.ImageDisabled = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageDisabled");
            this.cmdConfirma.ImageDown = null;
            this.cmdConfirma.ImageEffect = MyCommandButtonNET.ecImageEffect.None;
            this.cmdConfirma.ImageFocus = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageFocus");
            this.cmdConfirma.ImageOffset = new System.Drawing.Point(15, 0);
            this.cmdConfirma.ImageOver = (System.Drawing.Image)resources.GetObject("cmdConfirma.ImageOver");
            this.cmdConfirma.Location = new System.Drawing.Point(62, 209);
            this.cmdConfirma.Name = "cmdConfirma";
            this.cmdConfirma.Size = new System.Drawing.Size(104, 26);
            this.cmdConfirma.TabIndex = 10105;
            this.cmdConfirma.TabStop = false;
            this.cmdConfirma.Text = "Confirma";
            this.cmdConfirma.TextEffect = MyCommandButtonNET.ecTextEffect.None;
            this.cmdConfirma.TextEffectSize = 1f;
            this.cmdConfirma.TextFadeCycle = -1;
            this.cmdConfirma.TextFadeSpeed = 10;
            this.cmdConfirma.TextOffset = new System.Drawing.Point(5, 0);
            this.cmdConfirma.UseVisualStyleBackColor = false;
            // 
            // ListSerie
            // 
            this.ListSerie.FormattingEnabled = true;
            this.ListSerie.Location = new System.Drawing.Point(12, 12);
            this.ListSerie.Name = "ListSerie";
            this.ListSerie.Size = new System.Drawing.Size(154, 184);
            this.ListSerie.TabIndex = 10107;
            // 
            // FrmOutrosFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(178, 244);
            this.Controls.Add(this.ListSerie);
            this.Controls.Add(this.cmdConfirma);
            this.Controls.Add(this.cmdMarcarSerie);
            this.Controls.Add(this.cmdDesmarcarSerie);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOutrosFiltros";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Outros Filtros - Séries";
            this.ResumeLayout(false);
        }
    }
}
