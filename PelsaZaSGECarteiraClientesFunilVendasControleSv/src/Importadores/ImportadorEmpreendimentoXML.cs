/*
 * Imports one development record from an XML document through the persistence broker. Importar
 * checks that the XML and developer company are set and finds a top-level node named
 * Empreendimento. AtualizarEmpreendimento then loads or creates the record by company and code,
 * fills its fields, and walks Blocos/Bloco and Unidades/Unidade, loading or creating each block
 * and unit under it. The Ler* helpers do not throw on missing or unparsable values: problems with
 * mandatory tags are added to Log as text, and Sucesso is true only while Log is empty. Logged
 * problems do not stop processing, so a run can save records and still report failure; only an
 * exception ends the walk early.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using System.Globalization;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Importadores
{
    public class ImportadorEmpreendimentoXML : BrabevexControlSv
    {
        /// <summary>
        /// Passed as the obrigatorio flag to the Ler* helpers and ObterXmlNodeAgrupador, and also
        /// as the argument to Exists and Update calls.
        /// </summary>
        private const bool OBRIGATORIO = true;
        private const bool NAO_OBRIGATORIO = false;

        #region Propriedades
        /// <summary>
        /// Must be set before Importar; CrivoParametros throws InvalidOperationException when it is
        /// null.
        /// </summary>
        private XmlDocument _xmlEmpreendimento = null;
        public XmlDocument XmlEmpreendimento
        {
            get { return _xmlEmpreendimento; }
            set { _xmlEmpreendimento = value; }
        }

        /// <summary>
        /// Required by CrivoParametros. It scopes the lookup of the development, the price band,
        /// the receiving agent and the portfolio, and its Codigo is copied into each new unit's
        /// FiltroEmpresa.
        /// </summary>
        private Empresa _empresaEmpreendedora = null;
        public Empresa EmpresaEmpreendedora
        {
            get { return _empresaEmpreendedora; }
            set { _empresaEmpreendedora = value; }
        }

        /// <summary>
        /// Not checked by CrivoParametros. It is only copied onto the stage that ObterOuCriarEtapa
        /// creates, so a null value here leaves that new stage without a result centre.
        /// </summary>
        private CentroResultado _centroResultadoDetalhe = null;
        public CentroResultado CentroResultadoDetalhe
        {
            get { return _centroResultadoDetalhe; }
            set { _centroResultadoDetalhe = value; }
        }

        /// <summary>
        /// Replaced at the start of each AtualizarEmpreendimento call. The blocks, units and the
        /// stage read it from here, so it must be assigned before they are processed.
        /// </summary>
        private Empreendimento _empreendimento = null;
        public Empreendimento Empreendimento
        {
            get { return _empreendimento; }
            private set { _empreendimento = value; }
        }
        #endregion

        #region Log
        /// <summary>
        /// Holds one formatted message per problem found. It is never cleared, so reusing the same
        /// importer for a second Importar call keeps the earlier messages.
        /// </summary>
        private List<string> _log = new List<string>();
        public List<string> Log
        {
            get { return _log; }
            set { _log = value; }
        }
        /// <summary>
        /// Success is defined only by an empty log. A run that logged one missing
        /// optional-but-mandatory tag reports false even though records were written.
        /// </summary>
        public bool Sucesso
        {
            get { return Log.Count == 0; }
        }
        #endregion

        #region Construtor
        public ImportadorEmpreendimentoXML(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
        }
        #endregion

        #region Métodos

        #region Importar a partir de um XML do Gmob
        /// <summary>
        /// Parameter errors from CrivoParametros are thrown to the caller, not logged. Any
        /// exception raised while updating is caught and logged under the tag "n/d", which ends the
        /// import at the point of failure.
        /// </summary>
        public void Importar()
        {
            //Só olha nos nós filhos para encontrar a tag Empreendimento
            this.CrivoParametros();

            XmlNode nodeEmpreendimento = null;
            // Only the document's direct children are scanned, so the Empreendimento element must
            // be the root. The XML declaration, if present, is one of these children and is
            // skipped by the name test.
            foreach (XmlNode nodeEM in this.XmlEmpreendimento.ChildNodes)
            {
                if (nodeEM.Name == "Empreendimento")
                {
                    nodeEmpreendimento = nodeEM;
                    break;
                }
            }

            if (nodeEmpreendimento == null)
            {
                RegistrarLog("Empreendimento", "Tag não encontrada.");
            }
            else
            {
                try
                {
                    AtualizarEmpreendimento(nodeEmpreendimento);
                }
                catch (Exception ex)
                {
                    RegistrarLog("n/d", ex.Message);
                }
            }
        }

        /// <summary>
        /// Guards run before any lookup, so a missing XML or company never produces partial writes.
        /// </summary>
        private void CrivoParametros()
        {
            if (this.XmlEmpreendimento == null)
                throw new InvalidOperationException("sem xml");

            if (this.EmpresaEmpreendedora == null)
                throw new InvalidOperationException("sem empresa");


        }
        #endregion



        /// <summary>
        /// CodigoColigadaRM is read before the entity is created so that a missing value is logged
        /// even though it is assigned only after the lookup.
        /// </summary>
        private void AtualizarEmpreendimento(XmlNode nodeEmpreendimento)
        {
            //Dados de Identificação
            string codColigada = LerString(nodeEmpreendimento, "CodigoColigadaRM", OBRIGATORIO);

            Empreendimento = new Empreendimento(this.brabevexPb);
            Empreendimento.EmpresaEmpreendedora = EmpresaEmpreendedora;
            Empreendimento.Codigo = LerString(nodeEmpreendimento, "Codigo", OBRIGATORIO);
            // The address is built only for a new development. An existing record keeps its
            // current address, and the EnderecoEmpreendimento tag is not read for it at all.
            if (!Empreendimento.Exists(OBRIGATORIO))
            {
                this.Empreendimento.CreateNew();

                // A missing mandatory address tag is logged and yields null, which CriarEndereco
                // returns unchanged, so the new development is saved with no address.
                XmlNode nodeEndereco = ObterXmlNodeAgrupador(nodeEmpreendimento, "EnderecoEmpreendimento", OBRIGATORIO);
                Empreendimento.EnderecoEmpreendimento = CriarEndereco(nodeEndereco);
            }

            Empreendimento.IntegracaoColigada = codColigada;
            Empreendimento.AreaTotalEmpreendimento = LerDecimal(nodeEmpreendimento, "AreaTotalEmpreendimento", NAO_OBRIGATORIO);
            Empreendimento.CNPJCondominio = LerString(nodeEmpreendimento, "CNPJCondominio", NAO_OBRIGATORIO);
            // Unlike the optional dates below, this value is assigned even when parsing fails, in
            // which case it is DateTime.MinValue.
            Empreendimento.DataLancamento = LerData(nodeEmpreendimento, "DataLancamento", OBRIGATORIO);

            // Datas no geral opcionais
            DateTime dt = LerData(nodeEmpreendimento, "DataAssembleiaEntrega", NAO_OBRIGATORIO);
            // LerData returns DateTime.MinValue for an absent or unparsable optional date. The
            // guard keeps the stored value instead of overwriting it, so an existing date is never
            // cleared by omitting the tag.
            if (dt > DateTime.MinValue) Empreendimento.DataAssembleiaEntrega = dt;

            dt = LerData(nodeEmpreendimento, "DataAverbacaoHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataAverbacaoHabiteSe = dt;

            dt = LerData(nodeEmpreendimento, "DataComunicadoHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataComunicadoHabiteSe = dt;

            dt = LerData(nodeEmpreendimento, "DataContratoPJ", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataContratoPJ = dt;

            dt = LerData(nodeEmpreendimento, "DataDesmembramento", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataDesmembramento = dt;

            dt = LerData(nodeEmpreendimento, "DataEntregaCondominio", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataEntregaCondominio = dt;

            dt = LerData(nodeEmpreendimento, "DataHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataHabiteSe = dt;

            dt = LerData(nodeEmpreendimento, "DataLiberacao", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataLiberacao = dt;

            dt = LerData(nodeEmpreendimento, "DataLiberacaoAPF", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataLiberacaoAPF = dt;

            dt = LerData(nodeEmpreendimento, "DataPrevisaoEntregaContratoPJ", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataPrevEntregaContratoPJ = dt;

            dt = LerData(nodeEmpreendimento, "DataPrevisaoEntrega", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataPrevisaoEntrega = dt;

            dt = LerData(nodeEmpreendimento, "DataRegistroIncorporacao", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataRegistroIncorporacao = dt;

            dt = LerData(nodeEmpreendimento, "DataSolicitaDesmembramento", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) Empreendimento.DataSolicitaDesmembramento = dt;

            Empreendimento.Nome = LerString(nodeEmpreendimento, "Nome", OBRIGATORIO);
            Empreendimento.NumeroAPF = LerString(nodeEmpreendimento, "NumeroAPF", NAO_OBRIGATORIO);
            Empreendimento.NumeroRegistroIncorporacao = LerString(nodeEmpreendimento, "NumeroRegistroIncorporacao", NAO_OBRIGATORIO);
            Empreendimento.ObservacaoPropostaVenda = LerString(nodeEmpreendimento, "ObservacaoPropostaVenda", NAO_OBRIGATORIO);
            Empreendimento.TipoImovel = LerString(nodeEmpreendimento, "TipoImovel", OBRIGATORIO);
            Empreendimento.UnidadePrecificacao = LerString(nodeEmpreendimento, "UnidadePrecificacao", OBRIGATORIO);

            // These fixed defaults are written on every import, including updates of an existing
            // development, so any values edited elsewhere are reset here.
            Empreendimento.AdministradoSocio = false;
            Empreendimento.ApenasModeloRecebimentoPadrao = false;
            Empreendimento.ConstrucaoValorEstimado = 0;
            Empreendimento.FinanciamentoJuros = 0;
            Empreendimento.FinanciamentoSeguro = 0;
            Empreendimento.FinanciamentoValor = 0;
            Empreendimento.ParticipacaoSociosDeclarados = 0;
            Empreendimento.ParticipacaoSociosOculto = 0;
            Empreendimento.PercentualComissaoCoordenador = 0;
            Empreendimento.PercentualComissaoCorretor = 0;
            Empreendimento.PercentualComissaoCorretora = 0;
            Empreendimento.PercentualComissaoEmpreendmnto = 0;
            Empreendimento.PercentualComissaoOutro1 = 0;
            Empreendimento.PercentualComissaoOutro2 = 0;
            Empreendimento.UsarIntermediacaoCalculoReceb = false;

            // The development is updated before the blocks are walked because each block, unit and
            // the stage refer to this.Empreendimento.
            Empreendimento.Update(OBRIGATORIO); 

            //Blocos
            XmlNode nodeBlocos = ObterXmlNodeAgrupador(nodeEmpreendimento, "Blocos", NAO_OBRIGATORIO);
            AtualizarBlocos(nodeBlocos);
        }

        /// <summary>
        /// Creates and updates a new address on each call; it never looks for an existing one. It
        /// returns null when the node is null.
        /// </summary>
        private Endereco CriarEndereco(XmlNode nodeEndereco)
        {
            Endereco endereco = null;
            if (nodeEndereco != null)
            {
                endereco = new Endereco(this.brabevexPb);
                endereco.CreateNew();
                endereco.CEP = LerString(nodeEndereco, "CEP", NAO_OBRIGATORIO);
                endereco.Logradouro = LerString(nodeEndereco, "Logradouro", OBRIGATORIO);
                endereco.Complemento = LerString(nodeEndereco, "Complemento", NAO_OBRIGATORIO);
                endereco.Bairro = LerString(nodeEndereco, "Bairro", NAO_OBRIGATORIO);
                string codIbgeMunicipio = LerString(nodeEndereco, "MunicipioCodigoIBGE", OBRIGATORIO);
                endereco.Cidade = ObterMunicipio(codIbgeMunicipio);
                // When the IBGE code matches no municipality, ObterMunicipio has already logged it
                // and state and country stay unset.
                if (endereco.Cidade != null)
                {
                    endereco.EstadoEndereco = endereco.Cidade.EstadoMunicipio;
                    endereco.PaisEndereco = endereco.Cidade.EstadoMunicipio.PaisEstado;
                }

                // An absent or non-numeric optional Numero gives 0, and zero or negative values
                // are not assigned, so the number stays unset.
                int numero = LerInt(nodeEndereco, "Numero", NAO_OBRIGATORIO);
                if (numero > 0)
                    endereco.Numero = numero;

                endereco.Update(OBRIGATORIO);
            }
            return endereco;
        }

        private Municipio ObterMunicipio(string codigoIBGEMunicipio)
        {
            Municipio municipio = null;

            // Loads at most one match by IBGE code, then reloads that match by AutoId to get a
            // full Municipio instance.
            Municipios municipios = new Municipios(this.brabevexPb);
            municipios.FilterByCodigoIBGE(codigoIBGEMunicipio);
            municipios.LoadSet(false, 1);
            if (municipios.HasObjects)
            {
                municipio = new Municipio(this.brabevexPb);
                municipio.Load(municipios.CurrentObject.AutoId);
            }
            else
            {
                RegistrarLog("MunicipioCodigoIBGE", "Não há município com o código " + codigoIBGEMunicipio);
            }
            return municipio;
        }

        /// <summary>
        /// Returns null when no agent with this code exists for the company. An agent that exists
        /// but has no bank account is logged yet still returned.
        /// </summary>
        private AgenteRecebedor ObterAgenteRecebedor(string codigo)
        {
            AgenteRecebedor agente = new AgenteRecebedor(this.brabevexPb);
            agente.EmpresaAgRecebedor = this.EmpresaEmpreendedora;
            agente.Codigo = codigo;
            if (!agente.Exists())
            {
                RegistrarLog("CodigoContaCaixa", "Não existe agente recebedor com esse código.", agente.Codigo);
                agente = null;
            }
            else if (agente.ContaAgente == null)
            {
                RegistrarLog("CodigoContaCaixa", "O agente recebedor com código tem que ter uma conta bancária. Verifique o cadastro no BribeNex.", agente.Codigo);
            }
            return agente;
        }

        /// <summary>
        /// Returns null without logging when the agent, its account or its agency is missing. The
        /// portfolio is then looked up by company, the agency's bank and the given number.
        /// </summary>
        private Carteira ObterCarteira(string codigo, AgenteRecebedor agente)
        {
            Carteira carteira = null;
            if (agente != null && agente.ContaAgente != null && agente.ContaAgente.AgenciaConta != null)
            {
                carteira = new Carteira(this.brabevexPb);
                carteira.EmpresaCarteira = this.EmpresaEmpreendedora;
                carteira.BancoCarteira = agente.ContaAgente.AgenciaConta.BancoAgencia;
                carteira.NumeroCarteira = codigo;
                if (!carteira.Exists())
                {
                    RegistrarLog("NumeroCarteira", "Não existe carteira com esse número.", carteira.NumeroCarteira);
                    carteira = null;
                }
            }
            return carteira;
        }

        /// <summary>
        /// Every block uses the same stage, code "1", of the current development. The first call
        /// creates it and later calls find it, so this is called once per block.
        /// </summary>
        private EtapaLancamentoEmpreendimento ObterOuCriarEtapa()
        {
            EtapaLancamentoEmpreendimento etapa = new EtapaLancamentoEmpreendimento(this.brabevexPb);
            etapa.Empreendimento = this.Empreendimento;
            etapa.Codigo = "1";
            if (!etapa.Exists())
            {
                etapa.CreateNew();
                etapa.Descricao = "Etapa Única";
                etapa.CentroResultado = this.CentroResultadoDetalhe;
                etapa.Update(OBRIGATORIO);
            }
            return etapa;
        }

        /// <summary>
        /// Only direct children named Bloco are processed; other child nodes are skipped. A null
        /// node, from an absent optional Blocos tag, does nothing.
        /// </summary>
        private void AtualizarBlocos(XmlNode nodeBlocos)
        {
            if (nodeBlocos != null)
                foreach (XmlNode nodeBloco in nodeBlocos.ChildNodes)
                {
                    switch (nodeBloco.Name)
                    {
                        case "Bloco":
                            AtualizarBloco(nodeBloco);
                            break;
                    }
                }
        }

        /// <summary>
        /// Blocks are keyed by development and Codigo, so re-importing the same code updates the
        /// block. The stage is reassigned on every import, not only for new blocks.
        /// </summary>
        private void AtualizarBloco(XmlNode nodeBloco)
        {
            GrupoUnidadesEmpreendimento bloco = new GrupoUnidadesEmpreendimento(this.brabevexPb);
            bloco.EmpreendimentoGrupo = this.Empreendimento;
            bloco.Codigo = LerString(nodeBloco, "Codigo", OBRIGATORIO);
            if (!bloco.Exists(OBRIGATORIO))
                bloco.CreateNew();

            bloco.EtapaLancamento = ObterOuCriarEtapa();
            bloco.Descricao = LerString(nodeBloco, "Descricao", OBRIGATORIO);
            bloco.NumeroRegistroIncorporacao = LerString(nodeBloco, "NumeroRegistroIncorporacao", NAO_OBRIGATORIO);
            bloco.NumeroAPF = LerString(nodeBloco, "NumeroAPF", NAO_OBRIGATORIO);

            DateTime dt = LerData(nodeBloco, "DataContratoPJ", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataContratoPJ = dt;

            dt = LerData(nodeBloco, "DataPrevisaoContratoPJ", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataPrevEntregaContratoPJ = dt;

            dt = LerData(nodeBloco, "DataHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataHabiteSe = dt;

            dt = LerData(nodeBloco, "DataLiberacaoAPF", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataLiberacaoAPF = dt;

            dt = LerData(nodeBloco, "DataLiberacao", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataLiberacao = dt;

            dt = LerData(nodeBloco, "DataAssembleiaEntrega", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataAssembleiaEntrega = dt;

            dt = LerData(nodeBloco, "DataEntregaCondominio", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataEntregaCondominio = dt;

            dt = LerData(nodeBloco, "DataLancamento", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataLancamento = dt;

            dt = LerData(nodeBloco, "DataPrevisaoEntrega", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataPrevisaoEntrega = dt;

            dt = LerData(nodeBloco, "DataComunicadoHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataComunicadoHabiteSe = dt;

            dt = LerData(nodeBloco, "DataAverbacaoHabiteSe", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) bloco.DataAverbacaoHabiteSe = dt;

            // The block is updated before its units because each unit stores it as Quadra.
            bloco.Update(OBRIGATORIO);

            //Unidades
            XmlNode nodeUnidades = ObterXmlNodeAgrupador(nodeBloco, "Unidades", NAO_OBRIGATORIO);
            AtualizarUnidades(bloco, nodeUnidades);
        }

        /// <summary>
        /// Only children named Unidade are processed, in document order. A null node does nothing.
        /// </summary>
        private void AtualizarUnidades(GrupoUnidadesEmpreendimento bloco, XmlNode nodeUnidades)
        {
            if (nodeUnidades != null)
                foreach (XmlNode nodeUnidade in nodeUnidades.ChildNodes)
                {
                    switch (nodeUnidade.Name)
                    {
                        case "Unidade":
                            AtualizarUnidade(bloco, nodeUnidade);
                            break;
                    }
                }
        }

        private void AtualizarUnidade(GrupoUnidadesEmpreendimento bloco, XmlNode nodeUnidade)
        {
            // The type code is read first but resolved after the lookup, so a missing code is
            // logged even for an existing unit.
            string codTipoUnidade = LerString(nodeUnidade, "CodigoTipoUnidade", OBRIGATORIO);

            UnidadeEmpreendimento undade = new UnidadeEmpreendimento(this.brabevexPb);
            undade.Empreendimento = this.Empreendimento;
            undade.Quadra = bloco;
            undade.Codigo = LerString(nodeUnidade, "Codigo", OBRIGATORIO);
            // A unit is keyed by development, block and Codigo. Company filter, price band,
            // situation, side areas and the factor 1 for PercentualAproveitamento are set only
            // when it is new, so updates keep any edited values.
            if (!undade.Exists(OBRIGATORIO))
            {
                undade.CreateNew();
                undade.FiltroEmpresa = this.EmpresaEmpreendedora.Codigo;
                undade.FaixaPreco = ObterOuCriarFaixaPreco();
                undade.Situacao = ObterSituacaoUnidade();

                undade.AreaDireito = 0;
                undade.AreaEsquerdo = 0;
                undade.AreaFrente = 0;
                undade.AreaFundo = 0;
                undade.Chanfrado = 0;
                
                undade.PercentualAproveitamento = 1;
            }

            // ObterTipoUnidade returns null for an unknown code, so the unit's type is set to null
            // and the problem is logged.
            undade.Tipo = ObterTipoUnidade(codTipoUnidade);
            undade.AreaComum = LerDecimal(nodeUnidade, "AreaComum", NAO_OBRIGATORIO);
            undade.AreaGaragem = LerDecimal(nodeUnidade, "AreaGaragem", NAO_OBRIGATORIO);
            undade.AreaPrivativa = LerDecimal(nodeUnidade, "AreaPrivativa", NAO_OBRIGATORIO);
            undade.AreaTerraco = LerDecimal(nodeUnidade, "AreaTerraco", NAO_OBRIGATORIO);
            undade.AreaTotalReal = LerDecimal(nodeUnidade, "AreaTotalReal", OBRIGATORIO);
            undade.AreaUtil = LerDecimal(nodeUnidade, "AreaUtil", NAO_OBRIGATORIO);

            DateTime dt = LerData(nodeUnidade, "DataDesmembramento", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) undade.DataDesmembramento = dt;

            dt = LerData(nodeUnidade, "DataPrevisaoEntrega", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) undade.DataPrevisaoEntrega = dt;

            dt = LerData(nodeUnidade, "DataSolicitaDesmembramento", NAO_OBRIGATORIO);
            if (dt > DateTime.MinValue) undade.DataSolicitaDesmembramento = dt;

            undade.FracaoIdeal = LerString(nodeUnidade, "FracaoIdeal", OBRIGATORIO);
            undade.Hipoteca = LerBoolean(nodeUnidade, "Hipoteca", NAO_OBRIGATORIO);
            undade.Identificacao = LerString(nodeUnidade, "Identificacao", NAO_OBRIGATORIO);
            undade.Logradouro = LerString(nodeUnidade, "Logradouro", NAO_OBRIGATORIO);
            // A missing or invalid mandatory count is logged and becomes 0 after the cast.
            undade.NumeroVagas = (short)LerInt(nodeUnidade, "NumeroVagas", OBRIGATORIO);
            undade.Observacao = LerString(nodeUnidade, "Observacao", NAO_OBRIGATORIO);
            undade.PNE = LerBoolean(nodeUnidade, "PNE", NAO_OBRIGATORIO);
            undade.QuantidadeQuartos = (short)LerInt(nodeUnidade, "QuantidadeQuartos", OBRIGATORIO);
            undade.ValorAvaliacaoCEF = LerDecimal(nodeUnidade, "ValorAvaliacaoCEF", NAO_OBRIGATORIO);
            undade.ValorTabela = LerDecimal(nodeUnidade, "ValorTabela", NAO_OBRIGATORIO);

            undade.Update();
        }

        /// <summary>
        /// Looks the type up by code alone, without a company scope, and returns null with a log
        /// entry when no type has that code.
        /// </summary>
        private TipoUnidadeEmpreendimento ObterTipoUnidade(string codigo)
        {
            TipoUnidadeEmpreendimento tu = new TipoUnidadeEmpreendimento(this.brabevexPb);
            tu.Codigo = codigo;

            if (!tu.Exists())
            {
                RegistrarLog("CodigoTipoUnidade", "Não existe tipo de unidade com o código " + codigo);
                tu = null;
            }
            return tu;
        }

        /// <summary>
        /// The "PADRAO" band is per company: the first new unit creates it with reference price 0,
        /// and later units reuse it.
        /// </summary>
        private FaixaPrecoUnidadeEmpreendimento ObterOuCriarFaixaPreco()
        {
            FaixaPrecoUnidadeEmpreendimento fpue = new FaixaPrecoUnidadeEmpreendimento(brabevexPb);
            fpue.EmpresaPrecificadora = EmpresaEmpreendedora;
            fpue.Codigo = "PADRAO";
            if (!fpue.Exists())
            {
                fpue.CreateNew();
                fpue.Descricao = "Faixa Padrao";
                fpue.PrecoReferencia = 0;
                fpue.Update(OBRIGATORIO);
            }
            return fpue;
        }

        /// <summary>
        /// The situation is never created here. When "DP" is missing, every new unit logs the same
        /// message and is given a null situation.
        /// </summary>
        private SituacaoUnidadeEmpreendimento ObterSituacaoUnidade()
        {
            SituacaoUnidadeEmpreendimento sue = new SituacaoUnidadeEmpreendimento(this.brabevexPb);
            sue.Codigo = "DP";  //Disponivel

            if (!sue.Exists())
            {
                RegistrarLog("Unidade", "É necessário cadastrar uma situação de unidade de empreendimento com código DP no BribeNex.");
                sue = null;
            }
            return sue;
        }

        /// <summary>
        /// Returns null for a null node. The person is keyed by CpfCnpj; an address is created only
        /// for a new person.
        /// </summary>
        private Pessoa AtualizarSocioPermuta(XmlNode nodeSocioPermuta)
        {
            Pessoa pessoa = null;

            if (nodeSocioPermuta != null)
            {
                pessoa = new Pessoa(this.brabevexPb);

                pessoa.CNP = LerString(nodeSocioPermuta, "CpfCnpj", OBRIGATORIO);
                if (!pessoa.Exists(OBRIGATORIO))
                {
                    pessoa.CreateNew();
                    XmlNode nodeEndereco = ObterXmlNodeAgrupador(nodeSocioPermuta, "EnderecoSocioPermuta", OBRIGATORIO);
                    pessoa.EnderecoPessoa = CriarEndereco(nodeEndereco);
                }

                pessoa.Nome = LerString(nodeSocioPermuta, "Nome", OBRIGATORIO);
                pessoa.RazaoSocial = LerString(nodeSocioPermuta, "RazaoSocial", NAO_OBRIGATORIO);
                // The type comes from the length of the stored CNP. For example, a 14-character
                // "12345678000190" gives "J", and an 11-character CPF gives "F". The type then
                // decides whether Sexo or InscricaoEstadual is required.
                pessoa.Tipo = (pessoa.CNP.Length == 14) ? "J" : "F";
                pessoa.TelefoneFixo1 = LerString(nodeSocioPermuta, "Telefone", OBRIGATORIO);
                if (pessoa.Tipo == "F")
                    pessoa.SexoPessoa = LerString(nodeSocioPermuta, "Sexo", OBRIGATORIO);
                else
                    pessoa.InscrEstadual = LerString(nodeSocioPermuta, "InscricaoEstadual", OBRIGATORIO);

                pessoa.Update(OBRIGATORIO);
            }

            return pessoa;
        }



        #region Leitura de dados
        /// <summary>
        /// SelectSingleNode with a plain tag name matches the first direct child element of that
        /// name. A missing mandatory child is logged and null is returned, so callers must handle
        /// null.
        /// </summary>
        private XmlNode ObterXmlNodeAgrupador(XmlNode container, string tagName, bool obrigatorio)
        {
            if (container == null)
                throw new ArgumentNullException();

            XmlNode child = container.SelectSingleNode(tagName);
            if (obrigatorio && (child == null))
                RegistrarLog(tagName, "Tag obrigatória não encontrada em " + container.Name);

            return child;
        }

        /// <summary>
        /// TryParse leaves 0 on failure. For example, "12a" in a mandatory tag is logged and read
        /// as 0, while an optional one gives 0 silently. A missing mandatory tag is logged twice,
        /// once by LerString and once here.
        /// </summary>
        private int LerInt(XmlNode container, string tagName, bool obrigatorio)
        {
            string str = LerString(container, tagName, obrigatorio);
            int i = 0;
            if (!int.TryParse(str, out i))
                if (obrigatorio)
                {
                    RegistrarLog(tagName, "Valor inválido onde era esperado um número inteiro " + container.Name, str);
                }

            return i;
        }

        /// <summary>
        /// The exact format must match. For example, "2020-01-31T08:00:00" parses, while
        /// "2020-01-31" or a value with a time zone fails and yields DateTime.MinValue, which is
        /// logged only when mandatory. An empty value skips parsing and returns MinValue.
        /// </summary>
        private DateTime LerData(XmlNode container, string tagName, bool obrigatorio)
        {
            string str = LerString(container, tagName, obrigatorio);
            DateTime d = DateTime.MinValue;
            if (!string.IsNullOrEmpty(str))
                if (!DateTime.TryParseExact(str, "yyyy-MM-ddTHH:mm:ss", CultureInfo.CurrentCulture.DateTimeFormat, DateTimeStyles.None, out d))
                    if (obrigatorio)
                    {
                        RegistrarLog(tagName, "Valor inválido onde era esperada uma data em " + container.Name, str);
                    }

            return d;
        }

        /// <summary>
        /// When the XML uses a comma as the thousands separator, the replacement gives two dots.
        /// For example, "1,234.5" becomes "1.234.5", which fails to parse and returns 0.
        /// </summary>
        private decimal LerDecimal(XmlNode container, string tagName, bool obrigatorio)
        {
            // The comma is replaced with a dot before parsing with the invariant culture, so both
            // "12.5" and "12,5" parse as 12.5 whatever the server culture is.
            string str = LerString(container, tagName, obrigatorio).Replace(',', '.');
            decimal d = 0;
            if (!decimal.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                if (obrigatorio)
                {
                    RegistrarLog(tagName, "Valor inválido onde era esperado um número decimal em " + container.Name, str);
                }

            return d;
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false", ignoring case. A value such as "1" or "S"
        /// gives false and is logged only when mandatory.
        /// </summary>
        private bool LerBoolean(XmlNode container, string tagName, bool obrigatorio)
        {
            string str = LerString(container, tagName, obrigatorio);
            bool b = false;
            if (!bool.TryParse(str, out b))
                if (obrigatorio)
                {
                    RegistrarLog(tagName, "Valor inválido onde era esperado um boolean" + container.Name, str);
                }

            return b;
        }

        /// <summary>
        /// Returns the child's full InnerText, or an empty string when the child is absent, so the
        /// other readers never receive null. Empty text in a mandatory tag is logged the same way
        /// as a missing tag.
        /// </summary>
        private string LerString(XmlNode container, string tagName, bool obrigatorio)
        {
            if (container == null)
                throw new ArgumentNullException();

            string result = string.Empty;
            XmlNode child = container.SelectSingleNode(tagName);
            if (child != null)
                result = child.InnerText;
            if (obrigatorio && string.IsNullOrEmpty(result))
                RegistrarLog(tagName, "Tag obrigatória não encontrada em " + container.Name);

            return result;
        }

        /// <summary>
        /// The message comes first, then the tag. For example, ("Empreendimento", "Tag não
        /// encontrada.") becomes "Tag não encontrada. - Tag: Empreendimento".
        /// </summary>
        private void RegistrarLog(string tagName, string msg)
        {
            this.Log.Add(string.Format("{1} - Tag: {0}", tagName, msg));
        }

        /// <summary>
        /// This overload also appends the offending value, as in "msg - Tag: Numero - Valor: 12a".
        /// </summary>
        private void RegistrarLog(string tagName, string msg, string valor)
        {
            this.Log.Add(string.Format("{1} - Tag: {0} - Valor: {2}", tagName, msg, valor));
        }

        #endregion

        #endregion
    }

}
