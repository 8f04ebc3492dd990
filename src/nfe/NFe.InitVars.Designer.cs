namespace PedidoLojas.Net.nfe {
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("NFe")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class NFe : global::System.Data.DataSet {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableinfNFe = ((global::PedidoLojas.Net.nfe.NFe.infNFeDataTable)(base.Tables["infNFe"]));
            if ((initTable == true)) {
                if ((this.tableinfNFe != null)) {
                    this.tableinfNFe.InitVars();
                }
            }
            this.tableide = ((global::PedidoLojas.Net.nfe.NFe.ideDataTable)(base.Tables["ide"]));
            if ((initTable == true)) {
                if ((this.tableide != null)) {
                    this.tableide.InitVars();
                }
            }
            this.tableNFref = ((global::PedidoLojas.Net.nfe.NFe.NFrefDataTable)(base.Tables["NFref"]));
            if ((initTable == true)) {
                if ((this.tableNFref != null)) {
                    this.tableNFref.InitVars();
                }
            }
            this.tablerefNFP = ((global::PedidoLojas.Net.nfe.NFe.refNFPDataTable)(base.Tables["refNFP"]));
            if ((initTable == true)) {
                if ((this.tablerefNFP != null)) {
                    this.tablerefNFP.InitVars();
                }
            }
            this.tablerefNF = ((global::PedidoLojas.Net.nfe.NFe.refNFDataTable)(base.Tables["refNF"]));
            if ((initTable == true)) {
                if ((this.tablerefNF != null)) {
                    this.tablerefNF.InitVars();
                }
            }
            this.tablerefECF = ((global::PedidoLojas.Net.nfe.NFe.refECFDataTable)(base.Tables["refECF"]));
            if ((initTable == true)) {
                if ((this.tablerefECF != null)) {
                    this.tablerefECF.InitVars();
                }
            }
            this.tableemit = ((global::PedidoLojas.Net.nfe.NFe.emitDataTable)(base.Tables["emit"]));
            if ((initTable == true)) {
                if ((this.tableemit != null)) {
                    this.tableemit.InitVars();
                }
            }
            this.tableenderEmit = ((global::PedidoLojas.Net.nfe.NFe.enderEmitDataTable)(base.Tables["enderEmit"]));
            if ((initTable == true)) {
                if ((this.tableenderEmit != null)) {
                    this.tableenderEmit.InitVars();
                }
            }
            this.tabledest = ((global::PedidoLojas.Net.nfe.NFe.destDataTable)(base.Tables["dest"]));
            if ((initTable == true)) {
                if ((this.tabledest != null)) {
                    this.tabledest.InitVars();
                }
            }
            this.tableenderDest = ((global::PedidoLojas.Net.nfe.NFe.enderDestDataTable)(base.Tables["enderDest"]));
            if ((initTable == true)) {
                if ((this.tableenderDest != null)) {
                    this.tableenderDest.InitVars();
                }
            }
            this.tableentrega = ((global::PedidoLojas.Net.nfe.NFe.entregaDataTable)(base.Tables["entrega"]));
            if ((initTable == true)) {
                if ((this.tableentrega != null)) {
                    this.tableentrega.InitVars();
                }
            }
            this.tableautXML = ((global::PedidoLojas.Net.nfe.NFe.autXMLDataTable)(base.Tables["autXML"]));
            if ((initTable == true)) {
                if ((this.tableautXML != null)) {
                    this.tableautXML.InitVars();
                }
            }
            this.tabledet = ((global::PedidoLojas.Net.nfe.NFe.detDataTable)(base.Tables["det"]));
            if ((initTable == true)) {
                if ((this.tabledet != null)) {
                    this.tabledet.InitVars();
                }
            }
            this.tableprod = ((global::PedidoLojas.Net.nfe.NFe.prodDataTable)(base.Tables["prod"]));
            if ((initTable == true)) {
                if ((this.tableprod != null)) {
                    this.tableprod.InitVars();
                }
            }
            this.tablerastro = ((global::PedidoLojas.Net.nfe.NFe.rastroDataTable)(base.Tables["rastro"]));
            if ((initTable == true)) {
                if ((this.tablerastro != null)) {
                    this.tablerastro.InitVars();
                }
            }
            this.tablemed = ((global::PedidoLojas.Net.nfe.NFe.medDataTable)(base.Tables["med"]));
            if ((initTable == true)) {
                if ((this.tablemed != null)) {
                    this.tablemed.InitVars();
                }
            }
            this.tableveicProd = ((global::PedidoLojas.Net.nfe.NFe.veicProdDataTable)(base.Tables["veicProd"]));
            if ((initTable == true)) {
                if ((this.tableveicProd != null)) {
                    this.tableveicProd.InitVars();
                }
            }
            this.tableDI = ((global::PedidoLojas.Net.nfe.NFe.DIDataTable)(base.Tables["DI"]));
            if ((initTable == true)) {
                if ((this.tableDI != null)) {
                    this.tableDI.InitVars();
                }
            }
            this.tableadi = ((global::PedidoLojas.Net.nfe.NFe.adiDataTable)(base.Tables["adi"]));
            if ((initTable == true)) {
                if ((this.tableadi != null)) {
                    this.tableadi.InitVars();
                }
            }
            this.tablecomb = ((global::PedidoLojas.Net.nfe.NFe.combDataTable)(base.Tables["comb"]));
            if ((initTable == true)) {
                if ((this.tablecomb != null)) {
                    this.tablecomb.InitVars();
                }
            }
            this.tableCIDE = ((global::PedidoLojas.Net.nfe.NFe.CIDEDataTable)(base.Tables["CIDE"]));
            if ((initTable == true)) {
                if ((this.tableCIDE != null)) {
                    this.tableCIDE.InitVars();
                }
            }
            this.tableencerrante = ((global::PedidoLojas.Net.nfe.NFe.encerranteDataTable)(base.Tables["encerrante"]));
            if ((initTable == true)) {
                if ((this.tableencerrante != null)) {
                    this.tableencerrante.InitVars();
                }
            }
            this.tabledetExport = ((global::PedidoLojas.Net.nfe.NFe.detExportDataTable)(base.Tables["detExport"]));
            if ((initTable == true)) {
                if ((this.tabledetExport != null)) {
                    this.tabledetExport.InitVars();
                }
            }
            this.tableexportInd = ((global::PedidoLojas.Net.nfe.NFe.exportIndDataTable)(base.Tables["exportInd"]));
            if ((initTable == true)) {
                if ((this.tableexportInd != null)) {
                    this.tableexportInd.InitVars();
                }
            }
            this.tablearma = ((global::PedidoLojas.Net.nfe.NFe.armaDataTable)(base.Tables["arma"]));
            if ((initTable == true)) {
                if ((this.tablearma != null)) {
                    this.tablearma.InitVars();
                }
            }
            this.tableimposto = ((global::PedidoLojas.Net.nfe.NFe.impostoDataTable)(base.Tables["imposto"]));
            if ((initTable == true)) {
                if ((this.tableimposto != null)) {
                    this.tableimposto.InitVars();
                }
            }
            this.tableISSQN = ((global::PedidoLojas.Net.nfe.NFe.ISSQNDataTable)(base.Tables["ISSQN"]));
            if ((initTable == true)) {
                if ((this.tableISSQN != null)) {
                    this.tableISSQN.InitVars();
                }
            }
            this.tableICMS = ((global::PedidoLojas.Net.nfe.NFe.ICMSDataTable)(base.Tables["ICMS"]));
            if ((initTable == true)) {
                if ((this.tableICMS != null)) {
                    this.tableICMS.InitVars();
                }
            }
            this.tableICMS40 = ((global::PedidoLojas.Net.nfe.NFe.ICMS40DataTable)(base.Tables["ICMS40"]));
            if ((initTable == true)) {
                if ((this.tableICMS40 != null)) {
                    this.tableICMS40.InitVars();
                }
            }
            this.tableICMS10 = ((global::PedidoLojas.Net.nfe.NFe.ICMS10DataTable)(base.Tables["ICMS10"]));
            if ((initTable == true)) {
                if ((this.tableICMS10 != null)) {
                    this.tableICMS10.InitVars();
                }
            }
            this.tableICMS00 = ((global::PedidoLojas.Net.nfe.NFe.ICMS00DataTable)(base.Tables["ICMS00"]));
            if ((initTable == true)) {
                if ((this.tableICMS00 != null)) {
                    this.tableICMS00.InitVars();
                }
            }
            this.tableICMS20 = ((global::PedidoLojas.Net.nfe.NFe.ICMS20DataTable)(base.Tables["ICMS20"]));
            if ((initTable == true)) {
                if ((this.tableICMS20 != null)) {
                    this.tableICMS20.InitVars();
                }
            }
            this.tableICMS30 = ((global::PedidoLojas.Net.nfe.NFe.ICMS30DataTable)(base.Tables["ICMS30"]));
            if ((initTable == true)) {
                if ((this.tableICMS30 != null)) {
                    this.tableICMS30.InitVars();
                }
            }
            this.tableICMS51 = ((global::PedidoLojas.Net.nfe.NFe.ICMS51DataTable)(base.Tables["ICMS51"]));
            if ((initTable == true)) {
                if ((this.tableICMS51 != null)) {
                    this.tableICMS51.InitVars();
                }
            }
            this.tableICMS60 = ((global::PedidoLojas.Net.nfe.NFe.ICMS60DataTable)(base.Tables["ICMS60"]));
            if ((initTable == true)) {
                if ((this.tableICMS60 != null)) {
                    this.tableICMS60.InitVars();
                }
            }
            this.tableICMS70 = ((global::PedidoLojas.Net.nfe.NFe.ICMS70DataTable)(base.Tables["ICMS70"]));
            if ((initTable == true)) {
                if ((this.tableICMS70 != null)) {
                    this.tableICMS70.InitVars();
                }
            }
            this.tableICMS90 = ((global::PedidoLojas.Net.nfe.NFe.ICMS90DataTable)(base.Tables["ICMS90"]));
            if ((initTable == true)) {
                if ((this.tableICMS90 != null)) {
                    this.tableICMS90.InitVars();
                }
            }
            this.tableICMSSN101 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN101DataTable)(base.Tables["ICMSSN101"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN101 != null)) {
                    this.tableICMSSN101.InitVars();
                }
            }
            this.tableICMSSN102 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN102DataTable)(base.Tables["ICMSSN102"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN102 != null)) {
                    this.tableICMSSN102.InitVars();
                }
            }
            this.tableICMSSN201 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN201DataTable)(base.Tables["ICMSSN201"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN201 != null)) {
                    this.tableICMSSN201.InitVars();
                }
            }
            this.tableICMSSN202 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN202DataTable)(base.Tables["ICMSSN202"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN202 != null)) {
                    this.tableICMSSN202.InitVars();
                }
            }
            this.tableICMSSN500 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN500DataTable)(base.Tables["ICMSSN500"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN500 != null)) {
                    this.tableICMSSN500.InitVars();
                }
            }
            this.tableICMSSN900 = ((global::PedidoLojas.Net.nfe.NFe.ICMSSN900DataTable)(base.Tables["ICMSSN900"]));
            if ((initTable == true)) {
                if ((this.tableICMSSN900 != null)) {
                    this.tableICMSSN900.InitVars();
                }
            }
            this.tableICMSPart = ((global::PedidoLojas.Net.nfe.NFe.ICMSPartDataTable)(base.Tables["ICMSPart"]));
            if ((initTable == true)) {
                if ((this.tableICMSPart != null)) {
                    this.tableICMSPart.InitVars();
                }
            }
            this.tableICMSST = ((global::PedidoLojas.Net.nfe.NFe.ICMSSTDataTable)(base.Tables["ICMSST"]));
            if ((initTable == true)) {
                if ((this.tableICMSST != null)) {
                    this.tableICMSST.InitVars();
                }
            }
            this.tableICMS02 = ((global::PedidoLojas.Net.nfe.NFe.ICMS02DataTable)(base.Tables["ICMS02"]));
            if ((initTable == true)) {
                if ((this.tableICMS02 != null)) {
                    this.tableICMS02.InitVars();
                }
            }
            this.tableICMS15 = ((global::PedidoLojas.Net.nfe.NFe.ICMS15DataTable)(base.Tables["ICMS15"]));
            if ((initTable == true)) {
                if ((this.tableICMS15 != null)) {
                    this.tableICMS15.InitVars();
                }
            }
            this.tableICMS53 = ((global::PedidoLojas.Net.nfe.NFe.ICMS53DataTable)(base.Tables["ICMS53"]));
            if ((initTable == true)) {
                if ((this.tableICMS53 != null)) {
                    this.tableICMS53.InitVars();
                }
            }
            this.tableICMS61 = ((global::PedidoLojas.Net.nfe.NFe.ICMS61DataTable)(base.Tables["ICMS61"]));
            if ((initTable == true)) {
                if ((this.tableICMS61 != null)) {
                    this.tableICMS61.InitVars();
                }
            }
            this.tableIPI = ((global::PedidoLojas.Net.nfe.NFe.IPIDataTable)(base.Tables["IPI"]));
            if ((initTable == true)) {
                if ((this.tableIPI != null)) {
                    this.tableIPI.InitVars();
                }
            }
            this.tableIPITrib = ((global::PedidoLojas.Net.nfe.NFe.IPITribDataTable)(base.Tables["IPITrib"]));
            if ((initTable == true)) {
                if ((this.tableIPITrib != null)) {
                    this.tableIPITrib.InitVars();
                }
            }
            this.tableIPINT = ((global::PedidoLojas.Net.nfe.NFe.IPINTDataTable)(base.Tables["IPINT"]));
            if ((initTable == true)) {
                if ((this.tableIPINT != null)) {
                    this.tableIPINT.InitVars();
                }
            }
            this.tableII = ((global::PedidoLojas.Net.nfe.NFe.IIDataTable)(base.Tables["II"]));
            if ((initTable == true)) {
                if ((this.tableII != null)) {
                    this.tableII.InitVars();
                }
            }
            this.tablePIS = ((global::PedidoLojas.Net.nfe.NFe.PISDataTable)(base.Tables["PIS"]));
            if ((initTable == true)) {
                if ((this.tablePIS != null)) {
                    this.tablePIS.InitVars();
                }
            }
            this.tablePISAliq = ((global::PedidoLojas.Net.nfe.NFe.PISAliqDataTable)(base.Tables["PISAliq"]));
            if ((initTable == true)) {
                if ((this.tablePISAliq != null)) {
                    this.tablePISAliq.InitVars();
                }
            }
            this.tablePISNT = ((global::PedidoLojas.Net.nfe.NFe.PISNTDataTable)(base.Tables["PISNT"]));
            if ((initTable == true)) {
                if ((this.tablePISNT != null)) {
                    this.tablePISNT.InitVars();
                }
            }
            this.tablePISOutr = ((global::PedidoLojas.Net.nfe.NFe.PISOutrDataTable)(base.Tables["PISOutr"]));
            if ((initTable == true)) {
                if ((this.tablePISOutr != null)) {
                    this.tablePISOutr.InitVars();
                }
            }
            this.tablePISQtde = ((global::PedidoLojas.Net.nfe.NFe.PISQtdeDataTable)(base.Tables["PISQtde"]));
            if ((initTable == true)) {
                if ((this.tablePISQtde != null)) {
                    this.tablePISQtde.InitVars();
                }
            }
            this.tablePISST = ((global::PedidoLojas.Net.nfe.NFe.PISSTDataTable)(base.Tables["PISST"]));
            if ((initTable == true)) {
                if ((this.tablePISST != null)) {
                    this.tablePISST.InitVars();
                }
            }
            this.tableCOFINS = ((global::PedidoLojas.Net.nfe.NFe.COFINSDataTable)(base.Tables["COFINS"]));
            if ((initTable == true)) {
                if ((this.tableCOFINS != null)) {
                    this.tableCOFINS.InitVars();
                }
            }
            this.tableCOFINSAliq = ((global::PedidoLojas.Net.nfe.NFe.COFINSAliqDataTable)(base.Tables["COFINSAliq"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSAliq != null)) {
                    this.tableCOFINSAliq.InitVars();
                }
            }
            this.tableCOFINSNT = ((global::PedidoLojas.Net.nfe.NFe.COFINSNTDataTable)(base.Tables["COFINSNT"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSNT != null)) {
                    this.tableCOFINSNT.InitVars();
                }
            }
            this.tableCOFINSOutr = ((global::PedidoLojas.Net.nfe.NFe.COFINSOutrDataTable)(base.Tables["COFINSOutr"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSOutr != null)) {
                    this.tableCOFINSOutr.InitVars();
                }
            }
            this.tableCOFINSQtde = ((global::PedidoLojas.Net.nfe.NFe.COFINSQtdeDataTable)(base.Tables["COFINSQtde"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSQtde != null)) {
                    this.tableCOFINSQtde.InitVars();
                }
            }
            this.tableCOFINSST = ((global::PedidoLojas.Net.nfe.NFe.COFINSSTDataTable)(base.Tables["COFINSST"]));
            if ((initTable == true)) {
                if ((this.tableCOFINSST != null)) {
                    this.tableCOFINSST.InitVars();
                }
            }
            this.tableICMSUFDest = ((global::PedidoLojas.Net.nfe.NFe.ICMSUFDestDataTable)(base.Tables["ICMSUFDest"]));
            if ((initTable == true)) {
                if ((this.tableICMSUFDest != null)) {
                    this.tableICMSUFDest.InitVars();
                }
            }
            this.tableimpostoDevol = ((global::PedidoLojas.Net.nfe.NFe.impostoDevolDataTable)(base.Tables["impostoDevol"]));
            if ((initTable == true)) {
                if ((this.tableimpostoDevol != null)) {
                    this.tableimpostoDevol.InitVars();
                }
            }
            this.tableIPI_impostoDevol = ((global::PedidoLojas.Net.nfe.NFe.IPI_impostoDevolDataTable)(base.Tables["IPI_impostoDevol"]));
            if ((initTable == true)) {
                if ((this.tableIPI_impostoDevol != null)) {
                    this.tableIPI_impostoDevol.InitVars();
                }
            }
            this.tabletotal = ((global::PedidoLojas.Net.nfe.NFe.totalDataTable)(base.Tables["total"]));
            if ((initTable == true)) {
                if ((this.tabletotal != null)) {
                    this.tabletotal.InitVars();
                }
            }
            this.tableICMSTot = ((global::PedidoLojas.Net.nfe.NFe.ICMSTotDataTable)(base.Tables["ICMSTot"]));
            if ((initTable == true)) {
                if ((this.tableICMSTot != null)) {
                    this.tableICMSTot.InitVars();
                }
            }
            this.tableISSQNtot = ((global::PedidoLojas.Net.nfe.NFe.ISSQNtotDataTable)(base.Tables["ISSQNtot"]));
            if ((initTable == true)) {
                if ((this.tableISSQNtot != null)) {
                    this.tableISSQNtot.InitVars();
                }
            }
            this.tableretTrib = ((global::PedidoLojas.Net.nfe.NFe.retTribDataTable)(base.Tables["retTrib"]));
            if ((initTable == true)) {
                if ((this.tableretTrib != null)) {
                    this.tableretTrib.InitVars();
                }
            }
            this.tabletransp = ((global::PedidoLojas.Net.nfe.NFe.transpDataTable)(base.Tables["transp"]));
            if ((initTable == true)) {
                if ((this.tabletransp != null)) {
                    this.tabletransp.InitVars();
                }
            }
            this.tabletransporta = ((global::PedidoLojas.Net.nfe.NFe.transportaDataTable)(base.Tables["transporta"]));
            if ((initTable == true)) {
                if ((this.tabletransporta != null)) {
                    this.tabletransporta.InitVars();
                }
            }
            this.tableveicTransp = ((global::PedidoLojas.Net.nfe.NFe.veicTranspDataTable)(base.Tables["veicTransp"]));
            if ((initTable == true)) {
                if ((this.tableveicTransp != null)) {
                    this.tableveicTransp.InitVars();
                }
            }
            this.tablereboque = ((global::PedidoLojas.Net.nfe.NFe.reboqueDataTable)(base.Tables["reboque"]));
            if ((initTable == true)) {
                if ((this.tablereboque != null)) {
                    this.tablereboque.InitVars();
                }
            }
            this.tablevol = ((global::PedidoLojas.Net.nfe.NFe.volDataTable)(base.Tables["vol"]));
            if ((initTable == true)) {
                if ((this.tablevol != null)) {
                    this.tablevol.InitVars();
                }
            }
            this.tablelacres = ((global::PedidoLojas.Net.nfe.NFe.lacresDataTable)(base.Tables["lacres"]));
            if ((initTable == true)) {
                if ((this.tablelacres != null)) {
                    this.tablelacres.InitVars();
                }
            }
            this.tableretTransp = ((global::PedidoLojas.Net.nfe.NFe.retTranspDataTable)(base.Tables["retTransp"]));
            if ((initTable == true)) {
                if ((this.tableretTransp != null)) {
                    this.tableretTransp.InitVars();
                }
            }
            this.tablecobr = ((global::PedidoLojas.Net.nfe.NFe.cobrDataTable)(base.Tables["cobr"]));
            if ((initTable == true)) {
                if ((this.tablecobr != null)) {
                    this.tablecobr.InitVars();
                }
            }
            this.tablefat = ((global::PedidoLojas.Net.nfe.NFe.fatDataTable)(base.Tables["fat"]));
            if ((initTable == true)) {
                if ((this.tablefat != null)) {
                    this.tablefat.InitVars();
                }
            }
            this.tabledup = ((global::PedidoLojas.Net.nfe.NFe.dupDataTable)(base.Tables["dup"]));
            if ((initTable == true)) {
                if ((this.tabledup != null)) {
                    this.tabledup.InitVars();
                }
            }
            this.tablepag = ((global::PedidoLojas.Net.nfe.NFe.pagDataTable)(base.Tables["pag"]));
            if ((initTable == true)) {
                if ((this.tablepag != null)) {
                    this.tablepag.InitVars();
                }
            }
            this.tabledetPag = ((global::PedidoLojas.Net.nfe.NFe.detPagDataTable)(base.Tables["detPag"]));
            if ((initTable == true)) {
                if ((this.tabledetPag != null)) {
                    this.tabledetPag.InitVars();
                }
            }
            this.tablecard = ((global::PedidoLojas.Net.nfe.NFe.cardDataTable)(base.Tables["card"]));
            if ((initTable == true)) {
                if ((this.tablecard != null)) {
                    this.tablecard.InitVars();
                }
            }
            this.tableinfIntermed = ((global::PedidoLojas.Net.nfe.NFe.infIntermedDataTable)(base.Tables["infIntermed"]));
            if ((initTable == true)) {
                if ((this.tableinfIntermed != null)) {
                    this.tableinfIntermed.InitVars();
                }
            }
            this.tableinfAdic = ((global::PedidoLojas.Net.nfe.NFe.infAdicDataTable)(base.Tables["infAdic"]));
            if ((initTable == true)) {
                if ((this.tableinfAdic != null)) {
                    this.tableinfAdic.InitVars();
                }
            }
            this.tableobsCont = ((global::PedidoLojas.Net.nfe.NFe.obsContDataTable)(base.Tables["obsCont"]));
            if ((initTable == true)) {
                if ((this.tableobsCont != null)) {
                    this.tableobsCont.InitVars();
                }
            }
            this.tableobsFisco = ((global::PedidoLojas.Net.nfe.NFe.obsFiscoDataTable)(base.Tables["obsFisco"]));
            if ((initTable == true)) {
                if ((this.tableobsFisco != null)) {
                    this.tableobsFisco.InitVars();
                }
            }
            this.tableprocRef = ((global::PedidoLojas.Net.nfe.NFe.procRefDataTable)(base.Tables["procRef"]));
            if ((initTable == true)) {
                if ((this.tableprocRef != null)) {
                    this.tableprocRef.InitVars();
                }
            }
            this.tableexporta = ((global::PedidoLojas.Net.nfe.NFe.exportaDataTable)(base.Tables["exporta"]));
            if ((initTable == true)) {
                if ((this.tableexporta != null)) {
                    this.tableexporta.InitVars();
                }
            }
            this.tableretirada = ((global::PedidoLojas.Net.nfe.NFe.retiradaDataTable)(base.Tables["retirada"]));
            if ((initTable == true)) {
                if ((this.tableretirada != null)) {
                    this.tableretirada.InitVars();
                }
            }
            this.tablecompra = ((global::PedidoLojas.Net.nfe.NFe.compraDataTable)(base.Tables["compra"]));
            if ((initTable == true)) {
                if ((this.tablecompra != null)) {
                    this.tablecompra.InitVars();
                }
            }
            this.tablecana = ((global::PedidoLojas.Net.nfe.NFe.canaDataTable)(base.Tables["cana"]));
            if ((initTable == true)) {
                if ((this.tablecana != null)) {
                    this.tablecana.InitVars();
                }
            }
            this.tableforDia = ((global::PedidoLojas.Net.nfe.NFe.forDiaDataTable)(base.Tables["forDia"]));
            if ((initTable == true)) {
                if ((this.tableforDia != null)) {
                    this.tableforDia.InitVars();
                }
            }
            this.tablededuc = ((global::PedidoLojas.Net.nfe.NFe.deducDataTable)(base.Tables["deduc"]));
            if ((initTable == true)) {
                if ((this.tablededuc != null)) {
                    this.tablededuc.InitVars();
                }
            }
            this.tableinfRespTec = ((global::PedidoLojas.Net.nfe.NFe.infRespTecDataTable)(base.Tables["infRespTec"]));
            if ((initTable == true)) {
                if ((this.tableinfRespTec != null)) {
                    this.tableinfRespTec.InitVars();
                }
            }
            this.tableinfNFeSupl = ((global::PedidoLojas.Net.nfe.NFe.infNFeSuplDataTable)(base.Tables["infNFeSupl"]));
            if ((initTable == true)) {
                if ((this.tableinfNFeSupl != null)) {
                    this.tableinfNFeSupl.InitVars();
                }
            }
            this.relationinfNFe_ide = this.Relations["infNFe_ide"];
            this.relationide_NFref = this.Relations["ide_NFref"];
            this.relationNFref_refNFP = this.Relations["NFref_refNFP"];
            this.relationFK_NFref_refNF = this.Relations["FK_NFref_refNF"];
            this.relationFK_NFref_refECF = this.Relations["FK_NFref_refECF"];
            this.relationinfNFe_emit = this.Relations["infNFe_emit"];
            this.relationemit_enderEmit = this.Relations["emit_enderEmit"];
            this.relationinfNFe_dest = this.Relations["infNFe_dest"];
            this.relationdest_enderDest = this.Relations["dest_enderDest"];
            this.relationFK_infNFe_entrega = this.Relations["FK_infNFe_entrega"];
            this.relationFK_infNFe_autXML = this.Relations["FK_infNFe_autXML"];
            this.relationinfNFe_det = this.Relations["infNFe_det"];
            this.relationdet_prod = this.Relations["det_prod"];
            this.relationFK_prod_rastro = this.Relations["FK_prod_rastro"];
            this.relationprod_med = this.Relations["prod_med"];
            this.relationprod_veicProd = this.Relations["prod_veicProd"];
            this.relationprod_DI = this.Relations["prod_DI"];
            this.relationDI_adi = this.Relations["DI_adi"];
            this.relationFK_prod_comb = this.Relations["FK_prod_comb"];
            this.relationFK_comb_CIDE = this.Relations["FK_comb_CIDE"];
            this.relationFK_comb_encerrante = this.Relations["FK_comb_encerrante"];
            this.relationFK_prod_detExport = this.Relations["FK_prod_detExport"];
            this.relationFK_detExport_exportInd = this.Relations["FK_detExport_exportInd"];
            this.relationFK_prod_arma = this.Relations["FK_prod_arma"];
            this.relationdet_imposto = this.Relations["det_imposto"];
            this.relationimposto_ISSQN = this.Relations["imposto_ISSQN"];
            this.relationimposto_ICMS = this.Relations["imposto_ICMS"];
            this.relationICMS_ICMS40 = this.Relations["ICMS_ICMS40"];
            this.relationICMS_ICMS10 = this.Relations["ICMS_ICMS10"];
            this.relationICMS_ICMS00 = this.Relations["ICMS_ICMS00"];
            this.relationICMS_ICMS20 = this.Relations["ICMS_ICMS20"];
            this.relationICMS_ICMS30 = this.Relations["ICMS_ICMS30"];
            this.relationICMS_ICMS51 = this.Relations["ICMS_ICMS51"];
            this.relationICMS_ICMS60 = this.Relations["ICMS_ICMS60"];
            this.relationICMS_ICMS70 = this.Relations["ICMS_ICMS70"];
            this.relationICMS_ICMS90 = this.Relations["ICMS_ICMS90"];
            this.relationICMS_ICMSSN101 = this.Relations["ICMS_ICMSSN101"];
            this.relationICMS_ICMSSN102 = this.Relations["ICMS_ICMSSN102"];
            this.relationICMS_ICMSSN201 = this.Relations["ICMS_ICMSSN201"];
            this.relationICMS_ICMSSN202 = this.Relations["ICMS_ICMSSN202"];
            this.relationICMS_ICMSSN500 = this.Relations["ICMS_ICMSSN500"];
            this.relationICMS_ICMSSN900 = this.Relations["ICMS_ICMSSN900"];
            this.relationFK_ICMS_ICMSPart = this.Relations["FK_ICMS_ICMSPart"];
            this.relationFK_ICMS_ICMSST = this.Relations["FK_ICMS_ICMSST"];
            this.relationICMS_ICMS02 = this.Relations["ICMS_ICMS02"];
            this.relationICMS_ICMS15 = this.Relations["ICMS_ICMS15"];
            this.relationICMS_ICMS53 = this.Relations["ICMS_ICMS53"];
            this.relationICMS_ICMS61 = this.Relations["ICMS_ICMS61"];
            this.relationimposto_IPI = this.Relations["imposto_IPI"];
            this.relationIPI_IPITrib = this.Relations["IPI_IPITrib"];
            this.relationIPI_IPINT = this.Relations["IPI_IPINT"];
            this.relationFK_imposto_II = this.Relations["FK_imposto_II"];
            this.relationimposto_PIS = this.Relations["imposto_PIS"];
            this.relationPIS_PISAliq = this.Relations["PIS_PISAliq"];
            this.relationPIS_PISNT = this.Relations["PIS_PISNT"];
            this.relationPIS_PISOutr = this.Relations["PIS_PISOutr"];
            this.relationFK_PIS_PISQtde = this.Relations["FK_PIS_PISQtde"];
            this.relationimposto_PISST = this.Relations["imposto_PISST"];
            this.relationimposto_COFINS = this.Relations["imposto_COFINS"];
            this.relationCOFINS_COFINSAliq = this.Relations["COFINS_COFINSAliq"];
            this.relationCOFINS_COFINSNT = this.Relations["COFINS_COFINSNT"];
            this.relationCOFINS_COFINSOutr = this.Relations["COFINS_COFINSOutr"];
            this.relationFK_COFINS_COFINSQtde = this.Relations["FK_COFINS_COFINSQtde"];
            this.relationimposto_COFINSST = this.Relations["imposto_COFINSST"];
            this.relationFK_imposto_ICMSUFDest = this.Relations["FK_imposto_ICMSUFDest"];
            this.relationFK_det_impostoDevol = this.Relations["FK_det_impostoDevol"];
            this.relationFK_impostoDevol_IPI_impostoDevol = this.Relations["FK_impostoDevol_IPI_impostoDevol"];
            this.relationinfNFe_total = this.Relations["infNFe_total"];
            this.relationtotal_ICMSTot = this.Relations["total_ICMSTot"];
            this.relationtotal_ISSQNtot = this.Relations["total_ISSQNtot"];
            this.relationtotal_retTrib = this.Relations["total_retTrib"];
            this.relationinfNFe_transp = this.Relations["infNFe_transp"];
            this.relationtransp_transporta = this.Relations["transp_transporta"];
            this.relationtransp_veicTransp = this.Relations["transp_veicTransp"];
            this.relationFK_transp_reboque = this.Relations["FK_transp_reboque"];
            this.relationFK_transp_vol = this.Relations["FK_transp_vol"];
            this.relationFK_vol_lacres = this.Relations["FK_vol_lacres"];
            this.relationFK_transp_retTransp = this.Relations["FK_transp_retTransp"];
            this.relationinfNFe_cobr = this.Relations["infNFe_cobr"];
            this.relationFK_cobr_fat = this.Relations["FK_cobr_fat"];
            this.relationcobr_dup = this.Relations["cobr_dup"];
            this.relationFK_infNFe_pag = this.Relations["FK_infNFe_pag"];
            this.relationFK_pag_detPag = this.Relations["FK_pag_detPag"];
            this.relationFK_detPag_card = this.Relations["FK_detPag_card"];
            this.relationFK_infNFe_infIntermed = this.Relations["FK_infNFe_infIntermed"];
            this.relationinfNFe_infAdic = this.Relations["infNFe_infAdic"];
            this.relationFK_infAdic_obsCont = this.Relations["FK_infAdic_obsCont"];
            this.relationFK_infAdic_obsFisco = this.Relations["FK_infAdic_obsFisco"];
            this.relationFK_infAdic_procRef = this.Relations["FK_infAdic_procRef"];
            this.relationinfNFe_exporta = this.Relations["infNFe_exporta"];
            this.relationFK_infNFe_retirada = this.Relations["FK_infNFe_retirada"];
            this.relationFK_infNFe_compra = this.Relations["FK_infNFe_compra"];
            this.relationFK_infNFe_cana = this.Relations["FK_infNFe_cana"];
            this.relationFK_cana_forDia = this.Relations["FK_cana_forDia"];
            this.relationFK_cana_deduc = this.Relations["FK_cana_deduc"];
            this.relationFK_infNFe_infRespTec = this.Relations["FK_infNFe_infRespTec"];
        }
    }
}
#pragma warning restore 1591
