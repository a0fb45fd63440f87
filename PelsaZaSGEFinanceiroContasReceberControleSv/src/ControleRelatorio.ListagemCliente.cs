/*
 * Builds two receivables reports on the partial ControleRelatorio. GerarListagemCliente defines a
 * Clientes query and adds one filter for each argument that differs from its "not given" marker
 * (0, "" or DateTime.MinValue). It loads the set once and copies each client into a "Result"
 * table; outside the "E" layout it also fills an "Enderecos" table keyed by IdCliente.
 * DefineDataPedidoInicialFinal serves its order-date filter. GerarRelatorioRecebimentoPrevisto
 * filters open receivables, loads them once and writes one row per document into the table that
 * GerarTabelaRecebimentoPrevisto defines, so both must use the same column names.
 */
using System;
using System.Data;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleSv;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        //Relatorio Cliente
        public DataSet GerarListagemCliente(int pessoaCliente
                                            ,string preferencial
                                            ,int categoriaClienteCliente
                                            ,int naturezaCliente
                                            ,DateTime dataCadastro
                                            ,int agenteComercialCliente
                                            ,decimal comissaoCliente
                                            ,int condicaoPagamentoCliente
                                            ,string vendaBloqueada
                                            ,string icm
                                            ,string ipi
                                            ,decimal valorLimiteCredito
                                            ,int agenteRecebedorCliente
                                            ,int tipoDocumentoCliente
                                            ,string localEmissaoDocumento
                                            ,string tipoRelatorio
                                            ,DateTime datapedidoinicial
                                            ,DateTime datapedidofinal
                                            ,string pedidovenda
                                            ,int idUF
                                            ,int idMunicipio)
        {
            // Every FilterBy call below adds a condition to this collection before the single
            // LoadSet, after which the loops read the loaded clients.
            Clientes clientesBD = new Clientes(brabevexPb);

            ControleEmpresa _controleEmpresa = new ControleEmpresa(brabevexPb);
            // The company filter is always applied first, so every result is limited to the
            // current company with its branch handling.
            clientesBD.FilterByEmpresaCliente(_controleEmpresa.ObterEmpresaComTratamentoFilial());

            // The id filters all follow one pattern. 0 skips the filter, and any other value
            // builds an entity that gets only its AutoId, is never loaded, and is passed to the
            // matching FilterBy call. Because the test is "!= 0", a negative id is also used as a
            // filter.
            if (pessoaCliente != 0)
            {
                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.AutoId = pessoaCliente;
                clientesBD.FilterByPessoaCliente(pessoa);
            }
            // Tri-state flags: "" skips the filter, "S" filters true, and any other value filters
            // false.
            if (!preferencial.Equals(""))
            {
                // For example, "S" asks for preferential clients, while "N" or any other non-empty
                // text such as "X" asks for non-preferential ones.
                if (preferencial.Equals("S"))
                {
                    clientesBD.FilterByPreferencial(true);
                }
                else
                {
                    clientesBD.FilterByPreferencial(false);
                }
            }
            if (categoriaClienteCliente != 0)
            {
                CategoriaCliente categoriaCliente = new CategoriaCliente(brabevexPb);
                categoriaCliente.AutoId = categoriaClienteCliente;
                clientesBD.FilterByCategoriaClienteCliente(categoriaCliente);
            }
            if (!vendaBloqueada.Equals(""))
            {
                if (vendaBloqueada.Equals("S"))
                {
                    clientesBD.FilterByVendaBloqueada(true);
                }
                else
                {
                    clientesBD.FilterByVendaBloqueada(false);
                }
            }
            if (!icm.Equals(""))
            {
                if (icm.Equals("S"))
                {
                    clientesBD.FilterByICMCliente(true);
                }
                else
                {
                    clientesBD.FilterByICMCliente(false);
                }
            }
            if (!ipi.Equals(""))
            {
                if (ipi.Equals("S"))
                {
                    clientesBD.FilterByIPICliente(true);
                }
                else
                {
                    clientesBD.FilterByIPICliente(false);
                }
            }
            if (naturezaCliente != 0)
            {
                Natureza natureza = new Natureza(brabevexPb);
                natureza.AutoId = naturezaCliente;
                clientesBD.FilterByNaturezaCliente(natureza);
            }
            // new DateTime(1,1,1) equals DateTime.MinValue, the "not given" value for the
            // registration date.
            if (dataCadastro != new DateTime(1, 1, 1))
            {
                clientesBD.FilterByDataCadastro(dataCadastro);
            }
            if (agenteComercialCliente != 0)
            {
                AgenteComercial agenteComercial = new AgenteComercial(brabevexPb);
                agenteComercial.AutoId = agenteComercialCliente;
                clientesBD.FilterByAgenteComercialCliente(agenteComercial);
            }
            // Commission, and the credit limit below, use 0 as "not given", so the value 0 itself
            // can never reach their filters.
            if (comissaoCliente != 0)
            {
                clientesBD.FilterByComissaoCliente(comissaoCliente);
            }
            if (condicaoPagamentoCliente != 0)
            {
                CondicaoPagamento condicaoPagamento = new CondicaoPagamento(brabevexPb);
                condicaoPagamento.AutoId = condicaoPagamentoCliente;
                clientesBD.FilterByCondicaoPagamentoCliente(condicaoPagamento);
            }
            if (valorLimiteCredito != 0)
            {
                clientesBD.FilterByValorLimiteCredito(valorLimiteCredito);
            }
            if (agenteRecebedorCliente != 0)
            {
                AgenteRecebedor agenteRecebedor = new AgenteRecebedor(brabevexPb);
                agenteRecebedor.AutoId = agenteRecebedorCliente;
                clientesBD.FilterByAgenteRecebedorCliente(agenteRecebedor);
            }
            if (tipoDocumentoCliente != 0)
            {
                TipoDocumento tipoDocumento = new TipoDocumento(brabevexPb);
                tipoDocumento.AutoId = tipoDocumentoCliente;
                clientesBD.FilterByTipoDocumentoCliente(tipoDocumento);
            }
            // The string arguments (the flags, this one, tipoRelatorio and pedidovenda) must not
            // be null: Equals is called on each of them, and a null reference throws
            // NullReferenceException.
            if (!localEmissaoDocumento.Equals(""))
            {
                clientesBD.FilterByLocalEmissaoDocumento(localEmissaoDocumento);
            }

            // State and city filters go through the person's address. A state alone, a city alone,
            // or both combined are handled; zero or negative values in both skip address
            // filtering.
            if (idUF > 0 && idMunicipio == 0)
            {
                // State only: addresses are filtered by state, persons by those addresses, and
                // clients by those persons. None of the three collections is loaded; each is
                // handed on as the filter of the next.
                Estado estado = new Estado(brabevexPb);
                estado.AutoId = idUF;

                Enderecos enderecosBD = new Enderecos(brabevexPb);
                enderecosBD.FilterByEstadoEndereco(estado);

                Pessoas pessoasBD = new Pessoas(brabevexPb);
                pessoasBD.FilterByEnderecoPessoa(enderecosBD);

                clientesBD.FilterByPessoaCliente(pessoasBD);
            }
            else if (idUF == 0 && idMunicipio > 0)
            {
                // City only uses FilterByCidade instead. The branches compare with 0 exactly, so a
                // negative value in one argument and a positive one in the other matches no
                // branch; for example, idUF -1 with idMunicipio 5 adds no address filter.
                Municipio municipio = new Municipio(brabevexPb);
                municipio.AutoId = idMunicipio;

                Enderecos enderecosBD = new Enderecos(brabevexPb);
                enderecosBD.FilterByCidade(municipio);

                Pessoas pessoasBD = new Pessoas(brabevexPb);
                pessoasBD.FilterByEnderecoPessoa(enderecosBD);

                clientesBD.FilterByPessoaCliente(pessoasBD);
            }
            else if (idUF > 0 && idMunicipio > 0)
            {
                // When both ids are positive, the city and the state are set on one address
                // collection, which then filters persons and clients as in the single-criterion
                // branches.
                Municipio municipio = new Municipio(brabevexPb);
                municipio.AutoId = idMunicipio;

                Estado estado = new Estado(brabevexPb);
                estado.AutoId = idUF;

                Enderecos enderecosBD = new Enderecos(brabevexPb);
                enderecosBD.FilterByCidade(municipio);
                enderecosBD.FilterByEstadoEndereco(estado);

                Pessoas pessoasBD = new Pessoas(brabevexPb);
                pessoasBD.FilterByEnderecoPessoa(enderecosBD);

                clientesBD.FilterByPessoaCliente(pessoasBD);
            }

            //Pedidos por Cliente
            if (!datapedidoinicial.Equals(DateTime.MinValue) || !datapedidofinal.Equals(DateTime.MinValue) || !pedidovenda.Equals(String.Empty))
            {
                // The block runs when any of the three order arguments is given, but only
                // pedidovenda "S" or "N" adds a client filter. Dates with pedidovenda "" or any
                // other value leave the client list unchanged; the dates only limit which orders
                // count.
                Pedidos pedidos = new Pedidos(brabevexPb);
                DefineDataPedidoInicialFinal(pedidos, datapedidoinicial, datapedidofinal);
                // The same order query, limited by the dates and cut to its client column, goes to
                // FilterByAutoId with true for "S" and false for "N".
                pedidos.SelectClientePedido();
                // The comparison is case-sensitive, so "s" or "n" adds no client filter.
                if (pedidovenda.Equals("S"))
                {
                    clientesBD.FilterByAutoId(true, pedidos);
                }
                else if (pedidovenda.Equals("N"))
                {
                    clientesBD.FilterByAutoId(false, pedidos);
                }
            }


            // This is the method's one database load. From here on, each client's person, address
            // and related entities are read through properties.
            clientesBD.LoadSet();

            DataSet ds = new DataSet();
            // Both layouts use this 37-column definition, so the layout sees the same column names
            // whichever branch runs.
            DataTable dataTable = new DataTable("Result");

            // Only IdCliente is an integer; every other column is a string. The commission, credit
            // limit, address numbers and other non-text values assigned below are therefore turned
            // into text by the column when they are assigned.
            dataTable.Columns.Add("IdCliente", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add("NomeCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CNPCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("TipoCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Preferencial", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CategoriaClienteCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("NaturezaCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("DataCadastro", System.Type.GetType("System.String"));
            dataTable.Columns.Add("AgenteComercialCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("ComissaoCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CondicaoPagamentoCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("VendaBloqueada", System.Type.GetType("System.String"));
            dataTable.Columns.Add("ICM", System.Type.GetType("System.String"));
            dataTable.Columns.Add("IPI", System.Type.GetType("System.String"));
            dataTable.Columns.Add("ValorLimiteCredito", System.Type.GetType("System.String"));
            dataTable.Columns.Add("AgenteRecebedorCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("TipoDocumentoCliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("LocalEmissaoDocumento", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CepEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("LogradouroEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("NumeroEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("ComplementoEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("BairroEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CidadeEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("EstadoEntrega", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CepCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("LogradouroCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("NumeroCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("ComplementoCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("BairroCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CidadeCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("EstadoCobranca", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Telefone", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Codigo", System.Type.GetType("System.String"));
            dataTable.Columns.Add("CidadePessoa", System.Type.GetType("System.String"));
            dataTable.Columns.Add("EstadoPessoa", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Email", System.Type.GetType("System.String"));

            // Rows here point to "Result" only through the IdCliente value, since no DataRelation
            // is defined between the two tables.
            DataTable dataTable2 = new DataTable("Enderecos");
            dataTable2.Columns.Add("IdCliente", System.Type.GetType("System.Int32"));
            dataTable2.Columns.Add("Cep", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Logradouro", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Numero", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Complemento", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Bairro", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Cidade", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("Estado", System.Type.GetType("System.String"));
            dataTable2.Columns.Add("IdEndereco", System.Type.GetType("System.Int32"));

            // Only "E" selects the short layout. Any other value, including "", gives the full one
            // with both tables.
            if (tipoRelatorio.Equals("E"))
            {
                // The "E" layout fills only the name and billing columns from the person's
                // address. Other columns stay DBNull, and no address table is added.
                foreach (Cliente cliente in clientesBD)
                {
                    DataRow row = dataTable.NewRow();

                    // The person and its address are read without null checks in this branch, so
                    // each listed client needs both.
                    row["NomeCliente"] = cliente.PessoaCliente.Nome;

                    row["CepCobranca"] = ControleFormatos.MascararCEP(cliente.PessoaCliente.EnderecoPessoa.CEP);
                    row["LogradouroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Logradouro;
                    // Numero is turned into text explicitly here, while the full layout assigns it
                    // unconverted and leaves the conversion to the string column.
                    row["NumeroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Numero.ToString();
                    row["ComplementoCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Complemento;
                    row["BairroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Bairro;
                    // Unlike the full layout, this also checks Nome and Sigla for null, besides
                    // Cidade and EstadoEndereco themselves.
                    row["CidadeCobranca"] = (cliente.PessoaCliente.EnderecoPessoa.Cidade != null && cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome != null ? cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "");
                    row["EstadoCobranca"] = (cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco != null && cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla != null ? cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla : "");

                    dataTable.Rows.Add(row);
                }

                // With no clients loaded, this still returns a set holding the empty "Result"
                // table.
                ds.Tables.Add(dataTable);
                return ds;
            }
            else
            {
                foreach (Cliente cliente in clientesBD)
                {
                    DataRow row = dataTable.NewRow();
                    // This delivery-address set is loaded per client, but the rows below read
                    // cliente.EnderecosEntrega instead.
                    EnderecosEntrega enderecoEntregaDB = new EnderecosEntrega(brabevexPb);
                    enderecoEntregaDB.FilterByCliente(cliente);
                    enderecoEntregaDB.LoadSet();

                    // IdCliente is the client's AutoId, the same value that keys its "Enderecos"
                    // rows. Codigo comes from CodigoCliente.
                    row["IdCliente"] = cliente.AutoId;
                    row["Codigo"] = cliente.CodigoCliente;
                    row["NomeCliente"] = cliente.PessoaCliente.Nome;
                    row["CNPCliente"] = ControleFormatos.MascararCPF_CNPJ(cliente.PessoaCliente.CNP);
                    // "F" prints "Física"; every other value, including an empty one, prints
                    // "Jurídica".
                    row["TipoCliente"] = (cliente.PessoaCliente.Tipo.Equals("F") ? "Física" : "Jurídica");
                    // The boolean flags Preferencial, VendaBloqueada, ICM and IPI print "X" when
                    // true and "" when false.
                    row["Preferencial"] = (cliente.Preferencial.Equals(true) ? "X" : "");
                    // Category and nature are read without null checks, unlike the agents, payment
                    // condition and document type, so every listed client needs both.
                    row["CategoriaClienteCliente"] = cliente.CategoriaClienteCliente.Descricao;
                    row["NaturezaCliente"] = cliente.NaturezaCliente.Descricao;
                    // ToShortDateString follows the server's current culture, so the date's text
                    // depends on that setting.
                    row["DataCadastro"] = cliente.DataCadastro.ToShortDateString();
                    row["AgenteComercialCliente"] = (cliente.AgenteComercialCliente != null ? cliente.AgenteComercialCliente.Descricao : "");
                    row["ComissaoCliente"] = cliente.ComissaoCliente;
                    // A missing payment condition writes a single space, while the other missing
                    // references write an empty string.
                    row["CondicaoPagamentoCliente"] = (cliente.CondicaoPagamentoCliente != null ? cliente.CondicaoPagamentoCliente.Descricao : " ");
                    row["VendaBloqueada"] = (cliente.VendaBloqueada.Equals(true) ? "X" : "");
                    row["ICM"] = (cliente.ICMCliente.Equals(true) ? "X" : "");
                    row["IPI"] = (cliente.IPICliente.Equals(true) ? "X" : "");
                    // decimal.Round uses banker's rounding: 10.125 becomes 10.12 and 10.135
                    // becomes 10.14. The result is then stored as text.
                    row["ValorLimiteCredito"] = decimal.Round(cliente.ValorLimiteCredito, 2);
                    row["AgenteRecebedorCliente"] = (cliente.AgenteRecebedorCliente != null ? cliente.AgenteRecebedorCliente.Descricao : "");
                    row["TipoDocumentoCliente"] = (cliente.TipoDocumentoCliente != null ? cliente.TipoDocumentoCliente.Descricao : "");
                    // "E" prints "Empresa"; any other value prints "Agente Recebedor".
                    row["LocalEmissaoDocumento"] = (cliente.LocalEmissaoDocumento.Equals("E") ? "Empresa" : "Agente Recebedor");


                    // The "Entrega" columns of the main table always take the person's own
                    // address. Separate delivery addresses go to the "Enderecos" table.
                    row["CepEntrega"] = ControleFormatos.MascararCEP(cliente.PessoaCliente.EnderecoPessoa.CEP);
                    row["LogradouroEntrega"] = cliente.PessoaCliente.EnderecoPessoa.Logradouro;
                    row["NumeroEntrega"] = cliente.PessoaCliente.EnderecoPessoa.Numero;
                    row["ComplementoEntrega"] = cliente.PessoaCliente.EnderecoPessoa.Complemento;
                    row["BairroEntrega"] = cliente.PessoaCliente.EnderecoPessoa.Bairro;
                    row["CidadeEntrega"] = (cliente.PessoaCliente.EnderecoPessoa.Cidade != null ? cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "");
                    row["EstadoEntrega"] = (cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco != null ? cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla : "");

                    // Billing falls back to the person's address when the client has no specific
                    // billing address.
                    if (cliente.EnderecoCobranca != null)
                    {
                        row["CepCobranca"] = ControleFormatos.MascararCEP(cliente.EnderecoCobranca.CEP);
                        row["LogradouroCobranca"] = cliente.EnderecoCobranca.Logradouro;
                        row["NumeroCobranca"] = cliente.EnderecoCobranca.Numero;
                        row["ComplementoCobranca"] = cliente.EnderecoCobranca.Complemento;
                        row["BairroCobranca"] = cliente.EnderecoCobranca.Bairro;
                        row["CidadeCobranca"] = (cliente.EnderecoCobranca.Cidade != null ? cliente.EnderecoCobranca.Cidade.Nome : "");
                        row["EstadoCobranca"] = (cliente.EnderecoCobranca.EstadoEndereco != null ? cliente.EnderecoCobranca.EstadoEndereco.Sigla : "");
                    }
                    else
                    {
                        row["CepCobranca"] = ControleFormatos.MascararCEP(cliente.PessoaCliente.EnderecoPessoa.CEP);
                        row["LogradouroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Logradouro;
                        row["NumeroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Numero;
                        row["ComplementoCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Complemento;
                        row["BairroCobranca"] = cliente.PessoaCliente.EnderecoPessoa.Bairro;
                        row["CidadeCobranca"] = (cliente.PessoaCliente.EnderecoPessoa.Cidade != null ? cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "");
                        row["EstadoCobranca"] = (cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco != null ? cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla : "");
                    }

                    // When there are no delivery addresses, one row with the person's address is
                    // written, so every client has at least one "Enderecos" row. In that fallback
                    // row IdEndereco stays DBNull.
                    if (cliente.EnderecosEntrega != null)
                    {
                        // The collection is iterated as it stands, so a non-null collection with
                        // no items gives this client no "Enderecos" row at all.
                        foreach (EnderecoEntrega enderecoEntrega in cliente.EnderecosEntrega)
                        {
                            DataRow row2 = dataTable2.NewRow();

                            row2["IdCliente"] = cliente.AutoId;
                            // Each delivery row takes its data from the linked Endereco, which is
                            // read without a null check.
                            row2["Cep"] = ControleFormatos.MascararCEP(enderecoEntrega.Endereco.CEP);
                            row2["Logradouro"] = enderecoEntrega.Endereco.Logradouro;
                            row2["Numero"] = enderecoEntrega.Endereco.Numero;
                            row2["Complemento"] = enderecoEntrega.Endereco.Complemento;
                            row2["Bairro"] = enderecoEntrega.Endereco.Bairro;
                            row2["Cidade"] = (enderecoEntrega.Endereco.Cidade != null ? enderecoEntrega.Endereco.Cidade.Nome : "");
                            row2["Estado"] = (enderecoEntrega.Endereco.EstadoEndereco != null ? enderecoEntrega.Endereco.EstadoEndereco.Sigla : "");
                            row2["IdEndereco"] = enderecoEntrega.Endereco.AutoId;

                            dataTable2.Rows.Add(row2);
                        }
                    }
                    else
                    {
                        DataRow row2 = dataTable2.NewRow();

                        row2["IdCliente"] = cliente.AutoId;
                        row2["Cep"] = ControleFormatos.MascararCEP(cliente.PessoaCliente.EnderecoPessoa.CEP);
                        row2["Logradouro"] = cliente.PessoaCliente.EnderecoPessoa.Logradouro;
                        row2["Numero"] = cliente.PessoaCliente.EnderecoPessoa.Numero;
                        row2["Complemento"] = cliente.PessoaCliente.EnderecoPessoa.Complemento;
                        row2["Bairro"] = cliente.PessoaCliente.EnderecoPessoa.Bairro;
                        row2["Cidade"] = (cliente.PessoaCliente.EnderecoPessoa.Cidade != null ? cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "");
                        row2["Estado"] = (cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco != null ? cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla : "");

                        dataTable2.Rows.Add(row2);
                    }

                    // These checks guard EnderecoPessoa as well as Cidade and EstadoEndereco.
                    row["CidadePessoa"] = (cliente.PessoaCliente.EnderecoPessoa != null && cliente.PessoaCliente.EnderecoPessoa.Cidade != null ? cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "");
                    row["EstadoPessoa"] = (cliente.PessoaCliente.EnderecoPessoa != null && cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco != null ? cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Sigla : "");

                    // Only the first kind of phone requested by the flag arguments is listed, and
                    // only when the person has a phone collection.
                    row["Telefone"] = (cliente.PessoaCliente.TelefonesPessoa != null ? cliente.PessoaCliente.TelefonesDaPessoa(true, false, false) : "");

                    row["Email"] = cliente.PessoaCliente.Email;

                    dataTable.Rows.Add(row);
                }

                // The full layout returns "Result" at index 0 and "Enderecos" at index 1, while
                // the "E" layout returns only "Result".
                ds.Tables.Add(dataTable);
                ds.Tables.Add(dataTable2);
                return ds;
            }
        }

        /// <summary>
        /// Adds an inclusive lower bound, upper bound, or both to the order query.
        /// DateTime.MinValue means the bound is absent, and when both are absent no date filter is
        /// added.
        /// </summary>
        private void DefineDataPedidoInicialFinal(Pedidos pedidos, DateTime inicial, DateTime final)
        {
            // For example, inicial 01/03 with final MinValue adds only ">= 01/03". Setting both to
            // 01/03 and 31/03 adds ">= 01/03" and "<= 31/03" as two separate filters on the same
            // order query.
            if ((!inicial.Equals(DateTime.MinValue)) && (final.Equals(DateTime.MinValue)))
                pedidos.FilterByData(">=", inicial);
            else if ((!final.Equals(DateTime.MinValue)) && (inicial.Equals(DateTime.MinValue)))
                pedidos.FilterByData("<=", final);
            else if ((!inicial.Equals(DateTime.MinValue)) && (!final.Equals(DateTime.MinValue)))
            {
                pedidos.FilterByData(">=", inicial);
                pedidos.FilterByData("<=", final);
            }
        }

        /// <summary>
        /// Builds the expected-receipts report: open documents with status "RP" or "PD", filtered
        /// by company consolidation and optional client, agent, receipt type and due-date range. It
        /// returns a DataSet with a single "Result" table shaped by GerarTabelaRecebimentoPrevisto.
        /// </summary>
        public DataSet GerarRelatorioRecebimentoPrevisto(int idCliente
                                                        ,int idAgenteRecebedor
                                                        ,int idTipoRecebimento
                                                        ,DateTime dataVencimentoinicial
                                                        ,DateTime dataVencimentofinal
                                                        ,string consolidacao)

        {
            // The client, receipt type and agent are loaded by id below and become filters only
            // when Exists confirms the record. An id with no record adds no filter instead of
            // failing, which widens the report.
            Cliente _cliente = new Cliente(brabevexPb);
            TipoRecebimento _tipoRecebimento = new TipoRecebimento(brabevexPb);
            AgenteRecebedor _agenteRecebedor = new AgenteRecebedor(brabevexPb);
            DocumentosRecebidos _documentosReceber = new DocumentosRecebidos(brabevexPb);
            StatusDocumentosReceber statusDocumentos = new StatusDocumentosReceber(brabevexPb);
            statusDocumentos.Codigo = "RP";

            statusDocumentos.Load();

            // The two status filters form one grouped condition: this call opens it ("and", 1,
            // then 0) and the "PD" call below closes it ("or", 0, then 1). They must stay adjacent
            // and in this order, or the OR would join the other filters and widen the result.
            _documentosReceber.FilterByStatusDocumento(0, "and", 1, "=", statusDocumentos, 0);
            // The same StatusDocumentosReceber instance is reused for the second code, so it is
            // cleared before loading "PD". The first filter is built before this point.
            statusDocumentos.Clear();

            statusDocumentos.Codigo = "PD";
            statusDocumentos.Load();

            _documentosReceber.FilterByStatusDocumento(0, "or", 0, "=", statusDocumentos, 1);
            // Rows are ordered by DataQuitacao, which is the same date the days-overdue column is
            // computed from below.
            _documentosReceber.SortByDataQuitacao(false);

            Empresa empresaDB = new Empresa(brabevexPb);
            Empresas ems = new Empresas(brabevexPb);
            // The result table is created before any filtering, so a load that finds no documents
            // still returns the empty "Result" table.
            DataTable dataTable = GerarTabelaRecebimentoPrevisto();
            DataSet ds = new DataSet();

            //Empresa
            ControleEmpresa _controleEmpresa = new ControleEmpresa(brabevexPb);
            // The company filter comes from the consolidation option. Only the company codes are
            // selected, so the document query can filter by a subquery on code.
            ems = _controleEmpresa.ObterFiltroEmpresaComTratamentoConsolidacao(consolidacao);
            ems.SelectCodigo();
            _documentosReceber.FilterByEmpresaDocumento(true, ems);


            //Cliente
            if (idCliente > 0)
            {
                _cliente.Load(idCliente);
                if (_cliente.Exists())
                {
                    _documentosReceber.FilterByClienteDocumento(_cliente);
                }
            }
            //Agente Recebedor
            if (idAgenteRecebedor > 0)
            {
                _agenteRecebedor.Load(idAgenteRecebedor);
                if (_agenteRecebedor.Exists())
                {
                    _documentosReceber.FilterByFiltroAgenteRecebedor(_agenteRecebedor);
                }
            }
            //Tipo Recebimento
            if (idTipoRecebimento > 0)
            {
                _tipoRecebimento.Load(idTipoRecebimento);
                if (_tipoRecebimento.Exists())
                {
                    _documentosReceber.FilterByFiltroTipoRecebimento(_tipoRecebimento);
                }
            }
            //Data de Vencimento
            if (dataVencimentoinicial > DateTime.MinValue)
            {
                // Each due-date bound is independent: either one may be omitted with
                // DateTime.MinValue, and ">=" and "<=" keep both ends inclusive.
                _documentosReceber.FilterByDataVencimentoDocumento(">=", dataVencimentoinicial);
            }
            //Data de Vencimento
            if (dataVencimentofinal > DateTime.MinValue)
            {
                _documentosReceber.FilterByDataVencimentoDocumento("<=", dataVencimentofinal);
            }
            // This single database load applies the status group, the company scope, the optional
            // entity filters and the due-date bounds together.
            _documentosReceber.LoadSet();

            // The loaded collection is iterated as DocumentosReceber items. Each row reads nested
            // references (type, client's person, receipt type, agent), so every document is
            // expected to have them set.
            foreach (DocumentosReceber documentosReceber in _documentosReceber)
            {
                // Rows are added in the loaded order, so the table keeps the sort set on the
                // collection.
                DataRow row = dataTable.NewRow();
				row["AutoId"] = documentosReceber.AutoId;
                row["TipoDocumento"] = documentosReceber.TipoDocumentoDocumento.EKey;
                row["NumeroDocumento"] = documentosReceber.NumeroDocumento;
                row["Cliente"] = documentosReceber.ClienteDocumento.PessoaCliente.PsFormat();
                row["DataEmissao"] = documentosReceber.DataEmissao;
                // The amount still due is the document value minus the principal already received.
                // Example: 1000.00 - 350.00 stores 650.00. Interest or other received parts are
                // not subtracted here.
                row["ValoraReceber"] = documentosReceber.ValorDocumentoReceber - documentosReceber.TotalPrincipalRecebido;
                row["DataVencimento"] = documentosReceber.DataVencimentoDocumento;
                // Days overdue counts from DataQuitacao, not DataVencimento. A document settled in
                // the future, or dated later than today, yields a negative span, which is clamped
                // to 0. Example: Today 10/03 and DataQuitacao 01/03 gives 9, while DataQuitacao
                // 15/03 gives -5 and is stored as 0.
                TimeSpan dataAtraso =  System.DateTime.Today.Subtract(documentosReceber.DataQuitacao);
                row["DiasAtraso"] = (dataAtraso.Days<0)? 0 :  dataAtraso.Days;
                row["DataQuitacao"] = documentosReceber.DataQuitacao;
                row["TipoRecebimento"] = documentosReceber.FiltroTipoRecebimento.Codigo;
                row["AgenteRecebedor"] = documentosReceber.FiltroAgenteRecebedor.Codigo;
                // The note text appears only for clients flagged with CobrancaDuvidosa; otherwise
                // the column holds an empty string.
                row["Duvidoso"] = (documentosReceber.ClienteDocumento.CobrancaDuvidosa ? "Obs: Cliente Duvidoso" : "");
                // The column is a string, so whatever EmpresaDocumento returns is stored as its
                // text form.
                row["Empresa"] = documentosReceber.EmpresaDocumento;
                dataTable.Rows.Add(row);
            }

            ds.Tables.Add(dataTable);

            return ds;
        }

        /// <summary>
        /// Column names and types here must match the keys written in
        /// GerarRelatorioRecebimentoPrevisto. A name mismatch throws when the row is filled, and a
        /// value that cannot convert to the column type also throws.
        /// </summary>
        private DataTable GerarTabelaRecebimentoPrevisto()
        {
            DataTable dataTable = new DataTable("Result");


			// The columns keep their types: the dates stay DateTime, the amount stays Decimal, and
			// AutoId and DiasAtraso are Int32, unlike the all-text "Result" of the client listing.
			dataTable.Columns.Add("AutoId", System.Type.GetType("System.Int32"));      
            dataTable.Columns.Add("TipoDocumento", System.Type.GetType("System.String"));
            dataTable.Columns.Add("NumeroDocumento", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Cliente", System.Type.GetType("System.String"));
            dataTable.Columns.Add("DataEmissao", System.Type.GetType("System.DateTime"));
            dataTable.Columns.Add("ValoraReceber", System.Type.GetType("System.Decimal"));
            dataTable.Columns.Add("DataVencimento", System.Type.GetType("System.DateTime"));
            dataTable.Columns.Add("DiasAtraso", System.Type.GetType("System.Int32"));
            dataTable.Columns.Add("DataQuitacao", System.Type.GetType("System.DateTime"));
            dataTable.Columns.Add("TipoRecebimento", System.Type.GetType("System.String"));
            dataTable.Columns.Add("AgenteRecebedor", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Duvidoso", System.Type.GetType("System.String"));
            dataTable.Columns.Add("Empresa", System.Type.GetType("System.String"));

            return dataTable;
        }
    }
}
