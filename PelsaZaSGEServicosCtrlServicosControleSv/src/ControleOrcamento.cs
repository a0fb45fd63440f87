/*
 * Builds a service tree for a standardized service as XML, and turns a stored budget into a
 * contract. RecuperarServicosOrcamento loads one service, its direct compositions and every input
 * of each. It fills two DataTables and serializes them with their schema, returning any
 * exception's message in place of the XML. TransformarOrcamentoContrato loads the lookup entities
 * named by its arguments, then opens one broker transaction. In that transaction it creates the
 * contract, copies the budget's taxes, rates, compositions and their inputs, and calls
 * CriarAjustes for the first adjustment and per-service values. It commits and returns an empty
 * string, or rolls back and returns the error message.
 */
using System;
using System.IO;
using System.Data;
using System.Text;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;

using PelsaZa.SGE.Entidade;

// Entidades SVServicos - Modulo Controle de Servicos
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv {
    
    public class ControleOrcamento : BrabevexControlSv {
        
        /// <summary>
        /// The brabevexPb used by every method here is not declared in this class, so it comes from
        /// the base constructed with this broker.
        /// </summary>
        public ControleOrcamento(BrabevexPersistenceBroker brabevexPbk) : 
			base(brabevexPbk) {
        }
		
		/// <summary>
		/// Returns the XML text on success; on any failure the result is the exception message, so
		/// a caller can only tell the two apart by content.
		/// </summary>
		public string RecuperarServicosOrcamento(int idServico) {
			string strRetorno;
			try {  
				// Recupera os Serviços do Orçamento em Arvore
				DataSet dsServico = new DataSet();
				DataRow Dr, Drfilho, Drinsumos;
				
				// Preenchendo o Dataset dos Servicos
				DataTable Dt = new DataTable("Servicos");
								
				// ServicoPai and ServicoOrcamento link each row to its parent, so the flat table
				// can be read back as a two-level tree.
				Dt.Columns.Add("ServicoPai", Type.GetType("System.String"));
				Dt.Columns.Add("ServicoOrcamento", Type.GetType("System.String"));
				
				// Columns added without a type default to string, so the numeric values below are
				// stored as their text form.
				Dt.Columns.Add ("Quantidade");
				Dt.Columns.Add ("CustoUnidade");
				Dt.Columns.Add ("CustoTotal");
				Dt.Columns.Add ("ValorTotal");
				
				// Tabela dos Insumos do Serviços
				DataTable DtInsumosServicos;
				
				DtInsumosServicos = new DataTable("Insumos");
				// The composite key Servico+Material rejects a second row for the same pair. That
				// happens if a child appears twice among the compositions. The ConstraintException
				// is caught below and its message returned.
				DtInsumosServicos.PrimaryKey = new DataColumn[] {DtInsumosServicos.Columns.Add("Servico", Type.GetType("System.String")), DtInsumosServicos.Columns.Add("Material", Type.GetType("System.String"))};
				
				DtInsumosServicos.Columns.Add("Quantidade");
				DtInsumosServicos.Columns.Add("CustoUnidade");
				DtInsumosServicos.Columns.Add("CustoTotal");
				
				// Load Pai
				ServicoPadronizado servicopai = new ServicoPadronizado(brabevexPb);
				servicopai.Load(idServico);
				
				ComposicoesServicosPadroes composicoes = new ComposicoesServicosPadroes(brabevexPb);
				composicoes.FilterByServicoPai(servicopai);
				composicoes.LoadSet();

				// Populando Datarow
				Dr = Dt.NewRow();
				// For the root row, when Paternidade has no current object the parent key is empty
				// and the quantity defaults to 1. Otherwise that object's key and quantity are
				// used.
				Dr["ServicoPai"] = servicopai.Paternidade.CurrentObject == null ? "" : servicopai.Paternidade.CurrentObject.EKey;
				Dr["ServicoOrcamento"] = servicopai.EKey;
				Dr["Quantidade"] = servicopai.Paternidade.CurrentObject == null ? 1 : servicopai.Paternidade.CurrentObject.Quantidade;
				// The root's unit cost, total cost and total value are all ValorContrato, not unit
				// times quantity as for child rows.
				Dr["CustoUnidade"] = servicopai.ValorContrato;
				Dr["CustoTotal"] = servicopai.ValorContrato;
				Dr["ValorTotal"] = servicopai.ValorContrato;
				
				Dt.Rows.Add(Dr);
				
				//   recuperando os insumos do serviçopai
				InsumosServico insumoservico = new InsumosServico (brabevexPb);					
				insumoservico.FilterByServico (servicopai);
				insumoservico.LoadSet();
				
				foreach (InsumoServico _insumoServico in insumoservico) { 
					Drinsumos = DtInsumosServicos.NewRow ();
					Drinsumos ["Servico"] = _insumoServico.Servico.EKey;
					Drinsumos ["Material"] = _insumoServico.Material.EKey;
					Drinsumos ["Quantidade"] = _insumoServico.Quantidade;
					Drinsumos ["CustoUnidade"] = _insumoServico.CustoUnidade;
					// Total cost is derived here, e.g. quantity 3 at unit cost 2.5 gives 7.5.
					Drinsumos ["CustoTotal"] = _insumoServico.Quantidade * _insumoServico.CustoUnidade;
					DtInsumosServicos.Rows.Add(Drinsumos);
				}
				
				// Adicionando Os Serviços Filhos do Serviço Pai
				foreach (ComposicaoServicoPadrao composicao in composicoes) {
					insumoservico.Clear();
					Drfilho = Dt.NewRow();
					
					Drfilho["ServicoPai"] = composicao.ServicoPai.EKey;
					Drfilho["ServicoOrcamento"] = composicao.ServicoFilho.EKey;
					Drfilho["Quantidade"] = composicao.Quantidade;
					Drfilho["CustoUnidade"] = composicao.CustoUnidadeComContrato;
					// Child totals use the contract unit cost, e.g. quantity 4 at 12.5 gives 50
					// for both CustoTotal and ValorTotal.
					Drfilho["CustoTotal"] = composicao.CustoUnidadeComContrato * composicao.Quantidade;
					Drfilho["ValorTotal"] = composicao.CustoUnidadeComContrato * composicao.Quantidade;
					Dt.Rows.Add (Drfilho);
					
					// The set is cleared before refiltering so it holds only this child's inputs,
					// not those of the root or earlier children.
					insumoservico.Clear();					
					// Adicionando os Insumos do Aviamentos do Servico
					insumoservico.FilterByServico (composicao.ServicoFilho);
					insumoservico.LoadSet();
					
					foreach (InsumoServico _insumoServico in insumoservico) { 
						Drinsumos = DtInsumosServicos.NewRow ();
						Drinsumos ["Servico"] = _insumoServico.Servico.EKey;
						Drinsumos ["Material"] = _insumoServico.Material.EKey;
						Drinsumos ["Quantidade"] = _insumoServico.Quantidade;
						Drinsumos ["CustoUnidade"] = _insumoServico.CustoUnidade;
						Drinsumos ["CustoTotal"] = _insumoServico.Quantidade * _insumoServico.CustoUnidade;
						DtInsumosServicos.Rows.Add(Drinsumos);
					}					
				}
				
				dsServico.Tables.Add(Dt);
				dsServico.Tables.Add(DtInsumosServicos);
				
				StringBuilder strServicos = new StringBuilder ();
				// WriteSchema embeds column definitions and the primary key so a reader can
				// rebuild both tables from the text.
				dsServico.WriteXml(new StringWriter(strServicos),XmlWriteMode.WriteSchema);
				
				strRetorno = strServicos.ToString();
			}
				catch(Exception ex) {
				strRetorno = ex.Message;
			}
			return strRetorno;
		}		
				
		/// <summary>
		/// The object arguments are converted with Convert. Conversion or load failures before
		/// BeginTransaction are outside the try, so they surface as exceptions rather than a
		/// returned message.
		/// </summary>
		public string TransformarOrcamentoContrato(int idOrcamento, object dataInicial, object dataFinal, object diaPagamento, object periodoAjuste, object tipoContrato, object centroresultado, object indiceReajuste, object tipoestabelecimento, object cliente, object tipoApuracao, object tipoAjuste) {
			// Carregar o Orçamento Principal
			OrcamentoServico orcamento = new OrcamentoServico(brabevexPb);
			orcamento.Load (idOrcamento);
			
			TipoAjuste _tipoajuste = new TipoAjuste (brabevexPb);
			_tipoajuste.Load (Convert.ToInt32(tipoAjuste));
			
			TipoApuracaoValorServico _tipoapuracao = new TipoApuracaoValorServico (brabevexPb);
			_tipoapuracao.Load (tipoApuracao);
			
			TipoContrato _tipocontrato = new TipoContrato(brabevexPb);				
			_tipocontrato.Load(Convert.ToInt32(tipoContrato));			
			
			TipoEstabelecimento _tipoestabelecimento = new TipoEstabelecimento (brabevexPb);
			_tipoestabelecimento.Load(Convert.ToInt32(tipoestabelecimento));
			
			CentroResultado _centroresultado = new CentroResultado(brabevexPb);
			_centroresultado.Load(Convert.ToInt32(centroresultado));
			
			Moeda _moeda = new Moeda(brabevexPb);
			// This Moeda, loaded from the converted indiceReajuste, is the one set on the contract
			// and passed to CriarAjustes.
			_moeda.Load(Convert.ToInt32(indiceReajuste));
			
			Cliente cliente1 = new Cliente(brabevexPb);
			cliente1.Load(Convert.ToInt32(cliente));
			
			Moeda _indicereajuste = new Moeda(brabevexPb);
			_indicereajuste.Load(indiceReajuste);
			
			ControleEmpresa ctrlEmpresa = new PelsaZa.SGE.ControleSv.ControleEmpresa(brabevexPb);
			
			// One transaction covers the contract, every copied record and the adjustments, so a
			// failure at any step undoes all of them.
			brabevexPb.BeginTransaction();
			try { 
				// Criando o Contrato
				Contrato contrato = new Contrato (brabevexPb);
				contrato.CreateNew();
				contrato.Cliente = cliente1;
				contrato.DiaPagamentoMensal = Convert.ToInt16(diaPagamento);
				contrato.DataInicio = Convert.ToDateTime(dataInicial);
				contrato.DataTermino = Convert.ToDateTime(dataFinal);				
				contrato.PeriodoReajuste = Convert.ToInt16(periodoAjuste);
				contrato.TipoContrato = _tipocontrato;
				contrato.CentroResultadoContrato = _centroresultado;
				contrato.TipoEstabelecimento = _tipoestabelecimento;								
				contrato.IndiceReajuste = _moeda;
				contrato.FiltroEmpresa = ctrlEmpresa.EmpresaCorrente;
				contrato.OrcamentoContratado = orcamento;
				contrato.Ativo = true;
				// The contract is saved first so the taxes, rates and compositions created below
				// can reference it.
				contrato.Update(true);
				
				ImpostosOrcamento	impostosorcamento = new ImpostosOrcamento (brabevexPb);
				impostosorcamento.FilterByOrcamento (orcamento);
				impostosorcamento.LoadSet();		
		
				AliquotaContrato aliquotacontrato = new AliquotaContrato (brabevexPb);				
				TaxaContrato taxacontrato = new TaxaContrato (brabevexPb);
				
				TaxasOrcamentos taxasorcamento = new TaxasOrcamentos (brabevexPb);		
				taxasorcamento.FilterByOrcamento (orcamento);
				taxasorcamento.LoadSet();
				
				foreach (TaxaOrcamento taxaorcamento in taxasorcamento) {
					// One entity object is reused: each pass calls CreateNew before setting
					// fields, then Update saves that record.
					taxacontrato.CreateNew();
					taxacontrato.Contrato = contrato;
					taxacontrato.Taxa = taxaorcamento.Taxa;
					taxacontrato.Valor = taxaorcamento.Valor;
					taxacontrato.Update();
				}
		
				foreach (ImpostoOrcamento impostoorcamento in impostosorcamento) {
					aliquotacontrato.CreateNew();
					aliquotacontrato.Contrato = contrato;
					aliquotacontrato.Imposto = impostoorcamento.Imposto;
					aliquotacontrato.Valor = impostoorcamento.Valor;
					aliquotacontrato.Update();
				}
				
				InsumosServicosOrcamento insumosorcamento = new InsumosServicosOrcamento (brabevexPb);
				
				ComposicoesServicosOrcamento composicoesorcamento = new ComposicoesServicosOrcamento (brabevexPb);
				ComposicaoServicoContrato composicoescontrato = new ComposicaoServicoContrato (brabevexPb);
				InsumoContrato insumocontrato = new InsumoContrato (brabevexPb);
				
				composicoesorcamento.FilterByOrcamento (orcamento);
				composicoesorcamento.LoadSet();
				
		
				// Each budget composition is saved as a contract composition before its inputs,
				// because each input's Servico points to that just-saved composition.
				foreach (ComposicaoServicoOrcamento composicao in composicoesorcamento) {
					composicoescontrato.CreateNew ();
					composicoescontrato.CustoTotal = composicao.CustoTotal;
					composicoescontrato.Contrato = contrato;
					composicoescontrato.CustoUnidade = composicao.CustoUnidade;
					composicoescontrato.Quantidade = composicao.Quantidade;
					composicoescontrato.ServicoFilho = composicao.ServicoOrcamento;
					composicoescontrato.ServicoPai = composicao.ServicoPai;				
					composicoescontrato.Update (true);
					
					// Cleared before refiltering so the inputs of the previous composition are not
					// copied again.
					insumosorcamento.Clear();
					insumosorcamento.FilterByServico (composicao);
					insumosorcamento.LoadSet();
					
					foreach (InsumoServicoOrcamento insumoorcamento in insumosorcamento) {
						insumocontrato.CreateNew();
						insumocontrato.CustoTotal = insumoorcamento.CustoTotal;
						insumocontrato.CustoUnidade = insumoorcamento.CustoUnidade;
						insumocontrato.Material = insumoorcamento.Material;
						insumocontrato.Quantidade = insumoorcamento.Quantidade;
						insumocontrato.Servico = composicoescontrato;
						insumocontrato.Update();
					}
				}
				
				// Runs after the compositions are saved, since CriarAjustes reads them back by
				// contract inside the same transaction.
				CriarAjustes (contrato, _tipoapuracao, _tipoajuste, _moeda, orcamento);
			}
			catch(Exception e) {
			    brabevexPb.Transaction.RollBack();
				return e.Message;
			}
			brabevexPb.Transaction.Commit();
			return "";
		}
		
		/// <summary>
		/// Creates one adjustment from the contract's start date and reajust period, plus one value
		/// record per saved composition. The value's final figure is the child service's
		/// ValorContrato and the other amounts are zero. Exceptions propagate to the caller's
		/// rollback.
		/// </summary>
		private void CriarAjustes (Contrato _contrato, TipoApuracaoValorServico _tipoapuracao, TipoAjuste _tipoajuste, Moeda _indicereajuste, OrcamentoServico _orcamento) {
		
			AjusteContratual _ajuste = new AjusteContratual (brabevexPb);
			ValorServico _ajusteservico = new ValorServico (brabevexPb);
			
			ComposicoesServicosContrato _composicoes = new ComposicoesServicosContrato (brabevexPb);
			
			_composicoes.FilterByContrato (_contrato);
			_composicoes.LoadSet();
			
			// With no compositions no adjustment is created and the loop below does nothing.
			if (_composicoes.HasObjects) { 
				_ajuste.CreateNew();
				_ajuste.Contrato = _contrato;
				_ajuste.TipoApuracaoServico = _tipoapuracao;
				_ajuste.TipoAjuste = _tipoajuste;
				_ajuste.IndiceReajuste = _indicereajuste;
				_ajuste.PercentualReajusteAplicado = 0;
				_ajuste.PercReajusteAcumulado = 0;
				_ajuste.Data = _contrato.DataInicio;
				// The adjustment ends PeriodoReajuste months after the start. A start on day 15
				// with period 12 ends on day 15 twelve months later. A start on the 31st plus one
				// month lands on the last day of the shorter month.
				_ajuste.DataFinal = _contrato.DataInicio.AddMonths (_contrato.PeriodoReajuste);
				// The index base date is the first day of the start month.
				_ajuste.DataBaseIndice = new DateTime (_contrato.DataInicio.Year, _contrato.DataInicio.Month, 1);
				_ajuste.Update(true);
			}
			
			foreach (ComposicaoServicoContrato _composicao in _composicoes) {
				_ajusteservico.CreateNew();				
				// Every value record points to the single adjustment created above.
				_ajusteservico.AjusteContratual = _ajuste;
				_ajusteservico.Servico = _composicao.ServicoFilho;
				_ajusteservico.ValorAnterior = 0;
				_ajusteservico.ValorMarkup = 0;
				_ajusteservico.ValorFinal = _composicao.ServicoFilho.ValorContrato;
				_ajusteservico.Desconto = 0;
				_ajusteservico.PercentualMarkup = 0;
				_ajusteservico.PercentualReducao = 0;
				_ajusteservico.Update(true);                   
			}
		}				
    }
}
