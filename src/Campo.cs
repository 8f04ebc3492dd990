/*
 * Builds WinForms controls for one input field from its settings and places them on a panel. Each
 * Add method creates the controls, adds them to the panel and then moves the caller's X/Y position
 * through the ref parameters. Called one after another, the methods stack fields vertically, or
 * line them up across a row when byIncrementarY is false. The settings are read only when a
 * control is created.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using TextBox.Net;
using Namtuk;
using ExtensionMethods; //nos objeto Text no Leave

namespace PedidoLojas.Net
{

  /// <summary>
  /// Property values are copied into new controls at Add time. Later changes to a Campo do not
  /// reach controls it already created.
  /// </summary>
  internal class Campo
  {
    //Properties
    /// <summary>
    /// Propriedades do Controle TextBoxEx
    /// </summary>
    public byte CasasDecimais { get; set; } = 0;
    public bool Enabled { get; set; } = true;
    public string Label_Text { get; set; }
    public int Label_Width { get; set; }
    /// <summary>
    /// A non-empty Mascara overrides MaxLength in TextBoxExAdd. The mask's character count becomes
    /// the limit instead.
    /// </summary>
    public string Mascara { get; set; } = "";
    public int MaxLength { get; set; } = 32767;
    public string Name { get; set; }
    public bool Obrigatorio { get; set; } = false;
    public bool ReadOnly { get; set; } = false;
    public int TabIndex { get; set; }
    public object Tag { get; set; }
    public string Text { get; set; }
    public TextBoxEx.TipoCampoConstants TipoCampo { get; set; } = TextBoxEx.TipoCampoConstants.cDefault;
    public bool Visible { get; set; } = true;
    public int Width { get; set; }

    //Propriedades para TextBoxEx de Pesquisa
    public string ListaPesquisa { get; set; } = "";
    /// <summary>
    /// Sql is handed to the text box only when ListaPesquisa is non-empty.
    /// </summary>
    public string Sql { get; set; } = "";
    /// <summary>
    /// NomeWidth is the width of the disabled name box. When it is 0 or less, side-by-side layout
    /// continues from the text box instead of the name box.
    /// </summary>
    public int NomeWidth { get; set; } = 100;

    //Propriedades do Combo_Box
    public string Combo_Lista { get; set; } = "";

    /// <summary>
    /// Method To Create TextBoxEx and Add To Panel
    /// </summary>
    public void TextBoxExAdd(Panel byPanel, ref int byLocationX, ref int byLocationY, bool byIncrementarY = true)
    {
      // The label sits at X, and the text box starts 2px past the label. With a search list, a
      // 20x20 button and the name box follow, each 2px further right. Example: X=10,
      // Label_Width=100, Width=80 gives label 10, text box 112, button 194, name box 216.
      Label mpLabel;
      HorizontalAlignment mpAlignment;

      //TextBoxEx CN
      TextBoxEx mpNome = new TextBoxEx();
      //Button
      MyCommandButtonNET mpButton;

      //Alinhamento
      if (TipoCampo == TextBoxEx.TipoCampoConstants.cNumerico) mpAlignment = HorizontalAlignment.Right;
      else mpAlignment = HorizontalAlignment.Left;

      //Lablel
      mpLabel = new Label
      {
        Location = new Point(byLocationX, byLocationY + 3),
        TextAlign = ContentAlignment.TopRight,
        Width = Label_Width,
        Name = "Label" + Name,
        Text = Label_Text + ":"
      };
      byPanel.Controls.Add(mpLabel);

      //TextBoxEx CN
      TextBoxEx objText = new TextBoxEx
      {
        //Properties
        Aver = Label_Text,
        CasasDecimais = CasasDecimais,
        Enabled = Enabled,
        Location = new Point(byLocationX + mpLabel.Width + 2, byLocationY),
        Mascara = Mascara,
        MaxLength = MaxLength,
        Name = Name,
        Obrigatorio = Obrigatorio,
        ReadOnly = ReadOnly,
        Width = Width,
        TabIndex = TabIndex,
        Tag = Tag,
        Text = Text,
        TextAlign = mpAlignment,
        TipoCampo = TipoCampo
      };
      // Example: Mascara "99/99" gives MaxLength 5, whatever MaxLength was set to.
      if (!Mascara.Equals("")) objText.MaxLength = Mascara.Length;

      // With an empty ListaPesquisa, only the label and text box are added. mpNome stays the first
      // instance, which is never placed on the panel.
      if (!ListaPesquisa.Equals(""))
      {
        //Botão Pesquisa
        mpButton = new MyCommandButtonNET
        {
          Name = "button" + Name,
          Location = new Point(objText.Left + objText.Width + 2, byLocationY),
          Size = new Size(20, 20),
          Padding = new Padding(0),
          Margin = new Padding(0),
          TextOffset = new Point(0, 0),
          Image = Properties.Resources.Pesquisar16,
          TabStop = false
        };
        // Clicking the button runs the general lookup against this text box with "" and 1.
        mpButton.Click += (s, ev) => { Funcoes.ProcuraCadastroGeral(objText, "", 1); };
        byPanel.Controls.Add(mpButton);

        //Text Nome
        mpNome = new TextBoxEx
        {
          Enabled = false,
          Height = objText.Height,
          Location = new Point(mpButton.Left + mpButton.Width + 2, byLocationY),
          Name = "textNome" + Name,
          Width = NomeWidth,
          TabStop = false,
          TextAlign = HorizontalAlignment.Left
        };
        byPanel.Controls.Add(mpNome);

        //Assoc para Pesquisar
        objText.ListaPesquisa = ListaPesquisa;
        objText.Sql = Sql;
        // The name box is linked to the text box so the text box can refer to it through txtNome.
        objText.txtNome = mpNome;

        // Every edit clears Existe. Leaving the field then runs the local lookup with "GERAL" and
        // true.
        objText.TextChanged += (s, ev) => { objText.Existe = false; };
        objText.Leave += (s, ev) => { objText.ProcuraCadastroLocal("GERAL", true); };
      }
      byPanel.Controls.Add(objText);

      //Incrementar Y ou X
      if (byIncrementarY)
      {
        // Vertical stacking moves Y down by the control height plus 5, and X resets to 0 rather
        // than to the starting X. Example: Y=10 with height 23 gives Y=38.
        byLocationY = byLocationY + (objText.Height + 5);
        byLocationX = 0;
      }
      else
      {
        if (!ListaPesquisa.Equals(""))
        {
          // Side by side, X moves to 1px past the rightmost control just added.
          if (NomeWidth > 0) byLocationX = mpNome.Left + mpNome.Width + 1;
          else byLocationX = objText.Left + objText.Width + 1;
        }
        else
        {
          byLocationX = objText.Left + objText.Width + 1;
        }
      }
    }

    /// <summary>
    /// Method To Create CheckBox and Add To Panel
    /// </summary>
    public void CheckBoxAdd(Panel byPanel, ref int byPosicaoX, ref int byPosicaoY, bool byIncrementarY = true)
    {
      //CheckBox
      CheckBox objCheckbox = new CheckBox
      {
        Enabled = Enabled,
        Location = new Point(byPosicaoX, byPosicaoY),
        Name = Name,
        TabIndex = TabIndex,
        Tag = Tag,
        Text = Label_Text,
        Width = Width
      };
      byPanel.Controls.Add(objCheckbox);

      //Incrementar Y ou X
      if (byIncrementarY)
      {
        // Same stacking rule as the text box: Y grows by the height plus 5 and X returns to 0.
        byPosicaoY = byPosicaoY + (objCheckbox.Height + 5);
        byPosicaoX = 0;
      }
      else
      {
        byPosicaoX = objCheckbox.Left + objCheckbox.Width + 1;
      }
    }


    /// <summary>
    /// Method To Create ComboBox and Add To Panel
    /// </summary>
    public void ComboBoxAdd(Panel byPanel, ref int byPosicaoX, ref int byPosicaoY, bool byIncrementarY = true)
    {
      ComboBox objCombo;

      //Lablel
      Label objLabel = new Label
      {
        Location = new Point(byPosicaoX, byPosicaoY + 3),
        TextAlign = ContentAlignment.TopRight,
        Width = Label_Width,
        Name = "Label" + Name,
        Text = Label_Text + ":"
      };
      byPanel.Controls.Add(objLabel);

      //ComboBox 
      objCombo = new ComboBox
      {
        DropDownStyle = ComboBoxStyle.DropDownList,
        Enabled = Enabled,
        Location = new Point(objLabel.Left + objLabel.Width + 2, byPosicaoY),
        Name = Name,
        TabIndex = TabIndex,
        Tag = Tag,
        Text = Text,
        Width = Width
      };

      // Items are separated by ';', so "A;B;C" gives three items. An empty Combo_Lista still
      // splits into one empty item.
      string[] vet = Combo_Lista.Split(';');
      if (vet.Length > 0)
      {
        for (int i = 0; i < vet.Length; i++)
        {
          objCombo.Items.Add(vet[i]);
        }
      }
      // Text is set again after the items exist, because a DropDownList combo can only show text
      // that matches an item.
      objCombo.Text = Text;
      byPanel.Controls.Add(objCombo);

      //Incrementar Y ou X
      if (byIncrementarY)
      {
        byPosicaoY = byPosicaoY + (objCombo.Height + 5);
        byPosicaoX = 0;
      }
      else
      {
        byPosicaoX = objCombo.Left + objCombo.Width + 1;
      }
    }

  }
}
