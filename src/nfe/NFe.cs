/*
 * Defines the schema of a typed ADO.NET DataSet that holds an NFe XML document as a tree of
 * related tables. InitClass builds that schema in three phases, and their order is required: first
 * it creates each table and adds it to the DataSet, then it gives each child table a
 * ForeignKeyConstraint with cascading delete and update, then it registers a nested DataRelation
 * over the same pair of columns. Tables link only through columns named after the parent table
 * with an _Id suffix. Every table except infNFe and infNFeSupl gets exactly one parent, so infNFe
 * is the root of the tree and infNFeSupl stands apart at the top level.
 */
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
        
        /// <summary>
        /// Builds the whole schema and leaves it in the DataSet's Tables, Constraints and Relations
        /// collections and in the matching table and relation fields; it takes no input and returns
        /// nothing. The table fields are the state the three phases share. The constraint and
        /// relation blocks read column properties such as infNFe_IdColumn from tables made in the
        /// first block, so every table a block names must be created and added above that block.
        /// Extending the tree takes three edits, kept in this order: an add line, a constraint
        /// block on the new child table, and a relation block over the same two columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        private void InitClass() {
            // Becomes the name of the root element when the DataSet writes XML, and the rows of
            // its top-level tables are written inside that element. It matches the name in the
            // XmlRootAttribute on the class, so both give the document root the name NFe.
            this.DataSetName = "NFe";
            // With an empty prefix, written elements take this namespace as their default
            // namespace through a plain xmlns declaration, instead of carrying a prefix in front
            // of every element name.
            this.Prefix = "";
            // Elements written from the DataSet, and from each table that sets no namespace of its
            // own, are qualified by this URI. When XML is read into this schema, elements are
            // matched by local name and namespace together. A document whose elements carry
            // another namespace, or none, therefore does not map onto these tables.
            this.Namespace = "http://www.portalfiscal.inf.br/nfe";
            // Pins string comparison and sorting to en-US rules whatever culture the host machine
            // uses; this governs Select filters, sort orders and unique-key checks on string
            // columns. It is set before any table exists, so the tables created below take this
            // locale. Every parent and child pair therefore agrees on it, which ADO.NET requires
            // when a key or relation joins two tables.
            this.Locale = new System.Globalization.CultureInfo("en-US");
            // With enforcement on, each row added or changed is checked at once. Adding a child
            // row whose link value matches no parent row raises InvalidConstraintException, while
            // a child row whose link column is null passes, because foreign keys ignore null
            // values. Setting this to false during a bulk load and back to true rechecks every row
            // and throws ConstraintException if any rule is broken. The tables are still empty
            // here, so the constraints added below have no existing rows to check.
            this.EnforceConstraints = true;
            // On serialization the schema travels with the rows, so the receiving side can rebuild
            // the tables from the stream. ExcludeSchema would write rows only and rely on the
            // reader already having identical tables.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // The root table. Seventeen of the constraints below name its infNFe_Id column as
            // their parent column, more than any other table, so deleting or re-keying one infNFe
            // row reaches every row linked beneath it. It has no parent itself, so several infNFe
            // rows can exist side by side as long as their ids differ.
            this.tableinfNFe = new infNFeDataTable();
            // Adding binds the table to this DataSet. Constraints and relations between tables are
            // accepted only when both tables belong to the same DataSet, which is why every table
            // is added before the first constraint is built. Adding a second table with the same
            // name and namespace throws DuplicateNameException. The order of this list only sets
            // each table's position in the collection; the shape of the tree comes from the blocks
            // further down.
            base.Tables.Add(this.tableinfNFe);
            // ide hangs directly under infNFe and is the only parent of NFref. That makes it the
            // head of the branch infNFe, ide, NFref, with refNFP, refNF and refECF one level
            // further down.
            this.tableide = new ideDataTable();
            base.Tables.Add(this.tableide);
            // NFref rows are grouped under one ide row through ide_Id. Each NFref row is in turn
            // the parent of rows in the next three tables, which all use its NFref_Id as their
            // link.
            this.tableNFref = new NFrefDataTable();
            base.Tables.Add(this.tableNFref);
            // refNFP, refNF and refECF are siblings, and each links to NFref on its own. Nothing
            // in this schema limits how many of the three hold rows for the same NFref row.
            this.tablerefNFP = new refNFPDataTable();
            base.Tables.Add(this.tablerefNFP);
            this.tablerefNF = new refNFDataTable();
            base.Tables.Add(this.tablerefNF);
            this.tablerefECF = new refECFDataTable();
            base.Tables.Add(this.tablerefECF);
            // emit and dest, created a few lines below, have the same shape: one table directly
            // under infNFe with a single address table beneath it (enderEmit under emit, enderDest
            // under dest). Each address table links through its parent's own _Id column, not
            // through infNFe_Id.
            this.tableemit = new emitDataTable();
            base.Tables.Add(this.tableemit);
            this.tableenderEmit = new enderEmitDataTable();
            base.Tables.Add(this.tableenderEmit);
            this.tabledest = new destDataTable();
            base.Tables.Add(this.tabledest);
            this.tableenderDest = new enderDestDataTable();
            base.Tables.Add(this.tableenderDest);
            // entrega and autXML are leaves directly under infNFe; no constraint names either of
            // them as a parent.
            this.tableentrega = new entregaDataTable();
            base.Tables.Add(this.tableentrega);
            this.tableautXML = new autXMLDataTable();
            base.Tables.Add(this.tableautXML);
            // det sits under infNFe and heads the largest branch. Its det_Id is the parent column
            // for prod, imposto and impostoDevol, and every table created from here down to
            // IPI_impostoDevol lives beneath det rows.
            this.tabledet = new detDataTable();
            base.Tables.Add(this.tabledet);
            // prod has seven direct children, all linked by prod_Id: rastro, med, veicProd, DI,
            // comb, detExport and arma. Three of them (DI, comb and detExport) have children of
            // their own.
            this.tableprod = new prodDataTable();
            base.Tables.Add(this.tableprod);
            this.tablerastro = new rastroDataTable();
            base.Tables.Add(this.tablerastro);
            this.tablemed = new medDataTable();
            base.Tables.Add(this.tablemed);
            this.tableveicProd = new veicProdDataTable();
            base.Tables.Add(this.tableveicProd);
            // adi links to DI by DI_Id. That gives the path infNFe, det, prod, DI, adi, which at
            // four links below the root is one of the deepest in the tree.
            this.tableDI = new DIDataTable();
            base.Tables.Add(this.tableDI);
            this.tableadi = new adiDataTable();
            base.Tables.Add(this.tableadi);
            // comb is the parent of both CIDE and encerrante, so deleting one comb row also
            // removes the CIDE and encerrante rows that carry its comb_Id.
            this.tablecomb = new combDataTable();
            base.Tables.Add(this.tablecomb);
            this.tableCIDE = new CIDEDataTable();
            base.Tables.Add(this.tableCIDE);
            this.tableencerrante = new encerranteDataTable();
            base.Tables.Add(this.tableencerrante);
            // detExport links to prod and is the only parent of exportInd, which links back
            // through detExport_Id.
            this.tabledetExport = new detExportDataTable();
            base.Tables.Add(this.tabledetExport);
            this.tableexportInd = new exportIndDataTable();
            base.Tables.Add(this.tableexportInd);
            this.tablearma = new armaDataTable();
            base.Tables.Add(this.tablearma);
            // imposto, under det, is the parent of nine tables: ISSQN, ICMS, IPI, II, PIS, PISST,
            // COFINS, COFINSST and ICMSUFDest. PISST and COFINSST link to imposto directly, not to
            // PIS or COFINS.
            this.tableimposto = new impostoDataTable();
            base.Tables.Add(this.tableimposto);
            this.tableISSQN = new ISSQNDataTable();
            base.Tables.Add(this.tableISSQN);
            // ICMS has the widest fan-out in the schema: the 21 tables created from here through
            // ICMS61 are each its direct child through ICMS_Id.
            this.tableICMS = new ICMSDataTable();
            base.Tables.Add(this.tableICMS);
            // The ICMS child tables are created in a mixed, non-numeric order. That order only
            // sets their position in the Tables collection; each one is tied to ICMS by its own
            // constraint and relation further down.
            this.tableICMS40 = new ICMS40DataTable();
            base.Tables.Add(this.tableICMS40);
            this.tableICMS10 = new ICMS10DataTable();
            base.Tables.Add(this.tableICMS10);
            this.tableICMS00 = new ICMS00DataTable();
            base.Tables.Add(this.tableICMS00);
            this.tableICMS20 = new ICMS20DataTable();
            base.Tables.Add(this.tableICMS20);
            this.tableICMS30 = new ICMS30DataTable();
            base.Tables.Add(this.tableICMS30);
            this.tableICMS51 = new ICMS51DataTable();
            base.Tables.Add(this.tableICMS51);
            this.tableICMS60 = new ICMS60DataTable();
            base.Tables.Add(this.tableICMS60);
            this.tableICMS70 = new ICMS70DataTable();
            base.Tables.Add(this.tableICMS70);
            this.tableICMS90 = new ICMS90DataTable();
            base.Tables.Add(this.tableICMS90);
            this.tableICMSSN101 = new ICMSSN101DataTable();
            base.Tables.Add(this.tableICMSSN101);
            this.tableICMSSN102 = new ICMSSN102DataTable();
            base.Tables.Add(this.tableICMSSN102);
            this.tableICMSSN201 = new ICMSSN201DataTable();
            base.Tables.Add(this.tableICMSSN201);
            this.tableICMSSN202 = new ICMSSN202DataTable();
            base.Tables.Add(this.tableICMSSN202);
            this.tableICMSSN500 = new ICMSSN500DataTable();
            base.Tables.Add(this.tableICMSSN500);
            this.tableICMSSN900 = new ICMSSN900DataTable();
            base.Tables.Add(this.tableICMSSN900);
            this.tableICMSPart = new ICMSPartDataTable();
            base.Tables.Add(this.tableICMSPart);
            this.tableICMSST = new ICMSSTDataTable();
            base.Tables.Add(this.tableICMSST);
            this.tableICMS02 = new ICMS02DataTable();
            base.Tables.Add(this.tableICMS02);
            this.tableICMS15 = new ICMS15DataTable();
            base.Tables.Add(this.tableICMS15);
            this.tableICMS53 = new ICMS53DataTable();
            base.Tables.Add(this.tableICMS53);
            this.tableICMS61 = new ICMS61DataTable();
            base.Tables.Add(this.tableICMS61);
            // IPI under imposto has two children, IPITrib and IPINT. II, created next, is a leaf
            // directly under imposto.
            this.tableIPI = new IPIDataTable();
            base.Tables.Add(this.tableIPI);
            this.tableIPITrib = new IPITribDataTable();
            base.Tables.Add(this.tableIPITrib);
            this.tableIPINT = new IPINTDataTable();
            base.Tables.Add(this.tableIPINT);
            this.tableII = new IIDataTable();
            base.Tables.Add(this.tableII);
            // PIS has four children, PISAliq, PISNT, PISOutr and PISQtde, all linked by PIS_Id.
            // PISST, created after them, belongs to imposto instead.
            this.tablePIS = new PISDataTable();
            base.Tables.Add(this.tablePIS);
            this.tablePISAliq = new PISAliqDataTable();
            base.Tables.Add(this.tablePISAliq);
            this.tablePISNT = new PISNTDataTable();
            base.Tables.Add(this.tablePISNT);
            this.tablePISOutr = new PISOutrDataTable();
            base.Tables.Add(this.tablePISOutr);
            this.tablePISQtde = new PISQtdeDataTable();
            base.Tables.Add(this.tablePISQtde);
            this.tablePISST = new PISSTDataTable();
            base.Tables.Add(this.tablePISST);
            // COFINS has the same shape as PIS: four children linked by COFINS_Id, with COFINSST
            // linked to imposto rather than to COFINS.
            this.tableCOFINS = new COFINSDataTable();
            base.Tables.Add(this.tableCOFINS);
            this.tableCOFINSAliq = new COFINSAliqDataTable();
            base.Tables.Add(this.tableCOFINSAliq);
            this.tableCOFINSNT = new COFINSNTDataTable();
            base.Tables.Add(this.tableCOFINSNT);
            this.tableCOFINSOutr = new COFINSOutrDataTable();
            base.Tables.Add(this.tableCOFINSOutr);
            this.tableCOFINSQtde = new COFINSQtdeDataTable();
            base.Tables.Add(this.tableCOFINSQtde);
            this.tableCOFINSST = new COFINSSTDataTable();
            base.Tables.Add(this.tableCOFINSST);
            // ICMSUFDest is a leaf directly under imposto.
            this.tableICMSUFDest = new ICMSUFDestDataTable();
            base.Tables.Add(this.tableICMSUFDest);
            // impostoDevol is a third child of det, and IPI_impostoDevol is its only child.
            // IPI_impostoDevol is a separate table from IPI, so table names stay unique within the
            // DataSet's namespace.
            this.tableimpostoDevol = new impostoDevolDataTable();
            base.Tables.Add(this.tableimpostoDevol);
            this.tableIPI_impostoDevol = new IPI_impostoDevolDataTable();
            base.Tables.Add(this.tableIPI_impostoDevol);
            // total sits under infNFe with three children: ICMSTot, ISSQNtot and retTrib.
            this.tabletotal = new totalDataTable();
            base.Tables.Add(this.tabletotal);
            this.tableICMSTot = new ICMSTotDataTable();
            base.Tables.Add(this.tableICMSTot);
            this.tableISSQNtot = new ISSQNtotDataTable();
            base.Tables.Add(this.tableISSQNtot);
            this.tableretTrib = new retTribDataTable();
            base.Tables.Add(this.tableretTrib);
            // transp sits under infNFe with five children: transporta, veicTransp, reboque, vol
            // and retTransp. vol is the only one that has a child of its own, lacres.
            this.tabletransp = new transpDataTable();
            base.Tables.Add(this.tabletransp);
            this.tabletransporta = new transportaDataTable();
            base.Tables.Add(this.tabletransporta);
            this.tableveicTransp = new veicTranspDataTable();
            base.Tables.Add(this.tableveicTransp);
            this.tablereboque = new reboqueDataTable();
            base.Tables.Add(this.tablereboque);
            this.tablevol = new volDataTable();
            base.Tables.Add(this.tablevol);
            this.tablelacres = new lacresDataTable();
            base.Tables.Add(this.tablelacres);
            this.tableretTransp = new retTranspDataTable();
            base.Tables.Add(this.tableretTransp);
            // cobr sits under infNFe with two children, fat and dup.
            this.tablecobr = new cobrDataTable();
            base.Tables.Add(this.tablecobr);
            this.tablefat = new fatDataTable();
            base.Tables.Add(this.tablefat);
            this.tabledup = new dupDataTable();
            base.Tables.Add(this.tabledup);
            // pag, detPag and card form a straight chain: pag under infNFe, detPag under pag and
            // card under detPag.
            this.tablepag = new pagDataTable();
            base.Tables.Add(this.tablepag);
            this.tabledetPag = new detPagDataTable();
            base.Tables.Add(this.tabledetPag);
            this.tablecard = new cardDataTable();
            base.Tables.Add(this.tablecard);
            // infIntermed is a leaf under infNFe. infAdic, created next, is the parent of obsCont,
            // obsFisco and procRef.
            this.tableinfIntermed = new infIntermedDataTable();
            base.Tables.Add(this.tableinfIntermed);
            this.tableinfAdic = new infAdicDataTable();
            base.Tables.Add(this.tableinfAdic);
            this.tableobsCont = new obsContDataTable();
            base.Tables.Add(this.tableobsCont);
            this.tableobsFisco = new obsFiscoDataTable();
            base.Tables.Add(this.tableobsFisco);
            this.tableprocRef = new procRefDataTable();
            base.Tables.Add(this.tableprocRef);
            // exporta, retirada and compra are leaves directly under infNFe.
            this.tableexporta = new exportaDataTable();
            base.Tables.Add(this.tableexporta);
            this.tableretirada = new retiradaDataTable();
            base.Tables.Add(this.tableretirada);
            this.tablecompra = new compraDataTable();
            base.Tables.Add(this.tablecompra);
            // cana sits under infNFe and is the parent of forDia and deduc.
            this.tablecana = new canaDataTable();
            base.Tables.Add(this.tablecana);
            this.tableforDia = new forDiaDataTable();
            base.Tables.Add(this.tableforDia);
            this.tablededuc = new deducDataTable();
            base.Tables.Add(this.tablededuc);
            // infRespTec is the last child created for infNFe and is a leaf.
            this.tableinfRespTec = new infRespTecDataTable();
            base.Tables.Add(this.tableinfRespTec);
            // Added like the others, but no constraint or relation in this method names it, so it
            // has no parent. Its rows are not deleted along with an infNFe row, and when the
            // DataSet writes XML they appear as direct children of the NFe element rather than
            // inside infNFe.
            this.tableinfNFeSupl = new infNFeSuplDataTable();
            base.Tables.Add(this.tableinfNFeSupl);
            // A single variable is reused for every constraint below. Each new assignment only
            // replaces the local reference; constraints already added stay in their tables'
            // collections.
            global::System.Data.ForeignKeyConstraint fkc;
            // The first array lists the parent column and the second lists the child column.
            // Adding this constraint also gives infNFe.infNFe_Id a unique key if it has none, so
            // two infNFe rows with the same id are rejected. Every later constraint with the same
            // parent column finds and reuses that key instead of making another.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_ide", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableide.infNFe_IdColumn});
            // A foreign-key constraint belongs to its child table, so it goes into the ide table's
            // collection; the parent table only gains the unique key on its column. The rules set
            // on the next lines still apply even though they come after Add, because the child
            // table keeps this same constraint object.
            this.tableide.Constraints.Add(fkc);
            // With None, accepting or rejecting changes on one infNFe row leaves its ide rows
            // untouched. After AcceptChanges on a single parent row, a newly added child still has
            // RowState Added until its own row, its table or the whole DataSet accepts changes.
            // Every constraint below uses the same setting.
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            // Deleting an infNFe row also deletes each ide row whose infNFe_Id equals the deleted
            // row's id, and those deletes run their own cascades in turn. For example, removing
            // the infNFe row with id 0 removes the ide rows holding 0, then the NFref rows under
            // those ide rows, then the refNFP, refNF and refECF rows under those.
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            // Changing a parent key rewrites the link in its children: if infNFe_Id changes from 0
            // to 7, every ide row holding 0 now holds 7. The change stops there, because rows
            // further down link through ide_Id, which is unchanged.
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Builds the second level. The parent column is ide.ide_Id, so adding this constraint
            // places a unique key on that column, and two ide rows with the same ide_Id are then
            // rejected. An NFref row whose ide_Id is null passes the check and simply has no
            // parent.
            fkc = new global::System.Data.ForeignKeyConstraint("ide_NFref", new global::System.Data.DataColumn[] {
                        this.tableide.ide_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFref.ide_IdColumn});
            this.tableNFref.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // refNFP, refNF and refECF each get their own constraint on the same parent column,
            // NFref.NFref_Id. The first of the three creates the unique key on that column and the
            // other two reuse it, so NFref ends up with one key however many tables point at it.
            // The FK_ prefix on some names changes nothing; a name matters only when a constraint
            // is looked up by it.
            fkc = new global::System.Data.ForeignKeyConstraint("NFref_refNFP", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNFP.NFref_IdColumn});
            this.tablerefNFP.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_NFref_refNF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNF.NFref_IdColumn});
            this.tablerefNF.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_NFref_refECF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefECF.NFref_IdColumn});
            this.tablerefECF.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Second child of the root, reusing the unique key that the first constraint put on
            // infNFe.infNFe_Id. Each child of the root is checked independently, so an infNFe row
            // may have ide rows without emit rows, or the reverse.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_emit", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableemit.infNFe_IdColumn});
            this.tableemit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // enderEmit links to emit through emit_Id, not to infNFe. A change to an infNFe id
            // therefore reaches emit through the cascade above and stops there. Deleting the
            // infNFe row reaches enderEmit in two steps: infNFe deletes its emit rows, and each
            // deleted emit row deletes its enderEmit rows.
            fkc = new global::System.Data.ForeignKeyConstraint("emit_enderEmit", new global::System.Data.DataColumn[] {
                        this.tableemit.emit_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderEmit.emit_IdColumn});
            this.tableenderEmit.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_dest", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledest.infNFe_IdColumn});
            this.tabledest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // A foreign key only requires each child link value to exist in the parent; it sets no
            // limit on how many children a parent has. Two enderDest rows holding the same dest_Id
            // are both accepted, so nothing at this level limits a dest row to one address row.
            fkc = new global::System.Data.ForeignKeyConstraint("dest_enderDest", new global::System.Data.DataColumn[] {
                        this.tabledest.dest_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderDest.dest_IdColumn});
            this.tableenderDest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // entrega and, in the next block, autXML appear as parent in no constraint. Deleting
            // one of their rows cascades nowhere, and only a delete or key change in infNFe
            // reaches them.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_entrega", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableentrega.infNFe_IdColumn});
            this.tableentrega.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_autXML", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableautXML.infNFe_IdColumn});
            this.tableautXML.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Links det to the root. Cascades follow the tree downward: deleting an infNFe row
            // that has 2 det rows, each with 1 prod, 1 imposto, 1 ICMS and 1 ICMS00 row, removes 2
            // det + 2 prod + 2 imposto + 2 ICMS + 2 ICMS00 = 10 rows besides the infNFe row
            // itself. Each removal fires the constraint one level below it.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_det", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledet.infNFe_IdColumn});
            this.tabledet.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // First constraint with det.det_Id as its parent column, so it creates the unique key
            // on det_Id; det_imposto and FK_det_impostoDevol further down reuse that key. A prod
            // row belongs to whichever det row has the det_Id it carries; row order plays no part.
            fkc = new global::System.Data.ForeignKeyConstraint("det_prod", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprod.det_IdColumn});
            this.tableprod.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Opens the seven constraints with prod.prod_Id as parent column, for rastro, med,
            // veicProd, DI, comb, detExport and arma. They are interleaved with the constraints
            // for the children of DI, comb and detExport. This first one creates the unique key on
            // prod_Id and the rest reuse it.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_prod_rastro", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerastro.prod_IdColumn});
            this.tablerastro.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_med", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablemed.prod_IdColumn});
            this.tablemed.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("prod_veicProd", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicProd.prod_IdColumn});
            this.tableveicProd.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // DI is a child of prod and, in the next block, the parent of adi through DI.DI_Id.
            // Deleting a prod row removes its DI rows and then the adi rows of each: with 2 DI
            // rows holding 3 adi rows each, the delete removes 2 + 6 = 8 rows below that prod row.
            fkc = new global::System.Data.ForeignKeyConstraint("prod_DI", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDI.prod_IdColumn});
            this.tableDI.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("DI_adi", new global::System.Data.DataColumn[] {
                        this.tableDI.DI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableadi.DI_IdColumn});
            this.tableadi.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // comb links to prod and is then the parent of CIDE and encerrante, both through
            // comb.comb_Id. The two sibling constraints share the unique key the first one
            // creates. A change to a comb_Id value is copied into the CIDE and encerrante rows
            // that held the old value.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_prod_comb", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecomb.prod_IdColumn});
            this.tablecomb.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_comb_CIDE", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIDE.comb_IdColumn});
            this.tableCIDE.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_comb_encerrante", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableencerrante.comb_IdColumn});
            this.tableencerrante.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // detExport links to prod through prod_Id and is the parent of exportInd through
            // detExport_Id. That gives the path infNFe, det, prod, detExport, exportInd, four
            // links below the root, the same depth as the DI and comb branches.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_prod_detExport", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetExport.prod_IdColumn});
            this.tabledetExport.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_detExport_exportInd", new global::System.Data.DataColumn[] {
                        this.tabledetExport.detExport_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexportInd.detExport_IdColumn});
            this.tableexportInd.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // arma completes the children of prod. Like rastro, med and veicProd, it appears as
            // parent in no constraint.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_prod_arma", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablearma.prod_IdColumn});
            this.tablearma.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // imposto is the second child of det and reuses the unique key on det.det_Id. It heads
            // the tax branch: every constraint that follows, up to ICMSUFDest, has imposto or one
            // of its children as its parent.
            fkc = new global::System.Data.ForeignKeyConstraint("det_imposto", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimposto.det_IdColumn});
            this.tableimposto.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Starts the nine constraints with imposto.imposto_Id as parent column; ISSQN itself
            // is a leaf. The first creates the unique key on imposto_Id and the other eight reuse
            // it.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_ISSQN", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQN.imposto_IdColumn});
            this.tableISSQN.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ICMS links to imposto and becomes the parent in the next 21 constraints, all on
            // ICMS.ICMS_Id. Deleting an imposto row therefore reaches, through ICMS, every row in
            // any of those 21 tables that carries the deleted ICMS row's id.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_ICMS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS.imposto_IdColumn});
            this.tableICMS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each ICMS child table gets its own constraint, and none refers to another, so
            // nothing here limits how many of the 21 tables hold rows for the same ICMS row. A row
            // in any of them is accepted once its ICMS_Id exists in ICMS, or when its ICMS_Id is
            // null.
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS40", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS40.ICMS_IdColumn});
            this.tableICMS40.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS10", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS10.ICMS_IdColumn});
            this.tableICMS10.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // This constraint is named FK_ICMS_ICMS00, while the relation built later over the
            // same columns is named ICMS_ICMS00. Code that looks the pair up by name must use each
            // collection's own spelling; the ICMS02, ICMS15, ICMS53 and ICMS61 pairs differ in the
            // same way.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMS00", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS00.ICMS_IdColumn});
            this.tableICMS00.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS20", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS20.ICMS_IdColumn});
            this.tableICMS20.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS30", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS30.ICMS_IdColumn});
            this.tableICMS30.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS51", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS51.ICMS_IdColumn});
            this.tableICMS51.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS60", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS60.ICMS_IdColumn});
            this.tableICMS60.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS70", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS70.ICMS_IdColumn});
            this.tableICMS70.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMS90", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS90.ICMS_IdColumn});
            this.tableICMS90.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN101", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN101.ICMS_IdColumn});
            this.tableICMSSN101.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN102", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN102.ICMS_IdColumn});
            this.tableICMSSN102.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN201", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN201.ICMS_IdColumn});
            this.tableICMSSN201.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN202", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN202.ICMS_IdColumn});
            this.tableICMSSN202.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN500", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN500.ICMS_IdColumn});
            this.tableICMSSN500.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("ICMS_ICMSSN900", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN900.ICMS_IdColumn});
            this.tableICMSSN900.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // ICMSPart and ICMSST join the ICMS children under names with the FK_ prefix, and the
            // relations built for them later use the same names.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMSPart", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSPart.ICMS_IdColumn});
            this.tableICMSPart.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMSST", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSST.ICMS_IdColumn});
            this.tableICMSST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMS02", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS02.ICMS_IdColumn});
            this.tableICMS02.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMS15", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS15.ICMS_IdColumn});
            this.tableICMS15.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMS53", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS53.ICMS_IdColumn});
            this.tableICMS53.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_ICMS_ICMS61", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS61.ICMS_IdColumn});
            this.tableICMS61.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // IPI links to imposto and is the parent of IPITrib and IPINT through IPI.IPI_Id. A
            // change to an IPI_Id value is copied into those two tables and goes no further, since
            // they have no children.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_IPI", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI.imposto_IdColumn});
            this.tableIPI.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("IPI_IPITrib", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPITrib.IPI_IdColumn});
            this.tableIPITrib.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("IPI_IPINT", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPINT.IPI_IdColumn});
            this.tableIPINT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // II links to imposto and has no children, so its rows change only through its own
            // edits or through cascades from imposto.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_imposto_II", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableII.imposto_IdColumn});
            this.tableII.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // PIS links to imposto and has four children on PIS.PIS_Id: PISAliq, PISNT, PISOutr
            // and PISQtde. Deleting one PIS row that has 1 PISAliq row and 1 PISQtde row removes
            // those 2 rows as well.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_PIS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePIS.imposto_IdColumn});
            this.tablePIS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISAliq", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISAliq.PIS_IdColumn});
            this.tablePISAliq.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISNT", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISNT.PIS_IdColumn});
            this.tablePISNT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("PIS_PISOutr", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISOutr.PIS_IdColumn});
            this.tablePISOutr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_PIS_PISQtde", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISQtde.PIS_IdColumn});
            this.tablePISQtde.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // PISST hangs directly under imposto through imposto_Id, not under PIS. Deleting a PIS
            // row leaves PISST rows in place; only deleting or re-keying the imposto row reaches
            // them.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_PISST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISST.imposto_IdColumn});
            this.tablePISST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // COFINS has the same layout as PIS: this constraint and the four after it link COFINS
            // to imposto and COFINSAliq, COFINSNT, COFINSOutr and COFINSQtde to COFINS. COFINSST
            // then links to imposto, beside COFINS rather than under it.
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_COFINS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINS.imposto_IdColumn});
            this.tableCOFINS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSAliq", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSAliq.COFINS_IdColumn});
            this.tableCOFINSAliq.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSNT", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSNT.COFINS_IdColumn});
            this.tableCOFINSNT.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("COFINS_COFINSOutr", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSOutr.COFINS_IdColumn});
            this.tableCOFINSOutr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_COFINS_COFINSQtde", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSQtde.COFINS_IdColumn});
            this.tableCOFINSQtde.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("imposto_COFINSST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSST.imposto_IdColumn});
            this.tableCOFINSST.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Last child of imposto, and a leaf. With it, all nine of imposto's child constraints
            // are in place.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_imposto_ICMSUFDest", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSUFDest.imposto_IdColumn});
            this.tableICMSUFDest.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // impostoDevol is the third child of det, reusing det's unique key, and the parent of
            // IPI_impostoDevol through impostoDevol_Id. A row in IPI_impostoDevol is unaffected by
            // deletes in the imposto branch and reaches det only through impostoDevol.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_det_impostoDevol", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimpostoDevol.det_IdColumn});
            this.tableimpostoDevol.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_impostoDevol_IPI_impostoDevol", new global::System.Data.DataColumn[] {
                        this.tableimpostoDevol.impostoDevol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI_impostoDevol.impostoDevol_IdColumn});
            this.tableIPI_impostoDevol.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // total links to infNFe and is the parent of ICMSTot, ISSQNtot and retTrib through
            // total.total_Id. No constraint ties these rows to the det rows under the same infNFe
            // row, so changing a det row does not touch total.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_total", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletotal.infNFe_IdColumn});
            this.tabletotal.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_ICMSTot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSTot.total_IdColumn});
            this.tableICMSTot.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_ISSQNtot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQNtot.total_IdColumn});
            this.tableISSQNtot.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("total_retTrib", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTrib.total_IdColumn});
            this.tableretTrib.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // transp links to infNFe and is the parent in the next five constraints, all on
            // transp.transp_Id; the first creates the unique key on that column and the others
            // reuse it.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_transp", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransp.infNFe_IdColumn});
            this.tabletransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_transporta", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransporta.transp_IdColumn});
            this.tabletransporta.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("transp_veicTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicTransp.transp_IdColumn});
            this.tableveicTransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_transp_reboque", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablereboque.transp_IdColumn});
            this.tablereboque.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_transp_vol", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevol.transp_IdColumn});
            this.tablevol.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // lacres links to vol through vol_Id, giving the path infNFe, transp, vol, lacres.
            // Deleting a transp row with 2 vol rows of 4 lacres each removes 2 + 8 = 10 rows below
            // it, along with that transp row's other children.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_vol_lacres", new global::System.Data.DataColumn[] {
                        this.tablevol.vol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelacres.vol_IdColumn});
            this.tablelacres.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // retTransp is the last child of transp and a leaf.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_transp_retTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTransp.transp_IdColumn});
            this.tableretTransp.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // cobr links to infNFe and is the parent of fat and dup through cobr.cobr_Id. A change
            // to a cobr_Id value is copied into both child tables.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_cobr", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecobr.infNFe_IdColumn});
            this.tablecobr.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_cobr_fat", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefat.cobr_IdColumn});
            this.tablefat.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("cobr_dup", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledup.cobr_IdColumn});
            this.tabledup.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // pag links to infNFe, detPag to pag through pag_Id, and card to detPag through
            // detPag_Id, three levels in all. A change to a pag_Id value is copied into detPag
            // only; card links through detPag_Id and keeps its values.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_pag", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablepag.infNFe_IdColumn});
            this.tablepag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_pag_detPag", new global::System.Data.DataColumn[] {
                        this.tablepag.pag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetPag.pag_IdColumn});
            this.tabledetPag.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_detPag_card", new global::System.Data.DataColumn[] {
                        this.tabledetPag.detPag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecard.detPag_IdColumn});
            this.tablecard.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // infIntermed links to infNFe and has no children.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_infIntermed", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfIntermed.infNFe_IdColumn});
            this.tableinfIntermed.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // infAdic links to infNFe and is the parent of obsCont, obsFisco and procRef through
            // infAdic.infAdic_Id, each with its own constraint sharing one unique key.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_infAdic", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infNFe_IdColumn});
            this.tableinfAdic.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infAdic_obsCont", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsCont.infAdic_IdColumn});
            this.tableobsCont.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infAdic_obsFisco", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsFisco.infAdic_IdColumn});
            this.tableobsFisco.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infAdic_procRef", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprocRef.infAdic_IdColumn});
            this.tableprocRef.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // exporta, and in the next two blocks retirada and compra, link to infNFe and have no
            // children.
            fkc = new global::System.Data.ForeignKeyConstraint("infNFe_exporta", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexporta.infNFe_IdColumn});
            this.tableexporta.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_retirada", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretirada.infNFe_IdColumn});
            this.tableretirada.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_compra", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompra.infNFe_IdColumn});
            this.tablecompra.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // cana links to infNFe and is the parent of forDia and deduc through cana.cana_Id.
            // Deleting a cana row with 3 forDia rows and 1 deduc row removes those 4 rows too.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_cana", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecana.infNFe_IdColumn});
            this.tablecana.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_cana_forDia", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableforDia.cana_IdColumn});
            this.tableforDia.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_cana_deduc", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablededuc.cana_IdColumn});
            this.tablededuc.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // The last constraint of the method. At this point every table except infNFe and
            // infNFeSupl has exactly one foreign key to a parent, all with the same cascade
            // settings; the relations that follow repeat each parent and child column pair.
            fkc = new global::System.Data.ForeignKeyConstraint("FK_infNFe_infRespTec", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfRespTec.infNFe_IdColumn});
            this.tableinfRespTec.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            // Each relation pairs the same parent and child columns as the constraint above with
            // the matching columns. The final false tells the relation to create no constraints of
            // its own, so the rules on each pair are the ones configured earlier. Besides shaping
            // XML, a relation lets GetChildRows on an infNFe row return the ide rows with a
            // matching infNFe_Id, and GetParentRow on an ide row return its infNFe row.
            this.relationinfNFe_ide = new global::System.Data.DataRelation("infNFe_ide", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableide.infNFe_IdColumn}, false);
            // Nested makes WriteXml write each ide row as an element inside the element of its
            // infNFe row, giving the chain NFe, infNFe, ide. When XML is read, an ide element
            // found inside an infNFe element gets that row's id in its infNFe_Id column. Without
            // Nested, ide rows would be written as siblings of infNFe under the root.
            this.relationinfNFe_ide.Nested = true;
            // Adding requires both tables to belong to this DataSet, which holds because every
            // table was added at the top, and it requires a name not yet used in this collection;
            // a repeated name throws DuplicateNameException. The DataRelation constructor has
            // already checked that the parent and child columns match in type.
            this.Relations.Add(this.relationinfNFe_ide);
            // Nests NFref elements inside ide elements, so the written chain is infNFe, ide,
            // NFref. Calling GetChildRows with this relation on an ide row whose ide_Id is 3
            // returns the NFref rows whose ide_Id is 3.
            this.relationide_NFref = new global::System.Data.DataRelation("ide_NFref", new global::System.Data.DataColumn[] {
                        this.tableide.ide_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableNFref.ide_IdColumn}, false);
            this.relationide_NFref.Nested = true;
            this.Relations.Add(this.relationide_NFref);
            // The three relations from NFref place refNFP, refNF and refECF elements inside the
            // NFref element they belong to. An NFref row with 1 refNF row and 2 refECF rows is
            // written with those 3 elements inside it.
            this.relationNFref_refNFP = new global::System.Data.DataRelation("NFref_refNFP", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNFP.NFref_IdColumn}, false);
            this.relationNFref_refNFP.Nested = true;
            this.Relations.Add(this.relationNFref_refNFP);
            this.relationFK_NFref_refNF = new global::System.Data.DataRelation("FK_NFref_refNF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefNF.NFref_IdColumn}, false);
            this.relationFK_NFref_refNF.Nested = true;
            this.Relations.Add(this.relationFK_NFref_refNF);
            this.relationFK_NFref_refECF = new global::System.Data.DataRelation("FK_NFref_refECF", new global::System.Data.DataColumn[] {
                        this.tableNFref.NFref_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerefECF.NFref_IdColumn}, false);
            this.relationFK_NFref_refECF.Nested = true;
            this.Relations.Add(this.relationFK_NFref_refECF);
            // emit, and dest further below, each nest one level under infNFe, with enderEmit and
            // enderDest nested one level deeper. An address element is therefore written inside
            // its emit or dest element, not directly under infNFe.
            this.relationinfNFe_emit = new global::System.Data.DataRelation("infNFe_emit", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableemit.infNFe_IdColumn}, false);
            this.relationinfNFe_emit.Nested = true;
            this.Relations.Add(this.relationinfNFe_emit);
            this.relationemit_enderEmit = new global::System.Data.DataRelation("emit_enderEmit", new global::System.Data.DataColumn[] {
                        this.tableemit.emit_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderEmit.emit_IdColumn}, false);
            this.relationemit_enderEmit.Nested = true;
            this.Relations.Add(this.relationemit_enderEmit);
            this.relationinfNFe_dest = new global::System.Data.DataRelation("infNFe_dest", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledest.infNFe_IdColumn}, false);
            this.relationinfNFe_dest.Nested = true;
            this.Relations.Add(this.relationinfNFe_dest);
            this.relationdest_enderDest = new global::System.Data.DataRelation("dest_enderDest", new global::System.Data.DataColumn[] {
                        this.tabledest.dest_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableenderDest.dest_IdColumn}, false);
            this.relationdest_enderDest.Nested = true;
            this.Relations.Add(this.relationdest_enderDest);
            // entrega and autXML elements are written directly inside their infNFe element and
            // contain no nested table elements of their own.
            this.relationFK_infNFe_entrega = new global::System.Data.DataRelation("FK_infNFe_entrega", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableentrega.infNFe_IdColumn}, false);
            this.relationFK_infNFe_entrega.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_entrega);
            this.relationFK_infNFe_autXML = new global::System.Data.DataRelation("FK_infNFe_autXML", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableautXML.infNFe_IdColumn}, false);
            this.relationFK_infNFe_autXML.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_autXML);
            // Nests det under infNFe, so an infNFe row with 2 det rows is written with 2 det
            // elements inside it, each holding its own prod and imposto elements through the
            // relations that follow. On reading, a det element's position inside an infNFe element
            // is what supplies its infNFe_Id.
            this.relationinfNFe_det = new global::System.Data.DataRelation("infNFe_det", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledet.infNFe_IdColumn}, false);
            this.relationinfNFe_det.Nested = true;
            this.Relations.Add(this.relationinfNFe_det);
            // Calling GetChildRows with this relation on a det row whose det_Id is 1 returns the
            // prod rows whose det_Id is 1, and the relations after it do the same for each of
            // prod's own children.
            this.relationdet_prod = new global::System.Data.DataRelation("det_prod", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprod.det_IdColumn}, false);
            this.relationdet_prod.Nested = true;
            this.Relations.Add(this.relationdet_prod);
            this.relationFK_prod_rastro = new global::System.Data.DataRelation("FK_prod_rastro", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablerastro.prod_IdColumn}, false);
            this.relationFK_prod_rastro.Nested = true;
            this.Relations.Add(this.relationFK_prod_rastro);
            this.relationprod_med = new global::System.Data.DataRelation("prod_med", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablemed.prod_IdColumn}, false);
            this.relationprod_med.Nested = true;
            this.Relations.Add(this.relationprod_med);
            this.relationprod_veicProd = new global::System.Data.DataRelation("prod_veicProd", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicProd.prod_IdColumn}, false);
            this.relationprod_veicProd.Nested = true;
            this.Relations.Add(this.relationprod_veicProd);
            // prod_DI and DI_adi give the element path det, prod, DI, adi. GetParentRow on an adi
            // row returns its DI row, and calling GetParentRow again with prod_DI on that DI row
            // returns the prod row.
            this.relationprod_DI = new global::System.Data.DataRelation("prod_DI", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableDI.prod_IdColumn}, false);
            this.relationprod_DI.Nested = true;
            this.Relations.Add(this.relationprod_DI);
            this.relationDI_adi = new global::System.Data.DataRelation("DI_adi", new global::System.Data.DataColumn[] {
                        this.tableDI.DI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableadi.DI_IdColumn}, false);
            this.relationDI_adi.Nested = true;
            this.Relations.Add(this.relationDI_adi);
            // Nests comb under prod, and the next two relations nest CIDE and encerrante under
            // comb, so both are written inside the comb element whose comb_Id they carry.
            this.relationFK_prod_comb = new global::System.Data.DataRelation("FK_prod_comb", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecomb.prod_IdColumn}, false);
            this.relationFK_prod_comb.Nested = true;
            this.Relations.Add(this.relationFK_prod_comb);
            this.relationFK_comb_CIDE = new global::System.Data.DataRelation("FK_comb_CIDE", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCIDE.comb_IdColumn}, false);
            this.relationFK_comb_CIDE.Nested = true;
            this.Relations.Add(this.relationFK_comb_CIDE);
            this.relationFK_comb_encerrante = new global::System.Data.DataRelation("FK_comb_encerrante", new global::System.Data.DataColumn[] {
                        this.tablecomb.comb_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableencerrante.comb_IdColumn}, false);
            this.relationFK_comb_encerrante.Nested = true;
            this.Relations.Add(this.relationFK_comb_encerrante);
            // Nests detExport under prod and, in the next block, exportInd under detExport,
            // matching the two constraints of that branch.
            this.relationFK_prod_detExport = new global::System.Data.DataRelation("FK_prod_detExport", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetExport.prod_IdColumn}, false);
            this.relationFK_prod_detExport.Nested = true;
            this.Relations.Add(this.relationFK_prod_detExport);
            this.relationFK_detExport_exportInd = new global::System.Data.DataRelation("FK_detExport_exportInd", new global::System.Data.DataColumn[] {
                        this.tabledetExport.detExport_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexportInd.detExport_IdColumn}, false);
            this.relationFK_detExport_exportInd.Nested = true;
            this.Relations.Add(this.relationFK_detExport_exportInd);
            this.relationFK_prod_arma = new global::System.Data.DataRelation("FK_prod_arma", new global::System.Data.DataColumn[] {
                        this.tableprod.prod_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablearma.prod_IdColumn}, false);
            this.relationFK_prod_arma.Nested = true;
            this.Relations.Add(this.relationFK_prod_arma);
            // Nests imposto under det. The relations from here to ICMSUFDest place every tax table
            // inside the imposto element or inside one of its child elements.
            this.relationdet_imposto = new global::System.Data.DataRelation("det_imposto", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimposto.det_IdColumn}, false);
            this.relationdet_imposto.Nested = true;
            this.Relations.Add(this.relationdet_imposto);
            this.relationimposto_ISSQN = new global::System.Data.DataRelation("imposto_ISSQN", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQN.imposto_IdColumn}, false);
            this.relationimposto_ISSQN.Nested = true;
            this.Relations.Add(this.relationimposto_ISSQN);
            // Nests ICMS under imposto. The 21 relations that follow nest each ICMS child table
            // under ICMS, so whichever of those tables hold rows for an ICMS row are written as
            // elements inside that ICMS element.
            this.relationimposto_ICMS = new global::System.Data.DataRelation("imposto_ICMS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS.imposto_IdColumn}, false);
            this.relationimposto_ICMS.Nested = true;
            this.Relations.Add(this.relationimposto_ICMS);
            this.relationICMS_ICMS40 = new global::System.Data.DataRelation("ICMS_ICMS40", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS40.ICMS_IdColumn}, false);
            this.relationICMS_ICMS40.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS40);
            this.relationICMS_ICMS10 = new global::System.Data.DataRelation("ICMS_ICMS10", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS10.ICMS_IdColumn}, false);
            this.relationICMS_ICMS10.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS10);
            // This relation is named ICMS_ICMS00 while the constraint over the same columns is
            // FK_ICMS_ICMS00, so Relations and Constraints must each be searched with their own
            // name.
            this.relationICMS_ICMS00 = new global::System.Data.DataRelation("ICMS_ICMS00", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS00.ICMS_IdColumn}, false);
            this.relationICMS_ICMS00.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS00);
            this.relationICMS_ICMS20 = new global::System.Data.DataRelation("ICMS_ICMS20", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS20.ICMS_IdColumn}, false);
            this.relationICMS_ICMS20.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS20);
            this.relationICMS_ICMS30 = new global::System.Data.DataRelation("ICMS_ICMS30", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS30.ICMS_IdColumn}, false);
            this.relationICMS_ICMS30.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS30);
            this.relationICMS_ICMS51 = new global::System.Data.DataRelation("ICMS_ICMS51", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS51.ICMS_IdColumn}, false);
            this.relationICMS_ICMS51.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS51);
            this.relationICMS_ICMS60 = new global::System.Data.DataRelation("ICMS_ICMS60", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS60.ICMS_IdColumn}, false);
            this.relationICMS_ICMS60.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS60);
            this.relationICMS_ICMS70 = new global::System.Data.DataRelation("ICMS_ICMS70", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS70.ICMS_IdColumn}, false);
            this.relationICMS_ICMS70.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS70);
            this.relationICMS_ICMS90 = new global::System.Data.DataRelation("ICMS_ICMS90", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS90.ICMS_IdColumn}, false);
            this.relationICMS_ICMS90.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS90);
            this.relationICMS_ICMSSN101 = new global::System.Data.DataRelation("ICMS_ICMSSN101", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN101.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN101.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN101);
            this.relationICMS_ICMSSN102 = new global::System.Data.DataRelation("ICMS_ICMSSN102", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN102.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN102.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN102);
            this.relationICMS_ICMSSN201 = new global::System.Data.DataRelation("ICMS_ICMSSN201", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN201.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN201.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN201);
            this.relationICMS_ICMSSN202 = new global::System.Data.DataRelation("ICMS_ICMSSN202", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN202.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN202.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN202);
            this.relationICMS_ICMSSN500 = new global::System.Data.DataRelation("ICMS_ICMSSN500", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN500.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN500.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN500);
            this.relationICMS_ICMSSN900 = new global::System.Data.DataRelation("ICMS_ICMSSN900", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSSN900.ICMS_IdColumn}, false);
            this.relationICMS_ICMSSN900.Nested = true;
            this.Relations.Add(this.relationICMS_ICMSSN900);
            this.relationFK_ICMS_ICMSPart = new global::System.Data.DataRelation("FK_ICMS_ICMSPart", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSPart.ICMS_IdColumn}, false);
            this.relationFK_ICMS_ICMSPart.Nested = true;
            this.Relations.Add(this.relationFK_ICMS_ICMSPart);
            this.relationFK_ICMS_ICMSST = new global::System.Data.DataRelation("FK_ICMS_ICMSST", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSST.ICMS_IdColumn}, false);
            this.relationFK_ICMS_ICMSST.Nested = true;
            this.Relations.Add(this.relationFK_ICMS_ICMSST);
            this.relationICMS_ICMS02 = new global::System.Data.DataRelation("ICMS_ICMS02", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS02.ICMS_IdColumn}, false);
            this.relationICMS_ICMS02.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS02);
            this.relationICMS_ICMS15 = new global::System.Data.DataRelation("ICMS_ICMS15", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS15.ICMS_IdColumn}, false);
            this.relationICMS_ICMS15.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS15);
            this.relationICMS_ICMS53 = new global::System.Data.DataRelation("ICMS_ICMS53", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS53.ICMS_IdColumn}, false);
            this.relationICMS_ICMS53.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS53);
            this.relationICMS_ICMS61 = new global::System.Data.DataRelation("ICMS_ICMS61", new global::System.Data.DataColumn[] {
                        this.tableICMS.ICMS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMS61.ICMS_IdColumn}, false);
            this.relationICMS_ICMS61.Nested = true;
            this.Relations.Add(this.relationICMS_ICMS61);
            // Nests IPI under imposto, and the next two relations nest IPITrib and IPINT inside
            // the IPI element.
            this.relationimposto_IPI = new global::System.Data.DataRelation("imposto_IPI", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI.imposto_IdColumn}, false);
            this.relationimposto_IPI.Nested = true;
            this.Relations.Add(this.relationimposto_IPI);
            this.relationIPI_IPITrib = new global::System.Data.DataRelation("IPI_IPITrib", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPITrib.IPI_IdColumn}, false);
            this.relationIPI_IPITrib.Nested = true;
            this.Relations.Add(this.relationIPI_IPITrib);
            this.relationIPI_IPINT = new global::System.Data.DataRelation("IPI_IPINT", new global::System.Data.DataColumn[] {
                        this.tableIPI.IPI_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPINT.IPI_IdColumn}, false);
            this.relationIPI_IPINT.Nested = true;
            this.Relations.Add(this.relationIPI_IPINT);
            // II is written directly inside the imposto element, beside IPI rather than inside it.
            this.relationFK_imposto_II = new global::System.Data.DataRelation("FK_imposto_II", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableII.imposto_IdColumn}, false);
            this.relationFK_imposto_II.Nested = true;
            this.Relations.Add(this.relationFK_imposto_II);
            // Nests PIS under imposto and its four children under PIS. PISST, nested a few
            // relations below, is written inside imposto next to PIS, not inside the PIS element.
            this.relationimposto_PIS = new global::System.Data.DataRelation("imposto_PIS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePIS.imposto_IdColumn}, false);
            this.relationimposto_PIS.Nested = true;
            this.Relations.Add(this.relationimposto_PIS);
            this.relationPIS_PISAliq = new global::System.Data.DataRelation("PIS_PISAliq", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISAliq.PIS_IdColumn}, false);
            this.relationPIS_PISAliq.Nested = true;
            this.Relations.Add(this.relationPIS_PISAliq);
            this.relationPIS_PISNT = new global::System.Data.DataRelation("PIS_PISNT", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISNT.PIS_IdColumn}, false);
            this.relationPIS_PISNT.Nested = true;
            this.Relations.Add(this.relationPIS_PISNT);
            this.relationPIS_PISOutr = new global::System.Data.DataRelation("PIS_PISOutr", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISOutr.PIS_IdColumn}, false);
            this.relationPIS_PISOutr.Nested = true;
            this.Relations.Add(this.relationPIS_PISOutr);
            this.relationFK_PIS_PISQtde = new global::System.Data.DataRelation("FK_PIS_PISQtde", new global::System.Data.DataColumn[] {
                        this.tablePIS.PIS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISQtde.PIS_IdColumn}, false);
            this.relationFK_PIS_PISQtde.Nested = true;
            this.Relations.Add(this.relationFK_PIS_PISQtde);
            this.relationimposto_PISST = new global::System.Data.DataRelation("imposto_PISST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablePISST.imposto_IdColumn}, false);
            this.relationimposto_PISST.Nested = true;
            this.Relations.Add(this.relationimposto_PISST);
            // COFINS follows the same layout: its four children are nested inside the COFINS
            // element, and COFINSST is nested beside it under imposto.
            this.relationimposto_COFINS = new global::System.Data.DataRelation("imposto_COFINS", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINS.imposto_IdColumn}, false);
            this.relationimposto_COFINS.Nested = true;
            this.Relations.Add(this.relationimposto_COFINS);
            this.relationCOFINS_COFINSAliq = new global::System.Data.DataRelation("COFINS_COFINSAliq", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSAliq.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSAliq.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSAliq);
            this.relationCOFINS_COFINSNT = new global::System.Data.DataRelation("COFINS_COFINSNT", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSNT.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSNT.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSNT);
            this.relationCOFINS_COFINSOutr = new global::System.Data.DataRelation("COFINS_COFINSOutr", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSOutr.COFINS_IdColumn}, false);
            this.relationCOFINS_COFINSOutr.Nested = true;
            this.Relations.Add(this.relationCOFINS_COFINSOutr);
            this.relationFK_COFINS_COFINSQtde = new global::System.Data.DataRelation("FK_COFINS_COFINSQtde", new global::System.Data.DataColumn[] {
                        this.tableCOFINS.COFINS_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSQtde.COFINS_IdColumn}, false);
            this.relationFK_COFINS_COFINSQtde.Nested = true;
            this.Relations.Add(this.relationFK_COFINS_COFINSQtde);
            this.relationimposto_COFINSST = new global::System.Data.DataRelation("imposto_COFINSST", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableCOFINSST.imposto_IdColumn}, false);
            this.relationimposto_COFINSST.Nested = true;
            this.Relations.Add(this.relationimposto_COFINSST);
            // ICMSUFDest is the last table nested under imposto.
            this.relationFK_imposto_ICMSUFDest = new global::System.Data.DataRelation("FK_imposto_ICMSUFDest", new global::System.Data.DataColumn[] {
                        this.tableimposto.imposto_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSUFDest.imposto_IdColumn}, false);
            this.relationFK_imposto_ICMSUFDest.Nested = true;
            this.Relations.Add(this.relationFK_imposto_ICMSUFDest);
            // Nests impostoDevol under det, beside prod and imposto, and in the next block
            // IPI_impostoDevol under impostoDevol.
            this.relationFK_det_impostoDevol = new global::System.Data.DataRelation("FK_det_impostoDevol", new global::System.Data.DataColumn[] {
                        this.tabledet.det_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableimpostoDevol.det_IdColumn}, false);
            this.relationFK_det_impostoDevol.Nested = true;
            this.Relations.Add(this.relationFK_det_impostoDevol);
            this.relationFK_impostoDevol_IPI_impostoDevol = new global::System.Data.DataRelation("FK_impostoDevol_IPI_impostoDevol", new global::System.Data.DataColumn[] {
                        this.tableimpostoDevol.impostoDevol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIPI_impostoDevol.impostoDevol_IdColumn}, false);
            this.relationFK_impostoDevol_IPI_impostoDevol.Nested = true;
            this.Relations.Add(this.relationFK_impostoDevol_IPI_impostoDevol);
            // Nests total under infNFe, and the next three relations nest ICMSTot, ISSQNtot and
            // retTrib inside the total element.
            this.relationinfNFe_total = new global::System.Data.DataRelation("infNFe_total", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletotal.infNFe_IdColumn}, false);
            this.relationinfNFe_total.Nested = true;
            this.Relations.Add(this.relationinfNFe_total);
            this.relationtotal_ICMSTot = new global::System.Data.DataRelation("total_ICMSTot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableICMSTot.total_IdColumn}, false);
            this.relationtotal_ICMSTot.Nested = true;
            this.Relations.Add(this.relationtotal_ICMSTot);
            this.relationtotal_ISSQNtot = new global::System.Data.DataRelation("total_ISSQNtot", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableISSQNtot.total_IdColumn}, false);
            this.relationtotal_ISSQNtot.Nested = true;
            this.Relations.Add(this.relationtotal_ISSQNtot);
            this.relationtotal_retTrib = new global::System.Data.DataRelation("total_retTrib", new global::System.Data.DataColumn[] {
                        this.tabletotal.total_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTrib.total_IdColumn}, false);
            this.relationtotal_retTrib.Nested = true;
            this.Relations.Add(this.relationtotal_retTrib);
            // Nests transp under infNFe and, through the following relations, its five children
            // under transp, with lacres one level deeper under vol.
            this.relationinfNFe_transp = new global::System.Data.DataRelation("infNFe_transp", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransp.infNFe_IdColumn}, false);
            this.relationinfNFe_transp.Nested = true;
            this.Relations.Add(this.relationinfNFe_transp);
            this.relationtransp_transporta = new global::System.Data.DataRelation("transp_transporta", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabletransporta.transp_IdColumn}, false);
            this.relationtransp_transporta.Nested = true;
            this.Relations.Add(this.relationtransp_transporta);
            this.relationtransp_veicTransp = new global::System.Data.DataRelation("transp_veicTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicTransp.transp_IdColumn}, false);
            this.relationtransp_veicTransp.Nested = true;
            this.Relations.Add(this.relationtransp_veicTransp);
            this.relationFK_transp_reboque = new global::System.Data.DataRelation("FK_transp_reboque", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablereboque.transp_IdColumn}, false);
            this.relationFK_transp_reboque.Nested = true;
            this.Relations.Add(this.relationFK_transp_reboque);
            this.relationFK_transp_vol = new global::System.Data.DataRelation("FK_transp_vol", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablevol.transp_IdColumn}, false);
            this.relationFK_transp_vol.Nested = true;
            this.Relations.Add(this.relationFK_transp_vol);
            // Places each lacres element inside the vol element whose vol_Id it carries, three
            // levels below infNFe.
            this.relationFK_vol_lacres = new global::System.Data.DataRelation("FK_vol_lacres", new global::System.Data.DataColumn[] {
                        this.tablevol.vol_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablelacres.vol_IdColumn}, false);
            this.relationFK_vol_lacres.Nested = true;
            this.Relations.Add(this.relationFK_vol_lacres);
            this.relationFK_transp_retTransp = new global::System.Data.DataRelation("FK_transp_retTransp", new global::System.Data.DataColumn[] {
                        this.tabletransp.transp_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretTransp.transp_IdColumn}, false);
            this.relationFK_transp_retTransp.Nested = true;
            this.Relations.Add(this.relationFK_transp_retTransp);
            // Nests cobr under infNFe, with fat and dup inside the cobr element.
            this.relationinfNFe_cobr = new global::System.Data.DataRelation("infNFe_cobr", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecobr.infNFe_IdColumn}, false);
            this.relationinfNFe_cobr.Nested = true;
            this.Relations.Add(this.relationinfNFe_cobr);
            this.relationFK_cobr_fat = new global::System.Data.DataRelation("FK_cobr_fat", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablefat.cobr_IdColumn}, false);
            this.relationFK_cobr_fat.Nested = true;
            this.Relations.Add(this.relationFK_cobr_fat);
            this.relationcobr_dup = new global::System.Data.DataRelation("cobr_dup", new global::System.Data.DataColumn[] {
                        this.tablecobr.cobr_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledup.cobr_IdColumn}, false);
            this.relationcobr_dup.Nested = true;
            this.Relations.Add(this.relationcobr_dup);
            // Nests pag under infNFe, detPag under pag and card under detPag, so a card element is
            // written three levels inside infNFe.
            this.relationFK_infNFe_pag = new global::System.Data.DataRelation("FK_infNFe_pag", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablepag.infNFe_IdColumn}, false);
            this.relationFK_infNFe_pag.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_pag);
            this.relationFK_pag_detPag = new global::System.Data.DataRelation("FK_pag_detPag", new global::System.Data.DataColumn[] {
                        this.tablepag.pag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tabledetPag.pag_IdColumn}, false);
            this.relationFK_pag_detPag.Nested = true;
            this.Relations.Add(this.relationFK_pag_detPag);
            this.relationFK_detPag_card = new global::System.Data.DataRelation("FK_detPag_card", new global::System.Data.DataColumn[] {
                        this.tabledetPag.detPag_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecard.detPag_IdColumn}, false);
            this.relationFK_detPag_card.Nested = true;
            this.Relations.Add(this.relationFK_detPag_card);
            // infIntermed is nested directly under infNFe as a leaf.
            this.relationFK_infNFe_infIntermed = new global::System.Data.DataRelation("FK_infNFe_infIntermed", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfIntermed.infNFe_IdColumn}, false);
            this.relationFK_infNFe_infIntermed.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_infIntermed);
            // Nests infAdic under infNFe, and the next three relations nest obsCont, obsFisco and
            // procRef inside the infAdic element.
            this.relationinfNFe_infAdic = new global::System.Data.DataRelation("infNFe_infAdic", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infNFe_IdColumn}, false);
            this.relationinfNFe_infAdic.Nested = true;
            this.Relations.Add(this.relationinfNFe_infAdic);
            this.relationFK_infAdic_obsCont = new global::System.Data.DataRelation("FK_infAdic_obsCont", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsCont.infAdic_IdColumn}, false);
            this.relationFK_infAdic_obsCont.Nested = true;
            this.Relations.Add(this.relationFK_infAdic_obsCont);
            this.relationFK_infAdic_obsFisco = new global::System.Data.DataRelation("FK_infAdic_obsFisco", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableobsFisco.infAdic_IdColumn}, false);
            this.relationFK_infAdic_obsFisco.Nested = true;
            this.Relations.Add(this.relationFK_infAdic_obsFisco);
            this.relationFK_infAdic_procRef = new global::System.Data.DataRelation("FK_infAdic_procRef", new global::System.Data.DataColumn[] {
                        this.tableinfAdic.infAdic_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableprocRef.infAdic_IdColumn}, false);
            this.relationFK_infAdic_procRef.Nested = true;
            this.Relations.Add(this.relationFK_infAdic_procRef);
            // exporta, retirada and compra are each nested directly under infNFe as leaves.
            this.relationinfNFe_exporta = new global::System.Data.DataRelation("infNFe_exporta", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableexporta.infNFe_IdColumn}, false);
            this.relationinfNFe_exporta.Nested = true;
            this.Relations.Add(this.relationinfNFe_exporta);
            this.relationFK_infNFe_retirada = new global::System.Data.DataRelation("FK_infNFe_retirada", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableretirada.infNFe_IdColumn}, false);
            this.relationFK_infNFe_retirada.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_retirada);
            this.relationFK_infNFe_compra = new global::System.Data.DataRelation("FK_infNFe_compra", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecompra.infNFe_IdColumn}, false);
            this.relationFK_infNFe_compra.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_compra);
            // Nests cana under infNFe, and the next two relations nest forDia and deduc inside the
            // cana element.
            this.relationFK_infNFe_cana = new global::System.Data.DataRelation("FK_infNFe_cana", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablecana.infNFe_IdColumn}, false);
            this.relationFK_infNFe_cana.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_cana);
            this.relationFK_cana_forDia = new global::System.Data.DataRelation("FK_cana_forDia", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableforDia.cana_IdColumn}, false);
            this.relationFK_cana_forDia.Nested = true;
            this.Relations.Add(this.relationFK_cana_forDia);
            this.relationFK_cana_deduc = new global::System.Data.DataRelation("FK_cana_deduc", new global::System.Data.DataColumn[] {
                        this.tablecana.cana_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tablededuc.cana_IdColumn}, false);
            this.relationFK_cana_deduc.Nested = true;
            this.Relations.Add(this.relationFK_cana_deduc);
            // The last relation of the method. Every table except infNFe and infNFeSupl now has
            // exactly one nested parent relation, matching its constraint. infNFeSupl gets none,
            // so its rows stay at the top level of the written XML.
            this.relationFK_infNFe_infRespTec = new global::System.Data.DataRelation("FK_infNFe_infRespTec", new global::System.Data.DataColumn[] {
                        this.tableinfNFe.infNFe_IdColumn}, new global::System.Data.DataColumn[] {
                        this.tableinfRespTec.infNFe_IdColumn}, false);
            this.relationFK_infNFe_infRespTec.Nested = true;
            this.Relations.Add(this.relationFK_infNFe_infRespTec);
        }
    }
}
