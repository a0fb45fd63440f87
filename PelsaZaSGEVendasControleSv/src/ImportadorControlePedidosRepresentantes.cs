/*
 * Imports sales-representative orders from a typed dataset into orders, order items and item
 * treatments for the current company. It also builds a preview of those orders with human-readable
 * descriptions. Codes in the file (agent, client, carrier, payment condition, material, packaging,
 * delivery term) are resolved by lookup helpers. These raise a framework exception and then throw
 * when a code is missing, which stops whatever loop called them.
 * ImportarPedidosVerificandoClienteExclusivo screens each order with the client-exclusivity check
 * and imports only the orders that pass. For cash orders it also generates an advance receivable.
 * Controllers built in the constructor, the lazily cached sales configuration and the item
 * sequence counter are shared by every call on one instance.
 */
using System;
using System.Collections;
using System.Data;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Vendas.DefinicoesGn;

namespace PelsaZa.SGE.Vendas.ControleSv
{
    public class ImportadorControlePedidosRepresentantes : BrabevexControlSv
    {
        #region Controles e Configurações
        private ControleEmpresa ctrlEmpresa = null;
        private ControleSituacaoVenda ctrlSituacao = null;
        private ControlePedido ctrlPedido = null;
        private ControleCotaAgenteComercial ctrlCota = null;
        private ConfiguracaoVendas _config = null;
        /// <summary>
        /// Sequence given to each imported item's BrabevexCtrler; it starts at 1 and is never reset,
        /// so it keeps counting across every order imported by this instance.
        /// </summary>
        private int brabevexControler = 1;

        /// <summary>
        /// Loaded on first access from the company code held under "EmpresaCurrente"... in the
        /// session's Hashtable, then cached for the rest of this instance's life. The session's
        /// CustomValue must therefore be a Hashtable holding that key as a string.
        /// </summary>
        private ConfiguracaoVendas Config
        {
            get
            {
                if (this._config == null)
                {
                    this._config = new ControleConfiguracaoVendas(this.brabevexPb).ObterConfiguracaoVendas((string)((Hashtable)this.Thread.Session.CustomValue)["EmpresaCorrente"]);
                }
                return _config;
            }
        }
        #endregion

        #region Construtor
        public ImportadorControlePedidosRepresentantes(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            this.ctrlEmpresa = new ControleEmpresa(brabevexPb);
            this.ctrlSituacao = new ControleSituacaoVenda(brabevexPb);
            this.ctrlPedido = new ControlePedido(brabevexPb);
            this.ctrlCota = new ControleCotaAgenteComercial(brabevexPb);
        }
        #endregion

        #region Métodos Públicos
        // Verifica se o material é exclusivo do cliente
        public DataSet ImportarPedidosVerificandoClienteExclusivo(InterfaceControlePedidosRepresentante dadosImportacao)
        {
            DataRow newRow;
            DataTable tabErros = new DataTable("Result");
            tabErros.Columns.Add("Numero", typeof(string));
            tabErros.Columns.Add("Cliente", typeof(string));
            tabErros.Columns.Add("Produto", typeof(string));

            DataTable tabAdiantamentos = new DataTable("Adiantamentos");
            DataColumn c1 = tabAdiantamentos.Columns.Add("Numero", typeof(string));
            DataColumn c2 = tabAdiantamentos.Columns.Add("Data", typeof(DateTime));
            DataColumn c3 = tabAdiantamentos.Columns.Add("Cliente", typeof(string));
            DataColumn c4 = tabAdiantamentos.Columns.Add("Agente", typeof(string));
            DataColumn c5 = tabAdiantamentos.Columns.Add("Valor", typeof(decimal));
            DataColumn c6 = tabAdiantamentos.Columns.Add("Pedido", typeof(string));

            // Verifica cada pedido se contém materiais clientes exlusivo
            ControlePedido ctrlPedido;
            bool pedidoImportavel;
            foreach (InterfaceControlePedidosRepresentante.PedidoRow pedidoImportacao in dadosImportacao.Pedido)
            {
                // Verifica se contém algum item que seja cliente exlusivo
                ctrlPedido = new ControlePedido(this.brabevexPb);
                pedidoImportavel = true;
                // The loop does not stop at the first failing item, so an order gets one error row
                // per item that fails the exclusivity check.
                foreach (DataRow item in pedidoImportacao.GetChildRows("Itens"))
                {
                    InterfaceControlePedidosRepresentante.ItemPedidoRow itemImportacao = (InterfaceControlePedidosRepresentante.ItemPedidoRow)item;
                    // A false result from VerificarClienteExclusivo marks the whole order as not
                    // importable. An unknown material or client code throws here instead, which
                    // ends the import; orders handled earlier in the loop have already been
                    // through Update.
                    if (!ctrlPedido.VerificarClienteExclusivo(this.ObterMaterial(itemImportacao.Material).AutoId, this.ObterCliente(pedidoImportacao.Cliente).AutoId))
                    {
                        pedidoImportavel = false;

                        newRow = tabErros.NewRow();
                        newRow["Numero"] = pedidoImportacao.Numero;
                        newRow["Cliente"] = this.ObterCliente(pedidoImportacao.Cliente).PessoaCliente.RazaoSocial;
                        newRow["Produto"] = this.ObterMaterial(itemImportacao.Material).Codigo + " - " + this.ObterMaterial(itemImportacao.Material).Descricao;
                        tabErros.Rows.Add(newRow);
                    }
                }
                // The order header is created first because ImportarItem needs the saved order for
                // its date and agent commission. Treatments are imported right after their item,
                // since they reference it.
                if (pedidoImportavel)
                {
                    // Se não hover nehum material exclusivo do cliente que está sendo ignorado
                    Pedido pedido = this.ImportarPedido(pedidoImportacao);
                    foreach (DataRow row in pedidoImportacao.GetChildRows("Itens"))
                    {
                        InterfaceControlePedidosRepresentante.ItemPedidoRow itemImportacao = (InterfaceControlePedidosRepresentante.ItemPedidoRow)row;
                        ItemPedidoProduto item = this.ImportarItem(itemImportacao, pedido);
                        foreach (DataRow child in itemImportacao.GetChildRows("TratamentosItem"))
                        {
                            InterfaceControlePedidosRepresentante.TratamentoRow t = (InterfaceControlePedidosRepresentante.TratamentoRow)child;
                            this.ImportarTratamento(t, item);
                        }
                    }
                    // An advance receivable is generated only when the order's payment condition
                    // is the configured cash condition, compared by AutoId.
                    if (pedido.CondicaoPagamentoPedido.AutoId == this.Config.CondicaoPagamentoAVista.AutoId)
                    {
                        DocumentosReceber dr = new ControleDocumentosReceber(this.brabevexPb).GerarAdiantamentoPedido(pedido);

                        newRow = tabAdiantamentos.NewRow();
                        newRow["Agente"] = dr.AgenteComercialDocumento.Descricao;
                        newRow["Cliente"] = dr.ClienteDocumento.PessoaCliente.Nome;
                        newRow["Data"] = dr.DataEmissao;
                        newRow["Numero"] = dr.NumeroDocumento;
                        newRow["Pedido"] = pedido.NumeroString;
                        newRow["Valor"] = dr.ValorDocumentoReceber;
                        tabAdiantamentos.Rows.Add(newRow);
                    }
                }
            }

            DataSet ds = new DataSet();
            ds.Tables.Add(tabErros);
            ds.Tables.Add(tabAdiantamentos);

            return ds;
        }
        #endregion
        #region Métodos Privados

        /// <summary>
        /// Verifica se existem alterações nos dados do cliente e os atualiza em caso positivo.
        /// </summary>
        /// <param name="pedidoImportacao"></param>
        private void AtualizarDadosCliente(InterfaceControlePedidosRepresentante.PedidoRow pedidoImportacao)
        {
            // An e-mail field counts as changed only when it is non-empty and differs from the
            // stored value. The person record is edited and saved once, even when both e-mails
            // change.
            Cliente cliente = this.ObterCliente(pedidoImportacao.Cliente);
            bool emailAlterado = (pedidoImportacao.ClienteEmail != null) && (pedidoImportacao.ClienteEmail != "") && (pedidoImportacao.ClienteEmail != cliente.PessoaCliente.Email);
            bool emailNFEAlterado = (pedidoImportacao.ClienteEmailNFE != null) && (pedidoImportacao.ClienteEmailNFE != "") && (pedidoImportacao.ClienteEmailNFE != cliente.PessoaCliente.EmailNFe);

            if (emailAlterado || emailNFEAlterado)
            {
                cliente.PessoaCliente.Edit();
                if (emailAlterado)
                {
                    cliente.PessoaCliente.Email = pedidoImportacao.ClienteEmail;
                }
                if (emailNFEAlterado)
                {
                    cliente.PessoaCliente.EmailNFe = pedidoImportacao.ClienteEmailNFE;
                }
                cliente.PessoaCliente.Update(true);
            }
            // The phone is rewritten when either the contact or the number is non-empty. Both are
            // written together, so an empty value in one replaces what was stored.
            bool telefoneAlterado = (pedidoImportacao.ClienteTelefone != null) && (pedidoImportacao.ClienteTelefone != "");
            bool contatoAlterado = (pedidoImportacao.ClienteResponsavel != null) && (pedidoImportacao.ClienteResponsavel != "");
            if (contatoAlterado || telefoneAlterado)
            {
                Telefone telefone = null;
                // The first existing phone of the person is reused; a new phone linked to the
                // person is created only when there is none.
                if (cliente.PessoaCliente.TelefonesPessoa.HasObjects)
                {
                    telefone = cliente.PessoaCliente.TelefonesPessoa[0];
                }
                else
                {
                    telefone = new Telefone(this.brabevexPb);
                    telefone.CreateNew();
                    telefone.PessoaTelefone = cliente.PessoaCliente;
                }

                telefone.Contato = pedidoImportacao.ClienteResponsavel;
                // The DDD value is narrowed to short.
                telefone.DDD = (short)pedidoImportacao.ClienteDDD;
                telefone.Numero = pedidoImportacao.ClienteTelefone;
                telefone.Update();
            }
        }

        /// <summary>
        /// Importa um item de pedido a partir do seu registro de importação.
        /// </summary>
        /// <param name="itemImportacao"></param>
        /// <param name="pedido"></param>
        /// <returns></returns>
        private ItemPedidoProduto ImportarItem(InterfaceControlePedidosRepresentante.ItemPedidoRow itemImportacao, Pedido pedido)
        {
            // Field order matters: UnidadeItem is derived from ProdutoItem, so the product must be
            // set first. PrecoFinal and PrecoTotal both take the file's total value, and
            // QtdFaturada takes the imported quantity.
            ItemPedidoProduto i = new ItemPedidoProduto(this.brabevexPb);
            i.CreateNew();
            i.PedidoItem = pedido;
            i.DataEntrega = pedido.Data;
            i.EmbalagemItem = this.ObterEmbalagem(itemImportacao.Embalagem);
            // The commission comes from the order's agent, so the order must already have
            // AgenteComercialPedido set.
            i.PercComissao = pedido.AgenteComercialPedido.PercComissaoProdutos;
            i.PrazoEntregaItem = this.ObterPrazo(itemImportacao.PrazoEntrega);
            i.PrecoFinal = itemImportacao.ValorTotal;
            i.PrecoTotal = itemImportacao.ValorTotal;
            i.PrecoUnitario = itemImportacao.ValorUnitario;
            i.ProdutoItem = this.ObterMaterial(itemImportacao.Material);
            i.QtdFaturada = itemImportacao.Quantidade;
            i.ReservaEstoque = "N";
            i.SituacaoFaturamentoItemPedido = "P";
            i.UnidadeItem = this.ObterUnidade(i.ProdutoItem);
            // Post-increment: the first item imported by this instance gets 1, the next 2, and so
            // on across orders.
            i.BrabevexCtrler = this.brabevexControler++;
            i.Update(true);
            return i;
        }

        /// <summary>
        /// Importa um pedido a partir do seu registro de importação.
        /// </summary>
        /// <param name="pedidoImportacao"></param>
        /// <returns></returns>
        private Pedido ImportarPedido(InterfaceControlePedidosRepresentante.PedidoRow pedidoImportacao)
        {
            // The order total is the sum of the items' ValorTotal, rounded to 2 decimals. For
            // example, 10.004 + 5.003 = 15.007 becomes 15.01. Decimal.Round without a mode rounds
            // midpoints to even.
            decimal totalPedido = 0;
            foreach (DataRow row in pedidoImportacao.GetChildRows("Itens"))
            {
                InterfaceControlePedidosRepresentante.ItemPedidoRow i = (InterfaceControlePedidosRepresentante.ItemPedidoRow)row;
                totalPedido += i.ValorTotal;
            }
            Pedido pedido = new Pedido(this.brabevexPb);
            pedido.CreateNew();
            // MesAnoCompetencia must be set before NumeroString, because the number is requested
            // for that competence year. A competence string that is not 8 characters leaves
            // DateTime.MinValue, and so year 1.
            pedido.MesAnoCompetencia = this.ParseMesAno(pedidoImportacao.MesAnoMMYYYY);
            pedido.EmpresaPedido = this.ctrlEmpresa.EmpresaCorrente;
            // The number is produced by the order controller for the year. The representative's
            // own order number is kept separately in PedidoAgenteComercial.
            pedido.NumeroString = this.ctrlPedido.ObterNumeroStringPedido(pedido.MesAnoCompetencia.Year);
            pedido.PedidoAgenteComercial = pedidoImportacao.Numero;
            pedido.AgenteComercialPedido = this.ObterAgenteComercial(pedidoImportacao.Representante);
            pedido.ClientePedido = this.ObterCliente(pedidoImportacao.Cliente);
            pedido.CondicaoPagamentoPedido = this.ObterCondicaoPagamento(pedidoImportacao.CondicaoPagamento);
            pedido.ContatoCliente = pedidoImportacao.ClienteResponsavel;
            pedido.Data = this.ParseData(pedidoImportacao.DataDDMMYYYY);
            pedido.Faturado = false;
            pedido.Observacao = pedidoImportacao.Observacao;
            pedido.OrdemCompra = pedidoImportacao.NumeroPedidoCompra;
            pedido.ResponsavelFrete = "D";
            pedido.SituacaoVendaPedido = this.ctrlSituacao.ObterSituacaoVendaPadrao();
            pedido.Transportador = this.ObterTransportador(pedidoImportacao.Transportador);
            pedido.TotalPedido = Decimal.Round(totalPedido, 2);
            // All of the total is booked as products; services are set to 0.
            pedido.TotalProdutos = pedido.TotalPedido;
            pedido.TotalServicos = 0;
            pedido.Update(true);
            return pedido;
        }

      /// <summary>
      /// Importa um tratamento de um item de pedido a partir do seu registro de importação.
      /// </summary>
      /// <param name="tratamentoImportacao"></param>
      /// <param name="item"></param>
      private void ImportarTratamento(InterfaceControlePedidosRepresentante.TratamentoRow tratamentoImportacao, ItemPedidoProduto item)
      {
        // The treatment's price is the sales price from the treatment material's commercial data
        // for the current company, or 0 when there is none.
        AplicacaoTratamentoItemPedidoVenda t = new AplicacaoTratamentoItemPedidoVenda(this.brabevexPb);
        t.CreateNew();
        t.ItemTratado = item;
        t.MaterialTratamento = this.ObterMaterial(tratamentoImportacao.Codigo, true);
        DadoComercialProduto dc = this.ObterDadosComerciais(t.MaterialTratamento);
        t.Preco = dc == null ? 0 : dc.PrecoVenda;
        t.Update();
      }

      /// <summary>
      /// Retorna a instância de Agente Comercial referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private AgenteComercial ObterAgenteComercial(object codigo)
      {
        // Both DBNull and null count as missing. A missing or unknown code leads to the exception
        // below rather than a null return.
        if (codigo != DBNull.Value && codigo != null)
        {
          AgenteComercial ag = new AgenteComercial(this.brabevexPb);
          ag.Codigo = codigo.ToString();
          ag.EmpresaAgenteComercial = this.ctrlEmpresa.EmpresaCorrente;
          if (ag.Exists())
          {
            return ag;
          }
        }
        // The framework exception is raised first so that its full description can be copied into
        // the thrown exception's message.
        this.Thread.Exception.Raise("OfficeManager", 1, "Agente comercial não encontrado: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Retorna a instância de Cliente referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private Cliente ObterCliente(object codigo)
      {
        // The code is unboxed directly to int, so it must arrive as a boxed int; other types such
        // as long or string fail the cast.
        if (codigo != DBNull.Value && codigo != null)
        {
          Cliente c = new Cliente(this.brabevexPb);
          c.CodigoCliente = (int)codigo;
          c.EmpresaCliente = this.ctrlEmpresa.EmpresaCorrente;
          if (c.Exists())
          {
            return c;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, "Cliente não encontrado: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Retorna a instância de Condição de Pagamento referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private CondicaoPagamento ObterCondicaoPagamento(object codigo)
      {
        if (codigo != DBNull.Value && codigo != null)
        {
          // Unlike agents, clients and carriers, payment conditions are looked up by code alone,
          // without the current company.
          CondicaoPagamento cp = new CondicaoPagamento(this.brabevexPb);
          cp.Codigo = codigo.ToString();
          if (cp.Exists())
          {
            return cp;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, "Condição de pagamento não encontrada: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Retorna os dados comerciais referentes ao material recebido.
      /// </summary>
      /// <param name="material"></param>
      /// <returns></returns>
      private DadoComercialProduto ObterDadosComerciais(Material material)
      {
        // Matches commercial data by the current company's code and the material. Returns null
        // instead of throwing when none exists, and callers fall back on that.
        DadoComercialProduto dados = new DadoComercialProduto(this.brabevexPb);
        dados.FiltroEmpresa = this.ctrlEmpresa.EmpresaCorrente.Codigo;
        dados.ProdutoDado = material;
        if (dados.Exists())
        {
          return dados;
        }
        return null;
      }

      /// <summary>
      /// Retorna a instância de Embalagem referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private Embalagem ObterEmbalagem(object codigo)
      {
        if (codigo != DBNull.Value && codigo != null)
        {
          Embalagem e = new Embalagem(this.brabevexPb);
          e.Codigo = codigo.ToString();
          if (e.Exists())
          {
            return e;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, "Embalagem não encontrada: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Retorna a instância de Material referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private Material ObterMaterial(object codigo)
      {
        return this.ObterMaterial(codigo, false);
      }

      /// <summary>
      /// Retorna a instância de Material referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private Material ObterMaterial(object codigo, bool tratamento)
      {
        if (codigo != DBNull.Value && codigo != null)
        {
          Material m = new Material(this.brabevexPb);
          m.Codigo = codigo.ToString();
          if (m.Exists())
          {
            return m;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, (tratamento ? "Tratamento" : "Material") + " não encontrado: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Retorna a instância de Prazo Entrega referente ao código recebido do arquivo de importação.
      /// </summary>
      /// <param name="codigo"></param>
      /// <returns></returns>
      private PrazoEntrega ObterPrazo(object codigo)
      {
        if (codigo != DBNull.Value && codigo != null)
        {
          PrazoEntrega p = new PrazoEntrega(this.brabevexPb);
          p.Codigo = codigo.ToString();
          if (p.Exists())
          {
            return p;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, "Prazo de entrega não encontrado: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      /// <summary>
      /// Enriches the given dataset in place and returns it with the order table renamed to
      /// "Result". The added columns must not already exist, so the same dataset cannot be
      /// previewed twice. Any unknown code throws and aborts the whole preview.
      /// </summary>
      public DataSet ObterPrevia(InterfaceControlePedidosRepresentante dadosPedidos)
      {
        dadosPedidos.Pedido.Columns.Add("DescricaoRepresentante");
        dadosPedidos.Pedido.Columns.Add("DescricaoCliente");
        dadosPedidos.Pedido.Columns.Add("DescricaoTransportador");
        dadosPedidos.Pedido.Columns.Add("DescricaoCondicaoPagamento");
        dadosPedidos.Pedido.Columns.Add("ClienteExclusivo");
        dadosPedidos.ItemPedido.Columns.Add("DescricaoGrupo");
        dadosPedidos.ItemPedido.Columns.Add("DescricaoMaterial");
        dadosPedidos.ItemPedido.Columns.Add("DescricaoEmbalagem");
        dadosPedidos.ItemPedido.Columns.Add("DescricaoPrazo");
        dadosPedidos.Tratamento.Columns.Add("Descricao");

        AgenteComercial agente;
        foreach (InterfaceControlePedidosRepresentante.PedidoRow pedido in dadosPedidos.Pedido.Rows)
        {
          agente = this.ObterAgenteComercial(pedido.Representante);
          ControlePedido ctrlPedido = new ControlePedido(this.brabevexPb);
          // ClienteExclusivo starts true and becomes false as soon as any item fails the
          // exclusivity check; later items cannot set it back.
          bool clienteExclusivo = true;
          pedido["DescricaoRepresentante"] = agente.Descricao;
          pedido["DescricaoCliente"] = this.ObterCliente(pedido.Cliente).PessoaCliente.Nome;
          // The carrier is shown by the name of the creditor person behind it.
          pedido["DescricaoTransportador"] = this.ObterTransportador(pedido.Transportador).PessoaCredor.Nome;
          pedido["DescricaoCondicaoPagamento"] = this.ObterCondicaoPagamento(pedido.CondicaoPagamento).Descricao;
          Material m;
          foreach (InterfaceControlePedidosRepresentante.ItemPedidoRow item in pedido.GetItemPedidoRows())
          {
            m = this.ObterMaterial(item.Material);
            item["DescricaoGrupo"] = m.Grupo.Descricao;
            item["DescricaoMaterial"] = m.Descricao;
            item["DescricaoEmbalagem"] = this.ObterEmbalagem(item.Embalagem).Descricao;
            item["DescricaoPrazo"] = this.ObterPrazo(item.PrazoEntrega).Descricao;
            if (!ctrlPedido.VerificarClienteExclusivo(m.AutoId, this.ObterCliente(pedido.Cliente).AutoId))
            {
              clienteExclusivo = false;
            }
            foreach (InterfaceControlePedidosRepresentante.TratamentoRow t in item.GetTratamentoRows())
            {
              // The treatment material's description is stored here.
              t["Descricao"] = this.ObterMaterial(t.Codigo, true).Descricao;
            }
          }
          pedido["ClienteExclusivo"] = clienteExclusivo;
        }
        dadosPedidos.Pedido.TableName = "Result";

        return dadosPedidos;
      }

      private Credor ObterTransportador(object codigo)
      {
        if (codigo != DBNull.Value && codigo != null)
        {
          Credor c = new Credor(this.brabevexPb);
          // Convert.ToInt32 accepts numeric strings and other numeric types, unlike the direct int
          // unboxing used for clients.
          c.Codigo = Convert.ToInt32(codigo);
          c.EmpresaCredor = this.ctrlEmpresa.EmpresaCorrente;
          if (c.Exists())
          {
            return c;
          }
        }
        this.Thread.Exception.Raise("OfficeManager", 1, "Transportador não encontrado: " + codigo);
        throw new Exception(this.Thread.Exception.FullDescription);
      }

      private Unidade ObterUnidade(Material material)
      {
        // Uses the sales unit from the commercial data when available; otherwise it falls back on
        // the material's purchase unit.
        DadoComercialProduto dados = this.ObterDadosComerciais(material);
        if (dados == null)
        {
          return material.UnidadeCompra;
        }
        else
        {
          return dados.UnidadeVenda;
        }
      }

      /// <summary>
      /// Reads DDMMYYYY: "15032024" gives 15 March 2024. Any length other than 8 yields
      /// DateTime.MinValue. Non-digits or an impossible date throw from Convert or from the
      /// DateTime constructor.
      /// </summary>
      private DateTime ParseData(string input)
      {
        DateTime data = DateTime.MinValue;
        if (input.Length == 8)
        {
          data = new DateTime(Convert.ToInt32(input.Substring(4, 4)), Convert.ToInt32(input.Substring(2, 2)), Convert.ToInt32(input.Substring(0, 2)));
        }
        return data;
      }

      /// <summary>
      /// Needs 8 characters and reads month from positions 2–3 and year from 4–7, ignoring the
      /// first two. For example, "01032024" gives 1 March 2024.
      /// </summary>
      private DateTime ParseMesAno(string input)
      {
        DateTime data = DateTime.MinValue;
        if (input.Length == 8)
        {
          data = new DateTime(Convert.ToInt32(input.Substring(4, 4)), Convert.ToInt32(input.Substring(2, 2)), 1);
        }
        return data;
      }

      /// <summary>
      /// Accumulates invoiced quantity per agent description, group description and month. The
      /// table must come from DefinirTabelaCota, because Rows.Find needs its primary key.
      /// </summary>
      private void PopularCota(DataTable tabCota, AgenteComercial agente, GrupoMateriais grupo, DateTime mesAno, decimal quantidade)
      {
        DataRowCollection rows = tabCota.Rows;
        DataRow cota = rows.Find(new object[] { agente.Descricao, grupo.Descricao, mesAno });
        // On first sight of a key, the row is seeded with the stored quota and the quantity
        // already invoiced, and then quantidade is added. For example, stored 100 plus 20 gives
        // 120, and a later call adding 5 gives 125.
        if (cota == null)
        {
          decimal total;
          CotaMensalAgenteComercial c = this.ctrlCota.ObterStatusCotas(mesAno, agente, grupo, out total);
          cota = tabCota.NewRow();
          cota["Agente"] = agente.Descricao;
          cota["Grupo"] = grupo.Descricao;
          cota["MesCota"] = mesAno;
          cota["Cota"] = c.Cota;
          cota["QtdFaturada"] = total;
          tabCota.Rows.Add(cota);
        }
        cota["QtdFaturada"] = quantidade + (decimal)cota["QtdFaturada"];
      }

      private DataTable DefinirTabelaCota()
      {
        DataTable t = new DataTable("Cotas");
        DataColumn c1 = t.Columns.Add("Agente", typeof(string));
        DataColumn c2 = t.Columns.Add("Grupo", typeof(string));
        DataColumn c3 = t.Columns.Add("MesCota", typeof(DateTime));
        DataColumn c4 = t.Columns.Add("Cota", typeof(decimal));
        // Zero defaults keep Cota and QtdFaturada from being DBNull, so the decimal cast in
        // PopularCota does not fail.
        c4.DefaultValue = (decimal)0;
        DataColumn c5 = t.Columns.Add("QtdFaturada", typeof(decimal));
        c5.DefaultValue = (decimal)0;

        // The composite key of agent, group and month is what Rows.Find searches in PopularCota;
        // adding a duplicate key throws.
        t.PrimaryKey = new DataColumn[] { c1, c2, c3 };
        return t;
      }

      #endregion
    }
}
