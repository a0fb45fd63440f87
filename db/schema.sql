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

-- >>> tool069: part 069 (patch installer). Its database step writes the installed version here,
-- through the SQL Server stand-in (stubs/SqlServer).
create table if not exists parametroglobal (versaobase varchar(10));
alter table parametroglobal add column if not exists versaobase varchar(10);
-- <<< tool069

-- PelsaZa.OfficeManager.Entidade (commonsv: parts 050/058)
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
-- PelsaZa.SGE.Entidade (commonsv: part 063, first batch)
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

-- >>> start: texts of the client's screens (GetLocDescription keys of part 226), read by GetPresentationInfo as "BrabevexPsLoc".
create table brabevex_loc (
  name varchar(120) primary key,
  value varchar(400) not null
);
-- <<< start
-- PelsaZa.SGE.Entidade, accounting (commonsv2)
create table if not exists contas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), codigoreduzido integer, descricao varchar(120), filtroplanocontas varchar(60), contapai integer, grupoconta integer, naturezaconta integer, contareferencial integer, tipodetalhetotalizador varchar(1), lancamentomanual boolean, desativada boolean);
create table if not exists gruposcontabeis (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), planogrupo integer, tipocreditodebito varchar(1), composicaoreceitas boolean, composicaodespesas boolean);
create table if not exists interessesempresagrupoconta (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainteressada integer, grupointeresse integer);
create table if not exists contascontabeisreferenciais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(40));
create table if not exists lancamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, filtroempresacontabil varchar(20));
create table if not exists itenslancamentos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodono integer, contacredito integer, contadebito integer);
create table if not exists saldosmensais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), contasaldo integer, empresacontabilsaldo integer, data timestamp, valor numeric(18,6), totalcredito numeric(18,6), totaldebito numeric(18,6));
create table if not exists saldosmestransportados (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, empresatransportada integer);
create table if not exists configuracoessge (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), padraoestruturanatureza varchar(60));

-- commoncl: columns the screens of parts 101/108/130 edit (FrmMotorista)
alter table motoristas add column if not exists cnh varchar(11), add column if not exists dataemissaocnh timestamp,
  add column if not exists datavencimentocnh timestamp, add column if not exists orgaoexpedidorcnh varchar(8), add column if not exists cursomopp varchar(20),
  add column if not exists dataemissaomopp timestamp, add column if not exists datavencimentomopp timestamp, add column if not exists inativo boolean default false;

-- PelsaZa.SGE.Entidade + Brabevex.App.Entities (commonsv3: part 063 payments, receipts, sales invoices, agents, charcoal, pre-entries, roles)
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
-- smallsv: PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade (part 067 ControleRelatorio) + Setor.Descricao
create table if not exists itensavaliacoestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(20), descricao varchar(255), tipoavaliacao varchar(2), origemavaliacao varchar(1));
create table if not exists lancamentosdiariostermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), data timestamp, geracaototal numeric(18,6), exportacao numeric(18,6), importacao numeric(18,6), consumoagua numeric(18,6), producaogusa numeric(18,6), observacao varchar(255));
create table if not exists componentestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, itemavaliacao integer, origemavaliacao varchar(1), tipoavaliacao varchar(2), mediadia numeric(18,6), valordia numeric(18,6), valorminimodia numeric(18,6), valormaximodia numeric(18,6));
create table if not exists paradastermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, horainicio varchar(8), horafim varchar(8));
create table if not exists configuracoestermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), vazaoar integer, vazaogaf integer, vazaototalvaporcaldeiraturbina integer, vazaovaporequipamentosaux integer, pressaocaldeira integer, temperaturacaldeira integer, pressaoeconomizador integer, temperaturaeconomizador integer, pressaosuperaquecedor integer, temperaturasuperaquecedor integer);
create table if not exists consumosmhwstermoeletrica (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), lancamentodiario integer, setor integer, mhwconsumido numeric(18,6));
create table if not exists tabelasvaloresentalpia (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), limitesuperiorpressao numeric(18,6), limitesuperiortemperatura numeric(18,6), valorentalpia numeric(18,6));
alter table setores add column if not exists descricao varchar(120);

-- >>> report (issue 5: RptListagemMateriais, part 203) — material groups, makers, company interests; materials' listing columns
create table if not exists gruposmateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), estrutura varchar(40), descricao varchar(120), grupopai integer);
create table if not exists fabricantes (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), nome varchar(120));
create table if not exists interessesempresagrupomateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresainteressada integer, grupointeresse integer);
alter table materiais add column if not exists descricao varchar(120);
alter table materiais add column if not exists grupo integer;
alter table materiais add column if not exists fabricantematerial integer;
alter table materiais add column if not exists forauso boolean;
alter table materiais add column if not exists descontinuado boolean;
-- <<< report
-- smallsv: ElementoQuimico, Corrida (PelsaZa.SGE.Entidade) and PelsaZa.SGE.Siderurgia.Laboratorio.Entidade (part 054)
create table if not exists elementosquimicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists corridas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now());
create table if not exists metodosanalise (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists elementospadroesanalises (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), empresaitem integer, analise varchar(20), elementoavaliacao integer);
create table if not exists analisesquimicas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), filtroempresa varchar(20), corridaanalise integer, data timestamp);
create table if not exists elementosanalisadosgusa (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), analiseelemento integer, elemento integer, valor numeric(18,6), metodo integer, valida boolean);
create table if not exists faixasmaterial (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), materialfaixalote integer, elementofaixalote integer);
-- rpa (issue 8, part 061 RPA/DIRF): RPAs, tax tables and accumulators, freight tickets, RPA settings (PelsaZa.SGE.Entidade, .Controladoria.RPA.Entidade, .Siderurgia.Entidade, .Controladoria.Contabilidade.Entidade)
create table if not exists tiposprestadoresservicos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60), percentbasecalcinss numeric(18,6), percentbasecalcir numeric(18,6), valorreducaobasecalcir numeric(18,6), categoria varchar(10));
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
-- smallsv: PelsaZa.SGE.Suprimentos.Entidades (part 066 ImportadorListasTecnicasProdutos)
create table if not exists listastecnicasprodutos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), datavigenciainicial timestamp, produto integer);
create table if not exists composicoeslistastecnicas (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), listatecnica integer, materialfilho integer, quantidade numeric(18,6), percentualperdapadrao numeric(18,6), unidade integer);
create table if not exists unidadesproducaomateriais (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), materialproducao integer, empresaproducao integer, unidadeproducao integer);
-- rpa (issue 8, part 061): pre-entries of RPAs, result-centre/account stubs of the apuração, contas a pagar settings; columns 061 reads on existing tables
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
-- smallsv: Ticket (PelsaZa.SGE.Siderurgia.Entidade), LoteProducao, TipoVeiculo, Veiculo.Placa/Cidade (part 044 ControleImpressaoTicket)
create table if not exists lotesproducao (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numerolote varchar(20));
create table if not exists tiposveiculos (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), codigo varchar(10), descricao varchar(60));
create table if not exists tickets (autoid serial primary key, brabevexrgdt timestamp default now(), brabevexupdt timestamp default now(), numero integer, empresaticket integer, placaveiculo integer, tipoveiculopresente integer, motoristaveiculo integer, fornecedorcarvao integer, transportadorcarvao integer, classecarvaorecebido integer, municipiodesmate integer, enderecoorigem integer, lotedestino integer, porteiroentrada integer, porteirosaida integer, balanceiroentrada integer, balanceirosaida integer, caixoteiro integer, metreiro integer, dataentrada timestamp, horaentrada varchar(8), datasaida timestamp, horasaida varchar(8), dataentradadescarga timestamp, horaentradadescarga varchar(8), datasaidadescarga timestamp, horasaidadescarga varchar(8), pesobruto numeric(18,6), tara numeric(18,6), pesoliquido numeric(18,6), pesoentradaautomatico boolean, pesosaidaautomatico boolean, pesagemdescargaautomatica boolean, alturamedida numeric(18,6), larguramedida numeric(18,6), comprimentomedido numeric(18,6), alturamaismenos varchar(1), diferencaaltura numeric(18,6), metragem numeric(18,6), densidadeumida numeric(18,6), densidadeseca numeric(18,6), densidadesemumidade numeric(18,6), umidade numeric(18,6), descontoterra numeric(18,6), descontoterrapercentual numeric(18,6), descontotico numeric(18,6), observacaoentrada varchar(255), observacaosaida varchar(255), obervacaodescarga varchar(255));
alter table veiculos add column if not exists placa varchar(10);
alter table veiculos add column if not exists cidade integer;
