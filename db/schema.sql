-- SGE schema for PostgreSQL 15. The framework's own tables first; each entity namespace appends its tables below.

-- Users: the password is kept as the lower-case hex SHA-256 of the UTF-8 text the client sends.
create table brabevex_user (
  autoid serial primary key,
  userid varchar(60) not null unique,
  username varchar(120),
  pwdhash char(64) not null,
  active boolean not null default true
);

-- Menu: one row per group or screen; Menu is the parent row's Code, the last four columns name the screen a row opens.
create table brabevex_level (
  code integer primary key,
  menu integer,
  label varchar(120) not null,
  seq integer not null default 0,
  assembly varchar(120),
  namespace varchar(200),
  classname varchar(120),
  classcompl varchar(120)
);

-- Favourites of each user (menu urls).
create table brabevex_favorite (
  userid varchar(60) not null,
  url varchar(255) not null,
  label varchar(255),
  seq integer,
  primary key (userid, url)
);

-- Messages raised as Exception.Raise(module, number, ...).
create table brabevex_message (
  module varchar(40) not null,
  number integer not null,
  text varchar(1000) not null,
  primary key (module, number)
);

-- >>> part 069 (patch installer). Its database step writes the installed version here,
-- through the SQL Server stand-in (stubs/SqlServer).
create table if not exists parametroglobal (versaobase varchar(10));
alter table parametroglobal add column if not exists versaobase varchar(10);
-- <<< part 069

-- PelsaZa.OfficeManager.Entidade (parts 050/058)
create table if not exists moedas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60), tipovalor varchar(1), diariomensal varchar(1), estrangeira boolean);
create table if not exists cotacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, datacotacao timestamp, valor numeric(18,6));
create table if not exists paises (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60));
create table if not exists estados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sigla varchar(2), nome varchar(60));
create table if not exists municipios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(60), ddd integer, codigoibge varchar(7), estadomunicipio integer);
create table if not exists enderecos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), logradouro varchar(100), numero integer, complemento varchar(60), bairro varchar(60), cep varchar(9), cidade integer, estadoendereco integer, paisendereco integer);
create table if not exists enderecoscep (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cep varchar(9), tipologradouro varchar(20), nomelogradouro varchar(100), bairro varchar(60), municipiocep integer);
create table if not exists tipospessoa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(1), nome varchar(30));
create table if not exists sexos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(1), nome varchar(30));
create table if not exists profissoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(60));
create table if not exists pessoas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(120), razaosocial varchar(120), cnp varchar(20), tipo varchar(1), email varchar(120), paginainternet varchar(120), inscrestadual varchar(20), inscrmunicipal varchar(20), orgaoinscricao varchar(30), sexopessoa varchar(1), profissaopessoa integer, carteiraidentidade varchar(20), carteiraprofissional varchar(20), inss varchar(20), pis varchar(20), numerodependentes integer, enderecopessoa integer);
create table if not exists telefones (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pessoatelefone integer, ddd integer, numero varchar(20), contato varchar(60));
create table if not exists parametrosinternos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nomeparametro varchar(60), filtroempresa varchar(20), valor varchar(255));
create table if not exists imagens (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(120), dadosimagem text);
create table if not exists configuracoesofficemanager (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), permissaoie boolean, permissaoim boolean);
-- PelsaZa.SGE.Entidade (part 063)
create table if not exists empresas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), filial boolean, empresapai integer, pessoa integer, padraoestruturasetores varchar(40), planocentrosresultadosempresa integer, empresacontabil integer);
create table if not exists empresascontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), planoempresa integer);
create table if not exists planoscontas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), padraoestruturas varchar(60));
create table if not exists planoscentrosresultados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists clientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pessoacliente integer, empresacliente varchar(60));
create table if not exists impostosnafonte (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), percentualpadrao numeric(18,6));
create table if not exists motoristas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pessoamotorista integer, transportador integer);
create table if not exists credores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo smallint, empresacredor varchar(60), pessoacredor integer, banido boolean, motivobanimento varchar(255));
create table if not exists unidades (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10));
create table if not exists conversoesunidades (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), unidadeorigem integer, unidadedestino integer, fatorconversao numeric(18,6));
create table if not exists tiposconta (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), mutuocomfilhas boolean);
create table if not exists contascaixas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), empresacontacaixa varchar(60), tipoct integer, desativada boolean);
create table if not exists agentesrecebedores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), empresaagrecebedor varchar(60), contaagente integer);
create table if not exists configuracoesemail (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servidorsmtp varchar(120), emailremetente varchar(120), usarautenticacao boolean, login varchar(120), senha varchar(120));
create table if not exists veiculos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), banido boolean, motivobanimento varchar(255), motoristapadrao integer, altura numeric(18,6), largura numeric(18,6), comprimento numeric(18,6));
create table if not exists setores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), estrutura varchar(60), setorpai integer, empresasetor varchar(60));
create table if not exists sistemas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(60), ativo boolean);
create table if not exists interfacessistemas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sistema1 integer, sistema2 integer, filtroempresa varchar(20), ativa boolean);
create table if not exists naturezas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigoreduzido integer, estrutura varchar(60), descricao varchar(120), tipo varchar(1), tipdetalhetotalizador varchar(1));
create table if not exists valoresfixos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), finalidade varchar(20), datainiciovigencia timestamp, valor numeric(18,6));
create table if not exists tabelasinss (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datainiciovigencia timestamp, valormaximo numeric(18,6), percentual numeric(18,6));
create table if not exists tabelasirrf (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datainiciovigencia timestamp, limitemaximo numeric(18,6), percentual numeric(18,6), valoradeduzir numeric(18,6));
create table if not exists condicoespagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), fora varchar(1));
create table if not exists parcelascondicaopagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), condicaoparcela integer, numerodias integer, percentual numeric(18,6));

-- >>> texts of the client's screens (GetLocDescription keys of part 226), read by GetPresentationInfo as "BrabevexPsLoc".
create table brabevex_loc (
  name varchar(120) primary key,
  value varchar(400) not null
);
-- <<< texts of the client's screens
-- PelsaZa.SGE.Entidade, accounting
create table if not exists contas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), codigoreduzido integer, descricao varchar(120), filtroplanocontas varchar(60), contapai integer, grupoconta integer, naturezaconta integer, contareferencial integer, tipodetalhetotalizador varchar(1), lancamentomanual boolean, desativada boolean);
create table if not exists gruposcontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), planogrupo integer, tipocreditodebito varchar(1), composicaoreceitas boolean, composicaodespesas boolean);
create table if not exists interessesempresagrupoconta (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainteressada integer, grupointeresse integer);
create table if not exists contascontabeisreferenciais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(40));
create table if not exists lancamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, filtroempresacontabil varchar(20));
create table if not exists itenslancamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodono integer, contacredito integer, contadebito integer);
create table if not exists saldosmensais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contasaldo integer, empresacontabilsaldo integer, data timestamp, valor numeric(18,6), totalcredito numeric(18,6), totaldebito numeric(18,6));
create table if not exists saldosmestransportados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, empresatransportada integer);
create table if not exists configuracoessge (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), padraoestruturanatureza varchar(60));

-- Columns the screens of parts 101/108/130 edit (FrmMotorista)
alter table motoristas add column if not exists cnh varchar(11), add column if not exists dataemissaocnh timestamp,
  add column if not exists datavencimentocnh timestamp, add column if not exists orgaoexpedidorcnh varchar(8), add column if not exists cursomopp varchar(20),
  add column if not exists dataemissaomopp timestamp, add column if not exists datavencimentomopp timestamp, add column if not exists inativo boolean default false;

-- PelsaZa.SGE.Entidade + Brabevex.App.Entities (part 063 payments, receipts, sales invoices, agents, charcoal, pre-entries, roles)
alter table credores add column if not exists reterinss boolean, add column if not exists producaocarvao varchar(10), add column if not exists classecarvao integer, add column if not exists cotistacarvao integer, add column if not exists condicaopagamento integer, add column if not exists qualificadordia1 varchar(2);
alter table estados add column if not exists paisestado integer;
create table if not exists tiposdocumentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), adiantamentotipodocumento boolean, previsao boolean);
create table if not exists documentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerodocumento varchar(30), dataemissao timestamp, datarecebimentodocto timestamp, credordocumento integer, tipodocdocumento integer, filtroempresa varchar(60), valordocumento numeric(18,6), substituto boolean, cancelado boolean);
create table if not exists compromissos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentocompromisso integer, saldoadiantamento numeric(18,6));
create table if not exists tiposdocumentobancario (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), documento varchar(10), descricao varchar(60));
create table if not exists documentosbancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(30), datalancamento timestamp, operacao smallint, tipo integer);
create table if not exists compromissosdocumentobancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documento integer, compromissoadiantamento integer, valordevolucao numeric(18,6));
create table if not exists tiposrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), ingresso boolean, tipooperacao varchar(4));
create table if not exists pagamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, tipo integer, compromissopagamento integer, compromissoadiantamento integer, valororiginal numeric(18,6), documentobc integer, tipodocumentopagamento integer, numerodocumentopagamento varchar(30));
create table if not exists movimentoscccredores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), credormovimento integer, data timestamp, tipo varchar(10), historico varchar(255), valorcredito numeric(18,6), valordebito numeric(18,6), valorauxiliar numeric(18,6), saldoanterior numeric(18,6), saldoposterior numeric(18,6), devolucaoadiantamentoorigem integer, documentopagarorigem integer, pagamentoorigem integer);
create table if not exists tiposoperacoesnf (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), comissao varchar(1));
create table if not exists agentescomerciais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), comissaoagentecomercial varchar(1), perccomissaoprodutos numeric(18,6), perccomissaoservicos numeric(18,6), comissaoconsideraipi boolean, comissaodesconsideraicms boolean, comissaoconsiderafrete boolean, comissaoconsideradespesa boolean, abaterpis boolean, abaterconfins boolean);
create table if not exists tiposmovtoccagentecomercial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), debitocredito varchar(1));
create table if not exists configuracoesvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfiguracao integer, historicomovtoccagcomvenda varchar(60), historicomovtoccagcomreceb varchar(60), historicomovtoccagcomliquid varchar(60), tipomovtoccagcomvenda integer, tipomovtoccagcomrecebimento integer, tipomovtoccagcomliquidacao integer, comissaoconsideraipi boolean, comissaoconsideraicms boolean, comissaoconsiderafrete boolean, comissaoconsideradespesa boolean, abaterpis boolean, abatercofins boolean);
create table if not exists notasfiscaissaida (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, dataemissao timestamp, valortotalnota numeric(18,6), agentecomercialnota integer, tipooperacaonota integer, clientenota integer);
create table if not exists notasfiscaisentrada (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists itensnfsproduto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfsitem integer, valortotal numeric(18,6), valoripi numeric(18,6), valoricms numeric(18,6), valorpis numeric(18,6), valorcofins numeric(18,6), valorrateadofrete numeric(18,6), valorrateadodespesas numeric(18,6), valorrateadodesconto numeric(18,6), percentualcomissaovendedor numeric(18,6));
create table if not exists itensnfsservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfsitem integer, valortotal numeric(18,6), valoricms numeric(18,6), valorrateadodespesas numeric(18,6), valorrateadodesconto numeric(18,6), percentualcomissaovendedor numeric(18,6));
create table if not exists documentosreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerodocumento varchar(30), tipodocumentodocumento integer, agentecomercialdocumento integer, clientedocumento integer, valordocumentoreceber numeric(18,6), totalprincipalrecebido numeric(18,6));
create table if not exists documentosrecebernfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), docreceber integer, nfsorigem integer);
create table if not exists documentosbaixas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), tiporecebimentobaixa integer, datarecebimento timestamp, datacredito timestamp);
create table if not exists recebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoreceberrecebimento integer, documentobaixarecebimento integer, valorprincrecebidorecebimento numeric(18,6));
create table if not exists estornosrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), recebimentoestorno integer, valorestorno numeric(18,6));
create table if not exists movimentosccagentecomercial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), agentecomercialmovimento integer, sequencial bigint, cancelado boolean, datadocumento timestamp, historico varchar(255), numdocumento_obsoleto varchar(30), tipodomovimento integer, valor numeric(18,6), cliente integer, nfsorigem integer, documentoreceberorigem integer, recebimentoorigem integer);
create table if not exists classescarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10));
create table if not exists tiposproducaocarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60));
create table if not exists icmsporestados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estadoorigem integer, estadodestino integer, icms numeric(18,6));
create table if not exists impostosnafontecredor (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), credorimposto integer, impostocredor integer, percentualpadrao numeric(18,6));
create table if not exists materiais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), fatorconversao numeric(18,6), unidadecompra integer, unidadeestoque integer);
create table if not exists fornecimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), materialfornecido integer, fornecedor integer);
create table if not exists almoxarifados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10));
create table if not exists custosadicionaiscarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), pagardescontar varchar(10), credorpagamento varchar(10), incidencia varchar(10), valorpadrao numeric(18,6), compoeboletim boolean, compoenfentrada boolean, compoecustocarvao boolean, discriminanfe boolean, participabasecalculoimpostos boolean, somartotalprodutosimpressaonfe boolean);
create table if not exists pagamentosdescontos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60));
create table if not exists credorescustocarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60));
create table if not exists incidenciasvalor (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(60));
create table if not exists configuracoescarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfigurada integer, almoxarifadonfe integer, carvaovolume integer, condicaopagamentonfe integer, autoreferenciaprecodensidade boolean, controlemetragemrestrito boolean, cotistaobrigatorioticket boolean, nffornecedorgeranfentrada boolean, notafornecedorobrigatoria boolean, toleranciaumidade numeric(18,6), usacotista boolean, semprereterimpostopessoafisica boolean, timeout integer, dadosmedidasveiculoobrigatorio boolean, municipioobrigatorioentrada boolean, avisocaminhaosemmunicipio boolean);
create table if not exists padronizacoescustosadicionais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), configuracaocarvao integer, custoadicional integer);
create table if not exists balancas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), protocolobalanca varchar(20), timeout integer, sugerirauto boolean, mostravalidacao boolean, temporizadorcarvao integer, tempoestabilizacao integer, portaentrada integer, settingsbitsporsegundoin varchar(10), settingsparidadein varchar(10), settingsbitsdedadosin varchar(10), settingsbitsdeparadain varchar(10), settingscontroledefluxoin varchar(10), timerentrada integer, portasaida integer, settingbitsporsegundoout varchar(10), settingsparidadeout varchar(10), settingsbitsdedadosout varchar(10), settingsbitsdeparadaout varchar(10), settingscontroledefluxoout varchar(10), timersaida integer);
create table if not exists documentosestoques (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists prelancscrapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, filtroempresa varchar(20));
create table if not exists prelancscpapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, filtroempresa varchar(20));
create table if not exists prelancsbcapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, filtroempresa varchar(20));
create table if not exists prelancsmtapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoestoque integer, filtroempresa varchar(20));
create table if not exists prelancsnfeapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, filtroempresa varchar(20));
create table if not exists prelancsnfsapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, filtroempresa varchar(20));
create table if not exists responsaveis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), nome varchar(60), usuario integer);
create table if not exists brabevex_role (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), name varchar(60));
create table if not exists brabevex_userrole (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), userrole integer, role integer);
-- PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade (part 067 ControleRelatorio) + Setor.Descricao
create table if not exists itensavaliacoestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(255), tipoavaliacao varchar(2), origemavaliacao varchar(1));
create table if not exists lancamentosdiariostermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, geracaototal numeric(18,6), exportacao numeric(18,6), importacao numeric(18,6), consumoagua numeric(18,6), producaogusa numeric(18,6), observacao varchar(255));
create table if not exists componentestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, itemavaliacao integer, origemavaliacao varchar(1), tipoavaliacao varchar(2), mediadia numeric(18,6), valordia numeric(18,6), valorminimodia numeric(18,6), valormaximodia numeric(18,6));
create table if not exists paradastermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, horainicio varchar(8), horafim varchar(8));
create table if not exists configuracoestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), vazaoar integer, vazaogaf integer, vazaototalvaporcaldeiraturbina integer, vazaovaporequipamentosaux integer, pressaocaldeira integer, temperaturacaldeira integer, pressaoeconomizador integer, temperaturaeconomizador integer, pressaosuperaquecedor integer, temperaturasuperaquecedor integer);
create table if not exists consumosmhwstermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, setor integer, mhwconsumido numeric(18,6));
create table if not exists tabelasvaloresentalpia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), limitesuperiorpressao numeric(18,6), limitesuperiortemperatura numeric(18,6), valorentalpia numeric(18,6));
alter table setores add column if not exists descricao varchar(120);

-- >>> RptListagemMateriais (part 203): material groups, makers, company interests; materials' listing columns
create table if not exists gruposmateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), descricao varchar(120), grupopai integer);
create table if not exists fabricantes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(120));
create table if not exists interessesempresagrupomateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainteressada integer, grupointeresse integer);
alter table materiais add column if not exists descricao varchar(120);
alter table materiais add column if not exists grupo integer;
alter table materiais add column if not exists fabricantematerial integer;
alter table materiais add column if not exists forauso boolean;
alter table materiais add column if not exists descontinuado boolean;
-- <<< RptListagemMateriais
-- ElementoQuimico, Corrida (PelsaZa.SGE.Entidade) and PelsaZa.SGE.Siderurgia.Laboratorio.Entidade (part 054)
create table if not exists elementosquimicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists corridas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists metodosanalise (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists elementospadroesanalises (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaitem integer, analise varchar(20), elementoavaliacao integer);
create table if not exists analisesquimicas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), corridaanalise integer, data timestamp);
create table if not exists elementosanalisadosgusa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), analiseelemento integer, elemento integer, valor numeric(18,6), metodo integer, valida boolean);
create table if not exists faixasmaterial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), materialfaixalote integer, elementofaixalote integer);
-- RPA/DIRF: RPAs, tax tables and accumulators, freight tickets, RPA settings (PelsaZa.SGE.Entidade, .Controladoria.RPA.Entidade, .Siderurgia.Entidade, .Controladoria.Contabilidade.Entidade)
create table if not exists tiposprestadoresservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), percentbasecalcinss numeric(18,6), percentbasecalcir numeric(18,6), valorreducaobasecalcir numeric(19,6), categoria varchar(10));
create table if not exists codigosrecolhimentosir (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(100));
create table if not exists tabelasimpostos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), percentual numeric(18,6), descontaservico varchar(1), impostocontaspagar integer);
create table if not exists impostosrecebidos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentorecebido integer, impostofonte integer, codigorecolhimento integer, percentual numeric(18,6), percentualbasecalculo numeric(18,6), valorbasecalculo numeric(18,6), valor numeric(18,6));
create table if not exists periodosprocessamentorpa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datainicio timestamp, datafinal timestamp, datapgt timestamp, codigorecebimento integer);
create table if not exists impostosperiodorpa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodoprocessamentorpa integer, credor integer, valorbasecalculo numeric(18,6), valorinss numeric(18,6), percentualiss numeric(18,6));
create table if not exists rpaslancadas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(10), filtroempresa varchar(20), data timestamp, datapagamento timestamp, situacao varchar(1), prestadorservico integer, nrodependentes smallint, tipoprestador integer, codigorecolhimentoir integer, descricaoservico varchar(255), valortotalservico numeric(18,6), valorliquidoservico numeric(18,6), basecalculoterceiros numeric(18,6), valorinss numeric(18,6), percentualiss numeric(18,6), geracontaspagar varchar(1), referencia integer, contacontabil integer, periodoprocessamentorpa integer, documentopagar integer, observacao text);
create table if not exists paramentrosrpa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), inss integer, inssretido integer, irrf integer, sestsenat integer, iss integer, tipoprestadorservico integer, tipoprestadorservicomunicipio integer, tipodocumentocontapagar integer, condicaopagamento integer, caminhorpa varchar(255), irrfcp integer, piscp integer, cofinscp integer, csllcp integer);
create table if not exists relacoestiposprestadoresimpostos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), tipoprestador integer, tabimposto integer);
create table if not exists acumuladoresservicosperiodo (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), mesano varchar(7), filtroempresa varchar(20), prestadorservico integer, totalservicoacumulado numeric(18,6), valorirretido numeric(18,6));
create table if not exists acumuladoresinssretidopfisica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), mesano varchar(7), filtroempresa varchar(20), prestadorservico integer, totalbasecalculoacumulado numeric(18,6), valorinssretiro numeric(18,6));
create table if not exists acumuladoresinssirrf (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), mesano varchar(7), filtroempresa varchar(20), prestadorservico integer, totalservicoacumulado numeric(18,6), valorretido numeric(18,6));
create table if not exists valoresimpostos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerorpa integer, filtroempresa varchar(20), credor integer, imposto integer, basecalculo numeric(18,6), percentual numeric(18,6), valordoimposto numeric(18,6), valorinss numeric(18,6));
create table if not exists tabelasfretes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), produto integer, cliente integer, fornecedor integer);
create table if not exists fretesvigentes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), frete integer, datavigencia timestamp, valor numeric(18,6));
create table if not exists ticketsmps (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaticket integer, cancelado varchar(1), codigofrete integer, rpa integer, dataentrada timestamp, datasaida timestamp, transportador integer, fornecedor integer, produto integer, pesoliquido integer);
create table if not exists ticketspas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaticket integer, cancelado varchar(1), codigofrete integer, ticketsparpa integer, dataentrada timestamp, datasaida timestamp, transportador integer, produto integer, pesoliquido integer, nfsaida integer);
create table if not exists historicospadronizados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), padrao varchar(255));
create table if not exists contascontabeisgruposnaturezas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), grupo integer, contacontabil integer, historico integer, referencia integer);
-- PelsaZa.SGE.Suprimentos.Entidades (part 066 ImportadorListasTecnicasProdutos)
create table if not exists listastecnicasprodutos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datavigenciainicial timestamp, produto integer);
create table if not exists composicoeslistastecnicas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), listatecnica integer, materialfilho integer, quantidade numeric(18,6), percentualperdapadrao numeric(18,6), unidade integer);
create table if not exists unidadesproducaomateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), materialproducao integer, empresaproducao integer, unidadeproducao integer);
-- RPA/DIRF (part 061): pre-entries of RPAs, result-centre/account stubs of the apuração, contas a pagar settings; columns 061 reads on existing tables
create table if not exists prelancamentoscontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), rpaorigem integer, data timestamp, conta integer, valor numeric(18,6), importado boolean);
create table if not exists centrosresultados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(60), descricao varchar(60));
create table if not exists contasdeapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(60), descricao varchar(60));
create table if not exists configuracoescontaspagar (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), imposto integer);
create table if not exists prelancsrpaapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, centroapuracao integer, contaapuracao integer, valor numeric(18,6), filtroempresa varchar(20));
alter table documentos add column if not exists naturezadocumento integer, add column if not exists desconto numeric(18,6), add column if not exists total numeric(18,6), add column if not exists obscomplementar varchar(255), add column if not exists condicaopgtodocumento integer, add column if not exists autorizantecompromisso integer;
alter table compromissos add column if not exists dataprevisao timestamp, add column if not exists datavencimento timestamp, add column if not exists situacaocompromissocompromisso varchar(2);
alter table impostosnafonte add column if not exists codigorecolhimento integer;
alter table municipios add column if not exists codigo varchar(10);
alter table pessoas add column if not exists cbo varchar(10), add column if not exists dataadmissao timestamp;
alter table materiais add column if not exists abreviatura varchar(30);
alter table interfacessistemas add column if not exists datalimite timestamp;
alter table prelancscpapuracao add column if not exists centroapuracao integer, add column if not exists contaapuracao integer, add column if not exists valor numeric(18,6);
-- Ticket (PelsaZa.SGE.Siderurgia.Entidade), LoteProducao, TipoVeiculo, Veiculo.Placa/Cidade (part 044 ControleImpressaoTicket)
create table if not exists lotesproducao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerolote varchar(20));
create table if not exists tiposveiculos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists tickets (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, empresaticket integer, placaveiculo integer, tipoveiculopresente integer, motoristaveiculo integer, fornecedorcarvao integer, transportadorcarvao integer, classecarvaorecebido integer, municipiodesmate integer, enderecoorigem integer, lotedestino integer, porteiroentrada integer, porteirosaida integer, balanceiroentrada integer, balanceirosaida integer, caixoteiro integer, metreiro integer, dataentrada timestamp, horaentrada varchar(8), datasaida timestamp, horasaida varchar(8), dataentradadescarga timestamp, horaentradadescarga varchar(8), datasaidadescarga timestamp, horasaidadescarga varchar(8), pesobruto numeric(18,6), tara numeric(18,6), pesoliquido numeric(18,6), pesoentradaautomatico boolean, pesosaidaautomatico boolean, pesagemdescargaautomatica boolean, alturamedida numeric(18,6), larguramedida numeric(18,6), comprimentomedido numeric(18,6), alturamaismenos varchar(1), diferencaaltura numeric(18,6), metragem numeric(18,6), densidadeumida numeric(18,6), densidadeseca numeric(18,6), densidadesemumidade numeric(18,6), umidade numeric(18,6), descontoterra numeric(18,6), descontoterrapercentual numeric(18,6), descontotico numeric(18,6), observacaoentrada text, observacaosaida text, obervacaodescarga text);
alter table veiculos add column if not exists placa varchar(10);
alter table veiculos add column if not exists cidade integer;
-- ContasPagar.ControleSv (part 047): payables authorization, complementary entries, payment types, document history/invoices, creditor categories, contracts (PelsaZa.SGE.Entidade, .Servicos.CtrlServicos.Entidade); columns 047 reads on existing tables
create table if not exists autorizacoescompromissos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), compromissoautorizacao integer, data timestamp, valor numeric(18,6), autorizante integer);
create table if not exists configuracoesautorizantes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), perfila integer, perfilb integer);
create table if not exists tiposcdcomplementar (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), creditodebito varchar(1));
create table if not exists cdcomplementares (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pagamentolancamento integer, tipo integer, valor numeric(18,6));
create table if not exists tipospagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), egresso boolean, tipooperacao varchar(2));
create table if not exists historicosdocumentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentohistorico integer, datahora timestamp, historico text, responsavel integer);
create table if not exists documentosfaturacp (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentofatura integer, documentofaturado integer);
create table if not exists categoriascredores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
alter table compromissos add column if not exists parcela integer;
alter table compromissos add column if not exists valor numeric(18,6);
alter table compromissos add column if not exists valorautorizado numeric(18,6);
alter table compromissos add column if not exists autorizacao boolean;
alter table compromissos add column if not exists autorizacaoperfila boolean;
alter table compromissos add column if not exists autorizacaoperfilb boolean;
alter table pagamentos add column if not exists valorapagar numeric(18,6);
alter table pagamentos add column if not exists numero integer;
alter table pagamentos add column if not exists filtroempresa varchar(20);
alter table pagamentos add column if not exists contacontabilpagamento integer;
alter table credores add column if not exists categoriacredor integer;
alter table documentosbancos add column if not exists data timestamp;
alter table documentosbancos add column if not exists valor numeric(18,6);
alter table documentosbancos add column if not exists contacaixadocumento integer;
alter table contascaixas add column if not exists contacontabil integer;
alter table centrosresultados add column if not exists codigoreduzido integer;
alter table contasdeapuracao add column if not exists codigoreduzido integer;
alter table configuracoescontaspagar add column if not exists autorizacaomultipla boolean;
create table if not exists contratos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), centroresultadocontrato integer);
create table if not exists ajustescontratuais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, data timestamp, taxacomplementar numeric(18,6));

-- SPED Fiscal (part 064): PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
create table if not exists periodosfiscais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), datainicio timestamp, datafim timestamp, periodoanterior integer, saldocredoricms numeric(18,6), saldocredoripi numeric(18,6));
create table if not exists nfesef (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), fornecedornota integer, modelodocumentonfe integer, tiponfe varchar(1), situacaonota varchar(1), finalidadeemissao smallint, serie varchar(5), numero integer, chavenfe varchar(44), dataemissao timestamp, dataentrada timestamp, valorcontabil numeric(18,6), valordesconto numeric(18,6), valorfrete numeric(18,6), valorseguro numeric(18,6), outrasdespesasacessorias numeric(18,6), valoripi numeric(18,6), valoricmsst numeric(18,6), indicadortipopagamento varchar(1), indicadorfrete varchar(1), informacaocomplementar text);
create table if not exists nfssef (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), clientenota integer, modelodocumentonfe integer, situacaonota varchar(1), finalidadeemissao smallint, serie varchar(5), numero integer, chavenfe varchar(44), dataemissao timestamp, datasaida timestamp, valorcontabil numeric(18,6), valordesconto numeric(18,6), valorfrete numeric(18,6), valorseguro numeric(18,6), outrasdespesasacessorias numeric(18,6), valoripi numeric(18,6), valoricmsst numeric(18,6), indicadortipopagamento varchar(1), indicadorfrete varchar(1), informacaocomplementar text);
create table if not exists itensnfeprodutoef (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfeitem integer, itemef smallint, materialitem integer, codigo varchar(60), descricao varchar(255), unidade integer, classificacaofiscalitem integer, cfopitem integer, situacaotributariaipi integer, situacaotributariapis integer, situacaotributariacofins integer, csticms varchar(3), quantidade numeric(18,6), valortotal numeric(18,6), valordesconto numeric(18,6), basecalculoicms numeric(18,6), aliquotaicms numeric(18,6), valoricms numeric(18,6), basecalculoicmsst numeric(18,6), aliquotaicmsst numeric(18,6), valoricmsst numeric(18,6), basecalculoipi numeric(18,6), aliquotaipi numeric(18,6), valoripi numeric(18,6), valorpis numeric(18,6), valorcofins numeric(18,6));
create table if not exists itensnfsprodutoef (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfsitem integer, itemef smallint, materialitem integer, codigo varchar(60), descricao varchar(255), unidade integer, classificacaofiscalitem integer, cfopitem integer, situacaotributariaipi integer, situacaotributariapis integer, situacaotributariacofins integer, csticms varchar(3), quantidade numeric(18,6), valortotal numeric(18,6), valordesconto numeric(18,6), basecalculoicms numeric(18,6), aliquotaicms numeric(18,6), valoricms numeric(18,6), basecalculoicmsst numeric(18,6), aliquotaicmsst numeric(18,6), valoricmsst numeric(18,6), basecalculoipi numeric(18,6), aliquotaipi numeric(18,6), valoripi numeric(18,6), valorpis numeric(18,6), valorcofins numeric(18,6));
create table if not exists configuracoesescritafiscal (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresa integer);
alter table configuracoesescritafiscal add column if not exists perfil varchar(1);
alter table configuracoesescritafiscal add column if not exists indicadortipoatividade varchar(1);

-- ==== SPED PIS/COFINS (part 065): PelsaZa.SGE.Entidade / OfficeManager.Entidade / EscritaFiscal.Entidade tables and columns ====
set client_min_messages = warning;
create table if not exists periodosapuracaopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table periodosapuracaopiscofins add column if not exists datainicial timestamp;
alter table periodosapuracaopiscofins add column if not exists datafinal timestamp;
alter table periodosapuracaopiscofins add column if not exists empresaapuradora integer;
alter table periodosapuracaopiscofins add column if not exists processado boolean;
alter table periodosapuracaopiscofins add column if not exists automatizarf200 boolean;
alter table periodosapuracaopiscofins add column if not exists incidenciatributaria smallint;
alter table periodosapuracaopiscofins add column if not exists metodoapropriacao smallint;
alter table periodosapuracaopiscofins add column if not exists tipocontribuicao smallint;
alter table periodosapuracaopiscofins add column if not exists indicadorcriterioregimecumulat varchar(1);
alter table periodosapuracaopiscofins add column if not exists receitabrutacumulativa numeric(18,6);
alter table periodosapuracaopiscofins add column if not exists receitabrutanaocumulativatmi numeric(18,6);
alter table periodosapuracaopiscofins add column if not exists receitabrutanaocumulativantmi numeric(18,6);
alter table periodosapuracaopiscofins add column if not exists receitabrutanaocumulativaexpor numeric(18,6);
create table if not exists periodosdispensadospiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table periodosdispensadospiscofins add column if not exists periodoapuracao integer;
alter table periodosdispensadospiscofins add column if not exists mesano timestamp;
alter table periodosdispensadospiscofins add column if not exists informacaocomplementar varchar(255);
create table if not exists tiposcreditopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tiposcreditopiscofins add column if not exists codigo varchar(3);
alter table tiposcreditopiscofins add column if not exists descricao varchar(255);
create table if not exists tiposcontribuicaopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tiposcontribuicaopiscofins add column if not exists codigo varchar(2);
alter table tiposcontribuicaopiscofins add column if not exists descricao varchar(255);
create table if not exists tiposajustepiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tiposajustepiscofins add column if not exists codigo varchar(2);
alter table tiposajustepiscofins add column if not exists descricao varchar(255);
create table if not exists codigosreceitapiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table codigosreceitapiscofins add column if not exists codigo varchar(6);
alter table codigosreceitapiscofins add column if not exists descricao varchar(255);
create table if not exists atividadeseconomicas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table atividadeseconomicas add column if not exists codigo varchar(8);
alter table atividadeseconomicas add column if not exists descricao varchar(255);
create table if not exists codigosajustecontribprevidencia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table codigosajustecontribprevidencia add column if not exists codigo varchar(2);
alter table codigosajustecontribprevidencia add column if not exists descricao varchar(255);
create table if not exists creditosperiodosapuracaopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table creditosperiodosapuracaopiscofins add column if not exists periodo integer;
alter table creditosperiodosapuracaopiscofins add column if not exists imposto varchar(10);
alter table creditosperiodosapuracaopiscofins add column if not exists tipocredito integer;
alter table creditosperiodosapuracaopiscofins add column if not exists saldocreditodisponivel numeric(18,6);
alter table creditosperiodosapuracaopiscofins add column if not exists creditoextemporaneo numeric(18,6);
alter table creditosperiodosapuracaopiscofins add column if not exists utilizacaocreditodisponivel numeric(18,6);
alter table creditosperiodosapuracaopiscofins add column if not exists saldocreditodisponivelposutil numeric(18,6);
create table if not exists ajustespiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table ajustespiscofins add column if not exists periodo integer;
alter table ajustespiscofins add column if not exists imposto varchar(10);
alter table ajustespiscofins add column if not exists tipo integer;
alter table ajustespiscofins add column if not exists tipocredito integer;
alter table ajustespiscofins add column if not exists tipocontribuicao integer;
alter table ajustespiscofins add column if not exists indicadorreducaoacrescimo varchar(1);
alter table ajustespiscofins add column if not exists valor numeric(18,6);
alter table ajustespiscofins add column if not exists descricao varchar(255);
alter table ajustespiscofins add column if not exists documento varchar(60);
alter table ajustespiscofins add column if not exists datareferencia timestamp;
alter table ajustespiscofins add column if not exists dataoperacao timestamp;
alter table ajustespiscofins add column if not exists basecalculo numeric(18,6);
alter table ajustespiscofins add column if not exists aliquota numeric(18,6);
alter table ajustespiscofins add column if not exists cstpis integer;
alter table ajustespiscofins add column if not exists cstcofins integer;
alter table ajustespiscofins add column if not exists contacontabil integer;
alter table ajustespiscofins add column if not exists informacaocomplementar varchar(255);
create table if not exists ajustescontribprevidenciapiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table ajustescontribprevidenciapiscofins add column if not exists periodo integer;
alter table ajustescontribprevidenciapiscofins add column if not exists codigo integer;
alter table ajustescontribprevidenciapiscofins add column if not exists tipo varchar(1);
alter table ajustescontribprevidenciapiscofins add column if not exists valor numeric(18,6);
alter table ajustescontribprevidenciapiscofins add column if not exists numerodocumento varchar(60);
alter table ajustescontribprevidenciapiscofins add column if not exists descricao varchar(255);
alter table ajustescontribprevidenciapiscofins add column if not exists datareferencia timestamp;
create table if not exists contribuicoesprevidenciaspiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table contribuicoesprevidenciaspiscofins add column if not exists periodo integer;
alter table contribuicoesprevidenciaspiscofins add column if not exists estabelecimento integer;
alter table contribuicoesprevidenciaspiscofins add column if not exists atividadeeconomica integer;
alter table contribuicoesprevidenciaspiscofins add column if not exists valorreceitabrutatotal numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists valorreceitabrutaatividade numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists valorexclusoesreceitabruta numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists basecalculocontribuicao numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists aliquotacontribuicao numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists valorcontribuicao numeric(18,6);
alter table contribuicoesprevidenciaspiscofins add column if not exists contacontabil integer;
alter table contribuicoesprevidenciaspiscofins add column if not exists informacaocomplementar varchar(255);
alter table contribuicoesprevidenciaspiscofins add column if not exists codigoreceita varchar(6);
create table if not exists contribuicoesdiferidaspantpiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table contribuicoesdiferidaspantpiscofins add column if not exists periodo integer;
alter table contribuicoesdiferidaspantpiscofins add column if not exists imposto varchar(10);
alter table contribuicoesdiferidaspantpiscofins add column if not exists tipo integer;
alter table contribuicoesdiferidaspantpiscofins add column if not exists natureza varchar(2);
alter table contribuicoesdiferidaspantpiscofins add column if not exists mesanoapuracao timestamp;
alter table contribuicoesdiferidaspantpiscofins add column if not exists datarecebimentoreceita timestamp;
alter table contribuicoesdiferidaspantpiscofins add column if not exists valor numeric(18,6);
alter table contribuicoesdiferidaspantpiscofins add column if not exists valordescontar numeric(18,6);
create table if not exists contribuicoesextemporaneaspiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table contribuicoesextemporaneaspiscofins add column if not exists periodo integer;
alter table contribuicoesextemporaneaspiscofins add column if not exists imposto varchar(10);
alter table contribuicoesextemporaneaspiscofins add column if not exists tipocontribuicao integer;
alter table contribuicoesextemporaneaspiscofins add column if not exists mesano timestamp;
alter table contribuicoesextemporaneaspiscofins add column if not exists datarecolhimento timestamp;
alter table contribuicoesextemporaneaspiscofins add column if not exists multa numeric(18,6);
alter table contribuicoesextemporaneaspiscofins add column if not exists juros numeric(18,6);
alter table contribuicoesextemporaneaspiscofins add column if not exists valoroutrasdeducoes numeric(18,6);
create table if not exists itenscontribuicaoextemppiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table itenscontribuicaoextemppiscofins add column if not exists contribuicao integer;
alter table itenscontribuicaoextemppiscofins add column if not exists participante integer;
alter table itenscontribuicaoextemppiscofins add column if not exists dataoperacao timestamp;
alter table itenscontribuicaoextemppiscofins add column if not exists valoroperacao numeric(18,6);
alter table itenscontribuicaoextemppiscofins add column if not exists situacaotributariapis integer;
alter table itenscontribuicaoextemppiscofins add column if not exists situacaotributariacofins integer;
alter table itenscontribuicaoextemppiscofins add column if not exists basecalculo numeric(18,6);
alter table itenscontribuicaoextemppiscofins add column if not exists aliquota numeric(18,6);
alter table itenscontribuicaoextemppiscofins add column if not exists valorimposto numeric(18,6);
alter table itenscontribuicaoextemppiscofins add column if not exists contacontabil integer;
alter table itenscontribuicaoextemppiscofins add column if not exists descricaocomplementar varchar(255);
create table if not exists creditosdesccontribextemppiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table creditosdesccontribextemppiscofins add column if not exists contribuicao integer;
alter table creditosdesccontribextemppiscofins add column if not exists mesanoapuracaocredito timestamp;
alter table creditosdesccontribextemppiscofins add column if not exists origemcredito varchar(2);
alter table creditosdesccontribextemppiscofins add column if not exists tipocredito integer;
alter table creditosdesccontribextemppiscofins add column if not exists valorcredito numeric(18,6);
create table if not exists detalhamentoscontribuicoespiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table detalhamentoscontribuicoespiscofins add column if not exists periodo integer;
alter table detalhamentoscontribuicoespiscofins add column if not exists imposto varchar(10);
alter table detalhamentoscontribuicoespiscofins add column if not exists natureza varchar(1);
alter table detalhamentoscontribuicoespiscofins add column if not exists codigoreceitapis integer;
alter table detalhamentoscontribuicoespiscofins add column if not exists codigoreceitacofins integer;
alter table detalhamentoscontribuicoespiscofins add column if not exists valor numeric(18,6);
create table if not exists infosadicionaisdiferimentopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table infosadicionaisdiferimentopiscofins add column if not exists periodo integer;
alter table infosadicionaisdiferimentopiscofins add column if not exists imposto varchar(10);
alter table infosadicionaisdiferimentopiscofins add column if not exists tipocontribuicao integer;
alter table infosadicionaisdiferimentopiscofins add column if not exists tipo integer;
alter table infosadicionaisdiferimentopiscofins add column if not exists consumidorservico integer;
alter table infosadicionaisdiferimentopiscofins add column if not exists valortotalvendas numeric(18,6);
alter table infosadicionaisdiferimentopiscofins add column if not exists valortotalnaorecebido numeric(18,6);
alter table infosadicionaisdiferimentopiscofins add column if not exists valorcontribuicaodiferida numeric(18,6);
alter table infosadicionaisdiferimentopiscofins add column if not exists valorcreditodiferido numeric(18,6);
create table if not exists nfesextemporaneaspiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table nfesextemporaneaspiscofins add column if not exists periodo integer;
alter table nfesextemporaneaspiscofins add column if not exists nfe integer;
alter table nfesextemporaneaspiscofins add column if not exists tipocredito integer;
create table if not exists pedidosressarcimentospiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table pedidosressarcimentospiscofins add column if not exists periodoapuracao integer;
alter table pedidosressarcimentospiscofins add column if not exists periodocredito integer;
alter table pedidosressarcimentospiscofins add column if not exists tipocredito integer;
alter table pedidosressarcimentospiscofins add column if not exists valorressarcidopis numeric(18,6);
alter table pedidosressarcimentospiscofins add column if not exists valorcompensadopis numeric(18,6);
alter table pedidosressarcimentospiscofins add column if not exists valorressarcidocofins numeric(18,6);
alter table pedidosressarcimentospiscofins add column if not exists valorcompensadocofins numeric(18,6);
create table if not exists saldosretidosfonteperantpiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table saldosretidosfonteperantpiscofins add column if not exists periodoapuracao integer;
alter table saldosretidosfonteperantpiscofins add column if not exists imposto varchar(10);
alter table saldosretidosfonteperantpiscofins add column if not exists naturezaretencao varchar(2);
alter table saldosretidosfonteperantpiscofins add column if not exists mesanorecebimentoretencao timestamp;
alter table saldosretidosfonteperantpiscofins add column if not exists valortotal numeric(18,6);
alter table saldosretidosfonteperantpiscofins add column if not exists valordeduzidoacumulado numeric(18,6);
alter table saldosretidosfonteperantpiscofins add column if not exists valorutilizadopedido numeric(18,6);
alter table saldosretidosfonteperantpiscofins add column if not exists valorutilizadodeclaracao numeric(18,6);
alter table saldosretidosfonteperantpiscofins add column if not exists saldo numeric(18,6);
create table if not exists relacoesperiodospiscofinsnfes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table relacoesperiodospiscofinsnfes add column if not exists periodo integer;
alter table relacoesperiodospiscofinsnfes add column if not exists nfe integer;
create table if not exists relacoesperiodospiscofinsnfss (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table relacoesperiodospiscofinsnfss add column if not exists periodo integer;
alter table relacoesperiodospiscofinsnfss add column if not exists nfs integer;
create table if not exists receitasvendaslucropresumido (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table receitasvendaslucropresumido add column if not exists periodo integer;
alter table receitasvendaslucropresumido add column if not exists empresaemitente integer;
alter table receitasvendaslucropresumido add column if not exists modelo integer;
alter table receitasvendaslucropresumido add column if not exists serie varchar(4);
alter table receitasvendaslucropresumido add column if not exists subserie varchar(20);
alter table receitasvendaslucropresumido add column if not exists situacao varchar(2);
alter table receitasvendaslucropresumido add column if not exists valorreceitaauferida numeric(18,6);
alter table receitasvendaslucropresumido add column if not exists situacaotributariapis integer;
alter table receitasvendaslucropresumido add column if not exists situacaotributariacofins integer;
alter table receitasvendaslucropresumido add column if not exists quantidadedocumentosemitidos integer;
alter table receitasvendaslucropresumido add column if not exists cfop integer;
alter table receitasvendaslucropresumido add column if not exists informacoescomplementares varchar(255);
alter table receitasvendaslucropresumido add column if not exists contacontabil integer;
create table if not exists unidadesimobiliariasvendidas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table unidadesimobiliariasvendidas add column if not exists periodo integer;
alter table unidadesimobiliariasvendidas add column if not exists automatizado boolean;
alter table unidadesimobiliariasvendidas add column if not exists filial integer;
alter table unidadesimobiliariasvendidas add column if not exists empreendimento varchar(255);
alter table unidadesimobiliariasvendidas add column if not exists naturezaempreendimento varchar(2);
alter table unidadesimobiliariasvendidas add column if not exists tipooperacao varchar(2);
alter table unidadesimobiliariasvendidas add column if not exists tipounidadeimobiliariavendida varchar(2);
alter table unidadesimobiliariasvendidas add column if not exists descricaounidade varchar(90);
alter table unidadesimobiliariasvendidas add column if not exists contrato varchar(90);
alter table unidadesimobiliariasvendidas add column if not exists data timestamp;
alter table unidadesimobiliariasvendidas add column if not exists cnpadquirente varchar(14);
alter table unidadesimobiliariasvendidas add column if not exists valortotal numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists valoracumuladorecebidoanterior numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists valortotalrecebidoperiodo numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists situacaotributariapis integer;
alter table unidadesimobiliariasvendidas add column if not exists basecalculopis numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists aliquotapis numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists valorpis numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists situacaotributariacofins integer;
alter table unidadesimobiliariasvendidas add column if not exists basecalculocofins numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists aliquotacofins numeric(18,6);
alter table unidadesimobiliariasvendidas add column if not exists valorcofins numeric(18,6);
create table if not exists itensnfeproduto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table itensnfeproduto add column if not exists nfeitem integer;
alter table itensnfeproduto add column if not exists materialitem integer;
alter table itensnfeproduto add column if not exists descricaomaterial varchar(255);
alter table itensnfeproduto add column if not exists unidadecompra integer;
alter table itensnfeproduto add column if not exists classificacaofiscalitem integer;
alter table itensnfeproduto add column if not exists cfopitem integer;
alter table itensnfeproduto add column if not exists quantidade numeric(18,6);
alter table itensnfeproduto add column if not exists valortotal numeric(18,6);
alter table itensnfeproduto add column if not exists valorrateadodesconto numeric(18,6);
alter table itensnfeproduto add column if not exists aliquotaicms numeric(18,6);
alter table itensnfeproduto add column if not exists basecalculoicms numeric(18,6);
alter table itensnfeproduto add column if not exists valoricms numeric(18,6);
alter table itensnfeproduto add column if not exists aliquotaipi numeric(18,6);
alter table itensnfeproduto add column if not exists valoripi numeric(18,6);
alter table itensnfeproduto add column if not exists aliquotapis numeric(18,6);
alter table itensnfeproduto add column if not exists basecalculopis numeric(18,6);
alter table itensnfeproduto add column if not exists valorpis numeric(18,6);
alter table itensnfeproduto add column if not exists aliquotacofins numeric(18,6);
alter table itensnfeproduto add column if not exists basecalculocofins numeric(18,6);
alter table itensnfeproduto add column if not exists valorcofins numeric(18,6);
alter table itensnfeproduto add column if not exists situacaotributariaitema integer;
alter table itensnfeproduto add column if not exists situacaotributariaitemb integer;
alter table itensnfeproduto add column if not exists situacaotributariaipi integer;
alter table itensnfeproduto add column if not exists situacaotributariapis integer;
alter table itensnfeproduto add column if not exists situacaotributariacofins integer;
alter table itensnfeproduto add column if not exists enquadramentolegalipi integer;
alter table itensnfeproduto add column if not exists naturezabcpiscofins integer;
alter table itensnfeproduto add column if not exists contacontabil integer;
create table if not exists itensnfeservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table itensnfeservico add column if not exists nfsitem integer;
alter table itensnfeservico add column if not exists servicoitem integer;
alter table itensnfeservico add column if not exists descricaoservico varchar(255);
alter table itensnfeservico add column if not exists unidadeitem integer;
alter table itensnfeservico add column if not exists classificacaofiscal integer;
alter table itensnfeservico add column if not exists cfop integer;
alter table itensnfeservico add column if not exists quantidade numeric(18,6);
alter table itensnfeservico add column if not exists valortotal numeric(18,6);
alter table itensnfeservico add column if not exists valorrateadodesconto numeric(18,6);
alter table itensnfeservico add column if not exists aliquotapis numeric(18,6);
alter table itensnfeservico add column if not exists basecalculopis numeric(18,6);
alter table itensnfeservico add column if not exists valorpis numeric(18,6);
alter table itensnfeservico add column if not exists aliquotacofins numeric(18,6);
alter table itensnfeservico add column if not exists basecalculocofins numeric(18,6);
alter table itensnfeservico add column if not exists valorcofins numeric(18,6);
alter table itensnfeservico add column if not exists situacaotributariab integer;
alter table itensnfeservico add column if not exists situacaotributariapis integer;
alter table itensnfeservico add column if not exists situacaotributariacofins integer;
alter table itensnfeservico add column if not exists naturezabcpiscofins integer;
alter table itensnfeservico add column if not exists naturezafreteitem integer;
alter table itensnfeservico add column if not exists contacontabil integer;
create table if not exists impostosnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table impostosnfe add column if not exists nfeorigem integer;
alter table impostosnfe add column if not exists impostonota integer;
alter table impostosnfe add column if not exists valor numeric(18,6);
create table if not exists impostosnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table impostosnfs add column if not exists nfsorigem integer;
alter table impostosnfs add column if not exists impostonota integer;
alter table impostosnfs add column if not exists valor numeric(18,6);
create table if not exists servicospadronizados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table servicospadronizados add column if not exists codigo varchar(20);
alter table servicospadronizados add column if not exists descricao varchar(255);
alter table servicospadronizados add column if not exists unidade integer;
alter table servicospadronizados add column if not exists classificacaofiscal integer;
alter table servicospadronizados add column if not exists classificacaoservico integer;
create table if not exists classificacoesservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table classificacoesservicos add column if not exists estrutura varchar(20);
alter table classificacoesservicos add column if not exists descricao varchar(255);
create table if not exists configuracoesnotasfiscais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table configuracoesnotasfiscais add column if not exists empresaconfiguracao integer;
alter table configuracoesnotasfiscais add column if not exists pis integer;
alter table configuracoesnotasfiscais add column if not exists cofins integer;
alter table centrosresultados add column if not exists estrutura varchar(60);
alter table centrosresultados add column if not exists descricao varchar(255);
create table if not exists empreendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table empreendimentos add column if not exists nome varchar(255);
alter table empreendimentos add column if not exists naturezaempreendimento varchar(2);
alter table empreendimentos add column if not exists tipounidadevendida varchar(2);
create table if not exists unidadesempreendimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table unidadesempreendimento add column if not exists empreendimento integer;
alter table unidadesempreendimento add column if not exists identificacao varchar(90);
create table if not exists propostasvendasunidades (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table propostasvendasunidades add column if not exists empresaproponente integer;
alter table propostasvendasunidades add column if not exists clienteproposta integer;
alter table propostasvendasunidades add column if not exists unidadevendida integer;
alter table propostasvendasunidades add column if not exists contratonumero numeric(18,6);
alter table propostasvendasunidades add column if not exists contratodata timestamp;
alter table propostasvendasunidades add column if not exists tipooperacao varchar(2);
create table if not exists atualizacoesvaloresunidadesempreend (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table atualizacoesvaloresunidadesempreend add column if not exists proposta integer;
alter table atualizacoesvaloresunidadesempreend add column if not exists mesano timestamp;
alter table atualizacoesvaloresunidadesempreend add column if not exists valoratualizado numeric(18,6);
create table if not exists gruposrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table gruposrecebimentos add column if not exists proposta integer;
alter table gruposrecebimentos add column if not exists sequencialsubstituicao integer;
create table if not exists parcelasgruposrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table parcelasgruposrecebimentos add column if not exists gruporecebimentoorigem integer;
alter table parcelasgruposrecebimentos add column if not exists documentorecebercorrespondente integer;
alter table notasfiscaisentrada add column if not exists empresanota integer;
alter table notasfiscaisentrada add column if not exists fornecedor integer;
alter table notasfiscaisentrada add column if not exists numero integer;
alter table notasfiscaisentrada add column if not exists serie varchar(4);
alter table notasfiscaisentrada add column if not exists tiponfe varchar(1);
alter table notasfiscaisentrada add column if not exists statusnota varchar(1);
alter table notasfiscaisentrada add column if not exists modelodocumento integer;
alter table notasfiscaisentrada add column if not exists situacaofiscal varchar(2);
alter table notasfiscaisentrada add column if not exists finalidadeemissao smallint;
alter table notasfiscaisentrada add column if not exists chaveacessonfe varchar(44);
alter table notasfiscaisentrada add column if not exists dataemissao timestamp;
alter table notasfiscaisentrada add column if not exists datarecebimento timestamp;
alter table notasfiscaisentrada add column if not exists dataexecucaoservico timestamp;
alter table notasfiscaisentrada add column if not exists cfopnota integer;
alter table notasfiscaisentrada add column if not exists condicaopagamentonota integer;
alter table notasfiscaisentrada add column if not exists responsavelfrete varchar(1);
alter table notasfiscaisentrada add column if not exists valortotal numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorprodutos numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorservicos numeric(18,6);
alter table notasfiscaisentrada add column if not exists desconto numeric(18,6);
alter table notasfiscaisentrada add column if not exists despesas numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorfrete numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorseguro numeric(18,6);
alter table notasfiscaisentrada add column if not exists basecalculoicms numeric(18,6);
alter table notasfiscaisentrada add column if not exists valoricms numeric(18,6);
alter table notasfiscaisentrada add column if not exists valoripi numeric(18,6);
alter table notasfiscaisentrada add column if not exists valoriss numeric(18,6);
alter table notasfiscaisentrada add column if not exists basecalculopis numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorpis numeric(18,6);
alter table notasfiscaisentrada add column if not exists basecalculocofins numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorcofins numeric(18,6);
alter table notasfiscaisentrada add column if not exists totalimpostosretidos numeric(18,6);
alter table notasfiscaisentrada add column if not exists basecalculopisimportacao numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorpagopisimportacao numeric(18,6);
alter table notasfiscaisentrada add column if not exists datapagamentopisimportacao timestamp;
alter table notasfiscaisentrada add column if not exists basecalculocofinsimportacao numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorpagocofinsimportacao numeric(18,6);
alter table notasfiscaisentrada add column if not exists datapagamentocofinsimportacao timestamp;
alter table notasfiscaisentrada add column if not exists localexecucaoservico varchar(1);
alter table notasfiscaisentrada add column if not exists observacao text;
alter table notasfiscaissaida add column if not exists empresanota integer;
alter table notasfiscaissaida add column if not exists serie integer;
alter table notasfiscaissaida add column if not exists modelodocumento integer;
alter table notasfiscaissaida add column if not exists situacaofiscal varchar(2);
alter table notasfiscaissaida add column if not exists finalidadeemissao smallint;
alter table notasfiscaissaida add column if not exists cancelada boolean;
alter table notasfiscaissaida add column if not exists chaveacessonfe varchar(44);
alter table notasfiscaissaida add column if not exists dataexecucaoservico timestamp;
alter table notasfiscaissaida add column if not exists cfopnota integer;
alter table notasfiscaissaida add column if not exists condicaopagamentonota integer;
alter table notasfiscaissaida add column if not exists responsavelfrete varchar(1);
alter table notasfiscaissaida add column if not exists valortotalservicos numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotaldescontocomercial numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalicmsdesoneracao numeric(18,6);
alter table notasfiscaissaida add column if not exists valorfrete numeric(18,6);
alter table notasfiscaissaida add column if not exists valorseguro numeric(18,6);
alter table notasfiscaissaida add column if not exists basecalculoicms numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalicms numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalipi numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotaliss numeric(18,6);
alter table notasfiscaissaida add column if not exists basecalculopis numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalpis numeric(18,6);
alter table notasfiscaissaida add column if not exists basecalculocofins numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalcofins numeric(18,6);
alter table notasfiscaissaida add column if not exists observacoes text;
alter table itensnfsproduto add column if not exists materialitem integer;
alter table itensnfsproduto add column if not exists descricaomaterial varchar(255);
alter table itensnfsproduto add column if not exists unidadeitem integer;
alter table itensnfsproduto add column if not exists classificacaofiscalitem integer;
alter table itensnfsproduto add column if not exists cfopitem integer;
alter table itensnfsproduto add column if not exists quantidade numeric(18,6);
alter table itensnfsproduto add column if not exists valordescontocomercial numeric(18,6);
alter table itensnfsproduto add column if not exists valoricmsdesonerado numeric(18,6);
alter table itensnfsproduto add column if not exists aliquotaicms numeric(18,6);
alter table itensnfsproduto add column if not exists basecalculoicms numeric(18,6);
alter table itensnfsproduto add column if not exists aliquotaipi numeric(18,6);
alter table itensnfsproduto add column if not exists aliquotapis numeric(18,6);
alter table itensnfsproduto add column if not exists basecalculopis numeric(18,6);
alter table itensnfsproduto add column if not exists aliquotacofins numeric(18,6);
alter table itensnfsproduto add column if not exists basecalculocofins numeric(18,6);
alter table itensnfsproduto add column if not exists situacaotributariaitema integer;
alter table itensnfsproduto add column if not exists situacaotributariaitemb integer;
alter table itensnfsproduto add column if not exists situacaotributariaipi integer;
alter table itensnfsproduto add column if not exists situacaotributariapis integer;
alter table itensnfsproduto add column if not exists situacaotributariacofins integer;
alter table itensnfsproduto add column if not exists enquadramentolegalipi integer;
alter table itensnfsproduto add column if not exists naturezareceitast integer;
alter table itensnfsproduto add column if not exists contacontabil integer;
alter table itensnfsservico add column if not exists servicoitem integer;
alter table itensnfsservico add column if not exists unidadeitem integer;
alter table itensnfsservico add column if not exists classificacaofiscal integer;
alter table itensnfsservico add column if not exists cfop integer;
alter table itensnfsservico add column if not exists quantidade numeric(18,6);
alter table itensnfsservico add column if not exists valordesconto numeric(18,6);
alter table itensnfsservico add column if not exists aliquotapis numeric(18,6);
alter table itensnfsservico add column if not exists basecalculopis numeric(18,6);
alter table itensnfsservico add column if not exists valorpis numeric(18,6);
alter table itensnfsservico add column if not exists aliquotacofins numeric(18,6);
alter table itensnfsservico add column if not exists basecalculocofins numeric(18,6);
alter table itensnfsservico add column if not exists valorcofins numeric(18,6);
alter table itensnfsservico add column if not exists situacaotributariab integer;
alter table itensnfsservico add column if not exists situacaotributariapis integer;
alter table itensnfsservico add column if not exists situacaotributariacofins integer;
alter table itensnfsservico add column if not exists naturezareceitast integer;
alter table itensnfsservico add column if not exists contacontabil integer;
alter table empresas add column if not exists naturezapessoajuridica varchar(2);
alter table empresas add column if not exists tipoatividadepreponderante smallint;
alter table empresas add column if not exists codigoreceitapispadrao integer;
alter table empresas add column if not exists codigoreceitacofinspadrao integer;
alter table empresascontabeis add column if not exists contador integer;
alter table empresascontabeis add column if not exists crccontador varchar(15);
alter table materiais add column if not exists aliquotaicms numeric(18,6);
alter table materiais add column if not exists tipoitem varchar(2);
alter table materiais add column if not exists classificacaofiscalmaterial integer;
alter table gruposmateriais add column if not exists tipoitem varchar(2);
alter table gruposcontabeis add column if not exists tipoativopassivo varchar(2);
alter table unidades add column if not exists descricao varchar(60);
alter table recebimentos add column if not exists valorrecebidorecebimento numeric(18,6);
alter table tiposoperacoesnf add column if not exists caracterizavenda varchar(1);
create table if not exists cfops (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table cfops add column if not exists codigo varchar(5);
alter table cfops add column if not exists descricao varchar(255);
alter table cfops add column if not exists tipo varchar(1);
create table if not exists situacoestributariaspis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table situacoestributariaspis add column if not exists codigo varchar(2);
alter table situacoestributariaspis add column if not exists descricao varchar(255);
create table if not exists situacoestributariascofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table situacoestributariascofins add column if not exists codigo varchar(2);
alter table situacoestributariascofins add column if not exists descricao varchar(255);
alter table configuracoesescritafiscal add column if not exists empresa integer;
create table if not exists agrupamentoscfop (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table agrupamentoscfop add column if not exists codigo varchar(10);
alter table agrupamentoscfop add column if not exists descricao varchar(255);
alter table cfops add column if not exists agrupamento integer;
create table if not exists classificacoesfiscais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table classificacoesfiscais add column if not exists codigofiscal varchar(10);
alter table classificacoesfiscais add column if not exists descricao varchar(255);
alter table classificacoesfiscais add column if not exists genero varchar(2);
create table if not exists situacoestributariasa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table situacoestributariasa add column if not exists codigo varchar(1);
alter table situacoestributariasa add column if not exists descricao varchar(255);
create table if not exists situacoestributariasb (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table situacoestributariasb add column if not exists codigo varchar(3);
alter table situacoestributariasb add column if not exists descricao varchar(255);
create table if not exists situacoestributariasipi (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table situacoestributariasipi add column if not exists codigo varchar(2);
alter table situacoestributariasipi add column if not exists descricao varchar(255);
create table if not exists enquadramentoslegaisipi (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table enquadramentoslegaisipi add column if not exists codigo varchar(3);
alter table enquadramentoslegaisipi add column if not exists descricao varchar(255);
create table if not exists naturezasbcpiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table naturezasbcpiscofins add column if not exists codigo varchar(2);
alter table naturezasbcpiscofins add column if not exists descricao varchar(255);
create table if not exists naturezasfrete (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table naturezasfrete add column if not exists codigo varchar(1);
alter table naturezasfrete add column if not exists descricao varchar(255);
create table if not exists naturezasreceitasituacaotributaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table naturezasreceitasituacaotributaria add column if not exists codigo varchar(3);
alter table naturezasreceitasituacaotributaria add column if not exists descricao varchar(255);
create table if not exists modelosdocumentofiscal (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table modelosdocumentofiscal add column if not exists codigo varchar(2);
alter table modelosdocumentofiscal add column if not exists descricao varchar(255);
create table if not exists seriesnotasfiscais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table seriesnotasfiscais add column if not exists serie varchar(4);
alter table paises add column if not exists codigobacen varchar(5);
alter table pessoas add column if not exists suframa varchar(9);
reset client_min_messages;
-- ==== end of SPED PIS/COFINS ====

-- Part 169 (agent-movements generator): receivables' status and the columns the generator filters on
create table if not exists statusdocumentosreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
alter table statusdocumentosreceber add column if not exists codigo varchar(10);
alter table statusdocumentosreceber add column if not exists descricao varchar(60);
alter table documentosreceber add column if not exists empresadocumento varchar(20);
alter table documentosreceber add column if not exists statusdocumento integer;

-- CarteiraClientes.ControleSv (part 043)
create table if not exists correcoesgruposrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table correcoesgruposrecebimentos add column if not exists codigo varchar(255);
alter table correcoesgruposrecebimentos add column if not exists descricao varchar(255);
alter table correcoesgruposrecebimentos add column if not exists frequenciameses integer;
alter table empreendimentos add column if not exists naturezaempreendimento varchar(255);
alter table empreendimentos add column if not exists tipounidadevendida varchar(255);
alter table empreendimentos add column if not exists empresaempreendedora integer;
create table if not exists etapaslancamentoempreendimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table etapaslancamentoempreendimento add column if not exists empreendimento integer;
alter table etapaslancamentoempreendimento add column if not exists codigo varchar(255);
alter table etapaslancamentoempreendimento add column if not exists descricao varchar(255);
create table if not exists faixasapolices (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table faixasapolices add column if not exists codigo varchar(255);
alter table faixasapolices add column if not exists descricao varchar(255);
alter table faixasapolices add column if not exists valorpremiomensal numeric(18,6);
alter table gruposrecebimentos add column if not exists sequencial smallint;
alter table gruposrecebimentos add column if not exists descricao varchar(255);
alter table gruposrecebimentos add column if not exists tiposerie integer;
alter table gruposrecebimentos add column if not exists valorprincipal numeric(18,6);
alter table gruposrecebimentos add column if not exists percentualprecovenda numeric(18,6);
alter table gruposrecebimentos add column if not exists quantidadeparcelas smallint;
alter table gruposrecebimentos add column if not exists dataprimeirovencimento timestamp;
alter table gruposrecebimentos add column if not exists valorparcelas numeric(18,6);
alter table gruposrecebimentos add column if not exists percentualdesconto numeric(18,6);
alter table gruposrecebimentos add column if not exists recebevalorseguro boolean;
alter table gruposrecebimentos add column if not exists correcao integer;
alter table gruposrecebimentos add column if not exists indicecorrecao integer;
alter table gruposrecebimentos add column if not exists indicecorrecaoaposentrega integer;
alter table gruposrecebimentos add column if not exists retroagir smallint;
alter table gruposrecebimentos add column if not exists taxajurosmensal numeric(18,6);
alter table gruposrecebimentos add column if not exists databasereajuste timestamp;
alter table gruposrecebimentos add column if not exists datainicioreajuste timestamp;
alter table gruposrecebimentos add column if not exists tipoamortizacao varchar(255);
alter table gruposrecebimentos add column if not exists incidenciajurossoaposentreg boolean;
alter table gruposrecebimentos add column if not exists tirarcorrecaoantecipacaoparcel boolean;
alter table gruposrecebimentos add column if not exists deflacao boolean;
alter table gruposrecebimentos add column if not exists cobrartaxaboleto boolean;
alter table gruposrecebimentos add column if not exists diascarenciamulta smallint;
alter table gruposrecebimentos add column if not exists diascarenciajuros smallint;
alter table gruposrecebimentos add column if not exists percentualmultaatraso numeric(18,6);
alter table gruposrecebimentos add column if not exists percentualjurosdiaatraso numeric(18,6);
create table if not exists gruposrecebimentospadroes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table gruposrecebimentospadroes add column if not exists modelo integer;
alter table gruposrecebimentospadroes add column if not exists sequencial smallint;
alter table gruposrecebimentospadroes add column if not exists descricao varchar(255);
alter table gruposrecebimentospadroes add column if not exists tiposerie integer;
alter table gruposrecebimentospadroes add column if not exists percentualprecovenda numeric(18,6);
alter table gruposrecebimentospadroes add column if not exists quantidadeparcelas smallint;
alter table gruposrecebimentospadroes add column if not exists dataprimeirovencimento timestamp;
alter table gruposrecebimentospadroes add column if not exists diamesprimeirovencimento smallint;
alter table gruposrecebimentospadroes add column if not exists condicaoprimeirovencimento integer;
alter table gruposrecebimentospadroes add column if not exists cobrartaxaboleto boolean;
alter table gruposrecebimentospadroes add column if not exists recebevalorseguro boolean;
alter table gruposrecebimentospadroes add column if not exists correcao integer;
alter table gruposrecebimentospadroes add column if not exists indicecorrecao integer;
alter table gruposrecebimentospadroes add column if not exists indicecorrecaoaposentrega integer;
alter table gruposrecebimentospadroes add column if not exists retroagir smallint;
alter table gruposrecebimentospadroes add column if not exists taxajurosmensal numeric(18,6);
alter table gruposrecebimentospadroes add column if not exists datainicioreajuste timestamp;
alter table gruposrecebimentospadroes add column if not exists incidenciajurossoaposentreg boolean;
alter table gruposrecebimentospadroes add column if not exists tirarcorrecaoantecipacaoparcel boolean;
alter table gruposrecebimentospadroes add column if not exists deflacao boolean;
create table if not exists gruposunidadesempreendimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table gruposunidadesempreendimento add column if not exists empreendimento integer;
alter table gruposunidadesempreendimento add column if not exists etapalancamento integer;
alter table gruposunidadesempreendimento add column if not exists codigo varchar(255);
alter table gruposunidadesempreendimento add column if not exists descricao varchar(255);
create table if not exists modelosrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table modelosrecebimentos add column if not exists codigo varchar(255);
alter table modelosrecebimentos add column if not exists descricao varchar(255);
alter table modelosrecebimentos add column if not exists sistemaamortizacao varchar(255);
alter table modelosrecebimentos add column if not exists ativo boolean;
alter table parcelasgruposrecebimentos add column if not exists numeroparcelagrupo integer;
alter table parcelasgruposrecebimentos add column if not exists dataprevista timestamp;
alter table parcelasgruposrecebimentos add column if not exists valorprincipal numeric(18,6);
alter table parcelasgruposrecebimentos add column if not exists valorseguro numeric(18,6);
alter table parcelasgruposrecebimentos add column if not exists valortaxaboletopraticada numeric(18,6);
create table if not exists periodossemreajustescarteira (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table periodossemreajustescarteira add column if not exists empreendimento integer;
alter table periodossemreajustescarteira add column if not exists etapa integer;
alter table periodossemreajustescarteira add column if not exists quadra integer;
alter table periodossemreajustescarteira add column if not exists datainicialcontrato timestamp;
alter table periodossemreajustescarteira add column if not exists datafinalcontrato timestamp;
alter table periodossemreajustescarteira add column if not exists mesanosemreajuste timestamp;
alter table periodossemreajustescarteira add column if not exists semcorrecao boolean;
alter table periodossemreajustescarteira add column if not exists semjuros boolean;
alter table propostasvendasunidades add column if not exists tipooperacao varchar(255);
alter table propostasvendasunidades add column if not exists valorvenda numeric(18,6);
alter table propostasvendasunidades add column if not exists faixaapolice integer;
create table if not exists tabelasbonusintermediacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tabelasbonusintermediacoes add column if not exists bonus numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists valorsinal numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists comissaocoordenador numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists comissaocorretor numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists comissaoempreendimento numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists percentualcomissaocoordenador numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists percentualcomissaocorretor numeric(18,6);
create table if not exists tiposamortizacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tiposamortizacoes add column if not exists codigo varchar(255);
alter table tiposamortizacoes add column if not exists nome varchar(255);
create table if not exists tiposseriesrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
alter table tiposseriesrecebimentos add column if not exists codigo varchar(255);
alter table tiposseriesrecebimentos add column if not exists descricao varchar(255);
alter table tiposseriesrecebimentos add column if not exists periodicidade integer;
alter table tiposseriesrecebimentos add column if not exists financiamento boolean;
alter table tiposseriesrecebimentos add column if not exists entrada boolean;
alter table tiposseriesrecebimentos add column if not exists intermediacao boolean;
alter table unidadesempreendimento add column if not exists identificacao varchar(255);
alter table unidadesempreendimento add column if not exists datarealizadaentrega timestamp;
alter table unidadesempreendimento add column if not exists quadra integer;
alter table cotacoes add column if not exists codigo integer;
alter table cotacoes add column if not exists datacotacao timestamp;
alter table cotacoes add column if not exists valor numeric(18,6);
alter table cotacoes add column if not exists valormedio numeric(18,6);

-- >>> banks: PelsaZa.SGE.Entidade for parts 042/040/052/055
create table if not exists bancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(3), descricao varchar(60), caminhoretornopagamento varchar(200), caminhogeracaopagamento varchar(200), espacosentrecheques integer);
create table if not exists agencias (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(10), descricao varchar(60), bancoagencia integer, pessoaagencia integer);
create table if not exists ocorrenciasretornoremessa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), banco integer, codigo varchar(2), descricao varchar(100), sucesso boolean, baixa boolean);
create table if not exists contasanalisadasctrltransf (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contacaixa integer, configbancos integer);
alter table prelancamentoscontabeis add column if not exists documentobcorigem integer;
create table if not exists feriados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), dia smallint, mes smallint, descricao varchar(60));
create table if not exists historicosborderos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bordero integer, descricao text);
create table if not exists historicosdocumentosbancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), responsavel integer, descricao text);
create table if not exists posicoescampocheque (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bancomodelo integer, copiacheque integer, campo varchar(30), linha smallint, colunainicial integer, colunafinal integer, numerodigitos integer);
create table if not exists posicionamentoscopiacheque (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists configuracoescarteirasclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfigurada varchar(60), empreendimentocorrente integer);
create table if not exists caixaspadroessinaisresponsaveis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), operador integer, configuracao integer, caixapadraoboleto integer, caixapadraocartao integer, caixapadraocheque integer, caixapadraodinheiro integer, caixapadraopromissorias integer);
create table if not exists contasbancariascredores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), credor integer, cnp varchar(20));
create table if not exists tiposservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo smallint, nome varchar(60));
create table if not exists convenios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numconvenio varchar(20), descricao varchar(60));
create table if not exists configuracoesbancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfiguracao varchar(60), tipotransferencia integer, tipodocumentoiof integer, tipodocumentobancarioaplicacao integer, tipodocumentoiraplicacao integer, tipodocumentorendimento integer, tipodocumentobancarioresgate integer);
alter table contascaixas add column if not exists agenciaconta integer;
alter table contascaixas add column if not exists contacomplementar varchar(20);
alter table contascaixas add column if not exists descricao varchar(60);
alter table contascaixas add column if not exists numero varchar(20);
alter table contascaixas add column if not exists tipo varchar(2);
alter table compromissos add column if not exists codigobarras varchar(60);
alter table compromissos add column if not exists contacaixapagamento integer;
alter table compromissos add column if not exists desconto numeric(18,6);
alter table compromissos add column if not exists totalpagar numeric(18,6);
alter table compromissos add column if not exists totalpago numeric(18,6);
alter table credores add column if not exists agencia varchar(10);
alter table credores add column if not exists banco integer;
alter table credores add column if not exists cnpcontacaixa varchar(20);
alter table credores add column if not exists conta varchar(20);
alter table credores add column if not exists antecipaprorroga varchar(1);
alter table documentosbancos add column if not exists contacaixalancar integer;
alter table documentosbancos add column if not exists convenio integer;
alter table documentosbancos add column if not exists filtroempresa varchar(20);
alter table documentosbancos add column if not exists historico text;
alter table documentosbancos add column if not exists localcheque varchar(60);
alter table documentosbancos add column if not exists nomearquivoremessa varchar(60);
alter table documentosbancos add column if not exists numerobanco varchar(20);
alter table documentosbancos add column if not exists portadorcheque varchar(60);
alter table documentosbancos add column if not exists tipodocumentocontrapartida integer;
alter table documentosbancos add column if not exists tipolancamento varchar(2);
alter table documentosbancos add column if not exists tiposervicobordero smallint;
alter table documentosbancos add column if not exists situacao varchar(1) default '';
alter table documentosbancos add column if not exists documentoorigem integer;
alter table documentosbancos add column if not exists dataconciliacao timestamp;
alter table documentosbancos add column if not exists cpmf boolean;
alter table tiposdocumentobancario add column if not exists tipodocumentocontrapartida integer;
alter table tiposdocumentobancario add column if not exists movimento varchar(1);
alter table pagamentos add column if not exists autenticacao varchar(25);
alter table agentesrecebedores add column if not exists diascredito integer;
alter table tiposconta add column if not exists descricao varchar(60);
alter table tiposdocumentos add column if not exists gerarfluxocaixa boolean;
alter table documentosreceber add column if not exists datavencimentodocumento timestamp;
alter table documentosreceber add column if not exists totalareceber numeric(18,6);
-- Ledgers of the bank accounts (ContaCorrenteProprio/Bancos/CPMF): one movement per bank document, running balance per account.
-- Direction: a transfer (operacao 2) debits its own account and credits the counterpart's; other documents follow their type's Movimento.
create or replace view contascorrentesproprio as
  select d.autoid, d.brabevexrgdt, d.brabevexupdt, d.autoid as documentocc, d.datalancamento as datamovimento, m.tipomovimento,
    d.valor as valormovimento,
    sum(case m.tipomovimento when 'C' then d.valor when 'D' then -d.valor else 0 end)
      over (partition by d.contacaixadocumento order by d.datalancamento, d.autoid) as saldo
  from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo
    cross join lateral (select case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end
      else t.movimento end::varchar(1) as tipomovimento) m
  where coalesce(d.situacao, '') <> 'C';
create or replace view contascorrentesbancos as
  select d.autoid, d.brabevexrgdt, d.brabevexupdt, d.autoid as documentocc, d.dataconciliacao as datamovimento, m.tipomovimento,
    d.valor as valormovimento,
    sum(case m.tipomovimento when 'C' then d.valor when 'D' then -d.valor else 0 end)
      over (partition by d.contacaixadocumento order by d.dataconciliacao, d.autoid) as saldo
  from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo
    cross join lateral (select case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end
      else t.movimento end::varchar(1) as tipomovimento) m
  where coalesce(d.situacao, '') <> 'C' and d.dataconciliacao is not null;
create or replace view contascorrentescpmf as
  select d.autoid, d.brabevexrgdt, d.brabevexupdt, d.autoid as documentocc, d.datalancamento as datamovimento, m.tipomovimento,
    d.valor as valormovimento,
    sum(case m.tipomovimento when 'C' then d.valor when 'D' then -d.valor else 0 end)
      over (partition by d.contacaixadocumento order by d.datalancamento, d.autoid) as saldo
  from documentosbancos d left join tiposdocumentobancario t on t.autoid = d.tipo
    cross join lateral (select case when d.operacao = 2 then case when d.documentoorigem is null then 'D' else 'C' end
      else t.movimento end::varchar(1) as tipomovimento) m
  where coalesce(d.situacao, '') <> 'C' and d.cpmf;
-- A transfer (operacao 2 with contacaixalancar) keeps a counterpart document in the destination account (documentoorigem = the transfer).
create or replace function documentosbancos_transferencia() returns trigger language plpgsql as $$
begin
  if tg_op = 'DELETE' then
    delete from documentosbancos where documentoorigem = old.autoid and operacao = 2;
    return old;
  end if;
  if new.documentoorigem is not null then
    return new;
  end if;
  if new.operacao = 2 and new.contacaixalancar is not null then
    update documentosbancos set contacaixadocumento = new.contacaixalancar, tipo = coalesce(new.tipodocumentocontrapartida, new.tipo),
      numero = new.numero, data = new.data, datalancamento = new.datalancamento, valor = new.valor, historico = new.historico,
      filtroempresa = new.filtroempresa, situacao = new.situacao, dataconciliacao = new.dataconciliacao, brabevexupdt = now()
      where documentoorigem = new.autoid and operacao = 2;
    if not found then
      insert into documentosbancos (contacaixadocumento, tipo, numero, data, datalancamento, valor, historico, filtroempresa, situacao,
        dataconciliacao, operacao, documentoorigem)
      values (new.contacaixalancar, coalesce(new.tipodocumentocontrapartida, new.tipo), new.numero, new.data, new.datalancamento, new.valor,
        new.historico, new.filtroempresa, new.situacao, new.dataconciliacao, 2, new.autoid);
    end if;
  else
    delete from documentosbancos where documentoorigem = new.autoid and operacao = 2;
  end if;
  return new;
end $$;
drop trigger if exists documentosbancos_transferencia on documentosbancos;
create trigger documentosbancos_transferencia after insert or update or delete on documentosbancos
  for each row execute function documentosbancos_transferencia();
-- <<< banks
-- ContasReceber.ControleSv (parts 048/045): bank remittance (borderôs, carteiras, instructions), return occurrences, client current account, renegotiations, substitutions, receivables settings; columns 048/045 read on existing tables
create table if not exists borderosremessas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerobordero varchar(20), filtroempresa varchar(20), carteirabordero integer, agenterecebedor integer, jurosdiarios numeric(18,6));
create table if not exists movimentosccclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), clientemovimento integer, data timestamp, tipo varchar(10), historico text, valorcredito numeric(18,6), valordebito numeric(18,6), valorauxiliar numeric(18,6), saldoanterior numeric(18,6), saldoposterior numeric(18,6), documentoreceberorigem integer, recebimentoorigem integer, estornorecebimentoorigem integer, documentobancoorigem integer, devolucaoadiantamentoorigem integer);
create table if not exists carteiras (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerocarteira varchar(10), bancocarteira integer, numeroconvenientelider varchar(10), sequencialremessa varchar(10), grupovalor varchar(2), prefixotitulo varchar(3), variacao varchar(3), contacaucao varchar(1), codigoresponsabilidade varchar(6), ocorrenciacarteira varchar(2), especie varchar(2), instrucao1 varchar(2), instrucao2 varchar(2), mensagem varchar(60), mensagemboleto varchar(60), prazoprotesto integer, conveniohead varchar(20));
create table if not exists utilitarioscontasreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), tipoderecebimentopadrao integer, cobrancaescrituralpadrao integer, cobrancadataliqcomocredito boolean, gerarjmindependente boolean, percentualjurosatraso numeric(18,6), percentualmultaatraso numeric(18,6), juroscobrancaescritural integer, multacobrancaescritural integer, descontocobrancaescritural integer, creditorecebimentomaior integer, debitorecebimentovalormenor integer, tipodsubstituicao integer);
create table if not exists instrucoesbancarias (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cartreirainstrucao integer, clienteinstrucao integer, banco integer, instrucao1 varchar(2), instrucao2 varchar(2));
create table if not exists documentosreceberdocumentobancos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documento integer, documentoreceberadiantamento integer, valordevolucao numeric(18,6));
create table if not exists ocorrenciasretorno (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bancoocorrencia integer, codigoocorrencia varchar(3), descricaoocorrenciaretorno varchar(60), entradaconfirmada boolean, entradarejeitada boolean, baixaconfirmada boolean, descontoconcedido boolean, vencimentoalterado boolean, enviadocartorio boolean, protesto boolean, liquidacao boolean, liquidacaocartorio boolean);
create table if not exists lancamentoscomplementares (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), recebimentolancamento integer, tipocdlancamento integer, valorlancamento numeric(18,6));
create table if not exists lancamentoscomplrenegociacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), renegociacaolancamento integer, tipocdrenegociacao integer, valornegociado numeric(18,6));
create table if not exists ocorrencias (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentosreceberocorrencia integer, dataocorrencia timestamp, agenterecebedorocorrencia integer, tiporecebimentoocorrencia integer);
create table if not exists historicosdocumentosreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoreceberhistorico integer, datahora timestamp, descricaohistorico text);
create table if not exists substituicoesdocumentosreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentopai integer, documentosubstituido integer, valorsubstituido numeric(18,6));
create table if not exists renegociacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoreceberrenegociacao integer, datadebase timestamp, novovencimento timestamp, valorareceber numeric(18,6), totallancamentosrenegociados numeric(18,6), valorfinalnegociado numeric(18,6));
create table if not exists relacoesrecebimentosadiantamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), recebimentoutilizado integer, adiantamentoutilizado integer, valorutilizado numeric(18,6));
create table if not exists categoriasclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists enderecosentrega (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cliente integer, endereco integer);
create table if not exists tiposoperacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists pedidos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), clientepedido integer, data timestamp);
alter table bancos add column if not exists caminhoremessa varchar;
alter table bancos add column if not exists dataliquidacao varchar(10);
alter table bancos add column if not exists nrodocumento varchar(10);
alter table bancos add column if not exists nrobanco varchar(10);
alter table bancos add column if not exists carteira varchar(10);
alter table bancos add column if not exists ocorrencia varchar(10);
alter table bancos add column if not exists dataocorrencia varchar(10);
alter table bancos add column if not exists datavencimento varchar(10);
alter table bancos add column if not exists valordocumento varchar(10);
alter table bancos add column if not exists bancocobrador varchar(10);
alter table bancos add column if not exists agenciacobradora varchar(10);
alter table bancos add column if not exists especie varchar(10);
alter table bancos add column if not exists abatimento varchar(10);
alter table bancos add column if not exists desconto varchar(10);
alter table bancos add column if not exists valorpago varchar(10);
alter table bancos add column if not exists jurosmora varchar(10);
alter table bancos add column if not exists outrosabatimentos varchar(10);
alter table bancos add column if not exists datacredito varchar(10);
alter table bancos add column if not exists outroscreditos varchar(10);
alter table bancos add column if not exists qcdvalorpago varchar(2);
alter table bancos add column if not exists qcdabatimento varchar(2);
alter table bancos add column if not exists qcddesconto varchar(2);
alter table bancos add column if not exists qcdjurosmora varchar(2);
alter table bancos add column if not exists qcdoutrosabatimentos varchar(2);
alter table bancos add column if not exists qcdoutroscreditos varchar(2);
alter table documentosreceber add column if not exists dataemissao timestamp;
alter table documentosreceber add column if not exists dataquitacao timestamp;
alter table documentosreceber add column if not exists desconto numeric(18,6);
alter table documentosreceber add column if not exists totalareceberrenegociado numeric(18,6);
alter table documentosreceber add column if not exists totalrecebido numeric(18,6);
alter table documentosreceber add column if not exists valordebitadoadiantamento numeric(18,6);
alter table documentosreceber add column if not exists saldosubstituido numeric(18,6);
alter table documentosreceber add column if not exists valorutilizadosubstituicao numeric(18,6);
alter table documentosreceber add column if not exists numerodocbanco varchar(20);
alter table documentosreceber add column if not exists serie varchar(10);
alter table documentosreceber add column if not exists obscomplementar text;
alter table documentosreceber add column if not exists instrucaobancaria text;
alter table documentosreceber add column if not exists filtroagenterecebedor integer;
alter table documentosreceber add column if not exists filtrobordero integer;
alter table documentosreceber add column if not exists filtrorenegociacao integer;
alter table documentosreceber add column if not exists filtrotiporecebimento integer;
alter table documentosreceber add column if not exists naturezadocumentosreceber integer;
alter table clientes add column if not exists codigocliente integer;
alter table clientes add column if not exists datacadastro timestamp;
alter table clientes add column if not exists categoriaclientecliente integer;
alter table clientes add column if not exists naturezacliente integer;
alter table clientes add column if not exists agentecomercialcliente integer;
alter table clientes add column if not exists agenterecebedorcliente integer;
alter table clientes add column if not exists condicaopagamentocliente integer;
alter table clientes add column if not exists tipodocumentocliente integer;
alter table clientes add column if not exists comissaocliente numeric(18,6);
alter table clientes add column if not exists valorlimitecredito numeric(18,6);
alter table clientes add column if not exists localemissaodocumento varchar(1);
alter table clientes add column if not exists icmcliente boolean;
alter table clientes add column if not exists ipicliente boolean;
alter table clientes add column if not exists preferencial boolean;
alter table clientes add column if not exists vendabloqueada boolean;
alter table clientes add column if not exists cobrarjuros boolean;
alter table clientes add column if not exists cobrancaduvidosa boolean;
alter table clientes add column if not exists enderecocobranca integer;
alter table documentosbaixas add column if not exists numerodocumento varchar(20);
alter table documentosbaixas add column if not exists datadocumento timestamp;
alter table documentosbaixas add column if not exists empresabaixa varchar(20);
alter table documentosbaixas add column if not exists agenterecebedorbaixa integer;
alter table documentosbaixas add column if not exists arquivoretorno varchar;
alter table documentosbaixas add column if not exists valortotal numeric(18,6);
alter table documentosbancos add column if not exists docrecebimento integer;
alter table documentosbancos add column if not exists adiantamentoreapresentado integer;
alter table documentosbancos add column if not exists valorreapresentado numeric(18,6);
alter table estornosrecebimentos add column if not exists dataestorno timestamp;
alter table estornosrecebimentos add column if not exists motivoestorno varchar;
alter table recebimentos add column if not exists filtroempresa varchar(20);
alter table recebimentos add column if not exists filtrorenegociacao integer;
alter table prelancscrapuracao add column if not exists centroapuracao integer;
alter table tiposrecebimentos add column if not exists tipooperacaorecebimento varchar(2);
alter table tiposrecebimentos add column if not exists exportacao boolean;
alter table tiposrecebimentos add column if not exists desconto boolean;
alter table tiposrecebimentos add column if not exists juridico boolean;
alter table tiposdocumentos add column if not exists permitesubstituicao boolean;
alter table naturezas add column if not exists apelido varchar(20);
alter table agentescomerciais add column if not exists descricao varchar(60);
alter table agentesrecebedores add column if not exists descricao varchar(60);
alter table bancos add column if not exists caminhoretorno varchar;
alter table condicoespagamento add column if not exists descricao varchar(60);
alter table unidadesempreendimento add column if not exists codigo varchar(20);
alter table prelancamentoscontabeis add column if not exists documentobaixaorigem integer;

-- Services (part 049, PelsaZa.SGE.Servicos.CtrlServicos.Entidade + PelsaZa.SGE.Entidade)
create table if not exists configuracoesservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), padraoestrutura varchar(40), tipoajuste integer, cobrartaxaadm boolean);
create table if not exists gruposservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), descricao varchar(60), detalhetotalizador varchar(1), grupopai integer);
create table if not exists tiposdetalhetotalizador (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(1), nome varchar(30));
create table if not exists tipositem (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(2), nome varchar(30));
create table if not exists status (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists locaisservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(60));
create table if not exists periodos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp);
create table if not exists tiposajuste (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists aplicacoespatrimoniais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao text, fabricanteaplicacao integer);
create table if not exists areas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists contratados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ajuste integer, periodo integer, servicocontratado integer, pedido integer, quantidade numeric(18,6), valorfinal numeric(18,6));
create table if not exists servicosos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), os integer, servico integer, data timestamp, horainicio varchar(8), horafim varchar(8), tempo varchar(8), local integer, responsavel integer, quantidade numeric(18,6), valorservico numeric(18,6), valortotal numeric(18,6));
create table if not exists solicitacoesos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa integer, clienteos integer, contratoos integer, status integer, tiposolicitacaoos integer, area integer, atendente integer, responsavelsolucao integer, solicitante varchar(60), referencia varchar(60), datahorasolicitacao timestamp, datahoraatendimento timestamp, previsaoatendimento timestamp, horaprevista varchar(8), observacao text, defeitoreclamado text, defeitoencontrado text, solucaoapresentada text, condicaopagamentoos integer, cortesia boolean, garantia boolean, numeropedido integer, valortotalservicos numeric(18,6), valortotalmaterial numeric(18,6), valoradicional numeric(18,6), desconto numeric(18,6), valortotalos numeric(18,6), valorpago numeric(18,6), valorresidual numeric(18,6));
create table if not exists valoresservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ajustecontratual integer, servico integer, valoranterior numeric(18,6), valormarkup numeric(18,6), percentualmarkup numeric(18,6), percentualreducao numeric(18,6), desconto numeric(18,6), valorfinal numeric(18,6), taxaservico numeric(18,6), quantidadefranqueada numeric(18,6));
create table if not exists tiposcontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists tiposestabelecimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists taxas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists aliquotascontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, imposto integer, valor numeric(18,6));
create table if not exists taxascontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, taxa integer, valor numeric(18,6));
create table if not exists composicoesservicoscontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, servicopai integer, servicofilho integer, quantidade numeric(18,6), custounidade numeric(18,6), custototal numeric(18,6));
create table if not exists composicoesservicosorcamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), orcamento integer, servicopai integer, servicoorcamento integer, quantidade numeric(18,6), custounidade numeric(18,6), custototal numeric(18,6));
create table if not exists insumoscontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servico integer, material integer, quantidade numeric(18,6), custounidade numeric(18,6), custototal numeric(18,6));
create table if not exists insumosservicosorcamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servico integer, material integer, quantidade numeric(18,6), custounidade numeric(18,6), custototal numeric(18,6));
create table if not exists impostosorcamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), orcamento integer, imposto integer, valor numeric(18,6));
create table if not exists taxasorcamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), orcamento integer, taxa integer, valor numeric(18,6));
create table if not exists orcamentosservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cliente integer, data timestamp);
create table if not exists interessesempresasgruposservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainteressada integer, grupointeresse integer);
create table if not exists cronogramasmedicoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datainicio timestamp, datafim timestamp, datalimitefechamento timestamp, datavencimentocliente timestamp);
create table if not exists cronogramasdocumentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ajustecronograma integer, servico integer, documentoreceber integer, mesanogeracao timestamp);
create table if not exists contratosdocumentosreceber (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, documentoreceber integer);
create table if not exists fechamentosmedicoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa integer, contrato integer, cronogramamedicao integer, pedido integer, valordocumento numeric(18,6), valorimpostos numeric(18,6), valortaxa numeric(18,6));
create table if not exists detalhesservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fechamentomedicao integer, lancamento integer, valordocumento numeric(18,6), valorimposto numeric(18,6), valortaxa numeric(18,6));
create table if not exists prelancamentosservicoapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), prelanccpservicosapuracao integer, idservico integer, valor numeric(18,6));
create table if not exists localizacoesequipamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, codigo varchar(20), descricao varchar(60), equipamento integer);
create table if not exists apontadosos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), solicitacaoos integer, material integer, quantidade numeric(18,6));
create table if not exists tipossolicitacaoos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists tiposapuracoesvaloresservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), cobrardoccp boolean, cobrartaxacp boolean, cobraross boolean);
create table if not exists servicosobrigatorios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servico integer, valortabela numeric(18,6), percentualmarkup numeric(18,6), valorcommarkup numeric(18,6), desconto numeric(18,6), valorfinal numeric(18,6));
create table if not exists composicoesservicospadroes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servicopai integer, servicofilho integer, quantidade numeric(18,6), custounidadecomcontrato numeric(18,6));
create table if not exists insumosservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), servico integer, material integer, quantidade numeric(18,6), custounidade numeric(18,6), custototal numeric(18,6));
alter table contratos add column if not exists filtroempresa integer, add column if not exists cliente integer, add column if not exists tipocontrato integer,
  add column if not exists tipoestabelecimento integer, add column if not exists operadora integer, add column if not exists indicereajuste integer,
  add column if not exists orcamentocontratado integer, add column if not exists datainicio timestamp, add column if not exists datatermino timestamp,
  add column if not exists datacarencia timestamp, add column if not exists diapagamentomensal smallint, add column if not exists periodoreajuste smallint,
  add column if not exists percentualimpostos numeric(18,6), add column if not exists observacao varchar(60), add column if not exists especial boolean,
  add column if not exists ativo boolean;
alter table ajustescontratuais add column if not exists datafinal timestamp, add column if not exists databaseindice timestamp, add column if not exists indicereajuste integer,
  add column if not exists percreajusteacumulado numeric(18,6), add column if not exists percentualreajusteaplicado numeric(18,6), add column if not exists tipoajuste integer,
  add column if not exists tipoapuracaoservico integer;
alter table servicospadronizados add column if not exists gruposservicos integer, add column if not exists valorcontrato numeric(18,6),
  add column if not exists valorsemcontrato numeric(18,6), add column if not exists perciss numeric(18,6);
alter table centrosresultados add column if not exists centropai integer;
alter table compromissos add column if not exists datafechamentomedicao integer, add column if not exists tipoapuracaovalorservicodoc integer;
alter table documentosreceber add column if not exists datamedicao integer;
alter table agentescomerciais add column if not exists credoragentecomercial integer;

-- Accounting entities of parts 046, 170 (PelsaZa.SGE.Entidade, ...Contabilidade.Entidade)
create table if not exists lotes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), identificador varchar(20), empresacontabillote integer, valortotal numeric(18,6));
create table if not exists qualificadoresassinantessped (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(3), nome varchar(120));
create table if not exists contastiposdocumentosbancarios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), historico integer, complementohistorico text);
create table if not exists contasclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), empresaclassificante integer, historicoapropriacao integer, complementoapropriacao text, historicobaixa integer, complementobaixa text);
create table if not exists contascredores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), empresaclassificante integer, historicoapropriacao integer, complementoapropriacao text, historicobaixa integer, complementobaixa text);
create table if not exists contasimpostos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), empresaclassificante integer, historico integer, complemento text);
create table if not exists contasimpostosretidosfonteempresas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaclassificante integer, modulo varchar(5), historico integer, complemento text);
create table if not exists contasparametrosfaturamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), historico integer, complemento text, complementocr text);
create table if not exists contastiposcdempresas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaclassificante integer, historico integer, complemento text, hiscoricocr integer, complementocr text);
create table if not exists contasagentestiposrecebimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), historico integer, complemento text);
create table if not exists empresashistoricoscp (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, historico integer, complemento text, complementocr text);
create table if not exists esqueletosrelatorioscontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(120), grafoserializado text);
create table if not exists camposrelatorioscontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), relatorio integer, sequencia integer, descricao varchar(120), posicaodescricao integer, posicaovalor integer, imprimirvalor boolean);
create table if not exists operandostotalizacoesrelatoriosct (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), campototalizador integer, sequencia integer, contaoperando integer, campooperando integer, operador integer);
create table if not exists lotesexportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20));
create table if not exists pedidosvenda (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), loteexportacaopedido integer);
create table if not exists embarqueslotesexportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), data timestamp, numerodeclaracao varchar(30), registroexportacao varchar(30), quantidadeembarcada numeric(18,6), pedidovenda integer);
create table if not exists itensnotasembarcados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), embarque integer, itemnfs integer);
create table if not exists contratoscambio (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(20), documentobancosgerado integer);
create table if not exists liquidacoescontratocambioembarque (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contratocambioliquidado integer, valorliquidado numeric(18,6));
create table if not exists ordenspagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(20), bancointermediario integer);
create table if not exists recebimentosembarqueordempagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ordempagamento integer);
create table if not exists regioes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
alter table lancamentos add column if not exists lotelancamento integer;
alter table lancamentos add column if not exists numero smallint;
alter table lancamentos add column if not exists filtroempresanormal varchar(120);
alter table itenslancamentos add column if not exists valor numeric(18,6);
alter table itenslancamentos add column if not exists tipocreditodebito varchar(120);
alter table itenslancamentos add column if not exists historicocompilado text;
alter table itenslancamentos add column if not exists complementohistorico text;
alter table itenslancamentos add column if not exists historicoitemlancamento integer;
alter table itenslancamentos add column if not exists filtroempresacontabil varchar(120);
alter table contas add column if not exists tipocreditodebito varchar(120);
alter table contascontabeisreferenciais add column if not exists estrutura varchar(120);
alter table empresascontabeis add column if not exists contaencerramento integer;
alter table empresascontabeis add column if not exists contapatrimonioliquido integer;
alter table empresascontabeis add column if not exists dataregjuntacomercial timestamp;
alter table empresascontabeis add column if not exists qualificadorassinantecontador integer;
alter table empresascontabeis add column if not exists qualificadorassinanteresponsav integer;
alter table empresascontabeis add column if not exists registrojuntacomercial varchar(120);
alter table empresascontabeis add column if not exists responsavelcontabil integer;
alter table gruposcontabeis add column if not exists estrutura smallint;
alter table gruposcontabeis add column if not exists descricao varchar(120);
alter table gruposcontabeis add column if not exists zerasaldo boolean;
alter table planoscontas add column if not exists niveis integer;
alter table historicospadronizados add column if not exists codigo varchar(120);
alter table documentosbaixas add column if not exists observacao varchar(120);
alter table documentosbancos add column if not exists numerodocumentocontrapartida varchar(120);
alter table pagamentos add column if not exists clienteencontrocontas integer;
alter table pagamentos add column if not exists observacoes text;
alter table propostasvendasunidades add column if not exists observacao text;
alter table unidadesempreendimento add column if not exists areautil numeric(18,6);
alter table unidadesempreendimento add column if not exists regiao integer;
-- NF-e (parts 056/171): invoice transport/contingency/DI columns, NF-e references, correction letters, e-mail configuration
alter table notasfiscaissaida add column if not exists transportadornota integer;
alter table notasfiscaissaida add column if not exists enderecoentrega integer;
alter table notasfiscaissaida add column if not exists notafiscalentradanota integer;
alter table notasfiscaissaida add column if not exists aliquotaicmsfrete numeric(18,6);
alter table notasfiscaissaida add column if not exists basecalculosubstituicao numeric(18,6);
alter table notasfiscaissaida add column if not exists valoricmssubstituicao numeric(18,6);
alter table notasfiscaissaida add column if not exists valortotalprodutos numeric(18,6);
alter table notasfiscaissaida add column if not exists contingenciadata timestamp;
alter table notasfiscaissaida add column if not exists contingenciajustificativa varchar(255);
alter table notasfiscaissaida add column if not exists datasaida timestamp;
alter table notasfiscaissaida add column if not exists horasaida varchar(8);
alter table notasfiscaissaida add column if not exists descricaocfop varchar(120);
alter table notasfiscaissaida add column if not exists embarquelocal varchar(60);
alter table notasfiscaissaida add column if not exists embarqueuf integer;
alter table notasfiscaissaida add column if not exists empresadestino integer;
alter table notasfiscaissaida add column if not exists fornecedor integer;
alter table notasfiscaissaida add column if not exists fornecedornfe integer;
alter table notasfiscaissaida add column if not exists especie varchar(60);
alter table notasfiscaissaida add column if not exists marca varchar(60);
alter table notasfiscaissaida add column if not exists numerovolumes varchar(20);
alter table notasfiscaissaida add column if not exists quantidadevolumes varchar(20);
alter table notasfiscaissaida add column if not exists pesobruto numeric(18,6);
alter table notasfiscaissaida add column if not exists pesoliquido numeric(18,6);
alter table notasfiscaissaida add column if not exists placa varchar(10);
alter table notasfiscaissaida add column if not exists ufplacatransportador varchar(2);
alter table notasfiscaissaida add column if not exists transportadornome varchar(120);
alter table notasfiscaissaida add column if not exists municipioprestacaoservico integer;
alter table notasfiscaissaida add column if not exists observacaonotasfilhas text;
alter table notasfiscaissaida add column if not exists ordemcompracliente varchar(60);
alter table notasfiscaisentrada add column if not exists enderecofornecedor integer;
alter table notasfiscaisentrada add column if not exists municipioprestacaoservico integer;
alter table notasfiscaisentrada add column if not exists naturezaoperacaoiss integer;
alter table notasfiscaisentrada add column if not exists basesubstituicaotributaria numeric(18,6);
alter table notasfiscaisentrada add column if not exists valorsubstituicaotributaria numeric(18,6);
alter table notasfiscaisentrada add column if not exists contingenciadata timestamp;
alter table notasfiscaisentrada add column if not exists contingenciajustificativa varchar(255);
alter table notasfiscaisentrada add column if not exists descricaocfop varchar(120);
alter table notasfiscaisentrada add column if not exists horaentrada varchar(8);
alter table notasfiscaisentrada add column if not exists especie varchar(60);
alter table notasfiscaisentrada add column if not exists marca varchar(60);
alter table notasfiscaisentrada add column if not exists numerovolumes varchar(20);
alter table notasfiscaisentrada add column if not exists quantidadevolumes integer;
alter table notasfiscaisentrada add column if not exists pesobruto numeric(18,6);
alter table notasfiscaisentrada add column if not exists pesoliquido numeric(18,6);
alter table notasfiscaisentrada add column if not exists placatransportador varchar(10);
alter table notasfiscaisentrada add column if not exists ufplacatransportador varchar(2);
alter table notasfiscaisentrada add column if not exists transportadornome varchar(120);
alter table itensnfsproduto add column if not exists aliquotasubstituicaotributaria numeric(18,6);
alter table itensnfsproduto add column if not exists basecalculosubstituicao numeric(18,6);
alter table itensnfsproduto add column if not exists valorsubstituicaotributaria numeric(18,6);
alter table itensnfsproduto add column if not exists percentualreducaobcicms numeric(18,6);
alter table itensnfsproduto add column if not exists valorunitario numeric(18,6);
alter table itensnfsproduto add column if not exists itemordemcompracliente integer;
alter table itensnfsservico add column if not exists aliquotaicms numeric(18,6);
alter table itensnfsservico add column if not exists basecalculoicms numeric(18,6);
alter table itensnfsservico add column if not exists aliquotaiss numeric(18,6);
alter table itensnfsservico add column if not exists valoriss numeric(18,6);
alter table itensnfsservico add column if not exists valorunitario numeric(18,6);
alter table itensnfsservico add column if not exists municipioocorrenciafatogerador integer;
alter table itensnfsproduto add column if not exists almoxarifadomovimentacao integer, add column if not exists atendimentoitem boolean default false, add column if not exists pedidoorigem integer,
  add column if not exists percentualcomissaocoordenador numeric(18,6), add column if not exists valorcomissaovendedor numeric(18,6), add column if not exists valorcomissaocoordenador numeric(18,6), add column if not exists percentualdesoneracao numeric(18,6),
  add column if not exists pesobrutounitario numeric(18,6), add column if not exists pesoliquidounitario numeric(18,6), add column if not exists pesobrutototal numeric(18,6), add column if not exists pesoliquidototal numeric(18,6), add column if not exists quanttotalvolumes numeric(18,6),
  add column if not exists valoricmsremetente numeric(18,6), add column if not exists valoricmsdestino numeric(18,6), add column if not exists valorfcpdestino numeric(18,6), add column if not exists valorrateadoembalagem numeric(18,6), add column if not exists percentualdesconto numeric(18,6);
alter table itensnfsservico add column if not exists pedidoorigem integer, add column if not exists basecalculost numeric(18,6), add column if not exists valorst numeric(18,6), add column if not exists percentualcomissaocoordenador numeric(18,6),
  add column if not exists valorcomissaovendedor numeric(18,6), add column if not exists valorcomissaocoordenador numeric(18,6), add column if not exists valoricmsremetente numeric(18,6), add column if not exists valoricmsdestino numeric(18,6), add column if not exists valorfcpdestino numeric(18,6),
  add column if not exists percentualdesconto numeric(18,6), add column if not exists valoripi numeric(18,6), add column if not exists valorrateadoembalagem numeric(18,6), add column if not exists valorrateadofrete numeric(18,6);
alter table itensnfsservico add column if not exists almoxarifadomovimentacao integer;
alter table itensnfeproduto add column if not exists valorunitario numeric(18,6);
alter table itensnfeproduto add column if not exists valorrateadofrete numeric(18,6);
alter table itensnfeproduto add column if not exists valorrateadodespesas numeric(18,6);
alter table itensnfeproduto add column if not exists observacao text;
alter table itensnfeproduto add column if not exists dinumero varchar(20);
alter table itensnfeproduto add column if not exists didata timestamp;
alter table itensnfeproduto add column if not exists dilocaldesembaraco varchar(60);
alter table itensnfeproduto add column if not exists diufdesembaraco integer;
alter table itensnfeproduto add column if not exists didatadesembaraco timestamp;
alter table itensnfeproduto add column if not exists dicodigoexportador varchar(60);
alter table itensnfeproduto add column if not exists dinumeroadicao smallint;
alter table itensnfeproduto add column if not exists dinumerosequencialadicao smallint;
alter table itensnfeproduto add column if not exists dicodigofabricanteestrangeiro varchar(60);
alter table itensnfeproduto add column if not exists dibasecalculoimposto numeric(18,6);
alter table itensnfeproduto add column if not exists didespesasaduaneiras numeric(18,6);
alter table itensnfeproduto add column if not exists divalorimpostoimportacao numeric(18,6);
alter table itensnfeproduto add column if not exists divaloriof numeric(18,6);
alter table itensnfeservico add column if not exists aliquotaicms numeric(18,6);
alter table itensnfeservico add column if not exists basecalculoicms numeric(18,6);
alter table itensnfeservico add column if not exists valoricms numeric(18,6);
alter table itensnfeservico add column if not exists aliquotaiss numeric(18,6);
alter table itensnfeservico add column if not exists valoriss numeric(18,6);
alter table itensnfeservico add column if not exists valorunitario numeric(18,6);
alter table itensnfeservico add column if not exists valorrateadodespesas numeric(18,6);
alter table itensnfeservico add column if not exists municipioocorrenciafatogerador integer;
alter table impostosnfe add column if not exists percentual numeric(18,6);
alter table impostosnfe add column if not exists valorbasecalculo numeric(18,6);
alter table impostosnafonte add column if not exists identificacao varchar(10);
alter table empresas add column if not exists configuracaoemailnfe integer;
alter table empresas add column if not exists nfecaminhobackupentrada varchar(255);
alter table empresas add column if not exists nfecaminhobackupsaida varchar(255);
alter table empresas add column if not exists nfeurlbackup varchar(255);
create table if not exists configuracoesemailnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), emailremetente varchar(120), login varchar(120), senha varchar(60), servidorsmtp varchar(120), porta integer);
alter table credores add column if not exists codigoantt varchar(20);
alter table credores add column if not exists modeloimpressaonfentrada integer;
create table if not exists modelosimpressaonotafiscal (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
alter table configuracoescarvao add column if not exists contribuicaosocial integer;
alter table gruposmateriais add column if not exists percentualaproximadotributos numeric(18,6);
alter table gruposmateriais add column if not exists valoraproximadotributos numeric(19,6);
alter table materiais add column if not exists codigoanpproduto varchar(20);
alter table materiais add column if not exists percentualaproximadotributos numeric(18,6);
alter table materiais add column if not exists valoraproximadotributos numeric(18,6);
alter table modelosdocumentofiscal add column if not exists eletronico boolean;
alter table tiposoperacoesnf add column if not exists devolucao varchar(1);
alter table tiposoperacoesnf add column if not exists finalidadeemissao smallint;
create table if not exists naturezasoperacaoiss (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists creditosdebitoscomplementaresnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfeorigem integer, tipocreditodebito varchar(1), valor numeric(18,6));
create table if not exists notasfiscaissaidareferencia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscalcomplementar integer, notafiscalreferencia integer);
create table if not exists notasfiscaisentradareferencia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscalcomplementar integer, notafiscalreferencia integer);
create table if not exists nfsreferenciadorasnfereferenciadas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfsreferenciadora integer, nfereferenciada integer);
create table if not exists nfereferenciadorasnfsreferenciadas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfereferenciadora integer, nfsreferenciada integer);
create table if not exists cartascorrecoesnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sequencial integer, cfopnota integer, originalcfopnota integer, condicaopagamentonota integer, originalcondicaopagamentonota integer, transportadornome varchar(120), originaltransportadornome varchar(120), transportadornota integer, originaltransportadornota integer, responsavelfrete varchar(1), originalresponsavelfrete varchar(1), especie varchar(60), originalespecie varchar(60), marca varchar(60), originalmarca varchar(60), numerovolumes varchar(20), originalnumerovolumes varchar(20), quantidadevolumes integer, originalquantidadevolumes integer, pesobruto numeric(18,6), originalpesobruto numeric(18,6), pesoliquido numeric(18,6), originalpesoliquido numeric(18,6), placatransportador varchar(10), originalplacatransportador varchar(10), ufplacatransportador varchar(2), originalufplacatransportador varchar(2), observacao text, originalobservacao text);
create table if not exists cartascorrecoesnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sequencial integer, cfopnota integer, originalcfopnota integer, condicaopagamentonota integer, originalcondicaopagamentonota integer, transportadornome varchar(120), originaltransportadornome varchar(120), transportadornota integer, originaltransportadornota integer, responsavelfrete varchar(1), originalresponsavelfrete varchar(1), especie varchar(60), originalespecie varchar(60), marca varchar(60), originalmarca varchar(60), numerovolumes varchar(20), originalnumerovolumes varchar(20), quantidadevolumes varchar(20), originalquantidadevolumes varchar(20), pesobruto numeric(18,6), originalpesobruto numeric(18,6), pesoliquido numeric(18,6), originalpesoliquido numeric(18,6), placa varchar(10), originalplaca varchar(10), ufplacatransportador varchar(2), originalufplacatransportador varchar(2), ordemcompracliente varchar(60), originalordemcompracliente varchar(60), observacoes text, originalobservacoes text);
create table if not exists itensprodutoscartascorrecoesnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), carta integer, itemcorrigido integer, cfopitem integer, originalcfopitem integer, situacaotributariaitema integer, originalsituacaotributariaa integer, situacaotributariaitemb integer, originalsituacaotributariab integer, situacaotributariaipi integer, originalsituacaotributariaipi integer, situacaotributariapis integer, originalsituacaotributariapis integer, situacaotributariacofins integer, originalsituacaotributariacof integer, classificacaofiscalitem integer, originalclassificacaofiscal integer);
create table if not exists itensprodutoscartascorrecoesnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), carta integer, itemcorrigido integer, cfopitem integer, originalcfopitem integer, situacaotributariaitema integer, originalsituacaotributariaa integer, situacaotributariaitemb integer, originalsituacaotributariab integer, situacaotributariaipi integer, originalsituacaotributariaipi integer, situacaotributariapis integer, originalsituacaotributariapis integer, situacaotributariacofins integer, originalsituacaotributariacof integer, classificacaofiscalitem integer, originalclassificacaofiscal integer, itemordemcompracliente integer, originalitemordemcompracliente integer);
alter table estados add column if not exists codigoibge varchar(2);
alter table pessoas add column if not exists optantesimples varchar(1);
create table if not exists replicasdadosfiscaistickets (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfentrada integer, motorista integer);
alter table configuracoesnotasfiscais add column if not exists formatoimpressaodanfe smallint;
-- NF-e: parametroglobal (created by part 069's block with versaobase only) as an entity table (ParametroGlobal)
alter table parametroglobal add column if not exists autoid serial primary key;
alter table parametroglobal add column if not exists brabevexrgdt timestamp default now();
alter table parametroglobal add column if not exists brabevexupdt timestamp default now();
-- >>> PelsaZa.SGE.Financeiro.Entidade and application entities of part 040
create table if not exists aplicacoesfinanceiras (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, empresa varchar(60), contabancaria integer, contabancariaorigem integer, modalidade integer, dataaplicacao timestamp, datavencimento timestamp, valoraplicado numeric(18,6), indiceredimento integer, percentualindice numeric(18,6), faixarendimento integer, diamensalrendimento integer, antecipaprorroga varchar(1));
create table if not exists modalidadesaplicacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(3), descricao varchar(40), percentualdeducaoinformada numeric(18,6), recolhimentosemestralirrf boolean, utilizafaixadeducao varchar(1));
create table if not exists movimentosaplicacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, datamovimento timestamp, tipomovimento varchar(2), valormovimentacao numeric(18,6), valorrendimentocalculado numeric(18,6), valorajuste numeric(18,6), valorrendimentofinal numeric(18,6), valorirrf numeric(18,6));
create table if not exists relacoesdocsbancosmovisaplicacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), movimentodocumento integer, documentoaplicacao integer);
create table if not exists faixasporcentagemaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(8), descricao varchar(60));
create table if not exists itensfaixaporcentagemaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), faixa integer, diasinicial integer, diasfinal integer, porcentagem numeric(18,6));
alter table configuracoesbancos add column if not exists faixadeducaoirrf integer;
alter table tiposdocumentobancario add column if not exists tipodocumentoestorno integer;
alter table moedas add column if not exists tipomoeda varchar(1);
-- <<< PelsaZa.SGE.Financeiro.Entidade

-- Sales (part 068 PelsaZa.SGE.Vendas.ControleSv: orders, items, sales situations, quotas, commercial data, stock balances)
create table if not exists itenspedidoproduto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pedidoitem integer, produtoitem integer, unidadeitem integer, varianteitem integer, embalagemitem integer, qtdfaturada numeric(18,6), quantidadefaturadanf numeric(18,6), situacaofaturamentoitempedido varchar(1), precounitario numeric(18,6), precototal numeric(18,6), valordesconto numeric(18,6), percdesconto numeric(18,6), precofinal numeric(18,6), perccomissao numeric(18,6), perccomissaocoordenador numeric(18,6), observacao text, dataentrega timestamp, aliquotaicms numeric(18,6), aliquotaipi numeric(18,6), aliquotapis numeric(18,6), aliquotacofins numeric(18,6), basecalculoicms numeric(18,6), basecalcsubstributaria numeric(18,6), valoricms numeric(18,6), valoripi numeric(18,6), valorpis numeric(18,6), valorcofins numeric(18,6), valorsubstributaria numeric(18,6), pesobrutounitarioproduto numeric(18,6));
create table if not exists itenspedidoservico (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pedidoitem integer, servicoitem integer, unidadeitem integer, qtdfaturada numeric(18,6), quantidadefaturadanf numeric(18,6), situacaofaturamentoitempedido varchar(1), precounitario numeric(18,6), precototal numeric(18,6), valordesconto numeric(18,6), precofinal numeric(18,6), perccomissao numeric(18,6), perccomissaocoordenador numeric(18,6), aliquotaicms numeric(18,6), aliquotaiss numeric(18,6), aliquotapis numeric(18,6), aliquotacofins numeric(18,6), basecalculoicms numeric(18,6), valoricms numeric(18,6), valoriss numeric(18,6), valorpis numeric(18,6), valorcofins numeric(18,6));
create table if not exists situacoesvenda (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists cotasmensaisagentecomercial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), agentecomercialcota integer, grupo integer, mescota timestamp, cota numeric(18,6));
create table if not exists dadoscomerciaisproduto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), produtodado integer, filtroempresa varchar(60), unidadevenda integer, sittributariaa integer, gramatura integer, precovenda numeric(18,6), pesobruto numeric(18,6), pesoliquido numeric(18,6), percipi numeric(18,6), icms varchar(1), nrovolumes integer, cor varchar(40), desenho varchar(40), etiqueta varchar(40), largura numeric(18,6));
create table if not exists gramaturas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), modeloetiqueta integer);
create table if not exists variantes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), materialaplicavel integer);
create table if not exists embalagens (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(60));
create table if not exists orcamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, situacaodoorcamento varchar(1));
create table if not exists limites (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), perccomissao numeric(18,6), percacrescimo numeric(18,6), desconto numeric(18,6), percmargemvarejo numeric(18,6));
create table if not exists markupsgruposprodutos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), produto integer, grupo integer, regiao integer, markup numeric(18,6));
create table if not exists dadosatacadistas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), clienteatacado integer, produtoatacado integer, grupo integer);
create table if not exists itenscdatacadistas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), dadoatacadista integer, creditodebito integer, percentual numeric(18,6));
create table if not exists itenscdvarejos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), configuracao integer, creditodebito integer, percentual numeric(18,6));
create table if not exists pedidosnotafiscalsaida (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), pedidofaturado integer, nfs integer);
create table if not exists estoques (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(60), materialestoque integer, almoxarifadoestoque integer, saldodisponivel numeric(18,6), valorestoque numeric(18,6));
alter table agentescomerciais add column if not exists codigo varchar(20);
alter table agentescomerciais add column if not exists responsavelagentecomercial integer;
alter table agentescomerciais add column if not exists empresaagentecomercial integer;
alter table almoxarifados add column if not exists descricao varchar(60);
alter table almoxarifados add column if not exists empresaalmoxarifado integer;
alter table condicoespagamento add column if not exists acrescimo numeric(18,6);
alter table configuracoesnotasfiscais add column if not exists verificarcreditofaturamento varchar(1);
alter table configuracoesvendas add column if not exists almoxarifadopadrao integer;
alter table configuracoesvendas add column if not exists categoriaclienteatacadista integer;
alter table configuracoesvendas add column if not exists condicaopagamentoavista integer;
alter table configuracoesvendas add column if not exists considerarpedidodevendacliente boolean;
alter table configuracoesvendas add column if not exists diastoleranciaanalisecredito integer;
alter table configuracoesvendas add column if not exists numeradoranualpedido integer;
alter table configuracoesvendas add column if not exists sitvendapadraocredreprovado integer;
alter table configuracoesvendas add column if not exists verificaalmoxempresasirmas varchar(1);
alter table configuracoesvendas add column if not exists verificacreditopedido varchar(1);
alter table configuracoesvendas add column if not exists verificaestoque varchar(1);
alter table materiais add column if not exists codigobarra varchar(40);
alter table materiais add column if not exists modelo varchar(40);
alter table parcelascondicaopagamento add column if not exists indexador numeric(18,6);
alter table utilitarioscontasreceber add column if not exists tipodocchequedevolvido integer;
alter table pedidos add column if not exists numero integer;
alter table pedidos add column if not exists numerostring varchar(20);
alter table pedidos add column if not exists empresapedido integer;
alter table pedidos add column if not exists agentecomercialpedido integer;
alter table pedidos add column if not exists condicaopagamentopedido integer;
alter table pedidos add column if not exists situacaovendapedido integer;
alter table pedidos add column if not exists mesanocompetencia timestamp;
alter table pedidos add column if not exists faturado boolean default false;
alter table pedidos add column if not exists moeda integer;
alter table pedidos add column if not exists transportador integer;
alter table pedidos add column if not exists coleta integer;
alter table pedidos add column if not exists entrega integer;
alter table pedidos add column if not exists destinatario integer;
alter table pedidos add column if not exists remetente integer;
alter table pedidos add column if not exists redespachotransporte integer;
alter table pedidos add column if not exists redespacho varchar(60);
alter table pedidos add column if not exists veiculo integer;
alter table pedidos add column if not exists tipooperacao integer;
alter table pedidos add column if not exists meiopagamento integer;
alter table pedidos add column if not exists loteexportacaopedido integer;
alter table pedidos add column if not exists cosignatariofretepago varchar(1);
alter table pedidos add column if not exists redespachofretepago varchar(1);
alter table pedidos add column if not exists responsavelfrete varchar(1);
alter table pedidos add column if not exists naturezacarga varchar(60);
alter table pedidos add column if not exists especie varchar(40);
alter table pedidos add column if not exists numeronotafiscaltransporte integer;
alter table pedidos add column if not exists valornotafiscaltransporte numeric(18,6);
alter table pedidos add column if not exists valordesconto numeric(18,6);
alter table pedidos add column if not exists contatocliente varchar(60);
alter table pedidos add column if not exists observacao text;
alter table pedidos add column if not exists ordemcompra varchar(40);
alter table pedidos add column if not exists pedidoagentecomercial varchar(40);
alter table pedidos add column if not exists totalpedido numeric(18,6);
alter table pedidos add column if not exists totalprodutos numeric(18,6);
alter table pedidos add column if not exists totalservicos numeric(18,6);
alter table pedidos add column if not exists descontoprodutos numeric(18,6);
alter table pedidos add column if not exists descontoservicos numeric(18,6);
alter table tiposrecebimentos add column if not exists cartorio boolean;
alter table itenspedidoservico add column if not exists observacao text;
alter table situacoesvenda add column if not exists situacaopadraopedido boolean;
-- Screen 088 FrmAlmoxarifado: the columns the screen edits
alter table almoxarifados add column if not exists descricao varchar(40), add column if not exists empresaalmoxarifado integer,
  add column if not exists controleestoque boolean, add column if not exists controlepostergado boolean,
  add column if not exists tipoestoque varchar(1), add column if not exists proprietario integer;
-- FrmPagamento
alter table pagamentos add column if not exists pago boolean default false;
alter table pagamentos add column if not exists cancelado boolean default false;
alter table pagamentos add column if not exists credordevolucao integer;
-- Sales funnel (part 053; PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade, PelsaZa.SGE.CarteiraClientes.Entidade, funnel entities of PelsaZa.SGE.Entidade; columns added to others' tables)
create table if not exists funisvendasempreendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, observacao text, correspondente integer, responsavelconferencia integer, dataconferencia timestamp, documentacaoconferida text, dataregistroportalcef timestamp, dataanalisedefinitiva timestamp, resultadoanalisedefinitiva varchar(2), responsavelanalisedefinitiva integer, dataenviocehop timestamp, dataassinaturaformulario timestamp, horaassinaturaformulario varchar(10), datadebitofgts timestamp, historicoreanalisecredito text, dataassinatura timestamp, datacertidaomatricula timestamp, distratar boolean, dataemissaocontratobanco timestamp, numerocontratobanco varchar(30), datapagamentoguiaitbi timestamp, datasolicitacaoguiaitbi timestamp, dataregistrocontratocartor timestamp, financiamentobancario boolean, representanteassinatura integer, valorprecalculoregistro numeric(18,6), faseatualfunil integer, empreendimento integer, prospeccaofunil integer, proposta integer, canal integer, midia integer, atendente integer, corretor integer, motivodesistencia integer, nivelnegociacao varchar(1), resultadoanalise varchar(2), resultadoanalisefinproposta varchar(2), resultadoconsultafinanceira varchar(2), passivelrenegociacao varchar(2), documentosanalisados text, dataanalise timestamp, responsavelanalise integer, valoravaliacao numeric(18,6), rendacomprovadacefcliente numeric(18,6), rendaclienteapurada numeric(18,6), saldofgts numeric(18,6), valorsubsidio numeric(18,6), valorfinanciamento numeric(18,6), valorparcela numeric(18,6), processodiferenciado boolean, datacancelamento timestamp, datadesistencia timestamp, demonstrouinteresse boolean, datavisitaapresentacao timestamp, contratoaditivado boolean, utilizafgts boolean, documentacaodisponivelfgts boolean, dataressarcimentosfgts timestamp, dataliberacaocehop timestamp, confissaodivida boolean, datatermoconfissaodivida timestamp, entregaautorizada boolean, aprovadocliente boolean, dataentregachaves timestamp, datatransferenciaiptu timestamp, datatransferenciataxacondom timestamp, checklistprocessovenda integer, checklistcomiteclientes integer, checklistliberacaounidade integer, checklistentregacliente integer, checklistpesquisasatisfacao integer);
create table if not exists fasesfunisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(3), descricao varchar(60), sequencial smallint);
create table if not exists registrosfasesfunisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), funilvendaregistro integer, faseregistro integer, responsavelregistro integer, dataregistro timestamp, horaregistro varchar(10));
create table if not exists midiasvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists motivosdesistenciasvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists regioesinteressecompra (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists vinculosacompanhantesvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists relatosfunisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), funilrelato integer, relatorresponsavel integer, datarelato timestamp, horarelato varchar(10), conteudorelato text);
create table if not exists proponentesfunisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), funilvendaproponente integer, pessoaproponente integer);
create table if not exists agendamentosvendasatendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), atendimento integer, responsavelagendamento integer, funilvenda integer, tipoagendamento varchar(3), dataagendamento timestamp, horaagendamento varchar(10), agendamentoconfirmado boolean, visitaconfirmada boolean, corretor integer);
create table if not exists fasesrelacionamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sequencial smallint, codigofase varchar(3), descricao varchar(60));
create table if not exists situacoesatendimentoscontatos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo smallint, descricao varchar(60));
create table if not exists motivoscontatosatendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), geratratamentodistrato boolean, descricao varchar(60), geratratamentomanutencao boolean);
create table if not exists atendimentosrelacionamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero smallint, empresarelacionamento integer, funilvendaunidade integer, contrato integer, unidadecliente integer, dataabertura timestamp, horainicialabertura varchar(10), horafinalabertura varchar(10), nomemanifestante varchar(100), telefonemanifestante varchar(30), emailmanifestante varchar(100), relatomanifestacao text, datanegociacao timestamp, responsavelnegociacao integer, distratorevertido boolean, devolucaofinanceira boolean, emtratamento boolean, cheklistretornoatendimento integer, funilvendaatendimento integer, situacaoatendimento integer, motivocontato integer, faseatualrelacionamento integer, datafechamento timestamp, datarespostacliente timestamp, vistoriaagendada boolean, garantia boolean, servicoagendado boolean);
create table if not exists checklistsvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists configuracoesfunisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfiguracao integer, checklistretornoatendimento integer, motivocontatodistratopadrao integer, relatomanifestacaodistratopadr text, checklistprocessovenda integer, checklistcomiteclientes integer, checklistliberacaounidade integer, checklistentregacliente integer, checklistpesquisasatisfacao integer);
create table if not exists metasconversoesfasesfunis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fasefunil integer, metapercentual numeric(18,6));
create table if not exists canaisatendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists lojasvendasempreendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists prospeccoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaprospectora integer, nome varchar(100), observacao text);
create table if not exists situacoespropostasvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), reprovada boolean, expirada boolean, codigo varchar(3), descricao varchar(60), cancelada boolean, aprovada boolean);
create table if not exists avaliacoeschecklistsvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), checklist integer, dataavaliacao timestamp, descricao varchar(60));
create table if not exists situacoesunidadesempreendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(3), descricao varchar(60), permuta boolean);
create table if not exists permutantesunidades (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), unidadepermutante integer, clientepermutante integer);
create table if not exists itenschecklistsvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(100));
create table if not exists associacoeschecklistsitens (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), sequencial smallint, checklist integer, itemchecklist integer);
create table if not exists avaliacoesitenschecklistsvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), conforme boolean, observacao text, avaliacaochecklist integer, itemchecklist integer);
alter table propostasvendasunidades add column if not exists situacao integer;
alter table propostasvendasunidades add column if not exists propostacontratada boolean;
alter table propostasvendasunidades add column if not exists contratodatadistrato timestamp;
alter table propostasvendasunidades add column if not exists datadesativacaoseguro timestamp;
alter table empreendimentos add column if not exists numeroapf varchar(100);
alter table empreendimentos add column if not exists datacontratopj timestamp;
alter table empreendimentos add column if not exists dataentregacondominio timestamp;
alter table responsaveis add column if not exists agentecomercialrelacionado integer;
alter table responsaveis add column if not exists email varchar(100);
alter table responsaveis add column if not exists telefone varchar(100);
alter table unidadesempreendimento add column if not exists situacao integer;
alter table pessoas add column if not exists telefonemovel1 varchar(100);
-- >>> part 052: PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade and the columns its report reads
create table if not exists fluxosdecaixa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricaofluxo varchar(60), datafinal timestamp);
create table if not exists linhasfluxos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricaocampo varchar(60), descricaonatureza varchar(60), tiponatureza varchar(1), ano smallint, mes smallint, semana smallint, segunda numeric(18,6), terca numeric(18,6), quarta numeric(18,6), quinta numeric(18,6), sexta numeric(18,6), sabado numeric(18,6), domingo numeric(18,6), diasegunda smallint, diaterca smallint, diaquarta smallint, diaquinta smallint, diasexta smallint, diasabado smallint, diadomingo smallint, totalsemana numeric(18,6));
create table if not exists linhasfluxosnaturezas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists fechamentosdiarios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fluxocaixafechamento integer, datafechamento timestamp, saldoanterior numeric(18,6), saldodia numeric(18,6), saldoparcial numeric(18,6), saldofinal numeric(18,6), aplicacaodisponivel numeric(18,6), aplicacaobloqueada numeric(18,6), resgateaplicacaodisponivel numeric(18,6), resgateaplicacaobloqueada numeric(18,6), saldoaplicdisponivel numeric(18,6), saldoaplicbloqueada numeric(18,6), totalcobrancaduvidosa numeric(18,6), totalvencidosreceber numeric(18,6), totalvencidospagar numeric(18,6), previsaoreceber numeric(18,6), previsaopagar numeric(18,6), totaldesconto numeric(18,6), totaljuridico numeric(18,6));
create table if not exists totaisnaturezas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fechamentodiariototal integer, naturezatotalnatureza integer, valor numeric(18,6));
create table if not exists realizadospornaturezas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fluxocaixarealizado integer, naturezarealizado integer, datafechamentorealizado timestamp, valorrealizado numeric(18,6));
create table if not exists saldosdecontas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), fluxodecaixasaldos integer, contacaixasaldos integer, saldoinicial numeric(18,6), saldofinal numeric(18,6));
alter table tiposconta add column if not exists gerarfluxo boolean;
alter table prelancscrapuracao add column if not exists valor numeric(18,6);
alter table tiposdocumentobancario add column if not exists naturezatipodocumento integer;
alter table documentosbancos add column if not exists docbaixa integer;
alter table centrosresultados add column if not exists apelido varchar(60);
alter table compromissos add column if not exists filtroempresa varchar(60);
alter table compromissos add column if not exists renegociado boolean;
alter table tiposdocumentos add column if not exists gerarapuracao boolean;
-- <<< part 052
-- Sales funnel (part 053 reports: regions, stores, prospect contacts)
create table if not exists regioesdeatuacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
alter table funisvendasempreendimentos add column if not exists loja integer;
alter table prospeccoes add column if not exists email varchar(100), add column if not exists telefonecelular varchar(30), add column if not exists telefonecomercial varchar(30), add column if not exists telefoneresidencial varchar(30);
alter table lojasvendasempreendimentos add column if not exists codigo varchar(10);
alter table agentescomerciais add column if not exists regiaoatuacaoagentecomercial integer;
-- Sales funnel: flags that part 053 filters by "= false" default to false
alter table situacoespropostasvendas alter column cancelada set default false, alter column aprovada set default false, alter column reprovada set default false, alter column expirada set default false;
alter table propostasvendasunidades alter column propostacontratada set default false;
alter table motivoscontatosatendimentos alter column geratratamentomanutencao set default false, alter column geratratamentodistrato set default false;
alter table atendimentosrelacionamentos alter column garantia set default false, alter column emtratamento set default false;
-- Production screens 095/107/123: PelsaZa.SGE.Siderurgia.Entidade PLC, BalancaPLC, ItemBalancaPLC; PelsaZa.SGE.Entidade CorridaLote
create table if not exists plcs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(30));
create table if not exists balancasplc (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaplc integer);
create table if not exists itensbalancaplc (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), balancaitem integer, plc integer, carvao boolean, minerio boolean, fundente boolean);
create table if not exists corridaslotes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), corridacorridalote integer, lotecorridalote integer, quantidadesolicitada numeric(18,6));

-- PelsaZa.SGE.Siderurgia.Entidade (screen 120 FrmHistoricoAlteracaoTicket)
create table if not exists historicosalteracoestickets (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  responsavelalteracao integer, ticketalterado integer, datadaalteracao timestamp, detalhes text);

-- Parts 051/064 (escrita fiscal, DAPI, IN86, Sintegra, EFD): PelsaZa.SGE.Controladoria.Patrimonio.Entidade, PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade, columns added to existing tables
create table if not exists benspatrimoniais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresabem integer, codigobem varchar(20), adicional varchar(10), descricao varchar(120), observacao varchar(255), datacompra timestamp, documento integer, fornecedorbem integer, itemnfe integer, valoricms numeric(18,6));
create table if not exists contaspatrimonio (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(120), quantidademeses_pis_cofins integer);
create table if not exists transferenciasbem (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bemtransferencia integer, data timestamp, contapatrimonialdest integer, centroresultadotransferencia integer, setortransferencia integer);
create table if not exists baixasbempatrimonial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bembaixa integer, tipodabaixa varchar(2), tipomovimentacao varchar(2), dataparabaixa timestamp, documentobaixa varchar(20), comprador integer, itemnotafiscalsaida integer);
create table if not exists contascontabeiscontapatrimonio (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresanormal varchar(20), contapatrimonio integer, contacontabilimobilizado integer);
create table if not exists creditosciap (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), bempatrimonialciap integer, mesanocredito timestamp, parcelaatual integer, saldoicms numeric(18,6));
create table if not exists resumosciap (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), mesanoresumociap timestamp, totaltributadas numeric(18,6), totalsaidas numeric(18,6));
create table if not exists impostosef (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(40));
create table if not exists tributacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(80), calculaimposto varchar(1), tipodacolunadapi varchar(10), colunalivrofiscal varchar(2));
create table if not exists periodosnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodoconsiderado integer, nfe integer);
create table if not exists periodosnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodoconsiderado integer, nfs integer);
create table if not exists tributacoesnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfetributada integer, impostotributado integer, tributacaotributada integer, cfoptributado integer, aliquota numeric(18,6), basecalculo numeric(18,6), valorimposto numeric(18,6), valordestacado numeric(18,6));
create table if not exists tributacoesnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfstributada integer, impostotributado integer, tributacaotributada integer, cfoptributado integer, aliquota numeric(18,6), basecalculo numeric(18,6), valorimposto numeric(18,6), valordestacado numeric(18,6));
create table if not exists ajustessaldosapuracaoicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(120), indicadorutilizacao varchar(1));
create table if not exists ajustesapuracaoicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, ajustesaldoapuracaoicms integer, detalhamentooutroscreditos varchar(10), detalhamentooutrosdebitos varchar(10), valor numeric(18,6));
create table if not exists ajustesapuracaoipiperiodofiscal (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, descricao varchar(120), indicadorutilizacao varchar(1), valor numeric(18,6));
create table if not exists detalhamentosoutroscreditos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(120));
create table if not exists detalhamentosoutrosdebitos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(120));
create table if not exists motivostransferencia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(2), descricao varchar(120));
create table if not exists detalhamentoscreditosrecebidos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, produtorrural boolean, uf integer, inscricaoestadual varchar(20), notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, motivotransferencia integer, valor numeric(18,6));
create table if not exists detalhamentoscreditostransferidos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, produtorrural boolean, uf integer, inscricaoestadual varchar(20), notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, motivotransferencia integer, valor numeric(18,6));
create table if not exists detalhamentosestornodebitosicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, notafiscal integer, serie varchar(5), dataemissao timestamp, motivoestorno varchar(2), justificativa varchar(60), valor numeric(18,6));
create table if not exists detalhamentosdeducoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, saldoincentivoculturaperiodoa numeric(18,6), incentivocultura numeric(18,6), saldoincentivocultura numeric(18,6), saldoincentivoculturaperiodop numeric(18,6), compensacaosaldo numeric(18,6), totaldeducoesperiodo numeric(18,6), utilizacaocreditosrecebidos numeric(18,6), aliquotadeducaoincentivocultur numeric(18,6));
create table if not exists detalhamentoscompensacaocredito (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), detalhamentodeducoes integer, inscricaoestadual varchar(20), notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, valor numeric(18,6));
create table if not exists detalhamentosincentivocultura (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), detalhamentodeducoes integer, certificadoaprovacao bigint, dataautorizacao timestamp, valor numeric(18,6));
create table if not exists detalhamentosutilizacaocreditos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), detalhamentodeducoes integer, notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, motivotransferencia integer, valor numeric(18,6));
create table if not exists detalhamentosremetentecreditos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), detalhamentoutilizacaocreditos integer, inscricaoestadual varchar(20), notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, valor numeric(18,6));
create table if not exists detalhamentosressarcimentost (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, motivoressarcimentotributario varchar(2), valor numeric(18,6));
create table if not exists detalhamentosressarcimentoicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, inscricaoestadual varchar(20), notafiscal integer, serie varchar(5), dataemissao timestamp, datavisto timestamp, motivoressarcimentoicms varchar(1), valor numeric(18,6));
create table if not exists detalhamentosestornocreditosicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, motivoestorno varchar(2), autoinfracao bigint, valor numeric(18,6));
create table if not exists calculosentradaicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodopai integer, cfopcalculado integer, valorcontabil numeric(18,6), basecalculo numeric(18,6), impostocreditado numeric(18,6), impostodestacado numeric(18,6), isentas numeric(18,6), outras numeric(18,6));
create table if not exists calculossaidaicms (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodopai integer, cfopcalculado integer, valorcontabil numeric(18,6), basecalculo numeric(18,6), impostodebitado numeric(18,6), impostodestacado numeric(18,6), isentas numeric(18,6), outras numeric(18,6));
create table if not exists calculosentradaipi (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodopai integer, cfopcalculado integer, valorcontabil numeric(18,6), basecalculo numeric(18,6), impostocreditado numeric(18,6), isentas numeric(18,6), outras numeric(18,6));
create table if not exists calculossaidaipi (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodopai integer, cfopcalculado integer, valorcontabil numeric(18,6), basecalculo numeric(18,6), impostodebitado numeric(18,6), isentas numeric(18,6), outras numeric(18,6));
create table if not exists tiposagrupamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(120));
create table if not exists tiposcfop (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), nome varchar(120));
create table if not exists tabelasidentnaturezaoperacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(2), descricao varchar(120));
create table if not exists tabelasfinalidadeapresentacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(2), descricao varchar(120));
create table if not exists declaracoesexportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodofiscal integer, tipodocumento varchar(1), numero varchar(14), data timestamp, natureza varchar(1), registroexportacaonumero varchar(12), registroexportacaodata timestamp, conhecimentoembarquenumero varchar(18), conhecimentoembarquedata timestamp, dataaverbacao timestamp, tipoconhecimentotransporte varchar(2), paisdestino integer);
create table if not exists documentosfiscaisexportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), modelo varchar(2), serie varchar(5), numero varchar(9), chavenfe varchar(44), dataemissao timestamp, material integer);
create table if not exists declaracoesexportacaodf (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), declaracaoexportacao integer, documentofiscalexportacao integer);
alter table nfesef add column if not exists diferencaaliquota numeric(18,6), add column if not exists fechamentonota boolean, add column if not exists indicadortipofrete varchar(2),
  add column if not exists nfeimportacao integer, add column if not exists tipooperacao integer, add column if not exists especie varchar(20), add column if not exists observacao text,
  add column if not exists pesobruto numeric(18,6), add column if not exists pesoliquido numeric(18,6), add column if not exists quantidadevolumes numeric(18,6),
  add column if not exists transportador integer, add column if not exists estadonota varchar(1);
alter table nfssef add column if not exists fretevaloricmsst numeric(18,6), add column if not exists fechamentonota boolean, add column if not exists indicadortipofrete varchar(2),
  add column if not exists nfsimportacao integer, add column if not exists tipooperacao integer, add column if not exists especie varchar(20), add column if not exists observacao text,
  add column if not exists pesobruto numeric(18,6), add column if not exists pesoliquido numeric(18,6), add column if not exists quantidadevolumes numeric(18,6),
  add column if not exists transportador integer, add column if not exists placaveiculo varchar(10), add column if not exists ufplacaveiculo varchar(2);
alter table periodosfiscais add column if not exists codigo varchar(20), add column if not exists processado boolean, add column if not exists totalcreditosicms numeric(18,6),
  add column if not exists totaldebitosicms numeric(18,6), add column if not exists impostorecolhericms numeric(18,6), add column if not exists obsresumoicms text,
  add column if not exists totalcreditosipi numeric(18,6), add column if not exists totaldebitosipi numeric(18,6), add column if not exists impostorecolheripi numeric(18,6),
  add column if not exists obsresumoipi text;
alter table configuracoesescritafiscal add column if not exists icms integer, add column if not exists ipi integer, add column if not exists caminhogeracaoarq varchar(255),
  add column if not exists especiepadraonfs varchar(20), add column if not exists tipocodarqmagsintegra varchar(10);
alter table itensnfeprodutoef add column if not exists aliquotapis numeric(18,6), add column if not exists basecalculopis numeric(18,6), add column if not exists aliquotacofins numeric(18,6),
  add column if not exists basecalculocofins numeric(18,6), add column if not exists descontodespesa numeric(18,6), add column if not exists percentualicms numeric(18,6),
  add column if not exists situacaotributaria varchar(5), add column if not exists tipoitem varchar(2);
alter table itensnfsprodutoef add column if not exists aliquotapis numeric(18,6), add column if not exists basecalculopis numeric(18,6), add column if not exists aliquotacofins numeric(18,6),
  add column if not exists basecalculocofins numeric(18,6), add column if not exists descontodespesa numeric(18,6), add column if not exists percentualicms numeric(18,6),
  add column if not exists situacaotributaria varchar(5), add column if not exists tipoitem varchar(2);
alter table itensnfsprodutoef add column if not exists basecalculoissqn numeric(18,6), add column if not exists aliquotaissqn numeric(18,6), add column if not exists valorissqn numeric(18,6);
alter table tiposoperacoesnf add column if not exists entradasaida varchar(1), add column if not exists situacaotributariaa integer, add column if not exists situacaotributariatabb integer,
  add column if not exists tipodocumentoef integer, add column if not exists tributacaodiferencaicms integer, add column if not exists tributacaoipitributado integer,
  add column if not exists tributacaoipinaotributado integer;
alter table situacoestributariasb add column if not exists tributacaogerada integer;
alter table cfops add column if not exists tipolinhadapi varchar(10);
alter table classificacoesfiscais add column if not exists percentualipi numeric(18,6);
alter table empresas add column if not exists cnae varchar(10);
alter table itensnfeproduto add column if not exists sequencial integer;
alter table notasfiscaisentrada add column if not exists importadaef boolean, add column if not exists sistemaorigem varchar(5), add column if not exists tipooperacaonota integer,
  add column if not exists transportadornota integer;
alter table notasfiscaissaida add column if not exists despesas numeric(18,6), add column if not exists importadaef boolean;
alter table seriesnotasfiscais add column if not exists configuracaonotafiscal integer, add column if not exists entradasaida varchar(1);
alter table paises add column if not exists codigosiscomex varchar(10);
alter table agrupamentoscfop add column if not exists tipo varchar(10);

-- SPED Fiscal block K (part 064): stock documents
create table if not exists tiposdocumentosestoques (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(80), tipomovimento varchar(1), classificacaoproducao varchar(2));
create table if not exists itensdocumentosestoques (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documento integer, materialdoc integer, quantidade numeric(18,6), materialsubstituido integer, itemproduzido integer);
alter table documentosestoques add column if not exists filtroempresa varchar(20), add column if not exists tipo integer, add column if not exists almoxarifadodoc integer,
  add column if not exists datadocumento timestamp, add column if not exists dataajuste timestamp;
-- Screen 121 FrmHistoricoPedido: PelsaZa.SGE.Entidade HistoricoPedido
create table if not exists historicospedido (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  pedidoorigem integer, situacaoapontada integer, brabevexrgus varchar(15), data timestamp);
-- Screens 108 SelCredor/FrmCredor: Credor members the screens bind
alter table credores add column if not exists naturezapadrao integer, add column if not exists descontoadiantamentoempreiteir boolean;
-- FrmCredor fields
alter table credores add column if not exists nomeagencia varchar(255);
alter table credores add column if not exists datadecadastramento timestamp;
alter table credores add column if not exists materialservicofornecido varchar(255);
alter table credores add column if not exists limitecredito numeric(18,6);
alter table credores add column if not exists limitedescadiant numeric(18,6);
alter table credores add column if not exists limitedescadiantpercent numeric(18,6);
alter table credores add column if not exists diavencprev integer;
alter table credores add column if not exists qualificadordia2 varchar(2);
alter table credores add column if not exists dataprevvenc1 integer;
alter table credores add column if not exists valorprev numeric(18,6);
alter table credores add column if not exists contapadraoar integer;
alter table credores add column if not exists centropadraoar integer;
alter table credores add column if not exists observacoes varchar(255);
alter table credores add column if not exists registroambiental varchar(255);
alter table credores add column if not exists toleranciaumidade numeric(18,6);
alter table credores add column if not exists fornosempresa boolean;
alter table credores add column if not exists percentualcomissao numeric(18,6);
alter table credores add column if not exists valorcomissao numeric(18,6);
alter table credores add column if not exists dataqualificacao timestamp;
alter table credores add column if not exists responsavel integer;
alter table credores add column if not exists possuiiso boolean;
alter table credores add column if not exists qualiso varchar(255);
alter table credores add column if not exists razaosocial1 varchar(255);
alter table credores add column if not exists telefone1 varchar(255);
alter table credores add column if not exists contato1 varchar(255);
alter table credores add column if not exists razaosocial2 varchar(255);
alter table credores add column if not exists telefone2 varchar(255);
alter table credores add column if not exists contato2 varchar(255);
alter table credores add column if not exists razaosocial3 varchar(255);
alter table credores add column if not exists telefone3 varchar(255);
alter table credores add column if not exists contato3 varchar(255);
alter table credores add column if not exists aptoparafornecer boolean;
alter table credores add column if not exists amostramaterialservico varchar(255);
alter table credores add column if not exists visita varchar(255);
alter table credores add column if not exists entrevista varchar(255);
alter table credores add column if not exists outrasverificacoes varchar(255);
alter table configuracoessge add column if not exists qualificacaocredorobrigatoria boolean;

-- RptFunilVendas: members added to existing entities
alter table agentescomerciais add column if not exists ativo boolean default true;
alter table regioesdeatuacao add column if not exists loja integer;
alter table prospeccoes add column if not exists regiaointeresse integer;
alter table configuracoesfunisvendas add column if not exists canalportadentro integer;

-- FrmCredor's child collections (inscrições rurais, casos de pagamento da taxa de reposição)
create table if not exists inscricoesrurais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  fornecedorcarvao integer, numeroinscricao varchar(30), enderecoorigem integer);
create table if not exists casospagamentotaxareposicao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  fornecedorcarvao integer, tipocarvaopagamento varchar(10));
-- Screen 148 FrmRateioItemNFEProdutoCentroResultado: PelsaZa.SGE.Entidade RateioItemNFEProdutoCentroResultado
create table if not exists rateiositensnfeprodutocentroresultado (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  itemnfe integer, quantidade numeric(18,6), centroresultadodestino integer);
-- ActAlterarDataMedicao
alter table documentosreceber add column if not exists aliquotapresuncao numeric(18,6);
alter table documentosreceber add column if not exists dataprevista timestamp;
-- CentroResultado.Desativado (148's destination-center check)
alter table centrosresultados add column if not exists desativado boolean;
-- Account types and cash accounts as their screens (162 FrmTipoConta, 104 FrmContaCaixa) edit them
alter table tiposconta add column if not exists mutuo boolean;
alter table tiposconta add column if not exists aplicacao boolean;
alter table tiposconta add column if not exists garantida boolean;
alter table tiposconta add column if not exists classificacaoconta varchar(2);
alter table contascaixas add column if not exists modalidade varchar(15);
alter table contascaixas add column if not exists moeda integer;
alter table contascaixas add column if not exists limitecredito numeric(18,6);
alter table contascaixas add column if not exists juros numeric(18,6);
alter table contascaixas add column if not exists rendimento numeric(18,6);
alter table contascaixas add column if not exists juroscontratual numeric(18,6);
alter table contascaixas add column if not exists datacontagarantida timestamp;
-- PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade, PelsaZa.SGE.CustoOrcamento.Entidade, results entities of PelsaZa.SGE.Entidade / Patrimonio.Entidade (part 041)
create table if not exists periodosapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datainicio timestamp, datafim timestamp, descricao varchar(60));
create table if not exists periodosprocessadosapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodoprocessadoempresa integer, empresaprocessada integer, dataultimoproc timestamp, responsavelultimoproc varchar(60));
create table if not exists configuracoesapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), origemnaturezasugerida varchar(1));
create table if not exists lancamentosdeapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contalancamento integer, centrolancamento integer, projeto integer, data timestamp, filtroempresa varchar(20), idobjeto bigint, namespaceobjeto varchar(200), nomeformulario varchar(100), classificacaorateio varchar(1), cdcomplementar varchar(60), historico varchar(250), manual boolean, porcentagemdototal numeric(18,6), porcentagemrateada numeric(18,6), valorcompetencia numeric(18,6), valorcaixaprevisto numeric(18,6), valorcaixarealizado numeric(18,6), valororcado numeric(18,6), sistemaexternoorigem varchar(60));
create table if not exists saldoscalculadosnosperiodos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodosaldo integer, centrosaldo integer, contasaldo integer, filtroempresa varchar(20), classificacaorateio varchar(1), saldocompetencia numeric(18,6), saldocaixaprevisto numeric(18,6), saldocaixarealizado numeric(18,6), saldoorcado numeric(18,6));
create table if not exists relacoeslancamentossaldosapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamento integer, saldocalculado integer);
create table if not exists origensrateios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaorigem varchar(20), datainicialvigencia timestamp, datafinalvigencia timestamp, centroorigem integer, contaorigem integer);
create table if not exists destinosrateios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), origem integer, centrodestino integer, contadestino integer, porcentagemrateada numeric(18,6));
create table if not exists parametrosapuracaoimpostosreceitas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, impostoparametrizado varchar(20), contaparametrizada integer);
create table if not exists parametrosapuracaoreceitaclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, clienteparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists parametrosapuracaoreceitagruposmats (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, grupoparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists parametrosapuracaoreceitagrupossvs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, grupoparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists parametrosapuracaoreceitaprodutos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, produtoparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists parametrosapuracaoreceitaservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, servicoparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists parametrosapuracaoentradagrupossrvs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, grupoparametrizado integer, centroresultadoparametrizado integer, naturezaaplicacaoparametrizada integer, contaresultados integer);
create table if not exists paramsapuracaotiposdocumentosbancs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaparametrizada integer, tipoparametrizado integer, contaparametrizada integer, centroparametrizado integer);
create table if not exists mapamentosexternoscontasapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), planocontas integer, codigoexterno varchar(60), orcado boolean);
create table if not exists itensmapamentosexternoscontasapur (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), mapeamento integer, contamapeada integer, percentual numeric(18,6));
create table if not exists informacoesimportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainfimportacao varchar(20), datainicialobtencao timestamp, dataultimoprocessamento timestamp, datalimitelancamento timestamp, responsavel varchar(60));
create table if not exists contaspadraoarcp (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cdcomplementar integer, contaarpadrao integer, filtroempresa varchar(20));
create table if not exists contaspadraoarcr (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cdcomplementar integer, contaarpadrao integer, filtroempresa varchar(20));
create table if not exists planoscontasapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), padraoestruturas varchar(60));
create table if not exists gruposdeapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), descricao varchar(60), tipocreditodebito varchar(1), planogrupo integer);
create table if not exists projetosapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists tiposcentrosresultados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists naturezasaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists prelancsccapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, contratacaoservicoorigem integer, filtroempresa varchar(20), centroapuracao integer, contaapuracao integer, valor numeric(18,6), historico varchar(250));
create table if not exists prelancsexapuracao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoapuracao integer, data timestamp, filtroempresa varchar(20), centroapuracao integer, contaapuracao integer, valor numeric(18,6), historico varchar(250));
create table if not exists contratacoesservicoscarteira (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, datapedido timestamp, sequencial integer, valor numeric(18,6));
create table if not exists configuracoesctrlmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfiguracao integer, contacreditoapuramaoobradireta integer, contadebitoapuramaoobradireta integer, centroresultadooficina integer);
create table if not exists situacoesosmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), situacao varchar(1));
create table if not exists ordensservicomanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(20), datageracao timestamp, filtroempresa varchar(60), aplicacao integer, situacaoos integer);
create table if not exists maosobrautilizadas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ordemservico integer, valortotal numeric(18,6));
create table if not exists planilhasprojetos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), centroresultadocorrespondente integer);
create table if not exists itensplanilhasprojetos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), planilha integer, descricao varchar(60), contaapuracao integer, precounitario numeric(18,6));
create table if not exists itenscronogramasitensplanprojetos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), periodo integer, itemplanilha integer, quantidaderealizada numeric(18,6), filtroempresa varchar(20));
create table if not exists calculos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bemcalculo integer, mesanocalculo timestamp, contabem integer, centrobem integer, depreciacaogerencialmesfap numeric(18,6), depreciacaogerencialmesmc numeric(18,6));
create table if not exists documentospagarnfe (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), docpagar integer, nfeorigem integer);
alter table aplicacoespatrimoniais add column if not exists centroresultado integer;
alter table centrosresultados add column if not exists terceiros boolean;
alter table planoscontasapuracao add column if not exists niveis integer;
alter table contascontabeiscontapatrimonio add column if not exists contaapuracaodepreciacao integer;
alter table documentos add column if not exists totallancadoapuracao numeric(18,6);
alter table documentosreceber add column if not exists servicoorigemcarteira integer;
alter table empresas add column if not exists planoapuracaoresultados integer;
alter table gruposrecebimentos add column if not exists substituido boolean;
alter table notasfiscaissaida add column if not exists meiopagamentonota integer;
alter table propostasvendasunidades add column if not exists numero integer;
alter table tiposrecebimentos add column if not exists movcontacaixa boolean;
alter table tiposdocumentos add column if not exists gerarsoprevistorealizadoar boolean;
alter table tiposdocumentos add column if not exists orcamentoapuracao boolean;
alter table tiposdocumentosestoques add column if not exists interfaceapuracao boolean;
alter table prelancsnfsapuracao add column if not exists apuracaoimpostosobrereceita boolean;
alter table configuracoescarteirasclientes add column if not exists tipoadiantamentosinal integer;
alter table configuracoescarteirasclientes add column if not exists tiporecebtoadiantamentosinal integer;
alter table configuracoesapuracao add column if not exists apurarimpostossobrereceita boolean;
alter table configuracoesapuracao add column if not exists contavariacaocambialativaex integer;
alter table configuracoesapuracao add column if not exists contavariacaocambialpassivaex integer;
alter table contasdeapuracao add column if not exists filtroplanocontas varchar(60);
alter table contasdeapuracao add column if not exists tipodetalhetotalizador varchar(1);
alter table contasdeapuracao add column if not exists contapai integer;
alter table contasdeapuracao add column if not exists desativada boolean;
alter table contasdeapuracao add column if not exists gruporesultado integer;
alter table contasdeapuracao add column if not exists naturezaconta integer;
alter table tiposoperacoesnf add column if not exists simplesfaturamento varchar(1);
alter table tiposoperacoesnf add column if not exists contasreceber varchar(1);
alter table tiposoperacoesnf add column if not exists geraapuracao varchar(1);
alter table prelancsbcapuracao add column if not exists centroapuracao integer;
alter table prelancsbcapuracao add column if not exists contaapuracao integer;
alter table prelancsbcapuracao add column if not exists historico varchar(250);
alter table prelancsbcapuracao add column if not exists projeto integer;
alter table prelancsbcapuracao add column if not exists valor numeric(18,6);
alter table prelancscpapuracao add column if not exists centroapuracao integer;
alter table prelancscpapuracao add column if not exists contaapuracao integer;
alter table prelancscpapuracao add column if not exists historico varchar(250);
alter table prelancscpapuracao add column if not exists projeto integer;
alter table prelancscpapuracao add column if not exists valor numeric(18,6);
alter table prelancscrapuracao add column if not exists centroapuracao integer;
alter table prelancscrapuracao add column if not exists contaapuracao integer;
alter table prelancscrapuracao add column if not exists historico varchar(250);
alter table prelancscrapuracao add column if not exists projeto integer;
alter table prelancscrapuracao add column if not exists valor numeric(18,6);
alter table prelancsmtapuracao add column if not exists centroapuracao integer;
alter table prelancsmtapuracao add column if not exists contaapuracao integer;
alter table prelancsmtapuracao add column if not exists historico varchar(250);
alter table prelancsmtapuracao add column if not exists projeto integer;
alter table prelancsmtapuracao add column if not exists valor numeric(18,6);
alter table prelancsnfeapuracao add column if not exists centroapuracao integer;
alter table prelancsnfeapuracao add column if not exists contaapuracao integer;
alter table prelancsnfeapuracao add column if not exists historico varchar(250);
alter table prelancsnfeapuracao add column if not exists projeto integer;
alter table prelancsnfeapuracao add column if not exists valor numeric(18,6);
alter table prelancsnfsapuracao add column if not exists centroapuracao integer;
alter table prelancsnfsapuracao add column if not exists contaapuracao integer;
alter table prelancsnfsapuracao add column if not exists historico varchar(250);
alter table prelancsnfsapuracao add column if not exists projeto integer;
alter table prelancsnfsapuracao add column if not exists valor numeric(18,6);
-- Filters a user saved last for a report (RptMovimentoFinanceiro's CarregarFiltros/SalvarFiltros)
create table if not exists filtrosrelatorios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), usuario varchar(60), relatorio varchar(120), filtros text);
-- NotaFiscalEntrada.TransportadorNota (133's referenced-invoice data)
alter table notasfiscaisentrada add column if not exists transportadornota integer;

-- Ticket closing date (RptDescontosVolume date base F; PelsaZa.SGE.Siderurgia.Entidade.Ticket.DataFechamento)
alter table tickets add column if not exists datafechamento timestamp;
-- ActBordero
alter table borderosremessas add column if not exists databordero timestamp;
-- PelsaZa.SGE.Entidade.AproveitamentoCreditoPISCOFINS (screens 093 Frm/SelAproveitamentoCreditoPISCOFINS)
create table if not exists aproveitamentoscreditopiscofins (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  periodoaproveitador integer, periodoanterior integer, valortotalcreditoaproveitado numeric(18,6), tipocreditoaproveitado integer, imposto varchar(6));
-- Accounting parameters of a cash account's reconciliation (FrmContaCaixa's grid)
create table if not exists parametroscontabeisconciliacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contacaixaparametrizada integer, tipodocumentoparametrizado integer, contacontabilconciliacao integer);
-- Portfolio reports (184 commission after conciliated percentage)
alter table propostasvendasunidades add column if not exists comissaopaga boolean;
alter table propostasvendasunidades add column if not exists percentualrecebtocomissao numeric(18,8);
alter table propostasvendasunidades add column if not exists datapagamentocomissao timestamp;
alter table propostasvendasunidades add column if not exists coordenadorcomissionado integer;
alter table propostasvendasunidades add column if not exists corretoracomissionada integer;
alter table propostasvendasunidades add column if not exists corretorcomissionado integer;
alter table propostasvendasunidades add column if not exists outrocomissionado1 integer;
alter table propostasvendasunidades add column if not exists outrocomissionado2 integer;
alter table propostasvendasunidades add column if not exists comissaocoordenador numeric(18,6);
alter table propostasvendasunidades add column if not exists comissaocorretora numeric(18,6);
alter table propostasvendasunidades add column if not exists comissaocorretor numeric(18,6);
alter table propostasvendasunidades add column if not exists comissaooutro1 numeric(18,6);
alter table propostasvendasunidades add column if not exists comissaooutro2 numeric(18,6);
create table if not exists sinaisunidadesempreendimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), propostacontratada integer, documento integer);
-- 119 FrmGrupoRecebimentosVinculacao (the group's down payment slip)
alter table gruposrecebimentos add column if not exists sinal integer;
-- 144 FrmParticipacoesClientesProposta / SelPropostaVendaUnidade
create table if not exists formulariosvendasunidades (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empreendimento integer, numero integer);
create table if not exists motivosdistratos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(15), descricao varchar(60));
create table if not exists participacoesclientespropostas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), proposta integer, participante integer);
alter table propostasvendasunidades add column if not exists formulario integer;
alter table propostasvendasunidades add column if not exists contratodataencerramento timestamp;
alter table propostasvendasunidades add column if not exists datahoraexportacao timestamp;
alter table propostasvendasunidades add column if not exists mesanoultimoreajuste timestamp;
alter table propostasvendasunidades add column if not exists motivodistrato integer;
alter table propostasvendasunidades add column if not exists observacaodistrato varchar(255);
alter table propostasvendasunidades add column if not exists filtropropostacontratada varchar(1);
-- filtropropostacontratada (SelPropostaVendaUnidade's "Proposta Contratada" filter and column, S/N) follows propostacontratada.
create or replace function propostasvendasunidades_filtrocontratada() returns trigger language plpgsql as $$
begin
  new.filtropropostacontratada := case when new.propostacontratada then 'S' else 'N' end;
  return new;
end $$;
drop trigger if exists propostasvendasunidades_filtrocontratada on propostasvendasunidades;
create trigger propostasvendasunidades_filtrocontratada before insert or update on propostasvendasunidades
  for each row execute function propostasvendasunidades_filtrocontratada();
-- 201 RptInadimplenciaFaixaAtraso (late-day bands; a receipt's own date)
create table if not exists faixasatrasocarteira (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60), numerodiasinicial integer, numerodiasfinal integer);
alter table recebimentos add column if not exists datarecebimento timestamp;
-- 127 FrmMaterial/SelMaterial — material fields, material types, dangerous-product risks
alter table materiais add column if not exists tipo integer;
alter table materiais add column if not exists moedaprecomedio integer;
alter table materiais add column if not exists tempoprocessamento integer;
alter table materiais add column if not exists tipofabricacaomaterial varchar(1);
alter table materiais add column if not exists exibirpocompras boolean;
alter table materiais add column if not exists exibirpoestoque boolean;
alter table materiais add column if not exists exibirpoplanejamento boolean;
alter table materiais add column if not exists exibirpoproducao boolean;
alter table materiais add column if not exists exibirpovendas boolean;
alter table materiais add column if not exists tempoprocessamentocompra integer;
alter table materiais add column if not exists localarmazenamento integer;
alter table materiais add column if not exists tiporessuprimentomaterial varchar(1);
alter table materiais add column if not exists loteminimo numeric(18,6);
alter table materiais add column if not exists lotemultiplo numeric(18,6);
alter table materiais add column if not exists tempoprocessamentoproducao integer;
alter table materiais add column if not exists unidadeconsumoproducao integer;
alter table materiais add column if not exists unidaderefugoproducao integer;
alter table materiais add column if not exists observacaopadraoop varchar(250);
alter table materiais add column if not exists unidadevenda integer;
alter table materiais add column if not exists estadofisico varchar(30);
alter table materiais add column if not exists classificacaonbr varchar(30);
alter table materiais add column if not exists riscoprodutoperigoso integer;
alter table materiais add column if not exists codigoonu varchar(10);
alter table materiais add column if not exists grupoembalagemprodutoperigoso varchar(10);
alter table materiais add column if not exists tipotratamentoprodutoperigoso varchar(60);
alter table materiais add column if not exists textoemergenciaaspecto varchar(500);
alter table materiais add column if not exists textoemergenciaepi varchar(500);
alter table materiais add column if not exists textoemergenciariscofogo varchar(500);
alter table materiais add column if not exists textoemergenciariscosaude varchar(500);
alter table materiais add column if not exists textoemergenciariscoambiente varchar(500);
alter table materiais add column if not exists textoemergenciaacidentevazar varchar(500);
alter table materiais add column if not exists textoemergenciaacidentefogo varchar(500);
alter table materiais add column if not exists textoemergenciaacidentepoluica varchar(500);
alter table materiais add column if not exists textoemergenciaacidentepessoas varchar(500);
alter table materiais add column if not exists textoemergenciaacidentemedico varchar(500);
create table if not exists tiposmateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(3), descricao varchar(60), exibirpocompras boolean, exibirpoestoque boolean, exibirpoplanejamento boolean, exibirpoproducao boolean, exibirpovendas boolean);
create table if not exists riscosprodutosperigosos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(120));
-- The lot's company (its code; the lot's key is company.number)
alter table lotesproducao add column if not exists empresalote varchar(10);
-- ==== funnel screens: ActGerenciarPendencias and others ====
alter table funisvendasempreendimentos add column if not exists pendente boolean, add column if not exists faseanteriorpendencia integer,
  add column if not exists datapendencia timestamp, add column if not exists relatopendencia text;

-- Production: tickets PA/MP, lots, corrida weighings, analysed elements
create table if not exists elementosanalisadosticketpa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ticket integer, elementoquimicoanalisado integer, valorencontrado numeric(18,6), medialote numeric(18,6), minimolote numeric(18,6), maximolote numeric(18,6), minimopedido numeric(18,6), maximopedido numeric(18,6));
create table if not exists pesagenscorrida (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresapesagemcorrida varchar(20), numeropesagem integer, corridapesagem integer, lotedestino integer, recipientepesagem integer, veiculopesagem integer, motoristapesagem integer, balanceiropesagem integer, balanceirosaida integer, datapesagem timestamp, horapesagem varchar(8), horaentrada varchar(8), datachegadamotorista timestamp, horachegadamotorista varchar(8), datasaidamotorista timestamp, horasaidamotorista varchar(8), pesobruto integer, tarapesagem integer, pesoliquido integer, pesagemsaidaauto boolean, fecharcorrida boolean, cancelado boolean, motivocancelamento text, observacao text);
create table if not exists recipientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(60));
create table if not exists tiposconjuntoveiculo (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(60), pesagemduasetapas boolean);
alter table ticketspas add column if not exists balanceiroentrada integer;
alter table ticketspas add column if not exists cliente integer;
alter table ticketspas add column if not exists gusalingotado boolean;
alter table ticketspas add column if not exists horaentrada varchar(8);
alter table ticketspas add column if not exists lote integer;
alter table ticketspas add column if not exists motorista integer;
alter table ticketspas add column if not exists numero integer;
alter table ticketspas add column if not exists numeroticketgusa integer;
alter table ticketspas add column if not exists observacaoentrada text;
alter table ticketspas add column if not exists pesoentradaautomatico boolean;
alter table ticketspas add column if not exists placacavalo varchar(10);
alter table ticketspas add column if not exists tara integer;
alter table ticketspas add column if not exists tara1 integer;
alter table ticketspas add column if not exists tara2 integer;
alter table ticketspas add column if not exists tipoconjuntoveiculo integer;
alter table ticketspas add column if not exists valorfrete numeric(18,6);
alter table ticketspas add column if not exists veiculo integer;
alter table ticketspas add column if not exists dataanalisequimica timestamp;
alter table ticketspas add column if not exists especificacaoprodutoboletim varchar(255);
alter table ticketspas add column if not exists observacaoanalisequimica text;
alter table ticketspas add column if not exists responsavelanalisequimica integer;
alter table ticketsmps add column if not exists balanceiroentrada integer;
alter table ticketsmps add column if not exists entramovimento boolean;
alter table ticketsmps add column if not exists horaentrada varchar(8);
alter table ticketsmps add column if not exists lotedestino integer;
alter table ticketsmps add column if not exists loteorigem integer;
alter table ticketsmps add column if not exists motorista integer;
alter table ticketsmps add column if not exists notafiscalfornecedor varchar(25);
alter table ticketsmps add column if not exists numero integer;
alter table ticketsmps add column if not exists observacaoentrada text;
alter table ticketsmps add column if not exists pesobruto integer;
alter table ticketsmps add column if not exists pesoliquidofornecedor integer;
alter table ticketsmps add column if not exists pesosaidaautomatico boolean;
alter table ticketsmps add column if not exists veiculo integer;
alter table lotesproducao add column if not exists almoxarifadolote integer;
alter table lotesproducao add column if not exists dataabertura timestamp;
alter table lotesproducao add column if not exists datafechamento timestamp;
alter table lotesproducao add column if not exists lotepa boolean;
alter table lotesproducao add column if not exists materiallote integer;
alter table lotesproducao add column if not exists statuslote boolean;
-- 109 FrmDocumento (document fields, instalment bank, substitution total, CP accounting pre-entries)
alter table documentos add column if not exists dataprimeiropagamento timestamp, add column if not exists datafixa integer, add column if not exists pedidovenda integer, add column if not exists serie varchar(10), add column if not exists nfeorigemid integer;
alter table compromissos add column if not exists bancocredor varchar(60);
alter table documentosfaturacp add column if not exists total numeric(18,6), add column if not exists filtroempresa varchar(20);
alter table prelancamentoscontabeis add column if not exists documentoorigem integer, add column if not exists contadebito integer, add column if not exists contacredito integer, add column if not exists historico varchar(250);
-- 034 ActRenegociacaoVencimento (the company's renegotiation charges)
alter table configuracoescarteirasclientes add column if not exists percentualjurosdia numeric(18,6);
alter table configuracoescarteirasclientes add column if not exists percentualmultaatraso numeric(18,6);
alter table configuracoescarteirasclientes add column if not exists diascarenciajuros smallint;
alter table configuracoescarteirasclientes add column if not exists diascarenciamulta smallint;
alter table configuracoescarteirasclientes add column if not exists diasrenegociacaosemencargos smallint;
alter table configuracoescarteirasclientes add column if not exists usuariosdispensaencargos varchar(255);
-- 105 FrmContrato — contract fields
alter table contratos add column if not exists previsaoatendimento integer;
alter table contratos add column if not exists dataincorporacao timestamp;
alter table contratos add column if not exists datainstalacao timestamp;
alter table contratos add column if not exists senha varchar(8);
alter table contratos add column if not exists contrasenha varchar(8);
alter table veiculos add column if not exists tara integer;
-- A charcoal ticket's billing (volumes, unit prices and totals of its note and of its complement; the entry notes made from it)
alter table tickets add column if not exists volumenota numeric(18,6);
alter table tickets add column if not exists precounitarionota numeric(18,6);
alter table tickets add column if not exists valortotalnota numeric(18,6);
alter table tickets add column if not exists volumecomplementar numeric(18,6);
alter table tickets add column if not exists precounitariocomplem numeric(18,6);
alter table tickets add column if not exists valortotalcomplement numeric(18,6);
alter table tickets add column if not exists nfegerada integer;
alter table tickets add column if not exists nfecomplementarpreco integer;
-- Delivery terms of order items (212), export payment orders (209)
create table if not exists prazosentrega (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
alter table itenspedidoproduto add column if not exists prazoentregaitem integer;
create table if not exists ordenspagamentoexportacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), data timestamp, clienteordem integer, bancoordem integer, valor numeric(18,6), valorvinculado numeric(18,6));
-- ==== documentosbancos columns of the bank-document screens (cheque, card, investment, nature) ====
alter table documentosbancos add column if not exists natureza integer, add column if not exists moedaaplicacao integer, add column if not exists valoraplicado numeric(18,6),
  add column if not exists situacaoaplicacao varchar(2), add column if not exists datavecimento timestamp, add column if not exists bancocliente integer,
  add column if not exists agenciacliente varchar(20), add column if not exists contacliente varchar(30), add column if not exists numerochequecartao varchar(30),
  add column if not exists nometitularchequecartao varchar(100), add column if not exists cpfcnpjtitularcheque varchar(20), add column if not exists dataemissaocheque timestamp,
  add column if not exists datavencimentocheque timestamp, add column if not exists alineaprimeirareapresentacaoch varchar(4), add column if not exists dataprimeirareapresentacaoch timestamp,
  add column if not exists alineasegundareapresentacaoch varchar(4), add column if not exists datasegundareapresentacaoch timestamp, add column if not exists mesanovalidadecartao timestamp,
  add column if not exists tipocartao varchar(2);
-- 105 FrmContrato — the contract's responsible people and termination terms, job functions
create table if not exists responsaveiscontrato (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, responsavel integer, cargo integer);
create table if not exists termosrecisao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contrato integer, data timestamp, termo text);
create table if not exists funcoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists estornospagamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentoestorno integer, pagamentoestornado integer, valorpagamento numeric(18,6));
alter table prelancsbcapuracao add column if not exists validadorcontrapartida varchar(1);
alter table tiposdocumentobancario add column if not exists geraapuracao boolean;
-- A receivable group interrupted by a renegotiation (149)
alter table gruposrecebimentos add column if not exists interrompido boolean default false;
-- Volumes of a raw-material ticket (ActIndicaVolume, 026)
alter table ticketsmps add column if not exists volumeinicial integer;
alter table ticketsmps add column if not exists volumefinal integer;

-- PelsaZa.SGE.Entidade ColetaPreco, ProcessoCompra, ColetaPrecoFornecedor (part 100 FrmColetaPrecoFornecedor)
create table coletasprecos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table processoscompras (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table coletasprecosfornecedores (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  fornecedor integer, emailfornecedor varchar(255), telefonefornecedor varchar(255), formapagamento integer, moeda integer, prazoentrega integer,
  diferencaicms numeric(19,6), frete numeric(19,6), acrescimos numeric(19,6), descontos numeric(19,6), telefone varchar(255), pessoacontato varchar(64),
  coleta integer, processo integer, melhoracrescimo boolean, melhordesconto boolean, melhorformapagamento boolean, melhorfrete boolean,
  melhorprazoentrega boolean, melhordiferencaicms boolean);
-- Freight bill of a finished-product ticket (ActAssociacaoTicketPAConhecimento, 005)
alter table ticketspas add column if not exists conhecimento varchar(10);
alter table ticketspas add column if not exists datapagamento timestamp;
alter table ticketspas add column if not exists pesocliente integer;
-- Freight bill of a raw-material ticket (ActAssociacaoTicketMPNFConhecimento, 004)
alter table ticketsmps add column if not exists conhecimento varchar(25);

-- FrmEmbarqueLoteExportacao (part 114) header fields
alter table embarqueslotesexportacao add column if not exists empresaexportadora integer, add column if not exists quantidadeentregue numeric(18,6),
  add column if not exists processada boolean default false, add column if not exists portoembarque integer, add column if not exists navio varchar(30),
  add column if not exists valorunitariomoedaestrangeira numeric(18,6), add column if not exists valortotalmoedaestrangeira numeric(18,6),
  add column if not exists cotacao numeric(18,6), add column if not exists valortotalmoedanacional numeric(18,6),
  add column if not exists tipodocumentoexportacao varchar(1), add column if not exists datadeclaracaoexportacao timestamp,
  add column if not exists naturezaexportacao varchar(1), add column if not exists dataregistroexportacao timestamp,
  add column if not exists conhecimentoembarque varchar(16), add column if not exists dataconhecimentoembarque timestamp,
  add column if not exists dataaverbacaodeclaracaoembarqu timestamp, add column if not exists tipoconhecimentotransporte varchar(2),
  add column if not exists paisdestinoexportacao integer;
-- Ticket situation (SituacaoTicket code, a new ticket is open: B), bulletin, alarm flag, its further entry/exit notes,
-- the two tare readings, the soil discount in weight and the charcoal analysis (PelsaZa.SGE.Siderurgia.Entidade.Ticket)
alter table tickets add column if not exists situacao varchar(1) default 'B';
alter table tickets add column if not exists romaneio integer;
alter table tickets add column if not exists alarmado boolean;
alter table tickets add column if not exists nfecomplementarvolume integer;
alter table tickets add column if not exists nfegerada2 integer;
alter table tickets add column if not exists nfecomplementaravulsa integer;
alter table tickets add column if not exists nfsdevolucaopreco integer;
alter table tickets add column if not exists nfsdevolucaovolume integer;
alter table tickets add column if not exists tara1 numeric(18,6);
alter table tickets add column if not exists tara2 numeric(18,6);
alter table tickets add column if not exists descontoterrapeso numeric(18,6);
alter table tickets add column if not exists cinza numeric(18,6);
alter table tickets add column if not exists volateis numeric(18,6);
alter table tickets add column if not exists carbonofixo numeric(18,6);
-- ==== FrmDocumentoBancos (110) and its server side (112) ====
alter table tiposdocumentobancario add column if not exists numeracaoautomatica boolean default false;
alter table tiposdocumentobancario add column if not exists geracontabilidade boolean default false;
alter table configuracoesbancos add column if not exists historicoporcompromisso boolean default false;
alter table bancos add column if not exists padraopagtoeletronico varchar(2);
alter table contasbancariascredores add column if not exists contapadrao boolean default false;
alter table contasbancariascredores add column if not exists banco integer;
create table if not exists situacoesaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(2), descricao varchar(60));
-- ==== workshop 090/091: assets, control readings, fuel pumps ====
create table if not exists tiposaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists categoriasctrlmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists modelos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists pontoscontrole (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists pontoscontroleaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, pontocontrole integer, valorreferencia numeric(18,6), tolerancia numeric(18,6));
create table if not exists propriedadesmodelo (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
create table if not exists localizacoesqualidade (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists propriedadesaplicacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, propriedade integer, valorreferencia varchar(30), unidade integer, observacao text);
create table if not exists acervostecnicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacaopatrimonial integer, descricao varchar(50), localizacao integer);
create table if not exists distribuidoresaplicacaopatrimonial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, pessoadistribuidor integer, contato varchar(50), ddd varchar(8), telefone varchar(80));
create table if not exists bombascombustivel (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresabomba integer, codigo varchar(10), descricao varchar(60), enderecocontrolador varchar(60), portacontrolador smallint, parametroscontrolador varchar(200));
create table if not exists bicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), bomba integer, codigo varchar(5), descricao varchar(60));
create table if not exists funcionarios (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresafuncionario integer, codigo varchar(9), nome varchar(60), usuario varchar(30));
create table if not exists apontamentosdecontrole (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, pontocontroleapontamento integer, data timestamp, hora varchar(8), valor numeric(18,6), valorreferenciahistorico numeric(18,6), valorrealizado numeric(18,6), valorultimaleitura numeric(18,6), abastecimento boolean, trocapontocontrole boolean, proximamanututilizarvaloracumu boolean, frentista integer, motoristaresponsavel integer, bicoapontamento integer, acumuladobombalancado numeric(18,6), ticketabastecimento integer, leituraautomatica boolean, ticketlubrificacao integer, observacao text);
alter table aplicacoespatrimoniais add column if not exists codigo varchar(10), add column if not exists empresaaplicacao integer, add column if not exists aplicacaopai integer,
  add column if not exists numeroserie varchar(32), add column if not exists tipoaplicacao integer, add column if not exists categoria integer, add column if not exists naturezaaplicacaopatrimonial integer,
  add column if not exists modeloaplicacao integer, add column if not exists placa varchar(8), add column if not exists anomodelo varchar(8), add column if not exists garantia varchar(30),
  add column if not exists dataaquisicao timestamp, add column if not exists dataimplantacao timestamp, add column if not exists tempovidautil varchar(8), add column if not exists tempooperacionaldia varchar(8),
  add column if not exists obervarcao text, add column if not exists numeropatrimonio integer, add column if not exists localizacao integer;
alter table configuracoesctrlmanutencao add column if not exists usuariosleituraautomatica varchar(200);

-- Funnel screens 097/116/128/131/154/168: the funnel fields these screens bind
alter table funisvendasempreendimentos add column if not exists acompanhanteinteressado text, add column if not exists atividadeprofissional integer, add column if not exists bairro text, add column if not exists cep text, add column if not exists cnp text, add column if not exists cpf text, add column if not exists carteiraidentidade text, add column if not exists cartorio integer, add column if not exists cidade integer, add column if not exists complemento text, add column if not exists concorrentevisitado text, add column if not exists contratodata timestamp, add column if not exists contratonumero integer, add column if not exists coordenador integer, add column if not exists corretoranterior integer, add column if not exists dataautorizacaoentrega timestamp, add column if not exists dataautorizacaoenvio timestamp, add column if not exists dataconsultafinentrega timestamp, add column if not exists datacontatoagendamento timestamp, add column if not exists datacontrato timestamp, add column if not exists dataemissao timestamp, add column if not exists dataemissaodocumento timestamp, add column if not exists dataentradacartorio timestamp, add column if not exists dataenviocontratobanco timestamp, add column if not exists dataenviocontratocliente timestamp, add column if not exists datanascimento timestamp, add column if not exists datanovocontato timestamp, add column if not exists datapagamentotaxascartorio timestamp, add column if not exists dataprevisaoentregaempreendiment timestamp, add column if not exists dataprevistaentregacartorio timestamp, add column if not exists dataregistro timestamp, add column if not exists datarenegociacao timestamp, add column if not exists dataretornoprefeitura timestamp, add column if not exists datasolicitacaomatricula timestamp, add column if not exists datavisitaassinatura timestamp, add column if not exists demandaminima boolean default false, add column if not exists email text, add column if not exists emailalternativo text, add column if not exists empresafunil integer, add column if not exists encaminhamento boolean default false, add column if not exists encaminharnovaanalise boolean default false, add column if not exists enderecobairro text, add column if not exists enderecocep text, add column if not exists enderecocomplemento text, add column if not exists enderecoestado integer, add column if not exists enderecologradouro text, add column if not exists enderecomunicipio integer, add column if not exists endereconumero integer, add column if not exists estado integer, add column if not exists estadocivil integer, add column if not exists funilvendaanterior integer, add column if not exists horacontatoagendamento varchar(10), add column if not exists horadisponibilidadeligacao varchar(10), add column if not exists horaregistro varchar(10), add column if not exists horavisitaapresentacao varchar(10), add column if not exists horavisitaassinatura varchar(10), add column if not exists logradouro text, add column if not exists moradiaatual integer, add column if not exists motivacaoaquisicao integer, add column if not exists motivodesistenciadeclarado integer, add column if not exists motivotrocacorretor text, add column if not exists naturalidade integer, add column if not exists nome text, add column if not exists numeroarcliente text, add column if not exists numerocontrato integer, add column if not exists numeroendereco integer, add column if not exists numeroprotocolobanco text, add column if not exists numeroprotocolocartorio text, add column if not exists observacaocancelamento text, add column if not exists orgaoemissor text, add column if not exists paisorigem integer, add column if not exists possuicontabancaria boolean default false, add column if not exists possuioutroimovel boolean default false, add column if not exists possuioutrosfinanciamentos boolean default false, add column if not exists prazosimuladomeses integer, add column if not exists profissao integer, add column if not exists quantidadeproponentes integer, add column if not exists refazerproposta boolean default false, add column if not exists regiaointeresse integer, add column if not exists relatoexperiencia text, add column if not exists relatopendenciacartorio text, add column if not exists relatoresultadoanalisecredito text, add column if not exists rendacliente numeric(18,6) default 0, add column if not exists rendacomplementarcliente numeric(18,6) default 0, add column if not exists rendacomprovada boolean default false, add column if not exists rendacomprovadacliente numeric(18,6) default 0, add column if not exists repique boolean default false, add column if not exists repiqueencerrado boolean default false, add column if not exists responsavelautorizacaoentr integer, add column if not exists responsavelcancelamento integer, add column if not exists responsavelconsultafinentga integer, add column if not exists responsavelentregaunidade integer, add column if not exists responsavelliberacaoalcada integer, add column if not exists responsavelregistro integer, add column if not exists responsavelregistrocontrato integer, add column if not exists responsavelrenegociacao integer, add column if not exists resultadoconsultafinentrega varchar(10), add column if not exists segundamidia integer, add column if not exists sexo integer, add column if not exists sexoprospeccao integer, add column if not exists situacao integer, add column if not exists situacaoproposta integer, add column if not exists telefonecelular text, add column if not exists telefonecelularalternativo text, add column if not exists telefonecomercial text, add column if not exists telefoneresidencial text, add column if not exists uforgaoemissor integer, add column if not exists valorcefsimulado numeric(18,6) default 0, add column if not exists valorguiaitbi numeric(18,6) default 0, add column if not exists valorimovelsimulado numeric(18,6) default 0, add column if not exists valorliberadoconfissao numeric(18,6) default 0, add column if not exists valorparcelasimulado numeric(18,6) default 0, add column if not exists valorsinalentrada numeric(18,6) default 0, add column if not exists valortaxascartorio numeric(18,6) default 0, add column if not exists vinculoacompanhante integer;
create table if not exists moradiasatuaisvendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists motivosaquisicaoimovel (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
create table if not exists estadoscivis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), descricao varchar(60));
-- Funnel screens 074/083/086: the financial check of the funnel these screens bind
alter table funisvendasempreendimentos add column if not exists dataconsultafinanceira timestamp, add column if not exists responsavelconsultafinanceira integer;
-- ==== a lot's daily shipping limit (FrmLoteProducao's LimiteExpedicao; the exit tickets check it) ====
alter table lotesproducao add column if not exists limiteexpedicao numeric(15,3);
-- ==== FrmDocumentoBancos's payment-history grid ====
create table if not exists historicosdocbanco (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), documentopagcancelado integer, descricao text);
-- ==== the ECF's period of apuração (017 ActGerarEscrituracaoContabilFiscal) ====
create table if not exists periodoscontabeisfiscais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, descricao varchar(16), datainicial timestamp, datafinal timestamp);

-- NotaFiscalSaida members of the output-invoice server twins (parts 137, 138, 140), Observacao
alter table notasfiscaissaida add column if not exists almoxarifadodestino integer,
  add column if not exists areanegocionota integer,
  add column if not exists atoconcessioriodrawback varchar(255),
  add column if not exists basecalculoicmsfrete numeric(18,6),
  add column if not exists ctrb varchar(255),
  add column if not exists caracteristicaadicionalservico varchar(255),
  add column if not exists caracteristicaadicionaltranspo varchar(255),
  add column if not exists chaveacessonfeexportindireta varchar(255),
  add column if not exists codigoorigemtransporte varchar(255),
  add column if not exists coleta integer,
  add column if not exists comissaoagentecomercial numeric(18,6),
  add column if not exists comissaocoordenador numeric(18,6),
  add column if not exists cosignatariofretepago varchar(1),
  add column if not exists datafaturamento timestamp,
  add column if not exists datafinalprogramadaentrega timestamp,
  add column if not exists dataprevistaentregatransporte timestamp,
  add column if not exists dataprogramadaentrega timestamp,
  add column if not exists declaracaoexportacao varchar(255),
  add column if not exists destinatario integer,
  add column if not exists detalhesretirada varchar(255),
  add column if not exists empreiteiro integer,
  add column if not exists empreiteirocentroresultado integer,
  add column if not exists empreiteirocontaapuracao integer,
  add column if not exists empreiteirodata timestamp,
  add column if not exists empreiteiropesodescarregado numeric(18,6),
  add column if not exists empreiteirovalorctrc numeric(18,6),
  add column if not exists empreiteirovalortotal numeric(18,6),
  add column if not exists empreiteirovalorunitariopeso numeric(18,6),
  add column if not exists empreiteirovalorunitariovolume numeric(18,6),
  add column if not exists empreiteirovolumedescarregado numeric(18,6),
  add column if not exists entrega integer,
  add column if not exists expedidorcarga integer,
  add column if not exists formapagamento varchar(255),
  add column if not exists fretealiquotaicmsst numeric(18,6),
  add column if not exists fretebasecalculoicmsst numeric(18,6),
  add column if not exists fretevaloricmsst numeric(18,6),
  add column if not exists fretevalorst numeric(18,6),
  add column if not exists horafinalprogramadaentrega varchar(255),
  add column if not exists horaprogramadaentrega varchar(255),
  add column if not exists localentrega integer,
  add column if not exists lotacao varchar(1),
  add column if not exists loteexportacaonota integer,
  add column if not exists motivocancelamento varchar(255),
  add column if not exists motoristatransporte integer,
  add column if not exists municipiodestinocalculofrete integer,
  add column if not exists municipioorigemcalculofrete integer,
  add column if not exists municipioplaca integer,
  add column if not exists natureza integer,
  add column if not exists naturezacarga varchar(255),
  add column if not exists naturezaexportacao varchar(255),
  add column if not exists notamae integer,
  add column if not exists observacaocte text,
  add column if not exists observacaogeralnota integer,
  add column if not exists outrascaracteristicascarga varchar(255),
  add column if not exists produtopredominantetransporte integer,
  add column if not exists rntrc varchar(255),
  add column if not exists recebedorcarga integer,
  add column if not exists redespacho integer,
  add column if not exists redespachofretepago varchar(1),
  add column if not exists registroexportacao varchar(255),
  add column if not exists remetente integer,
  add column if not exists responsavelcancelamento integer,
  add column if not exists retirada varchar(1),
  add column if not exists seriectrb varchar(255),
  add column if not exists tipodataprogramadaentrega varchar(255),
  add column if not exists tipoequipamentotransporte integer,
  add column if not exists tipohoraprogramadaentrega varchar(255),
  add column if not exists tiposervicotransportenota varchar(255),
  add column if not exists valordespacho numeric(18,6),
  add column if not exists valorembalagem numeric(18,6),
  add column if not exists valoricmsfrete numeric(18,6),
  add column if not exists valoroutros numeric(18,6),
  add column if not exists valorpedagio numeric(18,6),
  add column if not exists valorseccat numeric(18,6),
  add column if not exists valortotalfcpdestino numeric(18,6),
  add column if not exists valortotalicmsdestino numeric(18,6),
  add column if not exists valortotalicmsremetente numeric(18,6);
create table if not exists observacoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), texto text);
-- Items shipped
alter table itensnotasembarcados add column if not exists quantidade numeric(18,6);
-- ==== 098: PelsaZa.SGE.AutoEstoque.Entidade, dealer vehicles' check-in ====
create table if not exists veiculosconcessionaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), chassi varchar(17), descricao varchar(60), concessionaria integer, diascarencia smallint);
create table if not exists vagasestacionamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresavaga integer, codigo varchar(10), descricao varchar(60));
create table if not exists partesveiculoconcessionaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(8), descricao varchar(60), verificacaopadrao boolean);
create table if not exists tiposavariaveiculoconcessionaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(8), descricao varchar(60), parteveiculo integer);
create table if not exists configuracoesautoestoque (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaconfiguracao integer, perfilvistoriador integer, perfilcontrolador integer);
create table if not exists checkinsveiculoconcessionaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numeroordemservico integer, veiculoentrante integer, dataentrada timestamp, horaentrada varchar(8), vaga integer, aberto boolean, carenciadefinida smallint, ocorrenciaservicocoleta boolean, valorservicocoleta numeric(18,6), checkinok boolean, conferente integer, observacao text);
create table if not exists verificacoescheckinveiculo (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), checkin integer, parteverificada integer, tipoavariapossivel integer, aprovado varchar(1));
create table if not exists servicosexecutadosveiculo (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), checkin integer, servicoexecutado integer, executante integer, valorunitario numeric(18,6), quantidade numeric(18,6), valortotal numeric(18,6));
alter table liquidacoescontratocambioembarque add column if not exists embarqueliquidante integer;
-- The gate's call to unload a charcoal ticket (FrmTicketPortariaChamadaDescarga) and the badges handed out with it
alter table tickets add column if not exists celularmotorista varchar(20);
alter table tickets add column if not exists dddcelularmotorista varchar(4);
alter table tickets add column if not exists datachamadadescarga timestamp;
alter table tickets add column if not exists horachamadadescarga varchar(8);
alter table tickets add column if not exists responsavelchamadodescarga integer;
alter table tickets add column if not exists nomefornecedor varchar(100);
alter table tickets add column if not exists observacaoportaria text;
alter table tickets add column if not exists proprioterceiros varchar(1);
create table if not exists crachastickets (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  ticketcarvao integer, numerocracha varchar(20));
alter table utilitarioscontasreceber add column if not exists sugerirnaturezacontasreceber boolean;
alter table clientes add column if not exists retemiss boolean, add column if not exists observacaofaturamento text;
alter table agentescomerciais add column if not exists perccomissaoprodutocoordenador numeric(18,6), add column if not exists perccomissaoservicocoordenador numeric(18,6);
alter table configuracoesnotasfiscais add column if not exists observacaopadraonfs text, add column if not exists alteracaoquantidadeitensnf varchar(1);
-- PelsaZa.SGE.Entidade purchase-order lines (125 FrmItemOrdemCompra)
create table if not exists ordenscompra (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, fornecedor integer, data timestamp);
create table if not exists itenspedidoscompra (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, material integer, unidade integer, quantidade numeric(18,6), quantidadependente numeric(18,6), dataobjetiva timestamp, observacao text, liberado boolean, almoxarifado integer, naturezaaplicacao integer);
create table if not exists itensordenscompra (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo integer, ordemcompra integer, material integer, quantidadeordenada numeric(18,6), quantidadecancelada numeric(18,6), quantidaderecebida numeric(18,6), quantidadependente numeric(18,6), unidade integer, precounitario numeric(18,6), valortotal numeric(19,6), ipi numeric(18,6), icms numeric(18,6), substituicaotributaria numeric(19,6), desconto numeric(18,6), descontoabsoluto numeric(19,6), valorfinal numeric(19,6), acrescimo numeric(19,6), naturezaaplicacaoitem integer, almoxarifadoreferencia integer, previsaoentrega timestamp, valorfrete numeric(19,6), moedacompra integer, transportador integer, dataatendimento timestamp, observacao text, quantidadependenteitempedido numeric(18,6));
create table if not exists relacoesitenspcoc (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), itemordem integer, itempedido integer, quantidade numeric(18,6), quantidadecancelada numeric(18,6));
create table if not exists faixasitensordenscompra (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), itemespecificado integer, elemento integer, minimo numeric(18,6), maximo numeric(18,6));
alter table fornecimentos add column if not exists tempotransporte smallint;
-- Occurrences and complaints of sale proposals (PelsaZa.SGE.Entidade; report 204)
create table if not exists ocorrenciaspropostasvenda (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), proposta integer, data timestamp, descricao text);
create table if not exists reclamacoespropostasvenda (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), proposta integer, data timestamp, descricao text);
-- The funnel's yes/no fields start as "no" (the screens require them)
alter table funisvendasempreendimentos alter column distratar set default false, alter column financiamentobancario set default false,
  alter column processodiferenciado set default false, alter column demonstrouinteresse set default false, alter column contratoaditivado set default false,
  alter column utilizafgts set default false, alter column documentacaodisponivelfgts set default false, alter column confissaodivida set default false,
  alter column entregaautorizada set default false, alter column aprovadocliente set default false, alter column pendente set default false;
-- The credit analysis values start at 0 (106 and 085 require them on fields they never enable: a funnel made before its analysis was refused there)
alter table funisvendasempreendimentos alter column valoravaliacao set default 0, alter column rendacomprovadacefcliente set default 0, alter column rendaclienteapurada set default 0,
  alter column saldofgts set default 0, alter column valorsubsidio set default 0, alter column valorfinanciamento set default 0, alter column valorparcela set default 0;
-- PelsaZa.SGE.Oficina.CtrlManutencao.Entidade (141 FrmOrdemServicoManutencao) and the service order's fields
create table if not exists prioridadesmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(8), descricao varchar(60));
create table if not exists planosmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists itensplanomanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), planoitem integer);
create table if not exists tiposmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists programacoesmanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists motivosatraso (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists motivoscancelamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists naturezasavaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists causasavaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists partescomponentes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists itensexecutadosplano (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ordemservicoitem integer, itemplanoexecutado integer, parte integer, itemexecutado varchar(1), funcionarioexecutante integer);
create table if not exists consumosordemservicomanutencao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ordemservico integer, partecomponente integer, quantidade numeric(18,6), material integer);
alter table ordensservicomanutencao add column if not exists prioridade integer;
alter table ordensservicomanutencao add column if not exists dataprogramada timestamp;
alter table ordensservicomanutencao add column if not exists dataprevista timestamp;
alter table ordensservicomanutencao add column if not exists dataencerramento timestamp;
alter table ordensservicomanutencao add column if not exists setorsolicitante integer;
alter table ordensservicomanutencao add column if not exists solicitacao text;
alter table ordensservicomanutencao add column if not exists plano integer;
alter table ordensservicomanutencao add column if not exists tipomanutencaoos integer;
alter table ordensservicomanutencao add column if not exists programacao integer;
alter table ordensservicomanutencao add column if not exists apontamentocontroleos integer;
alter table ordensservicomanutencao add column if not exists setorexecutante integer;
alter table ordensservicomanutencao add column if not exists prazoentregadata timestamp;
alter table ordensservicomanutencao add column if not exists prazoentregahora numeric(18,6);
alter table ordensservicomanutencao add column if not exists pararaplicacaodata timestamp;
alter table ordensservicomanutencao add column if not exists pararaplicacaohora numeric(18,6);
alter table ordensservicomanutencao add column if not exists funcionaraplicacaodata timestamp;
alter table ordensservicomanutencao add column if not exists funcionaraplicacaohora numeric(18,6);
alter table ordensservicomanutencao add column if not exists tempoparadaprevisto numeric(18,6);
alter table ordensservicomanutencao add column if not exists aplicacaoparoudata timestamp;
alter table ordensservicomanutencao add column if not exists aplicacaoparouhora numeric(18,6);
alter table ordensservicomanutencao add column if not exists motorista integer;
alter table ordensservicomanutencao add column if not exists aplicacaofuncionoudata timestamp;
alter table ordensservicomanutencao add column if not exists aplicacaofuncionouhora numeric(18,6);
alter table ordensservicomanutencao add column if not exists tempoparadaefetivo numeric(18,6);
alter table ordensservicomanutencao add column if not exists leiturapontocontroleparada numeric(18,6);
alter table ordensservicomanutencao add column if not exists pontocontrolelidoparada integer;
alter table ordensservicomanutencao add column if not exists motivoatrasoos integer;
alter table ordensservicomanutencao add column if not exists observacao text;
alter table ordensservicomanutencao add column if not exists motivocancelamentoos integer;
alter table ordensservicomanutencao add column if not exists naturezaavariaos integer;
alter table ordensservicomanutencao add column if not exists causaavariaos integer;
alter table ordensservicomanutencao add column if not exists notafiscalosterceiros integer;
alter table ordensservicomanutencao add column if not exists credoros integer;
alter table ordensservicomanutencao add column if not exists valortotalservicoterceiro numeric(18,6);
alter table ordensservicomanutencao add column if not exists valortotalmaterialterceiro numeric(18,6);
alter table ordensservicomanutencao add column if not exists obsservicoterceiro text;
alter table maosobrautilizadas add column if not exists funcionariomaoobra integer;
alter table maosobrautilizadas add column if not exists horastrabalhadas varchar(8);
alter table aplicacoespatrimoniais add column if not exists prioridademanutencao integer;
alter table configuracoesctrlmanutencao add column if not exists tipomanutencaopadrao integer;
-- Documents to receive offset in a payment (FrmPagamento's EncontroContas grid, ParDocumentoReceberEncontroContas)
create table if not exists encontroscontas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  pagamentoec integer, documentoreceber integer, valorpendente numeric(18,6), valorbaixar numeric(18,6), recebimentoec integer);
-- Instalment anticipation (182; 043 AntecipadorParcelas): anticipated instalments, the document that replaced them, discount bands
alter table parcelasgruposrecebimentos add column if not exists antecipadaourenegociadoatraso boolean;
alter table documentosreceber add column if not exists documentoantecipacao integer;
alter table configuracoescarteirasclientes add column if not exists valortaxaboleto numeric(18,6);
create table if not exists faixasdescontosantecipacao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  configuracao integer, parcelainicial integer, parcelafinal integer, percentualdesconto numeric(18,6));
-- The ticket's origin as typed at the gate (160 FrmTicketPortariaEntrada)
alter table tickets add column if not exists inscricaoprodutorrural varchar(20);
alter table tickets add column if not exists distanciaconsumidoraestimada integer;
alter table tickets add column if not exists roteirotransporte text;
-- 180's data (043 GeradorRelatorioAcertoConciliacao): down payments' means of payment, portfolio complementary-credit types
create table if not exists meiospagamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  codigo varchar(10), nome varchar(60));
alter table sinaisunidadesempreendimentos add column if not exists unidade integer;
alter table sinaisunidadesempreendimentos add column if not exists meiopagamento varchar(10);
alter table sinaisunidadesempreendimentos add column if not exists prospeccaocomprador integer;
alter table sinaisunidadesempreendimentos add column if not exists datavencimento timestamp;
alter table propostasvendasunidades add column if not exists prospeccaorelacionada integer;
alter table parcelasgruposrecebimentos add column if not exists valorparcela numeric(18,6);
alter table configuracoescarteirasclientes add column if not exists tipocreditocomplementarjuros integer;
alter table configuracoescarteirasclientes add column if not exists tipocreditocomplementarreajust integer;
alter table configuracoescarteirasclientes add column if not exists tipocredcompljurosaltplano integer;
alter table configuracoescarteirasclientes add column if not exists tipocredcomplcorrecaoaltplano integer;
alter table configuracoescarteirasclientes add column if not exists tipocredcomplmultaatraltplano integer;
alter table configuracoescarteirasclientes add column if not exists tipocredcompljurosatraltplano integer;
-- Output invoice from orders (137): operation type flags and its admitted CFOps, series numbering, client ICMS-ST, client account, invoice pre-entries
alter table tiposoperacoesnf add column if not exists alteraestoque varchar(1), add column if not exists trasnferencia varchar(1), add column if not exists destacaicms varchar(1), add column if not exists destacaipi varchar(1), add column if not exists contabil varchar(1), add column if not exists seriepadrao integer, add column if not exists situacaofiscalpadrao varchar(10), add column if not exists aliquotapis numeric(18,6), add column if not exists aliquotacofins numeric(18,6), add column if not exists observacaonf text;
create table if not exists cfopossiveis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), tipooperacaorelacao integer, cfoprelacao integer, padraodentroestado boolean, padraoforaestado boolean, padraoexterior boolean);
alter table configuracoesnotasfiscais add column if not exists tipooperacaovenda integer, add column if not exists configuracaoabasnfs varchar(500), add column if not exists abaterdescontobasecalculo boolean, add column if not exists abatericmsbasecalculopiscofins boolean;
alter table seriesnotasfiscais add column if not exists numeradorautomatico boolean;
create table if not exists infssubsttributaria (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresasubstituicao integer, estadodestino integer, inscestsubsttrib varchar(30));
alter table infssubsttributaria add column if not exists aliquotasubsttrib numeric(18,6), add column if not exists percredsubsttrib numeric(18,6), add column if not exists indicesubsttrib numeric(18,6);
alter table contasclientes add column if not exists clienteconta integer, add column if not exists contacontabil integer;
alter table prelancamentoscontabeis add column if not exists nfsorigem integer;
alter table documentosbancos add column if not exists datavencimentocheque timestamp;
-- Weighings of a ticket's unloading and the automatic-volume setting (165 FrmValeDescarga)
create table if not exists pesagens (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), valepesagem integer, peso numeric(18,6));
alter table configuracoescarvao add column if not exists metragemautomatica boolean;
-- 138's item variant/packing and vehicle RNTRC; 140's operation type, order, order line, settings columns
alter table itensnfsproduto add column if not exists varianteitem integer, add column if not exists embalagemitem integer;
alter table veiculos add column if not exists rntrc varchar(20);
alter table tiposoperacoesnf add column if not exists tiporemessa varchar(3), add column if not exists situacaotributariapis integer, add column if not exists situacaotributariaipi integer, add column if not exists situacaotributariacofins integer, add column if not exists simplesremessaretorno varchar(1), add column if not exists percentualreducaovaloricms numeric(18,6), add column if not exists notafiscalremessafaturamento varchar(1), add column if not exists notafiscalcomplementar varchar(1), add column if not exists naturezareceitast integer, add column if not exists naturezafinanceira integer, add column if not exists lancamentoloteobrigatorio varchar(1), add column if not exists enquadramentolegalipi integer, add column if not exists diasretornoremessasimples integer;
alter table situacoesvenda add column if not exists liberafaturamento varchar(1);
alter table pedidos add column if not exists valorfrete numeric(18,6), add column if not exists marca varchar(60);
create table if not exists situacoesproducaoitempedido (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), encerrado varchar(1), produzidoparcial varchar(1));
alter table itenspedidoproduto add column if not exists qtdproduzida numeric(18,6), add column if not exists itemordemcompracliente varchar(30), add column if not exists situacaoproducaoitem integer;
alter table itensnfeproduto add column if not exists almoxarifadoitem integer;
alter table configuracoesvendas add column if not exists utilizaestoquetextil varchar(1);
alter table configuracoesnotasfiscais add column if not exists selecionarlotesemrestricoes varchar(1), add column if not exists abateripibasecalculopiscofins boolean, add column if not exists ipireduzreceita boolean;
alter table configuracoesescritafiscal add column if not exists alterarnffaturamentoimportada boolean;
alter table clientes add column if not exists substituicaotributaria boolean;
alter table empresascontabeis add column if not exists moduloslancamentoprimeiraformula varchar(100);
alter table configuracoesnotasfiscais add column if not exists meiopagamentopadrao integer;

-- The development's expected delivery date (099 FrmChecklistVendaImobiliaria shows it)
alter table empreendimentos add column if not exists dataprevisaoentrega timestamp;
-- Contracts, guides, farms, supplier invoices and planting types a charcoal ticket refers to; the ticket's columns 081 FrmAlteracaoTicket edits
create table if not exists contratoscarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero varchar(10));
create table if not exists guiasambientais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer);
create table if not exists fazendas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(60));
create table if not exists notasfiscaisfornecedor (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numeronf numeric(18,6));
create table if not exists tiposplantioeucalipto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(5), descricao varchar(60));
alter table tickets add column if not exists contrato integer, add column if not exists contrato2 integer, add column if not exists cotista integer,
  add column if not exists guia integer, add column if not exists segundaguia integer, add column if not exists fazendaorigem integer,
  add column if not exists nffornecedor integer, add column if not exists tipoplantio integer, add column if not exists documentoreembolsoicms integer,
  add column if not exists documentooutrosreembolsos integer, add column if not exists numeroapef varchar(20), add column if not exists seloief varchar(20),
  add column if not exists processodesmate varchar(20), add column if not exists datavencimentoapef timestamp, add column if not exists datasaidaportaria timestamp,
  add column if not exists horasaidaportaria varchar(8), add column if not exists permitiralteracoesavancadas boolean,
  add column if not exists precisanfeterceiroscomplpreco boolean, add column if not exists precisanfeterceiroscomplvolume boolean,
  add column if not exists precisanfsdevolucaopreco boolean, add column if not exists precisanfsdevolucaovolume boolean;
-- The supplier invoice that comes with a ticket and the ticket's fields of 156 FrmTicketAntecipacao
alter table notasfiscaisfornecedor add column if not exists serie varchar(3), add column if not exists dataemissao timestamp, add column if not exists fornecedor integer,
  add column if not exists volume numeric(18,6), add column if not exists precounitario numeric(18,6), add column if not exists frete numeric(18,6),
  add column if not exists basecalculoicms numeric(18,6), add column if not exists aliquotaicms numeric(18,6), add column if not exists valoricms numeric(18,6),
  add column if not exists valortotal numeric(18,6), add column if not exists pesobruto numeric(18,6), add column if not exists tara numeric(18,6),
  add column if not exists pesoliquido numeric(18,6), add column if not exists chaveacessonfe varchar(44);
alter table tickets add column if not exists comissaomotorista numeric(18,6), add column if not exists distanciaconsumidoraauferida integer,
  add column if not exists observacaofaturamento text, add column if not exists observacaorota text;
-- 147 FrmPropostaVendaUnidade's grid of assignors (Cedentes)
create table if not exists cedentespropostasvenda (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  propostacedida integer, clientecedente integer, datacessaodireito timestamp);

-- Description of a work-order situation (shown beside its code, as other type tables show theirs)
alter table situacoesosmanutencao add column if not exists descricao varchar(60);
-- Port of the mail server (EnviadorEmailNFe)
alter table configuracoesemail add column if not exists porta integer;
-- Weighing alarms of the tickets' alarm grids (PelsaZa.SGE.Siderurgia.Entidade.AlarmePesagemBalanca)
create table if not exists alarmespesagembalanca (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), ticketmp integer, ticketpa integer, datahora timestamp, motivo varchar(1), valormedido numeric(18,6), valoresperado numeric(18,6), variacao numeric(18,6), tolerancia numeric(18,6));
-- 147 FrmPropostaVendaUnidade's fields, the printed contract model, the development's sale defaults, the unit's table price
alter table propostasvendasunidades add column if not exists datavalidade timestamp;
alter table propostasvendasunidades add column if not exists dataproposta timestamp;
alter table propostasvendasunidades add column if not exists datarepasse timestamp;
alter table propostasvendasunidades add column if not exists dataentrega timestamp;
alter table propostasvendasunidades add column if not exists valortotalunidades numeric(18,6);
alter table propostasvendasunidades add column if not exists descontoabsadministrativo numeric(18,6);
alter table propostasvendasunidades add column if not exists descontopercadministrativo numeric(18,6);
alter table propostasvendasunidades add column if not exists descontoabscomercial numeric(18,6);
alter table propostasvendasunidades add column if not exists descontoperccomercial numeric(18,6);
alter table propostasvendasunidades add column if not exists descontocorretora numeric(18,6);
alter table propostasvendasunidades add column if not exists descontocorretor numeric(18,6);
alter table propostasvendasunidades add column if not exists descontocoordenador numeric(18,6);
alter table propostasvendasunidades add column if not exists descontooutro1 numeric(18,6);
alter table propostasvendasunidades add column if not exists descontooutro2 numeric(18,6);
alter table propostasvendasunidades add column if not exists fiador1 integer;
alter table propostasvendasunidades add column if not exists fiador2 integer;
alter table propostasvendasunidades add column if not exists segurocontrato boolean;
alter table propostasvendasunidades add column if not exists corretora integer;
alter table propostasvendasunidades add column if not exists numeroapolice varchar(30);
alter table propostasvendasunidades add column if not exists modelocontratoimpresso integer;
alter table propostasvendasunidades add column if not exists numerovendarm varchar(25);
alter table propostasvendasunidades add column if not exists pendencia boolean;
alter table propostasvendasunidades add column if not exists descricaopendencia varchar(255);
create table if not exists modeloscontratosvendasimobiliarias (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresamodelocontrato integer, codigo varchar(10), descricao varchar(60));
alter table empreendimentos add column if not exists apenasmodelorecebimentopadrao boolean;
alter table empreendimentos add column if not exists observacaopropostavenda varchar(255);
alter table empreendimentos add column if not exists percentualcomissaocoordenador numeric(18,6);
alter table empreendimentos add column if not exists percentualcomissaocorretor numeric(18,6);
alter table empreendimentos add column if not exists percentualcomissaocorretora numeric(18,6);
alter table empreendimentos add column if not exists percentualcomissaooutro1 numeric(18,6);
alter table empreendimentos add column if not exists percentualcomissaooutro2 numeric(18,6);
alter table unidadesempreendimento add column if not exists valortabela numeric(18,6);
alter table modelosrecebimentos add column if not exists percentualdescontoadm numeric(18,6);
-- FrmLoteProducao (126): the lot's fields and its three grids (PelsaZa.SGE.Entidade FaixaLote, FaixaFixaLote, TransporteLote)
alter table lotesproducao add column if not exists codigoplc varchar(30), add column if not exists localarmazenagemlote integer,
  add column if not exists responsavelabertura integer, add column if not exists responsavelfechamento integer, add column if not exists lotegerencial boolean,
  add column if not exists pesomaximo numeric(18,6), add column if not exists pesolote numeric(18,6), add column if not exists pesoexpedido numeric(18,6),
  add column if not exists pesotransferidolotes numeric(18,6), add column if not exists pesosucata numeric(18,6), add column if not exists pesoemprestimo numeric(18,6),
  add column if not exists saldodolote numeric(18,6), add column if not exists pesolotecliente numeric(18,6), add column if not exists dataprevisaoproducao timestamp,
  add column if not exists dataprevisaoiniciotransporte timestamp, add column if not exists dataprevisaofimtransporte timestamp,
  add column if not exists quantidadetransportada numeric(18,6), add column if not exists observacaolote text;
create table if not exists faixaslote (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lotefaixa integer, elementoquimicofaixalote integer, mediaelemento numeric(18,6), minimolote numeric(18,6), maximolote numeric(18,6));
create table if not exists faixasfixaslote (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lotefaixafixa integer, elementoquimico integer, minima numeric(18,6), maximo numeric(18,6));
create table if not exists transporteslote (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lotetransportado integer, datatransporte timestamp, portotransporte integer, quantidadetransportada numeric(18,6));

-- Columns the output invoice screen (139) and its grids bind
alter table notasfiscaissaida add column if not exists observacao2 integer;
alter table itensnfsproduto add column if not exists dataentrega timestamp;
alter table impostosnfs add column if not exists percentual numeric(18,6), add column if not exists percentualbasecalculo numeric(18,6), add column if not exists valorbasecalculo numeric(18,6);
alter table prelancamentoscontabeis add column if not exists classificacao varchar(1);

-- Charcoal price references by supplier, class and dry-density range (155 FrmTicket's ReferenciaPreco)
create table if not exists referenciasprecos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  empresareferencia varchar(10), codigo integer, fornecedor integer, classecarvao integer, densidadeinicial numeric(18,6), densidadefinal numeric(18,6),
  precounitariocarvao numeric(18,6), ajustarprecoconftabfaixas boolean);

-- The ticket's columns 155 FrmTicket edits, its additional costs and alarms (161 FrmTicketSv's child collections)
alter table tickets add column if not exists nffornecedor2 integer, add column if not exists pesobruto1 numeric(18,6), add column if not exists pesobruto2 numeric(18,6), add column if not exists descontoticopercentual numeric(18,6), add column if not exists loteorigem integer, add column if not exists indicequalidade numeric(18,6), add column if not exists baixagranulometria boolean, add column if not exists carvaocomprido boolean, add column if not exists referenciapreco integer, add column if not exists custocarvao numeric(18,6), add column if not exists toleranciaumidadepgto numeric(18,6), add column if not exists faturista integer, add column if not exists pesopagamento numeric(18,6), add column if not exists precounitariopeso numeric(18,6), add column if not exists modofaturamento varchar(255), add column if not exists totaltransportador numeric(18,6), add column if not exists totalfornecedor numeric(18,6), add column if not exists totalliquidonf numeric(18,6), add column if not exists liberadoralarme integer, add column if not exists observacaoalarme varchar(255), add column if not exists historicotabdensidadeumidade varchar(255), add column if not exists usuariocancelamento integer, add column if not exists motivocancelamento varchar(255);
alter table configuracoescarvao add column if not exists tipooperacaocepf integer;
create table if not exists composicoescustoscarvao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  ticketcusto integer, custo integer, incidencia varchar(2), quantidade numeric(18,6), valor numeric(18,6), total numeric(18,6), pagardescontar varchar(1),
  credorpagamento varchar(1), compoenfentrada boolean, compoeboletim boolean, compoecustocarvao boolean, discriminanfe boolean);
create table if not exists alarmes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  valealarmado integer, datahora timestamp, motivo varchar(2), valormedido numeric(18,6), valoresperado numeric(18,6), variacao numeric(18,6), tolerancia numeric(18,6));
-- 166 FrmVinculacaoVendaUnidade (the form's broker, the bonus table's keys, the development's commission, authorisers)
alter table formulariosvendasunidades add column if not exists corretor integer;
alter table formulariosvendasunidades add column if not exists dataentrega timestamp;
alter table tabelasbonusintermediacoes add column if not exists empreendimentoparametrizado integer;
alter table tabelasbonusintermediacoes add column if not exists valortabelaunidade numeric(18,6);
alter table tabelasbonusintermediacoes add column if not exists modelo integer;
alter table propostasvendasunidades add column if not exists comissaoempreendimento numeric(18,6);
alter table configuracoescarteirasclientes add column if not exists usuariosautorizadorespropostas varchar(255);
-- The output invoice's four transport flags are check boxes on the screens (139): boolean columns
alter table notasfiscaissaida alter column cosignatariofretepago type boolean using cosignatariofretepago in ('S', 's', 'T', '1'),
  alter column lotacao type boolean using lotacao in ('S', 's', 'T', '1'), alter column redespachofretepago type boolean using redespachofretepago in ('S', 's', 'T', '1'),
  alter column retirada type boolean using retirada in ('S', 's', 'T', '1');
-- The receipt model a proposal was built from (147/166 require it; 149 keeps its own)
alter table propostasvendasunidades add column if not exists modelorecebimentoreferencia integer;
-- Card brands (110 FrmDocumentoBancos Bandeira field, Frm/SelBandeiraCartao frm:4530)
create table if not exists bandeirascartao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(6), descricao varchar(60));
alter table documentosbancos add column if not exists bandeira integer;
-- The farm's romaneio and the supplier's and carrier's payment bulletins a charcoal ticket (155 FrmTicket) refers to
create table if not exists romaneiossilvicultura (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, dataemissao timestamp, fazenda integer);
create table if not exists boletinspagamento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, dataemissao timestamp, credor integer, valor numeric(18,6));
alter table tickets add column if not exists romaneiofazenda integer, add column if not exists boletimfornecedor integer, add column if not exists boletimtransportador integer;
-- 043 ControleProspeccao (a proposal's prospect becomes its client)
alter table prospeccoes add column if not exists codigo integer, add column if not exists cnp varchar(20), add column if not exists sexoprospeccao varchar(1), add column if not exists estadocivil varchar(1), add column if not exists profissao integer, add column if not exists naturalidade integer, add column if not exists paisorigem integer, add column if not exists carteiraidentidade varchar(20), add column if not exists orgaoemissor varchar(20), add column if not exists uforgaoemissor integer, add column if not exists dataemissaodocumento timestamp, add column if not exists datanascimento timestamp, add column if not exists telefonecelularalternativo varchar(30), add column if not exists enderecologradouro varchar(100), add column if not exists endereconumero integer, add column if not exists enderecocomplemento varchar(60), add column if not exists enderecobairro varchar(60), add column if not exists enderecocep varchar(9), add column if not exists enderecomunicipio integer, add column if not exists enderecoestado integer;
alter table pessoas add column if not exists datanascimento timestamp, add column if not exists estadocivilpessoa varchar(1), add column if not exists naturalidade integer, add column if not exists paisorigem integer, add column if not exists orgaoemissor varchar(20), add column if not exists uforgaoemissor integer, add column if not exists dataemissaodocumento timestamp, add column if not exists telefonemovel2 varchar(100), add column if not exists telefonefixo1 varchar(100), add column if not exists telefonefixo2 varchar(100);
alter table enderecos add column if not exists tipologradouro integer;
alter table clientes add column if not exists enderecocorrespondencia varchar(3), add column if not exists ativo boolean;
alter table configuracoescarteirasclientes add column if not exists categoriacliente integer, add column if not exists naturezapadraocliente integer;

-- 100's item grids (PelsaZa.SGE.Entidade ColetaPrecoMaterial / ColetaPrecoServico)
create table if not exists coletasprecosmateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  coletafornecedor integer, materialcotado integer, materialcodigo varchar(10), materialdescricao varchar(255), precounitario numeric(18,6), quantidade numeric(18,6),
  ipi numeric(18,6), substituicaotributaria numeric(19,6), descontoabsoluto numeric(19,6), descontopercentual numeric(18,6), valorfinal numeric(19,6));
create table if not exists coletasprecosservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  coletafornecedor integer, servicocotado integer, precounitario numeric(18,6), quantidade numeric(18,6), iss numeric(18,6),
  descontoabsoluto numeric(19,6), descontopercentual numeric(18,6), valorfinal numeric(19,6));
-- The raw-material ticket's fields 151/158 type (weighings, exit, cancellation, return) and its weighing alarm
alter table ticketsmps add column if not exists tara integer, add column if not exists alarmado boolean default false, add column if not exists observacaoalarme text,
  add column if not exists tara1 integer, add column if not exists pesobruto1 integer, add column if not exists horasaida varchar(8), add column if not exists observacaosaida text,
  add column if not exists nfentrada varchar(20), add column if not exists pesobruto2 integer, add column if not exists tara2 integer, add column if not exists valorfrete numeric(18,6),
  add column if not exists balanceirosaida integer, add column if not exists motivocancelamento text, add column if not exists usuariocancelamento integer,
  add column if not exists constituidevolucao boolean, add column if not exists ticketdevolucao integer, add column if not exists itemoc integer, add column if not exists pesoentradaautomatico boolean;
alter table ticketspas add column if not exists alarmado boolean default false, add column if not exists observacaoalarme text;
-- Powers of attorney RptListagemProcuracoes lists for the payees of a bank document (FrmDocumentoBancos "Verificar Procurações"); bank layout codes of 042 PadraoBancos (FEB, HSBC...)
create table if not exists procuracoes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), outorgante integer, procurador integer, datavalidade timestamp, poderes varchar(255));
alter table bancos alter column padraopagtoeletronico type varchar(4); -- 042 PadraoBancos.ObterPadrao codes: BB, FEB, HSBC, SFRA, BRAD...
-- 092's lubrication grid (PelsaZa.SGE.Entidade Lubrificante / ServicoLubrificacaoApontado)
create table if not exists lubrificantes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  codigo varchar(10), descricao varchar(60));
create table if not exists servicoslubrificacaoapontados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  apontamento integer, lubrificanteutilizado integer, quantidade numeric(18,6));
-- The charcoal class's description (FrmClasseCarvao frm:1736)
alter table classescarvao add column if not exists descricao varchar(60);
-- The tickets of an output invoice (NotaFSTicketPA, 136/139's "Tickets" grid, FrmNotaFSTicketPA frm:2825)
create table if not exists notasfsticketspa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nfs integer, ticketpa integer);

-- Complementary credits/debits of an output invoice (134 FrmNotaFiscalSaida's grid, detail form frm:3262)
create table if not exists creditosdebitoscomplementaresnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscalsaida integer, creditodebitocomplementar integer, tipocreditodebito varchar(1), valor numeric(18,6));
-- 049 ControleFaturamento (016 documents from contracts)
alter table clientes add column if not exists diasuteisvencimento smallint, add column if not exists jurospraticados numeric(18,6), add column if not exists diaespecialvencsemana integer;
alter table renegociacoes add column if not exists empresarenegociacao varchar(20);
alter table lancamentoscomplrenegociacoes add column if not exists percnegociado numeric(18,6), add column if not exists pencsugerido numeric(18,6);
alter table utilitarioscontasreceber add column if not exists ap_datadocumento varchar(1);
alter table tiposdocumentos add column if not exists gerainterfacecontabil boolean;
create table if not exists diasvencimentoscliente (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), clientevencimento integer, diavencimento integer);

-- CT-e, drawback, process and collection-document grids of the output invoice (PelsaZa.SGE.Entidade)
create table if not exists pontospassagemtransporte (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cte integer, codigopassagem varchar(15), codigodestino varchar(15), codigorotaentrega varchar(10));
create table if not exists veiculoscte (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cte integer, veiculoassociado integer);
create table if not exists documentosoriginarioscte (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cte integer, tipodocumentooriginario varchar(2), numero varchar(60), chaveacessonfe varchar(44), valortotalprodutos numeric(18,6), valortotal numeric(18,6), quantidade numeric(18,6), unidade varchar(10), tipomedida varchar(20));
create table if not exists seguroscargacte (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), cte integer, responsavel varchar(1), seguradora varchar(30), apolice varchar(20));
create table if not exists processosreferenciadosdrawbacknfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscal integer, numero varchar(60), origem varchar(1));
create table if not exists processosreferenciadosnfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscal integer, numero varchar(60), origem varchar(1));
create table if not exists documentosarrecadacaonfs (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), notafiscal integer, numerodocumento varchar(60), valor numeric(18,6), datavencimento timestamp);
-- ==== purchase orders (FrmOrdemCompra, 006 authorisation), purchase processes, price collections ====
alter table ordenscompra add column if not exists situacao varchar(1) default 'N';
alter table ordenscompra add column if not exists condicaopagamento integer;
alter table ordenscompra add column if not exists centroresultado integer;
alter table ordenscompra add column if not exists processocompra integer;
alter table ordenscompra add column if not exists setor integer;
alter table ordenscompra add column if not exists comprador integer;
alter table ordenscompra add column if not exists autorizante integer;
alter table ordenscompra add column if not exists dataautorizacao timestamp;
alter table ordenscompra add column if not exists observacao text;
alter table processoscompras add column if not exists codigo integer;
alter table processoscompras add column if not exists descricao varchar(60);
alter table processoscompras add column if not exists data timestamp;
alter table coletasprecos add column if not exists descricao varchar(60);
alter table coletasprecos add column if not exists data timestamp;
alter table coletasprecos add column if not exists processo integer;
alter table coletasprecos add column if not exists moeda integer;
alter table coletasprecos add column if not exists observacao text;
alter table itenspedidoscompra add column if not exists processocompra integer;
alter table ordenscompra add column if not exists freteitens boolean default false;
alter table ordenscompra add column if not exists descontoglobalabsoluto numeric(19,6);
alter table ordenscompra add column if not exists moedacompra integer;
create table if not exists itenspedidoscoletamaterial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), coletamaterial integer, itempedido integer, quantidade numeric(18,6));
-- ==== end of purchase orders ====

-- Furnaces (Frm/SelForno), the furnace and date of a corrida, the furnace of a scale PLC
create table if not exists fornos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
alter table corridas add column if not exists forno integer;
alter table corridas add column if not exists data timestamp;
alter table itensbalancaplc add column if not exists forno integer;
-- and the weighing, hour and remark of a chemical analysis (FrmAnaliseQuimica, 145/146's ListaAnalise)
alter table analisesquimicas add column if not exists pesagemanalise integer;
alter table analisesquimicas add column if not exists hora varchar(8);
alter table analisesquimicas add column if not exists observacao text;
-- and the weighing verifications of a product ticket (FrmAfericaoPesagemPorConjunto, 152/159's "Aferir Pesagem")
create table if not exists afericoespesagemporconjunto (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  ticketaferido integer, dataafericao timestamp, pesoaferido integer, observacao varchar(255));

-- A development is typed company.code (its fields' keys)
alter table empreendimentos add column if not exists codigo varchar(30);

-- Portfolio registers of 082's filters (TipoUnidadeEmpreendimento, RegiaoEmpreendimento over regioes, FaixaPrecoUnidadeEmpreendimento)
create table if not exists tiposunidadeempreendimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  codigo varchar(6), descricao varchar(60), percentualcomissaocoordenador numeric(18,6), percentualcomissaocorretor numeric(18,6),
  percentualcomissaocorretora numeric(18,6), percentualcomissaoempreendmnto numeric(18,6), percentualcomissaooutro1 numeric(18,6), percentualcomissaooutro2 numeric(18,6));
alter table regioes add column if not exists codigo varchar(10);
create table if not exists faixasprecounidadeempreendimento (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(),
  codigo varchar(10), descricao varchar(60), empresaprecificadora integer, precoreferencia numeric(18,6));

-- The sale proposal a pre-entry comes from (FrmPreLancamentoContabilCRx, 147's "Visualizar Prelançamentos Contábeis")
alter table prelancamentoscontabeis add column if not exists propostavendaorigem integer;

-- The state of a check-in service (098 PopularServicos fills "Pendente")
alter table servicosexecutadosveiculo add column if not exists situacao varchar(20);

-- The photo a weighbridge ticket keeps (base64, as ControladorCamera captures it)
alter table ticketsmps add column if not exists fotostring text;
alter table ticketspas add column if not exists fotostring text;
-- The charcoal ticket's too (164 FrmValeBalanceiroEntrada's FotoString)
alter table tickets add column if not exists fotostring text;
-- Asset movements (090's Localizacao field: FrmMovimento / SelMovimento)
create table if not exists movimentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), aplicacao integer, codigo varchar(10), descricao varchar(60), data timestamp, hora varchar(8), observacao text);
-- 105's adjustment grid column Observacoes
alter table ajustescontratuais add column if not exists observacoes varchar(130);
-- The funnel's unit (Unidade of the funnel screens; 053's workload report reads it)
alter table funisvendasempreendimentos add column if not exists unidade integer;
-- 043's contract-model codes ("Intermediacao4"...) take 15 characters, as 147's field types them
alter table modeloscontratosvendasimobiliarias alter column codigo type varchar(15);
-- 167's Lançamento Futuro check box (required; edits were refused with the column missing); "no" until checked, as the funnel's other yes/no fields
alter table funisvendasempreendimentos add column if not exists lancamentofuturo boolean default false;
-- The exit weighing of a finished-product ticket (152/153/159 fields: gross readings, exit time/operator/remark, invoice weight)
alter table ticketspas add column if not exists pesobruto integer, add column if not exists pesobruto1 integer, add column if not exists pesobruto2 integer,
  add column if not exists pesosaidaautomatico boolean, add column if not exists horasaida varchar(8), add column if not exists observacaosaida text,
  add column if not exists balanceirosaida integer, add column if not exists pesonota integer, add column if not exists diferenca integer;
-- 159's cancel fields, as the raw-material ticket's
alter table ticketspas add column if not exists motivocancelamento varchar(200), add column if not exists usuariocancelamento integer;
-- A recipient is its company's (145/146 type it "<company>.<code>"; FrmRecipiente fills the current company)
alter table recipientes add column if not exists empresarecipiente integer;
-- The service of a contracted-service row (147's Serviços Contratados grid, column Serviço/Taxa: PelsaZa.SGE.Entidade.ServicoCarteiraClientes)
create table if not exists servicoscarteiraclientes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(6), descricao varchar(60));
alter table contratacoesservicoscarteira add column if not exists servicocontratado integer;
