using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Flow;
using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of 147 FrmPropostaVendaUnidade: the sale proposal with its grids (clients' participations, receivable groups,
	/// occurrences, complaints, assignors, contracted services) and the operations whose data the program holds: a new proposal's default situation (the first one neither
	/// approved, refused, expired nor cancelled), whether a proposal may still be edited here (not contracted), and the sold unit's data.
	/// </summary>
	public class FrmPropostaVendaUnidadeSv : BrabevexDataEntrySv
	{
		public FrmPropostaVendaUnidadeSv(BrabevexPersistenceBroker pb) : base(pb, "PelsaZa.SGE.Entidade.PropostaVendaUnidade")
		{
			AddChildCollection("ParticipacoesClientes", typeof(ParticipacaoClienteProposta), ParticipacaoClienteProposta.Proposta_Name);
			AddChildCollection("Recebimentos", typeof(GrupoRecebimento), GrupoRecebimento.Proposta_Name);
			AddChildCollection("Ocorrencias", typeof(OcorrenciaPropostaVenda), OcorrenciaPropostaVenda.Proposta_Name);
			AddChildCollection("Reclamacoes", typeof(ReclamacaoPropostaVenda), ReclamacaoPropostaVenda.Proposta_Name);
			AddChildCollection("Cedentes", typeof(CedentePropostaVenda), CedentePropostaVenda.PropostaCedida_Name);
			AddChildCollection("ServicosContratados", typeof(ContratacaoServicoCarteira), ContratacaoServicoCarteira.Contrato_Name);
		}

		private const string TYPE_MODELO = TYPE_PREFIX + "PelsaZa.SGE.Entidade.ModeloRecebimento";
		private const string TYPE_STATUS = TYPE_PREFIX + "PelsaZa.SGE.Entidade.StatusDocumentosReceber";

		/// <summary>The screen's fields the proposal does not store: the base date of its receivable groups, and the unit's data shown.</summary>
		private static readonly string[][] CamposTela = {
			new string[] { "DataReferencia", "System.DateTime" },
			new string[] { "GerarParcelasCoincidentes", "System.Boolean" }, new string[] { "CriarClienteAutomaticamente", "System.String" },
			new string[] { "UnidadeCodigo", "System.String" }, new string[] { "UnidadeSituacao", "System.String" }, new string[] { "UnidadeQuadra", "System.String" },
			new string[] { "UnidadeRegiao", "System.String" }, new string[] { "UnidadeAreaUtil", "System.Decimal" }, new string[] { "UnidadeValorTabela", "System.Decimal" } };

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			DataTable proposta = objTree.Tables[brabevexTableName];
			foreach (string[] campo in CamposTela)
				if (!proposta.Columns.Contains(campo[0]))
					proposta.Columns.Add(campo[0], Type.GetType(campo[1]));
			DataTable grupos = objTree.Tables[typeof(GrupoRecebimento).Name];
			if (grupos != null && !grupos.Columns.Contains("StatusRecebimento"))
				grupos.Columns.Add("StatusRecebimento", typeof(string));
			// a group typed in the grid is an original one, substitution 1 (117 requires it and shows no field for it)
			if (grupos != null && grupos.Columns.Contains(GrupoRecebimento.SequencialSubstituicao_Name))
				grupos.Columns[GrupoRecebimento.SequencialSubstituicao_Name].ExtendedProperties["DValue"] = 1;
			foreach (string tabela in new string[] { TYPE_MODELO, TYPE_STATUS })
			{
				types[tabela] = "";
				if (!objTree.Tables.Contains(tabela))
				{
					DataTable tipo = BrabevexType.Mount(tabela, "", true, "System.Object", 0, true, false);
					tipo.ExtendedProperties["PopulationType"] = POPULATION_TYPE;
					objTree.Tables.Add(tipo);
				}
			}
		}

		/// <summary>Each proposal read shows its unit's data (its base date starts at the proposal's date); each group its receipt status, as 149 shows it.</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable grupos = objTree.Tables[typeof(GrupoRecebimento).Name];
			if (grupos != null && grupos.Columns.Contains("StatusRecebimento") && objTree.Tables.Contains(TYPE_STATUS))
				using (FrmRenegociacaoPropostaVendaSv renegociacao = new FrmRenegociacaoPropostaVendaSv(brabevexPb))
					foreach (DataRow row in grupos.Rows)
						if (row.RowState != DataRowState.Deleted && !row.IsNull(GrupoRecebimento.AutoId_Name))
						{
							string codigo = renegociacao.StatusRecebimento(Convert.ToInt32(row[GrupoRecebimento.AutoId_Name]));
							StatusDocumentosReceber status = new StatusDocumentosReceber(brabevexPb);
							status.Codigo = codigo;
							if (status.Exists())
								InstallTypeObject(objTree.Tables[TYPE_STATUS], status, codigo, false, false, customPar);
							row["StatusRecebimento"] = codigo;
							row.AcceptChanges();
						}
			// Installed after the base marked its filled type tables: a client that holds this list merges only reference (AREF) tables.
			if (objTree.Tables.Contains(TYPE_STATUS) && objTree.Tables[TYPE_STATUS].Rows.Count > 0)
				objTree.Tables[TYPE_STATUS].ExtendedProperties["PopulationType"] = POPULATION_AREF;
			DataTable propostas = objTree.Tables[brabevexTableName];
			if (propostas == null || !propostas.Columns.Contains("UnidadeCodigo"))
				return;
			foreach (DataRow row in propostas.Rows)
			{
				if (row.RowState == DataRowState.Deleted)
					continue;
				row["DataReferencia"] = row.IsNull(PropostaVendaUnidade.DataProposta_Name) ? DateTime.Today : row[PropostaVendaUnidade.DataProposta_Name];
				row["GerarParcelasCoincidentes"] = false;
				if (!row.IsNull(PropostaVendaUnidade.UnidadeVendida_Name) && Convert.ToInt32(row[PropostaVendaUnidade.UnidadeVendida_Name]) > 0)
				{
					UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);
					unidade.Load(Convert.ToInt32(row[PropostaVendaUnidade.UnidadeVendida_Name]));
					row["UnidadeCodigo"] = unidade.Codigo;
					row["UnidadeSituacao"] = unidade.Situacao == null ? "" : unidade.Situacao.Codigo;
					row["UnidadeQuadra"] = unidade.Quadra == null ? "" : unidade.Quadra.Codigo;
					row["UnidadeRegiao"] = unidade.Regiao == null ? "" : unidade.Regiao.Descricao;
					row["UnidadeAreaUtil"] = unidade.AreaUtil;
					row["UnidadeValorTabela"] = unidade.ValorTabela;
				}
				row.AcceptChanges();
			}
		}

		/// <summary>A new proposal belongs to the session's company (when none is given) and takes that company's next number (when none is given).</summary>
		public override int UpdateObjectTree(DataSet objTree, DataRow rootNode, DataRow parentNode, BrabevexPersistentObject parentObj,
			TELOSOBJECT_EVENT_TYPE parentEventType, object parentPK, BrabevexHashTable processedNodes,
			out TELOSOBJECT_EVENT_TYPE rootEventType, out object rootPK, out string rootPKProp, ref object customPar)
		{
			if ((TELOSOBJECT_EVENT_TYPE)Convert.ToInt32(rootNode["BrabevexObj_Ev"]) == TELOSOBJECT_EVENT_TYPE.TELOSINSERT)
			{
				string empresa = PropostaVendaUnidade.EmpresaProponente_Name;
				if (rootNode.Table.Columns.Contains(empresa) && (rootNode.IsNull(empresa) || Convert.ToInt32(rootNode[empresa]) <= 0))
				{
					Empresa corrente = new ControleEmpresa(brabevexPb).EmpresaCorrente;
					if (corrente != null)
						rootNode[empresa] = corrente.AutoId;
				}
				int idEmpresa = rootNode.Table.Columns.Contains(empresa) && !rootNode.IsNull(empresa) ? Convert.ToInt32(rootNode[empresa]) : 0;
				if (rootNode.IsNull(PropostaVendaUnidade.Numero_Name) || Convert.ToInt32(rootNode[PropostaVendaUnidade.Numero_Name]) <= 0)
					rootNode[PropostaVendaUnidade.Numero_Name] = Convert.ToInt32(brabevexPb.ExecuteQuery("select coalesce(max(numero), 0) + 1 from propostasvendasunidades "
					+ "where coalesce(empresaproponente, 0) = @p0", idEmpresa).Rows[0][0]);
			}
			NumerarGrupos(objTree.Tables[typeof(GrupoRecebimento).Name]);
			int id = base.UpdateObjectTree(objTree, rootNode, parentNode, parentObj, parentEventType, parentPK, processedNodes,
				out rootEventType, out rootPK, out rootPKProp, ref customPar);
			if (rootEventType != TELOSOBJECT_EVENT_TYPE.Delete && rootNode.Table.Columns.Contains("CriarClienteAutomaticamente")
				&& Convert.ToString(rootNode["CriarClienteAutomaticamente"]) == "S")
				CriarClienteProspeccao(Convert.ToInt32(rootPK));
			return id;
		}

		/// <summary>A group typed without sequence takes the proposal's next one; an original group is substitution 1, not substituted (065 counts those, 119 requires both).</summary>
		private static void NumerarGrupos(DataTable grupos)
		{
			if (grupos == null || !grupos.Columns.Contains(GrupoRecebimento.SequencialSubstituicao_Name))
				return;
			int ultimo = 0;
			foreach (DataRow g in grupos.Rows)
				if (g.RowState != DataRowState.Deleted && !g.IsNull(GrupoRecebimento.Sequencial_Name))
					ultimo = Math.Max(ultimo, Convert.ToInt32(g[GrupoRecebimento.Sequencial_Name]));
			foreach (DataRow g in grupos.Rows)
				if (g.RowState != DataRowState.Deleted)
				{
					if (g.IsNull(GrupoRecebimento.Sequencial_Name))
						g[GrupoRecebimento.Sequencial_Name] = ++ultimo;
					if (g.IsNull(GrupoRecebimento.SequencialSubstituicao_Name))
						g[GrupoRecebimento.SequencialSubstituicao_Name] = 1;
					if (g.IsNull(GrupoRecebimento.Substituido_Name))
						g[GrupoRecebimento.Substituido_Name] = false;
				}
		}

		/// <summary>A proposal opened from a funnel negotiation ("CriarClienteAutomaticamente" = "S") and still without client takes its prospect's client (043 ControleProspeccao: found by CPF/CNPJ in the company, else created).</summary>
		private void CriarClienteProspeccao(int idProposta)
		{
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			proposta.Load(idProposta);
			if (proposta.ClienteProposta != null || proposta.ProspeccaoRelacionada == null)
				return;
			Cliente cliente = new Cliente(brabevexPb);
			cliente.Load(new PelsaZa.SGE.CarteiraClientes.ControleSv.ControleProspeccao(brabevexPb).ObterClienteProspecaoGerarSeNaoHouver(proposta));
			proposta.Edit();
			proposta.ClienteProposta = cliente;
			proposta.Update();
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ObterSituacaoPadrao2445": valor = SituacaoPadrao(); break;
				// No part records a default operation type: none is suggested (the list is IndicadorTipoOperacaoImobiliaria).
				case "ObterTipoOperacaoPadrao3532": valor = ""; break;
				case "VerificarPropostaEditavel2486": valor = PropostaEditavel(Id(pars, "idProposta")); break;
				case "ObterInformacaoUnidade2618": valor = InformacaoUnidade(Id(pars, "idUnidade")); break;
				case "ObterGruposRecebimentosPadroesModelo2446":
					valor = GruposRecebimentosPadroesModelo(Id(pars, "idModelo"), Data(pars, "dataBaseProposta"), Id(pars, "idUnidade"),
						pars == null || pars.IsNull("valorVendaProposta") ? 0m : Convert.ToDecimal(pars["valorVendaProposta"]));
					break;
				case "ObterInformacaoModelo2787": valor = InformacaoModelo(Id(pars, "idModelo")); break;
				case "VerificarExistenciaSinaisUnidade2539": valor = SinaisUnidade(Id(pars, "idProposta")); break;
				case "ResolverPendencias2612": valor = ResolverPendencias(Id(pars, "idProposta")); break;
				case "DefazerContratacao2447": valor = DesfazerContratacao(Id(pars, "idProposta")); break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>Code of the first situation (by code) that is neither approved, refused, expired nor cancelled; "" when none is registered.</summary>
		public string SituacaoPadrao()
		{
			SituacoesPropostasVendas situacoes = new SituacoesPropostasVendas(brabevexPb);
			situacoes.FilterByAprovada(false);
			situacoes.FilterByReprovada(false);
			situacoes.FilterByExpirada(false);
			situacoes.FilterByCancelada(false);
			situacoes.SortByCodigo();
			situacoes.LoadSet();
			return situacoes.HasObjects ? situacoes.CurrentObject.Codigo : "";
		}

		/// <summary>A new proposal, or one not yet contracted, is edited here (a contract is changed by its renegotiation, 149).</summary>
		public bool PropostaEditavel(int idProposta)
		{
			if (idProposta <= 0)
				return true;
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			proposta.Load(idProposta);
			return !proposta.PropostaContratada;
		}

		/// <summary>The unit's code, block, region, situation and area (BrabevexHashTable text; "" for no unit).</summary>
		public string InformacaoUnidade(int idUnidade)
		{
			if (idUnidade <= 0)
				return "";
			UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);
			unidade.Load(idUnidade);
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["Codigo"] = unidade.Codigo;
			valores["Quadra"] = unidade.Quadra == null ? "" : unidade.Quadra.Codigo;
			valores["Regiao"] = unidade.Regiao == null ? "" : unidade.Regiao.Descricao;
			valores["Situacao"] = unidade.Situacao == null ? "" : unidade.Situacao.Codigo;
			valores["AreaUtil"] = unidade.AreaUtil;
			valores["ValorTabela"] = unidade.ValorTabela;
			valores["PodeSerVendida"] = brabevexPb.ExecuteQuery("select count(*) from propostasvendasunidades where unidadevendida = @p0 and propostacontratada "
				+ "and contratodatadistrato is null", idUnidade).Rows[0][0].ToString() == "0";
			Empreendimento empreendimento = unidade.Empreendimento;
			if (empreendimento != null)
			{
				valores["ApenasModeloRecebimentoPadrao"] = empreendimento.ApenasModeloRecebimentoPadrao;
				valores["ObservacaoPropostaVenda"] = empreendimento.ObservacaoPropostaVenda;
				valores["CoordenadorComissionado"] = empreendimento.PercentualComissaoCoordenador * 100m;
				valores["CorretorComissionado"] = empreendimento.PercentualComissaoCorretor * 100m;
				valores["CorretoraComissionada"] = empreendimento.PercentualComissaoCorretora * 100m;
				valores["OutroComissionado1"] = empreendimento.PercentualComissaoOutro1 * 100m;
				valores["OutroComissionado2"] = empreendimento.PercentualComissaoOutro2 * 100m;
			}
			SinalUnidadeEmpreendimento sinal = SinaisEmAberto(idUnidade, 0).Find(x => true);
			if (sinal != null)
			{
				valores["SinalValor"] = sinal.Documento == null ? 0m : sinal.Documento.Valor;
				valores["SinalProspeccao"] = sinal.ProspeccaoComprador == null ? "" : sinal.ProspeccaoComprador.EKey;
			}
			return valores.ToString();
		}

		/// <summary>
		/// The model's standard groups as rows of the receivable-group screen's fields (XML): each group's share of the sale value, its
		/// instalment value, and its first due date (the group's own date, else its day of the month on or after the proposal's base date).
		/// </summary>
		public string GruposRecebimentosPadroesModelo(int idModelo, DateTime dataBase, int idUnidade, decimal valorVenda)
		{
			if (idModelo <= 0)
				return "";
			ModeloRecebimento modelo = new ModeloRecebimento(brabevexPb);
			modelo.Load(idModelo);
			string amortizacao = AppObjectTexto(new PelsaZa.SGE.Enumeracoes.TipoAmortizacao(), modelo.SistemaAmortizacao);
			DataTable tabela = new DataTable("GruposRecebimentos");
			foreach (string col in new string[] { "Sequencial:Int16", "Descricao:String", "TipoSerie:String", "PercentualPrecoVenda:Decimal", "ValorPrincipal:Decimal",
				"QuantidadeParcelas:Int16", "DataPrimeiroVencimento:DateTime", "ValorParcelas:Decimal", "RecebeValorSeguro:Boolean", "CobrarTaxaBoleto:Boolean",
				"Correcao:String", "IndiceCorrecao:String", "IndiceCorrecaoAposEntrega:String", "Retroagir:Int16", "TaxaJurosMensal:Decimal", "DataBaseReajuste:DateTime",
				"DataInicioReajuste:DateTime", "TipoAmortizacao:String", "IncidenciaJurosSoAposEntreg:Boolean", "TirarCorrecaoAntecipacaoParcel:Boolean", "Deflacao:Boolean" })
				tabela.Columns.Add(col.Split(':')[0], Type.GetType("System." + col.Split(':')[1]));
			if (dataBase == DateTime.MinValue)
				dataBase = DateTime.Today;
			foreach (GrupoRecebimentoPadrao grupo in modelo.Grupos)
			{
				decimal principal = decimal.Round(valorVenda * grupo.PercentualPrecoVenda, 2);
				DateTime vencimento = grupo.DataPrimeiroVencimento;
				if (vencimento == DateTime.MinValue)
				{
					vencimento = dataBase;
					if (grupo.DiaMesPrimeiroVencimento > 0)
					{
						vencimento = new DateTime(dataBase.Year, dataBase.Month, Math.Min(grupo.DiaMesPrimeiroVencimento, DateTime.DaysInMonth(dataBase.Year, dataBase.Month)));
						if (vencimento < dataBase)
							vencimento = vencimento.AddMonths(1);
					}
				}
				tabela.Rows.Add(grupo.Sequencial, grupo.Descricao, EK(grupo.TipoSerie), grupo.PercentualPrecoVenda, principal, grupo.QuantidadeParcelas,
					vencimento, grupo.QuantidadeParcelas > 0 ? decimal.Round(principal / grupo.QuantidadeParcelas, 2) : 0m,
					grupo.RecebeValorSeguro, grupo.CobrarTaxaBoleto, EK(grupo.Correcao), EK(grupo.IndiceCorrecao), EK(grupo.IndiceCorrecaoAposEntrega),
					grupo.Retroagir, grupo.TaxaJurosMensal, dataBase,
					grupo.DataInicioReajuste == DateTime.MinValue ? DBNull.Value : grupo.DataInicioReajuste, amortizacao,
					grupo.IncidenciaJurosSoAposEntreg, grupo.TirarCorrecaoAntecipacaoParcel, grupo.Deflacao);
			}
			DataSet ds = new DataSet("Modelo");
			ds.Tables.Add(tabela);
			System.IO.StringWriter xml = new System.IO.StringWriter();
			ds.WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		/// <summary>The receipt model's code, description, amortization and administrative discount (BrabevexHashTable text).</summary>
		public string InformacaoModelo(int idModelo)
		{
			if (idModelo <= 0)
				return "";
			ModeloRecebimento modelo = new ModeloRecebimento(brabevexPb);
			modelo.Load(idModelo);
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["Codigo"] = modelo.Codigo;
			valores["Descricao"] = modelo.Descricao;
			valores["SistemaAmortizacao"] = modelo.SistemaAmortizacao;
			valores["PercentualDescontoAdm"] = modelo.PercentualDescontoAdm;
			return valores.ToString();
		}

		/// <summary>One message per down payment of the proposal's unit not bound to this proposal (BrabevexHashTable text, empty when none).</summary>
		public string SinaisUnidade(int idProposta)
		{
			BrabevexHashTable mensagens = new BrabevexHashTable();
			if (idProposta > 0)
			{
				PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
				proposta.Load(idProposta);
				if (proposta.UnidadeVendida != null)
					foreach (SinalUnidadeEmpreendimento sinal in SinaisEmAberto(proposta.UnidadeVendida.AutoId, idProposta))
						mensagens[Convert.ToString(mensagens.Count)] = string.Format("Sinal de {0:N2} com vencimento em {1:dd/MM/yyyy}{2}.",
							sinal.Documento == null ? 0m : sinal.Documento.Valor, sinal.DataVencimento,
							sinal.ProspeccaoComprador == null ? "" : ", prospecção " + sinal.ProspeccaoComprador.EKey);
			}
			return mensagens.ToString();
		}

		/// <summary>The unit's down payments bound to no contracted proposal (nor to idProposta).</summary>
		private System.Collections.Generic.List<SinalUnidadeEmpreendimento> SinaisEmAberto(int idUnidade, int idProposta)
		{
			System.Collections.Generic.List<SinalUnidadeEmpreendimento> sinais = new System.Collections.Generic.List<SinalUnidadeEmpreendimento>();
			foreach (DataRow row in brabevexPb.ExecuteQuery("select autoid from sinaisunidadesempreendimentos where unidade = @p0 "
				+ "and (propostacontratada is null or propostacontratada <> @p1) order by datavencimento, autoid", idUnidade, idProposta).Rows)
			{
				SinalUnidadeEmpreendimento sinal = new SinalUnidadeEmpreendimento(brabevexPb);
				sinal.Load(Convert.ToInt32(row[0]));
				sinais.Add(sinal);
			}
			return sinais;
		}

		/// <summary>Clears the proposal's pending flag and its description; false when it had none.</summary>
		public bool ResolverPendencias(int idProposta)
		{
			return brabevexPb.ExecuteNonQuery("update propostasvendasunidades set pendencia = false, descricaopendencia = null, brabevexupdt = now() "
				+ "where autoid = @p0 and pendencia", idProposta) > 0;
		}

		/// <summary>Turns a contract back into a proposal (number and date cleared); refused once instalments were generated for its groups.</summary>
		public bool DesfazerContratacao(int idProposta)
		{
			PropostaVendaUnidade proposta = new PropostaVendaUnidade(brabevexPb);
			proposta.Load(idProposta);
			if (!proposta.PropostaContratada)
				return false;
			if (Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from parcelasgruposrecebimentos p join gruposrecebimentos g on g.autoid = p.gruporecebimentoorigem "
				+ "where g.proposta = @p0", idProposta).Rows[0][0]) > 0)
			{
				brabevexThread.Exception.Raise("OfficeManager", 6, "O contrato já tem parcelas geradas: a contratação não pode ser desfeita.");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			proposta.Edit();
			proposta.PropostaContratada = false;
			proposta.ContratoNumero = 0;
			proposta.ContratoData = DateTime.MinValue;
			proposta.Update(true);
			return true;
		}

		private static string EK(BrabevexPersistentObject obj)
		{
			return obj == null ? "" : obj.EKey;
		}

		/// <summary>The list's description of a code (its fields take the description); the text itself when no code matches.</summary>
		private static string AppObjectTexto(BrabevexAppObjectSv lista, string codigo)
		{
			string descricao = lista.Description(codigo);
			return descricao.Length > 0 ? descricao : codigo;
		}

		private static DateTime Data(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(pars[nome]);
		}

		private static int Id(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? 0 : Convert.ToInt32(pars[nome]);
		}
	}
}
