-- SGE seed data. Framework part (server) first; menu rows follow below.
insert into brabevex_user (userid, username, pwdhash) values ('admin', 'Administrador', encode(sha256(convert_to('admin', 'UTF8')), 'hex'));
insert into brabevex_message (module, number, text) values
  ('BrabevexSv', 1, 'Usuário ou senha inválidos'),
  ('BrabevexSv', 2, 'Classe servidora não encontrada'),
  ('BrabevexSv', 3, 'Operação não suportada pelo servidor'),
  ('BrabevexSv', 36, 'Falha ao posicionar o registro corrente:'),
  ('BrabevexSv', 44, 'Falha ao ler os registros:'),
  ('BrabevexSv', 45, 'Falha ao gravar o registro:'),
  ('BrabevexSv', 46, 'Campo não encontrado no registro:'),
  ('BrabevexSv', 48, 'Falha inesperada no servidor'),
  ('BrabevexSv', 84, 'Nenhum dado foi gravado:'),
  ('BrabevexGn', 1, 'Falha inesperada'),
  ('BrabevexGn', 2, 'Valor não aceito pelo seu tipo'),
  ('BrabevexGn', 3, 'Complemento de tipo inválido'),
  ('BrabevexGn', 26, 'Propriedade Provider não informada'),
  ('BrabevexGn', 33, 'Falha ao montar os dados do método remoto:'),
  ('BrabevexGn', 41, 'Falha ao atualizar a tabela de tipos local:'),
  ('BrabevexGn', 42, 'Falha ao criptografar ou descriptografar a informação'),
  ('BrabevexCl', 1, 'O provedor não pôde ser carregado'),
  ('BrabevexCl', 3, 'Não foi possível abrir a tela'),
  ('BrabevexCl', 36, 'Erro desconhecido'),
  ('BrabevexCl', 37, 'Dados corrompidos'),
  ('BrabevexCl', 43, 'Senha alterada com sucesso'),
  ('BrabevexCl', 44, 'Solicitação de nova senha registrada'),
  ('BrabevexCl', 45, 'A nova senha e a confirmação não conferem'),
  ('BrabevexCl', 48, 'Falha inesperada');

-- ==== menu table (brabevex_level) — modules of ControleMenuSGE.ObterModulos (part 062) and their screens ====
-- Root groups: the root ids of each module's ControleMenu* class (Menu = NULL). Screens: one row per screen class
-- of the parts that no other screen opens, under a root of its module; Code = one of SGE's mnNNNN handlers.
-- AR Apuração de Resultados: 1332 1333 1515 1565 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1332, NULL, 'Menu 1332', 1, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1333, NULL, 'Menu 1333', 2, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1515, NULL, 'Processos', 3, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (75, 1515, 'Importacao De Apuracao', 1, 'SGE', 'PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira', 'ActImportacaoDeApuracao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (105, 1515, 'Processar Pre Lancamentos', 2, 'SGE', 'PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira', 'ActProcessarPreLancamentos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1565, NULL, 'Menu 1565', 4, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2187, NULL, 'Administração', 5, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (757, 2187, 'Configuração Office Manager', 1, 'SGE', 'PelsaZa.OfficeManager.Fronteira', 'FrmConfiguracaoOfficeManager', '');
-- BL Balança: 1450 1456 1461 1569 1462 1466 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1450, NULL, 'Cadastros', 6, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (149, 1450, 'Balanca PLC', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmBalancaPLC', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (153, 1450, 'Entrada Ticket PA', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmEntradaTicketPA', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (155, 1450, 'Saida Materia Prima', 3, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmSaidaMateriaPrima', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (173, 1450, 'Saida Produto Acabado', 4, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmSaidaProdutoAcabado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (196, 1450, 'Saida Produto Acabado Bitrem', 5, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmSaidaProdutoAcabadoBitrem', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (198, 1450, 'Ticket MP', 6, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmTicketMP', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (200, 1450, 'Transf Materia Prima', 7, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmTransfMateriaPrima', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1456, NULL, 'Menu 1456', 7, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1461, NULL, 'Processos', 8, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (126, 1461, 'Associacao Ticket MPNF Conhecimento', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'ActAssociacaoTicketMPNFConhecimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (133, 1461, 'Associacao Ticket PA Conhecimento', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'ActAssociacaoTicketPAConhecimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (144, 1461, 'Indica Volume', 3, 'SGE', 'PelsaZa.ZALRETIA.Siderurgia.Fronteira', 'ActIndicaVolume', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1569, NULL, 'Relatórios', 9, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (201, 1569, 'Historico Presenca Veiculos Empresa', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Relatorios', 'RptHistoricoPresencaVeiculosEmpresa', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1462, NULL, 'Menu 1462', 10, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1466, NULL, 'Menu 1466', 11, NULL, NULL, NULL, NULL);
-- BC Bancos e Tesouraria: 562 572 614 1015 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (562, NULL, 'Cadastros', 12, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (203, 562, 'Documento Bancos Edicao', 1, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmDocumentoBancosEdicao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (204, 562, 'Modalidade Aplicacao', 2, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmModalidadeAplicacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (209, 562, 'Tipo Conta', 3, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmTipoConta', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (572, NULL, 'Movimentos', 13, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (614, NULL, 'Processos', 14, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (202, 614, 'Implantar Aplicacao Existente', 1, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'ActImplantarAplicacaoExistente', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (219, 614, 'Listagem Documentos', 3, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Relatorio', 'RptListagemDocumentos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1015, NULL, 'Consultas', 15, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (230, 1015, 'Modalidade Aplicacao', 1, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'SelModalidadeAplicacao', '');
-- BF Controle de Base Florestal: 2223 2225 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2223, NULL, 'Menu 2223', 16, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2225, NULL, 'Menu 2225', 17, NULL, NULL, NULL, NULL);
-- CT Contabilidade: 304 305 307 308 825 875 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (304, NULL, 'Menu 304', 18, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (305, NULL, 'Menu 305', 19, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (307, NULL, 'Processos', 20, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (231, 307, 'Escrituracao Contabil Digital', 1, 'SGE', 'PelsaZa.SGE.Controladoria.Contabilidade.Fronteira', 'ActEscrituracaoContabilDigital', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (233, 307, 'FCONT', 2, 'SGE', 'PelsaZa.SGE.Controladoria.Contabilidade.Fronteira', 'ActFCONT', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (234, 307, 'Gerar Escrituracao Contabil Fiscal', 3, 'SGE', 'PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira', 'ActGerarEscrituracaoContabilFiscal', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (235, 307, 'Manad', 4, 'SGE', 'PelsaZa.SGE.Controladoria.Contabilidade.Fronteira', 'ActManad', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (308, NULL, 'Relatórios', 21, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (236, 308, 'Abertura Encerramento', 1, 'SGE', 'PelsaZa.SGE.Controladoria.Contabilidade.Relatorio', 'RptAberturaEncerramento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (825, NULL, 'Menu 825', 22, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (875, NULL, 'Menu 875', 23, NULL, NULL, NULL, NULL);
-- CP Contas a Pagar: 127 169 171 172 443 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (127, NULL, 'Cadastros', 24, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (238, 127, 'Pagamento', 1, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Fronteira', 'FrmPagamento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (169, NULL, 'Consultas', 25, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (292, 169, 'Pagamento', 1, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Fronteira', 'SelPagamento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (171, NULL, 'Processos', 26, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (263, 171, 'Autorizar Compromissos', 1, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Fronteira', 'ActAutorizarCompromissos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (172, NULL, 'Relatórios', 27, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (276, 172, 'Agenda Pagamentos', 1, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Relatorio', 'RptAgendaPagamentos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (277, 172, 'Compromissos Por Credor', 2, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Relatorio', 'RptCompromissosPorCredor', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (281, 172, 'Critica Digitacao', 3, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Relatorio', 'RptCriticaDigitacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (289, 172, 'Pagamentos Centro Resultado', 4, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Relatorio', 'RptPagamentosCentroResultado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (291, 172, 'Saldo Adiantamentos', 5, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Relatorio', 'RptSaldoAdiantamentos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (443, NULL, 'Menu 443', 28, NULL, NULL, NULL, NULL);
-- CR Contas a Receber: 239 240 241 1065 280 548 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (239, NULL, 'Cadastros', 29, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (312, 239, 'Grupo Recebimento', 1, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmGrupoRecebimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (318, 239, 'Grupo Recebimento Padrao', 2, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmGrupoRecebimentoPadrao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (345, 239, 'Grupo Recebimentos Vinculacao', 3, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmGrupoRecebimentosVinculacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (350, 239, 'Participacoes Clientes Proposta', 4, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmParticipacoesClientesProposta', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (351, 239, 'Renegociacao Proposta Venda', 5, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmRenegociacaoPropostaVenda', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (355, 239, 'Vinculacao Venda Unidade', 6, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmVinculacaoVendaUnidade', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (240, NULL, 'Menu 240', 30, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (241, NULL, 'Processos', 31, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (300, 241, 'Alterar Data Medicao', 1, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Fronteira', 'ActAlterarDataMedicao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (301, 241, 'Bordero', 2, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Fronteira', 'ActBordero', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (302, 241, 'Gerenciar Pagamento Comissao', 3, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'ActGerenciarPagamentoComissao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (303, 241, 'Mudanca Plano Carteira', 4, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'ActMudancaPlanoCarteira', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (311, 241, 'Renegociacao Vencimento', 5, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'ActRenegociacaoVencimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (356, 241, 'Bordero Remessa', 6, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Fronteira', 'ParBorderoRemessa', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1065, NULL, 'Relatórios', 32, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (357, 1065, 'Acerto Socios Empreendimento', 1, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptAcertoSociosEmpreendimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (362, 1065, 'Antecipar Parcelas Carteira', 2, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'RptAnteciparParcelasCarteira', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (363, 1065, 'Comissao Apos Percentual Conciliado', 3, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptComissaoAposPercentualConciliado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (364, 1065, 'Detalhamento Distribuicao Socios', 4, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptDetalhamentoDistribuicaoSocios', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (365, 1065, 'Imprimir Duplicata', 5, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Relatorio', 'RptImprimirDuplicata', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (366, 1065, 'Inadimplencia Faixa Atraso', 6, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptInadimplenciaFaixaAtraso', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (367, 1065, 'Listagem Ocorrencias Reclamacoes', 7, 'SGE', 'PelsaZa.ZALRETIA.CarteiraClientes.Relatorios', 'RptListagemOcorrenciasReclamacoes', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (373, 1065, 'Recebimento Por Agente Comercial', 8, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Relatorio', 'RptRecebimentoPorAgenteComercial', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (374, 1065, 'Recebimento Por Agente Recebedor', 9, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Relatorio', 'RptRecebimentoPorAgenteRecebedor', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (375, 1065, 'Recebimento Por Centro Resultado', 10, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Relatorio', 'RptRecebimentoPorCentroResultado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (383, 1065, 'Recebimentos Carteira Clientes', 11, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptRecebimentosCarteiraClientes', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (393, 1065, 'Relatorio Liquidacoes', 12, 'SGE', 'PelsaZa.SGE.Financeiro.ContasReceber.Relatorio', 'RptRelatorioLiquidacoes', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (395, 1065, 'Relatorio Vendas Unidades', 13, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Relatorios', 'RptRelatorioVendasUnidades', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (280, NULL, 'Menu 280', 33, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (548, NULL, 'Menu 548', 34, NULL, NULL, NULL, NULL);
-- CV Controle de Carvão: 1385 1040 1548 2406 1049 1582 1711 1085 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1385, NULL, 'Cadastros', 35, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (406, 1385, 'Alteracao Ticket', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmAlteracaoTicket', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (408, 1385, 'Historico Alteracao Ticket', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmHistoricoAlteracaoTicket', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (409, 1385, 'Ticket Antecipacao', 3, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmTicketAntecipacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (411, 1385, 'Ticket Descarga Tara', 4, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmTicketDescargaTara', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (417, 1385, 'Ticket Portaria Chamada Descarga', 5, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmTicketPortariaChamadaDescarga', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (422, 1385, 'Ticket Portaria Entrada', 6, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmTicketPortariaEntrada', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (433, 1385, 'Vale Balanceiro Entrada', 7, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmValeBalanceiroEntrada', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (437, 1385, 'Vale Descarga', 8, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmValeDescarga', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1040, NULL, 'Menu 1040', 36, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1548, NULL, 'Processos', 37, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (396, 1548, 'Importar Ticket', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'ActImportarTicket', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (399, 1548, 'Imprimir Ticket Pagamento Carvao', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'ActImprimirTicketPagamentoCarvao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (404, 1548, 'Selecionar Tickets Para Emissao', 3, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'ActSelecionarTicketsParaEmissao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (438, 1548, 'Parcela Ticket Pagamento', 4, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'ParParcelaTicketPagamento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2406, NULL, 'Relatórios', 38, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (439, 2406, 'Contribuicao Social', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptContribuicaoSocial', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (440, 2406, 'Descontos Volume', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptDescontosVolume', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (444, 2406, 'Entrada Diaria', 3, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptEntradaDiaria', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (445, 2406, 'Listagem Tickets', 4, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptListagemTickets', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (447, 2406, 'Receitas Fazendas', 5, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptReceitasFazendas', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (448, 2406, 'Resumo Geral Notas Fiscais Carvao', 6, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Relatorios', 'RptResumoGeralNotasFiscaisCarvao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1049, NULL, 'Menu 1049', 39, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1582, NULL, 'Menu 1582', 40, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1711, NULL, 'Menu 1711', 41, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1085, NULL, 'Menu 1085', 42, NULL, NULL, NULL, NULL);
-- DL Controle Documental: 2448 2467 2468 2469
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2448, NULL, 'Menu 2448', 43, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2467, NULL, 'Menu 2467', 44, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2468, NULL, 'Menu 2468', 45, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2469, NULL, 'Menu 2469', 46, NULL, NULL, NULL, NULL);
-- CM Controle de Manutenção: 218 220 2268 315 327 349 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (218, NULL, 'Ordem de Serviço Interna', 47, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (449, 218, 'Apontamento Controle Automatizado', 1, 'SGE', 'PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira', 'FrmApontamentoControleAutomatizado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (454, 218, 'Ordem Servico Manutencao', 2, 'SGE', 'PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira', 'FrmOrdemServicoManutencao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (220, NULL, 'Ordem de Serviço - Especial', 48, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2268, NULL, 'Portaria de Mão de Obra', 49, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (315, NULL, 'Chamados de Serviço', 50, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (327, NULL, 'Relatórios', 51, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (467, 327, 'Apontamento Bomba', 1, 'SGE', 'PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio', 'RptApontamentoBomba', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (484, 327, 'Relatorio Apuracao Custos', 2, 'SGE', 'PelsaZa.ZALRETIA.Oficina.CtrlManutencao.Relatorio', 'RptRelatorioApuracaoCustos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (349, NULL, 'Consultas', 52, NULL, NULL, NULL, NULL);
-- PT Controle Patrimonial: 977 960 971 972 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (977, NULL, 'Consultas', 53, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (960, NULL, 'Lançamentos', 54, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (971, NULL, 'Relatórios', 55, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (972, NULL, 'Utilitários', 56, NULL, NULL, NULL, NULL);
-- CS Controle de Serviços: 412 423 2244 1615 1681 421 742 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (412, NULL, 'Nota Fiscal de Serviços', 57, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (423, NULL, 'Cadastros', 58, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2244, NULL, 'Portaria NFS-e', 59, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1615, NULL, 'Consultas', 60, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1681, NULL, 'Utilitários', 61, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (486, 1681, 'Contratos Empreiteiros', 1, 'SGE', 'PelsaZa.SGE.Servicos.CtrlServicos.Fronteira', 'ActContratosEmpreiteiros', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (487, 1681, 'Gerar Documentos Receber Contratos', 2, 'SGE', 'PelsaZa.SGE.Servicos.CtrlServicos.Fronteira', 'ActGerarDocumentosReceberContratos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (421, NULL, 'Consultas', 62, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (742, NULL, 'Relatórios', 63, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (488, 742, 'Listagem Servicos', 1, 'SGE', 'PelsaZa.SGE.Servicos.CtrlServicos.Relatorios', 'RptListagemServicos', '');
-- CD Controle de Documentos da Qualidade: 868 869 910 2448
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (868, NULL, 'Menu 868', 64, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (869, NULL, 'Menu 869', 65, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (910, NULL, 'Menu 910', 66, NULL, NULL, NULL, NULL);
-- EF Escrita Fiscal: 1447 1930 1428 1439 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1447, NULL, 'Cadastros', 67, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (499, 1447, 'Item NFE Produto EF', 1, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira', 'FrmItemNFEProdutoEF', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1930, NULL, 'Menu 1930', 68, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1428, NULL, 'Processos', 69, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (489, 1428, 'Geracao Arquivo IN', 1, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira', 'ActGeracaoArquivoIN86', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (492, 1428, 'Processar Periodo', 2, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira', 'ActProcessarPeriodo', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (494, 1428, 'Reintegra', 3, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira', 'ActReintegra', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1439, NULL, 'Relatórios', 70, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (500, 1439, 'Controle Producao Estoque', 1, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio', 'RptControleProducaoEstoque', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (502, 1439, 'Dapi', 2, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio', 'RptDapi', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (505, 1439, 'Geracao Arquivo', 3, 'SGE', 'PelsaZa.SGE.Controladoria.EscritaFiscal.Relatorio', 'RptGeracaoArquivo', '');
-- EX Exportação: 2008 2009 2573 2094 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2008, NULL, 'Modelo DANFE', 71, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (506, 2008, 'Embarque Lote Exportacao', 1, 'SGE', 'PelsaZa.SGE.Exportacao.Fronteira', 'FrmEmbarqueLoteExportacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (510, 2008, 'Embarque Lote Exportacao', 2, 'SGE', 'PelsaZa.SGE.Exportacao.Fronteira', 'SelEmbarqueLoteExportacao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2009, NULL, 'Relatórios', 72, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (508, 2009, 'Ordens Pagamentos', 1, 'SGE', 'PelsaZa.SGE.Exportacao.Relatorio', 'RptOrdensPagamentos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2573, NULL, 'SINTEGRA (NOVA VERSÃO)', 73, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2094, NULL, 'Exportação Dados Preço Agrícola', 74, NULL, NULL, NULL, NULL);
-- FE Faturamento de Entrada: 886 1969 889 1661 1126 2592 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (886, NULL, 'Relatório gerencial', 75, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (570, 886, 'Avaliacao Preco Praticado', 1, 'SGE', 'PelsaZa.SGE.NotasFiscais.Relatorio', 'RptAvaliacaoPrecoPraticado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (571, 886, 'Demonstrativo Faturamento Cliente', 2, 'SGE', 'PelsaZa.SGE.NotasFiscais.Relatorio', 'RptDemonstrativoFaturamentoCliente', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (580, 886, 'Mapa Vendas Faturamento', 3, 'SGE', 'PelsaZa.SGE.NotasFiscais.Relatorio', 'RptMapaVendasFaturamento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (589, 886, 'Notas Fiscais', 4, 'SGE', 'PelsaZa.SGE.NotasFiscais.Relatorio', 'RptNotasFiscais', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1969, NULL, 'Lançamentos', 76, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (511, 1969, 'Selecionar Notas Fiscais Entrada', 1, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActSelecionarNotasFiscaisEntrada', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (512, 1969, 'Nota Fiscal Entrada Referencia', 2, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalEntradaReferencia', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (519, 1969, 'Alterar NFE Sem Processar', 3, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActAlterarNFESemProcessar', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (546, 1969, 'Alterar NFS Sem Processar', 4, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActAlterarNFSSemProcessar', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (554, 1969, 'Emitir NFS Pedido Ticket', 5, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActEmitirNFSPedidoTicket', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (555, 1969, 'Gerar Arquivo Eletronico NFE', 6, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActGerarArquivoEletronicoNFE', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (556, 1969, 'Impressao GPS', 7, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActImpressaoGPS', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (557, 1969, 'Processar Periodo Pis Cofins', 8, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'ActProcessarPeriodoPisCofins', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (558, 1969, 'NFE Referenciadora NFS Referenciada', 9, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNFEReferenciadoraNFSReferenciada', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (560, 1969, 'Nota Fiscal Saida Empreiteiro', 10, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalSaidaEmpreiteiro', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (561, 1969, 'Nota Fiscal Saida Pedido', 11, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalSaidaPedido', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (564, 1969, 'Nota Fiscal Saida Universal', 12, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalSaidaUniversal', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (565, 1969, 'Rateio Item NFE Produto Centro Resultado', 13, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmRateioItemNFEProdutoCentroResultado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (889, NULL, 'Consultas', 77, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (513, 889, 'Nota Fiscal Entrada Referencia', 1, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'SelNotaFiscalEntradaReferencia', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (590, 889, 'Rateio Item NFE Produto Centro Resultado', 2, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'SelRateioItemNFEProdutoCentroResultado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1661, NULL, 'Utilitários', 78, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1126, NULL, 'Integração SEFAZ', 79, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2592, NULL, 'Gerar Créditos PIS/COFINS de Entrada', 80, NULL, NULL, NULL, NULL);
-- FS Faturamento de Saída: 886 1969 889 1661 1126 2592 2187
-- FC Fluxo de Caixa: 826 862 547 1015 652 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (826, NULL, 'Totalizadores', 81, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (862, NULL, 'Geração Fluxo do Período Informado', 82, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (547, NULL, 'Relatórios', 83, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (592, 547, 'Gerar Fluxo Caixa', 1, 'SGE', 'PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio', 'RptGerarFluxoCaixa', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (593, 547, 'Movimento Financeiro', 2, 'SGE', 'PelsaZa.SGE.Financeiro.FluxoCaixa.Relatorio', 'RptMovimentoFinanceiro', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (652, NULL, 'Utilitários', 84, NULL, NULL, NULL, NULL);
-- LB Laboratório: 1180 1183 1287 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1180, NULL, 'Consultas', 85, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1183, NULL, 'Lançamentos', 86, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (594, 1183, 'Boletim Analise Quimica', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Fronteira', 'FrmBoletimAnaliseQuimica', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1287, NULL, 'Relatórios', 87, NULL, NULL, NULL, NULL);
-- MT Controle de Materiais: 662 1374 761 663 1375 1361 682 803 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (662, NULL, 'Requisições Aguardando Cotações', 88, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1374, NULL, 'Requisições Aguardando Cotações de Prestação de Serviço', 89, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (761, NULL, 'Pedidos', 90, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (663, NULL, 'Consultas', 91, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (626, 663, 'Check In Veiculo Concessionaria', 1, 'SGE', 'PelsaZa.SGE.AutoEstoque.Fronteira', 'SelCheckInVeiculoConcessionaria', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1375, NULL, 'Consulta de Cotações de Prestação de Serviço', 92, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1361, NULL, 'Relatórios', 93, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (625, 1361, 'Listagem Materiais', 1, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Relatorios', 'RptListagemMateriais', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (682, NULL, 'Cadastros', 94, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (617, 682, 'Almoxarifado', 1, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'FrmAlmoxarifado', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (618, 682, 'Check In Veiculo Concessionaria', 2, 'SGE', 'PelsaZa.SGE.AutoEstoque.Fronteira', 'FrmCheckInVeiculoConcessionaria', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (621, 682, 'Coleta Preco Fornecedor', 3, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'FrmColetaPrecoFornecedor', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (803, NULL, 'Utilitários', 95, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (613, 803, 'Autorizar Compras', 1, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'ActAutorizarCompras', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (615, 803, 'Importar Listas Tecnicas', 2, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'ActImportarListasTecnicas', '');
-- OM Office Manager: 1263 763 143 1053 1400 1920 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1263, NULL, 'Ordem de Serviço Interna - Office Manager', 96, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (763, NULL, 'Chamados de Serviço - Office Manager', 97, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (143, NULL, 'Contas a Pagar', 98, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1053, NULL, 'Contas a Receber', 99, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1400, NULL, 'Movimento Interno', 100, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1920, NULL, 'Portaria de Mão de Obra', 101, NULL, NULL, NULL, NULL);
-- PI Controle de Produção Industrial: 1876 1877 1878 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1876, NULL, 'Consultas', 102, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1877, NULL, 'Lançamentos', 103, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (627, 1877, 'Item Avaliacao Termoeletrica', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.TermoEletrica.Fronteira', 'FrmItemAvaliacaoTermoeletrica', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1878, NULL, 'Utilitários', 104, NULL, NULL, NULL, NULL);
-- PF Produção dos Fornos: 1165 1169 1170 1171 1519 1277 1278 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1165, NULL, 'Relatórios', 105, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (628, 1165, 'Transferencia Corrida Lote', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'ActTransferenciaCorridaLote', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (629, 1165, 'Corrida Lote', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'FrmCorridaLote', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (639, 1165, 'Pesagem Corrida Saida', 3, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'FrmPesagemCorridaSaida', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (641, 1165, 'Corridas Disponiveis', 4, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'ParCorridasDisponiveis', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (643, 1165, 'Controle Compra Materia Prima', 5, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Relatorio', 'RptControleCompraMateriaPrima', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (651, 1165, 'Relatorio Gerencial Producao', 6, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Relatorio', 'RptRelatorioGerencialProducao', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1169, NULL, 'Producão Por Cyper', 106, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1170, NULL, 'Consultas', 107, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (656, 1170, 'Corrida Lote', 1, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'SelCorridaLote', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1171, NULL, 'Análises', 108, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1519, NULL, 'Quebras por Artigo na Embalagem', 109, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1277, NULL, 'Exportação Artigos Produzidos', 110, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1278, NULL, 'Importação Artigos Produzidos', 111, NULL, NULL, NULL, NULL);
-- RQ Controle de Registros da Qualidade: 2498 2499 2500 2501 2502 2503 2523
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2498, NULL, 'Cadastros ou Lançamentos', 112, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2499, NULL, 'Consultas', 113, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2500, NULL, 'Planilhas', 114, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2501, NULL, 'Relatórios', 115, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2502, NULL, 'Gestão da Qualidade', 116, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2503, NULL, 'Utilitários', 117, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2523, NULL, 'Administração', 118, NULL, NULL, NULL, NULL);
-- PA Recibos de Pagamentos de Autônomos: 1740 1741 1742 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1740, NULL, 'Consultas', 119, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1741, NULL, 'Lançamentos', 120, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1742, NULL, 'Relatórios', 121, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (658, 1742, 'Relacao Pagto RPA Tipo Prestador', 1, 'SGE', 'PelsaZa.SGE.Controladoria.RPA.Relatorio', 'RptRelacaoPagtoRPATipoPrestador', '');
-- SP SPED PIS/COFINS: 2616 2607 2609 2592 2608 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2616, NULL, 'Exportação - EFD-PIS/COFINS', 122, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2607, NULL, 'Geração do Bloco M', 123, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2609, NULL, 'Ajustes - EFD-PIS-COFINS', 124, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2608, NULL, 'Consultas SPED PIS/COFINS', 125, NULL, NULL, NULL, NULL);
-- VD Vendas: 759 783 700 1718 818 2187
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (759, NULL, 'Pedidos', 126, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (783, NULL, 'Relatórios', 127, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (740, 783, 'Conta Corrente Agente Comercial', 1, 'SGE', 'PelsaZa.SGE.Vendas.Relatorio', 'RptContaCorrenteAgenteComercial', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (753, 783, 'Funil Vendas', 2, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Relatorios', 'RptFunilVendas', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (754, 783, 'Planejamento Producao Pedidos', 3, 'SGE', 'PelsaZa.SGE.Vendas.Relatorio', 'RptPlanejamentoProducaoPedidos', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (700, NULL, 'Cadastros', 128, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (667, 700, 'Agendamento Assinatura', 1, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAgendamentoAssinatura', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (668, 700, 'Agendamento Minuta', 2, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAgendamentoMinuta', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (671, 700, 'Agendamento Visita', 3, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAgendamentoVisita', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (672, 700, 'Analise CEHOP', 4, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAnaliseCEHOP', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (673, 700, 'Analise Credito', 5, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAnaliseCredito', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (674, 700, 'Assinatura Banco', 6, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAssinaturaBanco', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (675, 700, 'Assinatura Formulario', 7, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmAssinaturaFormulario', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (676, 700, 'Cancelamento Contrato', 8, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmCancelamentoContrato', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (678, 700, 'Checklist Venda Imobiliaria', 9, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmChecklistVendaImobiliaria', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (688, 700, 'Consulta Historico Interessados', 10, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmConsultaHistoricoInteressados', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (691, 700, 'Controle Oportunidade', 11, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmControleOportunidade', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (692, 700, 'Envio Contrato Credito Imobiliario', 12, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmEnvioContratoCreditoImobiliario', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (694, 700, 'Funil Venda Empreendimento', 13, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmFunilVendaEmpreendimento', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (695, 700, 'Gestao Vendas', 14, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmGestaoVendas', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (696, 700, 'Historico Pedido', 15, 'SGE', 'PelsaZa.SGE.Vendas.Fronteira', 'FrmHistoricoPedido', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (697, 700, 'Matricula Imobiliaria', 16, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmMatriculaImobiliaria', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (698, 700, 'Negociacao Cliente', 17, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmNegociacaoCliente', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (702, 700, 'Retorno Analise', 18, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmRetornoAnalise', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (718, 700, 'Solicitacao Analise', 19, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmSolicitacaoAnalise', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (733, 700, 'Visita', 20, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmVisita', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (739, 700, 'Vistoria Liberacao Unidade Imobil', 21, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'FrmVistoriaLiberacaoUnidadeImobil', '');
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1718, NULL, 'Cotação Compra e Venda', 129, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (818, NULL, 'Processos', 130, NULL, NULL, NULL, NULL);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (660, 818, 'Gerenciar Pendencias', 1, 'SGE', 'PelsaZa.SGE.CarteiraClientes.FunilVendas.Fronteira', 'ActGerenciarPendencias', '');
-- ==== end of the menu table ====

-- ==== codes the Office Manager controllers read (parts 050/058) and their message texts ====
insert into tipospessoa (codigo, nome) values ('F', 'Física'), ('J', 'Jurídica');
insert into sexos (codigo, nome) values ('M', 'Masculino'), ('F', 'Feminino');
insert into brabevex_message (module, number, text) values
  ('c-EntidadesSv', 1, 'Registro duplicado'),
  ('c-EntidadesSv', 2, 'Erro no banco de dados'),
  ('c-EntidadesSv', 3, 'Registro em uso'),
  ('c-EntidadesSv', 4, 'Argumentos inválidos'),
  ('c-EntidadesSv', 5, 'Registro não encontrado'),
  ('c-EntidadesSv', 6, 'Entidade não é uma enumeração'),
  ('c-EntidadesSv', 7, 'Listagem inválida'),
  ('c-OfficeManagerSv', 1, 'Pessoa não encontrada'),
  ('c-OfficeManagerSv', 2, 'Endereço não encontrado'),
  ('c-OfficeManagerSv', 3, 'Estado não encontrado'),
  ('c-OfficeManagerSv', 4, 'Cidade não encontrada'),
  ('c-OfficeManagerSv', 5, 'País não encontrado'),
  ('c-OfficeManagerSv', 6, 'Inscrição estadual inválida'),
  ('c-OfficeManagerSv', 7, 'Inscrição municipal inválida'),
  ('c-OfficeManagerSv', 40, 'Pasta virtual inexistente'),
  ('c-OfficeManagerSv', 41, 'A imagem informada não existe'),
  ('c-OfficeManagerSv', 45, 'Não foi possível ler a imagem');
-- ==== end of the Office Manager codes ====
-- ==== texts of the client's screens (brabevex_loc) ====
insert into brabevex_loc (name, value) values
  ('BrabevexAdSearch.Text', 'Pesquisa avançada'),
  ('BrabevexAdSearch.ToolTip', 'Pesquisa com mais critérios.'),
  ('BrabevexBack.Text', 'Voltar'),
  ('BrabevexBack.ToolTip', 'Volta à tela anterior.'),
  ('BrabevexCPrinter.Text', 'Impressora'),
  ('BrabevexCRptFormat.Text', 'Formato do relatório'),
  ('BrabevexCancel.Text', 'Cancelar'),
  ('BrabevexClearCtrls.Text', 'Limpar'),
  ('BrabevexClearCtrls.ToolTip', 'Limpa os campos da tela.'),
  ('BrabevexClose.Text', 'Fechar'),
  ('BrabevexClose.ToolTip', 'Fecha a tela atual.'),
  ('BrabevexComplementAT.Text', 'Complemento do motivo'),
  ('BrabevexConfirm.Text', 'Confirmar'),
  ('BrabevexConstrMsg.Text', 'Critérios'),
  ('BrabevexDelete.Text', 'Excluir'),
  ('BrabevexDelete.ToolTip', 'Exclui o registro atual.'),
  ('BrabevexDescTrail.Text', 'Caminho'),
  ('BrabevexDescUp.Text', 'Acima'),
  ('BrabevexDown.Text', 'Para baixo'),
  ('BrabevexEdit.Text', 'Alterar'),
  ('BrabevexEdit.ToolTip', 'Altera o registro atual.'),
  ('BrabevexExcMsg.Text', 'Ocorrências registradas nesta sessão'),
  ('BrabevexExpand.Text', 'Expandir'),
  ('BrabevexExpandMsg.Text', 'Clique para expandir'),
  ('BrabevexFinish.Text', 'Concluir'),
  ('BrabevexFinish.ToolTip', 'Conclui a operação.'),
  ('BrabevexForgottenPwdBirthDate.Text', 'Data de nascimento'),
  ('BrabevexForgottenPwdBirthDate.ToolTip', 'Informe sua data de nascimento.'),
  ('BrabevexForgottenPwdLink.Text', 'Esqueceu a senha?'),
  ('BrabevexForgottenPwdRegister.Text', 'Solicitar'),
  ('BrabevexForgottenPwdRegister.ToolTip', 'Solicita uma nova senha.'),
  ('BrabevexForgottenPwdUserId.Text', 'Usuário'),
  ('BrabevexForgottenPwdUserId.ToolTip', 'Informe seu usuário.'),
  ('BrabevexGridDelete.ToolTip', 'Exclui a linha selecionada.'),
  ('BrabevexGridEdit.ToolTip', 'Altera a linha selecionada.'),
  ('BrabevexGridNew.ToolTip', 'Inclui uma linha.'),
  ('BrabevexGridNext.ToolTip', 'Próxima página.'),
  ('BrabevexGridPrevious.ToolTip', 'Página anterior.'),
  ('BrabevexHelp.Text', 'Ajuda'),
  ('BrabevexHelp.ToolTip', 'Aciona a documentação online.'),
  ('BrabevexLastLoginMsg', 'Último acesso'),
  ('BrabevexMainChangePwd.Text', 'Alterar senha'),
  ('BrabevexMainChangePwd.ToolTip', 'Altera a sua senha.'),
  ('BrabevexMainExit.Text', 'Sair'),
  ('BrabevexMainExit.ToolTip', 'Encerra a sessão e fecha o sistema.'),
  ('BrabevexMainLogin.Text', 'Entrar novamente'),
  ('BrabevexMainLogin.ToolTip', 'Encerra a sessão e volta à entrada.'),
  ('BrabevexMainProcessLog.Text', 'Log de processos'),
  ('BrabevexMainProcessLog.ToolTip', 'Mostra as ocorrências desta sessão.'),
  ('BrabevexMoveFirst.ToolTip', 'Primeiro registro.'),
  ('BrabevexMoveLast.ToolTip', 'Último registro.'),
  ('BrabevexMoveNext.ToolTip', 'Próximo registro.'),
  ('BrabevexMovePrevious.ToolTip', 'Registro anterior.'),
  ('BrabevexMsg.Text', 'Mensagem'),
  ('BrabevexMsgCompl.Text', 'Detalhes'),
  ('BrabevexMsgObs.Text', 'Observação'),
  ('BrabevexNew.Text', 'Novo'),
  ('BrabevexNew.ToolTip', 'Inclui um registro.'),
  ('BrabevexObsReasonAT.Text', 'Observação do motivo'),
  ('BrabevexPrint.Text', 'Imprimir'),
  ('BrabevexPrint.ToolTip', 'Imprime o relatório.'),
  ('BrabevexPwdChange.Text', 'Alterar'),
  ('BrabevexPwdChange.ToolTip', 'Grava a nova senha.'),
  ('BrabevexPwdConf.Text', 'Confirmação'),
  ('BrabevexPwdConf.ToolTip', 'Repita a nova senha.'),
  ('BrabevexPwdNew.Text', 'Nova senha'),
  ('BrabevexPwdNew.ToolTip', 'Informe a nova senha.'),
  ('BrabevexRTopics.Text', 'Tópicos relacionados'),
  ('BrabevexReasonAT.Text', 'Motivo'),
  ('BrabevexRecover.Text', 'Recuperar'),
  ('BrabevexRecover.ToolTip', 'Recupera os dados gravados.'),
  ('BrabevexRptSave.Text', 'Salvar'),
  ('BrabevexRptSave.ToolTip', 'Salva o relatório em arquivo.'),
  ('BrabevexSPrinters.Text', 'Impressoras'),
  ('BrabevexSRptFormats.Text', 'Formatos'),
  ('BrabevexSave.Text', 'Gravar'),
  ('BrabevexSave.ToolTip', 'Grava o registro.'),
  ('BrabevexSchTypeNo.Text', 'Não'),
  ('BrabevexSchTypeYes.Text', 'Sim'),
  ('BrabevexSearch.Text', 'Pesquisar'),
  ('BrabevexSearch.ToolTip', 'Pesquisa registros.'),
  ('BrabevexSelect.Text', 'Selecionar'),
  ('BrabevexSelectMsg.Text', 'Selecione um item da lista.'),
  ('BrabevexSortOption.Text', 'Ordenar por'),
  ('BrabevexUndo.Text', 'Desfazer'),
  ('BrabevexUndo.ToolTip', 'Desfaz as alterações.'),
  ('BrabevexUp.Text', 'Para cima'),
  ('BrabevexVisualize.Text', 'Visualizar'),
  ('BrabevexVisualize.ToolTip', 'Mostra o resultado em tela.');
-- ==== end of the screens' texts ====

-- ==== message texts raised by part 063 (creditors, charcoal configuration, additional costs, sales agents) ====
insert into brabevex_message (module, number, text) values
  ('c-SGESv', 4, 'Falha ao obter o próximo código reduzido da natureza'),
  ('c-SGESv', 5, 'Natureza inválida.'),
  ('c-SGESv', 6, 'Setor não encontrado.'),
  ('c-SGESv', 7, 'Falha no envio do e-mail.'),
  ('c-SGESv', 9, 'Nenhum valor fixo vigente na data do cálculo:'),
  ('c-SGESv', 10, 'Faixa da tabela do INSS não encontrada para a data e a base do cálculo'),
  ('c-SGESv', 11, 'Não foi possível calcular o IRRF'),
  ('c-SGESv', 12, 'Fornecedor não encontrado'),
  ('c-SGESv', 17, 'Não foi possível alterar o banimento do fornecedor'),
  ('c-SGESv', 20, 'Empresa corrente não determinada'),
  ('c-SGESv', 13, 'A interface já está ativa:'),
  ('c-SGESv', 14, 'A interface já está inativa:'),
  ('c-SGESv', 15, 'Interface entre sistemas não encontrada.'),
  ('c-SGESv', 18, 'Conversão entre unidades não encontrada:'),
  ('c-SGESv', 19, 'A empresa não tem grupos de contas de interesse.'),
  ('c-SGESv', 22, 'Credor banido'),
  ('c-SGESv', 23, 'Imposto na fonte não encontrado.'),
  ('c-SGESv', 25, 'A conta contábil deve ser de detalhe e ativa.'),
  ('c-SGESv', 26, 'Conta contábil não encontrada.'),
  ('c-CarvaoSv', 6, 'Não foi possível obter a configuração de carvão'),
  ('c-CarvaoSv', 15, 'Custo adicional não encontrado'),
  ('OfficeManager', 2, 'Configuração ausente')
on conflict do nothing;
-- ==== RPA (part 061): module codes the RPA controllers read (ControleSistema.InterfaceEstaAtiva) and their message texts ====
insert into sistemas (codigo, descricao, ativo)
  select v.codigo, v.descricao, true from (values ('PA', 'Pagamentos a autônomos (RPA)'), ('CT', 'Contabilidade'), ('AR', 'Apuração de resultados')) v(codigo, descricao)
  where not exists (select 1 from sistemas s where s.codigo = v.codigo);
insert into brabevex_message (module, number, text) values
  ('c-RpaSv', 1, 'Prestador de serviço sem CPF/CNPJ'),
  ('c-RpaSv', 2, 'Empresa sem CNPJ'),
  ('c-RpaSv', 3, 'Configuração do RPA incompleta'),
  ('c-RpaSv', 6, 'O RPA não pode ser cancelado'),
  ('c-RpaSv', 7, 'Configuração do RPA não encontrada'),
  ('c-RpaSv', 123, 'Processamento de RPAs'),
  ('RPALancamentoCl', 4, 'O RPA tem parcela paga'),
  ('RPALancamentoCl', 5, 'Só um RPA processado pode ser cancelado'),
  ('InterfaceSGE', 1, 'Data limite da contabilidade'),
  ('i-Contabilidade', 10, 'Pré-lançamentos já importados pela contabilidade'),
  ('c-SGECl', 3, 'Conta contábil repetida nos lançamentos.'),
  ('c-SGECl', 4, 'Data anterior à data limite da contabilidade'),
  ('c-SGECl', 5, 'Totais dos lançamentos contábeis inválidos.'),
  ('c-SGECl', 6, 'Histórico padronizado de apropriação não encontrado.'),
  ('c-SgeCl', 1, 'Lançamento bloqueado pela apuração de resultados.'),
  ('c-SgeCl', 2, 'O total lançado na apuração difere do valor a lançar.')
on conflict do nothing;
-- ==== end of RPA ====
-- ==== SPED PIS/COFINS (part 065): CST 01 that the PIS/COFINS processing reads for automated F200 sales, and its message texts ====
insert into situacoestributariaspis (codigo, descricao) select '01', 'Operação tributável com alíquota básica' where not exists (select 1 from situacoestributariaspis where codigo = '01');
insert into situacoestributariascofins (codigo, descricao) select '01', 'Operação tributável com alíquota básica' where not exists (select 1 from situacoestributariascofins where codigo = '01');
insert into brabevex_message (module, number, text) values
  ('OfficeManager', 5, 'Informação obrigatória'),
  ('OfficeManager', 6, 'Operação não permitida')
on conflict do nothing;
-- ==== end of SPED PIS/COFINS ====
-- Amortisation systems read by FabricaParcelador ("0" SAC, "1" Price, "2" SAC incremental)
insert into tiposamortizacoes (codigo, nome)
select v.codigo, v.nome from (values ('0', 'SAC'), ('1', 'Price'), ('2', 'SAC Incremental')) as v(codigo, nome)
where not exists (select 1 from tiposamortizacoes t where t.codigo = v.codigo);

-- ==== message texts raised by parts 042/040 (banks) ====
insert into brabevex_message (module, number, text) values
  ('c-BancosSv', 1, 'A empresa corrente não tem configuração de bancos'),
  ('c-BancosSv', 2, 'Compromisso sem código de barras'),
  ('c-BancosSv', 4, 'Agência do credor não informada'),
  ('c-BancosSv', 5, 'Banco do credor não informado'),
  ('c-BancosSv', 6, 'Conta do credor não informada'),
  ('c-BancosSv', 7, 'O caminho de geração do arquivo não existe'),
  ('c-BancosSv', 8, 'O documento não tem pagamentos'),
  ('c-BancosSv', 9, 'CPF/CNPJ não informado'),
  ('c-BancosSv', 10, 'Formato de arquivo de retorno incorreto'),
  ('c-BancosSv', 11, 'Ocorrências no retorno do lote'),
  ('c-BancosSv', 13, 'Nenhuma conta caixa analisada no controle de transferências'),
  ('c-BancosSv', 15, 'Não foi possível processar o pagamento eletrônico'),
  ('c-BancosSv', 16, 'Ocorrência de retorno não cadastrada'),
  ('c-BancosSv', 17, 'Valor inválido'),
  ('c-BancosSv', 19, 'Erro no posicionamento do cheque');

-- ==== codes the payables/receivables controllers read (parts 047/048/045) ====
-- Status of a document to receive (StatusDocumentosReceber.Codigo loaded by ContasReceber.ControleSv and its return-file processing).
insert into statusdocumentosreceber (codigo, descricao) select v.c, v.d from (values ('PD', 'Pendente'), ('EB', 'Em borderô'), ('RP', 'Recebido parcialmente'), ('RC', 'Recebido'), ('C', 'Cancelado')) v(c, d)
  where not exists (select 1 from statusdocumentosreceber s where s.codigo = v.c);
-- The single payables configuration row that ContasPagar.ControleSv (ControleAutorizacao, ControleParametrosContasPagar) loads.
insert into configuracoescontaspagar (autorizacaomultipla) select false where not exists (select 1 from configuracoescontaspagar);
-- Message texts raised by ContasReceber.ControleSv (the call adds the details as the complement).
insert into brabevex_message (module, number, text) values
  ('c-ContasReceberSv', 5, 'Nenhum documento encontrado para o relatório'),
  ('c-ContasReceberSv', 6, 'O diretório de geração do arquivo de remessa não existe'),
  ('c-ContasReceberSv', 7, 'Número de agência ou conta bancária inválido')
  on conflict do nothing;
-- ==== end of the payables/receivables codes ====

-- Accounting (parts 046, 170): signer qualifications of the SPED table (ECD/FCONT J930) and the accounting servers' messages
insert into qualificadoresassinantessped (codigo, nome) values
  ('203', 'Diretor'), ('204', 'Conselheiro de Administração'), ('205', 'Administrador'), ('309', 'Procurador'),
  ('801', 'Empresário'), ('900', 'Contador'), ('999', 'Outros');
insert into brabevex_message (module, number, text) values
  ('c-ContabilidadeSv', 3, 'Falha ao obter o registro contábil'),
  ('c-ContabilidadeSv', 4, 'Falha ao obter o número do próximo lançamento do lote'),
  ('c-ContabilidadeSv', 5, 'Falha ao obter o histórico padronizado'),
  ('c-ContabilidadeSv', 11, 'Estrutura fora do padrão de estruturas do plano de contas.'),
  ('F-SGE', 1, 'Cadastro incompleto para a geração do arquivo'),
  ('F-SGE', 24, 'Parametrização incompleta para a geração do arquivo')
on conflict do nothing;
-- ==== part 040: income-tax brackets of investments by age in days (ConfiguracaoBancos.FaixaDeducaoIRRF) and message texts ====
insert into faixasporcentagemaplicacao (codigo, descricao) select 'IRRF', 'IRRF regressivo de aplicações financeiras'
  where not exists (select 1 from faixasporcentagemaplicacao where codigo = 'IRRF');
insert into itensfaixaporcentagemaplicacao (faixa, diasinicial, diasfinal, porcentagem)
  select f.autoid, v.ini, v.fim, v.pct from faixasporcentagemaplicacao f, (values (0, 180, 22.5), (181, 360, 20.0), (361, 720, 17.5), (721, 0, 15.0)) v(ini, fim, pct)
  where f.codigo = 'IRRF' and not exists (select 1 from itensfaixaporcentagemaplicacao i where i.faixa = f.autoid);
insert into brabevex_message (module, number, text) values
  ('OfficeManager', 1, 'Erro'),
  ('OfficeManager', 3, 'Registro não encontrado'),
  ('OfficeManager', 4, 'Parâmetro não encontrado')
on conflict do nothing;
-- ==== end of part 040 ====
-- ==== phases of the sales funnel and of the relationship service, service situations, c-FunilVendasSv texts ====
insert into fasesfunisvendas (codigo, descricao, sequencial) values
  ('GC', 'Geração de Contato', 1), ('AT', 'Atendimento', 2), ('AV', 'Agendamento de Visita', 3), ('VI', 'Visita', 4),
  ('SA', 'Solicitação de Análise', 5), ('AC', 'Análise de Crédito', 6), ('RA', 'Retorno da Análise', 7), ('NC', 'Negociação com o Cliente', 8),
  ('AP', 'Análise da Proposta', 9), ('AA', 'Agendamento da Assinatura do Contrato', 10), ('RP', 'Revisão da Proposta', 11), ('CT', 'Contrato', 12),
  ('CC', 'Cancelamento do Contrato', 13), ('CD', 'Conferência da Documentação', 14), ('FG', 'Análise do FGTS', 15),
  ('AAF', 'Agendamento da Assinatura do Formulário', 16), ('AF', 'Assinatura do Formulário', 17), ('PC', 'Portal CEF', 18), ('CE', 'CEHOP', 19),
  ('LF', 'Liberação Financeira', 20), ('AM', 'Agendamento da Minuta', 21), ('AS', 'Assinatura', 22), ('PF', 'Prefeitura', 23), ('CA', 'Cartório', 24),
  ('RC', 'Registro do Contrato na CEF', 25), ('EC', 'Envio do Contrato', 26), ('CV', 'Checklist da Venda', 27), ('CM', 'Campanha', 28),
  ('VCC', 'Vistoria do Comitê de Clientes', 29), ('VL', 'Vistoria e Liberação da Unidade', 30), ('AU', 'Autorização Financeira da Entrega', 31),
  ('AVR', 'Agendamento da Vistoria', 32), ('VC', 'Vistoria do Cliente', 33), ('TT', 'Transferência de Titularidade', 34), ('PS', 'Pesquisa de Satisfação', 35);
insert into fasesrelacionamentos (codigofase, descricao, sequencial) values
  ('AA', 'Abertura do Atendimento', 1), ('AV', 'Agendamento da Vistoria', 2), ('VS', 'Vistoria', 3), ('PS', 'Planejamento do Serviço', 4),
  ('NG', 'Negociação do Distrato', 5), ('RN', 'Revisão da Negociação', 6), ('AD', 'Agendamento do Distrato', 7), ('TR', 'Tratamento', 8),
  ('RA', 'Retorno do Atendimento', 9);
insert into situacoesatendimentoscontatos (codigo, descricao) values
  (1, 'Em tratamento'), (2, 'Improcedente'), (3, 'Procedente'), (4, 'Relato inconsistente'), (5, 'Cancelado');
insert into brabevex_message (module, number, text) values
  ('c-FunilVendasSv', 1, 'A empresa corrente não tem configuração do funil de vendas'),
  ('c-FunilVendasSv', 2, 'A fase não tem checklist padrão na configuração do funil de vendas')
on conflict do nothing;
-- ==== end of the sales funnel ====
-- ==== texts of the messages the client's report path raises (BrabevexReportForm, NavigateToReport) ====
insert into brabevex_message (module, number, text) values
  ('BrabevexCl', 41, 'Relatório emitido'),
  ('BrabevexCl', 42, 'Relatório agendado'),
  ('BrabevexCl', 46, 'O relatório foi aberto no navegador'),
  ('BrabevexCl', 62, 'Operação cancelada'),
  ('BrabevexCl', 700, 'Nenhuma impressora disponível')
on conflict do nothing;
-- ==== end of the report path ====
-- ==== menu rows of the Common screens no screen opens, and the messages the screens raise ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (756, 1385, 'Motoristas', 9, 'SGE', 'PelsaZa.SGE.Fronteira', 'FrmMotorista', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('BrabevexCl', 19, 'Registro não encontrado'),
  ('BrabevexCl', 29, 'Campo obrigatório não preenchido:'),
  ('MotoristaCl', 1, 'Pessoa não encontrada: informe o código de uma pessoa cadastrada'),
  ('MotoristaCl', 2, 'Transportador não encontrado: informe o código de um credor da empresa')
on conflict do nothing;
-- ==== end of the Common screens ====

-- The base version the NF-e generator writes as verProc (ParametroGlobal.VersaoBase; the patch installer 069 updates it)
insert into parametroglobal (versaobase) select '1.0.0' where not exists (select 1 from parametroglobal);
-- Messages the payment screens raise
insert into brabevex_message (module, number, text) values
  ('BrabevexCl', 11, 'Nenhum registro encontrado'),
  ('f-ContasPagar', 13, 'O pagamento está ligado a um documento de bancos e não pode ser excluído.')
on conflict do nothing;
-- ==== screens 012, 013, 027, 179, 218: messages raised by RptAberturaEncerramento and the accounting screens' servers ====
insert into brabevex_message (module, number, text) values
  ('AberturaEncerramentoGn', 1, 'Número de folhas inválido'),
  ('AberturaEncerramentoGn', 2, 'Número do livro inválido'),
  ('AberturaEncerramentoGn', 3, 'Data inválida'),
  ('AberturaEncerramentoGn', 4, 'A data de encerramento deve ser posterior à data de abertura'),
  ('c-ContabilidadeFronteiraSv', 1, 'Campo obrigatório não preenchido:'),
  ('c-ContabilidadeFronteiraSv', 2, 'A empresa corrente não tem empresa contábil com plano de contas:'),
  ('c-ContabilidadeFronteiraSv', 3, 'Nenhuma empresa corrente cadastrada com o código:')
on conflict do nothing;
-- ==== end of the accounting screens ====
-- ==== FrmCredor messages ====
insert into brabevex_message (module, number, text) values
  ('CredorCl', 1, 'O vencimento em dias úteis não pode passar do 23º dia útil'),
  ('CredorCl', 2, 'Comissão inválida'),
  ('CredorCl', 4, 'Modelo de impressão da nota fiscal de entrada inválido'),
  ('CredorCl', 5, 'Pessoa sem CPF/CNPJ não pode ser credor')
on conflict do nothing;
-- ==== RptFunilVendas ====
insert into brabevex_message (module, number, text) values
  ('c-FunilVendasSv', 3, 'Informe um período válido: a data final não pode ser anterior à inicial'),
  ('c-FunilVendasSv', 4, 'O relatório analítico não detalha esta coluna')
on conflict do nothing;
-- ==== end of RptFunilVendas ====
-- Framework message texts
insert into brabevex_message (module, number, text) values
  ('BrabevexCl', 2, 'O provedor servidor da ação não tem assembly informado:'),
  ('BrabevexCl', 4, 'Não foi possível preencher a lista de registros'),
  ('BrabevexCl', 5, 'Propriedade obrigatória do componente não informada'),
  ('BrabevexCl', 8, 'Valor inválido para o campo'),
  ('BrabevexCl', 9, 'Falha ao preencher o conjunto de dados'),
  ('BrabevexCl', 12, 'Não foi possível atualizar o controle do campo'),
  ('BrabevexCl', 13, 'O filtro refere-se a um campo inexistente:'),
  ('BrabevexCl', 14, 'Nenhum registro selecionado'),
  ('BrabevexCl', 15, 'Código não encontrado:'),
  ('BrabevexCl', 16, 'Não foi possível carregar o componente do formulário de cadastro'),
  ('BrabevexCl', 17, 'O formulário de cadastro não tem a estrutura esperada'),
  ('BrabevexCl', 18, 'Não foi possível abrir o formulário de cadastro'),
  ('BrabevexCl', 20, 'Referência ambígua: vários registros com o mesmo código'),
  ('BrabevexCl', 21, 'O registro foi alterado. Deseja salvar as alterações?'),
  ('BrabevexCl', 22, 'Confirma a exclusão do registro?'),
  ('BrabevexCl', 23, 'Não há alterações a salvar'),
  ('BrabevexCl', 24, 'Falha ao atualizar a tabela'),
  ('BrabevexCl', 25, 'Falha ao montar os dados para envio'),
  ('BrabevexCl', 26, 'Não foi possível executar a operação:'),
  ('BrabevexCl', 27, 'Não foi possível abrir o registro'),
  ('BrabevexCl', 28, 'Falha ao ler o atributo da classe'),
  ('BrabevexCl', 30, 'Confirma a exclusão dos registros selecionados?'),
  ('BrabevexCl', 39, 'Não há mais registros nesta direção'),
  ('BrabevexCl', 40, 'Operação cancelada pelo usuário'),
  ('BrabevexCl', 47, 'Valor inválido:'),
  ('BrabevexCl', 49, 'A consulta foi limitada a @q registros'),
  ('BrabevexCl', 54, 'O registro retornado não corresponde ao enviado'),
  ('BrabevexCl', 59, 'Coluna não encontrada na tabela:'),
  ('BrabevexCl', 60, 'Ordem de colunas inválida na grade:'),
  ('BrabevexCl', 61, 'As relações da tabela não conferem com o modelo'),
  ('BrabevexCl', 66, 'Informe a observação exigida pelo motivo')
on conflict do nothing;

-- Master-detail save
insert into brabevex_message (module, number, text) values
  ('BrabevexSv', 47, 'O item não pertence ao registro que está sendo salvo');
-- ==== menu rows of the banks screens no built screen opens ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1161, 562, 'Conta Caixa', 4, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmContaCaixa', '') on conflict do nothing;
-- ==== end of the banks menu rows ====
-- ==== SINTEGRA codes RptGeracaoArquivo looks up (record 10) and the messages its servers raise ====
insert into tabelasidentnaturezaoperacoes (codigo, descricao) select v.c, v.d from (values
  ('1', 'Interestaduais - somente operações sujeitas à substituição tributária'),
  ('2', 'Interestaduais - operações com ou sem substituição tributária'),
  ('3', 'Totalidade das operações do informante')) v(c, d)
  where not exists (select 1 from tabelasidentnaturezaoperacoes t where t.codigo = v.c);
insert into tabelasfinalidadeapresentacao (codigo, descricao) select v.c, v.d from (values
  ('1', 'Normal'), ('2', 'Retificação total de arquivo'), ('3', 'Retificação aditiva de arquivo'), ('5', 'Desfazimento')) v(c, d)
  where not exists (select 1 from tabelasfinalidadeapresentacao t where t.codigo = v.c);
insert into brabevex_message (module, number, text) values
  ('c-EscritaFiscalFronteiraSv', 1, 'A data final é anterior à data inicial'),
  ('c-EscritaFiscalFronteiraSv', 2, 'Empresa corrente não encontrada'),
  ('c-EscritaFiscalFronteiraSv', 3, 'Nenhum item de exportação no período'),
  ('c-EscritaFiscal', 2, 'Período não processado'),
  ('c-EscritaFiscal', 7, 'Erro na geração do arquivo'),
  ('ControleSv', 1, 'Erro na geração do arquivo'),
  ('ControleSv', 5, 'Não foi possível gerar a tributação de ICMS da nota.'),
  ('ControleSv', 6, 'A empresa corrente não tem configuração da escrita fiscal'),
  ('c-bancosSv', 12, 'Empresa corrente não informada')
on conflict do nothing;
-- ==== end of SINTEGRA ====
-- ==== part 041 results and screens 021/032: messages raised by the results controllers and screens ====
insert into brabevex_message (module, number, text) values
  ('c-ApuracaoSv', 1, 'Conta de apuração pai não encontrada:'),
  ('c-ApuracaoSv', 2, 'Não foi possível obter a próxima estrutura da conta de apuração:'),
  ('c-ApuracaoSv', 3, 'Não foi possível obter as contas de apuração.'),
  ('c-ApuracaoSv', 4, 'Plano de contas de apuração inválido:'),
  ('c-ApuracaoSv', 5, 'Conta de apuração não encontrada:'),
  ('c-ApuracaoSv.resx', 4, 'Plano de contas de apuração inválido:'),
  ('c-ApuracaoFronteiraSv', 1, 'Campo obrigatório não preenchido:'),
  ('c-ApuracaoFronteiraSv', 2, 'Nenhuma empresa corrente na sessão.'),
  ('f-Apuracao', 5, 'Data inválida:')
on conflict do nothing;
insert into sistemas (codigo, descricao, ativo)
  select v.codigo, v.descricao, true from (values ('CM', 'Controle de manutenção'), ('PT', 'Patrimônio')) v(codigo, descricao)
  where not exists (select 1 from sistemas s where s.codigo = v.codigo);
-- ==== end of the results messages ====
-- ==== payables screens 174, 190, 210: messages of ParDadosAutorizacaoPg ====
insert into brabevex_message (module, number, text) values
  ('f-ContasPagar', 2, 'O valor autorizado excede o valor a autorizar.'),
  ('f-ContasPagar', 5, 'O valor a liquidar não pode ser maior que o valor limite.'),
  ('f-ContasPagar', 17, 'O valor a liquidar não pode ser negativo.'),
  ('f-ContasPagar', 32, 'Autenticação não realizada.')
on conflict do nothing;
-- ==== end of the payables screens ====
-- ==== menu rows of screen 093 (credit use of PIS/COFINS: entry under Lançamentos, search under Consultas) ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (3965, 1969, 'Aproveitamento Credito PIS COFINS', 15, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmAproveitamentoCreditoPISCOFINS', '') ON CONFLICT DO NOTHING;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (3966, 889, 'Aproveitamento Credito PIS COFINS', 3, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'SelAproveitamentoCreditoPISCOFINS', '') ON CONFLICT DO NOTHING;
-- ==== end of the menu rows of screen 093 ====
-- Message ActImplantarAplicacaoExistente raises for a date typed that is not valid
insert into brabevex_message (module, number, text) values ('OfficeManager', 7, 'Data inválida:') on conflict do nothing;
-- Message texts the receivables screens 007 ActBordero and 010 ActDocumentosdeAdiantamento raise
insert into brabevex_message (module, number, text) values
  ('BorderoRemessaCl', 1, 'Agente recebedor sem conta.'),
  ('BorderoRemessaCl', 2, 'Selecione ao menos um documento para o borderô.'),
  ('DocumentosAdiantamento', 1, 'O tipo de documento informado não é de adiantamento.')
on conflict do nothing;
-- ==== 127 FrmMaterial: menu row and the messages the material screen raises ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1237, 682, 'Material', 5, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'FrmMaterial', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('MaterialCl', 1, 'Fator de conversão inválido.'),
  ('MaterialCl', 2, 'Grupo de materiais inválido.'),
  ('MaterialCl', 3, 'Fabricante inválido.'),
  ('MaterialCl', 4, 'Classificação fiscal inválida.'),
  ('MaterialCl', 5, 'Unidade inválida.'),
  ('MaterialCl', 6, 'Tempo de processamento inválido.'),
  ('MaterialCl', 7, 'O grupo do material deve ser um grupo de detalhe (sem subgrupos).'),
  ('MaterialCl', 8, 'Descrição inválida.'),
  ('MaterialCl', 9, 'Para alterar a unidade de estoque, você deve zerar o estoque.'),
  ('MaterialCl', 10, 'Com unidades de compra e de estoque iguais, o fator de conversão deve ser 1.'),
  ('MaterialCl', 11, 'Tipo de material inválido.'),
  ('MaterialCl', 12, 'Erro ao tratar o tipo de material.')
on conflict do nothing;
-- ==== end of 127 ====
-- ==== menu row 438 dropped: ParParcelaTicketPagamento is the parameter screen that ActImprimirTicketPagamentoCarvao's grid opens ====
DELETE FROM brabevex_level WHERE code = 438;
-- Message of 182 RptAnteciparParcelasCarteira (BrabevexAssistCl.ActionsNotFulfilled)
insert into brabevex_message (module, number, text) values ('BrabevexCl', 67, 'Os dados exigidos pela ação não foram todos informados') on conflict do nothing;
-- what an action screen's ShowExecutionResult says after a successful run (BrabevexActionForm)
insert into brabevex_message (module, number, text) values ('BrabevexCl', 50, 'Operação realizada com sucesso'), ('BrabevexCl', 51, 'Operação agendada') on conflict do nothing;
-- ==== funnel screens ====
insert into brabevex_message (module, number, text) values
  ('c-FunilVendasSv', 5, 'É obrigatório preencher o relato da pendência'),
  ('c-FunilVendasSv', 6, 'O funil não está pendente'),
  ('c-FunilVendasSv', 7, 'O funil já está pendente'),
  ('c-FunilVendasSv', 8, 'Este filtro da pesquisa de funis não está disponível:')
on conflict do nothing;
insert into brabevex_message (module, number, text) values ('OfficeManager', 8, 'Valor inválido no campo:') on conflict do nothing;
-- ==== 143 FrmPagamentoBC, 194 RptEmissaoRecibo, 198 RptGerarFluxoCaixa server twins ====
insert into brabevex_message (module, number, text) values
  ('f-Bancos', 40, 'A data do pagamento não pode ser anterior à emissão do documento:'),
  ('f-Bancos', 41, 'Informe a pessoa e o texto do recibo.')
on conflict do nothing;
insert into brabevex_message (module, number, text) values ('c-FluxoCaixaSv', 1, 'Fluxo de caixa:') on conflict do nothing;
-- ==== 109 FrmDocumento / SelDocumento menu rows, FrmDocumento messages ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2293, 127, 'Documento', 2, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Fronteira', 'FrmDocumento', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2294, 169, 'Documento', 2, 'SGE', 'PelsaZa.SGE.Financeiro.ContasPagar.Fronteira', 'SelDocumento', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('f-ContasPagar', 14, 'Documento cancelado não pode ser alterado.'),
  ('f-ContasPagar', 27, 'Documento com lançamentos contábeis processados:'),
  ('f-ContasPagar', 29, 'Cancelamento não permitido:'),
  ('f-ContasPagar', 37, 'Lançamentos contábeis não permitidos:'),
  ('f-ContasPagar', 48, 'Um documento de adiantamento não pode mudar de tipo.'),
  ('f-ContasPagar', 49, 'Um documento existente não pode passar a um tipo de adiantamento.'),
  ('F-SGE', 4, 'Dados duplicados:')
on conflict do nothing;
-- ==== 105 FrmContrato: menu row under Controle de Serviços > Cadastros and the message the contract screen raises ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1239, 423, 'Contrato', 1, 'SGE', 'PelsaZa.SGE.Servicos.CtrlServicos.Fronteira', 'FrmContrato', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('Contrato', 9, 'Informe as datas de início e de término do contrato.')
on conflict do nothing;
-- ==== end of 105 ====
insert into brabevex_message (module, number, text) values
  ('f-Bancos', 15, 'Conciliação:'),
  ('f-Bancos', 42, 'O documento pagou compromissos: estorne os pagamentos antes de excluí-lo ou cancelá-lo.')
on conflict do nothing;

-- ==== messages the weighbridge screens raise by number (FrmTransfMateriaPrima's TicketMPCl, the tickets' TicketPACl) ====
insert into brabevex_message (module, number, text) select v.module, v.number, v.text from (values
  ('BrabevexCl', 1163, 'Erro na operação do formulário'),
  ('TicketMPCl', 1506, 'Peso bruto inválido'),
  ('TicketMPCl', 1519, 'Lote inválido'),
  ('TicketMPCl', 1524, 'Data ou hora de entrada inválida'),
  ('TicketMPCl', 1526, 'Balanceiro inválido'),
  ('TicketMPCl', 1527, 'O material do lote destino difere do material do lote origem'),
  ('TicketMPCl', 1528, 'Veículo inválido'),
  ('TicketMPCl', 1529, 'Motorista inválido'),
  ('TicketMPCl', 1533, 'Produto inválido'),
  ('TicketPACl', 1, 'A pesagem do ticket está concluída: ele não pode ser editado'),
  ('TicketPACl', 2, 'Veículo inválido'),
  ('f-Siderurgia', 3, 'Impossível determinar o lote')
) as v(module, number, text) where not exists (select 1 from brabevex_message m where m.module = v.module and m.number = v.number);
-- ==== 181/185 commitments grid and its selection ActAcaoSelecaoDocumento ====
insert into brabevex_message (module, number, text) values
  ('f-ContasPagar', 50, 'Erro na lista de compromissos:'),
  ('f-ContasPagar', 51, 'Marque ao menos um compromisso da lista.')
on conflict do nothing;
-- The message 035 ActSelecaoGeralDocumentosReceber raises when "Selecionar" is clicked with no document ticked
insert into brabevex_message (module, number, text) values ('ActSelecaoGeraldocumentosGn', 1, 'Marque ao menos um documento a receber') on conflict do nothing;
-- ==== FrmDocumentoBancos in the banks menu, and the messages it raises ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1200, 572, 'Documento Bancos', 1, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmDocumentoBancos', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('f-Bancos', 1, 'Data anterior ao bloqueio da apuração.'),
  ('f-Bancos', 2, 'Data anterior ao bloqueio da contabilidade.'),
  ('f-Bancos', 3, 'Operação não permitida:'),
  ('f-Bancos', 4, 'Operação inválida para este documento:'),
  ('f-Bancos', 5, 'Valor inválido:'),
  ('f-Bancos', 27, 'Documento conciliado:'),
  ('DocumentoCl', 1, 'A operação de um documento gravado não pode ser alterada.'),
  ('DocumentoBancosCl', 2, 'Não há número de cheque disponível para a conta.'),
  ('DocumentoBancosCl', 7, 'O documento está cancelado.'),
  ('DocumentoBancosCl', 9, 'Um documento cancelado não pode ser emitido.'),
  ('DocumentoBancosCl', 10, 'Não foi possível montar o cheque:'),
  ('DocumentoBancosCl', 11, 'O total da apuração difere do valor do documento.'),
  ('DocumentoBancosCl', 14, 'O documento veio do Contas a Receber: seus pré-lançamentos contábeis são feitos lá.')
on conflict do nothing;
-- ==== 090 FrmAplicacaoPatrimonial: menu row under Ordem de Serviço Interna ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1339, 218, 'Aplicacao Patrimonial', 3, 'SGE', 'PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira', 'FrmAplicacaoPatrimonial', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('c-CtrlManutencaoSv', 1, 'O ponto de controle informado não é da aplicação patrimonial do apontamento'),
  ('c-CtrlManutencaoSv', 2, 'A aplicação patrimonial tem sub-aplicações: exclua-as ou mude-as de aplicação superior antes'),
  ('c-CtrlManutencaoSv', 3, 'A aplicação superior não pode ser a própria aplicação nem uma das suas sub-aplicações') on conflict do nothing;
-- ==== messages of FrmTicketDescargaTara (157) and of its client controller ControleTicket ====
insert into brabevex_message (module, number, text) values
  ('TicketCl', 6, 'Tara inválida'),
  ('TicketCl', 7, 'Data de saída inválida'),
  ('TicketCl', 8, 'Valor inválido'),
  ('TicketCl', 11, 'Não foi possível calcular o peso líquido e a densidade'),
  ('TicketCl', 22, 'Hora de saída inválida'),
  ('TicketCl', 26, 'Não foi possível sugerir a metragem'),
  ('TicketCl', 48, 'Somente um ticket aberto pode ser alterado'),
  ('TicketCl', 58, 'Cinza inválida'),
  ('TicketCl', 69, 'Empresa inválida:'),
  ('TicketCl', 80, 'A saída da descarga não pode ser anterior à entrada'),
  ('TicketCl', 81, 'A umidade deve estar entre 0 e 100%'),
  -- Charcoal: raised by 164 FrmValeBalanceiroEntrada's fields and 155 FrmTicket's totals and costs grid, with no row held
  ('TicketCl', 1, 'Não foi possível preencher o transportador do motorista:'),
  ('TicketCl', 2, 'Veículo inválido'),
  ('TicketCl', 3, 'Motorista inválido'),
  ('TicketCl', 4, 'Fornecedor inválido'),
  ('TicketCl', 5, 'Transportador inválido'),
  ('TicketCl', 34, 'Não foi possível calcular o valor total da nota:'),
  ('TicketCl', 37, 'Não foi possível calcular os totais dos custos adicionais:'),
  ('TicketCl', 55, 'Não foi possível calcular o custo do carvão:'),
  ('TicketCl', 63, 'Os custos adicionais só podem ser alterados com o ticket em edição ou inclusão'),
  ('TicketCl', 99, 'Erro ao processar o ticket:')
on conflict do nothing;
-- ==== 098 FrmCheckInVeiculoConcessionaria: the message its server side raises ====
insert into brabevex_message (module, number, text) values
  ('c-AutoEstoqueSv', 1, 'Só é permitido alterar ou excluir um check-in aberto') on conflict do nothing;
-- ==== 016 ActGerarDocumentosReceberContratos: the messages its server side raises ====
insert into brabevex_message (module, number, text) values
  ('c-ServicosSv', 1, 'Selecione os contratos dos quais gerar os documentos a receber'),
  ('c-ServicosSv', 2, 'O contrato não tem serviços com valor a faturar no seu último ajuste') on conflict do nothing;
-- ==== 150 FrmRetornoAnalise ====
insert into brabevex_message (module, number, text) values
  ('c-FunilVendasSv', 9, 'A análise de crédito do funil ainda não tem resultado')
on conflict do nothing;
-- ==== 125 FrmItemOrdemCompra: its server refusals ====
insert into brabevex_message (module, number, text) values
  ('c-ControleMateriaisSv', 1, 'Informe a ordem de compra do item'),
  ('c-ControleMateriaisSv', 2, 'Informe o material do item de ordem de compra') on conflict do nothing;
-- 200 RptImprimirDuplicata's server refuses an empty list of documents
insert into brabevex_message (module, number, text) values ('RptImprimirDuplicataSv', 1, 'Inclua na lista os documentos a receber das duplicatas') on conflict do nothing;
-- ==== 204 RptListagemOcorrenciasReclamacoes: the report's refusals ====
insert into brabevex_message (module, number, text) values
  ('c-CarteiraClientesSv', 1, 'Marque ocorrências e/ou reclamações.'),
  ('c-CarteiraClientesSv', 2, 'Data final anterior à data inicial.') on conflict do nothing;
-- ==== FrmPeriodoContabilFiscalSv's refusal; no menu row: part 224 has no click handler for a new code, 017's search opens the screens ====
insert into brabevex_message (module, number, text) values ('c-ContabilidadeFronteiraSv', 4, 'A data final não pode ser anterior à data inicial') on conflict do nothing;
-- ==== FrmPeriodoContabilFiscal in the accounting menu (a free mnNNNN handler of 224), beside 017 which reads its periods ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1184, 307, 'Periodo Contabil Fiscal', 3, 'SGE', 'PelsaZa.ZALRETIA.Controladoria.Contabilidade.Fronteira', 'FrmPeriodoContabilFiscal', '') on conflict do nothing;
-- ==== end of FrmPeriodoContabilFiscal ====
-- ==== FrmPagamento's encontro de contas: FrmPagamentoSv's refusals ====
insert into brabevex_message (module, number, text) values
  ('FrmPagamentoSv', 1, 'Só um pagamento de tipo encontro de contas (EC) com o cliente informado baixa documentos a receber:'),
  ('FrmPagamentoSv', 2, 'O documento já foi baixado neste encontro de contas; o valor baixado não pode ser alterado:'),
  ('FrmPagamentoSv', 3, 'O valor a baixar deve estar entre zero e o valor pendente do documento:'),
  ('FrmPagamentoSv', 4, 'Os valores baixados no encontro de contas excedem o valor a pagar:'),
  ('FrmPagamentoSv', 5, 'O cliente do encontro de contas não tem agente recebedor; a baixa precisa de um:') on conflict do nothing;
-- the offset payment type FrmPagamentoSv (TipoOperacao) and 048's customer account (TipoOperacaoRecebimento) read as "EC"; no cash moves
insert into tiposrecebimentos (codigo, descricao, ingresso, tipooperacao, tipooperacaorecebimento)
  select 'EC', 'Encontro de Contas', false, 'EC', 'EC' where not exists (select 1 from tiposrecebimentos where codigo = 'EC');
-- ==== messages of FrmTicketPortariaEntrada (160) ====
insert into brabevex_message (module, number, text) values
  ('TicketCl', 61, 'Veículo banido.'),
  ('f-Carvao', 9, 'Fornecedor banido.'),
  -- Charcoal: raised by 177 ParParcelaTicketPagamento, 164, 165 FrmValeDescarga, 157, 025, 023 and 156 FrmTicketAntecipacao, with no row held
  ('f-Carvao', 4, 'Valor inválido:'),
  ('f-Carvao', 8, 'Falha no processamento:'),
  ('f-Carvao', 10, 'Lote inválido'),
  ('f-Carvao', 59, 'Classe de carvão inválida') on conflict do nothing;
-- ==== FrmPeriodoApuracao (the periods 032 ActProcessarPreLancamentos processes) in the results menu, and its refusal ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1185, 1515, 'Periodo Apuracao', 3, 'SGE', 'PelsaZa.SGE.Controladoria.ApuracaoResultados.Fronteira', 'FrmPeriodoApuracao', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values ('c-ApuracaoFronteiraSv', 3, 'A data final não pode ser anterior à data inicial') on conflict do nothing;
-- ==== end of FrmPeriodoApuracao ====
-- ==== systems the output invoices' interface checks name (ControleSistema.InterfaceEstaAtiva "FS" with "CT"/"AR"/"CR") ====
insert into sistemas (codigo, descricao, ativo)
  select v.codigo, v.descricao, true from (values ('FS', 'Faturamento de saída'), ('CR', 'Contas a receber'), ('CP', 'Contas a pagar')) v(codigo, descricao)
  where not exists (select 1 from sistemas s where s.codigo = v.codigo);
-- ==== 093's rows on free mnNNNN handlers of 224 (3965/3966 had none: they showed and opened nothing);
-- 071's FrmItemNFSProdutoEF has no row: it is a row form of the output invoice (its invoice field is required and hidden) ====
update brabevex_level set code = 2689 where code = 3965;
update brabevex_level set code = 2690 where code = 3966;
-- item types of the SPED table (record 0200, TIPO_ITEM) that 071's required TipoItem list and 049's services listing (TiposItem) read
insert into tipositem (codigo, nome) select v.c, v.n from (values ('00', 'Mercadoria para Revenda'), ('01', 'Matéria-prima'), ('02', 'Embalagem'),
  ('03', 'Produto em Processo'), ('04', 'Produto Acabado'), ('05', 'Subproduto'), ('06', 'Produto Intermediário'), ('07', 'Material de Uso e Consumo'),
  ('08', 'Ativo Imobilizado'), ('09', 'Serviços'), ('10', 'Outros insumos'), ('99', 'Outras')) v(c, n) where not exists (select 1 from tipositem t where t.codigo = v.c);
-- ==== end of 093 and 071 ====
-- The description 117 FrmGrupoRecebimento compares (PFValue "Recebido Parcial") for a partly received group's status
update statusdocumentosreceber set descricao = 'Recebido Parcial' where codigo = 'RP' and descricao = 'Recebido parcialmente';

-- Work-order situations (141's required Situação; 219 starts on Encerrada; 041 leaves out C = cancelada)
insert into situacoesosmanutencao (situacao, descricao) select v.s, v.d from (values ('A', 'Aberta'), ('E', 'Encerrada'), ('C', 'Cancelada')) v(s, d) where not exists (select 1 from situacoesosmanutencao where situacao = v.s);
-- Message of 039 ActTransferenciaCorridaLote (checked corridas above the lot's unclassified balance)
insert into brabevex_message (module, number, text) select 'ActTransferirLote', 1, 'O total das corridas selecionadas é maior que o saldo do lote sem classificação'
  where not exists (select 1 from brabevex_message where module = 'ActTransferirLote' and number = 1);
-- 039's refusal when no corrida is checked (it showed "ActTransferirCorrida 1")
insert into brabevex_message (module, number, text) select 'ActTransferirCorrida', 1, 'Marque as corridas que irão para o lote'
  where not exists (select 1 from brabevex_message where module = 'ActTransferirCorrida' and number = 1);
-- 147 FrmPropostaVendaUnidade from the Carteira's Cadastros (code 758: a handler of 224 with no row before)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (758, 239, 'Proposta Venda Unidade', 7, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmPropostaVendaUnidade', '') on conflict do nothing;
-- 126 FrmLoteProducao / SelLoteProducao under Produção dos Fornos; its refusal of a lot number already used in the company
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) SELECT 1166, 1165, 'Lote de Produção', 7, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'FrmLoteProducao', ''
  WHERE NOT EXISTS (SELECT 1 FROM brabevex_level WHERE code = 1166);
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) SELECT 1167, 1170, 'Lote de Produção', 2, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'SelLoteProducao', ''
  WHERE NOT EXISTS (SELECT 1 FROM brabevex_level WHERE code = 1167);
insert into brabevex_message (module, number, text) select 'c-ProducaoSv', 1, 'Já existe um lote com este número na empresa:'
  where not exists (select 1 from brabevex_message where module = 'c-ProducaoSv' and number = 1);
insert into brabevex_message (module, number, text) select 'f-Producao', v.n, v.t from (values (3, 'Lote fechado:'), (4, 'O lote não é de produto acabado:'),
  (5, 'Faixas de elementos químicos não cadastradas:'), (6, 'Base de transferência do lote:')) v(n, t)
  where not exists (select 1 from brabevex_message where module = 'f-Producao' and number = v.n);
-- The registers of banks, agencies, currencies/indices, credit/debit types, natures and bank document types under BC > Cadastros (handlers of 224 with no row before)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1132, 562, 'Banco', 5, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmBanco', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1133, 562, 'Agencia', 6, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmAgencia', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1134, 562, 'Moeda / Indice', 7, 'SGE', 'PelsaZa.OfficeManager.Fronteira', 'FrmMoeda', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1135, 562, 'Tipo Credito/Debito Complementar', 8, 'SGE', 'PelsaZa.SGE.Fronteira', 'FrmTipoCDComplementar', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1136, 562, 'Natureza', 9, 'SGE', 'PelsaZa.SGE.Fronteira', 'FrmNatureza', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1140, 562, 'Tipo Documento Bancario', 10, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmTipoDocumentoBancario', '') on conflict do nothing;
insert into brabevex_message (module, number, text) select 'f-FluxoCaixa', 1, 'Fluxo de caixa não encontrado:'
  where not exists (select 1 from brabevex_message where module = 'f-FluxoCaixa' and number = 1);

-- ==== menu row of the charcoal ticket 155 FrmTicket (224's mn1748) ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1748, 1385, 'Ticket', 10, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmTicket', '');
-- The codes FrmTicket's additional-costs grid and its cost calculator read (pay/discount, supplier/carrier, incidence)
INSERT INTO pagamentosdescontos (codigo, nome) SELECT v.c, v.n FROM (VALUES ('P', 'Pagar'), ('D', 'Descontar')) v(c, n) WHERE NOT EXISTS (SELECT 1 FROM pagamentosdescontos p WHERE p.codigo = v.c);
INSERT INTO credorescustocarvao (codigo, nome) SELECT v.c, v.n FROM (VALUES ('F', 'Fornecedor'), ('T', 'Transportador')) v(c, n) WHERE NOT EXISTS (SELECT 1 FROM credorescustocarvao p WHERE p.codigo = v.c);
INSERT INTO incidenciasvalor (codigo, nome) SELECT v.c, v.n FROM (VALUES ('A', 'Valor absoluto'), ('Q', 'Múltiplo da quantidade'), ('M', 'Metro cúbico'), ('T', 'Tonelada'), ('P', 'Percentual do valor da nota'), ('F', 'Faixa de medida')) v(c, n) WHERE NOT EXISTS (SELECT 1 FROM incidenciasvalor p WHERE p.codigo = v.c);
-- Messages of the output invoice from orders (FrmNotaFiscalSaidaPedido) the screen raises by number
insert into brabevex_message (module, number, text) values
  ('FrmNotaFiscalSaidaCl', 5, 'CFOP não permitido para o tipo de operação da nota fiscal:'),
  ('FrmNotaFiscalSaidaCl', 6, 'Agente comercial inválido:'),
  ('FrmNotaFiscalSaidaCl', 14, 'Geração da nota fiscal de saída não confirmada. Nota:'),
  ('FrmNotaFiscalSaidaCl', 15, 'Número da nota fiscal inválido ou já utilizado na série.'),
  ('f-NotasFiscais', 1, 'Valor total da nota fiscal divergente da soma dos itens.')
on conflict do nothing;
-- Invoices: the other numbers 134/136 and 024 ActImpressaoGPS raise by number (20/21: no code throws the messages they answer)
insert into brabevex_message (module, number, text) values
  ('FrmNotaFiscalSaidaCl', 2, 'Não foi possível obter as informações do tipo de operação:'),
  ('FrmNotaFiscalSaidaCl', 3, 'Não foi possível obter os CFOPs permitidos do tipo de operação:'),
  ('FrmNotaFiscalSaidaCl', 20, 'Falha na movimentação da nota fiscal de saída.'),
  ('FrmNotaFiscalSaidaCl', 21, 'Falha na movimentação da nota fiscal (configuração de vendas).'),
  ('FrmNotaFiscalSaidaCl', 24, 'O valor total da nota fiscal deve ser maior que zero.'),
  ('f-NotasFiscais', 2, 'Data anterior ao bloqueio da contabilidade.'),
  ('f-NotasFiscais', 4, 'Código do imposto:'),
  ('f-NotasFiscais', 16, 'Total da nota fiscal divergente do valor calculado.')
on conflict do nothing;

-- Registers of conventions, card brands and investment percentage bands under BC > Cadastros (224 handlers with no row before)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1106, 562, 'Convenio', 11, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmConvenio', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1108, 562, 'Bandeira de Cartao', 12, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmBandeiraCartao', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1109, 562, 'Faixa de Porcentagem de Aplicacao', 13, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmFaixaPorcentagemAplicacao', '') on conflict do nothing;

-- Refusal of the bank actions and reports written from FrmDocumentoBancos; Empresa and Pessoa registers under Administração (2187)
insert into brabevex_message (module, number, text) values ('c-BancosSv', 20, 'Operação não realizada:') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1000, 2187, 'Empresa', 2, 'SGE', 'PelsaZa.SGE.Fronteira', 'FrmEmpresa', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1001, 2187, 'Pessoa', 3, 'SGE', 'PelsaZa.OfficeManager.Fronteira', 'FrmPessoa', '') on conflict do nothing;

-- Menu row of the charcoal price references (Frm/SelReferenciaPreco frm:2165; 224's mn1090)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1090, 1385, 'Referencia de Preco', 11, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmReferenciaPreco', '') on conflict do nothing;

-- Menu row of the output invoice 134 FrmNotaFiscalSaida (224's mn211, free) and the messages it raises by number
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (211, 1969, 'Nota Fiscal Saida', 16, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalSaida', '');
insert into brabevex_message (module, number, text) values
  ('FrmNotaFiscalSaidaCl', 7, 'O tipo de operação caracteriza venda: informe o agente comercial. Tipo de operação:'),
  ('FrmNotaFiscalSaidaCl', 9, 'Informe o tipo de operação da nota fiscal.'),
  ('FrmNotaFiscalSaidaCl', 30, 'Informe o cliente da nota fiscal.')
on conflict do nothing;
-- ==== 100's messages, texts from the screen's own calls ====
insert into brabevex_message (module, number, text) values
  ('f-Suprimentos', 1, 'Valor de imposto inválido.'),
  ('f-Suprimentos', 2, 'Valor final inválido.'),
  ('f-Suprimentos', 3, 'Previsão de entrega inválida.'),
  ('f-Suprimentos', 7, 'Quantidade inválida.'),
  ('f-Suprimentos', 8, 'O preço unitário tem que ser um número positivo.'),
  ('f-Suprimentos', 9, 'O valor tem que ser um número não negativo.'),
  ('f-Suprimentos', 10, 'Forma de pagamento inválida.'),
  ('f-Suprimentos', 11, 'Fornecedor inválido:'),
  ('f-Suprimentos', 16, 'Erro ao tentar importar dados do processo de compras.'),
  ('f-Suprimentos', 17, 'Item de pedido inválido.'),
  ('f-Suprimentos', 27, 'Fornecedor banido:'),
  ('f-Suprimentos', 30, 'Erro no cálculo do item.'),
  ('f-Suprimentos', 31, 'Desconto já lançado no cabeçalho da ordem de compra.')
on conflict do nothing;
-- 092 FrmApontamentoDeControle (typed control readings with their lubrications) had no menu row and no screen opens it
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (776, 218, 'Apontamento de Controle', 4, 'SGE', 'PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira', 'FrmApontamentoDeControle', '') on conflict do nothing;
-- Messages 151 FrmSaidaMateriaPrima raises by number (TicketMPCl)
insert into brabevex_message (module, number, text) select v.module, v.number, v.text from (values
  ('TicketMPCl', 3, 'Motorista inválido'), ('TicketMPCl', 4, 'Fornecedor inválido'), ('TicketMPCl', 5, 'Transportador inválido'),
  ('TicketMPCl', 6, 'Tara inválida'), ('TicketMPCl', 7, 'Data ou hora de saída inválida'), ('TicketMPCl', 9, 'Balanceiro inválido'),
  ('TicketMPCl', 10, 'A tara deve ser menor que o peso bruto'), ('TicketMPCl', 11, 'Não foi possível calcular o peso líquido'),
  ('TicketMPCl', 15, 'Lote destino inválido'), ('TicketMPCl', 26, 'Pesagem finalizada: o ticket não pode ser alterado'),
  ('TicketMPCl', 29, 'O lote informado não está aberto'), ('TicketMPCl', 31, 'O fornecedor não fornece o material do lote'),
  ('TicketMPCl', 33, 'Fornecedor banido'), ('TicketMPCl', 34, 'Código de frete inválido para o produto e o fornecedor'),
  ('TicketMPCl', 35, 'Código de frete inválido'), ('TicketMPCl', 36, 'Produto inválido')
) as v(module, number, text) where not exists (select 1 from brabevex_message m where m.module = v.module and m.number = v.number);
-- The text of the framework's refusal of a server operation (BrabevexSv 60, raised with its reason by the screens' servers)
insert into brabevex_message (module, number, text) values ('BrabevexSv', 60, 'Operação não realizada no servidor:') on conflict do nothing;
-- ==== credit types of PIS/COFINS (SPED table 4.3.6) that 093's "Tipo de Crédito" list and part 065's blocks read ====
insert into tiposcreditopiscofins (codigo, descricao)
select g.c || t.c, t.d || ' - ' || g.d
from (values ('1', 'Receita tributada no mercado interno'), ('2', 'Receita não tributada no mercado interno'), ('3', 'Receita de exportação')) g(c, d)
cross join (values ('01', 'Aquisição - Alíquota Básica'), ('02', 'Aquisição - Alíquotas Diferenciadas'), ('03', 'Aquisição - Alíquota por Unidade de Produto'),
  ('04', 'Estoque de Abertura'), ('05', 'Aquisição de Embalagens para Revenda'), ('06', 'Presumido da Agroindústria'), ('07', 'Outros Créditos Presumidos'),
  ('08', 'Importação'), ('09', 'Atividade Imobiliária'), ('99', 'Outros')) t(c, d)
where not exists (select 1 from tiposcreditopiscofins x where x.codigo = g.c || t.c);
-- ==== end of the PIS/COFINS credit types ====
-- ==== menu row of FrmModeloRecebimento (frm:4401) under Carteira > Cadastros ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (2703, 239, 'Modelo Recebimento', 8, 'SGE', 'PelsaZa.SGE.CarteiraClientes.Fronteira', 'FrmModeloRecebimento', '') on conflict do nothing;
-- ==== refusals of the receivable, receipt and write-off screens (FrmDocumentosReceberSv, FrmRecebimentoSv, FrmDocumentoBaixaSv) ====
insert into brabevex_message (module, number, text) values
  ('FrmDocumentosReceberSv', 1, 'O valor do documento a receber deve ser maior que zero:'),
  ('FrmDocumentosReceberSv', 2, 'O desconto deve estar entre zero e o valor do documento:'),
  ('FrmDocumentosReceberSv', 3, 'O vencimento não pode ser anterior à data de emissão:'),
  ('FrmDocumentosReceberSv', 4, 'Já existe um documento a receber deste tipo com este número e série na empresa:'),
  ('FrmDocumentosReceberSv', 5, 'O total a receber não pode ficar abaixo do principal já recebido:'),
  ('FrmDocumentosReceberSv', 6, 'O documento tem recebimentos; exclua-os antes de excluir o documento:'),
  ('FrmRecebimentoSv', 1, 'O documento a receber está cancelado:'),
  ('FrmRecebimentoSv', 2, 'O valor recebido deve ser maior que zero:'),
  ('FrmRecebimentoSv', 3, 'O valor principal recebido deve estar entre zero e o saldo do documento:'),
  ('FrmDocumentoBaixaSv', 1, 'A data do crédito não pode ser anterior à data do recebimento:') on conflict do nothing;

-- Menu rows of the bank screens no other screen opens: the investment situations (FrmSituacaoAplicacao, frm:1184,
-- the list of FrmDocumentoBancos' Situação field) and the bank-document issue (ActEmissaoDocumentoBancos, frm:1887 = 224's mn1887)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1187, 562, 'Situacao de Aplicacao', 14, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'FrmSituacaoAplicacao', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1887, 614, 'Emissao de Documento', 4, 'SGE', 'PelsaZa.SGE.Financeiro.Bancos.Fronteira', 'ActEmissaoDocumentoBancos', '') on conflict do nothing;

-- Menu row of the entry invoice FrmNotaFiscalEntrada (frm:1601; 224's mn766, free) under Faturamento de Entrada > Lançamentos
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (766, 1969, 'Nota Fiscal Entrada', 17, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmNotaFiscalEntrada', '');

-- Menu row of the company's charcoal configuration (FrmConfiguracaoCarvao frm:1749; 224's mn1749, free) under Controle de Carvão > Cadastros
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1749, 1385, 'Configuracao do Carvao', 12, 'SGE', 'PelsaZa.SGE.Siderurgia.Carvao.Fronteira', 'FrmConfiguracaoCarvao', '') on conflict do nothing;
-- ==== purchase orders and price collections under Controle de Materiais > Cadastros; 006's messages ====
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1115, 682, 'Ordem de Compra', 6, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'FrmOrdemCompra', '') on conflict do nothing;
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1116, 682, 'Coleta de Preços', 7, 'SGE', 'PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira', 'FrmColetaPreco', '') on conflict do nothing;
insert into brabevex_message (module, number, text) values
  ('ActAutorizarComprasCl', 1, 'Não foi possível recuperar as ordens de compra.'),
  ('ActAutorizarComprasCl', 2, 'Data inválida.'),
  ('ActAutorizarComprasCl', 3, 'Número inválido.') on conflict do nothing;
-- FrmSerieNotaFiscal (frm:2977) is named only by the invoices' link lists (their series field is a list): its menu row (224's mn1477)
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1477, 1969, 'Serie Nota Fiscal', 18, 'SGE', 'PelsaZa.SGE.NotasFiscais.Fronteira', 'FrmSerieNotaFiscal', '') on conflict do nothing;
-- The asset movements register (FrmMovimento, frm:417) that 090's disabled Localização field names; 224's mn1340
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) VALUES (1340, 218, 'Movimento de Aplicacao Patrimonial', 5, 'SGE', 'PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira', 'FrmMovimento', '') on conflict do nothing;
-- The seeded login's responsible (code = login; its user is the login, the session's responsible), the default of the gate and scale screens' operator fields (160/164/115 New)
insert into responsaveis (codigo, nome, usuario) select 'admin', 'Administrador', autoid from brabevex_user where userid = 'admin' and not exists (select 1 from responsaveis where codigo = 'admin');
-- Messages 145 FrmPesagemCorrida / 146 FrmPesagemCorridaSaida raise by number (package FrmPesagemCorrida)
insert into brabevex_message (module, number, text) select 'FrmPesagemCorrida', v.n, v.t from (values
  (1, 'O peso bruto é menor que a tara'), (3, 'Tara inválida'), (4, 'A tara deve ser menor que o peso bruto'),
  (7, 'A corrida não pode ser fechada'), (8, 'A pesagem não pode ser alterada')) v(n, t)
  where not exists (select 1 from brabevex_message m where m.module = 'FrmPesagemCorrida' and m.number = v.n);
-- The scale screens need the session company's charcoal configuration (TicketBalancaSv.ConfiguracaoBalanca)
insert into brabevex_message (module, number, text) select 'c-ProducaoSv', 2, 'A empresa não tem a configuração do carvão (Controle de Carvão > Cadastros > Configuracao do Carvao):'
  where not exists (select 1 from brabevex_message where module = 'c-ProducaoSv' and number = 2);
-- The production reports' refusals (reversed dates, filters the data does not record)
insert into brabevex_message (module, number, text) select 'c-ProducaoSv', 3, 'O relatório não pode ser gerado:'
  where not exists (select 1 from brabevex_message where module = 'c-ProducaoSv' and number = 3);
-- Messages 152 FrmSaidaProdutoAcabado raises by number (TicketPACl; f-Siderurgia 11: Gravar without a lot), shown as bare codes
insert into brabevex_message (module, number, text) select v.module, v.number, v.text from (values
  ('TicketPACl', 3, 'Motorista inválido'), ('TicketPACl', 4, 'Cliente inválido'), ('TicketPACl', 5, 'Transportador inválido'),
  ('TicketPACl', 6, 'Peso inválido'), ('TicketPACl', 7, 'Data inválida'), ('TicketPACl', 8, 'Lote inválido para a saída'),
  ('TicketPACl', 9, 'Balanceiro inválido'), ('TicketPACl', 10, 'A tara deve ser menor que o peso bruto'),
  ('TicketPACl', 11, 'Não foi possível calcular o peso líquido'), ('TicketPACl', 12, 'Saldo do lote insuficiente para o peso líquido'),
  ('TicketPACl', 22, 'Hora inválida'), ('TicketPACl', 25, 'Lote inválido'),
  ('TicketPACl', 26, 'Pesagem finalizada: o ticket não pode ser alterado'), ('TicketPACl', 27, 'Limite de expedição diária excedido'),
  ('TicketPACl', 30, 'Código de frete inválido'), ('TicketPACl', 32, 'Transportador banido'), ('TicketPACl', 33, 'Produto inválido'),
  ('f-Siderurgia', 11, 'Impossível determinar o lote: informe o lote')
) as v(module, number, text) where not exists (select 1 from brabevex_message m where m.module = v.module and m.number = v.number);
-- The rest of the numbers 115 FrmEntradaTicketPA, 096 SelTicketPA, 158 FrmTicketMP and 159 FrmTicketPA raise (shown as bare codes);
-- TicketPACl 2, 6, 7 and 22 above are raised by 115's entry fields and by 096/152 alike (2: the vehicle typed, not 153's shipping limit)
insert into brabevex_message (module, number, text) select v.module, v.number, v.text from (values
  ('TicketPACl', 13, 'Veículo banido'), ('TicketPACl', 18, 'Produto inválido'), ('TicketPACl', 19, 'Nota fiscal de saída inválida'),
  ('TicketPACl', 28, 'O ticket tem RPA lançada: ele não pode ser alterado'), ('TicketPACl', 29, 'Lote inválido'),
  ('TicketMPCl', 27, 'Item da ordem de compra inválido'), ('TicketMPCl', 28, 'A ordem de compra do item não está autorizada'),
  ('TicketMPCl', 30, 'O ticket tem RPA lançada: ele não pode ser alterado')
) as v(module, number, text) where not exists (select 1 from brabevex_message m where m.module = v.module and m.number = v.number);
-- 145 FrmPesagemCorrida (the entry weighing of a corrida; no screen opens it new) under Produção dos Fornos;
-- the messages 173 ParCorridasDisponiveis raises by number (039's corrida row; they showed "ParCorridasDisponiveis 1")
INSERT INTO brabevex_level (code, menu, label, seq, assembly, namespace, classname, classcompl) SELECT 1034, 1165, 'Pesagem Corrida', 8, 'SGE', 'PelsaZa.SGE.Siderurgia.Producao.Fronteira', 'FrmPesagemCorrida', ''
  WHERE NOT EXISTS (SELECT 1 FROM brabevex_level WHERE code = 1034);
insert into brabevex_message (module, number, text) select v.module, v.number, v.text from (values
  ('ParCorridasDisponiveis', 1, 'A quantidade a retirar é maior que o saldo a lançar da corrida'),
  ('ParCorridasDisponiveis', 2, 'A quantidade a retirar não pode ser negativa')
) as v(module, number, text) where not exists (select 1 from brabevex_message m where m.module = v.module and m.number = v.number);
-- The advanced search button's text while filtering (BrabevexDataForm.ActivateAdSearchOptions reads it; without it the
-- form's missing resource raised "Erro desconhecido" on every entry screen's Pesquisa avançada)
insert into brabevex_loc (name, value) select 'BrabevexAdRecover.Text', 'Recuperar' where not exists (select 1 from brabevex_loc where name = 'BrabevexAdRecover.Text');
-- The own/third-party charcoal types a ticket holds (tickets.proprioterceiros; FrmTicketSv lists them, 038/193/199/222
-- filter by them)
insert into tiposproducaocarvao (codigo, nome) select v.codigo, v.nome from (values ('P', 'Próprio'), ('T', 'Terceiros')) as v(codigo, nome)
  where not exists (select 1 from tiposproducaocarvao t where t.codigo = v.codigo);
-- ==== invoices, services, banks: texts of messages the code raises and no row held ====
-- PACOTE_MENSAGENS_ERRO: 049 ControleGrupoServico raises under the constant's name in quotes (the class has no such constant)
insert into brabevex_message (module, number, text) values
  ('f-OfficeManager', 44, 'Categoria do credor inválida'),
  ('f-OfficeManager', 45, 'Condição de pagamento inválida'),
  ('FrmDocumentoBancosCl', 1, 'Data inválida'),
  ('f-ContasReceber', 12, 'Operação não confirmada.'),
  ('ItemLancamentoGn', 3, 'A estrutura da conta não é analítica:'),
  ('FrmPedidoCl', 11, 'Cliente não encontrado'),
  ('FrmPedidoCl', 12, 'Empresa não encontrada'),
  ('FrmPedidoCl', 18, 'A empresa não tem configuração de vendas:'),
  ('NotaFiscalEntradaCl', 11, 'Não foi possível preencher a nota fiscal automaticamente:'),
  ('f-ControleServicos', 6, 'Não foi possível carregar os contratos selecionados:'),
  ('Messagem', 1, 'Falha ao gerar os pedidos dos contratos'),
  ('c-controleservicos', 2, 'Empresa não encontrada.'),
  ('c-controleservicos', 3, 'A empresa não tem grupos de serviços de interesse.'),
  ('c-controleservicos', 4, 'A empresa corrente não tem configuração de vendas.'),
  ('c-controleservicos', 5, 'Falha no reajuste dos contratos:'),
  ('PACOTE_MENSAGENS_ERRO', 11, 'Empresa não encontrada.'),
  ('PACOTE_MENSAGENS_ERRO', 23, 'Grupo de serviços não encontrado.'),
  ('RelatorioOS', 1, 'Nenhum serviço de ordem de serviço encontrado para o relatório')
on conflict do nothing;
-- ==== supplies, framework, raises through wrappers: texts of messages the code raises and no row held ====
-- 'Cl' 10: BrabevexAppObject.PrepareTypeTable (226) raises under 'Cl' (beside its BrabevexCl raises); the row is under the name raised.
-- 'ControleSubstituicaoDcoumentos' 1: 048's PACOTE_ERRO holds that spelling (nothing calls ControleSubstituicaoDocumentos.Substitui).
-- The rest: numbers handed to Utilidades.ValidacaoClassica (057), which raises them with no complement.
insert into brabevex_message (module, number, text) values
  ('Cl', 10, 'A tabela de tipos do campo não está disponível:'),
  ('ControleSubstituicaoDcoumentos', 1, 'Não foi possível substituir o documento:'),
  ('RptContribuicaoSocialCl', 1, 'Data inválida'),
  ('RptListagemTicketsCl', 1, 'Fornecedor inválido'),
  ('SelecionarTicketsParaEmissaoCl', 3, 'Fornecedor/transportador inválido'),
  ('SelecionarTicketsParaEmissaoCl', 4, 'Data inválida'),
  ('SelecionarTicketsParaEmissaoCl', 5, 'Ticket inválido'),
  -- Charcoal: 038's own raises of its package
  ('SelecionarTicketsParaEmissaoCl', 1, 'Não foi possível recuperar os tickets:'),
  ('SelecionarTicketsParaEmissaoCl', 6, 'Campo obrigatório não informado:'),
  ('SelecionarTicketsParaEmissaoCl', 7, 'Marque ao menos um ticket da lista'),
  ('RptEntradaDiariaCl', 1, 'Data inválida'),
  ('RptEntradaDiariaCl', 3, 'Classe de carvão inválida'),
  ('RptEntradaDiariaCl', 4, 'Fazenda inválida'),
  ('RptEntradaDiariaCl', 5, 'UF inválida'),
  ('RptEntradaDiariaCl', 6, 'Município inválido'),
  ('RptEntradaDiariaCl', 7, 'Veículo inválido'),
  ('RptEntradaDiariaCl', 8, 'Contrato inválido')
on conflict do nothing;
-- ==== charcoal: texts of messages the code raises and no row held ====
-- 193 RptDescontosVolume's date fields (1, 2); 4 is its ValidarHora's, which nothing calls.
-- 155 FrmTicket.5's totals raise under ControleCl.Constantes.PACOTE_MENSAGENS_ERRO = 'TicketCl' (34, 37, 99: in the TicketCl block), not 'c-OfficeManagerSv'.
insert into brabevex_message (module, number, text) values
  ('RptDescontosVolumeCl', 1, 'Data inválida'),
  ('RptDescontosVolumeCl', 2, 'A data final não pode ser anterior à data inicial'),
  ('RptDescontosVolumeCl', 4, 'Hora inválida')
on conflict do nothing;
-- ==== common controllers, parts 063, 062, 051: texts of messages the code raises and no row held ====
insert into brabevex_message (module, number, text) values
  ('ControlePlanoContasSv', 1, 'Falha ao obter o plano de contas.'),
  ('ControlePlanoContasSv', 3, 'Empresa contábil não encontrada.'),
  ('ControlePlanoContasSv', 4, 'A empresa contábil não tem plano de contas.'),
  ('c-ControleServicos-Sv', 9, 'Falha ao obter o registro.'),
  ('c-SiderurgiaSv', 2, 'Veículo não encontrado.'),
  ('c-SiderurgiaSv', 3, 'Motorista não encontrado.'),
  ('c-SiderurgiaSv', 16, 'Não foi possível alterar o banimento do veículo.'),
  ('e-ContabilidadeSv', 5, 'Falha ao obter a conta contábil.')
on conflict do nothing;
