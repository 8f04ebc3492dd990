/*
 * Switches a toolbar of record-editing buttons between an editing mode and a browsing mode, and
 * labels a status button to match. BloqueiaCampos chooses which buttons are enabled from a
 * one-letter status, then passes the same status to PintaStatus, which recolors and relabels
 * cmdStatus. PintaStatus is static, so it can paint any button of this type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PedidoLojas.Net.UserControls
{
    public partial class ucFormularioMenu : UserControl
    {
        public ucFormularioMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// byStatus must not be null, because Equals is called on it. byComRegistro only matters
        /// outside editing: false keeps Alterar, Excluir, Imprimir and Visualizar disabled even
        /// while browsing.
        /// </summary>
        public void BloqueiaCampos(string byStatus, bool byComRegistro = true)
        {
                //libera menu
            if (byStatus.Equals("N") || byStatus.Equals("A"))
                {
                    // While the status is "N" or "A", only saving and undoing are offered.
                    this.cmdNovo.Enabled = false;
                    this.cmdSalvar.Enabled = true;
                    this.cmdAlterar.Enabled = false;
                    this.cmdExcluir.Enabled = false;
                    this.cmdDesfazer.Enabled = true;
                    this.cmdImprimir.Enabled = false;
                    this.cmdVisualizar.Enabled = false;
                }
                else
                {
                    // Any status other than "N" or "A" counts as browsing.
                    this.cmdNovo.Enabled = true;
                    this.cmdSalvar.Enabled = false;
                    this.cmdAlterar.Enabled = byComRegistro;
                    this.cmdExcluir.Enabled = byComRegistro;
                    this.cmdDesfazer.Enabled = false;
                    this.cmdImprimir.Enabled = byComRegistro;
                    this.cmdVisualizar.Enabled = byComRegistro;
                }

                // cmdStatus is never in the enable lists above, so it keeps its own colors
                // whatever the mode.
                ucFormularioMenu.PintaStatus(cmdStatus, byStatus);

        }

        public static void PintaStatus(Namtuk.MyCommandButtonNET byObj, string byStatus)
        {
            // A value other than the three cases matches nothing and leaves the button's text and
            // colors as they were.
            switch (byStatus)
            {
                case "N":
                    byObj.Text = "NOVO";
                
                    // All five background variants get the same color, so the badge looks the same
                    // when hovered, pressed, focused or disabled.
                    byObj.BackColor = Color.FromArgb(255, 242, 202, 0);
                    byObj.BackColorDisabled = Color.FromArgb(255, 242, 202, 0);
                    byObj.BackColorDown = Color.FromArgb(255, 242, 202, 0);
                    byObj.BackColorFocus = Color.FromArgb(255, 242, 202, 0);
                    byObj.BackColorOver = Color.FromArgb(255, 242, 202, 0);


                    byObj.BorderColor = Color.FromArgb(255, 84, 84, 193);
                    byObj.ForeColor = Color.Black;
                    byObj.ForeColorFocus = Color.Black;
                    break;
                case "A":
                    byObj.Text = "ALTERAÇÃO";
                    
                    byObj.BackColor = Color.FromArgb(255, 220, 2,13);
                    byObj.BackColorDisabled = Color.FromArgb(255, 220, 2, 13);
                    byObj.BackColorDown = Color.FromArgb(255, 220, 2, 13);
                    byObj.BackColorFocus = Color.FromArgb(255, 220, 2, 13);
                    byObj.BackColorOver = Color.FromArgb(255, 220, 2, 13);


                    byObj.BorderColor = Color.FromArgb(255, 84, 84, 193);
                    byObj.ForeColorFocus = Color.White;
                    byObj.ForeColor =Color.White;
                    break;
                case "":
                    byObj.Text = "CONSULTA";

                    byObj.BackColor = Color.FromArgb(255, 0, 168, 242);
                    byObj.BackColorDisabled = Color.FromArgb(255, 0, 168, 242);
                    byObj.BackColorDown = Color.FromArgb(255, 0, 168, 242);
                    byObj.BackColorFocus = Color.FromArgb(255, 0, 168, 242);
                    byObj.BackColorOver = Color.FromArgb(255, 0, 168, 242);


                    byObj.BorderColor = Color.FromArgb(255, 84, 84, 193);
                    byObj.ForeColor = Color.White;
                    byObj.ForeColorFocus = Color.White;
                    break;
            }
        }
    }
}
