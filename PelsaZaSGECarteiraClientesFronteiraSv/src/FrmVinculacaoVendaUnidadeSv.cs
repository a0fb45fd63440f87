using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Flow;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.ControleSv;
using PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FronteiraSv
{
	/// <summary>
	/// Server side of 166 FrmVinculacaoVendaUnidade: the sale of a unit bound to a sale form (the proposal of 147 with its receivable groups),
	/// whose financing the bonus table of the development computes (043 CalculoVinculacaoVenda). The financing fields it shows are read back
	/// from the proposal's groups.
	/// </summary>
	public class FrmVinculacaoVendaUnidadeSv : FrmPropostaVendaUnidadeSv
	{
		public FrmVinculacaoVendaUnidadeSv(BrabevexPersistenceBroker pb) : base(pb) { }

		private static readonly string[][] CamposFinanciamento = {
			new string[] { "CorretorComissionadoCopia", "System.Int32" }, new string[] { "DataPrimeiroVencimento", "System.DateTime" },
			new string[] { "ValorSinal", "System.Decimal" }, new string[] { "ValorFinanciar", "System.Decimal" }, new string[] { "ValorParcelas", "System.Decimal" },
			new string[] { "QuantidadeParcelas", "System.Int32" } };

		public override void MountObjectTree(DataSet objTree, BrabevexHashTable types, BrabevexHashTable forms, BrabevexHashTable links, ref object customPar)
		{
			base.MountObjectTree(objTree, types, forms, links, ref customPar);
			DataTable proposta = objTree.Tables[brabevexTableName];
			foreach (string[] campo in CamposFinanciamento)
				if (!proposta.Columns.Contains(campo[0]))
					proposta.Columns.Add(campo[0], Type.GetType(campo[1]));
		}

		/// <summary>The financing group gives the instalments; the commissions (entry and intermediation) the down payment; what is financed is the unit's value
		/// less the down payment and the client's bonus (as 043's calculator computes it).</summary>
		public override void FillObjectTree(DataSet objTree, DataSet filters, string[] sorts, bool editMode, short topLimit, bool useLike,
			short bookmark, BrabevexHashTable types, ref object customPar)
		{
			base.FillObjectTree(objTree, filters, sorts, editMode, topLimit, useLike, bookmark, types, ref customPar);
			DataTable propostas = objTree.Tables[brabevexTableName];
			if (propostas == null || !propostas.Columns.Contains("ValorSinal"))
				return;
			foreach (DataRow row in propostas.Rows)
			{
				if (row.RowState == DataRowState.Deleted || row.IsNull(PropostaVendaUnidade.AutoId_Name))
					continue;
				DataTable grupos = brabevexPb.ExecuteQuery("select coalesce(t.entrada, false) or coalesce(t.intermediacao, false), coalesce(t.financiamento, false), g.valorprincipal, g.quantidadeparcelas, "
					+ "g.valorparcelas, g.dataprimeirovencimento from gruposrecebimentos g left join tiposseriesrecebimentos t on t.autoid = g.tiposerie "
					+ "where g.proposta = @p0 and not coalesce(g.substituido, false) order by g.sequencial", row[PropostaVendaUnidade.AutoId_Name]);
				// the calculator's sinal: intermediation (coordinator + broker) and entry (development), whatever groups the model has
				decimal sinal = Decimal(row, PropostaVendaUnidade.ComissaoCoordenador_Name) + Decimal(row, PropostaVendaUnidade.ComissaoCorretor_Name)
					+ Decimal(row, PropostaVendaUnidade.ComissaoEmpreendimento_Name);
				foreach (DataRow grupo in grupos.Rows)
				{
					if ((bool)grupo[1] && row.IsNull("QuantidadeParcelas"))
					{
						row["QuantidadeParcelas"] = grupo[3];
						row["ValorParcelas"] = grupo[4];
						row["DataPrimeiroVencimento"] = grupo[5];
					}
				}
				row["CorretorComissionadoCopia"] = row[PropostaVendaUnidade.CorretorComissionado_Name];
				row["ValorSinal"] = sinal;
				row["ValorFinanciar"] = Decimal(row, PropostaVendaUnidade.ValorTotalUnidades_Name) - sinal - Decimal(row, PropostaVendaUnidade.DescontoAbsComercial_Name);
				row.AcceptChanges();
			}
		}

		public override DataSet ProcessOperation(string methodName, DataSet parameters)
		{
			DataRow pars = parameters != null && parameters.Tables.Contains("BrabevexPar") && parameters.Tables["BrabevexPar"].Rows.Count > 0
				? BrabevexRemoteMethod.GetParameters(parameters, brabevexThread) : null;
			object valor;
			switch (methodName)
			{
				case "ObterInformacoesIniciais2968": valor = InformacoesIniciais(); break;
				case "ObterInformacaoUnidade2974": valor = InformacaoUnidadeVinculacao(Inteiro(pars, "idUnidade")); break;
				case "ObterDadosFormularioVenda2973": valor = DadosFormularioVenda(Inteiro(pars, "idFormulario")); break;
				case "ObterInfoCorretor3403": valor = InfoCorretor(Inteiro(pars, "idCorretor")); break;
				case "VerificarPossibilidadeEdicao2976": valor = PropostaEditavel(Inteiro(pars, "idProposta")); break;
				case "ClienteJaTemProposta3405": valor = ClienteJaTemProposta(Inteiro(pars, "idCliente"), Inteiro(pars, "idProposta")); break;
				case "UsuarioAutorizadorPropostasMesmoCliente3406":
					valor = UsuarioAutorizador(Convert.ToString(pars["usuario"]), Convert.ToString(pars["senha"]));
					break;
				case "CalcularVenda2969":
					valor = CalcularVenda(Inteiro(pars, "idUnidade"), Convert.ToDecimal(pars["valorUnidade"]), Convert.ToDecimal(pars["valorSinal"]),
						Inteiro(pars, "idModeloRecebimento"));
					break;
				default: return base.ProcessOperation(methodName, parameters);
			}
			return BrabevexRemoteMethod.MountReturnedSet(valor, brabevexThread);
		}

		/// <summary>The default situation's code; the due days the configuration allows ("" = any day: no part records a list of them).</summary>
		public string InformacoesIniciais()
		{
			BrabevexHashTable valores = new BrabevexHashTable();
			valores["SituacaoPadraoEk"] = SituacaoPadrao();
			valores["Vinculacao_DiasVencimentos"] = "";
			return valores.ToString();
		}

		/// <summary>The unit's data as 147 reads it, less the commission percentages: here those keys name agents (no part records a unit's coordinator).</summary>
		public string InformacaoUnidadeVinculacao(int idUnidade)
		{
			BrabevexHashTable valores = new BrabevexHashTable();
			valores.LoadString(InformacaoUnidade(idUnidade));
			foreach (string chave in new string[] { "CoordenadorComissionado", "CorretorComissionado", "CorretoraComissionada", "OutroComissionado1", "OutroComissionado2" })
				valores.Remove(chave);
			return valores.ToString();
		}

		/// <summary>A sale form is available while no proposal uses it; its broker (code and description).</summary>
		public string DadosFormularioVenda(int idFormulario)
		{
			BrabevexHashTable valores = new BrabevexHashTable();
			if (idFormulario <= 0)
				return valores.ToString();
			FormularioVendaUnidade formulario = new FormularioVendaUnidade(brabevexPb);
			formulario.Load(idFormulario);
			object numero = brabevexPb.ExecuteQuery("select min(numero) from propostasvendasunidades where formulario = @p0", idFormulario).Rows[0][0];
			valores["Disponivel"] = numero == DBNull.Value;
			valores["Situacao"] = numero == DBNull.Value ? "Disponível" : "Utilizado na proposta " + numero;
			valores["CorretorEk"] = formulario.Corretor == null ? "" : formulario.Corretor.EKey;
			valores["CorretorDescricao"] = formulario.Corretor == null ? "" : formulario.Corretor.Descricao;
			return valores.ToString();
		}

		/// <summary>Whether the broker is active (no part records a broker's coordinator: none is suggested).</summary>
		public string InfoCorretor(int idCorretor)
		{
			BrabevexHashTable valores = new BrabevexHashTable();
			if (idCorretor > 0)
			{
				AgenteComercial corretor = new AgenteComercial(brabevexPb);
				corretor.Load(idCorretor);
				valores["Ativo"] = corretor.Ativo;
				valores["CoordenadorComissionado"] = "";
			}
			return valores.ToString();
		}

		/// <summary>The client already has another proposal (not rescinded).</summary>
		public bool ClienteJaTemProposta(int idCliente, int idProposta)
		{
			return Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from propostasvendasunidades where clienteproposta = @p0 and autoid <> @p1 "
				+ "and contratodatadistrato is null", idCliente, idProposta).Rows[0][0]) > 0;
		}

		/// <summary>The login and password are a user's, and the configuration lists that user among the authorisers.</summary>
		public bool UsuarioAutorizador(string usuario, string senha)
		{
			bool valido = Convert.ToInt64(brabevexPb.ExecuteQuery("select count(*) from brabevex_user where lower(userid) = lower(@p0) "
				+ "and pwdhash = encode(sha256(convert_to(@p1, 'UTF8')), 'hex')", usuario ?? "", senha ?? "").Rows[0][0]) > 0;
			if (!valido)
				return false;
			ConfiguracaoCarteiraClientes configuracao = new ControleConfiguracaoCarteiraClientes(brabevexPb).ObterConfiguracaoEmpresaCorrente(false);
			foreach (string autorizador in (configuracao == null ? "" : configuracao.UsuariosAutorizadoresPropostas).Split(','))
				if (autorizador.Trim().Length > 0 && string.Equals(autorizador.Trim(), usuario, StringComparison.OrdinalIgnoreCase))
					return true;
			return false;
		}

		/// <summary>
		/// The sale's financing: the development's bonus table for the unit's price, the down payment and the model gives the bonus and commissions,
		/// the model's amortization the instalments; XML (with schema) of the tables CalculoFinanciamento and GruposRecebimentos.
		/// </summary>
		public string CalcularVenda(int idUnidade, decimal valorUnidade, decimal valorSinal, int idModelo)
		{
			UnidadeEmpreendimento unidade = new UnidadeEmpreendimento(brabevexPb);
			unidade.Load(idUnidade);
			ModeloRecebimento modelo = new ModeloRecebimento(brabevexPb);
			modelo.Load(idModelo);
			TabelaBonusIntermediacao tabela = new ControleTabelaBonusIntermediacao(brabevexPb).ObterTabela(unidade.Empreendimento, valorUnidade, valorSinal, modelo);
			if (tabela == null)
			{
				brabevexThread.Exception.Raise("OfficeManager", 6, "Não há tabela de bônus de intermediação para o valor da unidade e o sinal informados.");
				throw new InvalidOperationException(brabevexThread.Exception.FullDescription);
			}
			ParametrizacaoCalculadoraVinculacaoVenda parametros = new ParametrizacaoCalculadoraVinculacaoVenda();
			parametros.Tabela = tabela;
			parametros.ValorUnidade = valorUnidade;
			parametros.ValorSinal = valorSinal;
			foreach (GrupoRecebimentoPadrao grupo in modelo.Grupos)
				parametros.GruposRecebimentosModelo.Add(grupo);
			CalculadoraVinculacaoVenda calculo = FabricaCalculadoraVinculacaoVenda.Fabricar(modelo.SistemaAmortizacao, parametros);
			calculo.Calcular();

			GeradorGruposRecebimentosVinculacao gerador = new GeradorGruposRecebimentosVinculacao();
			gerador.ModeloRecebimento = modelo;
			gerador.CalculoVinculacao = calculo;
			TiposAmortizacoes tipos = new TiposAmortizacoes(brabevexPb);
			tipos.LoadSet();
			gerador.TiposAmortizacoesPossiveis = tipos;
			DataSet resultado = gerador.Gerar();

			DataTable financiamento = resultado.Tables.Add("CalculoFinanciamento");
			foreach (string col in new string[] { "Bonus", "ComissaoCorretor", "ComissaoCoordenador", "ComissaoEmpreendimento", "ValorPresenteFinanciar", "ValorVenda", "ValorParcelas" })
				financiamento.Columns.Add(col, typeof(decimal));
			financiamento.Columns.Add("NumeroParcelas", typeof(int));
			financiamento.Rows.Add(tabela.Bonus, calculo.ComissaoCorretor, calculo.ComissaoCoordenador, calculo.ComissaoEmpreendimento, calculo.ValorPresenteFinanciar,
				calculo.ValorVenda, calculo.ValorParcela, calculo.NumeroParcelas);
			System.IO.StringWriter xml = new System.IO.StringWriter();
			resultado.WriteXml(xml, XmlWriteMode.WriteSchema);
			return xml.ToString();
		}

		private static decimal Decimal(DataRow row, string nome)
		{
			return row.IsNull(nome) ? 0m : Convert.ToDecimal(row[nome]);
		}

		private static int Inteiro(DataRow pars, string nome)
		{
			return pars == null || !pars.Table.Columns.Contains(nome) || pars[nome] == DBNull.Value ? 0 : Convert.ToInt32(pars[nome]);
		}
	}
}
