/*
 * Simulates and applies a change of payment plan for a sale proposal's receipt groups.
 * ProcessOperation serves the screen's read calls: InfoProposta lists the groups open to change,
 * SituacaoAtual lists their instalments, and Simular runs Calcular. Calcular feeds the groups,
 * their received and pending instalments, correction indexes and periods without readjustment into
 * an AlteradorPlanoFinanciamento and computes the plan that Plano flattens. Process repeats
 * Calcular from the session's group ids and the grid rows Series rebuilds, and Aplicar writes the
 * result to the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Boundary;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of ActMudancaPlanoCarteira (plan change simulation of a contract): the proposal's renegotiable groups (those with
	/// unreceived instalments), the current instalments of the chosen groups, and the new plan from a receipt model computed by
	/// AlteradorPlanoFinanciamento (tables "Grupos" and "Parcelas"). Each answer is a DataSet as XML ("" when empty).
	/// </summary>
	public class ActMudancaPlanoCarteiraSv : BrabevexDataEntrySv, IBrabevexProcessSv
	{
		/// <summary>
		/// A SQL boolean expression spliced into queries that alias documentosreceber as d: it is
		/// negated to find unreceived documents, used as a CASE test in SituacaoAtual, and selected
		/// as a column that Calcular reads with Convert.ToBoolean.
		/// </summary>
		private const string RECEBIDA = FrmRenegociacaoPropostaVendaSv.RECEBIDA;

		public ActMudancaPlanoCarteiraSv(BrabevexPersistenceBroker pb) : base(pb) { }

		/// <summary>
		/// Applies the new plan of the groups the screen left in the session: the chosen groups are substituted (their unreceived documents
		/// cancelled), the new groups are saved with their instalments and a receivable document each. Table "Result": the new groups.
		/// </summary>
		public DataSet Process(DataSet filterSet, string[] activationArs, ref string layoutName)
		{
			System.Collections.Hashtable pars = BrabevexFilter.GetFieldsValues(filterSet);
			// The group ids come from the session as a serialized hash table whose values Ids
			// parses; the reference date and the model come from the filter set.
			object grupos = ((System.Collections.IDictionary)brabevexThread.Session.CustomValue)["ActMudancaPlanoCarteira.GruposRenegociaveis"];
			return Aplicar(Ids(Convert.ToString(grupos)), Convert.ToDateTime(pars["DataReferencia"]), Convert.ToInt32(pars["Modelo"]), Series(filterSet));
		}

		/// <summary>The rows of the screen's "Parametrização" grid that came with the filter set (a group each), as Simular's parametrização; null when none.</summary>
		private static string Series(DataSet filterSet)
		{
			// These are the first five columns of Plano's Grupos table, so a grid filled from a
			// simulation comes back here under the same names.
			DataSet series = new DataSet();
			DataTable tabela = series.Tables.Add("Parametrizacao");
			tabela.Columns.Add("GrupoPadrao", typeof(int));
			tabela.Columns.Add("DataInicioReajuste", typeof(DateTime));
			tabela.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
			tabela.Columns.Add("QuantidadeParcelas", typeof(int));
			tabela.Columns.Add("ValorAtualizadoSerie", typeof(decimal));
			foreach (DataRow linha in filterSet.Tables["BrabevexRow"].Rows)
			{
				BrabevexHashTable campos = BrabevexFilter.GetFieldsValues(filterSet, linha);
				// Rows with no GrupoPadrao are skipped, since Calcular keys every override by that
				// id.
				if (!campos.ContainsKey("GrupoPadrao") || campos["GrupoPadrao"] == null || campos["GrupoPadrao"] == DBNull.Value)
					continue;
				DataRow serie = tabela.NewRow();
				// Blank fields stay null in the row, so Convert.ChangeType never receives an empty
				// string and Calcular's IsNull checks fall back to the model's values.
				foreach (DataColumn coluna in tabela.Columns)
					if (campos[coluna.ColumnName] != null && campos[coluna.ColumnName] != DBNull.Value && Convert.ToString(campos[coluna.ColumnName]).Length > 0)
						serie[coluna] = Convert.ChangeType(campos[coluna.ColumnName], coluna.DataType);
				tabela.Rows.Add(serie);
			}
			// Returns null rather than an empty XML, so Calcular's IsNullOrEmpty test skips the
			// parametrization entirely.
			return tabela.Rows.Count == 0 ? null : UtilidadesGn.DataSetParaXML(series);
		}

		public DataSet Aplicar(int[] idGrupos, DateTime dataReferencia, int idModelo, string series)
		{
			// The plan is computed again here instead of being taken from a simulation, so it
			// matches the last Simular only when the same groups, date, model and grid are given.
			AlteradorPlanoFinanciamento alterador = Calcular(idGrupos, dataReferencia, idModelo, series);
			// This check and the two status lookups below come before any Update or
			// ExecuteNonQuery in Aplicar, so a model group without a first due date, or a missing
			// PD or C status, stops the call before anything is written.
			foreach (GrupoRecebimento novo in alterador.ObterGruposNovoPlano())
				if (novo.DataPrimeiroVencimento == DateTime.MinValue)
					throw new InvalidOperationException("O grupo " + novo.Descricao + " do modelo não tem data de primeiro vencimento.");
			StatusDocumentosReceber pendente = Status("PD"), cancelado = Status("C");
			// the new receivables take the type, nature and agent of the substituted ones (as 043's AntecipadorParcelas does)
			DocumentosReceber substituido = new DocumentosReceber(brabevexPb);
			// Loads the document of the lowest-numbered instalment across the chosen groups; when
			// no instalment has a document, the loop body never runs and substituido stays a
			// fresh, unloaded object.
			foreach (DataRow linha in brabevexPb.ExecuteQuery("select documentorecebercorrespondente from parcelasgruposrecebimentos where gruporecebimentoorigem = any(@p0)"
				+ " and documentorecebercorrespondente is not null order by numeroparcelagrupo limit 1", idGrupos).Rows)
				substituido.Load(Convert.ToInt32(linha[0]));
			// All new groups get the same substitution number, one above the highest of the
			// originals and at least 2: originals at 1 and 3 give max(2, 2, 4) = 4.
			int substituicao = 2;
			foreach (int id in idGrupos)
			{
				GrupoRecebimento original = new GrupoRecebimento(brabevexPb);
				original.Load(id);
				substituicao = Math.Max(substituicao, original.SequencialSubstituicao + 1);
				original.Edit();
				original.Substituido = true;
				original.Update();
				// Only documents not yet received are cancelled; received instalments keep their
				// status.
				brabevexPb.ExecuteNonQuery("update documentosreceber d set statusdocumento = @p1 from parcelasgruposrecebimentos pg where pg.gruporecebimentoorigem = @p0"
					+ " and d.autoid = pg.documentorecebercorrespondente and not " + RECEBIDA, id, cancelado.AutoId);
			}
			DataTable resultado = new DataTable("Result");
			// Sequencial and QuantidadeParcelas go into decimal columns along with ValorPrincipal;
			// only Descricao is text.
			foreach (string coluna in new string[] { "Sequencial", "Descricao", "QuantidadeParcelas", "ValorPrincipal" })
				resultado.Columns.Add(coluna, coluna == "Descricao" ? typeof(string) : typeof(decimal));
			int ultimo = -1;
			foreach (GrupoRecebimento grupo in alterador.ObterGruposNovoPlano())
			{
				PropostaVendaUnidade proposta = grupo.Proposta;
				// the new groups follow every group of the proposal (document numbers are contract-sequence-instalment)
				if (ultimo < 0)
					ultimo = Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(sequencial), 0) from gruposrecebimentos where proposta = @p0", proposta.AutoId).Rows[0][0]);
				grupo.Sequencial = (short)++ultimo;
				grupo.SequencialSubstituicao = substituicao;
				grupo.Substituido = false;
				// Each new group is saved without discount and as not substituted, whatever the
				// calculator set.
				grupo.PercentualDesconto = 0m;
				grupo.Update();
				for (int n = 1; n <= grupo.QuantidadeParcelas; n++)
				{
					ParcelaPlanoFinanciamento p = alterador.ObterParcela(grupo, n);
					DocumentosReceber documento = new DocumentosReceber(brabevexPb);
					// For contract 120, new sequence 4 and instalment 2 this yields 120-4-2; the 0
					// format writes the contract number as a whole number.
					documento.NumeroDocumento = proposta.ContratoNumero.ToString("0") + "-" + grupo.Sequencial + "-" + n;
					// A proposal without a proposing company leaves the document's company empty.
					documento.EmpresaDocumento = proposta.EmpresaProponente == null ? "" : proposta.EmpresaProponente.Codigo;
					documento.ClienteDocumento = proposta.ClienteProposta;
					documento.TipoDocumentoDocumento = substituido.TipoDocumentoDocumento;
					documento.NaturezaDocumentosReceber = substituido.NaturezaDocumentosReceber;
					documento.AgenteComercialDocumento = substituido.AgenteComercialDocumento;
					documento.StatusDocumento = pendente;
					// The document is issued on the reference date. Its due, expected and
					// settlement dates all take the instalment's date, and its value and total to
					// receive take ValorParcelaComLegadoAlteracaoPlano.
					documento.DataEmissao = dataReferencia;
					documento.DataVencimentoDocumento = p.Data;
					documento.DataPrevista = p.Data;
					documento.DataQuitacao = p.Data;
					documento.ValorDocumentoReceber = p.ValorParcelaComLegadoAlteracaoPlano;
					documento.TotalaReceber = p.ValorParcelaComLegadoAlteracaoPlano;
					// The document is saved first; the instalment created next references it.
					documento.Update();
					ParcelaGrupoRecebimento parcela = new ParcelaGrupoRecebimento(brabevexPb);
					parcela.GrupoRecebimentoOrigem = grupo;
					parcela.NumeroParcelaGrupo = n;
					parcela.DataPrevista = p.Data;
					parcela.ValorPrincipal = p.ValorPrincipal;
					parcela.ValorParcela = p.ValorParcelaComLegadoAlteracaoPlano;
					parcela.DocumentoReceberCorrespondente = documento;
					parcela.Update();
				}
				resultado.Rows.Add(grupo.Sequencial, grupo.Descricao, grupo.QuantidadeParcelas, grupo.ValorPrincipal);
			}
			DataSet retorno = new DataSet();
			retorno.Tables.Add(resultado);
			return retorno;
		}

		/// <summary>
		/// Finds a receivable status by code; a code that is not registered stops the whole
		/// operation with an InvalidOperationException.
		/// </summary>
		private StatusDocumentosReceber Status(string codigo)
		{
			StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
			status.Codigo = codigo;
			if (!status.Exists())
				throw new InvalidOperationException("Situação de documento a receber " + codigo + " não cadastrada.");
			return status;
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				// The two query answers go through Xml, which sends an empty string when there are
				// no rows; Simular's DataSet is always converted, even when its tables are empty.
				case "ObterInfoProposta3341": valor = Xml(InfoProposta(Convert.ToInt32(pars["idProposta"]))); break;
				case "ObterSituacaoAtual3343": valor = Xml(SituacaoAtual(Ids(Convert.ToString(pars["idGrupos"])))); break;
				case "Simular3342":
					valor = UtilidadesGn.DataSetParaXML(Simular(Ids(Convert.ToString(pars["idGruposRenegociaveis"])), Convert.ToDateTime(pars["dataReferencia"]),
						Convert.ToInt32(pars["idModelo"]), Convert.ToString(pars["parametrizacaoModelo"])));
					break;
				// Unknown method names go to the base class with the parameters unchanged.
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The renegotiable groups of the proposal, in the screen's column order, IdGrupo last.</summary>
		public DataTable InfoProposta(int idProposta)
		{
			// A group qualifies when it is neither substituted nor interrupted (null flags count
			// as false) and at least one of its instalments has a document not yet received.
			return brabevexPb.ExecuteQuery("select g.sequencial, g.descricao, coalesce(t.descricao, '') as tipo, g.valorprincipal, g.quantidadeparcelas,"
				+ " g.valorparcelas, p.numero as proposta, p.contratonumero as contrato, g.autoid as idgrupo from gruposrecebimentos g"
				+ " join propostasvendasunidades p on p.autoid = g.proposta left join tiposseriesrecebimentos t on t.autoid = g.tiposerie"
				+ " where g.proposta = @p0 and not coalesce(g.substituido, false) and not coalesce(g.interrompido, false) and exists (select 1"
				+ " from parcelasgruposrecebimentos pg join documentosreceber d on d.autoid = pg.documentorecebercorrespondente"
				+ " where pg.gruporecebimentoorigem = g.autoid and not " + RECEBIDA + ") order by g.sequencial", idProposta);
		}

		/// <summary>The instalments of the groups: group, number, due date, situation, principal, value to receive.</summary>
		public DataTable SituacaoAtual(int[] idGrupos)
		{
			// Only instalments that have a document appear, because of the inner join. The updated
			// value adds the total and the renegotiated total, each null read as 0, so 100 and
			// null give 100.
			return brabevexPb.ExecuteQuery("select g.descricao as grupo, pg.numeroparcelagrupo as numero, d.datavencimentodocumento as data,"
				+ " case when " + RECEBIDA + " then 'Recebida' else 'Pendente' end as situacao, coalesce(pg.valorprincipal, 0) as valorprincipal,"
				+ " coalesce(d.totalareceber, 0) + coalesce(d.totalareceberrenegociado, 0) as valoratualizado from parcelasgruposrecebimentos pg"
				+ " join gruposrecebimentos g on g.autoid = pg.gruporecebimentoorigem join documentosreceber d on d.autoid = pg.documentorecebercorrespondente"
				+ " where g.autoid = any(@p0) order by g.sequencial, pg.numeroparcelagrupo", idGrupos);
		}

		/// <summary>The new plan of the groups from the model's standard groups (customized series values by GrupoPadrao when given).</summary>
		public DataSet Simular(int[] idGrupos, DateTime dataReferencia, int idModelo, string parametrizacaoModelo)
		{
			return Plano(Calcular(idGrupos, dataReferencia, idModelo, parametrizacaoModelo));
		}

		private AlteradorPlanoFinanciamento Calcular(int[] idGrupos, DateTime dataReferencia, int idModelo, string parametrizacaoModelo)
		{
			// An empty selection is rejected before anything is loaded, including the empty array
			// Ids returns for a null or blank id string.
			if (idGrupos.Length == 0)
				throw new ArgumentException("Selecione os grupos de recebimento a renegociar.");
			AlteradorPlanoFinanciamento alterador = new AlteradorPlanoFinanciamento();
			alterador.DataReferencia = dataReferencia;
			Empresa empresa = new ControleEmpresa(brabevexPb).EmpresaCorrente;
			if (empresa != null)
			{
				ConfiguracoesCarteirasClientes configuracoes = new ConfiguracoesCarteirasClientes(brabevexPb);
				configuracoes.FilterByEmpresaConfigurada(empresa);
				configuracoes.LoadSet();
				// Only the first configuration of the current company is used; with no company or
				// no configuration, these four calculator properties are left unset.
				foreach (ConfiguracaoCarteiraClientes configuracao in configuracoes)
				{
					alterador.DiasCarenciaJuros = configuracao.DiasCarenciaJuros;
					alterador.DiasCarenciaMulta = configuracao.DiasCarenciaMulta;
					alterador.PercentualJurosAtraso = configuracao.PercentualJurosDia;
					alterador.PercentualMultaAtraso = configuracao.PercentualMultaAtraso;
					break;
				}
			}
			List<int> indices = new List<int>();
			foreach (int id in idGrupos)
			{
				GrupoRecebimento grupo = new GrupoRecebimento(brabevexPb);
				grupo.Load(id);
				List<ParcelaPlanoFinanciamento> recebidas = new List<ParcelaPlanoFinanciamento>(), pendentes = new List<ParcelaPlanoFinanciamento>();
				// Instalments without a receivable document are dropped by the join; the rest are
				// split by RECEBIDA into received and pending, in instalment order.
				foreach (DataRow linha in brabevexPb.ExecuteQuery("select pg.numeroparcelagrupo, d.datavencimentodocumento, coalesce(pg.valorprincipal, 0), "
					+ RECEBIDA + " from parcelasgruposrecebimentos pg join documentosreceber d on d.autoid = pg.documentorecebercorrespondente"
					+ " where pg.gruporecebimentoorigem = @p0 order by 1", id).Rows)
				{
					ParcelaPlanoFinanciamento parcela = new ParcelaPlanoFinanciamento();
					parcela.Numero = Convert.ToInt32(linha[0]);
					parcela.Data = linha.IsNull(1) ? DateTime.MinValue : Convert.ToDateTime(linha[1]);
					parcela.ValorPrincipal = Convert.ToDecimal(linha[2]);
					(Convert.ToBoolean(linha[3]) ? recebidas : pendentes).Add(parcela);
				}
				alterador.InformarGrupoPlanoOriginal(grupo, recebidas, pendentes);
				// The months without correction/interest of the proposal's development (as 043's SAC anticipation takes them).
				GrupoUnidadesEmpreendimento quadra = grupo.Proposta.UnidadeVendida.Quadra;
				alterador.InformarPeriodosSemReajustes(new PelsaZa.SGE.CarteiraClientes.ControleSv.ControlePeriodoSemReajuste(brabevexPb, grupo.Proposta.EmpresaProponente)
					.ObterPeriodosSemReajustes(grupo.Proposta.UnidadeVendida.Empreendimento, quadra == null ? null : quadra.EtapaLancamento, quadra, grupo.Proposta.ContratoData));
				// Each correction index's quotes are loaded at most once per call, even when
				// several groups share the index, tracked by AutoId in indices; null indexes are
				// skipped.
				foreach (Moeda indice in new Moeda[] { grupo.IndiceCorrecao, grupo.IndiceCorrecaoAposEntrega })
					if (indice != null && !indices.Contains(indice.AutoId))
					{
						indices.Add(indice.AutoId);
						Cotacoes cotacoes = new Cotacoes(brabevexPb);
						cotacoes.FilterByCodigo(indice);
						cotacoes.SortByDataCotacao();
						cotacoes.LoadSet();
						alterador.InformarIndicesCorrecaoMonetaria(new List<Cotacao>(cotacoes));
					}
			}
			Dictionary<int, decimal> customizados = new Dictionary<int, decimal>();
			Dictionary<int, DataRow> series = new Dictionary<int, DataRow>();
			// Parametrization rows are keyed by GrupoPadrao, so when two rows share one the later
			// row wins; only rows with a ValorAtualizadoSerie go into customizados.
			if (!string.IsNullOrEmpty(parametrizacaoModelo))
				foreach (DataRow linha in UtilidadesGn.XMLParaDataSet(parametrizacaoModelo).Tables[0].Rows)
					if (!linha.IsNull("GrupoPadrao"))
					{
						series[Convert.ToInt32(linha["GrupoPadrao"])] = linha;
						if (!linha.IsNull("ValorAtualizadoSerie"))
							customizados[Convert.ToInt32(linha["GrupoPadrao"])] = Convert.ToDecimal(linha["ValorAtualizadoSerie"]);
					}
			GruposRecebimentosPadroes modelos = new GruposRecebimentosPadroes(brabevexPb);
			modelos.FilterByModelo(idModelo);
			modelos.SortBySequencial();
			modelos.LoadSet();
			foreach (GrupoRecebimentoPadrao modelo in modelos)
			{
				decimal valor;
				// TryGetValue leaves valor at 0 when no customized value was given, and that 0 is
				// passed to InformarGrupoModeloNovoPlano.
				customizados.TryGetValue(modelo.AutoId, out valor);
				DataRow serie;
				// The dates and instalments typed in the series (028's grid) stand for the model's, unsaved.
				if (series.TryGetValue(modelo.AutoId, out serie))
				{
					// Dates missing from the row read as MinValue and fail the cutoff comparison,
					// so the model keeps its own dates; the model also keeps its instalment count
					// when the row's count is missing or not positive.
					if (Data(serie, "DataPrimeiroVencimento") > new DateTime(1900, 1, 1))
						modelo.DataPrimeiroVencimento = Data(serie, "DataPrimeiroVencimento");
					if (Data(serie, "DataInicioReajuste") > new DateTime(1900, 1, 1))
						modelo.DataInicioReajuste = Data(serie, "DataInicioReajuste");
					if (serie.Table.Columns.Contains("QuantidadeParcelas") && !serie.IsNull("QuantidadeParcelas") && Convert.ToInt32(serie["QuantidadeParcelas"]) > 0)
						modelo.QuantidadeParcelas = Convert.ToInt16(serie["QuantidadeParcelas"]);
				}
				alterador.InformarGrupoModeloNovoPlano(modelo, valor);
			}
			// Runs only after every group, index, period and model group has been passed to the
			// calculator.
			alterador.CalcularNovoPlano();
			return alterador;
		}

		private static DataSet Plano(AlteradorPlanoFinanciamento alterador)
		{
			DataSet retorno = new DataSet();
			// Grupos gets one row per new group and Parcelas one row per instalment, in the order
			// the calculator returns them.
			DataTable grupos = retorno.Tables.Add("Grupos"), parcelas = retorno.Tables.Add("Parcelas");
			grupos.Columns.Add("GrupoPadrao", typeof(int));
			grupos.Columns.Add("DataInicioReajuste", typeof(DateTime));
			grupos.Columns.Add("DataPrimeiroVencimento", typeof(DateTime));
			grupos.Columns.Add("QuantidadeParcelas", typeof(int));
			grupos.Columns.Add("ValorAtualizadoSerie", typeof(decimal));
			grupos.Columns.Add("ValorPrincipalSerie", typeof(decimal));
			grupos.Columns.Add("ValorAtualizadoParcelas", typeof(decimal));
			grupos.Columns.Add("ValorPrincipalParcelas", typeof(decimal));
			foreach (string coluna in new string[] { "Grupo", "Numero", "Data", "ValorPrincipal", "ValorJuros", "ValorCorrecao", "ValorJurosAtrasoMP",
				"ValorMultaAtrasoMP", "ValorJurosMP", "ValorCorrecaoMP", "ValorAtualizado" })
				parcelas.Columns.Add(coluna, coluna == "Grupo" ? typeof(string) : coluna == "Numero" ? typeof(int) : coluna == "Data" ? typeof(DateTime) : typeof(decimal));
			foreach (GrupoRecebimento grupo in alterador.ObterGruposNovoPlano())
			{
				decimal atualizadoParcela = 0;
				for (int n = 1; n <= grupo.QuantidadeParcelas; n++)
				{
					ParcelaPlanoFinanciamento p = alterador.ObterParcela(grupo, n);
					parcelas.Rows.Add(grupo.Descricao, p.Numero, p.Data, p.ValorPrincipal, p.ValorJuros, p.ValorCorrecao, p.ValorJurosAtrasoAlteracaoPlano,
						p.ValorMultaAtrasoAlteracaoPlano, p.ValorJurosAlteracaoPlano, p.ValorCorrecaoAlteracaoPlano, p.ValorParcelaComLegadoAlteracaoPlano);
					// ValorAtualizadoParcelas shows the first instalment's value; a group with no
					// instalments leaves it at 0.
					if (n == 1)
						atualizadoParcela = p.ValorParcelaComLegadoAlteracaoPlano;
				}
				// A MinValue readjustment start is sent as DBNull, so the screen gets an empty
				// cell instead of the minimum date.
				grupos.Rows.Add(alterador.ObterGrupoPadraoOrigem(grupo).AutoId, grupo.DataInicioReajuste == DateTime.MinValue ? DBNull.Value : grupo.DataInicioReajuste,
					grupo.DataPrimeiroVencimento, grupo.QuantidadeParcelas, alterador.ObterValorAtualizadoGrupo(grupo), grupo.ValorPrincipal, atualizadoParcela, grupo.ValorParcelas);
			}
			return retorno;
		}

		private static string Xml(DataTable tabela)
		{
			if (tabela.Rows.Count == 0)
				return "";
			DataSet ds = new DataSet();
			// The table is wrapped in a new DataSet because DataSetParaXML takes a DataSet.
			ds.Tables.Add(tabela);
			return UtilidadesGn.DataSetParaXML(ds);
		}

		/// <summary>
		/// Loads a serialized hash table and keeps its values as ids, unlike
		/// ActGerenciarPagamentoComissaoSv.Process, which reads the keys; null or empty text gives
		/// an empty array.
		/// </summary>
		private static int[] Ids(string texto)
		{
			List<int> ids = new List<int>();
			if (!string.IsNullOrEmpty(texto))
			{
				BrabevexHashTable tabela = new BrabevexHashTable();
				tabela.LoadString(texto);
				foreach (object id in tabela.Values)
					ids.Add(Convert.ToInt32(id));
			}
			return ids.ToArray();
		}

		private static DateTime Data(DataRow linha, string coluna)
		{
			// Returns MinValue when the column is absent or null, so callers can treat both cases
			// as a value that was not given.
			return linha.Table.Columns.Contains(coluna) && !linha.IsNull(coluna) ? Convert.ToDateTime(linha[coluna]) : DateTime.MinValue;
		}
	}
}
