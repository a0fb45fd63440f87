/*
 * Supplies one sales order's data for printing as upper-case string properties. Header fields come
 * from the order, its customer, its carrier and the current company. Item fields come from the
 * current item of the order's product item set. That set and the variants of the current product
 * are loaded on first use and kept, so all item fields share one cursor that only PRODUTOPROXIMO
 * moves forward. Reading PRODUTOPROXIMO also drops the cached variants and, together with the
 * PRODUTODESCRICAO setter, turns item output on or off. The constructor that takes the order also
 * sets arquivoXML to an order layout file.
 */
using System;
using System.IO;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ControleImpressaoPedido : ControleImpressao
    {
        /// <summary>
        /// Root element name. It is also the prefix of generated HTML file names and the name
        /// passed by the static ObterArquivosXML.
        /// </summary>
        private const string ELEMENTO_RAIZ = "PEDIDO";

        /// <summary>
        /// Gates every item field except PRODUTODESCRICAO. It turns false only when PRODUTOPROXIMO
        /// is read while a description override is set.
        /// </summary>
        bool _imprimirProduto = true;
        /// <summary>
        /// Description override set through PRODUTODESCRICAO; null means the current item's own
        /// description is used.
        /// </summary>
        object _produtoDescricao = null;
        Empresa _empresaCorrente = null;
        Pedido _pedidoCorrente = null;
        /// <summary>
        /// Product items and variants are cached. _variantesProduto is cleared by PRODUTOPROXIMO so
        /// that it reloads for the next item.
        /// </summary>
        ItensPedidoProduto _produtos = null;
        Variantes _variantesProduto = null;

        /// <summary>
        /// This constructor leaves the order null, so every property that reaches PedidoCorrente
        /// throws ArgumentNullException.
        /// </summary>
        public ControleImpressaoPedido(BrabevexPersistenceBroker tpb)
            : base(tpb)
        {
        }

        public ControleImpressaoPedido(BrabevexPersistenceBroker tpb, Pedido pedido)
            : base(tpb)
        {
            this._pedidoCorrente = pedido;
            this.arquivoXML = Path.Combine("Bin\\ModelosImpressao\\", "ORDEMPRODUCAO.xml");
        }

        #region Propriedades de acesso ao objeto da Entidade

        /// <summary>
        /// Loaded once from ControleEmpresa.EmpresaCorrente and reused on later reads.
        /// </summary>
        private Empresa EmpresaCorrente
        {
            get
            {
                if (this._empresaCorrente == null)
                    this._empresaCorrente = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;
                return this._empresaCorrente;
            }
        }
        private Pedido PedidoCorrente
        {
            get
            {
                // Reached when the order-less constructor was used.
                if (this._pedidoCorrente == null)
                    throw new ArgumentNullException("Pedido.");
                return this._pedidoCorrente;
            }
        }
        private ItensPedidoProduto Produtos
        {
            get
            {
                // Cached so that every item property reads the same cursor that PRODUTOPROXIMO
                // advances.
                if (this._produtos == null)
                    this._produtos = this.PedidoCorrente.ItemProdutoDoPedido;
                return this._produtos;
            }
        }
        private Variantes VariantesProduto
        {
            get
            {
                // Loaded for the current item's product only when none is cached and an item is
                // current. Otherwise the cached set is returned, or null when there are no items
                // or the cursor is past the last one.
                if (this._variantesProduto == null && this.Produtos != null && !this.Produtos.IsAfterLast)
                {
                    this._variantesProduto = new Variantes(this.brabevexPb);
                    this._variantesProduto.FilterByMaterialAplicavel(this.Produtos.CurrentObject.ProdutoItem);
                    this._variantesProduto.LoadSet();
                }
                return this._variantesProduto;
            }
        }

        #endregion

        #region Propriedades

        public string AGENTECOMERCIAL
        {
            get { return this.PedidoCorrente.AgenteComercialPedido.Descricao; }
        }
        public string CLIENTECEP
        {
            get { return ControleFormatos.MascararCEP(this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.CEP); }
        }
        public string CLIENTECNPJCPF
        {
            get
            {
                // Masking is applied only to a non-empty number; an empty value is returned as it
                // is.
                string protecaoNumero = this.PedidoCorrente.ClientePedido.PessoaCliente.CNP;
                if (protecaoNumero != string.Empty)
                    protecaoNumero = ControleFormatos.MascararCPF_CNPJ(protecaoNumero);
                return protecaoNumero;
            }
        }
        public string CLIENTECONTATO
        {
            get { return this.PedidoCorrente.ContatoCliente; }
        }
        public string CLIENTEENDERECO
        {
            get
            {
                // The street number is appended only when positive and the complement only when
                // non-empty, each after a comma and space.
                string endereco = this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Logradouro;
                if (this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Numero > 0)
                    endereco += string.Format(", {0}", this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Numero);
                if (this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Complemento != string.Empty)
                    endereco += string.Format(", {0}", this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Complemento);
                return endereco;
            }
        }
        public string CLIENTEINSCRICAOESTADUAL
        {
            get { return this.PedidoCorrente.ClientePedido.PessoaCliente.InscrEstadual; }
        }
        public string CLIENTEMUNICIPIO
        {
            get { return this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.Cidade.Nome; }
        }
        public string CLIENTENOMERAZAOSOCIAL
        {
            get
            {
                // Falls back to Nome when RazaoSocial is empty; EMPRESANOMERAZAOSOCIAL and
                // TRANSPORTADORNOMERAZAOSOCIAL use the same rule.
                string nome = this.PedidoCorrente.ClientePedido.PessoaCliente.RazaoSocial;
                if (nome == string.Empty)
                    nome = this.PedidoCorrente.ClientePedido.PessoaCliente.Nome;
                return nome;
            }
        }
        public string CLIENTEUF
        {
            get { return this.PedidoCorrente.ClientePedido.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla; }
        }
        public string CONDICAOPAGAMENTOCODIGO
        {
            get { return this.PedidoCorrente.CondicaoPagamentoPedido.Codigo; }
        }
        public string CONDICAOPAGAMENTODESCRICAO
        {
            get { return this.PedidoCorrente.CondicaoPagamentoPedido.Descricao; }
        }
        public string DATA
        {
            // In a custom format '/' stands for the culture's date separator, so the output shows
            // slashes only where that separator is a slash.
            get { return this.PedidoCorrente.Data.ToString("dd/MM/yyyy"); }
        }
        public string EMPRESANOMERAZAOSOCIAL
        {
            get
            {
                string nome = this.EmpresaCorrente.Pessoa.RazaoSocial;
                if (nome == string.Empty)
                    nome = this.EmpresaCorrente.Pessoa.Nome;
                return nome;
            }
        }
        public string NUMERO
        {
            get { return this.PedidoCorrente.Numero.ToString(); }
        }
        public string NUMEROANO
        {
            get { return this.PedidoCorrente.NumeroString; }
        }
        public string OBSERVACAO
        {
            get
            {
                // The text is built once from Observacao and quantidadeColunas and cached in
                // _observacao; assigning the property replaces it, and assigning null makes the
                // next read rebuild it.
                if (this._observacao == null)
                    this._observacao = this.ObterQuebraLinhaFormatado(this.PedidoCorrente.Observacao, this.quantidadeColunas);
                return this._observacao.ToString();
            }
            set { this._observacao = value; }
        }
        public string ORDEMCOMPRA
        {
            get { return this.PedidoCorrente.OrdemCompra; }
        }
        public string PEDIDOAGENTECOMERCIAL
        {
            get { return this.PedidoCorrente.PedidoAgenteComercial; }
        }
        public string PRODUTOALTURA
        {
            get
            {
                string altura = string.Empty;
                // Variants are read by position: the first gives PRODUTOCAMADA, the second
                // PRODUTOALTURA and the third PRODUTOPAPELAO. Each getter rewinds with MoveFirst,
                // so reading them in any order gives the same result, and a count too small yields
                // empty text.
                if (this._imprimirProduto && this.VariantesProduto != null && this.VariantesProduto.ObjectsCount > 1)
                {
                    this.VariantesProduto.MoveFirst();
                    this.VariantesProduto.MoveNext();
                    altura = this.VariantesProduto.CurrentObject.Descricao;
                }
                return altura;
            }
        }
        public string PRODUTOCAMADA
        {
            get
            {
                string camada = string.Empty;
                if (this._imprimirProduto && this.VariantesProduto != null && this.VariantesProduto.ObjectsCount > 0)
                {
                    this.VariantesProduto.MoveFirst();
                    camada = this.VariantesProduto.CurrentObject.Descricao;
                }
                return camada;
            }
        }
        public string PRODUTOCODIGO
        {
            get
            {
                string codigo = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    codigo = this.Produtos.CurrentObject.ProdutoItem.AutoId.ToString();
                return codigo;
            }
        }
        public string PRODUTOCODIGOBARRA
        {
            get
            {
                string codigoBarra = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    codigoBarra = this.Produtos.CurrentObject.ProdutoItem.CodigoBarra;
                return codigoBarra;
            }
        }
        public string PRODUTODATAENTREGA
        {
            get
            {
                string data = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    data = this.Produtos.CurrentObject.DataEntrega.ToString("dd/MM/yyyy");
                return data;
            }
        }
        public string PRODUTODESCRICAO
        {
            get
            {
                // Without an override the current item's description is read each time, and empty
                // text is returned when there are no items.
                if (this._produtoDescricao == null)
                {
                    string descricao = string.Empty;
                    if (this.Produtos != null && !this.Produtos.IsAfterLast)
                        descricao = this.Produtos.CurrentObject.ProdutoItem.Descricao;
                    return descricao;
                }
                return this._produtoDescricao.ToString();
            }
            // Both empty text and null clear the override, since a null value is not equal to
            // string.Empty and is stored as null.
            set
            {
                if (value != string.Empty)
                    this._produtoDescricao = value;
                else
                    this._produtoDescricao = null;
            }
        }
        public string PRODUTOEMBALAGEMCODIGO
        {
            get
            {
                string codigo = string.Empty;
                // Empty when the item has no packaging.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast && this.Produtos.CurrentObject.EmbalagemItem != null)
                    codigo = this.Produtos.CurrentObject.EmbalagemItem.Codigo;
                return codigo;
            }
        }
        public string PRODUTOEMBALAGEMDESCRICAO
        {
            get
            {
                string descricao = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast && this.Produtos.CurrentObject.EmbalagemItem != null)
                    descricao = this.Produtos.CurrentObject.EmbalagemItem.Descricao;
                return descricao;
            }
        }
        public string PRODUTOGRUPO
        {
            get
            {
                string descricao = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    descricao = this.Produtos.CurrentObject.ProdutoItem.Grupo.Descricao;
                return descricao;
            }
        }
        public string PRODUTOPAPELAO
        {
            get
            {
                string papelao = string.Empty;
                if (this._imprimirProduto && this.VariantesProduto != null && this.VariantesProduto.ObjectsCount > 2)
                {
                    this.VariantesProduto.MoveFirst();
                    this.VariantesProduto.MoveNext();
                    this.VariantesProduto.MoveNext();
                    papelao = this.VariantesProduto.CurrentObject.Descricao;
                }
                return papelao;
            }
        }
        public string PRODUTOPESOUNITARIO
        {
            get
            {
                string peso = string.Empty;
                // Unit weight goes through ObterQuantidadeFormatado, the same formatter used for
                // quantities.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    peso = this.ObterQuantidadeFormatado(this.Produtos.CurrentObject.PesoBrutoUnitarioProduto);
                return peso;
            }
        }
        public string PRODUTOPESOTOTAL
        {
            get
            {
                string peso = string.Empty;
                // Total weight is QtdFaturada times PesoBrutoUnitarioProduto: 10 units at 1.5 give
                // 15 before formatting.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    peso = this.ObterQuantidadeFormatado(this.Produtos.CurrentObject.QtdFaturada * this.Produtos.CurrentObject.PesoBrutoUnitarioProduto);
                return peso;
            }
        }
        public string PRODUTOPRECOTOTAL
        {
            get
            {
                string precoTotal = string.Empty;
                // Math.Round uses banker's rounding by default, so 2.345 becomes 2.34. The N
                // format then adds group separators and the culture's decimal places.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    precoTotal = Math.Round(this.Produtos.CurrentObject.PrecoTotal, 2).ToString("N");
                return precoTotal;
            }
        }
        public string PRODUTOPRECOTOTALPENDENTE
        {
            get
            {
                string precoTotal = string.Empty;
                // Pending value follows the same rule as the credit check's order sum. Items in
                // situation "E" show zero, and others show QtdFaturada minus QuantidadeFaturadaNF,
                // times PrecoUnitario. It goes through the quantity formatter rather than the N
                // format used by the other prices.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    if (this.Produtos.CurrentObject.SituacaoFaturamentoItemPedido != "E")
                        precoTotal = this.ObterQuantidadeFormatado((this.Produtos.CurrentObject.QtdFaturada - this.Produtos.CurrentObject.QuantidadeFaturadaNF) * this.Produtos.CurrentObject.PrecoUnitario);
                    else
                        precoTotal = this.ObterQuantidadeFormatado(0);
                return precoTotal;
            }
        }
        public string PRODUTOPRECOUNITARIO
        {
            get
            {
                string preco = string.Empty;
                // Unit price is rounded to two places and formatted like PRODUTOPRECOTOTAL.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    preco = Math.Round(this.Produtos.CurrentObject.PrecoUnitario, 2).ToString("N");
                return preco;
            }
        }
        public string PRODUTOPROXIMO
        {
            get
            {
                // While a description override is set, the cursor stays put and item fields other
                // than PRODUTODESCRICAO print empty. Otherwise, if an item is current, the cursor
                // moves one item forward and the variants cache is cleared so it reloads for the
                // new item; printing is then switched back on. The property always returns empty
                // text, so using it as a field prints nothing.
                if (this._produtoDescricao != null)
                    this._imprimirProduto = false;
                else
                {
                    if ((this.Produtos != null && !this.Produtos.IsAfterLast) && (this._imprimirProduto == false || this._produtoDescricao == null))
                    {
                        this.Produtos.MoveNext();
                        this._variantesProduto = null;
                    }
                    this._imprimirProduto = true;
                }
                return string.Empty;
            }
        }
        public string PRODUTOQUANTIDADE
        {
            get
            {
                string quantidade = string.Empty;
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    quantidade = this.ObterQuantidadeFormatado(this.Produtos.CurrentObject.QtdFaturada);
                return quantidade;
            }
        }
        public string PRODUTOQUANTIDADEPENDENTE
        {
            get
            {
                string quantidade = string.Empty;
                // Items in situation "E" print a pending quantity of zero; with QtdFaturada 10 and
                // QuantidadeFaturadaNF 4 the others print 6.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    if (this.Produtos.CurrentObject.SituacaoFaturamentoItemPedido != "E")
                        quantidade = this.ObterQuantidadeFormatado(this.Produtos.CurrentObject.QtdFaturada - this.Produtos.CurrentObject.QuantidadeFaturadaNF);
                    else
                        quantidade = this.ObterQuantidadeFormatado(0);
                return quantidade;
            }
        }
        public string PRODUTOUNIDADE
        {
            get
            {
                string descricao = string.Empty;
                // Prints the unit's code rather than its description.
                if (this._imprimirProduto && this.Produtos != null && !this.Produtos.IsAfterLast)
                    descricao = this.Produtos.CurrentObject.UnidadeItem.Codigo;
                return descricao;
            }
        }
        public string REDESPACHO
        {
            get { return this.PedidoCorrente.Redespacho; }
        }
        public string TRANSPORTADORRESPONSAVELFRETE
        {
            get
            {
                string responsavel;
                // Only "D" maps to Destinatário; any other value, including empty, prints
                // Emitente.
                if (this.PedidoCorrente.ResponsavelFrete == "D")
                    responsavel = "Destinatário";
                else
                    responsavel = "Emitente";
                return responsavel;
            }
        }
        public string TRANSPORTADORNOMERAZAOSOCIAL
        {
            get
            {
                string nome = string.Empty;
                // Empty when the order has no carrier.
                if (this.PedidoCorrente.Transportador != null)
                {
                    nome = this.PedidoCorrente.Transportador.PessoaCredor.RazaoSocial;
                    if (nome == string.Empty)
                        nome = this.PedidoCorrente.Transportador.PessoaCredor.Nome;
                }
                return nome;
            }
        }

        #endregion

        public override string GerarNomeArquivoHTML()
        {
            // The user id and the current tick count follow the root name, so names differ between
            // users and between calls made in different ticks.
            return ControleImpressaoPedido.ELEMENTO_RAIZ + this.Thread.Session.UserId + DateTime.Now.Ticks + ".html";
        }

        public static DataSet ObterArquivosXML(string pathAplicacao, string empresa, string prefixo)
        {
            // Forwards to the inherited four-argument overload with this class's root element
            // name.
            return ObterArquivosXML(pathAplicacao, empresa, prefixo, ELEMENTO_RAIZ); 
        }

        #region Métodos da classe ControleImpressao
        /// <summary>
        /// Desenvolvedor poderá utilizar este método para dar outro nome a tag raíz do Xml
        /// </summary>
        public override string ObterNomeElementoRaiz()
        {
            return ControleImpressaoPedido.ELEMENTO_RAIZ;
        }
        #endregion
    }
}
