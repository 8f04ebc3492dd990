using System.Windows.Forms;

namespace PedidoLojas.Net.Telas
{
  using ExtensionMethods;

  public partial class FrmLiquidar : System.Windows.Forms.Form
  {
    // Acao: Criar os campos de auto complete
    private void CarregandoTxtCodigo()
    {
      txtHistorico.ListaPesquisa = "HistoricoCTB";
      txtHistorico.Sql = "SELECT * FROM CTBHistorico WHERE Codigo = ?";
      txtHistorico.txtNome = this.txtNomeHistorico;
      txtHistorico.Base = "GERAL";
      txtHistorico.Service = (object) Funcoes.glServico;
      txtHistorico.TextChanged += (s, ev) =>
      {
        txtHistorico.Existe = false;
      };
      txtHistorico.Leave += (s, ev) =>
      {
        txtHistorico.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaHistorico.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtHistorico, "", 1, "");
      };

      txtForcli.ListaPesquisa = "FORCLI";
      txtForcli.Sql = "SELECT * FROM Forcli WHERE Codigo = ?";
      txtForcli.txtNome = this.txtNomeForcli;
      txtForcli.Base = "GERAL";
      txtForcli.Service = (object) Funcoes.glServico;
      txtForcli.TextChanged += (s, ev) =>
      {
        txtForcli.Existe = false;
      };
      txtForcli.Leave += (s, ev) =>
      {
        txtForcli.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaForcli.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtForcli, "", 1, "");
      };

      txtTipo.ListaPesquisa = "TIPO";
      txtTipo.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
      txtTipo.txtNome = this.txtNomeTipo;
      txtTipo.Base = "GERAL";
      txtTipo.Service = (object) Funcoes.glServico;
      txtTipo.TextChanged += (s, ev) =>
      {
        txtTipo.Existe = false;
      };
      txtTipo.Leave += (s, ev) =>
      {
        txtTipo.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaTipo.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtTipo, "", 1, "");
      };

      txtTipo2.ListaPesquisa = "TIPO";
      txtTipo2.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
      txtTipo2.txtNome = this.txtNomeTipo2;
      txtTipo2.Base = "GERAL";
      txtTipo2.Service = (object) Funcoes.glServico;
      txtTipo2.TextChanged += (s, ev) =>
      {
        txtTipo2.Existe = false;
      };
      txtTipo2.Leave += (s, ev) =>
      {
        txtTipo2.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaTipo2.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtTipo2, "", 1, "");
      };

      txtTipo3.ListaPesquisa = "TIPO";
      txtTipo3.Sql = "SELECT * FROM TipoContasGeral WHERE Codigo = ?";
      txtTipo3.txtNome = this.txtNomeTipo3;
      txtTipo3.Base = "GERAL";
      txtTipo3.Service = (object) Funcoes.glServico;
      txtTipo3.TextChanged += (s, ev) =>
      {
        txtTipo3.Existe = false;
      };
      txtTipo3.Leave += (s, ev) =>
      {
        txtTipo3.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaTipo3.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtTipo3, "", 1, "");
      };

      txtTipoEntrada.ListaPesquisa = "TIPO";
      txtTipoEntrada.Sql = "SELECT * FROM TipoContasGeral WHERE Grupo <> 2 AND Codigo = ?";
      txtTipoEntrada.txtNome = this.txtNomeTipoEntrada;
      txtTipoEntrada.Base = "GERAL";
      txtTipoEntrada.Service = (object) Funcoes.glServico;
      txtTipoEntrada.TextChanged += (s, ev) =>
      {
        txtTipoEntrada.Existe = false;
      };
      txtTipoEntrada.Leave += (s, ev) =>
      {
        txtTipoEntrada.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaTipoEntrada.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtTipoEntrada, "", 1, "");
      };

      txtSituacaoParcela.ListaPesquisa = "SITUACAO";
      txtSituacaoParcela.Sql = "SELECT * FROM Situacao WHERE Codigo = ?";
      txtSituacaoParcela.txtNome = this.txtNomeSituacaoParcela;
      txtSituacaoParcela.Base = "GERAL";
      txtSituacaoParcela.Service = (object) Funcoes.glServico;
      txtSituacaoParcela.TextChanged += (s, ev) =>
      {
        txtSituacaoParcela.Existe = false;
      };
      txtSituacaoParcela.Leave += (s, ev) =>
      {
        txtSituacaoParcela.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaSituacaoParcela.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtSituacaoParcela, "", 1, "");
      };

      txtPortador.ListaPesquisa = "PORTADOR";
      txtPortador.Sql = "SELECT * FROM Portador WHERE Codigo = ?";
      txtPortador.txtNome = this.txtNomePortador;
      txtPortador.Base = "GERAL";
      txtPortador.Service = (object) Funcoes.glServico;
      txtPortador.TextChanged += (s, ev) =>
      {
        txtPortador.Existe = false;
      };
      txtPortador.Leave += (s, ev) =>
      {
        txtPortador.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaPortador.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtPortador, "", 1, "");
      };

      txtSituacao.ListaPesquisa = "SITUACAO";
      txtSituacao.Sql = "SELECT * FROM Situacao WHERE Codigo = ?";
      txtSituacao.txtNome = this.txtNomeSituacao;
      txtSituacao.Base = "GERAL";
      txtSituacao.Service = (object) Funcoes.glServico;
      txtSituacao.TextChanged += (s, ev) =>
      {
        txtSituacao.Existe = false;
      };
      txtSituacao.Leave += (s, ev) =>
      {
        txtSituacao.ProcuraCadastroLocal("GERAL", true);
      };
      cmdListaSituacao.Click += (s, ev) =>
      {
        Funcoes.ProcuraCadastroGeral(txtSituacao, "", 1, "");
      };
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
