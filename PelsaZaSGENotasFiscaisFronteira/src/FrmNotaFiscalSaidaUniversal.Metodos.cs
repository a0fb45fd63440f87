using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Data;
using Brabevex.Event;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.ControleCl;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Brabevex.Client;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>The screen methods the pieces call that no piece holds (field reactions, header totals, the accounting and results tabs).</summary>
	public partial class FrmNotaFiscalSaidaUniversal
	{
		#region Cliente, CFOP, agente, condição

		/// <summary>A new client: its payment terms, means, agent, billing note, financial nature, CFOP and the export fields follow it.</summary>
		private void ValidarCliente()
		{
			if (!TemCliente())
				return;
			SugerirCondicaoPagamento(InfoCliente.CondicaoPagamentoCliente);
			SugerirMeioPagamentoCliente();
			SugerirAgenteComercial(InfoCliente.AgenteComercialCliente);
			SugerirObservacaoFaturamentoCliente();
			SugerirNaturezaFinanceira();
			SugerirCFOP();
			ControlarObrigatoriedadeEmbarqueLocalUF();
			OcorreuAlteracaoQueAfetaContabilidade();
		}

		/// <summary>The client of the destination company (transfer) or of the supplier of the returned invoice (return).</summary>
		private void SugerirCliente()
		{
			string ekCliente = ObterCliente(Utilidades.ObterValorCampoInteiro(componEmpresaDestino), Utilidades.ObterValorCampoInteiro(componFornecedorNFE));
			SugerirCliente(ekCliente);
		}

		private void SugerirCliente(string ekCliente)
		{
			if (string.IsNullOrEmpty(ekCliente))
				return;
			componClienteNota.Validate(ekCliente);
			if (componClienteNota.ValueChanged)
				ValidarCliente();
		}

		private void SugerirAgenteComercial(string ekAgente)
		{
			if (!string.IsNullOrEmpty(ekAgente) && Utilidades.ObterValorCampoInteiro(componAgenteComercialNota) <= 0)
				componAgenteComercialNota.Validate(ekAgente);
		}

		private void SugerirCondicaoPagamento(string ekCondicao)
		{
			if (!string.IsNullOrEmpty(ekCondicao))
				componCondicaoPagamentoNota.Validate(ekCondicao);
		}

		/// <summary>The operation type's CFOP for a client in the state, out of it or abroad.</summary>
		private void SugerirCFOP()
		{
			if (!TemTipoOperacao())
				return;
			TipoOperacaoNfsDto tipo = InfoTipoOperacao;
			string ekCfop = tipo.CFOpPadraoDentroEstado;
			if (TemCliente() && InfoCliente.ClienteForaPais)
				ekCfop = tipo.CFOpPadraoExterior;
			else if (TemCliente() && InfoCliente.ClienteForaEstado)
				ekCfop = tipo.CFOpPadraoForaEstado;
			SugerirCFOP(ekCfop);
		}

		private void SugerirCFOP(string ekCfop)
		{
			if (string.IsNullOrEmpty(ekCfop))
			{
				if (TemTipoOperacao() && Utilidades.ObterValorCampoInteiro(componCfopNota) <= 0 && !string.IsNullOrEmpty(InfoTipoOperacao.CFOpPadraoDentroEstado))
					SugerirCFOP();
				return;
			}
			componCfopNota.Validate(ekCfop);
			if (componCfopNota.ValueChanged)
				ValidarCFOP();
		}

		/// <summary>The CFOP's description, and the CFOP on the lines that have none.</summary>
		private void ValidarCFOP()
		{
			int idCfop = Utilidades.ObterValorCampoInteiro(componCfopNota);
			componDescricaoCFOP.Validate(idCfop > 0 ? ObterDescricaoCFOP(idCfop) : string.Empty);
			if (idCfop > 0)
			{
				SugerirCFOpItens(componDgProdutos, "CFOPItem", dgProdutos);
				SugerirCFOpItens(componDgServicos, "CFOP", dgServicos);
			}
		}

		/// <summary>Refuses SUFRAMA on an operation that does not destaque ICMS (the discount is the client's ICMS).</summary>
		private void CrivoSuframaVersusICMS()
		{
			if (TemCliente() && InfoCliente.ClientePossuiSuframa && !InfoTipoOperacao.DestacaICMS && InfoTipoOperacao.CaracterizaVenda)
			{
				Thread.Exception.Raise("OfficeManager", 1, "O cliente possui SUFRAMA: o tipo de operação de venda deve destacar ICMS.");
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		#endregion

		#region Transporte

		private void ValidarTransportador()
		{
			int idTransportador = Utilidades.ObterValorCampoInteiro(componTransportadorNota);
			string nome = string.Empty;
			if (idTransportador > 0)
				nome = UtilidadesGn.LerString(UtilidadesGn.Desserializar(ObterInformacoesCredor(idTransportador)), "RazaoSocial");
			componTransportadorNome.Validate(nome);
		}

		/// <summary>A plate of three letters and four characters (old or Mercosul), kept without the dash.</summary>
		private void ValidarPlaca()
		{
			string placa = Convert.ToString(componPlaca.PKValue).Replace("-", "").Trim().ToUpperInvariant();
			if (placa.Length > 0 && !Regex.IsMatch(placa, "^[A-Z]{3}[0-9][A-Z0-9][0-9]{2}$"))
			{
				Thread.Exception.Raise("OfficeManager", (int)ExceptionCl.ErroValidacaoCampo, "Placa: " + placa);
				throw new Exception(Thread.Exception.FullDescription);
			}
			componPlaca.Validate(placa);
		}

		private void ValidarUFPlacaTransportador()
		{
			string uf = Convert.ToString(componUFPlacaTransportador.PKValue).Trim().ToUpperInvariant();
			if (uf.Length > 0 && !Regex.IsMatch(uf, "^[A-Z]{2}$"))
			{
				Thread.Exception.Raise("OfficeManager", (int)ExceptionCl.ErroValidacaoCampo, "UF: " + uf);
				throw new Exception(Thread.Exception.FullDescription);
			}
			componUFPlacaTransportador.Validate(uf);
		}

		/// <summary>The recipient's city as the delivery city.</summary>
		private void SugerirCidadeEntrega()
		{
			int idPessoa = Utilidades.ObterValorCampoInteiro(componDestinatario);
			if (idPessoa > 0)
				componEntrega.Validate(ObterCidade(idPessoa));
		}

		/// <summary>The sender's city as the collection city.</summary>
		private void SugerirCidadeColeta()
		{
			int idPessoa = Utilidades.ObterValorCampoInteiro(componRemetente);
			if (idPessoa > 0)
				componColeta.Validate(ObterCidade(idPessoa));
		}

		/// <summary>The RNTRC of the first vehicle of the transport that has one.</summary>
		private void SugerirRNTRC()
		{
			BrabevexHashTableIds ids = new BrabevexHashTableIds();
			foreach (object id in Utilidades.ObterDadosGrid(componDgVeiculos, componDgVeiculosVeiculoAssociado.Name))
				ids.Adicionar(id);
			if (ids.Tabela.Count > 0 && Vazio(componRNTRC.PKValue))
				componRNTRC.Validate(ObterInformacoesVeiculos(ids.Tabela.ToString()));
		}

		/// <summary>The values in the "0", "1"... keys the vehicles operation reads.</summary>
		private class BrabevexHashTableIds
		{
			public readonly Brabevex.Collections.BrabevexHashTable Tabela = new Brabevex.Collections.BrabevexHashTable();
			public void Adicionar(object id)
			{
				Tabela[Tabela.Count.ToString()] = id;
			}
		}

		/// <summary>The tickets of the invoice are named in its child-invoices note while that note is empty.</summary>
		private void SugerirDadosTicketPA()
		{
			ArrayList tickets = Utilidades.ObterDadosGrid(componDgListaTickets, componDgListaTicketsTicketPA.Name, EDITABLE_COMPON_VALUE_TYPE.EK);
			if (tickets.Count == 0 || !Vazio(componObservacaoNotasFilhas.PKValue))
				return;
			string[] textos = new string[tickets.Count];
			for (int i = 0; i < tickets.Count; i++)
				textos[i] = Convert.ToString(tickets[i]);
			componObservacaoNotasFilhas.Validate("Tickets: " + string.Join(", ", textos));
		}

		/// <summary>A predominant product of the transport that is deactivated is refused.</summary>
		private void CrivoProdutoPredominanteForaUso()
		{
			int idMaterial = Utilidades.ObterValorCampoInteiro(componProdutoPredominanteTransporte);
			if (idMaterial <= 0)
				return;
			Brabevex.Collections.BrabevexHashTable material = UtilidadesGn.Desserializar(ObterInformacoesMaterial(idMaterial));
			if (UtilidadesGn.LerBoolean(material, "ForaUso"))
			{
				Thread.Exception.Raise("OfficeManager", 6, "Produto fora de uso: " + componProdutoPredominanteTransporte.EKValue);
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		#endregion

		#region Devolução

		/// <summary>The returned input invoice's supplier, client and carrier come to the header.</summary>
		private void PreencherDadosNFE()
		{
			int idNFE = Utilidades.ObterValorCampoInteiro(componNotaFiscalEntradaNota);
			if (idNFE <= 0)
				return;
			DataSet dados = UtilidadesGn.XMLParaDataSet(ObterDadosNFE(idNFE));
			DataTable cabecalho = dados.Tables[dados.Tables.Count - 1];
			if (cabecalho.Rows.Count == 0)
				return;
			DataRow linha = cabecalho.Rows[0];
			componFornecedorNFE.Validate(UtilidadesGn.LerString(linha, "FORNECEDOR"));
			SugerirCliente(UtilidadesGn.LerString(linha, "CLIENTE"));
			if (UtilidadesGn.LerString(linha, "TRANSPORTADOREKEY").Length > 0)
			{
				componTransportadorNota.Validate(UtilidadesGn.LerString(linha, "TRANSPORTADOREKEY"));
				ValidarTransportador();
			}
			componPlaca.Validate(UtilidadesGn.LerString(linha, "VEICULOPLACA"));
			componUFPlacaTransportador.Validate(UtilidadesGn.LerString(linha, "VEICULOPLACAUF"));
		}

		#endregion

		#region Empreiteiro

		private void ControlarObrigatoriedadeHabilitacaoEmpreiteiro()
		{
			bool preenchido = Utilidades.ObterValorCampoInteiro(componEmpreiteiro) > 0;
			BrabevexField[] campos = { componEmpreiteiroData, componEmpreiteiroPesoDescarregado, componEmpreiteiroValorTotal,
				componEmpreiteiroValorUnitarioPeso, componEmpreiteiroValorUnitarioVolume, componEmpreiteiroVolumeDescarregado };
			Control[] controles = { cpoEmpreiteiroData, cpoEmpreiteiroPesoDescarregado, cpoEmpreiteiroValorTotal,
				cpoEmpreiteiroValorUnitarioPeso, cpoEmpreiteiroValorUnitarioVolume, cpoEmpreiteiroVolumeDescarregado };
			for (int i = 0; i < campos.Length; i++)
			{
				campos[i].Enabled = preenchido;
				controles[i].Enabled = preenchido;
				campos[i].Required = preenchido;
			}
		}

		/// <summary>A quantity or unit price of the contractor: refused below zero; the total follows weight x price or volume x price.</summary>
		private void ValidarValorEmpreiteiro(BrabevexNum campo, System.ComponentModel.CancelEventArgs e)
		{
			Thread.Exception.Clear();
			try
			{
				campo.Validate(campo.EKControl.Text);
				if (!campo.ValueChanged)
					return;
				if (Utilidades.ObterValorCampoDecimal(campo) < 0)
				{
					Thread.Exception.Raise("OfficeManager", (int)ExceptionCl.ErroValidacaoCampo, "Valor: " + campo.EKControl.Text);
					throw new Exception(Thread.Exception.FullDescription);
				}
				bool peso = campo == componEmpreiteiroValorUnitarioPeso || campo == componEmpreiteiroPesoDescarregado;
				decimal quantidade = Utilidades.ObterValorCampoDecimal(peso ? componEmpreiteiroPesoDescarregado : componEmpreiteiroVolumeDescarregado);
				decimal preco = Utilidades.ObterValorCampoDecimal(peso ? componEmpreiteiroValorUnitarioPeso : componEmpreiteiroValorUnitarioVolume);
				componEmpreiteiroValorTotal.Validate(Math.Round(quantidade * preco, 2));
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message);
				Thread.Presentation.ShowException();
				Utilidades.LimparComponente(campo);
				e.Cancel = true;
			}
		}

		#endregion

		#region Totais, contabilidade e apuração

		/// <summary>The header totals from the product and service lines (and the invoice total after them).</summary>
		private void AtualizarTotaisItensNoCabecalho(bool produtos)
		{
			if (componBrabevexFrm == null || !(Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon)))
				return;
			componValorTotalProdutos.Validate(Math.Round(SomarColuna(componDgProdutos, "ValorTotal"), 2));
			componValorTotalServicos.Validate(Math.Round(SomarColuna(componDgServicos, "ValorTotal"), 2));
			componBaseCalculoICMS.Validate(Math.Round(SomarColuna(componDgProdutos, "BaseCalculoICMS") + SomarColuna(componDgServicos, "BaseCalculoICMS"), 2));
			componValorTotalICMS.Validate(Math.Round(SomarColuna(componDgProdutos, "ValorICMS") + SomarColuna(componDgServicos, "ValorICMS")
				+ Utilidades.ObterValorCampoDecimal(componValorICMSFrete), 2));
			componValorTotalIPI.Validate(Math.Round(SomarColuna(componDgProdutos, "ValorIPI"), 2));
			componValorTotalISS.Validate(Math.Round(SomarColuna(componDgServicos, "ValorISS"), 2));
			flagNovaNota = false;
			AtualizaValorTotalNota();
		}

		/// <summary>The sum of a column over the grid's rows that are not removed (a value typed and not yet saved is in the row's log).</summary>
		private decimal SomarColuna(BrabevexGrid grade, string coluna)
		{
			decimal total = 0;
			if (grade.Objects == null)
				return total;
			foreach (BrabevexDataObject obj in grade.Objects)
			{
				if (obj.Event == TELOSOBJECT_EVENT_TYPE.TELOSOBJECT_EVENT_REMOVE)
					continue;
				Brabevex.Collections.BrabevexHashTable log = Get(obj);
				DataRow linha = obj.BrabevexRowView.Row;
				if (log.Contains(coluna))
					total += UtilidadesGn.LerDecimal(log, coluna);
				else if (linha.Table.Columns.Contains(coluna))
					total += UtilidadesGn.LerDecimal(linha, coluna);
			}
			return total;
		}

		private void OcorreuAlteracaoQueAfetaContabilidade()
		{
			if (ctrlContabil != null)
				ctrlContabil.OcorreuAlteracaoQueAfetaContabilidade();
		}

		private bool VerificarSeTipoOperacaoContabiliza(int idTipoOperacao)
		{
			return idTipoOperacao > 0 && UtilidadesGn.Desserializar<TipoOperacaoNfsDto>(ObterInformacoesTipoOperacao(idTipoOperacao)).Contabiliza;
		}

		/// <summary>The accounting tab shows when the interface is on; its entries are editable when the operation type posts.</summary>
		private void ControlarAbaContabilidade()
		{
			if (ctrlContabil == null)
				return;
			bool contabiliza = ctrlContabil.VerificarSeDocumentoContabiliza(Utilidades.ObterValorCampoInteiro(componTipoOperacaoNota));
			ctrlContabil.ControlarAbaContabilidade(ctrlContabil.InterfaceContabilAtiva, contabiliza && (Utilidades.ModoCriacao(FormCompon) || Utilidades.ModoEdicao(FormCompon)));
		}

		/// <summary>The results tab shows when the results interface is on; it is locked unless the operation type generates results entries.</summary>
		private void ControlarAbaApuracao()
		{
			TabPage selecionada = cpoTabs.SelectedTab;
			bool exibir = InfoInicial.InterfaceApuracaoAtiva;
			if (!exibir && cpoTabs.TabPages.Contains(cpoTabApuracaoResultados))
				cpoTabs.TabPages.Remove(cpoTabApuracaoResultados);
			else if (exibir && !cpoTabs.TabPages.Contains(cpoTabApuracaoResultados))
				cpoTabs.TabPages.Add(cpoTabApuracaoResultados);
			if (selecionada != null && cpoTabs.TabPages.Contains(selecionada))
				cpoTabs.SelectedTab = selecionada;
			Utilidades.BloquearComponentes(cpoTabApuracaoResultados.Controls, !(TemTipoOperacao() && InfoTipoOperacao.GeraApuracao));
		}

		private void AtualizarRotulosTotaisApuracao()
		{
			new ControleIApuracaoCl().AtualizarTotais(componDgApuracao, Utilidades.ObterValorCampoDecimal(componValorTotalNota),
				btnValorTotalDocumento, btnValorTotalPendente, btnValorTotalLancado);
		}

		/// <summary>What the results entry form of the grid reads: the invoice's nature, client and total.</summary>
		private void AdicionarNaturezaActivationInfoParaApuracao()
		{
			Hashtable custom = FormCompon.ActivationInfo.CustomValue;
			custom["NaturezaApuracao"] = componNatureza.EKValue;
			custom["ClienteApuracao"] = Utilidades.ObterValorCampoInteiro(componClienteNota);
			custom["ValorTotalApuracao"] = Utilidades.ObterValorCampoDecimal(componValorTotalNota);
		}

		private void cpoTabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cpoTabs.SelectedTab == cpoTabApuracaoResultados)
					AtualizarRotulosTotaisApuracao();
			}
			catch (Exception ex)
			{
				if (Thread.Exception.Number == 0)
					Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
				Thread.Presentation.ShowException();
			}
		}

		/// <summary>Lines are typed only after the header's operation type and client (their taxes and CFOP come from them).</summary>
		private void CrivoEdicao()
		{
			if (!TemTipoOperacao())
			{
				Thread.Exception.Raise("OfficeManager", 5, lblTipoOperacaoNota.Text);
				throw new Exception(Thread.Exception.FullDescription);
			}
			if (!TemCliente())
			{
				Thread.Exception.Raise("OfficeManager", 5, lblClienteNota.Text);
				throw new Exception(Thread.Exception.FullDescription);
			}
		}

		private static bool Vazio(object valor)
		{
			return valor == null || valor == DBNull.Value || Convert.ToString(valor).Trim().Length == 0;
		}

		#endregion
	}
}
