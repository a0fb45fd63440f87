/*
 * Reads a company's coal configuration from persistence and reshapes it for callers as a one-row
 * typed dataset or as key/value tables of scale and inbound invoice parameters. The company comes
 * either from a code or from the "EmpresaCorrente" entry of the session custom value. Readers that
 * work on the current company go through a helper that refuses a missing configuration. The scale
 * table also reads an internal parameter naming an administrator role, and the scale whose id is
 * stored under "BalancaCorrente" in the session. Failures are raised through Thread.Exception
 * under the message package below and rethrown as plain exceptions.
 */
using System;
using Brabevex.App.Entities;
using Brabevex.Collections;
using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.DefinicoesGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
    public class ControleConfiguracaoCarvao : BrabevexControlSv
    {
        /// <summary>
        /// Message package for every Thread.Exception.Raise here; error code 6 is used both for
        /// lookup failures and for a missing configuration.
        /// </summary>
        private const string PACOTE_MENSAGENS_ERRO = "c-CarvaoSv";

        /// <summary>
        /// The broker goes to the base class, and every entity and nested controller below is built
        /// on base.brabevexPb, so they all share it.
        /// </summary>
        public ControleConfiguracaoCarvao(BrabevexPersistenceBroker pb):base(pb)
        {
        }

        /// <summary>
        /// Loads the company, sets it as the configuration's key and returns the configuration only
        /// when Exists() is true; otherwise it returns null rather than throwing.
        /// </summary>
        public ConfiguracaoCarvao ObterConfiguracaoEmpresa(string codigoEmpresa)
        {
            try
            {
                ControleEmpresa emp = new ControleEmpresa(base.brabevexPb);
                Empresa empresa = emp.ObterEmpresa(codigoEmpresa);

                ConfiguracaoCarvao config = new ConfiguracaoCarvao(brabevexPb);
                config.EmpresaConfigurada = empresa;

                if (config.Exists())
                {
                    return config;
                }
                
                return null;
            }
            catch (Exception e)
            {
                // Any failure, including one from the company lookup, becomes error 6 carrying the
                // original message; the rethrown Exception holds only FullDescription and no inner
                // exception.
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6, e.Message);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        public ConfiguracaoCarvao ObterConfiguracaoEmpresaCorrente()
        {
            // The session custom value must be a BrabevexHashTable holding "EmpresaCorrente". If the
            // key is absent, the indexer result is dereferenced by ToString.
            return ObterConfiguracaoEmpresa(((BrabevexHashTable)Thread.Session.CustomValue)["EmpresaCorrente"].ToString());
        }

        /// <summary>
        /// The current company's configuration for the readers that need one: its absence is
        /// refused under error 6.
        /// </summary>
        private ConfiguracaoCarvao ObterConfiguracaoExistenteEmpresaCorrente()
        {
            ConfiguracaoCarvao conf = ObterConfiguracaoEmpresaCorrente();
            if (conf == null)
            {
                Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 6);
                throw new Exception(Thread.Exception.FullDescription);
            }
            return conf;
        }


        /// <summary>
        /// Copies the current configuration into a new one-row dataset. The warehouse, payment
        /// condition, CarvaoVolume and its two units are read with no empty fallback, so all of
        /// them must be set.
        /// </summary>
        public ConfiguracaoCarvaoDataSet ObterDadosConfiguracaoCarvao()
        {
            ConfiguracaoCarvao conf = ObterConfiguracaoExistenteEmpresaCorrente();
            ConfiguracaoCarvaoDataSet ds = new ConfiguracaoCarvaoDataSet();
            ConfiguracaoCarvaoDataSet.ConfiguracaoCarvaoRow row = ds.ConfiguracaoCarvao.NewConfiguracaoCarvaoRow();

            row.AlmoxarifadoNFE = conf.AlmoxarifadoNFE.EKey;
            row.AutoReferenciaPrecoDensidade = conf.AutoReferenciaPrecoDensidade;
            row.CarvaoVolume = conf.CarvaoVolume.EKey;
            row.CondicaoPagamentoNFE = conf.CondicaoPagamentoNFE.EKey;
            row.ControleMetragemRestrito = conf.ControleMetragemRestrito;
            row.CotistaObrigatorioTicket = conf.CotistaObrigatorioTicket;
            row.FatorConversaoCarvaoVolume = conf.CarvaoVolume.FatorConversao;
            row.NFFornecedorGeraNFEntrada = conf.NFFornecedorGeraNFEntrada;
            row.NotaFornecedorObrigatoria = conf.NotaFornecedorObrigatoria;
            row.ToleranciaUmidade = conf.ToleranciaUmidade;
            row.UnidadeCompraCarvaoVolume = conf.CarvaoVolume.UnidadeCompra.EKey;
            row.UnidadeEstoqueCarvaoVolume = conf.CarvaoVolume.UnidadeEstoque.EKey;
            // The column name differs from the property: UsaParametrosCotista takes UsaCotista.
            row.UsaParametrosCotista = conf.UsaCotista;
            row.SempreReterImpostoPessoaFisica = conf.SempreReterImpostoPessoaFisica;

            ds.ConfiguracaoCarvao.AddConfiguracaoCarvaoRow(row);

            return ds;
        }

        /// <summary>
        /// Keys are added only where they apply: PerfilAdmBalanca only when the parameter exists,
        /// and the timeouts and timers only when positive. Consumers must therefore treat a missing
        /// key as unset.
        /// </summary>
        public BrabevexHashTable ObterParametrosConfiguracaoBalanca()
        {
            BrabevexHashTable hash = new BrabevexHashTable();
            ConfiguracaoCarvao conf = ObterConfiguracaoExistenteEmpresaCorrente();

            //Verificar se o operador é administrador da balança.
            ParametroInterno param = new ParametroInterno(brabevexPb);
            param.NomeParametro = "PerfilAdmBalanca";
            if (param.Exists())
            {
                BrabevexRole role = new BrabevexRole(brabevexPb);
                // The parameter value becomes the role's AutoId, so a non-numeric value throws
                // FormatException.
                role.AutoId = Convert.ToInt32(param.Valor);
                role.Load();
                ControleResponsavel controle = new ControleResponsavel(brabevexPb);
                // Stores the result of checking the current responsible against the loaded role.
                hash.Add("PerfilAdmBalanca", controle.VerificarPerfilResponsavel(controle.ResponsavelCorrente, role));
            }

            // Parametrização da balança
            string protocolos = "";
            string protocolosSaida = "";
            Balanca balanca = new Balanca(brabevexPb);
            if (Thread.Session.CustomValue.ContainsKey("BalancaCorrente"))
            {
                // The session value is converted to the scale's id before loading it.
                int amostra = Convert.ToInt32(Thread.Session.CustomValue["BalancaCorrente"]);
                balanca.Load(amostra);
                hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.ProtocoloBalanca", balanca.ProtocoloBalanca);
                if (balanca.TimeOut > 0)
                    hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.TimeOut", balanca.TimeOut);

                hash.Add("SugerirAuto", balanca.SugerirAuto);
                hash.Add("MostraValidacao", balanca.MostraValidacao);
                hash.Add("TemporizadorCarvao", balanca.TemporizadorCarvao);
                if (balanca.TempoEstabilizacao > 0)
                    hash.Add("TempoEstabilizacao", balanca.TempoEstabilizacao);

                if (balanca.PortaEntrada > 0)
                {
                    hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaEntrada", balanca.PortaEntrada);

                    // Serial settings are joined in the order baud, parity, data bits, stop bits,
                    // and empty parts are skipped. For example, "9600", "N", "8", "1" give
                    // "9600,N,8,1", while an empty stop-bit setting leaves a trailing comma:
                    // "9600,N,8,".
                    if (balanca.SettingsBitsPorSegundoIn != "")
                        protocolos += balanca.SettingsBitsPorSegundoIn + ",";

                    if (balanca.SettingsParidadeIn != "")
                        protocolos += balanca.SettingsParidadeIn + ",";

                    if (balanca.SettingsBitsDeDadosIn != "")
                        protocolos += balanca.SettingsBitsDeDadosIn + ",";

                    if (balanca.SettingsBitsDeParadaIn != "")
                        protocolos += balanca.SettingsBitsDeParadaIn;

                    // SettingsEntrada is added even when all four parts are empty, as "".
                    hash.Add("SettingsEntrada", protocolos);

                    if (balanca.SettingsControleDeFluxoIn != "")
                        hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.SettingsControleDeFluxo", balanca.SettingsControleDeFluxoIn);

                    if (balanca.TimerEntrada > 0)
                        hash.Add("TIMER_ENTRADA", balanca.TimerEntrada);
                }
                else
                {
                    // A non-positive input port falls back to port 1, with no serial settings or
                    // timer.
                    hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaEntrada", 1);
                }
                // A non-positive output port adds no output keys at all, not even a default port.
                if (balanca.PortaSaida > 0)
                {
                    hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaSaida", balanca.PortaSaida);

                    // The output string is built by the same join rule as the input one, using the
                    // Out settings.
                    if (balanca.SettingBitsPorSegundoOut != "")
                        protocolosSaida += balanca.SettingBitsPorSegundoOut + ",";

                    if (balanca.SettingsParidadeOut != "")
                        protocolosSaida += balanca.SettingsParidadeOut + ",";

                    if (balanca.SettingsBitsDeDadosOut != "")
                        protocolosSaida += balanca.SettingsBitsDeDadosOut + ",";

                    if (balanca.SettingsBitsDeParadaOut != "")
                        protocolosSaida += balanca.SettingsBitsDeParadaOut;

                    hash.Add("SettingsSaida", protocolosSaida);

                    if (balanca.SettingsControleDeFluxoOut != "")
                        hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.SettingsControleDeFluxoOut", balanca.SettingsControleDeFluxoOut);

                    if (balanca.TimerSaida > 0)
                        hash.Add("TIMER_SAIDA", balanca.TimerSaida);
                }
            }
            else
            {
                if (protocolos != "")
                {
                    protocolosSaida = protocolos;

                    hash.Add("SettingsSaida", protocolosSaida);
                }
                // With no current scale, only output port 1 is set; no input port, protocol,
                // timeout or flag keys from a scale are added.
                hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.PortaSaida", 1);
            }

            // These three flags come from the company configuration and are added in every case.
            // Their keys differ from the property names: MunicipioObrigatorio takes
            // MunicipioObrigatorioEntrada and VerificarMunicipioVeiculo takes
            // AvisoCaminhaoSemMunicipio.
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.DadosMedidasVeiculoObrigatorio", conf.DadosMedidasVeiculoObrigatorio);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.MunicipioObrigatorio", conf.MunicipioObrigatorioEntrada);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.VerificarMunicipioVeiculo", conf.AvisoCaminhaoSemMunicipio);

            return hash;
        }

        /// <summary>
        /// Builds the inbound invoice parameters for the current company. A missing warehouse,
        /// payment condition or material becomes "" and a missing material gives a conversion
        /// factor of 0.
        /// </summary>
        public BrabevexHashTable ObterParametrosNotasFiscais()
        {
            ConfiguracaoCarvao conf = ObterConfiguracaoExistenteEmpresaCorrente();
            BrabevexHashTable hash = new BrabevexHashTable();

            // Parametrização para a geração de notas fiscais de entrada
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.AlmoxarifadoNFE", conf.AlmoxarifadoNFE != null ? conf.AlmoxarifadoNFE.EKey : "");
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.CondicaoPagamentoNFE", conf.CondicaoPagamentoNFE != null ? conf.CondicaoPagamentoNFE.EKey : "");
            // The material key is CarvaoVolume's own key, and the units and factor below come from
            // the same material.
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.MaterialNFE", conf.CarvaoVolume != null ? conf.CarvaoVolume.EKey : "");
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.UnidadeCompraNFE", conf.CarvaoVolume != null ? conf.CarvaoVolume.UnidadeCompra.EKey : "");
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.ConversaoUnidade", conf.CarvaoVolume != null ? conf.CarvaoVolume.FatorConversao : 0);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.UnidadeEstoqueNFE", conf.CarvaoVolume != null ? conf.CarvaoVolume.UnidadeEstoque.EKey : "");
            // The key NFFSubstituiNFE carries NFFornecedorGeraNFEntrada.
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.NFFSubstituiNFE", conf.NFFornecedorGeraNFEntrada);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.ControleMetragemRestrito", conf.ControleMetragemRestrito);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.AutoReferenciaPreco", conf.AutoReferenciaPrecoDensidade);
            hash.Add("PelsaZa.SGE.Siderurgia.ConfiguracaoCarvao.ToleranciaUmidade", conf.ToleranciaUmidade);

            return hash;
        }

        public bool UsaParametrosCotista(string codigoEmpresa)
        {
            // This goes to ObterConfiguracaoEmpresa directly, not through the refusing helper, so
            // a company without a configuration yields false instead of error 6; lookup failures
            // still throw.
            ConfiguracaoCarvao conf = ObterConfiguracaoEmpresa(codigoEmpresa);

            return (conf != null && conf.UsaCotista == true ? true : false);
        }
    }
}
