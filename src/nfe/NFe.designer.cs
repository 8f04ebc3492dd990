namespace PedidoLojas.Net.nfe {
    using System;


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("NFe")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class NFe : global::System.Data.DataSet {
        
        private infNFeDataTable tableinfNFe;
        
        private ideDataTable tableide;
        
        private NFrefDataTable tableNFref;
        
        private refNFPDataTable tablerefNFP;
        
        private refNFDataTable tablerefNF;
        
        private refECFDataTable tablerefECF;
        
        private emitDataTable tableemit;
        
        private enderEmitDataTable tableenderEmit;
        
        private destDataTable tabledest;
        
        private enderDestDataTable tableenderDest;
        
        private entregaDataTable tableentrega;
        
        private autXMLDataTable tableautXML;
        
        private detDataTable tabledet;
        
        private prodDataTable tableprod;
        
        private rastroDataTable tablerastro;
        
        private medDataTable tablemed;
        
        private veicProdDataTable tableveicProd;
        
        private DIDataTable tableDI;
        
        private adiDataTable tableadi;
        
        private combDataTable tablecomb;
        
        private CIDEDataTable tableCIDE;
        
        private encerranteDataTable tableencerrante;
        
        private detExportDataTable tabledetExport;
        
        private exportIndDataTable tableexportInd;
        
        private armaDataTable tablearma;
        
        private impostoDataTable tableimposto;
        
        private ISSQNDataTable tableISSQN;
        
        private ICMSDataTable tableICMS;
        
        private ICMS40DataTable tableICMS40;
        
        private ICMS10DataTable tableICMS10;
        
        private ICMS00DataTable tableICMS00;
        
        private ICMS20DataTable tableICMS20;
        
        private ICMS30DataTable tableICMS30;
        
        private ICMS51DataTable tableICMS51;
        
        private ICMS60DataTable tableICMS60;
        
        private ICMS70DataTable tableICMS70;
        
        private ICMS90DataTable tableICMS90;
        
        private ICMSSN101DataTable tableICMSSN101;
        
        private ICMSSN102DataTable tableICMSSN102;
        
        private ICMSSN201DataTable tableICMSSN201;
        
        private ICMSSN202DataTable tableICMSSN202;
        
        private ICMSSN500DataTable tableICMSSN500;
        
        private ICMSSN900DataTable tableICMSSN900;
        
        private ICMSPartDataTable tableICMSPart;
        
        private ICMSSTDataTable tableICMSST;
        
        private ICMS02DataTable tableICMS02;

        private ICMS15DataTable tableICMS15;

        private ICMS53DataTable tableICMS53;

        private ICMS61DataTable tableICMS61;

        private IPIDataTable tableIPI;

        private IPITribDataTable tableIPITrib;
        
        private IPINTDataTable tableIPINT;
        
        private IIDataTable tableII;
        
        private PISDataTable tablePIS;
        
        private PISAliqDataTable tablePISAliq;
        
        private PISNTDataTable tablePISNT;
        
        private PISOutrDataTable tablePISOutr;
        
        private PISQtdeDataTable tablePISQtde;
        
        private PISSTDataTable tablePISST;
        
        private COFINSDataTable tableCOFINS;
        
        private COFINSAliqDataTable tableCOFINSAliq;
        
        private COFINSNTDataTable tableCOFINSNT;
        
        private COFINSOutrDataTable tableCOFINSOutr;
        
        private COFINSQtdeDataTable tableCOFINSQtde;
        
        private COFINSSTDataTable tableCOFINSST;
        
        private ICMSUFDestDataTable tableICMSUFDest;
        
        private impostoDevolDataTable tableimpostoDevol;
        
        private IPI_impostoDevolDataTable tableIPI_impostoDevol;
        
        private totalDataTable tabletotal;
        
        private ICMSTotDataTable tableICMSTot;
        
        private ISSQNtotDataTable tableISSQNtot;
        
        private retTribDataTable tableretTrib;
        
        private transpDataTable tabletransp;
        
        private transportaDataTable tabletransporta;
        
        private veicTranspDataTable tableveicTransp;
        
        private reboqueDataTable tablereboque;
        
        private volDataTable tablevol;
        
        private lacresDataTable tablelacres;
        
        private retTranspDataTable tableretTransp;
        
        private cobrDataTable tablecobr;
        
        private fatDataTable tablefat;
        
        private dupDataTable tabledup;
        
        private pagDataTable tablepag;
        
        private detPagDataTable tabledetPag;
        
        private cardDataTable tablecard;
        
        private infIntermedDataTable tableinfIntermed;
        
        private infAdicDataTable tableinfAdic;
        
        private obsContDataTable tableobsCont;
        
        private obsFiscoDataTable tableobsFisco;
        
        private procRefDataTable tableprocRef;
        
        private exportaDataTable tableexporta;
        
        private retiradaDataTable tableretirada;
        
        private compraDataTable tablecompra;
        
        private canaDataTable tablecana;
        
        private forDiaDataTable tableforDia;
        
        private deducDataTable tablededuc;
        
        private infRespTecDataTable tableinfRespTec;
        
        private infNFeSuplDataTable tableinfNFeSupl;
        
        private global::System.Data.DataRelation relationinfNFe_ide;
        
        private global::System.Data.DataRelation relationide_NFref;
        
        private global::System.Data.DataRelation relationNFref_refNFP;
        
        private global::System.Data.DataRelation relationFK_NFref_refNF;
        
        private global::System.Data.DataRelation relationFK_NFref_refECF;
        
        private global::System.Data.DataRelation relationinfNFe_emit;
        
        private global::System.Data.DataRelation relationemit_enderEmit;
        
        private global::System.Data.DataRelation relationinfNFe_dest;
        
        private global::System.Data.DataRelation relationdest_enderDest;
        
        private global::System.Data.DataRelation relationFK_infNFe_entrega;
        
        private global::System.Data.DataRelation relationFK_infNFe_autXML;
        
        private global::System.Data.DataRelation relationinfNFe_det;
        
        private global::System.Data.DataRelation relationdet_prod;
        
        private global::System.Data.DataRelation relationFK_prod_rastro;
        
        private global::System.Data.DataRelation relationprod_med;
        
        private global::System.Data.DataRelation relationprod_veicProd;
        
        private global::System.Data.DataRelation relationprod_DI;
        
        private global::System.Data.DataRelation relationDI_adi;
        
        private global::System.Data.DataRelation relationFK_prod_comb;
        
        private global::System.Data.DataRelation relationFK_comb_CIDE;
        
        private global::System.Data.DataRelation relationFK_comb_encerrante;
        
        private global::System.Data.DataRelation relationFK_prod_detExport;
        
        private global::System.Data.DataRelation relationFK_detExport_exportInd;
        
        private global::System.Data.DataRelation relationFK_prod_arma;
        
        private global::System.Data.DataRelation relationdet_imposto;
        
        private global::System.Data.DataRelation relationimposto_ISSQN;
        
        private global::System.Data.DataRelation relationimposto_ICMS;
        
        private global::System.Data.DataRelation relationICMS_ICMS40;
        
        private global::System.Data.DataRelation relationICMS_ICMS10;
        
        private global::System.Data.DataRelation relationICMS_ICMS00;
        
        private global::System.Data.DataRelation relationICMS_ICMS20;
        
        private global::System.Data.DataRelation relationICMS_ICMS30;
        
        private global::System.Data.DataRelation relationICMS_ICMS51;
        
        private global::System.Data.DataRelation relationICMS_ICMS60;
        
        private global::System.Data.DataRelation relationICMS_ICMS70;
        
        private global::System.Data.DataRelation relationICMS_ICMS90;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN101;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN102;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN201;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN202;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN500;
        
        private global::System.Data.DataRelation relationICMS_ICMSSN900;
        
        private global::System.Data.DataRelation relationFK_ICMS_ICMSPart;
        
        private global::System.Data.DataRelation relationFK_ICMS_ICMSST;
        
        private global::System.Data.DataRelation relationICMS_ICMS02;

        private global::System.Data.DataRelation relationICMS_ICMS15;

        private global::System.Data.DataRelation relationICMS_ICMS53;

        private global::System.Data.DataRelation relationICMS_ICMS61;

        private global::System.Data.DataRelation relationimposto_IPI;

        private global::System.Data.DataRelation relationIPI_IPITrib;
        
        private global::System.Data.DataRelation relationIPI_IPINT;
        
        private global::System.Data.DataRelation relationFK_imposto_II;
        
        private global::System.Data.DataRelation relationimposto_PIS;
        
        private global::System.Data.DataRelation relationPIS_PISAliq;
        
        private global::System.Data.DataRelation relationPIS_PISNT;
        
        private global::System.Data.DataRelation relationPIS_PISOutr;
        
        private global::System.Data.DataRelation relationFK_PIS_PISQtde;
        
        private global::System.Data.DataRelation relationimposto_PISST;
        
        private global::System.Data.DataRelation relationimposto_COFINS;
        
        private global::System.Data.DataRelation relationCOFINS_COFINSAliq;
        
        private global::System.Data.DataRelation relationCOFINS_COFINSNT;
        
        private global::System.Data.DataRelation relationCOFINS_COFINSOutr;
        
        private global::System.Data.DataRelation relationFK_COFINS_COFINSQtde;
        
        private global::System.Data.DataRelation relationimposto_COFINSST;
        
        private global::System.Data.DataRelation relationFK_imposto_ICMSUFDest;
        
        private global::System.Data.DataRelation relationFK_det_impostoDevol;
        
        private global::System.Data.DataRelation relationFK_impostoDevol_IPI_impostoDevol;
        
        private global::System.Data.DataRelation relationinfNFe_total;
        
        private global::System.Data.DataRelation relationtotal_ICMSTot;
        
        private global::System.Data.DataRelation relationtotal_ISSQNtot;
        
        private global::System.Data.DataRelation relationtotal_retTrib;
        
        private global::System.Data.DataRelation relationinfNFe_transp;
        
        private global::System.Data.DataRelation relationtransp_transporta;
        
        private global::System.Data.DataRelation relationtransp_veicTransp;
        
        private global::System.Data.DataRelation relationFK_transp_reboque;
        
        private global::System.Data.DataRelation relationFK_transp_vol;
        
        private global::System.Data.DataRelation relationFK_vol_lacres;
        
        private global::System.Data.DataRelation relationFK_transp_retTransp;
        
        private global::System.Data.DataRelation relationinfNFe_cobr;
        
        private global::System.Data.DataRelation relationFK_cobr_fat;
        
        private global::System.Data.DataRelation relationcobr_dup;
        
        private global::System.Data.DataRelation relationFK_infNFe_pag;
        
        private global::System.Data.DataRelation relationFK_pag_detPag;
        
        private global::System.Data.DataRelation relationFK_detPag_card;
        
        private global::System.Data.DataRelation relationFK_infNFe_infIntermed;
        
        private global::System.Data.DataRelation relationinfNFe_infAdic;
        
        private global::System.Data.DataRelation relationFK_infAdic_obsCont;
        
        private global::System.Data.DataRelation relationFK_infAdic_obsFisco;
        
        private global::System.Data.DataRelation relationFK_infAdic_procRef;
        
        private global::System.Data.DataRelation relationinfNFe_exporta;
        
        private global::System.Data.DataRelation relationFK_infNFe_retirada;
        
        private global::System.Data.DataRelation relationFK_infNFe_compra;
        
        private global::System.Data.DataRelation relationFK_infNFe_cana;
        
        private global::System.Data.DataRelation relationFK_cana_forDia;
        
        private global::System.Data.DataRelation relationFK_cana_deduc;
        
        private global::System.Data.DataRelation relationFK_infNFe_infRespTec;
        
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public NFe() {
            this.BeginInit();
            this.InitClass();
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        protected NFe(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["infNFe"] != null)) {
                    base.Tables.Add(new infNFeDataTable(ds.Tables["infNFe"]));
                }
                if ((ds.Tables["ide"] != null)) {
                    base.Tables.Add(new ideDataTable(ds.Tables["ide"]));
                }
                if ((ds.Tables["NFref"] != null)) {
                    base.Tables.Add(new NFrefDataTable(ds.Tables["NFref"]));
                }
                if ((ds.Tables["refNFP"] != null)) {
                    base.Tables.Add(new refNFPDataTable(ds.Tables["refNFP"]));
                }
                if ((ds.Tables["refNF"] != null)) {
                    base.Tables.Add(new refNFDataTable(ds.Tables["refNF"]));
                }
                if ((ds.Tables["refECF"] != null)) {
                    base.Tables.Add(new refECFDataTable(ds.Tables["refECF"]));
                }
                if ((ds.Tables["emit"] != null)) {
                    base.Tables.Add(new emitDataTable(ds.Tables["emit"]));
                }
                if ((ds.Tables["enderEmit"] != null)) {
                    base.Tables.Add(new enderEmitDataTable(ds.Tables["enderEmit"]));
                }
                if ((ds.Tables["dest"] != null)) {
                    base.Tables.Add(new destDataTable(ds.Tables["dest"]));
                }
                if ((ds.Tables["enderDest"] != null)) {
                    base.Tables.Add(new enderDestDataTable(ds.Tables["enderDest"]));
                }
                if ((ds.Tables["entrega"] != null)) {
                    base.Tables.Add(new entregaDataTable(ds.Tables["entrega"]));
                }
                if ((ds.Tables["autXML"] != null)) {
                    base.Tables.Add(new autXMLDataTable(ds.Tables["autXML"]));
                }
                if ((ds.Tables["det"] != null)) {
                    base.Tables.Add(new detDataTable(ds.Tables["det"]));
                }
                if ((ds.Tables["prod"] != null)) {
                    base.Tables.Add(new prodDataTable(ds.Tables["prod"]));
                }
                if ((ds.Tables["rastro"] != null)) {
                    base.Tables.Add(new rastroDataTable(ds.Tables["rastro"]));
                }
                if ((ds.Tables["med"] != null)) {
                    base.Tables.Add(new medDataTable(ds.Tables["med"]));
                }
                if ((ds.Tables["veicProd"] != null)) {
                    base.Tables.Add(new veicProdDataTable(ds.Tables["veicProd"]));
                }
                if ((ds.Tables["DI"] != null)) {
                    base.Tables.Add(new DIDataTable(ds.Tables["DI"]));
                }
                if ((ds.Tables["adi"] != null)) {
                    base.Tables.Add(new adiDataTable(ds.Tables["adi"]));
                }
                if ((ds.Tables["comb"] != null)) {
                    base.Tables.Add(new combDataTable(ds.Tables["comb"]));
                }
                if ((ds.Tables["CIDE"] != null)) {
                    base.Tables.Add(new CIDEDataTable(ds.Tables["CIDE"]));
                }
                if ((ds.Tables["encerrante"] != null)) {
                    base.Tables.Add(new encerranteDataTable(ds.Tables["encerrante"]));
                }
                if ((ds.Tables["detExport"] != null)) {
                    base.Tables.Add(new detExportDataTable(ds.Tables["detExport"]));
                }
                if ((ds.Tables["exportInd"] != null)) {
                    base.Tables.Add(new exportIndDataTable(ds.Tables["exportInd"]));
                }
                if ((ds.Tables["arma"] != null)) {
                    base.Tables.Add(new armaDataTable(ds.Tables["arma"]));
                }
                if ((ds.Tables["imposto"] != null)) {
                    base.Tables.Add(new impostoDataTable(ds.Tables["imposto"]));
                }
                if ((ds.Tables["ISSQN"] != null)) {
                    base.Tables.Add(new ISSQNDataTable(ds.Tables["ISSQN"]));
                }
                if ((ds.Tables["ICMS"] != null)) {
                    base.Tables.Add(new ICMSDataTable(ds.Tables["ICMS"]));
                }
                if ((ds.Tables["ICMS40"] != null)) {
                    base.Tables.Add(new ICMS40DataTable(ds.Tables["ICMS40"]));
                }
                if ((ds.Tables["ICMS10"] != null)) {
                    base.Tables.Add(new ICMS10DataTable(ds.Tables["ICMS10"]));
                }
                if ((ds.Tables["ICMS00"] != null)) {
                    base.Tables.Add(new ICMS00DataTable(ds.Tables["ICMS00"]));
                }
                if ((ds.Tables["ICMS20"] != null)) {
                    base.Tables.Add(new ICMS20DataTable(ds.Tables["ICMS20"]));
                }
                if ((ds.Tables["ICMS30"] != null)) {
                    base.Tables.Add(new ICMS30DataTable(ds.Tables["ICMS30"]));
                }
                if ((ds.Tables["ICMS51"] != null)) {
                    base.Tables.Add(new ICMS51DataTable(ds.Tables["ICMS51"]));
                }
                if ((ds.Tables["ICMS60"] != null)) {
                    base.Tables.Add(new ICMS60DataTable(ds.Tables["ICMS60"]));
                }
                if ((ds.Tables["ICMS70"] != null)) {
                    base.Tables.Add(new ICMS70DataTable(ds.Tables["ICMS70"]));
                }
                if ((ds.Tables["ICMS90"] != null)) {
                    base.Tables.Add(new ICMS90DataTable(ds.Tables["ICMS90"]));
                }
                if ((ds.Tables["ICMSSN101"] != null)) {
                    base.Tables.Add(new ICMSSN101DataTable(ds.Tables["ICMSSN101"]));
                }
                if ((ds.Tables["ICMSSN102"] != null)) {
                    base.Tables.Add(new ICMSSN102DataTable(ds.Tables["ICMSSN102"]));
                }
                if ((ds.Tables["ICMSSN201"] != null)) {
                    base.Tables.Add(new ICMSSN201DataTable(ds.Tables["ICMSSN201"]));
                }
                if ((ds.Tables["ICMSSN202"] != null)) {
                    base.Tables.Add(new ICMSSN202DataTable(ds.Tables["ICMSSN202"]));
                }
                if ((ds.Tables["ICMSSN500"] != null)) {
                    base.Tables.Add(new ICMSSN500DataTable(ds.Tables["ICMSSN500"]));
                }
                if ((ds.Tables["ICMSSN900"] != null)) {
                    base.Tables.Add(new ICMSSN900DataTable(ds.Tables["ICMSSN900"]));
                }
                if ((ds.Tables["ICMSPart"] != null)) {
                    base.Tables.Add(new ICMSPartDataTable(ds.Tables["ICMSPart"]));
                }
                if ((ds.Tables["ICMSST"] != null)) {
                    base.Tables.Add(new ICMSSTDataTable(ds.Tables["ICMSST"]));
                }
                if ((ds.Tables["ICMS02"] != null)) {
                    base.Tables.Add(new ICMS02DataTable(ds.Tables["ICMS02"]));
                }
                if ((ds.Tables["ICMS15"] != null)) {
                    base.Tables.Add(new ICMS15DataTable(ds.Tables["ICMS15"]));
                }
                if ((ds.Tables["ICMS53"] != null)) {
                    base.Tables.Add(new ICMS53DataTable(ds.Tables["ICMS53"]));
                }
                if ((ds.Tables["ICMS61"] != null)) {
                    base.Tables.Add(new ICMS61DataTable(ds.Tables["ICMS61"]));
                }
                if ((ds.Tables["IPI"] != null)) {
                    base.Tables.Add(new IPIDataTable(ds.Tables["IPI"]));
                }
                if ((ds.Tables["IPITrib"] != null)) {
                    base.Tables.Add(new IPITribDataTable(ds.Tables["IPITrib"]));
                }
                if ((ds.Tables["IPINT"] != null)) {
                    base.Tables.Add(new IPINTDataTable(ds.Tables["IPINT"]));
                }
                if ((ds.Tables["II"] != null)) {
                    base.Tables.Add(new IIDataTable(ds.Tables["II"]));
                }
                if ((ds.Tables["PIS"] != null)) {
                    base.Tables.Add(new PISDataTable(ds.Tables["PIS"]));
                }
                if ((ds.Tables["PISAliq"] != null)) {
                    base.Tables.Add(new PISAliqDataTable(ds.Tables["PISAliq"]));
                }
                if ((ds.Tables["PISNT"] != null)) {
                    base.Tables.Add(new PISNTDataTable(ds.Tables["PISNT"]));
                }
                if ((ds.Tables["PISOutr"] != null)) {
                    base.Tables.Add(new PISOutrDataTable(ds.Tables["PISOutr"]));
                }
                if ((ds.Tables["PISQtde"] != null)) {
                    base.Tables.Add(new PISQtdeDataTable(ds.Tables["PISQtde"]));
                }
                if ((ds.Tables["PISST"] != null)) {
                    base.Tables.Add(new PISSTDataTable(ds.Tables["PISST"]));
                }
                if ((ds.Tables["COFINS"] != null)) {
                    base.Tables.Add(new COFINSDataTable(ds.Tables["COFINS"]));
                }
                if ((ds.Tables["COFINSAliq"] != null)) {
                    base.Tables.Add(new COFINSAliqDataTable(ds.Tables["COFINSAliq"]));
                }
                if ((ds.Tables["COFINSNT"] != null)) {
                    base.Tables.Add(new COFINSNTDataTable(ds.Tables["COFINSNT"]));
                }
                if ((ds.Tables["COFINSOutr"] != null)) {
                    base.Tables.Add(new COFINSOutrDataTable(ds.Tables["COFINSOutr"]));
                }
                if ((ds.Tables["COFINSQtde"] != null)) {
                    base.Tables.Add(new COFINSQtdeDataTable(ds.Tables["COFINSQtde"]));
                }
                if ((ds.Tables["COFINSST"] != null)) {
                    base.Tables.Add(new COFINSSTDataTable(ds.Tables["COFINSST"]));
                }
                if ((ds.Tables["ICMSUFDest"] != null)) {
                    base.Tables.Add(new ICMSUFDestDataTable(ds.Tables["ICMSUFDest"]));
                }
                if ((ds.Tables["impostoDevol"] != null)) {
                    base.Tables.Add(new impostoDevolDataTable(ds.Tables["impostoDevol"]));
                }
                if ((ds.Tables["IPI_impostoDevol"] != null)) {
                    base.Tables.Add(new IPI_impostoDevolDataTable(ds.Tables["IPI_impostoDevol"]));
                }
                if ((ds.Tables["total"] != null)) {
                    base.Tables.Add(new totalDataTable(ds.Tables["total"]));
                }
                if ((ds.Tables["ICMSTot"] != null)) {
                    base.Tables.Add(new ICMSTotDataTable(ds.Tables["ICMSTot"]));
                }
                if ((ds.Tables["ISSQNtot"] != null)) {
                    base.Tables.Add(new ISSQNtotDataTable(ds.Tables["ISSQNtot"]));
                }
                if ((ds.Tables["retTrib"] != null)) {
                    base.Tables.Add(new retTribDataTable(ds.Tables["retTrib"]));
                }
                if ((ds.Tables["transp"] != null)) {
                    base.Tables.Add(new transpDataTable(ds.Tables["transp"]));
                }
                if ((ds.Tables["transporta"] != null)) {
                    base.Tables.Add(new transportaDataTable(ds.Tables["transporta"]));
                }
                if ((ds.Tables["veicTransp"] != null)) {
                    base.Tables.Add(new veicTranspDataTable(ds.Tables["veicTransp"]));
                }
                if ((ds.Tables["reboque"] != null)) {
                    base.Tables.Add(new reboqueDataTable(ds.Tables["reboque"]));
                }
                if ((ds.Tables["vol"] != null)) {
                    base.Tables.Add(new volDataTable(ds.Tables["vol"]));
                }
                if ((ds.Tables["lacres"] != null)) {
                    base.Tables.Add(new lacresDataTable(ds.Tables["lacres"]));
                }
                if ((ds.Tables["retTransp"] != null)) {
                    base.Tables.Add(new retTranspDataTable(ds.Tables["retTransp"]));
                }
                if ((ds.Tables["cobr"] != null)) {
                    base.Tables.Add(new cobrDataTable(ds.Tables["cobr"]));
                }
                if ((ds.Tables["fat"] != null)) {
                    base.Tables.Add(new fatDataTable(ds.Tables["fat"]));
                }
                if ((ds.Tables["dup"] != null)) {
                    base.Tables.Add(new dupDataTable(ds.Tables["dup"]));
                }
                if ((ds.Tables["pag"] != null)) {
                    base.Tables.Add(new pagDataTable(ds.Tables["pag"]));
                }
                if ((ds.Tables["detPag"] != null)) {
                    base.Tables.Add(new detPagDataTable(ds.Tables["detPag"]));
                }
                if ((ds.Tables["card"] != null)) {
                    base.Tables.Add(new cardDataTable(ds.Tables["card"]));
                }
                if ((ds.Tables["infIntermed"] != null)) {
                    base.Tables.Add(new infIntermedDataTable(ds.Tables["infIntermed"]));
                }
                if ((ds.Tables["infAdic"] != null)) {
                    base.Tables.Add(new infAdicDataTable(ds.Tables["infAdic"]));
                }
                if ((ds.Tables["obsCont"] != null)) {
                    base.Tables.Add(new obsContDataTable(ds.Tables["obsCont"]));
                }
                if ((ds.Tables["obsFisco"] != null)) {
                    base.Tables.Add(new obsFiscoDataTable(ds.Tables["obsFisco"]));
                }
                if ((ds.Tables["procRef"] != null)) {
                    base.Tables.Add(new procRefDataTable(ds.Tables["procRef"]));
                }
                if ((ds.Tables["exporta"] != null)) {
                    base.Tables.Add(new exportaDataTable(ds.Tables["exporta"]));
                }
                if ((ds.Tables["retirada"] != null)) {
                    base.Tables.Add(new retiradaDataTable(ds.Tables["retirada"]));
                }
                if ((ds.Tables["compra"] != null)) {
                    base.Tables.Add(new compraDataTable(ds.Tables["compra"]));
                }
                if ((ds.Tables["cana"] != null)) {
                    base.Tables.Add(new canaDataTable(ds.Tables["cana"]));
                }
                if ((ds.Tables["forDia"] != null)) {
                    base.Tables.Add(new forDiaDataTable(ds.Tables["forDia"]));
                }
                if ((ds.Tables["deduc"] != null)) {
                    base.Tables.Add(new deducDataTable(ds.Tables["deduc"]));
                }
                if ((ds.Tables["infRespTec"] != null)) {
                    base.Tables.Add(new infRespTecDataTable(ds.Tables["infRespTec"]));
                }
                if ((ds.Tables["infNFeSupl"] != null)) {
                    base.Tables.Add(new infNFeSuplDataTable(ds.Tables["infNFeSupl"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
    }
}
