using System;
using System.Collections;
using System.Data;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.AnalisadorFunilVendas;
using System.Collections.Generic;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios.FunilVendas
{
	//*************************************************************************************************
	//  POPULADOR SINTÉTICO
	//
	//	O populador sintético gera a tabela que contém os dados do relatório sintético, caracterizado
	//	por trazer uma análise do funil conciso e direto, possibilitando uma análise início-meio-fim
	//	do desempenho geral e por empreendimento (quando o mesmo for especificado), do funil de vendas
	//	das lojas na hierarquia da região/loja desejada.
	//*************************************************************************************************
	
	internal class PopuladorSintetico : Populador
	{

        //****************************************************************************
	    //  ENUM TIPO LINHA
	    //
	    //  Esse Enum é utilizado na criação de cada linha da tabela que é gerada no
	    //  populador sintético; é passado como parâmetro para a função que gera a linha
	    //  da tabela para concentar todo o código de geração de linha em um único ponto.
	    //
	    //  *************************************
	    //  Linhas INT da tabela sintética (para relatório).
	    //  Elas nada mais são que enumerações para identificar as
	    //  linhas da tabela gerada pelo processo de Popular.
	    //
	    //  ATENÇÃO
	    //  Esse Enum é utilizado no processo de propagação da tabela gerada pelo
	    //	populador sintético ao aplicativo cliente, usado pelos usuários que visualizarão
	    //  os dados. Se houverem modificações nesse Enum, devem ser observados (quando
        //  existentes) os locais de seu uso.
        //****************************************************************************

        private enum TipoLinha
		{
			/// <summary>
			/// The explicit numbers are the row-type codes stored in the TipoLinha column; their
			/// order in the declaration has no meaning.
			/// </summary>
			CONTATOMAISPORTA			= 4,
			ATENDIMENTOPRE				= 5, 
			DETALHE						= 0,
			REALIZADO					= 1,
			PREVISTO					= 2,
			DESVIO						= 3
        }


		// Chaves: Códigos de Contatos, Valores: Brabevex.PersistentCollections com as negociações
		// ativas em cada empreendimento.
		private Hashtable valoresNegociacoesQuentes;
		// Chaves: Códigos de Contatos, Valores: Brabevex.PersistentCollections com as negociações
		// ativas em cada empreendimento.
		private Hashtable valoresNegociacoesFrias;
		// Chaves: Códigos de Contatos, Valores: Brabevex.PersistentCollections com as negociações
		// em cada empreendimento do período.
		private Hashtable valoresNegociacoesPeriodo; 


		public PopuladorSintetico() : base() 
		{
			// These tables are created here, but no method in this class reads or writes them.
			valoresNegociacoesQuentes = new Hashtable();
			valoresNegociacoesFrias = new Hashtable();
			valoresNegociacoesPeriodo = new Hashtable();
		}


		//*************************************************************************************************
		//  DEFINIR ESQUEMA DA TABELA
		//
		//	Método que define qual é o formato dos dados gerados pelo populador sintético. Nele são
		//	inseridas todas as informações numéricas pertinentes ao relatório e seu formato.
		//*************************************************************************************************

		protected override void DefinirEsquemaTabela() 
		{
            // The column names defined here are the contract read by the row writers below and by
            // the client. A name that is misspelled in any assignment fails at run time, not at
            // compile time.
            tab = new DataTable("Result");

            tab.Columns.Add("TipoLinha",							typeof(int));
			tab.Columns.Add("TipoCriterio",						typeof(int));
			tab.Columns.Add("IdCriterio",							typeof(int));
			tab.Columns.Add("Criterio",							typeof(String));
			tab.Columns.Add("AgrupamentoCodigo",						typeof(String));
            tab.Columns.Add("AgrupamentoDescricao",						typeof(String));
			
            tab.Columns.Add("QuantidadeContatosValidos",			typeof(int));
			tab.Columns.Add("QuantidadeContatosInvalidos",		typeof(int));
			tab.Columns.Add("QuantidadeContatosExcetoPortaDentro", typeof(int));
			tab.Columns.Add("QuantidadeContatosExcetoPortaDentroFeirao", typeof(int));
			tab.Columns.Add("QuantidadeContatosExcetoPortaDentroFeiraoInvalidos", typeof(int));
            tab.Columns.Add("QuantidadeAtendimentos",				typeof(int));
			tab.Columns.Add("QuantidadeAgendamentosVisitasPorAtendentes", typeof(int));
			tab.Columns.Add("QuantidadeAgendamentosVisitasPorCorretores", typeof(int));
		    tab.Columns.Add("QuantidadeReagendamentosVisitasPorAtendentes", typeof(int));
			tab.Columns.Add("QuantidadeReagendamentosVisitasPorCorretores", typeof(int));
            tab.Columns.Add("QuantidadeVisitasPorAtendentes",		typeof(int));
            tab.Columns.Add("QuantidadeVisitasPorCorretor",		typeof(int));
			tab.Columns.Add("QuantidadeVisitasPortaDentro",		typeof(int));
			tab.Columns.Add("QuantidadeContatosDesistidosAteVisita",	typeof(int));
			tab.Columns.Add("QuantidadeContatosAtualizadosAteVisita",   typeof(int));
            tab.Columns.Add("QuantidadeTotalVisitas",            typeof(int));
            tab.Columns.Add("QuantidadeNegociacoesQuentesAtivas", typeof(int));
            tab.Columns.Add("QuantidadeNegociacoesFriasAtivas",   typeof(int));
            tab.Columns.Add("QuantidadeTotalNegociacoesAtivas", typeof(int));
			tab.Columns.Add("QuantidadeTotalNegociacoesQuentesPeriodo", typeof(int));
			tab.Columns.Add("QuantidadeContatosLancamentosFuturos",	typeof(int));
            tab.Columns.Add("QuantidadeSolicitacoesAnalises",	typeof(int));
			tab.Columns.Add("QuantidadeContratacoes",				typeof(int));
			tab.Columns.Add("QuantidadeVendasConfirmadas",		typeof(int));

			tab.Columns.Add("PercentualAtendimentos",				typeof(decimal));
			tab.Columns.Add("PercentualAgendamentosVisitasAtendentesPorAtendimentos", 
																	typeof(decimal));
			tab.Columns.Add("PercentualAgendamentosVisitasAtendentesPorGeracaoContatos", 
																	typeof(decimal));
			tab.Columns.Add("PercentualAgendamentosVisitasPorCorretores", typeof(decimal)); 
			tab.Columns.Add("PercentualVisitasPorAtendentes",		typeof(decimal)); 
			tab.Columns.Add("PercentualVisitasPorCorretores",		typeof(decimal)); 
			tab.Columns.Add("PercentualContatosDesistidosAgendamentosAteVisitas",	typeof(decimal)); 
			tab.Columns.Add("PercentualNegociacoesQuentes",		typeof(decimal)); 
			tab.Columns.Add("PercentualContatosLancamentosFuturos",	typeof(decimal)); 
			tab.Columns.Add("PercentualSolicitacoesAnalises",	typeof(decimal)); 
			tab.Columns.Add("PercentualContratacoes",				typeof(decimal)); 
        }


		//*************************************************************************************************
		//  POPULAR PERFORMANCE PRÉ ATENDIMENTO
		//
		//	Método que popula os dados de performance pre-atendimento na tabela do relatório sintético.
		//	Escolhem o agrupador Geral por setá-lo como parâmetro (ele não faz parte de empreendimentos).
		//*************************************************************************************************

		internal override void PopularPerformancePreAtendimento(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento) 
		{
			// The additional information is always null here, so pre-service performance rows
			// never receive negotiation or update counts, and those columns stay DBNull.
			Hashtable informacoesAdicionais = null;

			foreach (ItemResultadoAnaliseFunil item in resultado.Resultados) 
			{
				PopularItemAnaliseConversao(item, infoAgrupamento, informacoesAdicionais);
			}

			PopularRealizado(resultado, infoAgrupamento, informacoesAdicionais);
		}


		//*************************************************************************************************
		//  POPULAR FUNIL DE VENDAS
		//
		//	Método que realiza o populamento do funil de vendas no relatório sintético, que compreende
		//	todos os outros níveis de perquisa do funil de vendas (excetuando o processo Performance
		//	-Pre-Atendimento. Esse método direciona o processo de geração de consolidado e linhas de
		//	detalhe, realizado, previsto e desvio.
		//*************************************************************************************************

		internal override void PopularFunilVendas(ResultadoAnaliseFunil resultado, TipoCriterio tipoCriterio, 
					KeyValuePair<String, String> infoLojaRegiao, int quantidadeContatosSemPorta, Hashtable informacoesAdicionais) 
		{
            // The general grouping gets only the consolidated block, and detail rows are written
            // there only for non-broker criteria. Every store or region gets detail rows, then
            // Realizado, then Previsto and Desvio for brokers only.
            if (infoLojaRegiao.Key == Populador.CODIGO_GERAL)
            {
			    PopularConsolidado(infoLojaRegiao, resultado, tipoCriterio, quantidadeContatosSemPorta, informacoesAdicionais);
            }
            else
            {
				foreach(ItemResultadoAnaliseFunil item in resultado.Resultados)
				{
					PopularItemAnaliseConversao(item, infoLojaRegiao, informacoesAdicionais);
				}
			
				PopularRealizado(resultado, infoLojaRegiao, informacoesAdicionais);

				if (tipoCriterio == TipoCriterio.CORRETOR)
				{ 
    				PopularPrevisto(resultado, infoLojaRegiao);
	    			PopularDesvio(resultado, infoLojaRegiao);
                }
			}
		}


		//*************************************************************************************************
		//  POPULAR CONSOLIDADO
		//
		//	Método que popula o bloco de consolidado na tabela do relatório sintético, sendo este sempre
		//	o início do relatório (a linha primária).
		//*************************************************************************************************

		private void PopularConsolidado(KeyValuePair<String, String> regiaoLoja, ResultadoAnaliseFunil resultado,  
            TipoCriterio tipoCriterio, int quantidadeContatosSemPorta, Hashtable informacoesNegociacoes) 
		{
			// The Realizado row is always added first, so for brokers the table order is
			// Realizado, Previsto, Desvio, Contato + Porta, and Em Atendimento no Pré. The derived
			// rows read the counts already written into drRealizado, so this call must come before
			// them.
			DataRow drRealizado = PopularRealizado(resultado, regiaoLoja, informacoesNegociacoes);
            if (tipoCriterio == TipoCriterio.CORRETOR)
            {
			    DataRow drPrevisto = PopularPrevisto(resultado, regiaoLoja);
			    DataRow drDesvio = PopularDesvio(resultado, regiaoLoja);

                // Contatos exceto porta dentro:
                drRealizado["QuantidadeContatosExcetoPortaDentro"] = quantidadeContatosSemPorta;

                // Percentual de Agendamentos de Visitas Aten./Geração de Contatos
                int quantidadeAgendamentosVisitasAtendentes = Convert.ToInt32(
                    drRealizado["QuantidadeAgendamentosVisitasPorAtendentes"]);
                // The division is guarded because the caller may pass zero contacts without
                // walk-in; a zero divisor would make the decimal division throw
                // DivideByZeroException, so the percentage is written as 0 instead.
                if (quantidadeContatosSemPorta == 0)
                    drRealizado["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"] = 0m;
                else
                    drRealizado["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"] = 
                        ((decimal)quantidadeAgendamentosVisitasAtendentes / 
                        (decimal)quantidadeContatosSemPorta) * 100;

                // Percentual de Agendamentos de Visitas Corretor/Contatos - EXCETO PORTA DENTRO
                int quantidadeAgendamentosVisitasCorretores = Convert.ToInt32(
                    drRealizado["QuantidadeAgendamentosVisitasPorCorretores"]);
                if (quantidadeContatosSemPorta == 0)
                    drRealizado["PercentualAgendamentosVisitasPorCorretores"] = 0m;
                else
                    drRealizado["PercentualAgendamentosVisitasPorCorretores"] =
                        ((decimal)quantidadeAgendamentosVisitasCorretores /
                        (decimal)quantidadeContatosSemPorta) * 100;

                // <IMPORTANTE>
                // Linha de Contato + Porta:
                // A linha de contato + porta é a mesma que a de Desistência de
                // Contatos após agendamento e antes da visita porém exceto de porta dentro.
                // Portanto, todas as contagens serão iguais apenas somando a visita porta dentro
                // ao contato sem porta.
                DataRow drContatoMaisPorta = CriarLinha(TipoLinha.CONTATOMAISPORTA, regiaoLoja);
                // TipoCriterio here is the inherited member, not the tipoCriterio parameter; every
                // row writer in this class reads that same member, so the parameter only decides
                // which branch runs.
                drContatoMaisPorta["TipoCriterio"] = TipoCriterio;
                drContatoMaisPorta["Criterio"] = "Contato + Porta";
                int quantidadeVisitasPortaDentro = Convert.ToInt32(
                    drRealizado["QuantidadeVisitasPortaDentro"]);
                // Contact plus walk-in is the consolidated contacts-without-walk-in count plus the
                // realized walk-in visits. For example, 120 contacts without walk-in and 30
                // walk-in visits give 150. Only this one count column is filled on the row; the
                // rest stay DBNull.
                drContatoMaisPorta["QuantidadeContatosExcetoPortaDentro"] =
                    quantidadeContatosSemPorta + quantidadeVisitasPortaDentro;

                // <IMPORTANTE>
                // Linha de Em Atendimento no Pré:
                // A linha de contatos Em Atendimento no Pré (que o Comercial guarda
                // a contagem como "Inteligência do Negócio") é determinada como a
                // Desistência de Contatos após Agendamento e antes da visita (novamente
                // exceto de porta dentro do quantitativo de contatos), menos as visitas dos
                // atendentes. (1. o que indica a quantidade de velocidade do corretor que
                // atendeu o próprio contato (pois, nesse caso, a etapa de ligação foi
                // "pulada" e a visita feita direta-mente); 2. indica a atualização e o
                // refinamento do banco de dados (def.: BD passa a conter apenas pessoas
                // que estão em atendimento agora; piorando a sua taxa de desistência!).
                DataRow drAtendimentoPre = CriarLinha(TipoLinha.ATENDIMENTOPRE, regiaoLoja);
                drAtendimentoPre["TipoCriterio"] = TipoCriterio;
                drAtendimentoPre["Criterio"] = "Em Atendimento no Pré";
                // In pre-service is contacts without walk-in minus visits scheduled by attendants.
                // For example, 120 minus 45 gives 75. The result can go negative when scheduling
                // exceeds the contact count, and no clamp is applied.
                drAtendimentoPre["QuantidadeContatosExcetoPortaDentro"] =
                    quantidadeContatosSemPorta - quantidadeAgendamentosVisitasAtendentes;
            }
		    else 
		    {
				foreach(ItemResultadoAnaliseFunil item in resultado.Resultados)
				{
					PopularItemAnaliseConversao(item, regiaoLoja, informacoesNegociacoes);
				}
		    }			
		}


		//*************************************************************************************************
		//  POPULAR ITEM ANÁLISE CONVERSÃO
		//
		//	Método que popula uma única linha com os dados do item passado como parâmetro. O funcionamento
		//	da tabela, por ser uma necessidade de desenvolvimento, é bastante parecido com o relatório
		//	analítico, tendo como produto final que administra todas as linhas (que caracterizam a primária
		//	visualização do relatório no aplicativo cliente).
		//*************************************************************************************************

		private void PopularItemAnaliseConversao(ItemResultadoAnaliseFunil item, KeyValuePair<String, String> infoAgrupamento, Hashtable informacoesAdicionais) 
		{
			
			DataRow drItem = CriarLinha(TipoLinha.DETALHE, infoAgrupamento);

			drItem["TipoCriterio"] = TipoCriterio;
			drItem["IdCriterio"] = item.IdCriterio;
			drItem["Criterio"] = item.DescricaoCriterio;	

			drItem["QuantidadeContatosValidos"] = item.QuantidadeContatosValidos;	
			drItem["QuantidadeContatosInvalidos"] = item.QuantidadeContatosInvalidos;
			drItem["QuantidadeContatosExcetoPortaDentro"]	= item.QuantidadeContatosExcetoPortaDentro;
			drItem["QuantidadeContatosExcetoPortaDentroFeirao"] = item.QuantidadeContatosExcetoPortaDentroFeirao;
			drItem["QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"] = item.QuantidadeContatosExcetoPortaDentroFeiraoInvalidos;
			drItem["QuantidadeAtendimentos"]					= item.QuantidadeAtendimentos;	
			drItem["QuantidadeAgendamentosVisitasPorAtendentes"]= item.QuantidadeAgendamentosVisitasPorAtendentes;	
			drItem["QuantidadeAgendamentosVisitasPorCorretores"]= item.QuantidadeAgendamentosVisitasPorCorretores;		
			drItem["QuantidadeReagendamentosVisitasPorAtendentes"]= item.QuantidadeReagendamentosVisitasPorAtendentes;	
			drItem["QuantidadeReagendamentosVisitasPorCorretores"]= item.QuantidadeReagendamentosVisitasPorCorretores;		
			drItem["QuantidadeVisitasPorAtendentes"]			= item.QuantidadeVisitasPorAtendentes;		
			drItem["QuantidadeVisitasPorCorretor"]			= item.QuantidadeVisitasPorCorretores;	
			drItem["QuantidadeVisitasPortaDentro"]			= item.QuantidadeVisitasPortaDentro;	
			drItem["QuantidadeContatosDesistidosAteVisita"]	= item.QuantidadeContatosDesistidosAteVisita;	
            drItem["QuantidadeTotalVisitas"]                 = item.QuantidadeTotalVisitasPeriodo;
			drItem["QuantidadeSolicitacoesAnalises"]			= item.QuantidadeSolicitacoesAnalises;	
			drItem["QuantidadeContratacoes"]					= item.QuantidadeContratacoes;	
			drItem["QuantidadeVendasConfirmadas"] = item.QuantidadeVendasConfirmadas;	

			// Item and result percentages arrive as fractions and are scaled to 0..100 here. For
			// example, 0.25 is stored as 25.
			drItem["PercentualAtendimentos"]					= 100 * item.PercentualAtendimentos;
            drItem["PercentualAgendamentosVisitasAtendentesPorAtendimentos"] = 100 * item.PercentualAgendamentosVisitasAtendentesPorAtendimentos;
			drItem["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"]		= 100 * item.PercentualAgendamentosVisitasAtendentesPorGeracaoContatos;
			drItem["PercentualAgendamentosVisitasPorCorretores"] = 100 * item.PercentualAgendamentosVisitasPorCorretores;	
			drItem["PercentualVisitasPorAtendentes"]			= 100 * item.PercentualVisitasPorAtendentes;
			drItem["PercentualVisitasPorCorretores"]			= 100 * item.PercentualVisitasPorCorretores;
			drItem["PercentualContatosDesistidosAgendamentosAteVisitas"]	= 100 * item.PercentualContatosDesistidosAteVisitas;
			drItem["PercentualSolicitacoesAnalises"]			= 100 * item.PercentualSolicitacoesAnalises; 	
			drItem["PercentualContratacoes"]					= 100 * item.PercentualContratacoes;


			// Without additional information, the negotiation, future-launch and update columns
			// are left DBNull on the detail row. When it is given, the keys "Q", "F", "QPeriodo"
			// and "LancamentoFuturo", plus the "Atualizacoes" table, must all be present, because
			// each lookup result is cast and used without a null check.
			if (informacoesAdicionais != null) 
			{
				// Informações de negociações:
				Hashtable informacoesNegociacoes		= ObterTabelaInformacaoAdicional(informacoesAdicionais, "Negociacoes");
				Hashtable negociacoesQuentesAtivas		= (Hashtable) informacoesNegociacoes["Q"];
				Hashtable negociacoesFriasAtivas		= (Hashtable) informacoesNegociacoes["F"];
				Hashtable negociacoesQuentesPeriodo		= (Hashtable) informacoesNegociacoes["QPeriodo"];
				Hashtable negociacoesLancamentoFuturo   = (Hashtable) informacoesNegociacoes["LancamentoFuturo"];

				// Each lookup is keyed by the criterion id. A criterion with no entry yields null,
				// and ObterQuantidadeColecaoBrabevex then dereferences it.
				FunisVendasEmpreendimentos colecaoNegociacoesQuentes = (FunisVendasEmpreendimentos) negociacoesQuentesAtivas[item.IdCriterio];
				FunisVendasEmpreendimentos colecaoNegociacoesFrias   = (FunisVendasEmpreendimentos) negociacoesFriasAtivas[item.IdCriterio];
				FunisVendasEmpreendimentos colecaoNegociacoesPeriodo = (FunisVendasEmpreendimentos) negociacoesQuentesPeriodo[item.IdCriterio];
				FunisVendasEmpreendimentos colecaoNegociacoesLancamentoFuturo = (FunisVendasEmpreendimentos) negociacoesLancamentoFuturo[item.IdCriterio];

				int quantidadeNegociacoesQuentes		= ObterQuantidadeColecaoBrabevex(colecaoNegociacoesQuentes);
				int quantidadeNegociacoesFrias			= ObterQuantidadeColecaoBrabevex(colecaoNegociacoesFrias);
				drItem["QuantidadeNegociacoesQuentesAtivas"]	= quantidadeNegociacoesQuentes;
				drItem["QuantidadeNegociacoesFriasAtivas"]	= quantidadeNegociacoesFrias;
				drItem["QuantidadeTotalNegociacoesAtivas"]	= quantidadeNegociacoesQuentes + quantidadeNegociacoesFrias;

				int quantidadeNegociacoesQuentesPeriodo			= ObterQuantidadeColecaoBrabevex(colecaoNegociacoesPeriodo);	
				drItem["QuantidadeTotalNegociacoesQuentesPeriodo"]	= quantidadeNegociacoesQuentesPeriodo;

				// The period's hot count is written back into the item before its percentage is
				// read, because PercentualNegociacoesQuentes on the item is computed from that
				// value. Reversing these two lines would show a percentage based on the earlier
				// count.
				item.QuantidadeNegociacoesQuentes = quantidadeNegociacoesQuentesPeriodo;

				drItem["PercentualNegociacoesQuentes"]		= 100 * item.PercentualNegociacoesQuentes;

				// The same ordering rule applies here: the future-launch count must be set on the
				// item before PercentualContatosLancamentosFuturos is read.
				item.QuantidadeContatosLancamentosFuturos = ObterQuantidadeColecaoBrabevex(colecaoNegociacoesLancamentoFuturo);			
				drItem["QuantidadeContatosLancamentosFuturos"]	= item.QuantidadeContatosLancamentosFuturos;
				drItem["PercentualContatosLancamentosFuturos"]	= 100 * item.PercentualContatosLancamentosFuturos;

				// Informações de atualizações:
                Hashtable informacoesAtualizacoes = ObterTabelaInformacaoAdicional(informacoesAdicionais, "Atualizacoes");
                FunisVendasEmpreendimentos colecaoAtualizacoesRealizadas = 
                    (FunisVendasEmpreendimentos) informacoesAtualizacoes[item.IdCriterio];

                int quantidadeAtualizacoesRealizadas = ObterQuantidadeColecaoBrabevex(
                    colecaoAtualizacoesRealizadas); 

                drItem["QuantidadeContatosAtualizadosAteVisita"] = quantidadeAtualizacoesRealizadas;
			}
		}


		//*************************************************************************************************
		//  POPULAM O QUE É "REALIZADO" NO FUNIL FRENTE AO QUE É "PREVISTO"
		//
		//	São três os métodos que popularão ao final de cada reunião os dados de cada bloco de cada
		//  método. Eles têm a responsabilidade de mostrar para o usuário o que é realizado em tabela,
		//	o que ajudará no maior entendimento dos dados que aparecem na grade. Os métodos executam o
		//	popular dos dados.
		//*************************************************************************************************

		private DataRow PopularRealizado(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento, Hashtable informacoesAdicionais) 
		{
			DataRow drRealizado = CriarLinha(TipoLinha.REALIZADO, infoAgrupamento);

			drRealizado["TipoCriterio"]									= TipoCriterio;
			drRealizado["Criterio"]										= "Realizado";

			drRealizado["QuantidadeContatosValidos"]						= resultado.RealizadaQuantidadeContatosValidos;	
			drRealizado["QuantidadeContatosInvalidos"]					= resultado.RealizadaQuantidadeContatosInvalidos;
			drRealizado["QuantidadeContatosExcetoPortaDentro"]			= resultado.RealizadaQuantidadeContatosExcetoPortaDentro;
			drRealizado["QuantidadeContatosExcetoPortaDentroFeirao"]	= resultado.RealizadaQuantidadeContatosExcetoPortaDentroFeirao;
			drRealizado["QuantidadeContatosExcetoPortaDentroFeiraoInvalidos"]	= resultado.RealizadaQuantidadeContatosExcetoPortaDentroFeiraoInvalidos;
			drRealizado["QuantidadeAtendimentos"]							= resultado.RealizadaQuantidadeAtendimentos;	
			drRealizado["QuantidadeAgendamentosVisitasPorAtendentes"]		= resultado.RealizadaQuantidadeAgendamentosVisitasPorAtendentes;	
			drRealizado["QuantidadeAgendamentosVisitasPorCorretores"]		= resultado.RealizadaQuantidadeAgendamentosVisitasPorCorretores;
			drRealizado["QuantidadeReagendamentosVisitasPorAtendentes"]	= resultado.RealizadaQuantidadeReagendamentosVisitasPorAtendentes;	
			drRealizado["QuantidadeReagendamentosVisitasPorCorretores"]	= resultado.RealizadaQuantidadeReagendamentosVisitasPorCorretores;		
			drRealizado["QuantidadeVisitasPorAtendentes"]					= resultado.RealizadaQuantidadeVisitasPorAtendentes;		
			drRealizado["QuantidadeVisitasPorCorretor"]					= resultado.RealizadaQuantidadeVisitasPorCorretores;
			drRealizado["QuantidadeVisitasPortaDentro"]					= resultado.QuantidadeTotalVisitasPortaDentro;	
			drRealizado["QuantidadeContatosDesistidosAteVisita"]		= resultado.RealizadaQuantidadeContatosDesistidosAteVisita;
            drRealizado["QuantidadeTotalVisitas"]                        = resultado.QuantidadeTotalVisitasPeriodo;
			drRealizado["QuantidadeSolicitacoesAnalises"]				= resultado.RealizadaQuantidadeSolicitacoesAnalises;	
			drRealizado["QuantidadeContratacoes"]							= resultado.RealizadaQuantidadeContratacoes;	
			drRealizado["QuantidadeVendasConfirmadas"]					= resultado.QuantidadeVendasConfirmadas;	

			drRealizado["PercentualAtendimentos"]							= 100 * resultado.RealizadoPercentualAtendimentos;
			drRealizado["PercentualAgendamentosVisitasAtendentesPorAtendimentos"]	= 100 * resultado.RealizadoPercentualAgendamentosVisitasAtendentesPorAtendimentos;
			drRealizado["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"]		= 100 * resultado.RealizadoPercentualAgendamentosVisitasAtendentesPorGeracaoContatos;
			drRealizado["PercentualAgendamentosVisitasPorCorretores"] = 100 * resultado.RealizadoPercentualAgendamentosVisitasPorCorretores;	
			drRealizado["PercentualVisitasPorAtendentes"]					= 100 * resultado.RealizadoPercentualVisitasPorAtendentes;
			drRealizado["PercentualVisitasPorCorretores"]					= 100 * resultado.RealizadoPercentualVisitasPorCorretores;
			drRealizado["PercentualContatosDesistidosAgendamentosAteVisitas"]		= 100 * resultado.RealizadoPercentualContatosDesistidosAteVisita;
			drRealizado["PercentualSolicitacoesAnalises"]				= 100 * resultado.RealizadoPercentualSolicitacoesAnalises; 	
			drRealizado["PercentualContratacoes"]							= 100 * resultado.RealizadoPercentualContratacoes;

			if (informacoesAdicionais != null) 
			{
				// Informações de negociações:
				Hashtable informacoesNegociacoes		= ObterTabelaInformacaoAdicional(informacoesAdicionais, "Negociacoes");
				Hashtable negociacoesQuentesAtivas		= (Hashtable) informacoesNegociacoes["Q"];
				Hashtable negociacoesFriasAtivas		= (Hashtable) informacoesNegociacoes["F"];
				Hashtable negociacoesQuentesPeriodo		= (Hashtable) informacoesNegociacoes["QPeriodo"];
				Hashtable negociacoesLancamentoFuturo	= (Hashtable) informacoesNegociacoes["LancamentoFuturo"];

				// Realizado totals add up the collection sizes across every key of each table,
				// instead of looking up one criterion the way the detail rows do.
				int quantidadeNegociacoesQuentes		= ObterTotalColecoesBrabevex(negociacoesQuentesAtivas);
				int quantidadeNegociacoesFrias			= ObterTotalColecoesBrabevex(negociacoesFriasAtivas);
				drRealizado["QuantidadeNegociacoesQuentesAtivas"]	= quantidadeNegociacoesQuentes;
				drRealizado["QuantidadeNegociacoesFriasAtivas"]	= quantidadeNegociacoesFrias;
				drRealizado["QuantidadeTotalNegociacoesAtivas"]	= quantidadeNegociacoesQuentes + quantidadeNegociacoesFrias;

				int quantidadeNegociacoesPeriodo		= ObterTotalColecoesBrabevex(negociacoesQuentesPeriodo);	
				drRealizado["QuantidadeTotalNegociacoesQuentesPeriodo"]	= quantidadeNegociacoesPeriodo;
			
				int quantidadeLancamentosFuturos		= ObterTotalColecoesBrabevex(negociacoesLancamentoFuturo);
				drRealizado["QuantidadeContatosLancamentosFuturos"]	= quantidadeLancamentosFuturos;
				// With no visits in the period, both ratios are written as 0 rather than dividing
				// by zero. Otherwise each ratio is a count over total visits, for example 12 / 80
				// × 100 = 15.
				if (resultado.QuantidadeTotalVisitasPeriodo == 0) 
				{
					drRealizado["PercentualNegociacoesQuentes"]		= 0;
					drRealizado["PercentualContatosLancamentosFuturos"]	= 0;
				}
				else {
					drRealizado["PercentualNegociacoesQuentes"]		= 100 * ((decimal)
						quantidadeNegociacoesPeriodo / resultado.QuantidadeTotalVisitasPeriodo);
					drRealizado["PercentualContatosLancamentosFuturos"]	= 100 * ((decimal)
						quantidadeLancamentosFuturos / resultado.QuantidadeTotalVisitasPeriodo);
				}
				// Informações de atualizações:
				Hashtable informacoesAtualizacoesRealizadas = 
					ObterTabelaInformacaoAdicional(informacoesAdicionais, "Atualizacoes");
				
				int quantidadeAtualizacoesRealizadas = ObterTotalColecoesBrabevex(informacoesAtualizacoesRealizadas); 

				drRealizado["QuantidadeContatosAtualizadosAteVisita"]	= quantidadeAtualizacoesRealizadas;
			}
			
			return drRealizado;
		}


		private DataRow PopularPrevisto(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento) 
		{
			// The Previsto and Desvio rows fill only the target columns listed; every other column
			// stays DBNull.
			DataRow drPrevisto = CriarLinha(TipoLinha.PREVISTO, infoAgrupamento);

			drPrevisto["TipoCriterio"]									= TipoCriterio;
			drPrevisto["Criterio"]											= "Previsto";
			
			drPrevisto["QuantidadeAtendimentos"]							= resultado.PrevisaoQuantidadeAtendimentos;	
			// The planned attendant-scheduling count comes from the "by contact generation"
			// forecast, even though the column has the same name as the realized per-attendant
			// count.
			drPrevisto["QuantidadeAgendamentosVisitasPorAtendentes"]		= resultado.PrevisaoQuantidadeAgendamentosVisitasAtendentesPorGeracaoContatos;	
			drPrevisto["QuantidadeAgendamentosVisitasPorCorretores"]		= resultado.PrevisaoQuantidadeAgendamentosVisitasPorCorretores;		
			drPrevisto["QuantidadeVisitasPorAtendentes"]					= resultado.PrevisaoQuantidadeVisitasPorAtendentes;		
			drPrevisto["QuantidadeVisitasPorCorretor"]					= resultado.PrevisaoQuantidadeVisitasPorCorretores;	
			// The planned total of visits is the sum of planned attendant visits and planned
			// broker visits, not a separate target value.
			drPrevisto["QuantidadeTotalVisitas"]							= resultado.PrevisaoQuantidadeVisitasPorAtendentes + resultado.PrevisaoQuantidadeVisitasPorCorretores;
			drPrevisto["QuantidadeSolicitacoesAnalises"]					= resultado.PrevisaoQuantidadeSolicitacoesAnalises;	
			drPrevisto["QuantidadeContratacoes"]							= resultado.PrevisaoQuantidadeContratacoes;	
			drPrevisto["QuantidadeNegociacoesQuentesAtivas"]	= resultado.PrevisaoQuantidadeNegociacoesQuentes;
			
			drPrevisto["PercentualAtendimentos"]							= 100 * resultado.MetaAtendimentos;
			drPrevisto["PercentualAgendamentosVisitasAtendentesPorAtendimentos"]	= 100 * resultado.MetaAgendamentosVisitasAtendentesPorAtendimentos;
			drPrevisto["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"]		= 100 * resultado.MetaAgendamentosVisitasAtendentesPorGeracaoContatos;
			drPrevisto["PercentualAgendamentosVisitasPorCorretores"]		= 100 * resultado.MetaAgendamentosVisitasPorCorretores;
			drPrevisto["PercentualVisitasPorAtendentes"]					= 100 * resultado.MetaVisitasPorAtendentes;
			drPrevisto["PercentualVisitasPorCorretores"]					= 100 * resultado.MetaVisitasPorCorretores;
			drPrevisto["PercentualSolicitacoesAnalises"]					= 100 * resultado.MetaSolicitacoesAnalises;
			drPrevisto["PercentualContratacoes"]							= 100 * resultado.MetaContratacoes;
			drPrevisto["PercentualNegociacoesQuentes"]					= 100 * resultado.MetaNegociacoesQuentes;

			return drPrevisto;
		}


		private DataRow PopularDesvio(ResultadoAnaliseFunil resultado, KeyValuePair<String, String> infoAgrupamento) 
		{
			DataRow drDesvio = CriarLinha(TipoLinha.DESVIO, infoAgrupamento);

			drDesvio["TipoCriterio"]										= TipoCriterio;
			drDesvio["Criterio"]											= "Desvio";

			drDesvio["PercentualAtendimentos"]							= 100 * resultado.DesvioAtendimentos;
			drDesvio["PercentualAgendamentosVisitasAtendentesPorAtendimentos"]	= 100 * resultado.DesvioAgendamentosVisitasAtendentesPorAtendimentos;
			drDesvio["PercentualAgendamentosVisitasAtendentesPorGeracaoContatos"]		= 100 * resultado.DesvioAgendamentosVisitasAtendentesPorGeracaoContatos;
			drDesvio["PercentualAgendamentosVisitasPorCorretores"]			= 100 * resultado.DesvioAgendamentosVisitasPorCorretores;
			drDesvio["PercentualVisitasPorAtendentes"]						= 100 * resultado.DesvioVisitasPorAtendentes;
			drDesvio["PercentualVisitasPorCorretores"]						= 100 * resultado.DesvioVisitasPorCorretores;
			drDesvio["PercentualSolicitacoesAnalises"]					= 100 * resultado.DesvioSolicitacoesAnalises;
			drDesvio["PercentualContratacoes"]							= 100 * resultado.DesvioContratacoes;
			drDesvio["PercentualNegociacoesQuentes"]						= 100 * resultado.DesvioNegociacoesQuentes;

			return drDesvio;
		}


		/// <summary>
		/// Every row is added to the table as soon as it is created, so rows appear in the order
		/// they are created. Because each row is already attached, any value assigned later goes
		/// straight into the table with no further step.
		/// </summary>
		private DataRow CriarLinha(TipoLinha tipoLinha, KeyValuePair<String, String> infoAgrupamento) 
		{
			DataRow linha = tab.NewRow();
			tab.Rows.Add(linha);
			// The integer values of TipoLinha are what the client reads to tell rows apart, so the
			// enum values must not be renumbered.
			linha["TipoLinha"]			= (int) tipoLinha;
			linha["AgrupamentoCodigo"]			= infoAgrupamento.Key;
			linha["AgrupamentoDescricao"]		= infoAgrupamento.Value;
			return linha;
		}
		
		//*************************************************************************************************
		//  MÉTODOS PARA OBTENÇÃO DE TAMANHO DE COLEÇÕES
		//
		//	Esses métodos geram o quantitativo de componentes de listas
		//	 intern da tabela gerada pelo populador sintético.
		//	Usado para obter tamanho das coleções de negociações, atualizações, etc...
		//*************************************************************************************************

		private int ObterTotalColecoesBrabevex(Hashtable informacoesColecoes)
		{
			int resultado = 0;	
			// Every value in the table is cast to FunisVendasEmpreendimentos, and the table itself
			// must not be null.
			foreach (FunisVendasEmpreendimentos colecao in informacoesColecoes.Values)
				resultado += ObterQuantidadeColecaoBrabevex(colecao);
			return resultado;
		}

		/// <summary>
		/// A count of zero or less is reported as 0, so a negative ObjectsCount never reduces a
		/// total.
		/// </summary>
		private int ObterQuantidadeColecaoBrabevex(BrabevexPersistentCollection colecao)
		{
			if (colecao.ObjectsCount > 0)
				return colecao.ObjectsCount;

			return 0;
		}
	}
}
