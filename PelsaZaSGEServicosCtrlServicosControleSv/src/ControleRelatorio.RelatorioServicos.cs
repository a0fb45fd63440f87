/*
 * Builds report datasets for the service-order and receivables screens. MontarRelatorioServicos
 * narrows a service-order query to the session's current company and to every optional filter the
 * caller set, loads the activity lines of the matching orders, and fills four tables in a single
 * pass over those lines: one row per order, one per activity, materials per order and one
 * responsible person per order. RelatorioDocumentosReceber filters receivable documents by a
 * result centre, by status and by an optional emission or due date range, and returns the loaded
 * object set.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Odbc;
using Brabevex.Context;
using Brabevex.Server;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
	public partial class ControleRelatorio : BrabevexControlSv
	{
		/// <summary>
		/// Parameters arrive as Object and are cast or converted where they are used. A zero id, a
		/// null or empty string, or a null or year-1 date each leaves its filter off. The int and
		/// bool casts unbox directly, so those arguments must be boxed values of exactly that type.
		/// The caller's idsServicos ArrayList can be extended in place when a service group is
		/// chosen.
		/// </summary>
		public DataSet MontarRelatorioServicos(Object autoid,
											   Object clienteos,
											   Object contratoos,
											   Object atendente,
											   Object responsavelsolucao,
											   Object solicitante,
											   Object periodoinicio,
											   Object periodofim,
											   Object grupoServico,
											   Object idsServicos,
											   Object servico,
											   Object material,
											   Object status,
											   Object atendimentoinicio,
											   Object atendimentofim,
											   Object cortesia,
											   Object agrupamento,
											   Object tipofiltro,
											   Object tiposolicitacaoos,
											   Object comContrato)
		{
			// The four tables are filled together in the loop below and added to the DataSet in
			// this order: orders, activities, materials, responsible persons.
			DataSet result = new DataSet();
			DataTable dtResult = new DataTable(DefinicaoTabelas.TABELA_RESULT);
			DataTable dtDeslocamento = new DataTable(DefinicaoTabelas.TABELA_SERVICOS);
			DataTable dtMaterial = new DataTable("Material");
			DataTable dtResponsavel = new DataTable("Responsavel");

			DataRow[] ldr = null;
			DataRow dRow = null;
			DataRow dRowDeslocamento;
			DataRow dRowMaterial;
			DataRow dRowResponsavel = null;




			// busca holds the order filters and lstSolicitacoesOS the activity lines. The activity
			// query is later restricted to the orders that busca matches.
			ServicosPadronizados lstServicos = new ServicosPadronizados(this.brabevexPb);
			SolicitacoesOS busca = new SolicitacoesOS(this.brabevexPb);
			ServicoOS busca_s = new ServicoOS(this.brabevexPb);
			ServicosOS lstSolicitacoesOS = new ServicosOS(this.brabevexPb);
			GrupoServicos grupoServico_1 = new GrupoServicos(this.brabevexPb);


			Empresa empresa = new Empresa(this.brabevexPb);
			Status statusOS = new Status(this.brabevexPb);
			// The company comes from the "EmpresaCorrente" entry of the session's custom
			// Hashtable, so every report is limited to the company selected in the session.
			empresa.LoadByEKey(((Hashtable)((BrabevexSessionContext)this.Thread.Session).CustomValue)["EmpresaCorrente"].ToString());
			busca.FilterByFiltroEmpresa(empresa);
			// A null cortesia applies no courtesy filter, while true or false keeps only the
			// orders whose flag matches.
			if (cortesia != null)
			{
				if (((bool)cortesia))
				{
					busca.FilterByCortesia(true);
				}
				else
				{
					busca.FilterByCortesia(false);
				}
			}
			// A zero id means no filter. The same rule holds for client, contract, attendant and
			// solution owner below.
			if (((int)autoid) != 0)
			{
				busca.FilterByAutoID((int)autoid);
			}

			if (((int)clienteos) != 0)
			{
				Cliente cliente = new Cliente(this.brabevexPb);
				cliente.Load((int)clienteos);
				busca.FilterByClienteOS(cliente);
			}

			if (((int)contratoos) != 0)
			{
				Contrato contrato = new Contrato(this.brabevexPb);
				contrato.Load((int)contratoos);
				busca.FilterByContratoOS(contrato);
			}

			if (((int)atendente) != 0)
			{
				Responsavel responsavel = new Responsavel(this.brabevexPb);
				responsavel.Load((int)atendente);
				busca.FilterByAtendente(responsavel);
			}

			if (((int)responsavelsolucao) != 0)
			{
				Responsavel responsavel = new Responsavel(this.brabevexPb);
				responsavel.Load((int)responsavelsolucao);
				busca.FilterByResponsavelSolucao(responsavel);
			}

			// Convert.ToString returns an empty string for null, so a null solicitante also skips
			// this filter.
			if (!Convert.ToString(solicitante).Equals(""))
			{
				busca.FilterBySolicitante(solicitante);
			}
			// Convert.ToDateTime returns DateTime.MinValue (1/1/0001) for null, so a null date and
			// an unset date both skip the bound.
			if (!(Convert.ToDateTime(periodoinicio).Equals(new DateTime(1, 1, 1))))
			{
				busca.FilterByDataHoraSolicitacao(">=", Convert.ToDateTime(periodoinicio));
			}
			if (!(Convert.ToDateTime(periodofim).Equals(new DateTime(1, 1, 1))))
			{
				// The request-period end date goes through ControleDatas.HoraMaximaDia before it
				// becomes the inclusive upper bound.
				busca.FilterByDataHoraSolicitacao("<=", ControleDatas.HoraMaximaDia(Convert.ToDateTime(periodofim)));
			}
			if (!(Convert.ToDateTime(atendimentoinicio).Equals(new DateTime(1, 1, 1))))
			{
				busca.FilterByDataHoraAtendimento(">=", Convert.ToDateTime(atendimentoinicio));
			}
			if (!(Convert.ToDateTime(atendimentofim).Equals(new DateTime(1, 1, 1))))
			{
				// The attendance end date goes through Ultima_Hora instead.
				busca.FilterByDataHoraAtendimento("<=", Ultima_Hora(Convert.ToDateTime(atendimentofim)));
			}

			if (!Convert.ToString(status).Equals(""))
			{
				busca.FilterByStatus("=", status);
			}
			if (((int)tiposolicitacaoos) != 0)
			{
				TipoSolicitacaoOS tipo = new TipoSolicitacaoOS(this.brabevexPb);
				tipo.Load(tiposolicitacaoos);
				busca.FilterByTipoSolicitacaoOS(tipo);
			}


			// Sorting and filters must be set before LoadSet, because the later join with the
			// activity query uses busca as a subquery.
			busca.SortByDataHoraAtendimento();
			busca.LoadSet();
			// For a chosen group, every standardized service in it is appended to the caller's
			// idsServicos list. A group therefore widens any explicit ids, and the caller sees the
			// added ids afterwards.
			if (((int)grupoServico) != 0)
			{
				grupoServico_1.Load((int)grupoServico);
				lstServicos.FilterByGruposServicos(grupoServico_1);
				lstServicos.LoadSet();
				foreach (ServicoPadronizado serv in lstServicos)
				{
					((ArrayList)idsServicos).Add(serv.AutoID);
				}
			}

			// With at least one id, each id becomes an OR condition on standardized services.
			// Activities are then inner-joined on their Servico column to those services' AutoID,
			// so only lines of the listed services remain.
			if (((ArrayList)idsServicos).Count > 0 && ((ArrayList)idsServicos).Count > 0)
			{
				lstServicos.Clear();
				for (int i = 0; i < ((ArrayList)idsServicos).Count; i++)
				{
					lstServicos.FilterByAutoID(0, "OR", 0, "=", ((ArrayList)idsServicos)[i], 0);
				}
				lstSolicitacoesOS.BrabevexFilterBy(0, "AND", 0, ServicoOS.Servico_Name, "=", BRABEVEX_JOIN_TYPE.INNER_JOIN, lstServicos, ServicoPadronizado.AutoID_Name, 0);
			}

			// Activities are limited to orders matched by busca, and the loop below walks these
			// activity lines, not the orders.
			lstSolicitacoesOS.FilterByOS(busca);
			lstSolicitacoesOS.LoadSet();

			// Column names here are the contract with the report layout and are filled by name
			// further down.
			dtResult.Columns.Add("OS");
			dtResult.Columns.Add("Situacao");
			dtResult.Columns.Add("Usuario");
			dtResult.Columns.Add("Solicitante");
			dtResult.Columns.Add("DataSolicitacao");
			dtResult.Columns.Add("PrevisaoAtendimento");
			dtResult.Columns.Add("Tecnico");
			dtResult.Columns.Add("Observacao");
			dtResult.Columns.Add("DefeitoReclamado");
			dtResult.Columns.Add("DefeitoEncontrado");
			dtResult.Columns.Add("SolucaoApresentada");
			dtResult.Columns.Add("CondicaoPagamento");
			dtResult.Columns.Add("ValorServico");
			dtResult.Columns.Add("ValorMaterial");
			dtResult.Columns.Add("ValorTotal");
			dtResult.Columns.Add("Bairro");
			dtResult.Columns.Add("RazaoSocial");
			dtResult.Columns.Add("Complemento");
			dtResult.Columns.Add("Cidade");
			dtResult.Columns.Add("Endereco");
			dtResult.Columns.Add("Numero");
			dtResult.Columns.Add("Cliente");
			dtResult.Columns.Add("Referencia");
			dtResult.Columns.Add("Telefone");
			dtResult.Columns.Add("CEP");
			dtResult.Columns.Add("Desconto");
			dtResult.Columns.Add("Agrupamento");
			dtResult.Columns.Add("ContratoOS");
			dtResult.Columns.Add("Area");
			dtResult.Columns.Add("TipoOS");
			dtResult.Columns.Add("DataAtendimento");
			dtResult.Columns.Add("ValorAdicional");
			dtResult.Columns.Add("Cortesia");

			dtDeslocamento.Columns.Add(COLUNA_NOME);
			dtDeslocamento.Columns.Add(COLUNA_TEMPO);
			dtDeslocamento.Columns.Add("Quantidade");
			dtDeslocamento.Columns.Add("Codigo");
			dtDeslocamento.Columns.Add("OS");
			dtDeslocamento.Columns.Add(COLUNA_LOCAL);
			dtDeslocamento.Columns.Add("Valor");
			dtDeslocamento.Columns.Add("Responsavel");
			dtDeslocamento.Columns.Add(COLUNA_DATA);

			dtMaterial.Columns.Add(COLUNA_NOME);
			dtMaterial.Columns.Add("Quantidade");
			dtMaterial.Columns.Add("OS");

			dtResponsavel.Columns.Add("Codigo");
			dtResponsavel.Columns.Add("OS");
			dtResponsavel.Columns.Add(COLUNA_NOME);

			//Alimenta DataTable com os dados das Atividades, Materiais e Responsaveis

			foreach (ServicoOS x in lstSolicitacoesOS)
			{
				//Atividades
				dRowDeslocamento = dtDeslocamento.NewRow();
				dRowDeslocamento.BeginEdit();
				// The activity name joins the service description with its unit, for example
				// "Visita - Unidade: Hora".
				dRowDeslocamento[COLUNA_NOME] = x.Servico.Descricao + " - Unidade: " + x.Servico.Unidade.Descricao;
				dRowDeslocamento[COLUNA_TEMPO] = x.Tempo;
				dRowDeslocamento["Quantidade"] = x.Quantidade;
				dRowDeslocamento["Codigo"] = x.Servico.Codigo;
				dRowDeslocamento["OS"] = x.OS.AutoID;
				dRowDeslocamento["Valor"] = x.ValorServico;
				dRowDeslocamento["Responsavel"] = x.Responsavel != null ? x.Responsavel.Codigo : "";
				dRowDeslocamento[COLUNA_DATA] = x.Data;
				// The service location is loaded separately for each activity and stored in its
				// formatted form.
				LocalServico ls = new LocalServico(brabevexPb);
				ls.Load(x.Local);
				dRowDeslocamento[COLUNA_LOCAL] = ls.PsFormat();

				dRowDeslocamento.EndEdit();
				dtDeslocamento.Rows.Add(dRowDeslocamento);

				//Materiais
				ApontadosOS lstAtendOS = new ApontadosOS(this.brabevexPb);
				// Material postings are queried for every activity, even when materials are not
				// requested.
				lstAtendOS.FilterBySolicitacaoOS(x.OS);
				lstAtendOS.LoadSet();
				// Materials are added only when requested and when no rows for this order exist
				// yet. An order with three activities therefore lists its materials once, not
				// three times.
				if ((bool)material && dtMaterial.Select("OS=" + x.OS.AutoID.ToString()).Length == 0)
				{
					foreach (ApontadoOS y in lstAtendOS)
					{
						dRowMaterial = dtMaterial.NewRow();
						dRowMaterial.BeginEdit();
						dRowMaterial[COLUNA_NOME] = y.Material.Descricao + " - unidade: " + y.Material.UnidadeEstoque.Descricao;
						dRowMaterial["Quantidade"] = y.Quantidade;
						dRowMaterial["OS"] = x.OS.AutoID;
						dRowMaterial.EndEdit();
						dtMaterial.Rows.Add(dRowMaterial);
					}
				}


				//OS's

				{
					// The lookup runs for every activity; an order already in the table is not
					// added again, giving one order row per order.
					ldr = dtResult.Select("OS=" + x.OS.AutoID.ToString());
				}
				// The order row, its responsible row and all order-level columns are written only
				// by the first activity seen for each order.
				if (ldr == null || ldr.Length == 0)
				{
					dRow = dtResult.NewRow();
					dRow.BeginEdit();
					dRow["OS"] = x.OS.AutoID;
					// The order's own status, shown and grouped on below; an order without one shows it empty.
					statusOS = x.OS.Status != null ? x.OS.Status : new Status(this.brabevexPb);
					dRow["Situacao"] = statusOS.PsFormat();
					dRow["Usuario"] = x.OS.Atendente != null ? x.OS.Atendente.Nome : "";
					dRow["Solicitante"] = x.OS.Solicitante;
					dRow["DataSolicitacao"] = x.OS.DataHoraSolicitacao;
					// An unset forecast date (year 1) is shown as an empty string instead of
					// 01/01/0001.
					dRow["PrevisaoAtendimento"] = Convert.ToDateTime(x.OS.PrevisaoAtendimento).Equals(new DateTime(1, 1, 1)) == true ? "" : x.OS.PrevisaoAtendimento.ToString();
					dRow["DataAtendimento"] = x.OS.DataHoraAtendimento.ToShortDateString();
					// The "Listagem" layout shows the technician's code, and every other layout
					// shows the name. Both come from the activity that created the row.
					if (tipofiltro.ToString().Equals("Listagem"))
					{
						dRow["Tecnico"] = x.Responsavel != null ? x.Responsavel.Codigo : "";
					}
					else
					{
						dRow["Tecnico"] = x.Responsavel != null ? x.Responsavel.Nome : "";
					}

					// One responsible row per order, taken from the same first activity. It is
					// completed and added after the order row at the end of this block.
					dRowResponsavel = dtResponsavel.NewRow();
					dRowResponsavel.BeginEdit();
					dRowResponsavel["Codigo"] = x.Responsavel != null ? x.Responsavel.Codigo : "";
					dRowResponsavel[COLUNA_NOME] = x.Responsavel != null ? x.Responsavel.Nome : "";
					dRowResponsavel["OS"] = x.OS.AutoID;

					dRow["Observacao"] = x.OS.Observacao;
					dRow["DefeitoReclamado"] = x.OS.DefeitoReclamado;
					dRow["DefeitoEncontrado"] = x.OS.DefeitoEncontrado;
					dRow["SolucaoApresentada"] = x.OS.SolucaoApresentada;
					dRow["CondicaoPagamento"] = x.OS.CondicaoPagamentoOS != null ? x.OS.CondicaoPagamentoOS.PsFormat() : "";

					// Without a service filter, the order's own totals are shown. With one, the
					// values come from the single activity that created the row. For example, if
					// activities worth 50 and 30 both match, the row shows 50, and material and
					// additional values are 0.
					if (((ArrayList)idsServicos).Count <= 0)
					{
						dRow["ValorServico"] = x.OS.ValorTotalServicos;
						dRow["ValorMaterial"] = x.OS.ValorTotalMaterial;
						dRow["ValorTotal"] = x.OS.ValorResidual;
						dRow["ValorAdicional"] = x.OS.ValorAdicional;

					}
					else
					{
						dRow["ValorServico"] = x.ValorServico;
						dRow["ValorMaterial"] = 0;
						dRow["ValorTotal"] = x.ValorTotal;
						dRow["ValorAdicional"] = 0;
					}

					Cliente cli = new Cliente(this.brabevexPb);

					#region Solicitante
					// The client is reloaded by id for its address. When it has no person record,
					// every address field falls back to an empty string.
					cli.Load(x.OS.ClienteOS.AutoId);
					dRow["Bairro"] = cli.PessoaCliente != null ? cli.PessoaCliente.EnderecoPessoa.Bairro : "";
					dRow["RazaoSocial"] = cli.PessoaCliente != null ? cli.PessoaCliente.Nome : "";
					dRow["Complemento"] = cli.PessoaCliente != null ? cli.PessoaCliente.EnderecoPessoa.Complemento : "";
					dRow["Cidade"] = cli.PessoaCliente != null ? cli.PessoaCliente.EnderecoPessoa.Cidade.Nome : "";
					dRow["Endereco"] = cli.PessoaCliente != null ? cli.PessoaCliente.EnderecoPessoa.Logradouro : "";
					dRow["Numero"] = cli.PessoaCliente != null ? Convert.ToString(cli.PessoaCliente.EnderecoPessoa.Numero) : "";
					dRow["CEP"] = cli.PessoaCliente != null ? cli.PessoaCliente.EnderecoPessoa.CEP : "";
					// The two named listing layouts show the client's name, and any other layout
					// shows the client code.
					if (tipofiltro.ToString().Equals("Listagem Sintético") || tipofiltro.ToString().Equals("Listagem Analítico"))
					{
						dRow["Cliente"] = cli.PessoaCliente != null ? cli.PessoaCliente.Nome : "";
					}
					else
					{
						dRow["Cliente"] = cli.CodigoCliente;
					}
					#endregion
					#region Solicitante

					dRow["Referencia"] = x.OS.Referencia;
					dRow["Desconto"] = x.OS.Desconto;

					#endregion


					// The Agrupamento label drives report grouping. Unknown or empty choices fall
					// back to grouping by order number. "Data Atendimento" uses the activity's
					// date and leaves the date empty when it is year 1.
					switch (agrupamento.ToString())
					{
						case "Status":
							dRow["Agrupamento"] = "Status: " + statusOS.PsFormat();
							break;
						case "Area":
							dRow["Agrupamento"] = "Área: " + x.OS.Area.Descricao;
							break;
						case "Tipo":
							dRow["Agrupamento"] = "Tipo: " + x.OS.TipoSolicitacaoOS.Descricao;
							break;
						case "Data Solicitação":
							dRow["Agrupamento"] = "Data Solicitação: " + x.OS.DataHoraSolicitacao.ToShortDateString();
							break;
						case "Responsavel":
							dRow["Agrupamento"] = "Responsavel: " + (x.Responsavel != null ? x.Responsavel.Nome : "");
							break;
						case "Data Atendimento":
							dRow["Agrupamento"] = "Data Atendimento: " + (Convert.ToDateTime(x.Data).Equals(new DateTime(1, 1, 1)) == true ? "" : x.Data.ToShortDateString());
							break;
						case "Ordem de Serviço":
							dRow["Agrupamento"] = "Ordem de Serviço: " + x.OS.AutoID.ToString();
							break;
						case "Contrato":
							dRow["Agrupamento"] = "Contrato : " + ((x.OS.ContratoOS != null) ? x.OS.ContratoOS.AutoID.ToString() : "<Sem Contrato>");
							break;
						default:
							dRow["Agrupamento"] = "Ordem de Serviço: " + x.OS.AutoID.ToString();
							break;
					}
					dRow["Area"] = x.OS.Area.Codigo;
					dRow["TipoOS"] = x.OS.TipoSolicitacaoOS.Codigo;
					// Orders without a contract store 0, while the grouping label shows "<Sem
					// Contrato>".
					dRow["ContratoOS"] = (x.OS.ContratoOS != null) ? x.OS.ContratoOS.AutoID : 0;
					dRow["Cortesia"] = (x.OS.Cortesia) ? "Sim" : "Não";
					dRow.EndEdit();
					dtResult.Rows.Add(dRow);
					dRowResponsavel.EndEdit();
					dtResponsavel.Rows.Add(dRowResponsavel);
				}
			}

			// Consumers depend on this table order inside the returned DataSet.
			result.Tables.Add(dtResult);
			result.Tables.Add(dtDeslocamento);
			result.Tables.Add(dtMaterial);
			result.Tables.Add(dtResponsavel);

			return result;
		}

		/// <summary>
		/// data selects the date the range applies to: "E" filters on emission date, "V" on
		/// document due date, and any other value loads without a date range. Both bounds are
		/// inclusive.
		/// </summary>
		public DataSet RelatorioDocumentosReceber(Int32 idCentroResultado, String data, DateTime dataInicial, DateTime dataFinal)
		{


			// The centre query adds its description as a column and filters by the given id. It is
			// used only as a join source for the pre-postings query.
			CentrosResultados centroResultado = new CentrosResultados(this.brabevexPb);
			centroResultado.SelectDescricao("CentroResultadoDescricao");
			centroResultado.FilterByAutoId(idCentroResultado);

			PreLancsCRApuracao prelancCentros = new PreLancsCRApuracao(this.brabevexPb);
			prelancCentros.FilterByCentroApuracao(centroResultado);

			StatusDocumentosRecebidos statusDocumento = new StatusDocumentosRecebidos(this.brabevexPb);
			// Documents whose status code is "C" are excluded.
			statusDocumento.FilterByCodigo("<>", "C");

			TiposDocumentos tiposDocs = new TiposDocumentos(this.brabevexPb);
			tiposDocs.SelectDescricao("TipoDocumentoDescricao");

			// This query adds the client due date from the measurement schedule as an extra column
			// through FilterByDataMedicao.
			CronogramasMedicoes busCronogramaMedicao = new CronogramasMedicoes(this.brabevexPb);
			busCronogramaMedicao.SelectDataVencimentoCliente("CronogramaMedicaoDataVencimentoCliente");

			DocumentosRecebidos lista = new DocumentosRecebidos(this.brabevexPb);
			// Each Select call adds a named value column to the result set. Later readers look
			// these columns up by these alias names.
			lista.SelectValorDocumentoReceber("DocumentoReceberValorDocumentoReceber");
			lista.SelectTotalaReceber("DocumentoReceberTotalaReceber");
			lista.SelectTotalaReceberRenegociado("DocumentoReceberTotalaReceberRenegociado");
			lista.SelectTotalPrincipalRecebido("DocumentoReceberTotalPrincipalRecebido");
			lista.SelectTotalRecebido("DocumentoReceberTotalRecebido");
			lista.SelectDesconto("DocumentoReceberDesconto");

			lista.FilterByDataMedicao(busCronogramaMedicao);
			// The company comes from ControleEmpresa.EmpresaCorrente instead of the session
			// Hashtable used in the services report.
			lista.FilterByEmpresaDocumento(new ControleEmpresa(this.brabevexPb).EmpresaCorrente.Codigo);
			lista.FilterByStatusDocumento(statusDocumento);
			lista.FilterByTipoDocumentoDocumento(tiposDocs);
			// An inner join of the document AutoId with the pre-posting's DocumentoApuracao keeps
			// only documents that have pre-postings in the chosen result centre.
			lista.BrabevexFilterBy(0, string.Empty, 0, DocumentosReceber.AutoId_Name, string.Empty, BRABEVEX_JOIN_TYPE.INNER_JOIN, prelancCentros, PreLancCRApuracao.DocumentoApuracao_Name, 0);

			if (data == "E")
			{
				lista.FilterByDataEmissao(">=", dataInicial);
				lista.FilterByDataEmissao("<=", dataFinal);
			}

			if (data == "V")
			{
				lista.FilterByDataVencimentoDocumento(">=", dataInicial);
				lista.FilterByDataVencimentoDocumento("<=", dataFinal);
			}

			lista.LoadSet();
			// After loading, the object table is renamed "Result" and the whole object set is
			// returned, not a separate copy.
			lista.BrabevexObjectsTable.TableName = "Result";
			return lista.BrabevexObjectsSet;

		}

	}
}
