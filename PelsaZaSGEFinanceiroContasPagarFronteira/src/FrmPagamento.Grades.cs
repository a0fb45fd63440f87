/*
 * Builds the payment's two child grids in the same order of steps: create the BrabevexGrid, add a
 * hidden AutoId key column and the data columns, then set the grid's names, controls, type
 * OBJ_CHILD, expand provider, expand filter and handlers. Coluna makes an entity-reference column
 * and Valor a currency column, both with Name equal to SourceName. In each grid a hidden reference
 * column, PagamentoEC or PagamentoLancamento, is the one named in ExpandFiltersDef[0] with
 * operator "=" and value type PH_KEY. Both grids take componBrabevexFrm as Container.
 */
namespace PelsaZa.SGE.Financeiro.ContasPagar.Fronteira {
    
    public partial class FrmPagamento {
        
        /// <summary>
        /// Receivable reference column, made by Coluna with entity DocumentosReceber and PfLength
        /// 30.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn componDgEncontroContasDocumentoReceber;
        
        /// <summary>
        /// Currency column for the pending amount, made by Valor.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn componDgEncontroContasValorPendente;
        
        /// <summary>
        /// The EncontroContas grid: the receivables of the payment's customer that the server lists for an offset payment, the
        /// amount to settle of each (typed in ParDocumentoReceberEncontroContas, which Expand opens on the row) and the receipt
        /// the save made of it. Rows come from the server only: no New, Edit or Delete.
        /// </summary>
        private void ConfigurarGradeEncontroContas() {
            // The grid is created first because every column's Container is read from this field;
            // created later, the columns would be attached to whatever the field held before.
            this.componDgEncontroContas = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componDgEncontroContasIdentificador = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgEncontroContasIdentificador.Name = "Identificador";
            this.componDgEncontroContasIdentificador.SourceName = "AutoId";
            this.componDgEncontroContasIdentificador.Container = this.componDgEncontroContas;
            this.componDgEncontroContasIdentificador.Label = "AutoId";
            this.componDgEncontroContasIdentificador.DataLength = 9;
            this.componDgEncontroContasIdentificador.PfLength = 0;
            this.componDgEncontroContasIdentificador.Visible = false;
            // The entity passed is "DocumentosReceber", which is not the same as the column name
            // "DocumentoReceber".
            this.componDgEncontroContasDocumentoReceber = Coluna(this.componDgEncontroContas, "DocumentoReceber", "Documento a Receber", "DocumentosReceber", 30);
            this.componDgEncontroContasValorPendente = Valor(this.componDgEncontroContas, "ValorPendente", "Valor Pendente");
            // componDgEncontroContasValor holds the "ValorBaixar" column; no column here is named
            // "Valor".
            this.componDgEncontroContasValor = Valor(this.componDgEncontroContas, "ValorBaixar", "Valor a Baixar");
            this.componDgEncontroContasRecebimentoEC = Coluna(this.componDgEncontroContas, "RecebimentoEC", "Recebimento", "Recebimento", 25);
            // Hidden link back to the payment with PfLength 0; it is the column that
            // ExpandFiltersDef[0] filters on.
            this.componDgEncontroContasPagamentoEC = Coluna(this.componDgEncontroContas, "PagamentoEC", "Pagamento", "Pagamento", 0);
            this.componDgEncontroContasPagamentoEC.Visible = false;
            this.componDgEncontroContas.Name = "EncontroContas";
            this.componDgEncontroContas.ObjectName = "EncontroContas";
            this.componDgEncontroContas.SourceName = "EncontroContas";
            this.componDgEncontroContas.Container = this.componBrabevexFrm;
            this.componDgEncontroContas.LabelControl = this.lblEncontroContas;
            this.componDgEncontroContas.GridControl = this.dgEncontroContas;
            this.componDgEncontroContas.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
            this.componDgEncontroContas.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "ParDocumentoReceberEncontroContas", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "ParDocumentoReceberEncontroContas", "", "frm:5638", "Documento a Receber");
            this.componDgEncontroContas.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("PagamentoEC", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
            this.componDgEncontroContas.DisableNew = true;
            this.componDgEncontroContas.DisableEdit = true;
            this.componDgEncontroContas.DisableDelete = true;
            this.componDgEncontroContas.ExpandHandler = new System.EventHandler(this.dgEncontroContas_Expand_Click);
            // Undo is passed to dgEncontroContas_Undo_Click only when the grid control holds at
            // least one item; on an empty grid the call is dropped.
            this.componDgEncontroContas.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgEncontroContas.Items.Count > 0) this.dgEncontroContas_Undo_Click(sender, e); };
            // Column mounting, fill and row mounting use Brabevex's grid delegate types, so the
            // handler methods must match those signatures.
            this.componDgEncontroContas.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgEncontroContas_MountColumns);
            this.componDgEncontroContas.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgEncontroContas_Fill);
            this.componDgEncontroContas.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgEncontroContas_MountRow);
        }
        
        /// <summary>The payment's complementary credits and debits (CDComplementar rows of the payment), each typed in FrmCDComplementar.</summary>
        private void ConfigurarGradeCDComplementares() {
            this.componDgCDComplementares = new Brabevex.Client.Component.Compounds.BrabevexGrid();
            this.componDgCDComplementaresAutoID = new Brabevex.Client.Component.Atomics.BrabevexAutoNumColumn();
            this.componDgCDComplementaresAutoID.Name = "AutoID";
            this.componDgCDComplementaresAutoID.SourceName = "AutoId";
            this.componDgCDComplementaresAutoID.Container = this.componDgCDComplementares;
            this.componDgCDComplementaresAutoID.Label = "AutoId";
            this.componDgCDComplementaresAutoID.DataLength = 9;
            this.componDgCDComplementaresAutoID.PfLength = 0;
            this.componDgCDComplementaresAutoID.Visible = false;
            // Hidden link to the parent payment with PfLength 0; ExpandFiltersDef[0] below filters
            // on it.
            this.componDgCDComplementaresPagamentoLancamento = Coluna(this.componDgCDComplementares, "PagamentoLancamento", "Pagamento", "Pagamento", 0);
            this.componDgCDComplementaresPagamentoLancamento.Visible = false;
            // Example: this call gives Name and SourceName "Tipo", PfLength 38, DataLength 9 and
            // server entity TipoCDComplementar.
            this.componDgCDComplementaresTipo = Coluna(this.componDgCDComplementares, "Tipo", "Tipo de Débito ou Crédito Complementar", "TipoCDComplementar", 38);
            this.componDgCDComplementaresValor = Valor(this.componDgCDComplementares, "Valor", "Valor");
            this.componDgCDComplementares.Name = "CDComplementares";
            this.componDgCDComplementares.ObjectName = "CDComplementares";
            this.componDgCDComplementares.SourceName = "CDComplementares";
            this.componDgCDComplementares.Container = this.componBrabevexFrm;
            this.componDgCDComplementares.LabelControl = this.lblCDComplementares;
            this.componDgCDComplementares.GridControl = this.dgCDComplementares;
            this.componDgCDComplementares.GridType = Brabevex.Client.Component.Compounds.BrabevexGrid.GRID_TYPE.OBJ_CHILD;
            // Unlike the EncontroContas grid, the sixth argument is empty rather than a "frm:"
            // entry.
            this.componDgCDComplementares.ExpandProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "FrmCDComplementar", "PelsaZa.SGE.Financeiro.ContasPagar.Fronteira", "FrmCDComplementar", "", "", "Créditos e Débitos Complementares");
            this.componDgCDComplementares.ExpandFiltersDef[0] = new Brabevex.Client.Component.BrabevexFilterDef("PagamentoLancamento", "", "=", Brabevex.Client.Component.BrabevexFilterDef.VALUE_TYPE.PH_KEY, null);
            // Unlike EncontroContas, this grid keeps New, Edit and Delete, each going to its
            // dgCDComplementares_…_Click method.
            this.componDgCDComplementares.NewHandler = new System.EventHandler(this.dgCDComplementares_New_Click);
            this.componDgCDComplementares.EditHandler = new System.EventHandler(this.dgCDComplementares_Edit_Click);
            this.componDgCDComplementares.DeleteHandler = new System.EventHandler(this.dgCDComplementares_Delete_Click);
            this.componDgCDComplementares.ExpandHandler = new System.EventHandler(this.dgCDComplementares_Expand_Click);
            // Same guard as the other grid: Undo is ignored while dgCDComplementares has no items.
            this.componDgCDComplementares.UndoHandler = delegate(object sender, System.EventArgs e) { if (this.dgCDComplementares.Items.Count > 0) this.dgCDComplementares_Undo_Click(sender, e); };
            this.componDgCDComplementares.MountColumnsHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountColumnsHandler(this.dgCDComplementares_MountColumns);
            this.componDgCDComplementares.FillHandler = new Brabevex.Client.Component.Compounds.BrabevexGridFillHandler(this.dgCDComplementares_Fill);
            this.componDgCDComplementares.MountRowHandler = new Brabevex.Client.Component.Compounds.BrabevexGridMountRowHandler(this.dgCDComplementares_MountRow);
        }
        
        /// <summary>
        /// Builds an entity-reference column. Name and SourceName both take nome, DataLength is
        /// fixed at 9, PfLength takes tamanho, and the client provider is always BrabevexString
        /// "v,30" whatever tamanho is, so only the server entity changes from call to call.
        /// Example: Coluna(grid, "RecebimentoEC", "Recebimento", "Recebimento", 25) gives PfLength
        /// 25 and entity Recebimento. Visible is not set here, so callers hide the column
        /// themselves, as they do for PagamentoEC.
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn Coluna(Brabevex.Client.Component.Compounds.BrabevexGrid grade, string nome, string rotulo, string entidade, int tamanho) {
            Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn coluna = new Brabevex.Client.Component.Atomics.BrabevexUserObjectColumn();
            coluna.Name = nome;
            coluna.SourceName = nome;
            coluna.Container = grade;
            coluna.Label = rotulo;
            coluna.DataLength = 9;
            coluna.PfLength = tamanho;
            coluna.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexString", "v,30", "");
            coluna.ServerProvider = new Brabevex.Reflection.BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
            return coluna;
        }
        
        /// <summary>
        /// Builds a currency column with DataLength 9 and PfLength 15 on every call; its
        /// BrabevexCurrency provider has an empty parameter string, unlike the form's currency
        /// fields, which pass "v,13,2".
        /// </summary>
        private Brabevex.Client.Component.Atomics.BrabevexNumColumn Valor(Brabevex.Client.Component.Compounds.BrabevexGrid grade, string nome, string rotulo) {
            Brabevex.Client.Component.Atomics.BrabevexNumColumn coluna = new Brabevex.Client.Component.Atomics.BrabevexNumColumn();
            coluna.Name = nome;
            coluna.SourceName = nome;
            coluna.Container = grade;
            coluna.Label = rotulo;
            coluna.DataLength = 9;
            coluna.PfLength = 15;
            coluna.ClientProviders[0] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexCurrency", "", "");
            return coluna;
        }
    }
}
